/*
 * Event handlers for the LAC form that check typed room and rigging values, show and hide
 * frequency-response points, add and delete listening planes, run two BackgroundWorker
 * calculations, and drive printing. Most edits end with the same steps: DataChanged, then
 * AcousticRestart or Recalculate, then a Refresh of the affected panels. Each plane is a
 * PlaneCoords row of [xA, xB, yA, yB]. bDrawPL marks which of the four slots are shown, and
 * tbPlArr mirrors the rows as text. bFR and nNumPlane tie up to six response points to planes. The
 * ISO and SPL workers share one progress label and bar, and they set bDataISO or bDataSPL when
 * they finish.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        #region Handlers for data validation and control changed events

        /// <summary>
        /// Runs when focus leaves the temperature box. The parse only checks the text, and its
        /// value is dropped. Unparsable or empty text shows the error, puts focus back in the box
        /// and stops before any recalculation, so bad input never reaches DataChanged or
        /// AcousticRestart.
        /// </summary>
        private void tbTemp_Leave(object sender, EventArgs e)
        {
            try
            { float f = float.Parse(tbTemp.Text); }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbTemp.Focus();
                tbTemp.SelectAll();
                return;
            }

            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Steps the humidity text by one per arrow click. On a vertical scroll bar the lower arrow
        /// raises SmallIncrement, so that arrow lowers the value and the upper arrow raises it.
        /// Example: text 45 and a click on the upper arrow gives 46. Other scroll types leave the
        /// value unchanged but still rewrite the text and recalculate.
        /// </summary>
        private void vsbHumid_Scroll(Object sender, ScrollEventArgs e)
        {
            float f;
            try
            { f = float.Parse(tbHumid.Text); }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbHumid.Focus();
                tbHumid.SelectAll();
                return;
            }
            // The bar's own position is never read; only the arrow direction and the current text
            // decide the new value.
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                ++f;
            }
            else if (e.Type == ScrollEventType.SmallIncrement)
            {
                --f;
            }
            tbHumid.Text = f.ToString();

            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Enter runs the same check as leaving the box. Setting Handled keeps the carriage return
        /// from reaching the text box.
        /// </summary>
        private void tbHumid_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbHumid_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void tbHumid_Leave(object sender, EventArgs e)
        {
            try
            { float f = float.Parse(tbHumid.Text); }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbHumid.Focus();
                tbHumid.SelectAll();
                return;
            }

            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Places a frequency-response point in the first free slot of six. The point is stored as
        /// an offset from the selected plane's first end point (x index 0, y index 2), and
        /// nNumPlane remembers that plane so delete can find it.
        /// </summary>
        private void showFRToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            int i;
            int k = -1;

            for (i = 0; i < 6; ++i)
            {
                if (!bFR[i])
                {
                    k = i;
                    break;
                }
            }
            // When all six slots are taken, nothing is stored, but CalcFR and the redraw below
            // still run.
            if (k != -1)
            {
                mXw[k] = mXw0 - PlaneCoords[nSelPlane, 0];
                mYw[k] = mYw0 - PlaneCoords[nSelPlane, 2];
                bFR[k] = true;
                nNumPlane[k] = nSelPlane;
            }

            CalcFR();
            // The colour-map mode draws in the GL window, and every other mode draws in panelRoom,
            // so only the visible view is refreshed.
            if (rbColMap.Checked) GLwin.Refresh();
            else panelRoom.Refresh();

        }//private void showFRToolStripMenuItem_Click(Object sender,...


        /// <summary>
        /// nNrem is the slot to hide, and -1 means none is chosen, so the handler does nothing.
        /// </summary>
        private void hideFRToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (nNrem == -1) return;
            bFR[nNrem] = false;
            if (rbColMap.Checked) GLwin.Refresh();
            else panelRoom.Refresh();
            panFRtxt.Refresh();
        }

        private void hideAllFRToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            for (int i = 0; i < 6; ++i)
            { bFR[i] = false; }
            // Reset so a later single hide does nothing until a slot is chosen again.
            nNrem = -1;
            if (rbColMap.Checked) GLwin.Refresh();
            else panelRoom.Refresh();
            panFRtxt.Refresh();
        }

        private void rbDF5_1_CheckedChanged(object sender, EventArgs e)
        {
            // While bRecalc is false the change is ignored, so setting these buttons from code
            // does not start recalculation.
            if (!bRecalc) return;
            DataChanged();
            Recalculate();
            panelTopFrame.Refresh();
            panelTextA.Refresh();
        }

        private void rbDF7_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            DataChanged();
            Recalculate();
            panelTopFrame.Refresh();
            panelTextA.Refresh();
        }


        private void rbDF10_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            DataChanged();
            Recalculate();
            panelTopFrame.Refresh();
            panelTextA.Refresh();
        }
        #endregion Event handlers for data validation and control changed events

        #region BackgroundWorker event handlers

        /// <summary>
        /// Runs on the worker thread. A false result from CalcCoverBGW is reported as a
        /// cancellation, which arrives in RunWorkerCompleted as e.Cancelled.
        /// </summary>
        private void bgWorkerIso_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!CalcCoverBGW()) e.Cancel = true;

        }//void bgWorkerIso_DoWork(object sender, DoWorkEventArgs e)


        /// <summary>
        /// Runs on the UI thread after the ISO worker ends. There are three outcomes: an exception
        /// is shown and logged; a cancellation with restartWorkerIso set starts the worker again;
        /// anything else records whether the data is complete.
        /// </summary>
        private void bgWorkerIso_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((e.Error != null))
            {
                MessageBox.Show("BGW ISO ERROR: " + e.Error.Message);
                StreamWriter OutFile;
                // The log is appended to Error.log in the application's start folder, with a
                // timestamp line before each entry.
                string fName = Application.StartupPath + "\\Error.log";
                string s = "BGW ISO ERROR\nException Name: " + e.Error.GetType().Name + "\n" +
                           "Message: " + e.Error.Message + "\n" +
                           "Call Stack: " + e.Error.StackTrace + "\n" + "Source: ";

                if (e.Error.Source == null) s += "null\n";
                else s += e.Error.Source + "\n";
                s += "Method: ";
                if (e.Error.TargetSite == null) s += "null\n";
                else s += e.Error.TargetSite.Name + "\n";
                // A failure to write the log is swallowed, because the message box has already
                // reported the error.
                try
                {

                    OutFile = new StreamWriter(fName, true);
                    DateTime now = DateTime.Now;
                    OutFile.WriteLine(now.ToString());
                    OutFile.WriteLine(s);
                    OutFile.Close();
                }
                catch (Exception)
                {
                    ;
                }
            }//if ((e.Error != null))
            else if ((e.Cancelled) && (restartWorkerIso))
            {
                lblProgress.Text = "Progress:";
                lblProgress.Refresh();
                pbProgress.Value = 0;
                // The flag is cleared before restarting so that one request causes exactly one
                // rerun.
                restartWorkerIso = false;
                bgWorkerIso.RunWorkerAsync();
            }
            else
            {
                // bDataISO is true only when the worker ran to the end without cancelling, so a
                // cancelled run is never treated as usable data.
                if (e.Cancelled) bDataISO = false;
                else bDataISO = true;
                lblProgress.Text = "Progress:";
                lblProgress.Refresh();
                pbProgress.Value = 0;
                panelText.Refresh();
            }

        }//void bgWorkerIso_RunWorkerCompleted(object sender,

        /// <summary>
        /// Called on the UI thread. The percentage goes straight into the progress bar, so it has
        /// to stay within the bar's range.
        /// </summary>
        private void bgWorkerIso_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblProgress.Text = "Progress: " + e.ProgressPercentage.ToString() + " %";
            pbProgress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Same pattern as the ISO worker: a false result from CalcSPL_BGW becomes a cancellation.
        /// </summary>
        private void bgWorkerSPL_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!CalcSPL_BGW()) e.Cancel = true;
        }//private void bgWorkerSPL_DoWork(object sender, DoWorkEventArgs e)

        private void bgWorkerSPL_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblProgress.Text = "Progress: " + e.ProgressPercentage.ToString() + " %";
            pbProgress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Mirrors the ISO completion handler for the SPL worker, using restartWorkerSPL and
        /// bDataSPL.
        /// </summary>
        private void bgWorkerSPL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((e.Error != null))
            {
                MessageBox.Show("BGW ERROR: " + e.Error.Message);
                StreamWriter OutFile;
                string fName = Application.StartupPath + "\\Error.log";
                string s = "BGW SPL ERROR\nException Name: " + e.Error.GetType().Name + "\n" +
                           "Message: " + e.Error.Message + "\n" +
                           "Call Stack: " + e.Error.StackTrace + "\n" + "Source: ";

                if (e.Error.Source == null) s += "null\n";
                else s += e.Error.Source + "\n";
                s += "Method: ";
                if (e.Error.TargetSite == null) s += "null\n";
                else s += e.Error.TargetSite.Name + "\n";
                try
                {

                    OutFile = new StreamWriter(fName, true);
                    DateTime now = DateTime.Now;
                    OutFile.WriteLine(now.ToString());
                    OutFile.WriteLine(s);
                    OutFile.Close();
                }
                catch (Exception)
                {
                    ;
                }
            }//if ((e.Error != null))
            else if ((e.Cancelled) && (restartWorkerSPL))
            {
                lblProgress.Text = "Progress:";
                pbProgress.Value = 0;
                restartWorkerSPL = false;
                bgWorkerSPL.RunWorkerAsync();

            }
            else
            {
                if (e.Cancelled) bDataSPL = false;
                else bDataSPL = true;
                lblProgress.Text = "Progress:";
                lblProgress.Refresh();
                pbProgress.Value = 0;
                panelText.Refresh();
            }
        }//private void bgWorkerSPL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        #endregion BackgroundWorker event handlers

        #region Printing handlers

        private void printToolStripButton_Click(Object sender, EventArgs e)
        {
            this.Printout();
        }

        private void printToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            this.Printout();
        }
        /// <summary>
        /// Shows the project dialog first. Only when it returns OK are the edited settings copied
        /// back, the printout data rebuilt with PrintOutReload, and the printer dialog shown.
        /// Cancelling either dialog prints nothing.
        /// </summary>
        private void Printout()
        {

            // The project name comes from whichever tab is showing. After the dialog it is written
            // back to both tabs.
            if (tabCntrMain.SelectedTab == tabArrayConf)
            {
                DlgPrn.strProject = tbProjectA.Text;
            }
            else
            {
                DlgPrn.strProject = tbProjectM.Text;
            }

            // The dialog starts from the current file-name and date print options.
            DlgPrn.bPrFileName = bPrFileName;
            DlgPrn.bPrDate = bPrDate;

            if (DlgPrn.ShowDialog() == DialogResult.OK)
            {
                // The chained assignment puts the same project name on both tabs.
                tbProjectA.Text = tbProjectM.Text = DlgPrn.strProject;
                bPrFileName = DlgPrn.bPrFileName;
                bPrDate = DlgPrn.bPrDate;
                PrintOutReload();

                PrintDialog dlgPr = new PrintDialog();

                prnDlg.Document = prnDoc;
                // An empty FileName gives the bare title; otherwise the file name is appended to
                // the spooler document name.
                if (FileName.Length == 0)
                {
                    prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator";
                }
                else
                {
                    prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator - " + FileName;
                }

                if (prnDlg.ShowDialog() == DialogResult.OK)
                {
                    prnDoc.PrintController = new StandardPrintController(); // a preview may have left its own
                    prnDoc.Print();
                }

            }

        }//private void printToolStripMenuItem_Click(Object sender, EventArgs e)
        #endregion Printing handlers

        /// <summary>
        /// Runs while the project dialog is still open. Printout copies the settings only after OK,
        /// so this handler copies them before PrintPrev, and the preview then matches what a print
        /// would show.
        /// </summary>
        private void DlgPrn_Preview(object sender, EventArgs e)
        {
            bPrFileName = DlgPrn.bPrFileName;
            bPrDate = DlgPrn.bPrDate;
            tbProjectA.Text = tbProjectM.Text = DlgPrn.strProject;
            PrintPrev();
        }

        /// <summary>
        /// Keeps the other tab's project box in step with this one.
        /// </summary>
        private void tbProjectM_Leave(object sender, EventArgs e)
        {
            tbProjectA.Text = tbProjectM.Text;
        }

        /// <summary>
        /// Fills the 24 per-box edit fields with either attenuation or delay. Attenuation is shown
        /// negated, so a stored Att of 3 appears as "-3".
        /// </summary>
        private void rbAtt_CheckedChanged(object sender, EventArgs e)
        {

            int i;
            if (rbAtt.Checked)
            {
                for (i = 0; i < 24; ++i)
                {
                    tbBoxAttEdArr[i].Text = (-Bdat.Att[i]).ToString();
                }
            }
            else
            {
                for (i = 0; i < 24; ++i)
                {
                    tbBoxAttEdArr[i].Text = Bdat.Del[i].ToString();
                }
            }
        }

        /// <summary>
        /// Adds a plane through the point (mX0, mY0) that is parallel to the nearest shown plane. A
        /// ray is cast from the point along each shown plane's normal, and the plane whose segment
        /// it crosses closest to the point is copied into the first hidden slot, shifted so that it
        /// passes through the point.
        /// </summary>
        private void addPlaneToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            int i, k;
            double dblAng = 0d;
            float fMin = 0;
            PointF pA, pB, pC, pD, pI;
            pA = new PointF();
            pB = new PointF();
            pC = new PointF();
            pD = new PointF();
            pI = new PointF();
            double dblPos = 0d;

            float xdf = 0;
            float ydf = 0;
            float xd = 0;
            float yd = 0;
            int nPlanes = -1;

            for (i = 0; i < 4; ++i)
            {
                if (bDrawPL[i])
                {
                    // A vertical segment (equal x) uses angle PI, which sends the ray along -X.
                    // Otherwise atan(slope) + PI/2 is the normal direction. Example: a horizontal
                    // segment has slope 0, so the angle is PI/2 and the ray runs straight along
                    // +Y.
                    if (PlaneCoords[i, 1] == PlaneCoords[i, 0])
                        dblAng = Math.PI;
                    else
                        dblAng = Math.Atan((PlaneCoords[i, 3] - PlaneCoords[i, 2]) / (PlaneCoords[i, 1]
                        - PlaneCoords[i, 0])) + Math.PI / 2.0d;
                    pA.X = PlaneCoords[i, 0];
                    pA.Y = PlaneCoords[i, 2];
                    pB.X = PlaneCoords[i, 1];
                    pB.Y = PlaneCoords[i, 3];
                    // With nUnits 1 the point is used as is; otherwise it is scaled by m2Ft to
                    // match the stored plane coordinates.
                    if (nUnits == 1)
                    {
                        pC.X = mX0;
                        pC.Y = mY0;
                    }
                    else
                    {
                        pC.X = mX0 * m2Ft;
                        pC.Y = mY0 * m2Ft;
                    }

                    // The second ray point is 100 units along the normal. LineSLineS returns the
                    // crossing as a fraction dblPos along A-B.
                    pD.X = (float)(pC.X + 100.0d * Math.Cos(dblAng));
                    pD.Y = (float)(pC.Y + 100.0d * Math.Sin(dblAng));

                    LineSLineS(pA, pB, pC, pD, out dblPos);
                    // Only a fraction strictly between 0 and 1 lies inside the segment. The offset
                    // (xdf, ydf) runs from the crossing to the point, so adding it to the plane
                    // moves the plane onto the point.
                    if ((dblPos > 0) && (dblPos < 1))
                    {
                        pI.X = (float)(pA.X + dblPos * (pB.X - pA.X));
                        pI.Y = (float)(pA.Y + dblPos * (pB.Y - pA.Y));
                        xdf = pC.X - pI.X;
                        ydf = pC.Y - pI.Y;
                        float ll = (float)Math.Sqrt(xdf * xdf + ydf * ydf);
                        // fMin == 0 stands for "nothing found yet", so the first hit is always
                        // taken and later hits replace it only when they are closer.
                        if (fMin == 0)
                        {
                            fMin = ll; nPlanes = i;
                            xd = xdf; yd = ydf;
                        }
                        else if (fMin > ll)
                        {
                            fMin = ll; nPlanes = i;
                            xd = xdf; yd = ydf;
                        }
                    }
                }
            }
            // Fallback when the cast line crosses no plane: every end point of every shown plane
            // (of every slot when none is shown) is tested. The nearest one decides the plane and the offset.
            if (nPlanes == -1)
            {
                fMin = 0;
                for (i = 0; i < 4; ++i)
                {
                    // Hidden slots are skipped whenever at least one plane is shown. With no plane
                    // shown, all four slots are tested.
                    if (!bDrawPL[i] && Array.IndexOf(bDrawPL, true) >= 0) continue;
                    if (nUnits == 1)
                    {
                        xdf = mX0 - PlaneCoords[i, 0];
                        ydf = mY0 - PlaneCoords[i, 2];
                    }
                    else
                    {
                        xdf = mX0 * m2Ft - PlaneCoords[i, 0];
                        ydf = mY0 * m2Ft - PlaneCoords[i, 2];
                    }
                    float ll = (float)Math.Sqrt(xdf * xdf + ydf * ydf);
                    if (fMin == 0)
                    {
                        fMin = ll; nPlanes = i;
                        xd = xdf; yd = ydf;
                    }
                    else if (fMin > ll)
                    {
                        fMin = ll; nPlanes = i;
                        xd = xdf; yd = ydf;
                    }

                    if (nUnits == 1)
                    {
                        xdf = mX0 - PlaneCoords[i, 1];
                        ydf = mY0 - PlaneCoords[i, 3];
                    }
                    else
                    {
                        xdf = mX0 * m2Ft - PlaneCoords[i, 1];
                        ydf = mY0 * m2Ft - PlaneCoords[i, 3];
                    }
                    ll = (float)Math.Sqrt(xdf * xdf + ydf * ydf);
                    if (fMin == 0)
                    {
                        fMin = ll; nPlanes = i;
                        xd = xdf; yd = ydf;
                    }
                    else if (fMin > ll)
                    {
                        fMin = ll; nPlanes = i;
                        xd = xdf; yd = ydf;
                    }
                }
            }

            // Only the first hidden slot is filled, and the method returns after it. With all four
            // slots shown, nothing is added.
            for (i = 0; i < 4; ++i)
            {
                if (!bDrawPL[i])
                {
                    PlaneCoords[i, 0] = PlaneCoords[nPlanes, 0] + xd;
                    PlaneCoords[i, 1] = PlaneCoords[nPlanes, 1] + xd;
                    PlaneCoords[i, 2] = PlaneCoords[nPlanes, 2] + yd;
                    PlaneCoords[i, 3] = PlaneCoords[nPlanes, 3] + yd;
                    int arInd;
                    float fCoord0;
                    for (arInd = 0; arInd < 4; ++arInd)
                    {
                        if (nUnits == 1)
                            fCoord0 = PlaneCoords[i, arInd];
                        else
                            fCoord0 = PlaneCoords[i, arInd] / m2Ft;
                        // Whole numbers are shown without a format string; others use Form01.
                        // Example: 12.0 shows "12".
                        if ((int)fCoord0 == fCoord0) tbPlArr[i, arInd].Text = fCoord0.ToString();
                        else tbPlArr[i, arInd].Text = fCoord0.ToString(Form01);
                    }
                    // The centre is the midpoint of the end points: (xA - xB)/2 + xB equals (xA +
                    // xB)/2.
                    CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2.0f + PlaneCoords[i, 1];
                    CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2.0f + PlaneCoords[i, 3];

                    AcousticRestart();
                    return;
                }//if (!bDrawPL[i]) 
            }//for (i = 0;...
        }//private void addPlaneToolStripMenuItem_Click(Object sender, EventArgs e)


        /// <summary>
        /// Copies the selected plane into the first hidden slot, moved sideways by RW/64 along the
        /// direction atan(slope) - PI/2. Example: RW 64 on a horizontal plane gives angle -PI/2, so
        /// the copy sits one unit lower in y. A vertical plane uses angle 0 and shifts one unit
        /// along +X.
        /// </summary>
        private void addPlaneToolStripMenuItem1_Click(Object sender, EventArgs e)
        {
            int i, k;
            double dblAng;

            float xd = 0;
            float yd = 0;
            if (PlaneCoords[nSelPlane, 1] == PlaneCoords[nSelPlane, 0])
            {
                dblAng = 0;
            }
            else
            {
                dblAng = Math.Atan((PlaneCoords[nSelPlane, 3] - PlaneCoords[nSelPlane, 2]) / (PlaneCoords[nSelPlane, 1]
                        - PlaneCoords[nSelPlane, 0])) - Math.PI / 2.0d;
            }

            float tt = RW / 64.0f;
            xd = (float)(tt * Math.Cos(dblAng));
            yd = (float)(tt * Math.Sin(dblAng));
            // nUnits 2 scales the offset by m2Ft, the same factor used when typed coordinates are
            // stored for that unit setting.
            if (nUnits == 2)
            {
                xd *= m2Ft;
                yd *= m2Ft;
            }

            for (i = 0; i < 4; ++i)
            {
                if (!bDrawPL[i])
                {

                    PlaneCoords[i, 0] = PlaneCoords[nSelPlane, 0] + xd;
                    PlaneCoords[i, 1] = PlaneCoords[nSelPlane, 1] + xd;
                    PlaneCoords[i, 2] = PlaneCoords[nSelPlane, 2] + yd;
                    PlaneCoords[i, 3] = PlaneCoords[nSelPlane, 3] + yd;
                    int arInd;
                    float fCoord0;
                    for (arInd = 0; arInd < 4; ++arInd)
                    {
                        if (nUnits == 1) fCoord0 = PlaneCoords[i, arInd];
                        else fCoord0 = PlaneCoords[i, arInd] / m2Ft;
                        if ((int)fCoord0 == fCoord0) tbPlArr[i, arInd].Text = fCoord0.ToString();
                        else tbPlArr[i, arInd].Text = fCoord0.ToString(Form01);
                    }
                    CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2.0f + PlaneCoords[i, 1];
                    CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2.0f + PlaneCoords[i, 3];

                    AcousticRestart();
                    break;
                }//if (!bDrawPL[i])
            }//for (i = 0;...
            DataChanged();
        }//private void addPlaneToolStripMenuItem1_Click(Object sender, EventArgs e)

        /// <summary>
        /// Deletes the selected plane. First it drops every response point tied to that plane. It
        /// then counts the shown planes, and if the deleted one is not last, it moves later rows up
        /// one slot. The shift assumes shown planes fill slots 0 to nPlane-1 without gaps.
        /// </summary>
        private void deletePlaneToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            int i, j;
            int nPlane = 0;
            DataChanged();
            for (i = 0; i < 6; ++i)
            {
                if ((bFR[i]) && (nNumPlane[i] == nSelPlane))
                {
                    bFR[i] = false;
                    panFRtxt.Refresh();
                }
            }
            for (i = 0; i < 4; ++i) if (bDrawPL[i]) ++nPlane;
            if (nSelPlane < (nPlane - 1))
            {// --- shift planes up

                // Example: with three planes and plane 0 deleted, rows 1 and 2 move to 0 and 1,
                // and slot 2 is zeroed and hidden. Response points on the moved rows get their
                // plane index lowered by one so they stay on the same plane.
                for (j = nSelPlane; j < (nPlane - 1); ++j)
                {
                    for (i = 0; i < 4; ++i)
                    {
                        PlaneCoords[j, i] = PlaneCoords[j + 1, i];
                        tbPlArr[j, i].Text = tbPlArr[j + 1, i].Text;
                    }
                    for (i = 0; i < 6; ++i) if ((bFR[i]) && (nNumPlane[i] == j + 1)) nNumPlane[i] = j;
                }
                j = nPlane - 1;
                for (i = 0; i < 4; ++i)
                {
                    PlaneCoords[j, i] = 0.0f;
                    tbPlArr[j, i].Text = "0";
                }
                bDrawPL[j] = false;
            }//if (nSelPlane < (nPlane - 1))
            else
            {
                bDrawPL[nSelPlane] = false;
                for (i = 0; i < 4; ++i)
                {
                    PlaneCoords[nSelPlane, i] = 0.0f;
                    tbPlArr[nSelPlane, i].Text = "0";
                }
            }
            // Cached results for the current mode are marked stale before recalculation. The
            // colour-map mode restarts its own calculation with nCalcNum 2 instead of calling
            // AcousticRestart.
            if (rbISO.Checked)
            {
                for (i = 0; i < 4; ++i) bIsoDataGood[i] = false;
                AcousticRestart();
            }
            else if (rbSPL1.Checked)
            {
                for (i = 0; i < 4; ++i) bSPLDataGood[i] = false;
                AcousticRestart();
            }
            else if (rbColMap.Checked)
            {
                restartWorker = true;
                nCalcNum = 2;
                ColMapCalc(false);
            }
            else panelText.Refresh();
        }//private void deletePlaneToolStripMenuItem_Click(Object sender, EventArgs e)


        /// <summary>
        /// Parses the cable weight, rounds it and rejects negative results. The value is stored
        /// before the sign check, so a rejected entry stays in CableWeight until the next valid
        /// edit.
        /// </summary>
        private void tbCableWeight_Leave(object sender, EventArgs e)
        {
            float f;
            try
            { f = float.Parse(tbCableWeight.Text); }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbCableWeight.Focus();
                tbCableWeight.SelectAll();
                return;
            }
            // The weight is rounded half-up to a whole number and kept in pounds. Example: 12.5 gives
            // 13. The cast truncates toward zero, so -1.2 gives 0 and is accepted.
            CableWeight = (int)(f + 0.5f) * (nUnits == 1 ? 1.0f : 2.2046f);
            // Example: an input of -2 gives (int)(-1.5) = -1, which is rejected here.
            if (CableWeight < 0)
            {
                MessageBox.Show("Wrong input data. Cable Weight can not be negative.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbCableWeight.Focus();
                tbCableWeight.SelectAll();
                return;
            }
            DataChanged();
            Recalculate();
            panelTextA.Refresh();
        }//private void tbCableWeight_Leave(object sender, EventArgs e)


        private void tbCableWeight_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbCableWeight_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }


        /// <summary>
        /// Sets the working frequency to this combo box's index. Unchecked senders and an unchanged
        /// index return early, so a radio switch that keeps the same frequency does not restart the
        /// calculation.
        /// </summary>
        private void rbFreq1_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            if (!rbFreq1.Checked) return;
            if (iFr0 == cbFreq1.SelectedIndex) return;
            iFr0 = cbFreq1.SelectedIndex;
            // All three GL isobar caches are cleared so that StartCalc rebuilds them for the new
            // frequency.
            for (int i = 0; i < 3; ++i)
                bCalcIsoGL[i] = false;
            StartCalc(true); DataChanged();
        }


        private void rbFreq2_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            if (!rbFreq2.Checked) return;
            if (iFr0 == cbFreq2.SelectedIndex) return;
            for (int i = 0; i < 3; ++i)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq2.SelectedIndex;
            StartCalc(true); DataChanged();
        }

        private void rbFreq3_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            if (!rbFreq3.Checked) return;
            if (iFr0 == cbFreq3.SelectedIndex) return;
            for (int i = 0; i < 3; ++i)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq3.SelectedIndex;
            StartCalc(true); DataChanged();
        }

        private void rbFreq4_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc) return;
            if (!rbFreq4.Checked) return;
            if (iFr0 == cbFreq4.SelectedIndex) return;
            for (int i = 0; i < 3; ++i)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq4.SelectedIndex;
            StartCalc(true); DataChanged();
        }

        /// <summary>
        /// This picture box and pictureBox2 both only set bPass.
        /// </summary>
        private void pbLogo1a_Click(object sender, EventArgs e)
        {
            bPass = true;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            bPass = true;
        }

        /// <summary>
        /// The label text follows rbDSPSPL: the signal-processed response when it is checked, and
        /// the maximum SPL for rated power otherwise.
        /// </summary>
        private void rbMaxSPL_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDSPSPL.Checked) lblFR.Text = "Frequency Response with DRADETIA V4 signal processing";
            else lblFR.Text = "Maximum SPL for rated power at each frequency";
            DataChanged();
            AcousticRestart();
        }

        /// <summary>
        /// Sets the clipboard flag and repaints panelText at once, so paint code that checks
        /// bClipboard sees it on this pass.
        /// </summary>
        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bClipboard = true;
            panelText.Refresh();
        }

        /// <summary>
        /// Switches the plane fields between raw coordinates and distance and angle from the sight
        /// point, then shows the plane labels only in coordinate mode.
        /// </summary>
        private void rbCoords_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged();
            SetCoords();
            panelText.Refresh();
            if (rbCoords.Checked)
            {
                lblPl1.Visible = true;
                lblPl2.Visible = true;
                lblPl3.Visible = true;
                lblPl4.Visible = true;
            }
            else
            {
                lblPl1.Visible = false;
                lblPl2.Visible = false;
                lblPl3.Visible = false;
                lblPl4.Visible = false;
            }


        }

        /// <summary>
        /// In coordinate mode the sight-point fields are disabled, and each plane value is shown in
        /// display units: raw for nUnits 1, otherwise divided by m2Ft. Exact zeros show "0". In the
        /// other mode the distance and angle text comes from SLockRecalc.
        /// </summary>
        private void SetCoords()
        {
            if (rbCoords.Checked)
            {
                tbSLockX.Enabled = false;
                tbSLockY.Enabled = false;
                lblSLock.Enabled = false;
                lblSLockMes.Enabled = false;
                lblFrontX.Text = "Horiz.(X)";
                lblFrontY.Text = "Vert.(Y)";
                lblRearX.Text = "Horiz.(X)";
                lblRearY.Text = "Vert.(Y)";
                for (int j = 0; j < 4; ++j)
                    for (int i = 0; i < 4; ++i)
                    {
                        if (PlaneCoords[j, i] == 0) tbPlArr[j, i].Text = "0";
                        else
                        {
                            float fPl;
                            if (nUnits == 1)
                            {
                                fPl = PlaneCoords[j, i];
                            }
                            else
                            {
                                fPl = PlaneCoords[j, i] / m2Ft;
                            }
                            if ((int)fPl == fPl) tbPlArr[j, i].Text = fPl.ToString();
                            else tbPlArr[j, i].Text = fPl.ToString(Form01);
                        }
                    }
            }
            else
            {
                tbSLockX.Enabled = true;
                tbSLockY.Enabled = true;
                lblSLock.Enabled = true;
                lblSLockMes.Enabled = true;
                if (nUnits == 1)
                {
                    lblFrontX.Text = "Dist.(ft)";
                    lblRearX.Text = "Dist.(ft)";
                }
                else
                {
                    lblFrontX.Text = "Dist.(m)";
                    lblRearX.Text = "Dist.(m)";
                }
                lblFrontY.Text = "Angle(°)";
                lblRearY.Text = "Angle(°)";
                SLockRecalc();
            }
        }

        /// <summary>
        /// For each shown plane, writes the distance to end points A and B into columns 0 and 1 and
        /// their angles in degrees into columns 2 and 3, all measured from (SLockX, SLockY). Only
        /// the text boxes change; PlaneCoords keeps its coordinates.
        /// </summary>
        private void SLockRecalc()
        {
            for (int j = 0; j < 4; ++j)
            {
                if (bDrawPL[j])
                {
                    float fPl;
                    if (nUnits == 1) fPl = Distance(SLockX, SLockY, PlaneCoords[j, 0], PlaneCoords[j, 2]);
                    else fPl = Distance(SLockX, SLockY, PlaneCoords[j, 0], PlaneCoords[j, 2]) / m2Ft;
                    if ((int)fPl == fPl) tbPlArr[j, 0].Text = fPl.ToString();
                    else tbPlArr[j, 0].Text = fPl.ToString(Form01);

                    if (nUnits == 1) fPl = Distance(SLockX, SLockY, PlaneCoords[j, 1], PlaneCoords[j, 3]);
                    else fPl = Distance(SLockX, SLockY, PlaneCoords[j, 1], PlaneCoords[j, 3]) / m2Ft;
                    if ((int)fPl == fPl) tbPlArr[j, 1].Text = fPl.ToString();
                    else tbPlArr[j, 1].Text = fPl.ToString(Form01);

                    // Atan2 gives the angle from the sight point to the end point, and dividing by
                    // DegRad turns it into degrees. Example: sight point (0,0) and end point
                    // (10,10) give 45, shown as "45".
                    fPl = (float)Math.Atan2(PlaneCoords[j, 2] - SLockY, PlaneCoords[j, 0] - SLockX) / DegRad;
                    if ((int)fPl == fPl) tbPlArr[j, 2].Text = fPl.ToString();
                    else tbPlArr[j, 2].Text = fPl.ToString(Form01);

                    fPl = (float)Math.Atan2(PlaneCoords[j, 3] - SLockY, PlaneCoords[j, 1] - SLockX) / DegRad;
                    if ((int)fPl == fPl) tbPlArr[j, 3].Text = fPl.ToString();
                    else tbPlArr[j, 3].Text = fPl.ToString(Form01);
                }
            }
        }

        private void tbSLockX_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbSLockX_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores a new sight-point X, converted to stored units with m2Ft when nUnits is 2. An
        /// unchanged value returns early, so leaving the box without an edit does not restart the
        /// acoustic calculation.
        /// </summary>
        private void tbSLockX_Leave(object sender, EventArgs e)
        {
            float fCoord;
            try
            { fCoord = float.Parse(tbSLockX.Text); }
            catch (Exception)
            {
                MessageBox.Show("Wrong value for sight location");
                tbSLockX.Focus();
                tbSLockX.SelectAll();
                return;
            }
            if (nUnits == 2)
                fCoord *= m2Ft;

            if (SLockX == fCoord) return;

            SLockX = fCoord;
            // The display is rebuilt before the sizing and acoustic steps because every distance
            // and angle shown depends on the sight point.
            SLockRecalc();
            CalcAutoSize();
            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();

        }//private void tbSLockX_Leave(object sender, EventArgs e)

        private void tbSLockY_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbSLockY_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same sequence as the X handler, for the sight-point Y.
        /// </summary>
        private void tbSLockY_Leave(object sender, EventArgs e)
        {
            float fCoord;
            try
            { fCoord = float.Parse(tbSLockY.Text); }
            catch (Exception)
            {
                MessageBox.Show("Wrong value for sight location");
                tbSLockY.Focus();
                tbSLockY.SelectAll();
                return;
            }
            if (nUnits == 2)
                fCoord *= m2Ft;

            if (SLockY == fCoord) return;

            SLockY = fCoord;

            SLockRecalc();

            CalcAutoSize();
            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }//private void tbSLockY_Leave(object sender, EventArgs e)
        #region Mouse Enter/Leave Events Handlers

        /// <summary>
        /// Records which combo box in cbBoxArrA holds focus as the mouse reaches the button,
        /// because a click moves focus to the button. Index 0 is never matched, and -1 means no
        /// match.
        /// </summary>
        private void btnSetAllM_MouseEnter(object sender, EventArgs e)
        {
            nFocusedCB = -1;

            if (this.ActiveControl is ComboBox)
            {
                for (int i = 1; i < nBoxNum; ++i)
                {
                    if ((ComboBox)this.ActiveControl == cbBoxArrA[i])
                    {
                        nFocusedCB = i;
                        return;
                    }
                }
            }
        }//private void btnSetAllM_MouseEnter(object sender, EventArgs e)


        /// <summary>
        /// Same as the handler above, checked against cbBoxArr.
        /// </summary>
        private void btnSetAll_MouseEnter(object sender, EventArgs e)
        {
            nFocusedCB = -1;

            if (this.ActiveControl is ComboBox)
            {
                for (int i = 1; i < nBoxNum; ++i)
                {
                    if ((ComboBox)this.ActiveControl == cbBoxArr[i])
                    {
                        nFocusedCB = i;
                        return;
                    }
                }
            }
        }
        #endregion Mouse Enter/Leave Events Handlers

        /// <summary>
        /// Sets the response-copy flag and repaints panFR at once.
        /// </summary>
        private void copyToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bClipboardFR = true;
            panFR.Refresh();
        }

        private void copyToClipboardToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bClipboard = true;
            panelPlotA.Refresh();
        }

        /// <summary>
        /// Fills the About box. If activated is not the string "True", the days left until
        /// dtActivate are shown; TimeSpan.Days keeps only whole days, so 2.5 days left shows 2, and
        /// a past date shows 0.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AB = new AboutBox();
            AB.DataTxt = lblRev2.Text;
            int days = 0;
            if (activated != "True")
            {
                DateTime today = DateTime.Now;
                if (dtActivate > today)
                {
                    TimeSpan dd = dtActivate - today;
                    days = dd.Days;
                }
                AB.bActivate = false;
            }
            else AB.bActivate = true;
            AB.Days = days;
            AB.ActKey = activation_key;
            AB.ShowDialog();
        }
    }//public partial class LAC : Form
}//namespace ELRITRA
