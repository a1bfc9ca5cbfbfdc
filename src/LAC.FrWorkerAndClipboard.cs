/*
 * Handles pointer feedback on the suspension plot, the background frequency-response calculation,
 * change tracking, the owner-drawn frame list, the clipboard and print menu items, and start-up
 * licensing and update checks. A response run goes from StartFRcalc to bgWorkerFR_DoWork, which
 * sends room, array and seat positions to the native library and collects levels into LevFR.
 * bgWorkerFR_RunWorkerCompleted then restarts a cancelled run or repaints the response text panel.
 * LAC_Shown reads or creates the settings file and, depending on its flags, offers a download,
 * asks for registration or checks for updates, then reports a newer running build to the server
 * through sql. CheckUpdates and Dlg_DL_OK rewrite the next check date whenever they finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// Shows in tbMess the coordinates of a known point under the cursor. Points are tried in a
        /// fixed order, and the first group with a match decides the label: box corners, then the
        /// CG axis, then frame corners, rigging holes, rig axis points and finally frame centres of
        /// gravity.
        /// </summary>
        private void panelPlotA_MouseMove(object sender, MouseEventArgs e)
        {
            // Converts pixels to plot units and flips Y because screen Y grows downward: with Wgr
            // = Hgr = 50, XminPl = -2 and YmaxPl = 3, a cursor at (150, 100) maps to (1, 1).
            float DLx = e.X / Wgr + XminPl;
            float DLy = YmaxPl - e.Y / Hgr;
            PointF Pt = new PointF(DLx, DLy);
            // The snap radius is five pixels expressed in plot units, which is 0.1 when Wgr is 50;
            // Wgr is used for both axes.
            float d = 5 / Wgr;
            bool b = false;
            float X = 0;
            float Y = 0;
            int i;
            // The loop stops at the first corner in reach, so where boxes overlap, the slot with
            // the lowest index wins.
            for (i = 0; i < nBoxNum; i++)
            {
                if (Distance(new PointF(Xb1[i], Yb1[i]), Pt) < d)
                {
                    X = Xb1[i];
                    Y = Yb1[i];
                    b = true;
                    break;
                }
                if (Distance(new PointF(Xb2[i], Yb2[i]), Pt) < d)
                {
                    X = Xb2[i];
                    Y = Yb2[i];
                    b = true;
                    break;
                }
                if (Distance(new PointF(Xb3[i], Yb3[i]), Pt) < d)
                {
                    X = Xb3[i];
                    Y = Yb3[i];
                    b = true;
                    break;
                }
                if (Distance(new PointF(Xb4[i], Yb4[i]), Pt) < d)
                {
                    X = Xb4[i];
                    Y = Yb4[i];
                    b = true;
                    break;
                }
                // Adapter corners are hit-tested only for slots that carry an adapter.
                if (nAdapter[i] > 0)
                {
                    if (Distance(new PointF(XbAdFr3[i], YbAdFr3[i]), Pt) < d)
                    {
                        X = XbAdFr3[i];
                        Y = YbAdFr3[i];
                        b = true;
                        break;
                    }
                    if (Distance(new PointF(XbAdFr4[i], YbAdFr4[i]), Pt) < d)
                    {
                        X = XbAdFr4[i];
                        Y = YbAdFr4[i];
                        b = true;
                        break;
                    }
                }
            }
            // A box point takes priority; the other groups are searched only when no box corner
            // was in reach.
            if (b)
            {
                tbMess.Text = "X = " + X.ToString(Form02) + ", Y = " + Y.ToString(Form02);
            }
            else
            {
                if (Distance(new PointF(CGXYaxisX1, CGXYaxisY1), Pt) < d)
                {
                    X = CGXYaxisX1;
                    Y = CGXYaxisY1;
                    tbMess.Text = "CGX = " + X.ToString(Form02) + ", CGY = " + Y.ToString(Form02);
                    b = true;
                }
                else
                    if (ClusterType == 1)
                    {
                        // Flown clusters test top-frame corners 1, 2, 5 and 4 when Rigging is
                        // above 1, and bottom-frame corners for Rigging 4, 5, 8 and 9; other
                        // cluster types test the ground frame instead.
                        if (Rigging > 1)
                        {
                            if (Distance(new PointF(TopFrameX1, TopFrameY1), Pt) < d)
                            {
                                X = TopFrameX1;
                                Y = TopFrameY1;
                                b = true;
                            }
                            else
                                if (Distance(new PointF(TopFrameX2, TopFrameY2), Pt) < d)
                                {
                                    X = TopFrameX2;
                                    Y = TopFrameY2;
                                    b = true;
                                }
                                else
                                    if (Distance(new PointF(TopFrameX5, TopFrameY5), Pt) < d)
                                    {
                                        X = TopFrameX5;
                                        Y = TopFrameY5;
                                        b = true;
                                    }
                                    else
                                        if (Distance(new PointF(TopFrameX4, TopFrameY4), Pt) < d)
                                        {
                                            X = TopFrameX4;
                                            Y = TopFrameY4;
                                            b = true;
                                        }
                            if (b)
                            {
                                tbMess.Text = "TFX = " + X.ToString(Form02) + ", TFY = " + Y.ToString(Form02);
                            }
                        }
                        // b is not cleared between the two frame checks, so when both frames have
                        // a point in reach, the bottom frame's values and BF label replace the top
                        // frame's.
                        if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
                        {
                            if (Distance(new PointF(BottomFrameX1, BottomFrameY1), Pt) < d)
                            {
                                X = BottomFrameX1;
                                Y = BottomFrameY1;
                                b = true;
                            }
                            else
                                if (Distance(new PointF(BottomFrameX2, BottomFrameY2), Pt) < d)
                                {
                                    X = BottomFrameX2;
                                    Y = BottomFrameY2;
                                    b = true;
                                }
                                else
                                    if (Distance(new PointF(BottomFrameX5, BottomFrameY5), Pt) < d)
                                    {
                                        X = BottomFrameX5;
                                        Y = BottomFrameY5;
                                        b = true;
                                    }
                                    else
                                        if (Distance(new PointF(BottomFrameX4, BottomFrameY4), Pt) < d)
                                        {
                                            X = BottomFrameX4;
                                            Y = BottomFrameY4;
                                            b = true;
                                        }
                            if (b)
                            {
                                tbMess.Text = "BFX = " + X.ToString(Form02) + ", BFY = " + Y.ToString(Form02);
                            }
                        }
                    }
                    else
                    {
                        if (Distance(new PointF(GroundFrameX1, GroundFrameY1), Pt) < d)
                        {
                            X = GroundFrameX1;
                            Y = GroundFrameY1;
                            b = true;
                        }
                        else
                            if (Distance(new PointF(GroundFrameX2, GroundFrameY2), Pt) < d)
                            {
                                X = GroundFrameX2;
                                Y = GroundFrameY2;
                                b = true;
                            }
                            else
                                if (Distance(new PointF(GroundFrameX3, GroundFrameY3), Pt) < d)
                                {
                                    X = GroundFrameX3;
                                    Y = GroundFrameY3;
                                    b = true;
                                }
                                else
                                    if (Distance(new PointF(GroundFrameX4, GroundFrameY4), Pt) < d)
                                    {
                                        X = GroundFrameX4;
                                        Y = GroundFrameY4;
                                        b = true;
                                    }
                        if (b)
                        {
                            tbMess.Text = "GFX = " + X.ToString(Form02) + ", GFY = " + Y.ToString(Form02);
                        }
                    }
                if (!b)
                {
                    if (Rigging > 1)
                    {

                        // K1 and KP1 top boxes have 9 rigging holes to test, or 3 for Rigging 3, 5
                        // and 9; other models have 11, or 6 for Rigging 3 and 5. THX and THY must
                        // hold at least that many entries.
                        if (Box_model[0] == (int)BoxModels.K1 || Box_model[0] == (int)BoxModels.KP1)
                        {
                            int iMax = 9;
                            if (Rigging == 3 || Rigging == 5 || Rigging == 9) iMax = 3;
                            for (i = 0; i < iMax; i++)
                            {
                                if (Distance(new PointF(THX[i], THY[i]), Pt) < d)
                                {
                                    X = THX[i];
                                    Y = THY[i];
                                    b = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            int iMax = 11;
                            if (Rigging == 3 || Rigging == 5) iMax = 6;
                            for (i = 0; i < iMax; i++)
                            {
                                if (Distance(new PointF(THX[i], THY[i]), Pt) < d)
                                {
                                    X = THX[i];
                                    Y = THY[i];
                                    b = true;
                                    break;
                                }
                            }


                        }
                    }
                    if (b)
                    {
                        tbMess.Text = "THX = " + X.ToString(Form02) + ", THY = " + Y.ToString(Form02);
                    }
                    else
                        if (rbSinglePointYes.Checked)
                        {
                            // With single-point rigging, only that axis point is tested, and only
                            // when Rigging is above 1.
                            if (Rigging > 1)
                                if (Distance(new PointF(SinglePointaxisX1, SinglePointaxisY1), Pt) < d)
                                {
                                    tbMess.Text = "X = " + SinglePointaxisX1.ToString(Form02) + ", Y = " + SinglePointaxisY1.ToString(Form02);
                                    b = true;
                                }
                        }
                        else
                        {
                            // Two-point rigging tests the rear rig axis point for Rigging 4 and 5,
                            // and also for 8 and 9 when the top box is K1 or KP1.
                            if ((Rigging == 4 || Rigging == 5))
                            {
                                if (Distance(new PointF(RearRigPointaxisX1, RearRigPointaxisY1), Pt) < d)
                                {
                                    tbMess.Text = "X = " + RearRigPointaxisX1.ToString(Form02) + ", Y = " + RearRigPointaxisY1.ToString(Form02);
                                    b = true;
                                }
                            }
                            if ((Box_model[0] == (int)BoxModels.K1 || Box_model[0] == (int)BoxModels.KP1))
                            {
                                if (Rigging == 8 || Rigging == 9)
                                {
                                    if (Distance(new PointF(RearRigPointaxisX1, RearRigPointaxisY1), Pt) < d)
                                    {
                                        tbMess.Text = "X = " + RearRigPointaxisX1.ToString(Form02) + ", Y = " + RearRigPointaxisY1.ToString(Form02);
                                        b = true;
                                    }
                                }
                            }
                        }
                }
                if (!b)
                {
                    // For flown clusters the top frame's centre of gravity is tried first, then
                    // the bottom frame's for the same rigging cases as above.
                    if (ClusterType == 1)
                    {
                        if (Distance(new PointF(TopFrameCGX, TopFrameCGY), Pt) < d)
                        {
                            tbMess.Text = "TFCGX = " + TopFrameCGX.ToString(Form02) + ", TFCGY = " + TopFrameCGY.ToString(Form02);
                            b = true;
                        }
                        else
                        {
                            if (Rigging == 4 || Rigging == 5)
                            {
                                if (Distance(new PointF(BottomFrameCGX, BottomFrameCGY), Pt) < d)
                                {
                                    tbMess.Text = "BFCGX = " + BottomFrameCGX.ToString(Form02) + ", BFCGY = " + BottomFrameCGY.ToString(Form02);
                                    b = true;
                                }
                            }
                            if (Box_model[0] == (int)BoxModels.K1 || Box_model[0] == (int)BoxModels.KP1)
                            {
                                if (Rigging == 8 || Rigging == 9)
                                {
                                    if (Distance(new PointF(BottomFrameCGX, BottomFrameCGY), Pt) < d)
                                    {
                                        tbMess.Text = "BFCGX = " + BottomFrameCGX.ToString(Form02) + ", BFCGY = " + BottomFrameCGY.ToString(Form02);
                                        b = true;
                                    }

                                }
                            }
                        }


                    }
                    else
                        if (Distance(new PointF(BottomFrameCGX, BottomFrameCGY), Pt) < d)
                        {
                            // Ground stacks test the BottomFrameCG point but label it GF.
                            tbMess.Text = "GFCGX = " + BottomFrameCGX.ToString(Form02) + ", GFCGY = " + BottomFrameCGY.ToString(Form02);
                            b = true;
                        }
                }
            }
            if (b)
            {
                // Sizes tbMess to its text and places it 5 pixels right of and 20 pixels below the
                // cursor, pulled back inside the panel: on a 400-pixel panel with 120-pixel text
                // and the cursor at X = 300, the box would end at 425, so x becomes 279; past the
                // bottom edge it goes above the cursor.
                SizeF sF = grMess.MeasureString(tbMess.Text, tbMess.Font);
                tbMess.Width = (int)sF.Width;
                int x, y;
                x = e.Location.X + 5;
                y = e.Location.Y + 20;
                if (e.Location.X + 5 + sF.Width > panelPlotA.Width)
                    x = panelPlotA.Width - (int)sF.Width - 1;
                if (e.Location.Y + 20 + tbMess.Height > panelPlotA.Height)
                    y = e.Location.Y - tbMess.Height;
                tbMess.Location = new Point(x, y);
                tbMess.Visible = true;
            }
            else
                tbMess.Visible = false;
        }

        /// <summary>
        /// Edits to the project text count as changes, so the title gets its star.
        /// </summary>
        private void tbProjectA_TextChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void tbProjectM_TextChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        /// <summary>
        /// The frequency selections are read here on the UI thread before DoWork starts. If a run
        /// is already active, it is cancelled and marked for restart, and the completion handler
        /// starts it again with the selections current at that moment, so quick successive changes
        /// end in one run for the latest values.
        /// </summary>
        private void StartFRcalc()
        {
            if (bgWorkerFR.IsBusy)
            {
                restartWorkerFR = true;
                bgWorkerFR.CancelAsync();
                return;
            }
            iFrSub = cbFreqSub.SelectedIndex;
            iFrTop = cbFreqTop.SelectedIndex;
            bgWorkerFR.RunWorkerAsync();
        }
        private void bgWorkerFR_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked at the start and between native calls, so a cancelled run
            // stops at the next step instead of finishing all six positions.
            if (bgWorkerFR.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            int i, k;
            bool bFRexist = false;
            // Nothing is computed unless at least one of the six response positions is enabled in
            // bFR.
            for (i = 0; i < 6; i++)
                if (bFR[i])
                    bFRexist = true;
            float Prms = 0;
            if (bFRexist)
            {
                // The library and room are set up before any position is sent, and the array is
                // placed at the origin, so the seat coordinates below are relative to it.
                DLLInit(true);
                SetRoom();
                fX[0] = 0;
                fX[1] = 0;
                fX[2] = 0;
                fXa[0] = 0;
                fXa[1] = 0;
                fXa[2] = 0;
                SetSpPosition(fX, fXa);
                PmaxFR = 0;
                // Frequency index 0 is passed together with the subwoofer and top selections that
                // StartFRcalc read.
                SetFreqs(0, iFrSub, iFrTop);
                if (bgWorkerFR.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // The max-SPL option runs with DSP setting 0; otherwise the selected nDSP is used.
                if (rbMaxSPL.Checked)
                    SetDSP(0);
                else
                    SetDSP(nDSP);
                for (i = 0; i < 6; i++)
                {
                    if (bgWorkerFR.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (bFR[i])
                    {
                        bFRexist = true;
                        // Lev and Pha are cleared so a position gets no leftover values from the
                        // previous one.
                        for (k = 0; k < 27; k++)
                        {
                            Lev[k] = 0;
                            Pha[k] = 0;
                        }
                        // The seat is the plane point's offset from the array, divided by m2Ft,
                        // with X negated; the array reference is mXb and mYb when bBoxes is set,
                        // otherwise HorDist and VerDist.
                        if (nUnits == 1)
                        {

                            if (bBoxes)
                            {

                                Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0] - mXb) / m2Ft;
                                Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2] - mYb) / m2Ft;
                            }
                            else
                            {
                                Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0] - HorDist) / m2Ft;
                                Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2] - VerDist) / m2Ft;
                            }
                        }
                        else
                        {
                            // In this unit branch mXb and mYb are applied after the division, so
                            // they are taken in the converted unit: -(a)/m2Ft + mXb equals -(a -
                            // mXb*m2Ft)/m2Ft.
                            if (bBoxes)
                            {
                                Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0]) / m2Ft + mXb;
                                Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2]) / m2Ft - mYb;
                            }
                            else
                            {
                                Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0] - HorDist) / m2Ft;
                                Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2] - VerDist) / m2Ft;
                            }
                        }
                        SetSeatPosition(Xs);
                        if (bgWorkerFR.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Fills the 27 band levels for this seat; PmaxFR keeps the highest level
                        // across all enabled positions.
                        GetCompFR(1, Lev, Pha, out Prms);
                        for (k = 0; k < 27; k++)
                        {
                            LevFR[i, k] = Lev[k];
                            if (PmaxFR < Lev[k])
                                PmaxFR = Lev[k];
                        }
                    }
                }
                // If every level was zero, the scale limits are left unchanged and PminFR is not
                // set.
                if (PmaxFR == 0)
                    return;
                // Rounds the peak up to a multiple of 5 with at least one unit of headroom and
                // shows a 40-unit range: 97.3 gives 100, so the range is 60 to 100; 99.5 also
                // gives 100, but that is less than 1 above it, so the top becomes 105 and the
                // range 65 to 105.
                float PM = (int)(PmaxFR / 5) + 1;
                PM = PM * 5;
                if (PM - PmaxFR < 1)
                    PmaxFR = PM + 5f;
                else
                    PmaxFR = PM;
                PminFR = PmaxFR - 40;
            }
            if (bgWorkerFR.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }
        private void bgWorkerFR_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// An exception thrown in DoWork arrives here as e.Error. It is shown, then appended to
        /// Error.log in the start-up folder with a timestamp, type, message, stack, source and
        /// method; a failure to write the log is ignored.
        /// </summary>
        private void bgWorkerFR_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("BGW FR ERROR: " + e.Error.Message);
                StreamWriter writer;
                string Path = Application.StartupPath + "\\Error.log";
                string ssError;
                ssError = "BGW ERROR\nException Name: " + e.Error.GetType().Name + "\nMessage: " + e.Error.Message + "\nCall Stack: " + e.Error.StackTrace + "\nSource: ";
                if (e.Error.Source == null)
                    ssError += "null\n";
                else
                    ssError += e.Error.Source + "\n";
                ssError += "Method: ";
                if (e.Error.TargetSite == null)
                    ssError += "null\n";
                else
                    ssError += e.Error.TargetSite.Name + "\n";
                try
                {
                    writer = new StreamWriter(Path, true);
                    DateTime SendTime = System.DateTime.Now;
                    writer.WriteLine(SendTime.ToString());
                    writer.WriteLine(ssError);
                    writer.Close();
                }
                catch (Exception)
                {
                }
            }
            else
                if (e.Cancelled && restartWorkerFR)
                {
                    // A run cancelled for a restart starts again with the current frequency
                    // selections. A cancel without the flag does nothing, and only a completed run
                    // repaints the response text panel.
                    restartWorkerFR = false;
                    iFrSub = cbFreqSub.SelectedIndex;
                    iFrTop = cbFreqTop.SelectedIndex;
                    bgWorkerFR.RunWorkerAsync();
                }
                else
                    if (!e.Cancelled)
                    {
                        panFRtxt.Refresh();
                    }
        }

        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            PrintPrev();
        }

        /// <summary>
        /// PrintOutReload runs first so the preview shows current data; the document name adds the
        /// project path when one is set, and any exception is shown in a message box.
        /// </summary>
        private void PrintPrev()
        {
            PrintOutReload();
            try
            {
                prevDlg.Document = prnDoc;
                if (FileName.Length == 0)
                    prevDlg.Document.DocumentName = "DRADETIA Line Array Calculator";
                else
                    prevDlg.Document.DocumentName = "DRADETIA Line Array Calculator - " + FileName;
                prevDlg.WindowState = FormWindowState.Maximized;
                prevDlg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintPrev();
        }

        /// <summary>
        /// Outside SetData this recomputes the validity flag from the error flags and raises
        /// DataReset for listeners; the single call that follows SetData only clears bSetData. It
        /// then marks the project changed and adds a star to the title the first time only, so
        /// repeated changes do not stack stars.
        /// </summary>
        private void DataChanged()
        {
            if (!bSetData)
            {
                if (bBoxError || bErr86 || ErrMessage.Length > 0)
                    bIsArrayConfigValid = false;
                else
                    bIsArrayConfigValid = true;
                if (DataReset != null)
                    DataReset(this, new EventArgs());

            }
            else
                bSetData = false;
            if (bFileChange)
                return;
            bFileChange = true;
            Text = Text + "*";
        }

        /// <summary>
        /// Draws the frame list by hand, greying entries that the current box model cannot use.
        /// Flown arrays are judged by the top box: K1 greys the 2-, 3- and 4-frame and L1 entries,
        /// and KP1 greys only the 3-frame entry. Other layouts are judged by the bottom box, where
        /// K1 greys the ground-zero entry.
        /// </summary>
        private void cbFrame_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 means there is no item to draw.
            if (e.Index == -1)
                return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            SolidBrush BrBlk = new SolidBrush(e.ForeColor);
            if (ClusterType == 1)
                if (Box_model[0] == (int)BoxModels.K1)
                {

                    if (e.Index == (int)FrameLayout.H2Frames || e.Index == (int)FrameLayout.H3Frames || e.Index == (int)FrameLayout.H4Frames || e.Index == (int)FrameLayout.L1Frame)
                        e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, Brushes.LightGray, e.Bounds, StringFormat.GenericDefault);
                    else
                        e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, BrBlk, e.Bounds, StringFormat.GenericDefault);

                }
                else
                    if (Box_model[0] == (int)BoxModels.KP1)
                    {

                        if (e.Index == (int)FrameLayout.H3Frames)
                            e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, Brushes.LightGray, e.Bounds, StringFormat.GenericDefault);
                        else
                            e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, BrBlk, e.Bounds, StringFormat.GenericDefault);

                    }
                    else
                        e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, BrBlk, e.Bounds, StringFormat.GenericDefault);
            else
            {
                if (Box_model[nBoxNum - 1] == (int)BoxModels.K1)
                {
                    if (e.Index == (int)FrameLayout.GroundZero)
                        e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, Brushes.LightGray, e.Bounds, StringFormat.GenericDefault);
                    else
                        e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, BrBlk, e.Bounds, StringFormat.GenericDefault);
                }
                else
                    e.Graphics.DrawString((string)cbFrame.Items[e.Index], cbFrame.Font, BrBlk, e.Bounds, StringFormat.GenericDefault);
            }
        }

        /// <summary>
        /// Sets the copy flag and repaints panelText; the suspension item uses the same flag with
        /// panelPlotA, and the response item uses its own flag with panFR.
        /// </summary>
        private void copyAcoustMapToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bClipboard = true;
            panelText.Refresh();
        }

        private void copyFrRespToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bClipboardFR = true;
            panFR.Refresh();
        }

        private void copySuspToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bClipboard = true;
            panelPlotA.Refresh();
        }

        private void tbSA2_Enter(object sender, EventArgs e)
        {
            // Tag holds the slot index as a boxed int; a Tag of any other type makes the cast
            // throw.
            int i = (int)((TextBox)sender).Tag;
            tbSA_Arr[i].SelectAll();
        }

        private void tbSA2A_Enter(object sender, EventArgs e)
        {
            int i = (int)((TextBox)sender).Tag;
            tbSA_ArrA[i].SelectAll();
        }

        private void tbBoxAttEd_Enter(object sender, EventArgs e)
        {
            int i = (int)((TextBox)sender).Tag;
            tbBoxAttEdArr[i].SelectAll();
        }

        private void cbLockSp_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cbLockPlanes_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        /// <summary>
        /// Selecting all the text on entry lets a typed value replace the old one.
        /// </summary>
        private void tbBoxNumA_Enter(object sender, EventArgs e)
        {
            tbBoxNumA.SelectAll();
        }

        private void tbTemp_Enter(object sender, EventArgs e)
        {
            tbTemp.SelectAll();
        }

        private void tbHumid_Enter(object sender, EventArgs e)
        {
            tbHumid.SelectAll();
        }

        private void tbSA1A_Enter(object sender, EventArgs e)
        {
            tbSA1A.SelectAll();
        }

        private void tbHorDist_Enter(object sender, EventArgs e)
        {
            tbHorDist.SelectAll();
        }

        private void tbVerDist_Enter(object sender, EventArgs e)
        {
            tbVerDist.SelectAll();
        }

        private void tbHorDistBot_Enter(object sender, EventArgs e)
        {
            tbHorDistBot.SelectAll();
        }

        private void tbVerDistBot_Enter(object sender, EventArgs e)
        {
            tbVerDistBot.SelectAll();
        }

        private void tbSLockX_Enter(object sender, EventArgs e)
        {
            tbSLockX.SelectAll();
        }

        private void tbSLockY_Enter(object sender, EventArgs e)
        {
            tbSLockY.SelectAll();
        }

        /// <summary>
        /// Several distance boxes share this handler, so it works on the sender and not on a named
        /// box.
        /// </summary>
        private void tbDist_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void tbBoxNum_Enter(object sender, EventArgs e)
        {
            tbBoxNum.SelectAll();
        }

        private void tbSA1_Enter(object sender, EventArgs e)
        {
            tbSA1.SelectAll();
        }

        private void tbCableWeight_Enter(object sender, EventArgs e)
        {
            tbCableWeight.SelectAll();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once the form is first shown; the settings file sits under the common application
        /// data folder, and the folder is created if it is missing.
        /// </summary>
        private void LAC_Shown(object sender, EventArgs e)
        {
            ConfigPathDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII";
            Directory.CreateDirectory(ConfigPathDir);
            ConfigPathName = ConfigPathDir + DbtFileName;
            dtActivate = new DateTime();
            // An existing settings file is read and its two dates parsed; otherwise defaults for a
            // fresh, unactivated install are written out at once.
            if (File.Exists(ConfigPathName))
            {
                ReadData();
                dtActivate = DateTime.Parse(activate_by_date);
                dtUpdateCheck = DateTime.Parse(check_for_updates);
            }
            else
            {
                new_install = "True";
                activated = "False";
                activation_key = "0000-0000-0000-0000";
                version = "0.9.0.1";
                activate_by_date = "1/1/2010";
                check_for_updates = "1/1/2010";
                downloaded_new_version = "False";
                useSQL = "False";
                WriteData();
            }
            // The SQL setting switches the server connection in sql and bAlterConn on or off
            // together.
            if (useSQL == "True")
            {
                sql.bServ = true;
                bAlterConn = true;
            }
            else
            {
                sql.bServ = false;
                bAlterConn = false;
            }
            DateTime dtCurr = DateTime.Now;
            verCurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            Version verConfigVer = null;
            // A version string that cannot be parsed is treated as 0.9.0.0.
            try { verConfigVer = new Version(version); }
            catch (Exception) { verConfigVer = new Version("0.9.0.0"); }
            // After a download was recorded, a running build newer than the stored version means
            // it was installed: the flag is cleared and the next update check is set interval7
            // ahead, because the following assignment overwrites the interval15 date.
            if (downloaded_new_version == "True")
            {
                if (verCurrentVersion > verConfigVer)
                {
                    if (activated != null)
                        if (activated == "False")
                            dtUpdateCheck = dtCurr.Add(interval15);
                    downloaded_new_version = "False";
                    dtUpdateCheck = dtCurr.Add(interval7);
                    check_for_updates = dtUpdateCheck.ToString("d");
                    WriteData();
                }
                else
                {
                    // Otherwise the download is offered again: accepting opens sql.filePath in
                    // Explorer and ends the application, and choosing "do not show" clears the
                    // flag.
                    DlgDownload DlgDwnld = new DlgDownload();
                    DlgDwnld.Owner = this;
                    DlgDwnld.bDownLoad = true;
                    DlgDwnld.sql = sql;
                    DlgDwnld.DL_OK += new EventHandler(Dlg_DL_OK);
                    if (DlgDwnld.ShowDialog() == DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start("explorer", "\"" + sql.filePath + "\"");
                        bFileChange = false;
                        Application.Exit();
                        return;
                    }
                    DlgDwnld.DL_OK -= new EventHandler(Dlg_DL_OK);
                    if (DlgDwnld.bDoNotShow)
                    {
                         downloaded_new_version = "False";
                         WriteData();
                    }


                }
            }
      
            // An unactivated install gets its activation and check dates set on first run, or read
            // back later, and then sees the registration dialog. Remind returns early and skips
            // the version report below; activation stores the key from sql and runs a silent
            // update check; any other result closes the form.
            if (activated != null)
                // if not activated, have user enter registration details and activation key
                if (activated == "False")
                {
                    this.Update();
                    if (new_install != null)
                        if (new_install == "True")
                        {
                            // initialize ALL key data
                            dtActivate = dtCurr.Add(interval15);
                            dtUpdateCheck = dtCurr.Add(interval7);
                            activate_by_date = dtActivate.ToString("d");
                            check_for_updates = dtUpdateCheck.ToString("d");
                            new_install = "False";
                            version = verCurrentVersion.ToString();
                            WriteData();
                        }
                        else
                        {
                            dtActivate = DateTime.Parse(activate_by_date);
                            dtUpdateCheck = DateTime.Parse(check_for_updates);
                        }
                    Registr DlgReg = new Registr();
                    DlgReg.Owner = this;
                    DlgReg.activate = dtActivate;
                    DlgReg.ActVersion = version;
                    DlgReg.SetSql(sql);
                    if (DlgReg.ShowDialog() != DialogResult.Cancel)
                    {
                        if (DlgReg.bRemind)
                        {
                            return;
                        }
                        else
                            if (DlgReg.bActivation)
                            {
                                activated = "True";
                                activation_key = sql.strActivationKey;
                                WriteData();
                                if (!CheckUpdates(false))
                                    return;
                            }
                            else
                            {
                                bFileChange = false;
                                Close();
                                return;
                            }
                    }
                    else
                    {
                        bFileChange = false;
                        Close();
                        return;
                    }
                }
                else
                    if (dtCurr > dtUpdateCheck) // if update check due
                    {
                        // For activated installs, an overdue check first tests the connection;
                        // without one, the check moves two days ahead and start-up ends here.
                        if (!sql.ConnectionExists(false)) // if cannot connect - report later
                        {
                            dtUpdateCheck = dtCurr.Add(new TimeSpan(2, 0, 0, 0));
                            check_for_updates = dtUpdateCheck.ToString("d");
                            WriteData();
                            return;
                        }
                        if (!CheckUpdates(false))
                            return;
                    }

            // A running build newer than the stored version is reported to the server:
            // UpdateStatement and then GetVersion are each retried for as long as sql.bRetry stays
            // set. The new version is saved only when both calls succeed and the server returns
            // the same string, and a broken connection returns without a message.
            if (verCurrentVersion > verConfigVer)
            {
                sql.strActivationKey = activation_key;
                bool bCmdOK = false;
                bool bGetOK = false;
                string strVer = verCurrentVersion.ToString();
                this.Update();
                Frm = new Update();
                Frm.Location = new Point((this.Width - Frm.Width) / 2, (this.Height - Frm.Height) / 2);
                Frm.SetText("Registering updated software version");
                Frm.Show();
                Frm.bShown = true;
                Frm.Update();
                bool bConnBreak = false;
                do
                {
                    bCmdOK = sql.UpdateStatement(strVer);
                    if (!bCmdOK)
                        if (sql.bRetry)
                            continue;
                        else
                        {
                            bConnBreak = true;
                            break;
                        }
                    else
                        break;

                } while (true);
                string strVerNum = "";
                if (!bConnBreak)
                    do
                    {
                        bGetOK = sql.GetVersion(out strVerNum);
                        if (!bGetOK)
                            if (sql.bRetry)
                                continue;
                            else
                            {
                                bConnBreak = true;
                                break;
                            }
                        else
                            break;

                    } while (true);
                Frm.Close();
                Frm.bShown = false;
                if (bConnBreak == true)
                    return;
                if (bCmdOK && bGetOK && strVerNum == strVer)
                {
                    version = strVer;
                    WriteData();
                }
                else
                    MessageBox.Show("Please register software to obtain Activation Key");
            }

            // Closes the progress window if an earlier step left it open.
            if (Frm != null)
                if (Frm.bShown)
                {
                    Frm.Close();
                    Frm.bShown = false;
                }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Update();
            CheckUpdates(true);
        }
        /// <summary>
        /// Reads the settings file again, then asks the server for the update record behind a
        /// progress window, repeating GetName while sql.bRetry stays set. After a failure, a silent
        /// check (bMess false) is postponed two days. Returns false when the server could not be
        /// reached, the version was invalid or the offer was cancelled; otherwise returns true.
        /// </summary>
        private bool CheckUpdates(bool bMess)
        {
            this.Update();

            ReadData();
            Frm = new Update();
            Frm.Location = new Point((this.Width - Frm.Width) / 2, (this.Height - Frm.Height) / 2);
            Frm.Show();
            Frm.bShown = true;
            Frm.Update();
            Frm.Update();
            bool bRetry = false;
            if (!sql.GetName(bMess))
            {
                this.Update();
                if (sql.bRetry)
                {
                    do
                    {
                        if (sql.GetName(bMess))
                        {
                            bRetry = false;
                            break;
                        }
                        this.Update();
                    } while (sql.bRetry);
                    if (sql.bRetry == false)
                        bRetry = true;
                }
                else
                    bRetry = true;
            }
            DateTime dtCurr = DateTime.Now;
            if (bRetry)
            {
                Frm.Close();
                Frm.bShown = false;
                if (!bMess)
                {
                    dtUpdateCheck = dtCurr.Add(new TimeSpan(2, 0, 0, 0));
                    check_for_updates = dtUpdateCheck.ToString("d");
                    WriteData();
                }
                return false;
            }
            Frm.Update();
            string strMessage = sql.strName;
            int iNumUpd;
            // strNumDays sets the reminder interval in days, and 5 is used when it is not a whole
            // number.
            if (!int.TryParse(sql.strNumDays, out iNumUpd))
                iNumUpd = 5;
            Frm.Update();
            TimeSpan dtNewInterval = new TimeSpan(iNumUpd, 0, 0, 0);
            Version verNewVersion;
            // A server version that cannot be parsed closes the progress window and ends the check
            // with false.
            try { verNewVersion = new Version(sql.strVersion); }
            catch (Exception) { MessageBox.Show("Error: Incorrect new version number"); Frm.Close(); Frm.bShown = false; return false; }
            Frm.Close();
            Frm.bShown = false;
            // A newer version with a message offers the download: Cancel with the reminder option
            // postpones the next check by the server's day count, and bExit opens sql.filePath in
            // Explorer and quits.
            if (verNewVersion > verCurrentVersion)
            {
                if (strMessage != null)
                {
                    DlgDownload DlgDwnld = new DlgDownload();
                    DlgDwnld.Owner = this;
                    DlgDwnld.strMessage = strMessage;
                    DlgDwnld.sql = sql;
                    DlgDwnld.Vers = verNewVersion;
                    DlgDwnld.DL_OK += new EventHandler(Dlg_DL_OK);
                    DialogResult DlgMessageBox = DlgDwnld.ShowDialog();
                    DlgDwnld.DL_OK -= new EventHandler(Dlg_DL_OK);
                    if (DlgMessageBox == DialogResult.Cancel)
                    {
                        if (DlgDwnld.bRemind)
                        {
                            dtUpdateCheck = dtCurr.Add(dtNewInterval);
                            check_for_updates = dtUpdateCheck.ToString("d");
                            WriteData();
                        }
                        return false;
                    }
                    if (DlgDwnld.bExit)
                    {
                        System.Diagnostics.Process.Start("explorer", "\"" + sql.filePath + "\"");
                        Application.Exit();
                    }
                }
            }
            else
            {
                // When up to date, the message appears only for a manual check, and the next check
                // is set interval7 ahead.
                if (bMess)
                    MessageBox.Show("LAC software is up-to-date", "", MessageBoxButtons.OK);
                dtUpdateCheck = dtCurr.Add(interval7);
                check_for_updates = dtUpdateCheck.ToString("d");
                WriteData();
            }
            return true;
        }
        /// <summary>
        /// Raised by the download dialog; it records the download so the next start checks whether
        /// the new build is running, and moves the next update check interval7 ahead.
        /// </summary>
        private void Dlg_DL_OK(object sender, EventArgs e)
        {
            downloaded_new_version = "True";
            dtUpdateCheck = DateTime.Now.Add(interval7);
            check_for_updates = dtUpdateCheck.ToString("d");
            WriteData();
        }
    }
}
