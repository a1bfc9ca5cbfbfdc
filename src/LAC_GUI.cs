/*
 * Draws the frequency-response panel of the LAC form and handles the edits and mouse gestures that
 * move measurement planes, probes and distances in the room view. Curves are plotted on a
 * logarithmic frequency axis, CoefX * log10(f / Fmin), that spans three decades, against a 40-unit
 * level range with PmaxFR at the top. When bClipboardFR is set, the paint handler also replays the
 * drawing into an enhanced metafile and puts it on the clipboard. The text-box handlers parse a
 * value, convert it to internal units with m2Ft when nUnits is 2, update the linked coordinate or
 * distance, then run CalcAutoSize, DataChanged and AcousticRestart and refresh the panels. The
 * mouse handlers hit-test planes and probes on press, record what is being dragged in shared
 * fields, and on release copy the dragged results into the distance boxes and pick how much of the
 * colour map to recompute.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.IO;
using System.IO.IsolatedStorage;
using ELRITRA.Properties;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        #region Events

        /// <summary>
        /// Paints the frequency-response panel. When bClipboardFR is set, it first renders a
        /// standalone copy into an enhanced metafile, sends that to the clipboard and clears the
        /// flag, so one paint makes one clipboard copy. After that it draws the grid and the curves
        /// on screen.
        /// </summary>
        void panFR_Paint(object sender, PaintEventArgs e)
        {
            // Xw and Yh are shared with DrawGridFR, DrawFR and DrawFRmf, so they must be refreshed
            // here before any of those run.
            Xw = panFR.Width;
            Yh = panFR.Height;
            // log10(1000) is 3, so the width covers three decades above Fmin. With a 600-pixel
            // panel, CoefX is 200 and a frequency of 10 * Fmin maps to x = 200.
            CoefX = (float)(Xw / Math.Log10(1000));
            Graphics gg = e.Graphics;

            // Copy image to clipboard
            if (bClipboardFR)
            {
                // The metafile takes its reference device from the panel's device context, which
                // is released again before anything is drawn into the metafile.
                IntPtr hdc = e.Graphics.GetHdc();
                try
                {
                    // These flags appear to be the best overall for this scenario
                    mf = new Metafile(hdc, EmfType.EmfPlusDual);
                }
                catch (System.Exception er)
                {
                    // When the metafile cannot be created, the error text is shown and this paint
                    // ends, so neither the clipboard copy nor the on-screen curves are drawn this
                    // time.
                    MessageBox.Show(er.Message);
                    return;
                }
                e.Graphics.ReleaseHdc(hdc);

                // The copy uses DrawFRmf rather than DrawFR, so curve parts below PminFR are cut
                // off at the bottom edge instead of running outside the picture.
                Graphics mg = Graphics.FromImage(mf);
                DrawGridFR(mg);
                DrawFRmf(mg);
                using (Pen bor = new Pen(Color.Black))
                {
                    bor.Width = 0.5f;
                    mg.DrawRectangle(bor, 0, 0, panFR.Width, panFR.Height);
                }

                // Y scale
                StringFormat sf = new StringFormat();
                using (System.Drawing.Font fonty = new Font("Arial", 8))
                {
                    // Level labels are right-aligned at a small negative x, so they sit just left
                    // of the plot's left edge, vertically centred on their row.
                    float th = fonty.GetHeight(mg);
                    float xx = -th / 4;
                    sf.Alignment = StringAlignment.Far;
                    int i;
                    // Level labels are drawn only when at least one of the six probes is active
                    // and PmaxFR is positive.
                    bool bFRexist = false;
                    for (i = 0; i < 6; i++)
                    {
                        if (bFR[i])
                            bFRexist = true;
                    }
                    float yf, yw;
                    // numbers
                    if (bFRexist)
                    {
                        if (PmaxFR > 0)
                        {
                            // Five labels go at the top, at the three grid lines and at the
                            // bottom, each 10 below the one before. With PmaxFR = 100 they read
                            // 100, 90, 80, 70, 60, which matches the 40-unit span DrawFR uses.
                            float dbl = PmaxFR;
                            for (i = 0; i < 5; i++)
                            {
                                // Integer arithmetic on the panel height truncates each row to a
                                // whole pixel, giving the same quarter-height rows as the
                                // horizontal grid lines.
                                yw = i * panFR.Height / 4;
                                mg.DrawString(dbl.ToString(), fonty, Brushes.Black, xx, yw - th / 2, sf);
                                dbl -= 10;

                            }
                        }
                    }
                    // Frequency scale
                    sf.Alignment = StringAlignment.Center;
                    // Frequency labels sit 2 pixels below the plot. Each strMF text is centred on
                    // the log position of the matching nMF value, using the same mapping as the
                    // curves.
                    yf = panFR.Height + 2;
                    CoefX = (float)(panFR.Width / Math.Log10(1000));
                    for (i = 0; i < 10; i++)
                    {
                        xx = (float)(CoefX * Math.Log10(nMF[i] / Fmin));
                        mg.DrawString(strMF[i], fonty, Brushes.Black, xx, yf, sf);
                    }
                }
                mg.Dispose();
                // Copy to clipboard
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle, mf);
                // Clearing the flag here keeps later repaints from copying again.
                bClipboardFR = false;
                mf.Dispose();
            }
            // Any exception during on-screen drawing is swallowed, so a bad value leaves the panel
            // partly drawn instead of stopping the paint.
            try
            {
                DrawGridFR(gg);
                DrawFR(gg);

            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// FR Grid
        /// </summary>
        /// <param name="gr"></param>
        private void DrawGridFR(Graphics gr)
        {
            // Draws three horizontal lines at quarter heights, which split the 40-unit level range
            // into 10-unit bands. Vertical lines are placed at 30 to 100, 200 to 1000 and 2000 to
            // 10000, using the same log mapping from Fmin as the curves.
            int[] nMar = new int[9] { 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            int i, j;
            float z, y, x;
            float fa, m;
            float mult = 1.0f;
            float yh = Yh / 4.0f;
            // Horiz lines
            using (Pen pen = new Pen(Color.LightGray))
            {
                for (i = 1; i < 4; i++)
                {
                    y = yh * i;
                    gr.DrawLine(pen, 0, y, Xw, y);
                }
                // The first decade starts at index 1, so no line is drawn for nMar[0] * 1. Its
                // last value, 100, closes that decade, and the next decade begins at 200.
                for (i = 1; i < 9; i++)
                {
                    z = nMar[i] * mult;
                    // Each line's x is CoefX * log10(z / Fmin). A z below Fmin gives a negative x,
                    // outside the panel on the left.
                    fa = (float)(CoefX * Math.Log10(z / Fmin));
                    gr.DrawLine(pen, fa, 0, fa, Yh);
                }
                mult *= 10f;
                // Vert lines
                for (j = 1; j < 3; j++)
                {
                    // These are the next two decades, with the table multiplied by 10 and then by
                    // 100.
                    for (i = 0; i < 9; i++)
                    {
                        z = nMar[i] * mult;
                        fa = (float)(CoefX * Math.Log10(z / Fmin));
                        gr.DrawLine(pen, fa, 0, fa, Yh);
                    }
                    mult *= 10f;
                }
            }
        }

        /// <summary>
        /// Frequency Response draw
        /// </summary>
        /// <param name="gr"></param>
        private void DrawFR(Graphics gr)
        {
            // Plots up to six probe curves of 27 points each from Frequency and LevFR, showing a
            // hint instead when no probe is active. The previous smoothing mode is saved and
            // restored, so the anti-aliasing set here does not carry over to later drawing on the
            // same Graphics.
            PointF[] pnt = new PointF[27];
            // One level unit is Yh / 40 pixels, so the panel spans PmaxFR down to PmaxFR - 40.
            float PltStpY = Yh / 40.0f;
            int i, j;
            System.Drawing.Drawing2D.SmoothingMode SM0;
            SM0 = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool bFRexist = false;
            for (i = 0; i < 6; i++)
            {
                if (bFR[i])
                    bFRexist = true;
            }
            if (!bFRexist)
            {
                // The hint uses font size nMessFR and is centred horizontally, just below the
                // quarter and half heights.
                using (Font ft = new Font("Arial", nMessFR, FontStyle.Italic))
                {
                    StringFormat strF = new StringFormat();
                    strF.Alignment = StringAlignment.Center;
                    gr.DrawString("Right-click on plane to add", ft, Brushes.LightBlue, panFR.Width / 2, panFR.Height / 4 + 5, strF);
                    gr.DrawString("frequency response probes", ft, Brushes.LightBlue, panFR.Width / 2, panFR.Height / 2 + 5, strF);
                }
            }
            for (i = 0; i < 6; i++)
            {
                if (bFR[i])
                {
                    for (j = 0; j < 27; j++)
                    {
                        pnt[j].X = CoefX * (float)Math.Log10(Frequency[j] / Fmin);
                        // Level is measured downward from PmaxFR. With Yh = 200, PltStpY is 5, so
                        // a level of PmaxFR - 10 gives y = 50, the first grid line. Levels below
                        // PmaxFR - 40 give y below the bottom edge and are not cut here.
                        pnt[j].Y = (PmaxFR - LevFR[i, j]) * PltStpY;
                    }
                    using (Pen mypen = new Pen(clrFR[i]))
                    {
                        mypen.Width = 2.0f;
                        gr.DrawLines(mypen, pnt);
                    }
                }
            }
            gr.SmoothingMode = SM0;
        }

        /// <summary>
        /// Frequency Response draw for using in a metafile
        /// </summary>
        /// <param name="gr"></param>
        private void DrawFRmf(Graphics gr)
        {
            // Draws the same curves as DrawFR for the metafile, but leaves out points below
            // PminFR. Each probe's 27 samples are split into runs of consecutive samples at or
            // above PminFR, with bFirst true while outside a run. Where a run starts or ends
            // between two samples, the segment between them is cut where it meets the bottom-edge
            // segment minf–maxf. Each run is drawn as its own polyline.
            PointF[] pnt = new PointF[27];
            PointF[] pntD = null;
            float PltStpY = Yh / 40.0f;
            int i, k, l;
            System.Drawing.Drawing2D.SmoothingMode SM0;
            SM0 = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool bFirst = true;
            int n = 0;
            double dist, sin;
            PointF nndl, nne2;
            // minf and maxf span the panel's bottom edge. LineSLineS receives this segment, and
            // its dist output is used as the fraction along the sample segment at which the cut
            // point is placed.
            PointF minf = new PointF(0, panFR.Height);
            PointF maxf = new PointF(panFR.Width, panFR.Height);
            for (i = 0; i < 6; i++)
            {
                if (bFR[i])
                {
                    // bFirst is reset for each probe, so an open run never joins the next probe's
                    // points.
                    bFirst = true;
                    using (Pen mypen = new Pen(clrFR[i]))
                    {
                        mypen.Width = 2f;
                        for (l = 0; l < 27; l++)
                        {
                            if (LevFR[i, l] >= PminFR)
                            {
                                if (bFirst)
                                {
                                    bFirst = false;
                                    // A run that begins after the first sample starts with the cut
                                    // point between the previous sample and this one, followed by
                                    // this sample, so n becomes 2.
                                    if (l > 0)
                                    {
                                        nndl = new PointF(CoefX * (float)Math.Log10(Frequency[l - 1] / Fmin), (PmaxFR - LevFR[i, l - 1]) * PltStpY);
                                        nne2 = new PointF(CoefX * (float)Math.Log10(Frequency[l] / Fmin), (PmaxFR - LevFR[i, l]) * PltStpY);
                                        LineSLineS(nndl, nne2, minf, maxf, out dist, out sin);
                                        // This is linear interpolation. With nndl at (100, 250),
                                        // nne2 at (120, 150) and dist = 0.5, the cut point is
                                        // (110, 200).
                                        pnt[0].X = (float)(nndl.X + dist * (nne2.X - nndl.X));
                                        pnt[0].Y = (float)(nndl.Y + dist * (nne2.Y - nndl.Y));
                                        pnt[1] = nne2;
                                        n = 2;
                                    }
                                    else
                                    {
                                        // A run that starts at the very first sample has no
                                        // earlier point to interpolate from, so it begins at the
                                        // sample itself.
                                        pnt[0].X = CoefX * (float)Math.Log10(Frequency[l] / Fmin);
                                        pnt[0].Y = (PmaxFR - LevFR[i, l]) * PltStpY;
                                        n = 1;
                                    }
                                }
                                else
                                {
                                    // A run holds at most 27 points. Starting at sample l ≥ 1
                                    // gives at most 2 + (26 - l) points, and starting at 0 and
                                    // leaving at sample m gives m + 1, so pnt is never overrun.
                                    pnt[n].X = CoefX * (float)Math.Log10(Frequency[l] / Fmin);
                                    pnt[n].Y = (PmaxFR - LevFR[i, l]) * PltStpY;
                                    n++;
                                }
                            }
                            else
                            {
                                // Leaving a run appends the cut point toward the dropped sample.
                                // The run is then copied into an exactly sized array, because
                                // DrawLines draws every element it receives. bFirst is set so that
                                // the next kept sample opens a new run.
                                if (!bFirst)
                                {
                                    nndl = pnt[n - 1];
                                    nne2 = new PointF(CoefX * (float)Math.Log10(Frequency[l] / Fmin), (PmaxFR - LevFR[i, l]) * PltStpY);
                                    LineSLineS(nndl, nne2, minf, maxf, out dist, out sin);
                                    pnt[n].X = (float)(nndl.X + dist * (nne2.X - nndl.X));
                                    pnt[n].Y = (float)(nndl.Y + dist * (nne2.Y - nndl.Y));
                                    n++;
                                    pntD = new PointF[n];
                                    for (k = 0; k < n; k++)
                                        pntD[k] = pnt[k];
                                    gr.DrawLines(mypen, pntD);
                                    bFirst = true;
                                }
                            }
                        }
                        // A run still open after the last sample is drawn here, with no cut point
                        // at its end.
                        if (!bFirst)
                        {
                            pntD = new PointF[n];
                            for (k = 0; k < n; k++)
                                pntD[k] = pnt[k];
                            gr.DrawLines(mypen, pntD);
                        }
                    }
                }
            }
            gr.SmoothingMode = SM0;
        }
        // plane coordinates
        void tbDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the box by running its Leave handler, and Handled stops the key from
            // being processed any further.
            if (e.KeyChar == '\r')
            {
                tbDist_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }

        }

        /// <summary>
        /// Commits an edit to a plane coordinate box. The box's Tag holds {plane index, field
        /// index}. In coordinate mode, fields 0 and 1 are the x of the two plane ends and fields 2
        /// and 3 their y, matching the PlaneCoords pairs [0]/[2] and [1]/[3] used for hit-testing.
        /// After the value is stored, the plane centre is recomputed, probes on the plane are kept
        /// along its new direction, and sizing, data and acoustic recalculation run.
        /// </summary>
        void tbDist_Leave(object sender, System.EventArgs e)
        {
            int indPl, ind;
            TextBox tb = (TextBox)sender;
            // nInd2 is a shared field that is overwritten on every commit.
            nInd2 = (int[])tb.Tag;
            indPl = nInd2[0];
            ind = nInd2[1];
            float vv;
            // checking errors
            try
            {
                // Parsing follows the current culture. On failure, focus returns to the box with
                // its text selected, and nothing else changes.
                vv = float.Parse(tb.Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Error! Please reenter value for distance.");
                tb.Focus();
                tb.SelectAll();
                return;
            }
            if (rbCoords.Checked)
            {
                // Internal coordinates are stored multiplied by m2Ft when nUnits is 2, so the
                // typed value gets the same conversion.
                if (nUnits == 2)
                    vv *= m2Ft;
                // An unchanged value returns before any recalculation.
                if (PlaneCoords[indPl, ind] == vv)
                {
                    return;
                }
                else
                {
                    PlaneCoords[indPl, ind] = vv;
                }
            }
            else
            {
                // In distance-and-angle mode, fields 0 and 1 are distances and get the unit
                // conversion, while fields 2 and 3 are angles in degrees and do not. When the
                // plane's four coordinates and the new value are all zero, nothing is
                // recalculated.
                if (ind < 2 && nUnits == 2)
                    vv *= m2Ft;
                // calculating coordinates from distances and angles
                if (PlaneCoords[indPl, 0] == 0 && PlaneCoords[indPl, 2] == 0 && PlaneCoords[indPl, 1] == 0 && PlaneCoords[indPl, 3] == 0 && vv == 0)
                    return;
                // Each end is placed at (SLockX, SLockY) plus its distance along its angle. With
                // SLockX = 2, SLockY = 0, a distance of 5 and an angle of 90, the end lands at
                // about (2, 5). The partner value is read back from its text box, so a distance
                // edit uses the displayed angle and an angle edit uses the displayed distance,
                // converted again for units.
                float angl;
                if (ind == 0)
                {
                    angl = float.Parse(tbPlArr[indPl, 2].Text);
                    PlaneCoords[indPl, 0] = SLockX + (float)(vv * Math.Cos(angl * DegRad));
                    PlaneCoords[indPl, 2] = SLockY + (float)(vv * Math.Sin(angl * DegRad));
                }
                else if (ind == 1)
                {
                    angl = float.Parse(tbPlArr[indPl, 3].Text);
                    PlaneCoords[indPl, 1] = SLockX + (float)(vv * Math.Cos(angl * DegRad));
                    PlaneCoords[indPl, 3] = SLockY + (float)(vv * Math.Sin(angl * DegRad));
                }
                else if (ind == 2)
                {
                    angl = vv;
                    vv = float.Parse(tbPlArr[indPl, 0].Text);
                    if (nUnits == 2)
                        vv *= m2Ft;
                    PlaneCoords[indPl, 0] = SLockX + (float)(vv * Math.Cos(angl * DegRad));
                    PlaneCoords[indPl, 2] = SLockY + (float)(vv * Math.Sin(angl * DegRad));
                }
                else if (ind == 3)
                {
                    angl = vv;
                    vv = float.Parse(tbPlArr[indPl, 1].Text);
                    if (nUnits == 2)
                        vv *= m2Ft;
                    PlaneCoords[indPl, 1] = SLockX + (float)(vv * Math.Cos(angl * DegRad));
                    PlaneCoords[indPl, 3] = SLockY + (float)(vv * Math.Sin(angl * DegRad));
                }
            }
            // (a - b) / 2 + b is the midpoint (a + b) / 2 of the two ends.
            CntrPlX[indPl] = (PlaneCoords[indPl, 0] - PlaneCoords[indPl, 1]) / 2.0f + PlaneCoords[indPl, 1];
            CntrPlY[indPl] = (PlaneCoords[indPl, 2] - PlaneCoords[indPl, 3]) / 2.0f + PlaneCoords[indPl, 3];

            float dlx = PlaneCoords[indPl, 0] - PlaneCoords[indPl, 1];
            float dly = PlaneCoords[indPl, 2] - PlaneCoords[indPl, 3];
            // Ldist is the plane length after the edit, and angPl is the direction from the first
            // end toward the second.
            float Ldist = (float)Math.Sqrt(dlx * dlx + dly * dly);
            double angPl = Math.Atan2(PlaneCoords[indPl, 3] - PlaneCoords[indPl, 2], PlaneCoords[indPl, 1] - PlaneCoords[indPl, 0]);
            int i;
            float mm;
            for (i = 0; i < 6; i++)
            {
                if (bFR[i])
                {
                    if (nNumPlane[i] == indPl)
                    {
                        // A probe's offset mXw, mYw is measured from the plane's first end, and mm
                        // is its length. A probe nearer than the new length keeps its distance but
                        // turns to the new direction; otherwise it is switched off. For example,
                        // if the plane shrinks to length 4, a probe 6 away is disabled.
                        mm = (float)Math.Sqrt(mXw[i] * mXw[i] + mYw[i] * mYw[i]);
                        if (mm < Ldist)
                        {
                            mXw[i] = (float)(mm * Math.Cos(angPl));
                            mYw[i] = (float)(mm * Math.Sin(angPl));
                        }
                        else
                        { bFR[i] = false; }
                    }
                }
            }
            // The old extents are kept so that panelText is refreshed only when CalcAutoSize
            // changes RW, RH, XGrmin or YGrmin.
            float OldRw, OldRh, XgrMinOld, YgrMinold;
            OldRw = RW;
            OldRh = RH;
            XgrMinOld = XGrmin;
            YgrMinold = YGrmin;
            CalcAutoSize();
            // grids
            DataChanged();
            // Recalc
            AcousticRestart();

            // FR coords correction
            panFRtxt.Refresh();
            if (OldRw != RW || OldRh != RH || XgrMinOld != XGrmin || YgrMinold != YGrmin)
                panelText.Refresh();

        }

        // Horizontal and Vertical distance
        void tbHorDist_Leave(object sender, System.EventArgs e)
        {
            // Commits the horizontal distance. HorDist and HorDistBot are tied by the last box's
            // width: HorDistBot = HorDist + Xb2[nBoxNum - 1], with Xb2 scaled by m2Ft when nUnits
            // is 2 so that both share internal units. The partner box is rewritten in display
            // units, without the Form01 format when the value is whole: 3 shows as "3", while 3.25
            // goes through Form01.
            float vv;
            // Read value
            try
            {
                vv = float.Parse(tbHorDist.Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Wrong value for horizontal distance");
                tbHorDist.Focus();
                tbHorDist.SelectAll();
                return;
            }
            if (nUnits == 2)
                vv *= m2Ft;
            // An unchanged value returns before any recalculation.
            if (HorDist == vv)
                return;
            float o;
            HorDist = vv;
            if (nUnits == 1)
            {
                HorDistBot = HorDist + Xb2[nBoxNum - 1];
                if ((int)HorDistBot == HorDistBot)
                    tbHorDistBot.Text = HorDistBot.ToString();
                else
                    tbHorDistBot.Text = HorDistBot.ToString(Form01);
            }
            else
            {
                HorDistBot = HorDist + Xb2[nBoxNum - 1] * m2Ft;
                // The internal value is divided by m2Ft again only for display.
                o = HorDistBot / m2Ft;
                if ((int)o == o)
                    tbHorDistBot.Text = o.ToString();
                else
                    tbHorDistBot.Text = o.ToString(Form01);
            }
            float RWOld, RHOld, XGrMinOld, YGrMinOld;
            RWOld = RW;
            RHOld = RH;
            XGrMinOld = XGrmin;
            YGrMinOld = YGrmin;
            CalcAutoSize();
            if (RWOld != RW || RHOld != RH || XGrMinOld != XGrmin || YGrMinOld != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
            // FR coords correction
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Enter commits the horizontal box the same way losing focus does.
        /// </summary>
        void tbHorDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbHorDist_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits the vertical distance with the matching link VerDistBot = VerDist + Yb2[nBoxNum
        /// - 1], in internal units.
        /// </summary>
        void tbVerDist_Leave(object sender, System.EventArgs e)
        {
            float vv;
            // Read value
            try
            {
                vv = float.Parse(tbVerDist.Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Wrong value for vertical distance");
                tbVerDist.Focus();
                tbVerDist.SelectAll();
                return;
            }
            if (nUnits == 2)
                vv *= m2Ft;
            //prevent extra actions when there is no changes
            if (VerDist == vv)
                return;
            VerDist = vv;
            float o;
            if (nUnits == 1)
            {
                VerDistBot = VerDist + Yb2[nBoxNum - 1];
                if ((int)VerDistBot == VerDistBot)
                    tbVerDistBot.Text = VerDistBot.ToString();
                else
                    tbVerDistBot.Text = VerDistBot.ToString(Form01);
            }
            else
            {
                // When nUnits is 2, the box height Yb2 is scaled by m2Ft before it is added, so
                // the sum stays in internal units.
                VerDistBot = VerDist + Yb2[nBoxNum - 1] * m2Ft;
                o = VerDistBot / m2Ft;
                if ((int)o == o)
                    tbVerDistBot.Text = o.ToString();
                else
                    tbVerDistBot.Text = o.ToString(Form01);
            }
            float RWOld, RHOld, XGrMinOld, YGrMinOld;
            RWOld = RW;
            RHOld = RH;
            XGrMinOld = XGrmin;
            YGrMinOld = YGrmin;
            CalcAutoSize();
            if (RWOld != RW || RHOld != RH || XGrMinOld != XGrmin || YGrMinOld != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
            // FR coords correction
            panFRtxt.Refresh();
        }

        void tbVerDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbVerDist_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does the inverse of the horizontal handler: the bottom value is typed, and HorDist =
        /// HorDistBot - Xb2[nBoxNum - 1]. This keeps both boxes consistent whichever one is edited.
        /// With nUnits 1, a HorDistBot of 5 and Xb2 of 1.5 gives a HorDist of 3.5, shown through
        /// Form01.
        /// </summary>
        void tbHorDistBot_Leave(object sender, System.EventArgs e)
        {
            float vv;
            // Read value
            try
            {
                vv = float.Parse(tbHorDistBot.Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Wrong value for horizontal distance");
                tbHorDistBot.Focus();
                tbHorDistBot.SelectAll();
                return;
            }
            if (nUnits == 2)
                vv *= m2Ft;
            //prevent extra actions when there is no changes
            if (HorDistBot == vv)
                return;
            HorDistBot = vv;
            float o;
            if (nUnits == 1)
            {
                HorDist = HorDistBot - Xb2[nBoxNum - 1];
                if ((int)HorDist == HorDist)
                    tbHorDist.Text = HorDist.ToString();
                else
                    tbHorDist.Text = HorDist.ToString(Form01);
            }
            else
            {
                HorDist = HorDistBot - Xb2[nBoxNum - 1] * m2Ft;
                o = HorDist / m2Ft;
                if ((int)o == o)
                    tbHorDist.Text = o.ToString();
                else
                    tbHorDist.Text = o.ToString(Form01);
            }
            float RWOld, RHOld, XGrMinOld, YGrMinOld;
            RWOld = RW;
            RHOld = RH;
            XGrMinOld = XGrmin;
            YGrMinOld = YGrmin;
            CalcAutoSize();
            if (RWOld != RW || RHOld != RH || XGrMinOld != XGrmin || YGrMinOld != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
            // FR coords correction
            panFRtxt.Refresh();
        }

        void tbHorDistBot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbHorDistBot_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Vertical counterpart of the bottom handler: VerDist = VerDistBot - Yb2[nBoxNum - 1], and
        /// the top box is rewritten in display units.
        /// </summary>
        void tbVerDistBot_Leave(object sender, System.EventArgs e)
        {
            float vv;
            // Read value
            try
            {
                vv = (float)float.Parse(tbVerDistBot.Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Wrong value for vertical distance");
                tbVerDistBot.Focus();
                tbVerDistBot.SelectAll();
                return;
            }
            if (nUnits == 2)
                vv *= m2Ft;
            //prevent extra actions when there is no changes
            if (VerDistBot == vv)
                return;
            VerDistBot = vv;
            float o;
            if (nUnits == 1)
            {
                VerDist = VerDistBot - Yb2[nBoxNum - 1];
                if ((int)VerDist == VerDist)
                    tbVerDist.Text = VerDist.ToString();
                else
                    tbVerDist.Text = VerDist.ToString(Form01);
            }
            else
            {
                VerDist = VerDistBot - Yb2[nBoxNum - 1] * m2Ft;
                o = VerDist / m2Ft;
                if ((int)o == o)
                    tbVerDist.Text = o.ToString();
                else
                    tbVerDist.Text = o.ToString(Form01);
            }
            float RWOld, RHOld, XGrMinOld, YGrMinOld;
            RWOld = RW;
            RHOld = RH;
            XGrMinOld = XGrmin;
            YGrMinOld = YGrmin;
            CalcAutoSize();
            if (RWOld != RW || RHOld != RH || XGrMinOld != XGrmin || YGrMinOld != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
            // FR coords correction
            panFRtxt.Refresh();
        }

        void tbVerDistBot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbVerDistBot_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        // Closing project window
        void LAC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks about saving only when bFileChange is set and LAC_OpensBy is not "TM". Yes
            // saves, passing null when there is no file name, and No closes without saving. Cancel
            // sets e.Cancel and returns before the native library is freed or settings are stored,
            // so the form stays usable.
            if (bFileChange && LAC_OpensBy != "TM")
            {
                DialogResult res = DialogResult.Cancel;
                if (FileName.Length == 0)
                {
                    res = MessageBox.Show("Do you want to save the changes to \"Untitled\"", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (res == DialogResult.Yes)
                    {
                        SaveProject(null);
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    res = MessageBox.Show("Do you want to save the changes to \"" + Path.GetFileName(FileName) + "\"", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (res == DialogResult.Yes)
                    {
                        SaveProject(FileName);
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // The native library handle is freed only when one was loaded.
            if (hDll != IntPtr.Zero)
                FreeLibrary(hDll);
            // Save settings
            Settings.Default.nDefUnits = nDefUnits;
            Settings.Default.bEQgroup = bEQgroup;
            Settings.Default.bSnapGrid = bSnapGrid;
            Settings.Default.SnapSize = SnapSize;
            Settings.Default.nIsoMode = nIsoMode;
            Settings.Default.bRaysSh = bRaysSh;
            Settings.Default.bShowErr = bShowErr;
            Settings.Default.bUpdates = bUpdates;
            // Writes the settings assigned above to persistent user settings.
            Settings.Default.Save();
            // When opened with "TM", the prompt was skipped. LACdataReady is set before the
            // project is saved with the " " argument.
            if (LAC_OpensBy == "TM")
            {
                LACdataReady = true;
                SaveProject(" ");
            }
        }

    


        #endregion

        #region Room ColMap movements

        /// <summary>
        /// Handles a press in the room view. If a plane handle is already flagged, it only records
        /// the plane ends (centre handle) or returns (end handles). Otherwise it cancels any
        /// running background calculation and hit-tests the drawn planes. On a plane, the right
        /// button opens the probe menu and the left button picks a probe to drag. A right click
        /// away from every plane opens the planes menu.
        /// </summary>
        void GLwin_MouseDown(object sender, MouseEventArgs e)
        {
            // mX0 and mY0 receive the click position from XYCoords; below, they are multiplied by
            // m2Ft when nUnits is 2.
            XYCoords(e.X, e.Y, out mX0, out mY0);
            int i;
            // The first plane with a flagged handle decides what happens. A centre handle stores
            // both ends in PlX1 to PlY2 as the reference for the drag.
            for (i = 0; i < 4; i++)
            {
                if (bCntrPl[i])
                {
                    PlX1 = PlaneCoords[i, 0];
                    PlY1 = PlaneCoords[i, 2];
                    PlX2 = PlaneCoords[i, 1];
                    PlY2 = PlaneCoords[i, 3];
                    return;
                }
                if (bFrPl[i] || bRrPl[i])
                    return;
            }
            // CancelAsync only requests cancellation; the worker stops when it next checks.
            if (bgWorker.IsBusy)
                bgWorker.CancelAsync();
            // nNmove = -1 means no probe is being dragged until one is hit below.
            nNmove = -1;
            // click on the plane
            int j, nPlanes;
            float xx1, yy1;
            bool bF = false;
            float nndx, nndy, dist;
            // The hit tolerance is one percent of RW. With RW = 20, a click within 0.2 of a plane
            // or probe counts, and the tolerance is converted to internal units like the click
            // point.
            float PlD = RW / 100f;
            if (nUnits == 2)
                PlD *= m2Ft;
            // number of existing planes
            nPlanes = 0;
            for (i = 0; i < 4; i++)
            {
                if (bDrawPL[i])
                    nPlanes++;
            }
            for (i = 0; i < 4; i++)
            {
                if (bDrawPL[i])
                {
                    if (nUnits == 1)
                    {
                        xx1 = mX0;
                        yy1 = mY0;
                    }
                    else
                    {
                        xx1 = mX0 * m2Ft;
                        yy1 = mY0 * m2Ft;
                    }
                    if (PntToSegmentDistance(xx1, yy1, PlaneCoords[i, 0], PlaneCoords[i, 2], PlaneCoords[i, 1], PlaneCoords[i, 3]) < PlD)
                    {
                        // The click is projected onto the plane. For a vertical plane, with equal
                        // x at both ends, x is taken from the plane and y from the click, since
                        // such a plane has no single y for a given x; otherwise y is computed from
                        // x on the plane.
                        mXw0 = xx1;
                        if (PlaneCoords[i, 0] == PlaneCoords[i, 1])
                        {
                            mXw0 = PlaneCoords[i, 0];
                            mYw0 = yy1;
                        }
                        else
                            mYw0 = GetYcoord(i, xx1);
                        if (e.Button == MouseButtons.Right)
                        {
                            bF = false;
                            nNrem = -1;
                            for (j = 0; j < 6; j++)
                            {
                                if (bFR[j])
                                {
                                    // A probe's position is its offset mXw, mYw added to its
                                    // plane's first end.
                                    nndx = mXw[j] + PlaneCoords[nNumPlane[j], 0] - mXw0;
                                    nndy = mYw[j] + PlaneCoords[nNumPlane[j], 2] - mYw0;
                                    dist = (float)Math.Sqrt(nndx * nndx + nndy * nndy);
                                    if (dist < PlD)
                                    {
                                        bF = true;
                                        nNrem = j;
                                        break;
                                    }
                                }
                            }
                            nSelPlane = i;
                            // check if there are not available number of FRs
                            int cnt = 0;
                            for (j = 0; j < 6; j++)
                            {
                                if (bFR[j])
                                    cnt++;
                            }
                            // Menu items follow the limits: item 0 is off when all six probe slots
                            // are used, item 5 is off when only one plane exists, item 4 is off
                            // when four exist, and item 1 is on only when a probe was hit.
                            if (cnt == 6)
                                contMenuFR1.Items[0].Enabled = false;
                            else
                                contMenuFR1.Items[0].Enabled = true;
                            // check if there are not available number of Planes
                            if (nPlanes == 1)
                                contMenuFR1.Items[5].Enabled = false;
                            else
                                contMenuFR1.Items[5].Enabled = true;
                            if (nPlanes == 4)
                                contMenuFR1.Items[4].Enabled = false;
                            else
                                contMenuFR1.Items[4].Enabled = true;
                            contMenuFR1.Items[1].Enabled = bF;
                            contMenuFR1.Show(panelRoom, e.Location);
                            return;
                        }
                        else if (e.Button == MouseButtons.Left)
                        {
                            // moving microphone over free field
                            for (j = 0; j < 6; j++)
                            {
                                if (bFR[j])
                                {
                                    nndx = mXw[j] + PlaneCoords[nNumPlane[j], 0] - mXw0;
                                    nndy = mYw[j] + PlaneCoords[nNumPlane[j], 2] - mYw0;
                                    dist = (float)Math.Sqrt(nndx * nndx + nndy * nndy);
                                    if (dist < PlD)
                                    {
                                        bF = true;
                                        nNmove = j;
                                        nSelPlane = nNumPlane[j];
                                        // PlaneAng is the plane's slope angle turned a quarter
                                        // turn, so a horizontal plane gives π/2. A vertical plane,
                                        // whose slope would divide by zero, gets π instead.
                                        if (PlaneCoords[nSelPlane, 1] == PlaneCoords[nSelPlane, 0])
                                        {
                                            PlaneAng = Math.PI;
                                        }
                                        else
                                        {
                                            PlaneAng = Math.Atan((PlaneCoords[nSelPlane, 3] - PlaneCoords[nSelPlane, 2]) / (PlaneCoords[nSelPlane, 1] - PlaneCoords[nSelPlane, 0])) + Math.PI / 2.0;
                                        }
                                        return;
                                    }
                                }
                            }
                        }
                        // A click on a plane never falls through to the planes menu, even when no
                        // probe was hit.
                        return;
                    }
                }
            }
            // A right click on empty space offers to add a plane, unless four already exist.
            if (e.Button == MouseButtons.Right)
            {
                if (nPlanes == 4)
                    return;
                contMenuPlanes.Show(panelRoom, e.Location);
            }
        }

        /// <summary>
        /// Ends any drag by clearing the handle flags and recomputing every plane centre. In the
        /// colour-map view, it copies the dragged mXb, mYb into HorDist and VerDist and rewrites
        /// all four distance boxes. It then picks the recalculation: a moved arc reinitialises the
        /// native library and recomputes fully. Moved planes recompute fully only if the plot
        /// extents changed, and otherwise run a partial pass. With bBoxesBot, it reinitialises and
        /// recomputes fully.
        /// </summary>
        void GLwin_MouseUp(object sender, MouseEventArgs e)
        {
            int i;
            nNmove = -1;
            for (i = 0; i < 4; i++)
            {
                bFrPl[i] = false;
                bRrPl[i] = false;
                bCntrPl[i] = false;
                CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2.0f + PlaneCoords[i, 1];
                CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2.0f + PlaneCoords[i, 3];
            }
            if (rbColMap.Checked)
            {
                if (nUnits == 1)
                {
                    // With nUnits 1 the values are stored as they are; otherwise they are
                    // multiplied by m2Ft and divided back for display, the same convention the
                    // text-box handlers use.
                    HorDist = mXb;
                    VerDist = mYb;
                    if ((int)HorDist == HorDist)
                        tbHorDist.Text = HorDist.ToString();
                    else
                        tbHorDist.Text = HorDist.ToString(Form01);
                    if ((int)VerDist == VerDist)
                        tbVerDist.Text = VerDist.ToString();
                    else
                        tbVerDist.Text = VerDist.ToString(Form01);
                    // same for bottom
                    if ((int)HorDistBot == HorDistBot)
                        tbHorDistBot.Text = HorDistBot.ToString();
                    else
                        tbHorDistBot.Text = HorDistBot.ToString(Form01);
                    if ((int)VerDistBot == VerDistBot)
                        tbVerDistBot.Text = VerDistBot.ToString();
                    else
                        tbVerDistBot.Text = VerDistBot.ToString(Form01);
                }
                else
                {
                    // m
                    HorDist = mXb * m2Ft;
                    VerDist = mYb * m2Ft;
                    float f = HorDist / m2Ft;
                    if ((int)f == f)
                        tbHorDist.Text = f.ToString();
                    else
                        tbHorDist.Text = f.ToString(Form01);
                    f = VerDist / m2Ft;
                    if ((int)f == f)
                        tbVerDist.Text = f.ToString();
                    else
                        tbVerDist.Text = f.ToString(Form01);
                    //bottom
                    f = HorDistBot / m2Ft;
                    if ((int)f == f)
                        tbHorDistBot.Text = f.ToString();
                    else
                        tbHorDistBot.Text = f.ToString(Form01);
                    f = VerDistBot / m2Ft;
                    if ((int)f == f)
                        tbVerDistBot.Text = f.ToString();
                    else
                        tbVerDistBot.Text = f.ToString(Form01);
                }

                // Each branch marks all four iso and SPL data sets and the three GL iso flags
                // stale before recalculating, so no earlier map is reused.
                if (CheckSpCoords())
                {
                    // if  the mic is moved
                    for (i = 0; i < 4; i++)
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; i++)
                    {
                        bCalcIsoGL[i] = false;
                    }
                    float RWOld, RHold, XgrMinOld, YgrMinOld;
                    RWOld = RW; RHold = RH; XgrMinOld = XGrmin; YgrMinOld = YGrmin;
                    CalcAutoSize();
                    // restartWorker and GrStop are set before DLLInit and ColMapCalc run, so the
                    // new pass starts with them already raised.
                    restartWorker = true;
                    GrStop = true;
                    DLLInit(true);
                    ColMapCalc(true);

                    if (RWOld != RW || RHold != RH || XgrMinOld != XGrmin || YgrMinOld != YGrmin)
                        panelText.Refresh();
                }
                else if (CheckPlaneCoords())
                {
                    // if one or more of box angles are moved
                    for (i = 0; i < 4; i++)
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; i++)
                    {
                        bCalcIsoGL[i] = false;
                    }
                    float RWOld, RHold, XgrMinOld, YgrMinOld;
                    RWOld = RW; RHold = RH; XgrMinOld = XGrmin; YgrMinOld = YGrmin;
                    CalcAutoSize();
                    restartWorker = true;

                    if (RWOld != RW || RHold != RH || XgrMinOld != XGrmin || YgrMinOld != YGrmin)
                    {
                        panelText.Refresh();
                        ColMapCalc(true);
                    }
                    else
                    {
                        // With unchanged extents, only a partial pass is requested: nCalcNum is
                        // set to 2 and ColMapCalc is called with false.
                        nCalcNum = 2;
                        ColMapCalc(false);
                    }

                }
                else if (bBoxesBot)
                {
                    //if plane passed through analyzing mic
                    restartWorker = true;
                    DLLInit(true);

                    // if  the mic is moved
                    for (i = 0; i < 4; i++)
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; i++)
                    {
                        bCalcIsoGL[i] = false;
                    }
                    ColMapCalc(true);
                }

            }

        }

        void GLwin_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards every move to the shared mouse-move routine with mode 1.
            WinMouseMove(e, 1);
        }

        private void GLwin_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the view clears the handle and selection flags of all four planes and
            // repaints, so no highlight stays behind.
            for (int i = 0; i < 4; i++)
            {
                bCntrPl[i] = false;
                bFrPl[i] = false;
                bRrPl[i] = false;
                bSel[i] = false;
            }
            GLwin.Refresh();
        }

        /// <summary>
        /// Checking arc location
        /// </summary>
        /// <returns></returns>
        bool CheckSpCoords()
        {
            // Reports whether the arc distances differ from the HorDist0 and VerDist0 reference
            // values. The comparison is exact, so any change in the float value counts as a move.
            if (HorDist != HorDist0)
                return true;
            if (VerDist != VerDist0)
                return true;
            return false;
        }
        #endregion
    }
}
