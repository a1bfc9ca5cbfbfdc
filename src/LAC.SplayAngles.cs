/*
 * Turns typed per-box angle entries into whole-number steps in SA_Arr, snaps the last box to the
 * nearest of eight tabulated positions, and fills the printout's pin fields. Leave and Enter
 * handlers for two mirrored sets of angle boxes (tbSA_Arr and tbSA_ArrA) both call GetSA. GetSA
 * writes the shared SA_Arr entry and then runs BoxesInit, CalcSA1 for cluster type 2, and
 * Recalculate, in that order. The slider sbSA1 holds the chosen position as 0 to 7: SetGSang
 * writes it, and CalcSA1 and PrintOutReload read it to pick the matching GSPosition table.
 */
namespace ELRITRA
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;
    using ELRITRA.Properties;

    public partial class LAC : Form
    {
        /// <summary>
        /// Snaps the last box to the tabulated position closest to the target angle T and reports
        /// whether the displayed SA1 changed. CummBoxAng sums the angles of boxes 1 to nBoxNum-1,
        /// so box 0 adds nothing. The comparison chain assumes the GSPosition1A to 8A tables
        /// decrease. A remainder above 1A clamps to position 1, and one at or below 8A clamps to
        /// position 8.
        /// </summary>
        private bool SetGSang(float T)
        {
            this.CummBoxAng = 0f;
            for (int i = 1; i < this.nBoxNum; i++)
            {
                this.CummBoxAng += this.Boxes[i].SA;
            }
            // z is the angle left for the last box once the earlier boxes are counted. For
            // example, T = 20 with boxes adding up to 12 leaves z = 8.
            float z = T - this.CummBoxAng;
            // The last box's model number selects the column in every GSPosition table, so it has
            // to be a valid index here. Unlike CalcSA1, this method makes no -1 check.
            int index = this.Box_model[this.nBoxNum - 1];
            if (z > this.data.GSPosition1A[index])
            {
                this.SA1 = this.CummBoxAng + this.data.GSPosition1A[index];
                // Slider values 0 to 7 stand for GSPosition1 to GSPosition8, and CalcSA1 and
                // PrintOutReload map them back the same way.
                this.sbSA1.Value = 0;
            }
            else if (z > this.data.GSPosition2A[index])
            {
                // Between two neighbouring positions the nearer one wins, and a tie goes to the
                // lower position through the else branch. With example values 1A = 10 and 2A = 6,
                // z = 7 gives below = 1 and above = 3. That picks SA1 = CummBoxAng + 6 and moves
                // the slider to 1.
                float below = z - this.data.GSPosition2A[index];
                float above = this.data.GSPosition1A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition1A[index];
                    this.sbSA1.Value = 0;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition2A[index];
                    this.sbSA1.Value = 1;
                }
            }
            else if (z > this.data.GSPosition3A[index])
            {
                float below = z - this.data.GSPosition3A[index];
                float above = this.data.GSPosition2A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition2A[index];
                    this.sbSA1.Value = 1;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition3A[index];
                    this.sbSA1.Value = 2;
                }
            }
            else if (z > this.data.GSPosition4A[index])
            {
                float below = z - this.data.GSPosition4A[index];
                float above = this.data.GSPosition3A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition3A[index];
                    this.sbSA1.Value = 2;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition4A[index];
                    this.sbSA1.Value = 3;
                }
            }
            else if (z > this.data.GSPosition5A[index])
            {
                float below = z - this.data.GSPosition5A[index];
                float above = this.data.GSPosition4A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition4A[index];
                    this.sbSA1.Value = 3;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition5A[index];
                    this.sbSA1.Value = 4;
                }
            }
            else if (z > this.data.GSPosition6A[index])
            {
                float below = z - this.data.GSPosition6A[index];
                float above = this.data.GSPosition5A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition5A[index];
                    this.sbSA1.Value = 4;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition6A[index];
                    this.sbSA1.Value = 5;
                }
            }
            else if (z > this.data.GSPosition7A[index])
            {
                float below = z - this.data.GSPosition7A[index];
                float above = this.data.GSPosition6A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition6A[index];
                    this.sbSA1.Value = 5;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition7A[index];
                    this.sbSA1.Value = 6;
                }
            }
            else if (z > this.data.GSPosition8A[index])
            {
                float below = z - this.data.GSPosition8A[index];
                float above = this.data.GSPosition7A[index] - z;
                if (below > above)
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition7A[index];
                    this.sbSA1.Value = 6;
                }
                else
                {
                    this.SA1 = this.CummBoxAng + this.data.GSPosition8A[index];
                    this.sbSA1.Value = 7;
                }
            }
            else
            {
                this.SA1 = this.CummBoxAng + this.data.GSPosition8A[index];
                this.sbSA1.Value = 7;
            }
            // The formatted text is compared, not the float. A change too small for the Form01
            // format to show counts as no change and returns false without touching the text box.
            string str = this.SA1.ToString(this.Form01);
            if (this.tbSA1.Text == str)
            {
                return false;
            }
            this.tbSA1.Text = this.SA1.ToString(this.Form01);
            return true;
        }

        /// <summary>
        /// Validates the angle typed into tbSAg for box N and, if it is new, stores it in SAg and
        /// recomputes. Ind picks the allowed range and message. Rule 1 allows 0–10 and rule 2
        /// allows 0–5. Rule 3 allows 0–15, stores the text 13.5 as 13 and refuses 13 or 14. Rule 4
        /// allows 0–7 plus 7.5, which is stored as 8. Returns true only when SAg changed; every
        /// rejection and every unchanged value returns false.
        /// </summary>
        private bool GetSA(int N, TextBox tbSAg, ref int SAg, int Ind)
        {
            int newSAg = 0;
            string message = "";
            // If Ind is outside 1 to 4, the defaults stay: a limit of 10 with an empty message.
            int maxAngle = 10;
            if (Ind == 1)
            {
                message = "Whole numbers from 0 to 10 only";
                maxAngle = 10;
            }
            else if (Ind == 2)
            {
                message = "Whole numbers from 0 to 5 only";
                maxAngle = 5;
            }
            else if (Ind == 3)
            {
                message = "Valid angles are: 0, 1, 2, ... 12, 13.5, 15";
                maxAngle = 15;
            }
            else if (Ind == 4)
            {
                message = "Whole numbers from 0 to 7 or 7.5";
                maxAngle = 8;
            }
            // Adapter types 1 and 3 replace the Ind limit with one set by box size. Cluster type 1
            // looks at box N's size and other types look at box N-1's. Ind still controls how the
            // text is parsed. For example, an Ind 3 box behind adapter 1 with size 3 accepts only
            // 0 to 7, so 13.5 becomes 13 and is refused.
            if (this.nAdapter[N] == 1)
            {
                if (this.ClusterType == 1)
                {
                    if (this.nBoxSize[N] == 2)
                    {
                        message = "Whole numbers from 0 to 5 only";
                        maxAngle = 5;
                    }
                    else if (this.nBoxSize[N] == 3)
                    {
                        message = "Whole numbers from 0 to 7 only";
                        maxAngle = 7;
                    }
                }
                else if (this.nBoxSize[N - 1] == 2)
                {
                    message = "Whole numbers from 0 to 5 only";
                    maxAngle = 5;
                }
                else if (this.nBoxSize[N - 1] == 3)
                {
                    message = "Whole numbers from 0 to 7 only";
                    maxAngle = 7;
                }
            }
            else if (this.nAdapter[N] == 3)
            {
                if (this.ClusterType == 1)
                {
                    if (this.nBoxSize[N] == 5)
                    {
                        message = "Whole numbers from 0 to 5 only";
                        maxAngle = 5;
                    }
                    else
                    {
                        message = "Whole numbers from 0 to 7 only";
                        maxAngle = 7;
                    }
                }
                else if (this.nBoxSize[N - 1] == 5)
                {
                    message = "Whole numbers from 0 to 5 only";
                    maxAngle = 5;
                }
                else
                {
                    message = "Whole numbers from 0 to 7 only";
                    maxAngle = 7;
                }
            }
            try
            {
                // Each rejection offers Retry or Cancel. Retry refocuses the box with its text
                // selected so the entry can be corrected. Cancel rewrites the box from the stored
                // SAg, showing 13 as 13.5 for Ind 3 and 8 as 7.5 for Ind 4.
                if (Ind == 3)
                {
                    // Whole 13 and 14 lie within maxAngle 15, so they must be refused here, before
                    // the range check would accept them.
                    if ((tbSAg.Text == "13") || (tbSAg.Text == "14"))
                    {
                        if (MessageBox.Show(message, "WRONG ANGLE!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                        {
                            tbSAg.Focus();
                            tbSAg.SelectAll();
                            return false;
                        }
                        if (SAg == 13)
                        {
                            tbSAg.Text = "13.5";
                        }
                        else
                        {
                            tbSAg.Text = SAg.ToString();
                        }
                        return false;
                    }
                    if (tbSAg.Text == "13.5")
                    {
                        newSAg = 13;
                    }
                    else
                    {
                        // int.Parse throws on empty or non-numeric text and on fractions such as
                        // 12.5. The catch below turns each of these into the same Retry or Cancel
                        // prompt.
                        newSAg = int.Parse(tbSAg.Text);
                    }
                }
                else if (Ind == 4)
                {
                    // 7.5 is stored as the step 8, which is why maxAngle for Ind 4 is 8.
                    if (tbSAg.Text == "7.5")
                    {
                        newSAg = 8;
                    }
                    else
                    {
                        // Parsing as float first lets values above 7.5, such as 9, be refused with
                        // the angle message. A fraction up to 7.5, such as 6.5, passes this test
                        // but then fails int.Parse and ends in the catch.
                        float angle = float.Parse(tbSAg.Text);
                        if (angle > 7.5f)
                        {
                            if (MessageBox.Show(message, "WRONG ANGLE!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                            {
                                tbSAg.Focus();
                                tbSAg.SelectAll();
                                return false;
                            }
                            if (SAg == 8)
                            {
                                tbSAg.Text = "7.5";
                            }
                            else
                            {
                                tbSAg.Text = SAg.ToString();
                            }
                            return false;
                        }
                        newSAg = int.Parse(tbSAg.Text);
                    }
                }
                else
                {
                    newSAg = int.Parse(tbSAg.Text);
                }
            }
            catch (Exception)
            {
                // Every parse failure, including a number too large for an int, is handled as a
                // wrong angle.
                if (MessageBox.Show(message, "WRONG ANGLE!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                {
                    tbSAg.Focus();
                    tbSAg.SelectAll();
                    return false;
                }
                if (Ind == 3)
                {
                    if (SAg == 13)
                    {
                        tbSAg.Text = "13.5";
                    }
                    else
                    {
                        tbSAg.Text = SAg.ToString();
                    }
                }
                else if (Ind == 4)
                {
                    if (SAg == 8)
                    {
                        tbSAg.Text = "7.5";
                    }
                    else
                    {
                        tbSAg.Text = SAg.ToString();
                    }
                }
                else
                {
                    tbSAg.Text = SAg.ToString();
                }
                return false;
            }
            // A negative entry such as -1 parses without error and is caught only here, as is any
            // value above the limit after an adapter override.
            if ((newSAg < 0) || (newSAg > maxAngle))
            {
                if (MessageBox.Show(message, "WRONG ANGLE!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                {
                    tbSAg.Focus();
                    tbSAg.SelectAll();
                    return false;
                }
                if (Ind == 3)
                {
                    if (SAg == 13)
                    {
                        tbSAg.Text = "13.5";
                    }
                    else
                    {
                        tbSAg.Text = SAg.ToString();
                    }
                }
                else if (Ind == 4)
                {
                    if (SAg == 8)
                    {
                        tbSAg.Text = "7.5";
                    }
                    else
                    {
                        tbSAg.Text = SAg.ToString();
                    }
                }
                else
                {
                    tbSAg.Text = SAg.ToString();
                }
                return false;
            }
            // An unchanged value returns false, so the Leave handlers skip DataChanged and the
            // redraws. This also makes a second run over the same entry do nothing, as when Enter
            // is followed by leaving the box.
            if (SAg == newSAg)
            {
                return false;
            }
            SAg = newSAg;
            // BoxesInit runs with the new angle already stored. For cluster type 2, CalcSA1 then
            // recomputes SA1 from the boxes, and BoxesInit runs a second time after SA1 has
            // changed, before Recalculate.
            this.BoxesInit();
            if (this.ClusterType == 2)
            {
                this.CalcSA1();
                this.BoxesInit();
            }
            this.Recalculate();
            return true;
        }

        /// <summary>
        /// Recomputes SA1 as the sum of the later boxes' angles plus the offset of the position
        /// already chosen on sbSA1. Unlike SetGSang, it never moves the slider. Box 0 is skipped
        /// here as in SetGSang.
        /// </summary>
        private void CalcSA1()
        {
            this.CummBoxAng = 0f;
            for (int i = 1; i < this.nBoxNum; i++)
            {
                // An adapter type 2 box adds a fixed angle instead of its own SA: 5 when the box
                // before has model 14 to 16, otherwise 10. Example: boxes 1 and 2 with SA 3 and 4,
                // and box 3 on adapter 2 after a model 15, give 3 + 4 + 5 = 12.
                if (this.nAdapter[i] == 2)
                {
                    if ((this.Box_model[i - 1] >= 14) && (this.Box_model[i - 1] < 17))
                    {
                        this.CummBoxAng += 5f;
                    }
                    else
                    {
                        this.CummBoxAng += 10f;
                    }
                }
                else
                {
                    this.CummBoxAng += this.Boxes[i].SA;
                }
            }
            this.SA1 = this.CummBoxAng;
            int index = this.Box_model[this.nBoxNum - 1];
            // A last-box model of -1 leaves SA1 at the plain sum and leaves both text boxes
            // untouched.
            if (index != -1)
            {
                switch (this.sbSA1.Value)
                {
                    case 0:
                        this.SA1 += this.data.GSPosition1A[index];
                        break;

                    case 1:
                        this.SA1 += this.data.GSPosition2A[index];
                        break;

                    case 2:
                        this.SA1 += this.data.GSPosition3A[index];
                        break;

                    case 3:
                        this.SA1 += this.data.GSPosition4A[index];
                        break;

                    case 4:
                        this.SA1 += this.data.GSPosition5A[index];
                        break;

                    case 5:
                        this.SA1 += this.data.GSPosition6A[index];
                        break;

                    case 6:
                        this.SA1 += this.data.GSPosition7A[index];
                        break;

                    case 7:
                        this.SA1 += this.data.GSPosition8A[index];
                        break;
                }
                this.tbSA1.Text = this.SA1.ToString(this.Form01);
                // tbSA1A mirrors tbSA1 so both sets of controls show the same value.
                this.tbSA1A.Text = this.tbSA1.Text;
            }
        }

        /// <summary>
        /// Applies the angle from a box in tbSA_Arr whose Tag holds a boxed int row index. The same
        /// index is shared by tbSA_ArrA, cbBoxArr and SA_Arr. Rows at or past nBoxNum are unused,
        /// so both mirrored boxes are reset to 0 without validation.
        /// </summary>
        private void tbSA2_Leave(object sender, EventArgs e)
        {
            int tag = (int)((TextBox)sender).Tag;
            if (tag >= this.nBoxNum)
            {
                this.tbSA_ArrA[tag].Text = "0";
                this.tbSA_Arr[tag].Text = "0";
            }
            else
            {
                // The selected combo entries pick the GetSA rule. Entries 14 to 16 on this box or
                // the box before give rule 2. Entry 8 gives rule 3 when the box before also has 8,
                // and rule 4 otherwise. Anything else gives rule 1. This box is checked first, so
                // entry 8 here outranks 14 to 16 on the box before.
                if ((this.cbBoxArr[tag].SelectedIndex >= 14) && (this.cbBoxArr[tag].SelectedIndex < 17))
                {
                    // A false result means the entry was rejected or unchanged. Nothing below
                    // runs, and the mirrored box keeps its old text.
                    if (!this.GetSA(tag, this.tbSA_Arr[tag], ref this.SA_Arr[tag], 2))
                    {
                        return;
                    }
                }
                else if (this.cbBoxArr[tag].SelectedIndex == 8)
                {
                    if (this.cbBoxArr[tag - 1].SelectedIndex == 8)
                    {
                        if (!this.GetSA(tag, this.tbSA_Arr[tag], ref this.SA_Arr[tag], 3))
                        {
                            return;
                        }
                    }
                    else if (!this.GetSA(tag, this.tbSA_Arr[tag], ref this.SA_Arr[tag], 4))
                    {
                        return;
                    }
                }
                else if ((this.cbBoxArr[tag - 1].SelectedIndex >= 14) && (this.cbBoxArr[tag - 1].SelectedIndex < 17))
                {
                    if (!this.GetSA(tag, this.tbSA_Arr[tag], ref this.SA_Arr[tag], 2))
                    {
                        return;
                    }
                }
                else if (!this.GetSA(tag, this.tbSA_Arr[tag], ref this.SA_Arr[tag], 1))
                {
                    return;
                }
                // Only an accepted entry is copied to the mirrored box in tbSA_ArrA, after which
                // both panels repaint.
                this.DataChanged();
                this.tbSA_ArrA[tag].Text = this.tbSA_Arr[tag].Text;
                this.panelTextA.Refresh();
                this.panelTopFrame.Refresh();
            }
        }

        /// <summary>
        /// Enter applies the entry at once through the Leave handler. Handled keeps the control
        /// from processing the carriage return further.
        /// </summary>
        private void tbSA2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbSA2_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter handling for the mirrored boxes in tbSA_ArrA.
        /// </summary>
        private void tbSA2A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbSA2A_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirror of tbSA2_Leave for tbSA_ArrA and cbBoxArrA, writing to the same SA_Arr entry.
        /// After acceptance the text flows the other way, into tbSA_Arr. AcousticRestart and a
        /// repaint of panFRtxt then follow in place of the two panel refreshes.
        /// </summary>
        private void tbSA2A_Leave(object sender, EventArgs e)
        {
            int tag = (int)((TextBox)sender).Tag;
            if (tag >= this.nBoxNum)
            {
                this.tbSA_ArrA[tag].Text = "0";
                this.tbSA_Arr[tag].Text = "0";
            }
            else
            {
                if ((this.cbBoxArrA[tag].SelectedIndex >= 14) && (this.cbBoxArrA[tag].SelectedIndex < 17))
                {
                    if (!this.GetSA(tag, this.tbSA_ArrA[tag], ref this.SA_Arr[tag], 2))
                    {
                        return;
                    }
                }
                else if (this.cbBoxArrA[tag].SelectedIndex == 8)
                {
                    if (this.cbBoxArrA[tag - 1].SelectedIndex == 8)
                    {
                        if (!this.GetSA(tag, this.tbSA_ArrA[tag], ref this.SA_Arr[tag], 3))
                        {
                            return;
                        }
                    }
                    else if (!this.GetSA(tag, this.tbSA_ArrA[tag], ref this.SA_Arr[tag], 4))
                    {
                        return;
                    }
                }
                else if ((this.cbBoxArrA[tag - 1].SelectedIndex >= 14) && (this.cbBoxArrA[tag - 1].SelectedIndex < 17))
                {
                    if (!this.GetSA(tag, this.tbSA_ArrA[tag], ref this.SA_Arr[tag], 2))
                    {
                        return;
                    }
                }
                else if (!this.GetSA(tag, this.tbSA_ArrA[tag], ref this.SA_Arr[tag], 1))
                {
                    return;
                }
                this.tbSA_Arr[tag].Text = this.tbSA_ArrA[tag].Text;
                this.DataChanged();
                this.AcousticRestart();
                this.panFRtxt.Refresh();
            }
        }

        /// <summary>
        /// Opens the help PDF from the Help folder under the startup path through the shell's file
        /// association. Refresh repaints the form before the wait cursor shows. Any failure to
        /// start the viewer, whatever its cause, ends in the install prompt. The cursor is restored
        /// on both paths.
        /// </summary>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;
            string startupPath = Application.StartupPath;
            startupPath = startupPath + @"\Help\LACII_V1000_helpfile.pdf";
            try
            {
                System.Diagnostics.Process.Start(@startupPath);
            }
            catch (Exception)
            {
                MessageBox.Show("To view a Help please install Adobe Reader");
            }
            this.Cursor = Cursors.Default;
        }

        private void printoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the box-count Leave handler immediately and marks the key as handled.
        /// </summary>
        private void tbBoxNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbBoxNum_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter handling for the mirrored box-count box.
        /// </summary>
        private void tbBoxNumA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbBoxNumA_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void PrintOutReload()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            object[] customAttributes = executingAssembly.GetCustomAttributes(true);
            foreach (Attribute attribute in customAttributes)
            {
                if (attribute is AssemblyCopyrightAttribute)
                {
                    this.Copyright = ((AssemblyCopyrightAttribute)attribute).Copyright;
                }
                else if (attribute is AssemblyTitleAttribute)
                {
                    this.Title = ((AssemblyTitleAttribute)attribute).Title;
                }
            }

            // For cluster type 1, models below 3 with the reversed top frame option get
            // BlockMessage4 first. Otherwise an empty flown note or rigging 1 clears the message,
            // model 0x11 gets BlockMessage5, and any other case shows the flown note. Other
            // cluster types use the ground note, which is cleared when empty or at rigging 1.
            if (this.ClusterType == 1)
            {
                if ((this.Box_model[0] < 3) && this.rbRevTopFrYes.Checked)
                {
                    this.Message = Resources.BlockMessage4;
                }
                else if (this.BlockNoteFlown == "")
                {
                    this.Message = "";
                }
                else if (this.Rigging == 1)
                {
                    this.Message = "";
                }
                else if (this.Box_model[0] == 0x11)
                {
                    this.Message = Resources.BlockMessage5;
                }
                else
                {
                    this.Message = this.BlockNoteFlown;
                }
            }
            else if (this.BlockNoteGround == "")
            {
                this.Message = "";
            }
            else if (this.Rigging == 1)
            {
                this.Message = "";
            }
            else
            {
                this.Message = this.BlockNoteGround;
            }

            // Box 0's upper pin is blank for rigging 1, 6 or 7, and 0 for the reversed top frame
            // case. Otherwise it is taken from Uppin1 by the first box's model.
            if ((this.Rigging == 1) || (this.Rigging == 6) || (this.Rigging == 7))
            {
                this.PrOut.tbBoxUArr[0].Text = "";
            }
            else if ((this.Box_model[0] < 3) && this.rbRevTopFrYes.Checked)
            {
                this.PrOut.tbBoxUArr[0].Text = "0";
            }
            else
            {
                this.PrOut.tbBoxUArr[0].Text = this.data.Uppin1[this.Box_model[0]];
            }
            // Each later box's pins depend on how it joins the box before. nAdapter -1 computes
            // them from the angle, 1 and 3 look them up in adapter tables, and 2 prints FIXED.
            // Where an angle is above a table's limit, or a size pair has no branch, the text
            // boxes are left as they were.
            for (int i = 1; i < this.nBoxNum; i++)
            {
                if (this.nAdapter[i] == -1)
                {
                    this.SetUpperPin(this.SA_Arr[i], this.PrOut.tbBoxUArr[i]);
                    this.SetLowerPin(this.SA_Arr[i], this.PrOut.tbBoxLArr[i]);
                }
                else if (this.nAdapter[i] == 1)
                {
                    // Cluster type 1 reads the pair as (box before, this box) and other types read
                    // it as (this box, box before), so a size pair reaches the same table either
                    // way. For size 5 the index is shifted by 2, so angles 0 to 5 use entries 2 to
                    // 7 of UpPinAdapt1a and LoPinAdapt1a. For example, SA 3 reads entry 5.
                    if (this.ClusterType == 1)
                    {
                        if (this.nBoxSize[i - 1] == 1)
                        {
                            if (this.nBoxSize[i] == 2)
                            {
                                if (this.SA_Arr[i] <= 5)
                                {
                                    this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1b[this.SA_Arr[i]];
                                    this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1b[this.SA_Arr[i]];
                                }
                            }
                            else if (this.nBoxSize[i] == 3)
                            {
                                if (this.SA_Arr[i] <= 7)
                                {
                                    this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1a[this.SA_Arr[i]];
                                    this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1a[this.SA_Arr[i]];
                                }
                            }
                            else if ((this.nBoxSize[i] == 5) && (this.SA_Arr[i] <= 5))
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1a[this.SA_Arr[i] + 2];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1a[this.SA_Arr[i] + 2];
                            }
                        }
                        else
                        {
                            this.PrOut.tbBoxUArr[i].Text = "";
                            this.PrOut.tbBoxLArr[i].Text = "";
                        }
                    }
                    else if (this.nBoxSize[i] == 1)
                    {
                        if (this.nBoxSize[i - 1] == 2)
                        {
                            if (this.SA_Arr[i] <= 5)
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1b[this.SA_Arr[i]];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1b[this.SA_Arr[i]];
                            }
                        }
                        else if (this.nBoxSize[i - 1] == 3)
                        {
                            if (this.SA_Arr[i] <= 7)
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1a[this.SA_Arr[i]];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1a[this.SA_Arr[i]];
                            }
                        }
                        else if (this.nBoxSize[i - 1] == 5)
                        {
                            if (this.SA_Arr[i] <= 5)
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt1a[this.SA_Arr[i] + 2];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt1a[this.SA_Arr[i] + 2];
                            }
                        }
                        else
                        {
                            this.PrOut.tbBoxUArr[i].Text = "";
                            this.PrOut.tbBoxLArr[i].Text = "";
                        }
                    }
                }
                else if (this.nAdapter[i] == 2)
                {
                    this.PrOut.tbBoxUArr[i].Text = "FIXED";
                    this.PrOut.tbBoxLArr[i].Text = "FIXED";
                }
                else if (this.nAdapter[i] == 3)
                {
                    // Adapter 3 uses UpPinAdapt3 and LoPinAdapt3, with the same shift of 2 for
                    // size 5, for a size 2 box paired with size 3 or 5. The pair is read in
                    // opposite order for cluster type 1 and other types. For cluster type 1 with a
                    // box before that is not size 2, nothing is written.
                    if (this.ClusterType == 1)
                    {
                        if (this.nBoxSize[i - 1] == 2)
                        {
                            if (this.nBoxSize[i] == 3)
                            {
                                if (this.SA_Arr[i] <= 7)
                                {
                                    this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt3[this.SA_Arr[i]];
                                    this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt3[this.SA_Arr[i]];
                                }
                            }
                            else if (this.nBoxSize[i] == 5)
                            {
                                if (this.SA_Arr[i] <= 5)
                                {
                                    this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt3[this.SA_Arr[i] + 2];
                                    this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt3[this.SA_Arr[i] + 2];
                                }
                            }
                            else
                            {
                                this.PrOut.tbBoxUArr[i].Text = "";
                                this.PrOut.tbBoxLArr[i].Text = "";
                            }
                        }
                    }
                    else if (this.nBoxSize[i] == 2)
                    {
                        if (this.nBoxSize[i - 1] == 3)
                        {
                            if (this.SA_Arr[i] <= 7)
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt3[this.SA_Arr[i]];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt3[this.SA_Arr[i]];
                            }
                        }
                        else if (this.nBoxSize[i - 1] == 5)
                        {
                            if (this.SA_Arr[i] <= 5)
                            {
                                this.PrOut.tbBoxUArr[i].Text = this.data.UpPinAdapt3[this.SA_Arr[i] + 2];
                                this.PrOut.tbBoxLArr[i].Text = this.data.LoPinAdapt3[this.SA_Arr[i] + 2];
                            }
                        }
                        else
                        {
                            this.PrOut.tbBoxUArr[i].Text = "";
                            this.PrOut.tbBoxLArr[i].Text = "";
                        }
                    }
                }
            }
            // strLastBoxU is blank for single-point, for rigging below 4, and for cluster type 1
            // at any other rigging besides 4 and 5. Rigging 4 and 5 reuse the first box's
            // Lopin1_Uppin19 value. Otherwise the slider position picks the GSPosition pin table,
            // indexed by the last box's model as in SetGSang.
            if (this.rbSinglePointYes.Checked)
            {
                this.strLastBoxU = "";
            }
            else if (this.Rigging < 4)
            {
                this.strLastBoxU = "";
            }
            else if ((this.Rigging == 4) || (this.Rigging == 5))
            {
                this.strLastBoxU = this.data.Lopin1_Uppin19[this.Box_model[0]].ToString();
            }
            else if (this.ClusterType == 1)
            {
                this.strLastBoxU = "";
            }
            else
            {
                switch (this.sbSA1.Value)
                {
                    case 0:
                        this.strLastBoxU = this.data.GSPosition1P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 1:
                        this.strLastBoxU = this.data.GSPosition2P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 2:
                        this.strLastBoxU = this.data.GSPosition3P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 3:
                        this.strLastBoxU = this.data.GSPosition4P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 4:
                        this.strLastBoxU = this.data.GSPosition5P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 5:
                        this.strLastBoxU = this.data.GSPosition6P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 6:
                        this.strLastBoxU = this.data.GSPosition7P[this.Box_model[this.nBoxNum - 1]];
                        break;

                    case 7:
                        this.strLastBoxU = this.data.GSPosition8P[this.Box_model[this.nBoxNum - 1]];
                        break;
                }
            }
            // Box 0's lower pin follows the same three cases as its upper pin. The reversed-frame
            // case also sets a new 7-point Arial font, which stays on that text box for later
            // calls.
            if ((this.Rigging == 1) || (this.Rigging == 6) || (this.Rigging == 7))
            {
                this.PrOut.tbBoxLArr[0].Text = "";
            }
            else if ((this.Box_model[0] < 3) && this.rbRevTopFrYes.Checked)
            {
                this.PrOut.tbBoxLArr[0].Font = new Font("Arial", 7f);
                this.PrOut.tbBoxLArr[0].Text = "HPBR* (4 deg)";
            }
            else
            {
                this.PrOut.tbBoxLArr[0].Text = this.data.Lopin1_Uppin19[this.Box_model[0]].ToString();
            }
        }

        /// <summary>
        /// Writes the upper pin for a box whose angle step is SA. Even steps print as they are, and
        /// odd steps round up to the next even number; for example, 5 gives (10 + 2) / 2 = 6. When
        /// the first box's model is 8 or 0x11, any step from 13 up prints 15, so 13 (shown as 13.5)
        /// and 15 both give 15.
        /// </summary>
        private void SetUpperPin(int SA, TextBox tb)
        {
            if ((this.Box_model[0] == 8) || (this.Box_model[0] == 0x11))
            {
                if (SA >= 13)
                {
                    tb.Text = "15";
                    return;
                }
            }
            if ((SA / 2) * 2 == SA)
            {
                tb.Text = SA.ToString();
            }
            else
            {
                int pin = ((SA * 2) + 2) / 2;
                tb.Text = pin.ToString();
            }
        }

        /// <summary>
        /// Lower-pin counterpart: even steps print as they are, and odd steps round down; for
        /// example, 5 gives (10 - 2) / 2 = 4 and 1 gives 0. For first-box model 8 or 0x11, only
        /// step 15 is special-cased. Step 13 is odd and prints 12, so with the upper pin 15 the two
        /// pins lie either side of 13.5.
        /// </summary>
        private void SetLowerPin(int SA, TextBox tb)
        {
            if ((this.Box_model[0] == 8) || (this.Box_model[0] == 0x11))
            {
                if (SA == 15)
                {
                    tb.Text = "15";
                    return;
                }
            }
            if ((SA / 2) * 2 == SA)
            {
                tb.Text = SA.ToString();
            }
            else
            {
                int pin = ((SA * 2) - 2) / 2;
                tb.Text = pin.ToString();
            }
        }
    }
}
