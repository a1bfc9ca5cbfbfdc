/*
 * Event handlers for a form that edits a loudspeaker box setup and shows its acoustic results,
 * plus the colour legend drawing. Most handlers follow one pattern: they check that the input
 * really changed, store it in the form's shared arrays (Bdat, Box_model, nEqAttFr and others), and
 * then call BoxesInit, Recalculate, DataChanged or AcousticRestart before refreshing panelRoom and
 * panFRtxt. Three background workers are stopped with Esc by cancelling them and pumping messages
 * until they finish. The two options dialogs and the EQ dialog get copies of the current settings
 * and hand them back through their Apply, OK, Cancel, Copy and Paste events, where they are
 * written back and the affected views are recalculated.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// Returns true as soon as any of the 16 entries of PlaneCoords differs from the matching
        /// entry of PlaneCoords0, and false only when all 16 are equal.
        /// </summary>
        private bool CheckPlaneCoords()
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (this.PlaneCoords[i, j] != this.PlaneCoords0[i, j])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private void panelLegendText_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The scale is drawn only in colour map mode, and only when the view has a size and
            // the level range is not empty; Pmax == Pmin would give a division by zero in
            // DrawLegendText.
            if (!rbColMap.Checked)
                return;
            if (RW == 0 || RH == 0)
                return;
            if (Pmax == Pmin)
                return;
            int X, Y;
            float Xl;
            X = panelLegend.Location.X;
            Y = panelLegend.Location.Y;
            // Labels end one fifth of the legend's width to the left of its left edge;
            // DrawLegendText right-aligns them to this x.
            Xl = X - (panelLegend.Width / 5);
            DrawLegendText(g, X, Y, Xl, panelLegend.Width, panelLegend.Height);
        }
        /// <summary>
        /// Draws dB tick labels with short lines every 5 dB down the legend strip, then a
        /// left-pointing marker on its right side at the height of MaxSPL[iFr0]. H / (Pmax - Pmin)
        /// is pixels per dB, so a level P lies at Y + (Pmax - P) * Ypos. For example, with H = 200,
        /// Pmax = 100 and Pmin = 60, Ypos = 5 and a level of 90 lies 50 pixels below Y.
        /// </summary>
        private void DrawLegendText(Graphics gr, float X, float Y, float Xl, float W, float H)
        {
            StringAlignment strAl = StringAlignment.Far;
            strForm.Alignment = strAl;
            int n;
            float delt, ystep, yr;
            float Ypos = H / (Pmax - Pmin);
            // Despite its name, xright is a vertical position: the height of the current maximum
            // level, where the marker is drawn.
            float xright = Y + (Pmax - MaxSPL[iFr0]) * Ypos;
            SmoothingMode sm = gr.SmoothingMode;
            Pen p1 = new Pen(Color.Black);
            Font f1 = new Font("Arial", nFRsize);
            float h1 = f1.GetHeight(gr);
            // In relative mode the labels count down from the maximum level, so 0 falls at
            // MaxSPL[iFr0].
            if (chbRel.Checked)
            {
                // The top label is rounded toward zero to a multiple of 5. For example, with Pmax
                // = 100 and MaxSPL = 93, 7 / 5 = 1.4 gives n = 5, placed 2 dB below the top (yr =
                // Y + 2 * Ypos), followed by labels 0, -5 and so on.
                n = (int)((Pmax - MaxSPL[iFr0]) / 5.0) * 5;
                yr = Y + (Pmax - MaxSPL[iFr0] - n) * Ypos;
                ystep = 5 * Ypos;
                // Being a do-while, this loop always draws at least one label.
                do
                {
                    gr.DrawString(n.ToString(), f1, Brushes.Black, Xl, yr - h1 / 2, strForm);
                    gr.DrawLine(p1, Xl, yr, X, yr);
                    n -= 5;
                    yr += ystep;
                } while (n >= Pmin - MaxSPL[iFr0]);
            }
            else
            {
                // In absolute mode the top label is Pmax rounded toward zero to a multiple of 5.
                // With Pmax = 97, n = 95 is drawn 2 dB below the top edge.
                n = (int)(Pmax / 5.0) * 5;
                yr = Y + (Pmax - n) * Ypos;
                ystep = 5 * Ypos;
                do
                {
                    gr.DrawString(n.ToString(), f1, Brushes.Black, Xl, yr - h1 / 2, strForm);
                    gr.DrawLine(p1, Xl, yr, X, yr);
                    n -= 5;
                    yr += ystep;
                } while (n >= Pmin);
            }
            // The marker is drawn anti-aliased, and the caller's smoothing mode is restored at the
            // end.
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            X = X + W;
            Xl = X + 15;
            p1.Width = 2;
            gr.DrawLine(p1, X + 2, xright, Xl, xright);
            f1.Dispose();
            p1.Dispose();
            // The marker's size comes from the legend width: with W = 20, delt = 5, so the
            // triangle reaches 8 pixels to the right and 5 pixels above and below xright, with its
            // tip 1 pixel inside the legend's right edge.
            delt = W / 4;
            PointF[] pnt = new PointF[3];
            pnt[1] = new PointF(X + delt * 1.6f, xright - delt);
            pnt[0] = new PointF(X - 1, xright);
            pnt[2] = new PointF(X + delt * 1.6f, xright + delt);
            gr.FillPolygon(Brushes.Black, pnt);
            gr.SmoothingMode = sm;
        }
        /// <summary>
        /// Handles a new model choice for the first box. The early return stops the mirrored update
        /// of cbBox1 from repeating the work, because Box_model[0] is already set by then.
        /// </summary>
        private void cbBox1A_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Box_model[0] == this.cbBox1A.SelectedIndex)
                return;
            CheckBoxOrder(this.cbBox1A.SelectedIndex, 1);
            this.cbBox1.SelectedIndex = this.cbBox1A.SelectedIndex;
            Box_model[0] = this.cbBox1A.SelectedIndex;
            SetData(0, true);
            // Model indices 13 and up are treated differently for the second box's SA value: if
            // both boxes are in that range, SA is forced to 0 and its controls are locked;
            // otherwise the controls are unlocked and SA is capped at 5.
            if (this.cbBox1A.SelectedIndex >= 13)
            {
                if (this.cbBox2A.SelectedIndex >= 13)
                {
                    this.tbSA2A.Text = "0";
                    this.tbSA2A.Enabled = false;
                    this.vsbSA2A.Enabled = false;
                    SA_Arr[1] = 0;
                }
                else
                {
                    this.tbSA2A.Enabled = true;
                    this.vsbSA2A.Enabled = true;
                    if (SA_Arr[1] > 5)
                    {
                        SA_Arr[1] = 5;
                        this.tbSA2A.Text = "5";
                    }
                }
            }
            BoxesInit();
            // With cluster type 2, CalcSA1 uses the freshly initialised boxes, and BoxesInit runs
            // again so the boxes reflect the new SA values.
            if (ClusterType == 2)
            {
                CalcSA1();
                BoxesInit();
            }
            CheckSubs();
            Recalculate();
            this.panelRoom.Refresh();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        private void tabCntrMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                // Esc cancels only the worker of the active view. Each wait loop keeps pumping
                // messages so the worker can finish and its completion events can run on this
                // thread.
                case 27:            //Esc
                    if (rbColMap.Checked && bgWorker.IsBusy)
                    {
                        bgWorker.CancelAsync();
                        while (bgWorker.IsBusy) Application.DoEvents();
                        // After a colour map calculation is cancelled, the calculation counter and
                        // display scale are reset to their starting values.
                        nCalcNum = 0;
                        ScaleD = 1;
                    }
                    if (rbISO.Checked && bgWorkerIso.IsBusy)
                    {
                        bgWorkerIso.CancelAsync();
                        while (bgWorkerIso.IsBusy) Application.DoEvents();
                    }
                    if (rbSPL1.Checked && bgWorkerSPL.IsBusy)
                    {
                        bgWorkerSPL.CancelAsync();
                        while (bgWorkerSPL.IsBusy) Application.DoEvents();
                    }
                    break;
                default:
                    // While bPass is set, the options dialog opens only after NumPad1, NumPad2 and
                    // NumPad3 are pressed in that order. Any other key clears bPass, and a NumPad
                    // key out of order clears all four flags.
                    if(bPass)
                    {
                        if (e.KeyCode != Keys.NumPad1 && e.KeyCode != Keys.NumPad2 && e.KeyCode != Keys.NumPad3)
                        {
                            bPass = false;
                            break;
                        }
                        if (e.KeyCode == Keys.NumPad1 && !bPass1)
                        {
                            bPass1 = true;
                            break;
                        }
                        else if (e.KeyCode == Keys.NumPad2 && bPass1 && !bPass2)
                        {
                            bPass2 = true;
                            break;
                        }
                        else if (e.KeyCode == Keys.NumPad3 && bPass1 && bPass2 && !bPass3)
                        {
                            bPass3 = true;
                            OptionsStart();
                            break;
                        }
                        else
                        {
                            bPass = false;
                            bPass1 = false;
                            bPass2 = false;
                            bPass3 = false;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Enter commits the text at once through the Leave handler; marking it handled keeps the
        /// key from reaching the text box.
        /// </summary>
        private void tbBoxAttEd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                tbBoxAttEd_Leave(sender, (new System.EventArgs()));
                e.Handled = true;
            }
        }
        /// <summary>
        /// The box index comes from the text box's Tag. Boxes at or beyond nBoxNum are not in use,
        /// so their field is reset to "0".
        /// </summary>
        private void tbBoxAttEd_Leave(object sender, EventArgs e)
        {
            int n = (int)(((TextBox)sender).Tag);
            if (n >= nBoxNum) { tbBoxAttEdArr[n].Text = "0"; return; }
            float f;
            try
            {
                f = Single.Parse(tbBoxAttEdArr[n].Text);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBoxAttEdArr[n].Focus();
                tbBoxAttEdArr[n].SelectAll();
                return;
            }
            // In gain mode the field shows gain while Bdat.Att stores its negation, so a gain of 3
            // is stored as -3. An unchanged value returns before any recalculation.
            if (rbAtt.Checked)
            {
                if (Bdat.Att[n] == -f) return;
                if (f > 6)
                {
                    MessageBox.Show("Gain value can not be more than 6 dB", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbBoxAttEdArr[n].Focus();
                    tbBoxAttEdArr[n].SelectAll();
                    return;
                }
            }
            else
            {
                if (Bdat.Del[n] == f) return;
                if (f < 0)
                {
                    MessageBox.Show("Delay value can not be negative", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbBoxAttEdArr[n].Focus();
                    tbBoxAttEdArr[n].SelectAll();
                    return;
                }
            }
            if (rbAtt.Checked)
            {
                // Gains below -120 dB are clamped to -120. Whole numbers are shown without
                // decimals; other values use the Form01 format.
                if(f < -120) f = -120;
                Bdat.Att[n] = -f;
                if ((int)f == f) tbBoxAttEdArr[n].Text = f.ToString();
                else tbBoxAttEdArr[n].Text = f.ToString(Form01);
            }
            else
            {
                // Delays are rounded to the nearest multiple of 0.022. For example, 0.05 / 0.022 =
                // 2.27, plus 0.5 gives 2.77, truncated to 2, so 0.044 is stored. Negative input
                // has already been rejected, so truncation here acts as rounding.
                Bdat.Del[n] = ((int)(f / 0.022f + 0.5f)) * 0.022f;
                tbBoxAttEdArr[n].Text = Bdat.Del[n].ToString();
            }
            DataChanged();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        /// <summary>
        /// The vertical scroll bar is inverted: its decrement arrow raises gain (lowers Att by
        /// fStep, stopping at Att = -6, a gain of 6 dB) or lengthens the delay, and its increment
        /// arrow does the opposite, with the delay stopping at 0.
        /// </summary>
        private void vsbBoxAtt_Scroll(object sender, ScrollEventArgs e)
        {
            // EndScroll is ignored so it causes no extra recalculation.
            if (e.Type == ScrollEventType.EndScroll) return;
            int n = (int)(((VScrollBar)sender).Tag);
            if (n >= nBoxNum) return;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (rbAtt.Checked)
                    {
                        if (Bdat.Att[n] == -6) return;
                        Bdat.Att[n] -= fStep;
                    }
                    else
                    {
                        Bdat.Del[n] += DelStep;
                    }
                    break;
                case ScrollEventType.SmallIncrement:
                    if (rbAtt.Checked)
                    {
                        Bdat.Att[n] += fStep;
                    }
                    else
                    {
                        if (Bdat.Del[n] == 0) return;
                        Bdat.Del[n] -= DelStep;
                    }
                    break;
                default:
                    break;
            }
            if (rbAtt.Checked)
                tbBoxAttEdArr[n].Text = (-Bdat.Att[n]).ToString();
            else
                tbBoxAttEdArr[n].Text = Bdat.Del[n].ToString();
            // Changing one box's gain or delay invalidates all four cached isobar and SPL results.
            for (int i = 0; i < 4; i++)
            {
                bIsoDataGood[i] = false;
                bSPLDataGood[i] = false;
            }
            DataChanged();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        /// <summary>
        /// Like the other frequency scroll bars, the decrement arrow moves to the next list item
        /// and the increment arrow to the previous one, within the list's bounds. The index change
        /// then runs cbFreq1's own SelectedIndexChanged handler, and bRedraw is cleared first.
        /// </summary>
        private void vsbFreq1_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreq1.SelectedIndex < cbFreq1.Items.Count - 1)
                        cbFreq1.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreq1.SelectedIndex > 0)
                        cbFreq1.SelectedIndex--;
                    break;
            }
            DataChanged();
        }
        private void vsbFreq2_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreq2.SelectedIndex < cbFreq2.Items.Count - 1)
                        cbFreq2.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreq2.SelectedIndex > 0)
                        cbFreq2.SelectedIndex--;
                    break;
            }
            DataChanged();
        }
        private void vsbFreq3_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreq3.SelectedIndex < cbFreq3.Items.Count - 1)
                        cbFreq3.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreq3.SelectedIndex > 0)
                        cbFreq3.SelectedIndex--;
                    break;
            }
            DataChanged();
        }
        private void vsbFreq4_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreq4.SelectedIndex < cbFreq4.Items.Count - 1)
                        cbFreq4.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreq4.SelectedIndex > 0)
                        cbFreq4.SelectedIndex--;
                    break;
            }
            DataChanged();
        }
        /// <summary>
        /// Both crossover lists are limited to indices 0 to 9 here. When cbLink is checked, the top
        /// list follows the sub list.
        /// </summary>
        private void vsbFreqSub_Scroll(object sender, ScrollEventArgs e)
        {
            DataChanged();
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreqSub.SelectedIndex < 9)
                        cbFreqSub.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreqSub.SelectedIndex > 0)
                        cbFreqSub.SelectedIndex--;
                    break;
            }
            if (cbLink.Checked)
                cbFreqTop.SelectedIndex = cbFreqSub.SelectedIndex;
        }
        private void vsbFreqTop_Scroll(object sender, ScrollEventArgs e)
        {
            DataChanged();
            bRedraw = false;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    if (cbFreqTop.SelectedIndex < 9)
                        cbFreqTop.SelectedIndex++;
                    break;
                case ScrollEventType.SmallIncrement:
                    if (cbFreqTop.SelectedIndex > 0)
                        cbFreqTop.SelectedIndex--;
                    break;
            }
        }
        /// <summary>
        /// While linked, the top frequency mirrors the sub frequency and its controls are disabled
        /// so it cannot be set on its own.
        /// </summary>
        private void cbLink_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged();
            if(cbLink.Checked)
            {
                cbFreqTop.SelectedIndex = cbFreqSub.SelectedIndex;
                cbFreqTop.Enabled = false;
                vsbFreqTop.Enabled = false;
            }
            else
            {
                cbFreqTop.Enabled = true;
                vsbFreqTop.Enabled = true;
            }
        }
        /// <summary>
        /// Clears the key sequence flags so the sequence has to start over, then opens the extended
        /// options dialog without blocking. It gets copies of 7 level and colour entries, 3 isobar
        /// colours, 4 line colours and the display settings; DlgOpt_Apply reads them back.
        /// </summary>
        private void OptionsStart()
        {
            bPass = false;
            bPass1 = false;
            bPass2 = false;
            bPass3 = false;

            DlgOpt = new DlgOptions();
            DlgOpt.Owner = this;
            DlgOpt.Apply += new System.EventHandler(DlgOpt_Apply);

            for (int i = 0; i < 7; i++)
            {
                DlgOpt.nLev[i] = nLev[i];
                DlgOpt.nR[i] = nR[i];
                DlgOpt.nG[i] = nG[i];
                DlgOpt.nB[i] = nB[i];
            }
            for (int i = 0; i < 3; i++)
            {
                DlgOpt.nIsoR[i] = nIsoR[i];
                DlgOpt.nIsoG[i] = nIsoG[i];
                DlgOpt.nIsoB[i] = nIsoB[i];
            }
            for (int i = 0; i < 4; i++)
            {
                DlgOpt.nLineR[i] = nLineR[i];
                DlgOpt.nLineG[i] = nLineG[i];
                DlgOpt.nLineB[i] = nLineB[i];
            }
            DlgOpt.nNL = nNL;
            DlgOpt.panRoomR = panRoomR;
            DlgOpt.panRoomG = panRoomG;
            DlgOpt.panRoomB = panRoomB;
            DlgOpt.panRoomGridR = panRoomGridR;
            DlgOpt.panRoomGridG = panRoomGridG;
            DlgOpt.panRoomGridB = panRoomGridB;
            DlgOpt.ListPlaneR = ListPlaneR;
            DlgOpt.ListPlaneG = ListPlaneG;
            DlgOpt.ListPlaneB = ListPlaneB;
            DlgOpt.bSnapGrid = bSnapGrid;
            DlgOpt.SnapSize = SnapSize;
            DlgOpt.nIsoMode = nIsoMode;
            DlgOpt.nDSP = nDSP;
            DlgOpt.nDefUnits = nDefUnits;
            DlgOpt.bRaysSh = bRaysSh;
            DlgOpt.OverAtt = Bdat.OverAtt;
            
            DlgOpt.Show();
        }
        /// <summary>
        /// Opens the general options dialog modally; DlgOptN_Apply takes its values back each time
        /// Apply is raised.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DlgOptN = new DlgOptionsN();
            DlgOptN.Owner = this;
            DlgOptN.Apply += new System.EventHandler(DlgOptN_Apply);
            DlgOptN.bSnapGrid = bSnapGrid;
            DlgOptN.SnapSize = SnapSize;
            DlgOptN.nIsoMode = nIsoMode;
            DlgOptN.nDefUnits = nDefUnits;
            DlgOptN.bRaysSh = bRaysSh;
            DlgOptN.bShowErr = bShowErr;
            DlgOptN.bEQgroup = bEQgroup;
            DlgOptN.nUnits = nUnits;
            DlgOptN.bAlterConn = bAlterConn;
            DlgOptN.ShowDialog();
        }
        private void DlgOptN_Apply(object sender, System.EventArgs e)
        {
            bSnapGrid = DlgOptN.bSnapGrid;
            SnapSize = DlgOptN.SnapSize;
            bEQgroup = DlgOptN.bEQgroup;
            nDefUnits = DlgOptN.nDefUnits;
            // bRedr records whether a visual-only option changed, so the view is refreshed only
            // when needed.
            bool bRedr = false;
            if (bRaysSh != DlgOptN.bRaysSh)
            {
                bRaysSh = DlgOptN.bRaysSh;
                bRedr = true;
            }
            if (bShowErr != DlgOptN.bShowErr)
            {
                bShowErr = DlgOptN.bShowErr;
                bRedr = true;
            }
            bAlterConn = DlgOptN.bAlterConn;
            // The stored data is read first, so the useSQL switch is written back only when it
            // really changes, and sql.bServ is set to match.
            ReadData();
            if (bAlterConn && useSQL == "False")
            {
                useSQL = "True";
                WriteData();
                sql.bServ = true;
            }
            else if (!bAlterConn && useSQL == "True")
            {
                useSQL = "False";
                WriteData();
                sql.bServ = false;
            }
            // A new isobar mode in colour map mode restarts the map calculation. The settings are
            // saved here because this branch returns early.
            if (rbColMap.Checked && nIsoMode != DlgOptN.nIsoMode)
            {
                nIsoMode = DlgOptN.nIsoMode;
                restartWorker = true;
                nCalcNum = 2;
                ColMapCalc(false);
                ELRITRA.Properties.Settings.Default.nDefUnits = nDefUnits;
                ELRITRA.Properties.Settings.Default.bEQgroup = bEQgroup;
                ELRITRA.Properties.Settings.Default.bSnapGrid = bSnapGrid;
                ELRITRA.Properties.Settings.Default.SnapSize = SnapSize;
                ELRITRA.Properties.Settings.Default.nIsoMode = nIsoMode;
                ELRITRA.Properties.Settings.Default.bRaysSh = bRaysSh;
                ELRITRA.Properties.Settings.Default.bShowErr = bShowErr;
                ELRITRA.Properties.Settings.Default.bUpdates = bUpdates;
                ELRITRA.Properties.Settings.Default.Save();
                return;
            }
            if (bRedr)
            {
                if (rbColMap.Checked)
                    this.GLwin.Refresh();
                else
                    this.panelRoom.Refresh();
            }
            ELRITRA.Properties.Settings.Default.nDefUnits = nDefUnits;
            ELRITRA.Properties.Settings.Default.bEQgroup = bEQgroup;
            ELRITRA.Properties.Settings.Default.bSnapGrid = bSnapGrid;
            ELRITRA.Properties.Settings.Default.SnapSize = SnapSize;
            ELRITRA.Properties.Settings.Default.nIsoMode = nIsoMode;
            ELRITRA.Properties.Settings.Default.bRaysSh = bRaysSh;
            ELRITRA.Properties.Settings.Default.bShowErr = bShowErr;
            ELRITRA.Properties.Settings.Default.bUpdates = bUpdates;
            ELRITRA.Properties.Settings.Default.Save();
        }
        private void DlgOpt_Apply(object sender, EventArgs e)
        {
            // Copies every option back from the extended dialog; the colour map and calculation
            // updates below depend on which values changed.
            for (int i = 0; i < 7; i++)
            {
                nLev[i] = DlgOpt.nLev[i];
                nR[i] = DlgOpt.nR[i];
                nG[i] = DlgOpt.nG[i];
                nB[i] = DlgOpt.nB[i];
            }
            for (int i = 0; i < 3; i++)
            {
                nIsoR[i] = DlgOpt.nIsoR[i];
                nIsoG[i] = DlgOpt.nIsoG[i];
                nIsoB[i] = DlgOpt.nIsoB[i];
            }
            for (int i = 0; i < 4; i++)
            {
                nLineR[i] = DlgOpt.nLineR[i];
                nLineG[i] = DlgOpt.nLineG[i];
                nLineB[i] = DlgOpt.nLineB[i];
            }
            nNL = DlgOpt.nNL;
            panRoomR = DlgOpt.panRoomR;
            panRoomG = DlgOpt.panRoomG;
            panRoomB = DlgOpt.panRoomB;
            panRoomGridR = DlgOpt.panRoomGridR;
            panRoomGridG = DlgOpt.panRoomGridG;
            panRoomGridB = DlgOpt.panRoomGridB;
            ListPlaneR = DlgOpt.ListPlaneR;
            ListPlaneG = DlgOpt.ListPlaneG;
            ListPlaneB = DlgOpt.ListPlaneB;
            bSnapGrid = DlgOpt.bSnapGrid;
            SnapSize = DlgOpt.SnapSize;
            if (rbColMap.Checked)
            {
                // A new isobar mode restarts the colour map calculation and returns at once, so
                // the remaining steps below are skipped on this call.
                if (nIsoMode != DlgOpt.nIsoMode)
                {
                    nIsoMode = DlgOpt.nIsoMode;
                    restartWorker = true;
                    nCalcNum = 2;
                    ColMapCalc(false);
                    return;
                }
                bReColor = true;
                nCalcNum = 0;
                // Pmin is chosen so that MaxSPL[iFr0] lies nLev[nNL + 1] percent of the range
                // above Pmin: M = Pmin + L / 100 * (Pmax - Pmin). For example, Pmax = 100, M = 90
                // and L = 80 give Pmin = (90 - 80) / 0.2 = 50, and 50 + 0.8 * 50 = 90.
                Pmin = (MaxSPL[iFr0] - nLev[nNL + 1] * Pmax / 100f) / (1f - nLev[nNL + 1] / 100f);
                CalcLevelsDLL();
            }
            if (nDSP != DlgOpt.nDSP)
            {
                nDSP = DlgOpt.nDSP;
                AcousticRestart();
            }
            if (bRaysSh != DlgOpt.bRaysSh)
            {
                bRaysSh = DlgOpt.bRaysSh;
                if (rbColMap.Checked)
                    this.GLwin.Refresh();
                else
                    this.panelRoom.Refresh();
            }
            // A new OverAtt value changes every box's output, so all four cached isobar and SPL
            // results are invalidated before the restart.
            if (Bdat.OverAtt != DlgOpt.OverAtt)
            {
                Bdat.OverAtt = DlgOpt.OverAtt;
                for (int i = 0; i < 4; i++)
                {
                    bIsoDataGood[i] = false;
                    bSPLDataGood[i] = false;
                }
                AcousticRestart();
            }
            nDefUnits = DlgOpt.nDefUnits;
            nIsoMode = DlgOpt.nIsoMode;
            this.panelRoom.BackColor = Color.FromArgb(panRoomR, panRoomG, panRoomB);
            this.panelRoom.Refresh();
        }
        /// <summary>
        /// A single EQ dialog is shared by all boxes, and nDlgEq records which box it is showing.
        /// When it is already open, its current values are saved into that earlier box before it
        /// switches to box n.
        /// </summary>
        private void btnBoxEQ_Click(object sender, EventArgs e)
        {
            DataChanged();
            int n = (int)(((Button)sender).Tag);
            if (EqDlg == null || !EqDlg.Visible)
            {
                EqDlg = new DlgEq();
                EqDlg.Owner = this;
                EqDlg.OK += new System.EventHandler(EqDlg_OK);
                EqDlg.Apply += new System.EventHandler(EqDlg_Apply);
                EqDlg.Cancel += new System.EventHandler(EqDlg_Cancel);
                EqDlg.EqCopy += new System.EventHandler(EqDlg_Copy);
                EqDlg.EqPaste += new System.EventHandler(EqDlg_EqPaste);
                // In group mode the slider groups are shared: a new dialog starts from box n's
                // groups, and later those groups are copied from the dialog into box n instead of
                // being loaded from it.
                if (bEQgroup)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        EqDlg.SlGroup[k].bGroup = nEqSlGroup[n, k].bGroup;
                        for (int f = 0; f < 27; f++)
                            EqDlg.SlGroup[k].bSlNum[f] = nEqSlGroup[n, k].bSlNum[f];
                    }
                }
                bEqDlgApply = false;
            }
            else
            {
                for (int k = 0; k < 27; k++)
                    nEqAttFr[nDlgEq, k] = EqDlg.nAttFr[k];
                for (int k = 0; k < 8; k++)
                {
                    nEqSlGroup[nDlgEq, k].bGroup = EqDlg.SlGroup[k].bGroup;
                    for (int f = 0; f < 27; f++)
                        nEqSlGroup[nDlgEq, k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                }
            }
            nDlgEq = n;
            for (int k = 0; k < 27; k++)
                EqDlg.nAttFr[k] = nEqAttFr[n, k];
            if (bEQgroup)
            {
                for (int k = 0; k < 8; k++)
                {
                    nEqSlGroup[n, k].bGroup = EqDlg.SlGroup[k].bGroup;
                    for (int f = 0; f < 27; f++)
                        nEqSlGroup[n, k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                }
            }
            else
            {
                for (int k = 0; k < 8; k++)
                {
                    EqDlg.SlGroup[k].bGroup = nEqSlGroup[n, k].bGroup;
                    for (int f = 0; f < 27; f++)
                        EqDlg.SlGroup[k].bSlNum[f] = nEqSlGroup[n, k].bSlNum[f];
                }
            }
            EqDlg.bCopy = bCopyEq;
            EqDlg.nB = n;
            // Just before the dialog first appears, all 24 boxes' EQ values and groups are saved
            // to the *0 arrays so Cancel can restore them. An open dialog is only Reset to show
            // box n.
            if (!EqDlg.Visible)
            {
                for (int k = 0; k < 24; k++)
                {
                    for (int f = 0; f < 27; f++)
                        nEqAttFr0[k, f] = nEqAttFr[k, f];
                    for (int f = 0; f < 8; f++)
                    {
                        nEqSlGroup0[k, f].bGroup = nEqSlGroup[k, f].bGroup;
                        for (int j = 0; j < 27; j++)
                            nEqSlGroup0[k, f].bSlNum[j] = nEqSlGroup[k, f].bSlNum[j];

                    }
                }
                EqDlg.Show();
            }
            else
                EqDlg.Reset();
        }
        /// <summary>
        /// OK applies and then clears bEqDlgApply, so a later Cancel does not undo what was
        /// accepted.
        /// </summary>
        private void EqDlg_OK(object sender, System.EventArgs e)
        {
            EqDlg_Apply(sender, e);
            bEqDlgApply = false;
        }
        /// <summary>
        /// Cancel restores the values saved when the dialog opened, but only if Apply has changed
        /// anything since then.
        /// </summary>
        private void EqDlg_Cancel(object sender, System.EventArgs e)
        {
            if (!bEqDlgApply) return;
            for (int n = 0; n < 24; n++)
            {
                for (int k = 0; k < 27; k++)
                    nEqAttFr[n, k] = nEqAttFr0[n, k];
                for (int k = 0; k < 8; k++)
                {
                    nEqSlGroup[n, k].bGroup = nEqSlGroup0[n, k].bGroup;
                    for (int f = 0; f < 27; f++)
                        nEqSlGroup[n, k].bSlNum[f] = nEqSlGroup0[n, k].bSlNum[f];
                }

            }
            AcousticRestart();
            this.panFRtxt.Refresh();
            bEqDlgApply = false;
        }
        /// <summary>
        /// Applies the dialog's values to box nB. It also stores the dialog's 27 values in nAttFr0
        /// and its groups in SlGroup0, which EqDlg_EqPaste reads back. Setting bEqDlgApply lets a
        /// later Cancel undo the change.
        /// </summary>
        private void EqDlg_Apply(object sender, System.EventArgs e)
        {
            int n = ((DlgEq)sender).nB;
            for (int k = 0; k < 27; k++)
            {
                nEqAttFr[n, k] = EqDlg.nAttFr[k];
                nAttFr0[k] = EqDlg.nAttFr0[k];
            }
            for (int k = 0; k < 8; k++)
            {
                nEqSlGroup[n, k].bGroup = EqDlg.SlGroup[k].bGroup;
                SlGroup0[k].bGroup = EqDlg.SlGroup[k].bGroup;
                for (int f = 0; f < 27; f++)
                {
                    nEqSlGroup[n, k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                    SlGroup0[k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                }
            }
            bCopyEq = EqDlg.bCopy;
            AcousticRestart();
            this.panFRtxt.Refresh();
            bEqDlgApply = true;
        }
        /// <summary>
        /// Same storing as Apply, but without a recalculation and without setting bEqDlgApply.
        /// </summary>
        private void EqDlg_Copy(object sender, System.EventArgs e)
        {
            int n = ((DlgEq)sender).nB;
            for (int k = 0; k < 27; k++)
            {
                nEqAttFr[n, k] = EqDlg.nAttFr[k];
                nAttFr0[k] = EqDlg.nAttFr0[k];
            }
            for (int k = 0; k < 8; k++)
            {
                nEqSlGroup[n, k].bGroup = EqDlg.SlGroup[k].bGroup;
                SlGroup0[k].bGroup = EqDlg.SlGroup[k].bGroup;
                for (int f = 0; f < 27; f++)
                {
                    nEqSlGroup[n, k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                    SlGroup0[k].bSlNum[f] = EqDlg.SlGroup[k].bSlNum[f];
                }
            }
            bCopyEq = EqDlg.bCopy;
        }
        /// <summary>
        /// Loads the values stored by Copy or Apply into the dialog only. Nothing reaches the boxes
        /// until Apply or OK.
        /// </summary>
        private void EqDlg_EqPaste(object sender, System.EventArgs e)
        {
            for (int k = 0; k < 27; k++)
                EqDlg.nAttFr[k] = nAttFr0[k];
            for (int k = 0; k < 8; k++)
            {
                EqDlg.SlGroup[k].bGroup = SlGroup0[k].bGroup;
                for (int f = 0; f < 27; f++)
                {
                    EqDlg.SlGroup[k].bSlNum[f] = SlGroup0[k].bSlNum[f];
                }
            }
        }
        /// <summary>
        /// bRecalc blocks recalculation, for example while controls are being filled. bTop chooses
        /// whether the choice goes to iFrSub0 or iFrSub, and an unchanged index returns early.
        /// </summary>
        private void cbFreqSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            bRedraw = false;
            if (bTop)
            {
                if (iFrSub0 == cbFreqSub.SelectedIndex) return;
                iFrSub0 = cbFreqSub.SelectedIndex;
            }
            else
            {
                if (iFrSub == cbFreqSub.SelectedIndex) return;
                iFrSub = cbFreqSub.SelectedIndex;
            }
            if (cbLink.Checked)
                cbFreqTop.SelectedIndex = cbFreqSub.SelectedIndex;
            BoxesInit();
            if (ClusterType == 2)
            {
                CalcSA1();
                BoxesInit();
            }
            Recalculate();
            this.panelRoom.Refresh();
            DataChanged();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        /// <summary>
        /// Mirrors the sub handler, with bSub choosing between iFrTop0 and iFrTop.
        /// </summary>
        private void cbFreqTop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            bRedraw = false;
            if (bSub)
            {
                if (iFrTop0 == cbFreqTop.SelectedIndex) return;
                iFrTop0 = cbFreqTop.SelectedIndex;
            }
            else
            {
                if (iFrTop == cbFreqTop.SelectedIndex) return;
                iFrTop = cbFreqTop.SelectedIndex;
            }
            BoxesInit();
            if (ClusterType == 2)
            {
                CalcSA1();
                BoxesInit();
            }
            Recalculate();
            this.panelRoom.Refresh();
            DataChanged();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        /// <summary>
        /// The current text is parsed first; if it cannot be parsed, the user is told and nothing
        /// changes. The inverted arrows then add or subtract 1 degree.
        /// </summary>
        private void vsbTemp_Scroll(object sender, ScrollEventArgs e)
        {
            float f;
            try
            {
                f = Single.Parse(tbTemp.Text);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbTemp.Focus();
                tbTemp.SelectAll();
                return;
            }
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                    f += 1;
                    break;
                case ScrollEventType.SmallIncrement:
                    f -= 1;
                    break;
                default: break;
            }
            tbTemp.Text = f.ToString();
            DataChanged();
            AcousticRestart();
            this.panFRtxt.Refresh();
        }
        /// <summary>
        /// Enter commits the temperature through tbTemp_Leave, and the key is marked as handled.
        /// </summary>
        private void tbTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                tbTemp_Leave(sender, (new System.EventArgs()));
                e.Handled = true;
            }
        }
    }
}
