/*
 * Part of the LAC form that reacts when the user edits the box count, the splay angle (SA1), cable
 * weight or rigging options, and paints the top-frame hole chart and the axis labels around the
 * array plot. Each handler writes new values into fields the form shares (nBoxNum, Rigging, SA1,
 * ClusterType, the plot scale fields). It then runs the same chain: BoxesInit; for ClusterType 2,
 * CalcSA1 and a second BoxesInit; DataChanged and Recalculate; and finally a repaint or an
 * acoustic restart. Most handlers do nothing while bRecalc is false. The paint handlers only read
 * those fields, apart from the zoom loop, which can move vsbScaleA and change the scale fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        #region Number of Boxes
        /// <summary>
        /// Applies the box count typed into tb. Returns true only when a new count is accepted and
        /// the views are rebuilt. Returns false if the text does not parse, the count is unchanged,
        /// the user declines a rigging cap, or the count is outside 1 to 24.
        /// </summary>
        private Boolean NumBoxChange(System.Windows.Forms.TextBox tb)
        {
            int nBoxNum0;
            int nBoxNew;
            string Message;
            DialogResult result;

            nBoxNum0 = nBoxNum;

            // Int32.Parse throws on empty, non-numeric or out-of-range text such as "99999999999".
            // Every such case ends here, and focus goes back to the box.
            try
            {
                nBoxNew = Int32.Parse(tb.Text);
            }
            catch (Exception NumberConvertException)
            {
                MessageBox.Show("Wrong input data. Reason: " + NumberConvertException.Message, "ERROR",
                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tb.Focus();
                tb.SelectAll();
                return false;
            }

            // Re-entering the current value does nothing, so no redraw is triggered.
            if (nBoxNum == nBoxNew)
                    return false;

            // nBoxNum is set before the checks so the rigging caps and the range test below all
            // see the candidate value. Each rejection path restores it from nBoxNumSave.
            int nBoxNumSave = nBoxNum;
            nBoxNum = nBoxNew;

            // Per its message, Rigging 7 allows at most 4 boxes. Example: entering 7 asks the
            // question; Yes sets the count to 4 and writes "4" back into tb, and No restores the
            // old count and Rigging0.
            if (Rigging == 7 && nBoxNum > 4)
            {
                Message = "Sorry, 4 boxes is the maximum for SF ground stack.\nIf you continue, number of boxes will be set to 4.\n\n" +
                    "Do wish to continue?";
                result = MessageBox.Show(Message, "ERROR", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes)
                {
                    nBoxNum = nBoxNumSave;
                    Rigging = Rigging0;
                    return false;
                }
                else
                {
                    nBoxNum = 4;
                    tb.Text = nBoxNum.ToString();

                    // The count changed, so SA1 is recalculated and shown in both angle boxes
                    // before the tabs are rebuilt.
                    CalcSA1();
                    tbSA1.Text = SA1.ToString(Form01);
                    tbSA1A.Text = tbSA1.Text;
              }

            }

            // Per its message, Rigging 6 allows at most 6 boxes. Declining here also puts the form
            // back to flown mode: rbFlown is checked and ClusterType is set to 1.
            if (Rigging == 6 && nBoxNum > 6)
            {
                Message = "Sorry, 6 boxes is the maximum for AF ground stack.\nIf you continue, number of boxes will be set to 6.\n\n" +
                    "Do wish to continue?";
                result = MessageBox.Show(Message, "ERROR", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (result != DialogResult.Yes)
                {
                    nBoxNum = nBoxNumSave;
                    Rigging = Rigging0;
                    rbFlown.Checked = true;
                    ClusterType = 1;
                    return false;
                }
                else
                {
                    nBoxNum = 6;
                    tb.Text = nBoxNum.ToString();

                    CalcSA1();
                    tbSA1.Text = SA1.ToString(Form01);
                    tbSA1A.Text = tbSA1.Text;
                }

            }

            // The range test comes after the caps, so a capped value (4 or 6) always passes it.
            // Input of 0 or a negative number fails it.
            if(nBoxNum<1 || nBoxNum>24)
            {
             if (MessageBox.Show("You can only use 1 to 24 total boxes!", "WRONG NUMBER OF BOXES!",
             MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                    {
                    nBoxNum = nBoxNumSave;
                    tb.Focus();
                    tb.SelectAll();
                    }
                else
                    {
                    // Only Cancel restores the text. Retry keeps the rejected text and puts
                    // focus back in the box for a new entry.
                    nBoxNum = nBoxNumSave; 
                    tb.Text = nBoxNum.ToString();
                    }
              return false;
             }


                //Redraw the graphic tabs & initialize the box models

              
                TabInit(nBoxNumSave, nBoxNum);

                // TabInit gets both the old and the new count. BoxesInit then rebuilds the box
                // models. For ClusterType 2 the angle is recomputed and the boxes are rebuilt once
                // more, so the final layout uses the new SA1.
                BoxesInit();

                if(ClusterType == 2) 
                {
                    CalcSA1();
                    BoxesInit();
                }

                CheckSubs();


                Recalculate();

                // Lets the next panelTextA paint zoom out if the resized array no longer fits the
                // plot window.
                bAutoZoom = true;
                // On the array tab only the label panel is refreshed, which also repaints
                // panelPlotA. On any other tab AcousticRestart recomputes the acoustic results.
                if (tabCntrMain.SelectedTab == tabArrayConf)
                {
                    panelTextA.Refresh();
                }
                else
                {
                    AcousticRestart();
                }

                return true;

        }
        #endregion

        /// <summary>
        /// Recomputes the acoustic views after the array geometry changed. It does nothing while
        /// bRecalc is false or while the array configuration tab is shown.
        /// </summary>
        private void AcousticRestart()
        {

            if (!bRecalc)
                return;

            if (tabCntrMain.SelectedTab == tabArrayConf)
                return;

            // The current distances and the 4x4 PlaneCoords are copied into their *0 counterparts
            // before DLLInit(true) runs.
            HorDist0 = HorDist;
            VerDist0 = VerDist;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    PlaneCoords0[i, j] = PlaneCoords[i, j];
                }
            }

            DLLInit(true);

            // Marks all four iso/SPL result sets and the three iso GL sets as stale, so later
            // draws compute them again instead of reusing old data.
            for (int i = 0; i < 4; i++)
            {
                bIsoDataGood[i] = false;
                bSPLDataGood[i] = false;
            }
            for (int i = 0; i < 3; i++)
            {
                bCalcIsoGL[i] = false;
            }

            if (tabCntrMain.SelectedTab == tabMapping)
            {
                panelTextCheck();
            }

            // Only the calculation for the selected view runs. If none of the three is selected,
            // the room panel is just repainted. CalcFR runs in every case.
            if(rbISO.Checked)
            {
                CalcCover();
            }
            else if(rbSPL1.Checked)
            {
                CalcSPL1();
            }
            else if(rbColMap.Checked)
            {
                ColMapCalc(true);
            }
            else
            {
                panelRoom.Refresh();
            }
            CalcFR();

        }

        /// <summary>
        /// Reversing the top frame changes the rigging math, so the handler recalculates and
        /// repaints both the frame chart and the label panel.
        /// </summary>
        private void rbRevTopFrNo_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;

            DataChanged();

            Recalculate();

            panelTopFrame.Refresh();
            panelTextA.Refresh();


        }

        /// <summary>
        /// Turning single-point rigging on or off enables or disables the front and rear pickup
        /// selectors. The rear selector is enabled only when Rigging is below 3.
        /// </summary>
        private void rbSinglePointNo_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;

            DataChanged();

            if (rbSinglePointNo.Checked)
            {
                lblFrPnt.Enabled = true;
                lblRrPnt.Enabled = true;
                cbFrontPoint.Enabled = true;
                if (Rigging < 3)
                    cbRearPoint.Enabled = true;
            }
            else
            {
                lblFrPnt.Enabled = false;
                lblRrPnt.Enabled = false;
                cbFrontPoint.Enabled = false;
                cbRearPoint.Enabled = false;
            }

            Recalculate();

            panelTopFrame.Refresh();
            panelTextA.Refresh();
        }

        /// <summary>
        /// The scroll direction is inverted: SmallDecrement (the up arrow) adds 25 to CableWeight
        /// and SmallIncrement subtracts 25. Other scroll types leave the weight alone but still
        /// redisplay it and recalculate.
        /// </summary>
        private void vsbCW_Scroll(object sender, ScrollEventArgs e)
        {
            DataChanged();

            if (e.Type == ScrollEventType.SmallDecrement)
            {
                CableWeight = CableWeight + 25;
            }
            else if (e.Type == ScrollEventType.SmallIncrement)
            {
                // Decreasing stops only when the weight is exactly 0. DataChanged has already run
                // by the time this returns.
                if (CableWeight == 0.0f)
                    return;

                CableWeight = CableWeight - 25;
            }
            
            // With nUnits 1 the stored value is shown as is. Otherwise it is divided by 2.2046 and
            // truncated, so 100 shows as 45.
            if(nUnits==1)
            {
                tbCableWeight.Text=((int)CableWeight).ToString();
            }
            else
            {
                tbCableWeight.Text=((int)(CableWeight/2.2046f)).ToString();
            }

            Recalculate();

            panelTextA.Refresh();
        }

        /// <summary>
        /// Draws the top frame as a rectangle with numbered pickup holes, plus blue diamonds at the
        /// computed pickup point(s). Nothing is drawn for Rigging 1, 6 or 7, or when ground
        /// stacking is selected.
        /// </summary>
        private void panelTopFrame_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            if (Rigging == 1 || Rigging == 6 || Rigging == 7)
                return;

            if (rbGround.Checked)
                return;

            Pen p;
            Font ft;
            PointF[] ptsDiamond;
            Boolean bSF86 = false;


            // Box models 8 and 17 use the "86" hole tables. For them, data.TopFrameHeight/Depth
            // are overwritten with entry 8 of the SF tables (Rigging 3 or 5) or of the AF tables
            // (otherwise). Later readers of data therefore see those values.
            if (Box_model[0] == 8 || Box_model[0] == 17)
            {
                bSF86 = true;
                if (Rigging == 3 || Rigging == 5)
                {
                    data.TopFrameHeight = data.SFFrameHeight[8];
                    data.TopFrameDepth = data.SFFrameDepth[8];
                }
                else
                {
                    data.TopFrameHeight = data.AFFrameHeight[8];
                    data.TopFrameDepth = data.AFFrameDepth[8];
                }
            }

            int nHeight, TopFrameOffsetY, Offset, TextOffset;
            float m_x, CoGX;
            float RevOffset;
  
            // The frame is drawn 3/7 of the panel height tall, and m_x converts frame units to
            // pixels. Example: panel 350x280 and frame height 10 give nHeight 120 and m_x 12. A
            // depth of 20 then gives width 240, centred with TopFrameOffsetX 55.
            nHeight = panelTopFrame.Height * 3 / 7;

            m_x = nHeight / data.TopFrameHeight;
            TopFrameOffsetY = panelTopFrame.Height / 3;

            int TopFrameWidth = (int)(data.TopFrameDepth * m_x);
            
            int TopFrameOffsetX = (panelTopFrame.Width - TopFrameWidth) / 2;

            strForm.Alignment = StringAlignment.Center;

            TextOffset = TopFrameOffsetY + nHeight + 2;


            // Sets how many holes are drawn: 11 normally, 9 for the 86 tables, 6 for Rigging 3 or
            // 5, and 3 for the 86 tables with Rigging 3 or 5.
            int nText=11;

            if (bSF86)
                nText = 9;

            if (Rigging == 3 || Rigging == 5)
            {
                nText = 6;
                if (bSF86)
                    nText = 3;

            }

            int nx, ny;


            Offset = 8;

            #region at least one subwoofers are flown
            // In flown mode without single-point rigging, a diamond marks where the centre of
            // gravity falls along the top frame.
            if (ClusterType == 1 && !rbSinglePointNo.Checked)
            {
                RevOffset = 0.0f;

                if (nUnits == 1)
                    CoGX = CGXaxis1;
                else
                    CoGX = CGXaxis1 * m2Ft;

                // The angle is limited to within ±89 degrees because the formula divides by
                // cos(SA1) and multiplies by tan(SA1), and both blow up near ±90. SA1/DegRad
                // converts degrees to radians.
                if (SA1 > -89.0f && SA1 < 89.0f)
                {
                    if (Rigging == 3 || Rigging == 5)
                    {
                        if (bSF86)
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                // RevOffset = CoGX / cos(angle) − the frame's offset depth + hole
                                // height × tan(angle). The offset table depends on rbRevTopFrNo
                                // and on whether Rigging is 3/5, and the hole height depends on
                                // the 86 tables.
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.AFOffsetDepth[Box_model[0]]) + data.Hole1Height86 * (Math.Tan(SA1 / data.DegRad)));
                            }
                            else
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.RevSFOffsetDepth[Box_model[0]]) + data.Hole1Height86 * (Math.Tan(SA1 / data.DegRad)));
                            }
                        }
                        else
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.AFOffsetDepth[Box_model[0]]) + data.Hole1Height * (Math.Tan(SA1 / data.DegRad)));
                            }
                            else
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.RevSFOffsetDepth[Box_model[0]]) + data.Hole1Height * (Math.Tan(SA1 / data.DegRad)));
                            }
                        }
                    }
                    else
                    {
                        if (bSF86)
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.AFOffsetDepth[Box_model[0]]) + data.Hole1Height86 * (Math.Tan(SA1 / data.DegRad)));
                            }
                            else
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.RevAFOffsetDepth[Box_model[0]]) + data.Hole1Height86 * (Math.Tan(SA1 / data.DegRad)));
                            }
                        }
                        else
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.AFOffsetDepth[Box_model[0]]) + data.Hole1Height * (Math.Tan(SA1 / data.DegRad)));
                            }
                            else
                            {
                                RevOffset = (float)(((CoGX / Math.Cos((SA1 / data.DegRad))) - data.RevAFOffsetDepth[Box_model[0]]) + data.Hole1Height * (Math.Tan(SA1 / data.DegRad)));
                            }
                        }
                    }

                    // X positions are measured from the frame's right edge (panel width minus
                    // TopFrameOffsetX), so negative offsets land inside the rectangle. In the
                    // example above the right edge is at 295, and an offset of −5 gives 235.
                    nx = (int)(panelTopFrame.Width - TopFrameOffsetX + (RevOffset * m_x));
                    if (bSF86)
                    {
                        ny = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY86[0] * m_x));
                    }
                    else
                    {
                        ny = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY[0] * m_x));
                    }

                    ptsDiamond = new PointF[]{
                    new PointF(nx, ny+Offset), new PointF(nx+Offset, ny), new PointF(nx, ny-Offset), new PointF(nx-Offset, ny)
                                        };
                    g.FillPolygon(System.Drawing.Brushes.Blue, ptsDiamond);
                }
            }
            #endregion

            p = new Pen(Color.Black);
            try
            {

            p.Width = 2;
            // The rectangle starts at Width − offset − width, which in the example is 55, the same
            // left edge as the centring.
            g.DrawRectangle(p, panelTopFrame.Width - TopFrameOffsetX - TopFrameWidth, TopFrameOffsetY, TopFrameWidth, nHeight);

            ft = new Font("Arial", 9, FontStyle.Bold);
            try
            {
                // Each hole is drawn as a filled square with a cross, and a 1-based number is
                // written under it on the TextOffset row.
                for (int i = 0; i < nText; i++)
                {
                    if (bSF86)
                    {
                        nx = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX86[i] * m_x));
                        ny = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY86[i] * m_x));

                    }
                    else
                    {
                        nx = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX[i] * m_x));
                        ny = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY[i] * m_x));
                    }

                    g.FillRectangle(System.Drawing.Brushes.Black, nx - 3, ny - 3, 6, 6);
                    g.DrawLine(p, nx, ny - 4, nx, ny + 4);
                    g.DrawLine(p, nx - 4, ny, nx + 4, ny);

                    // Holes whose 0-based index equals nErrHole1 or nErrHole2 get red labels.
                    if (i == nErrHole1 || i == nErrHole2)
                    {
                        g.DrawString((i + 1).ToString(), ft, System.Drawing.Brushes.Red, nx, TextOffset, strForm);
                    }
                    else
                    {
                        g.DrawString((i + 1).ToString(), ft, System.Drawing.Brushes.Black, nx, TextOffset, strForm);
                    }
                }
            }
            finally
            {
                if (ft != null)
                    ft.Dispose();
            }

            int nX, nY, SinglePoint, nRearHole;

            #region single point
            // In single-point mode the front pickup is the selected hole and the rear pickup is
            // the hole after the selected rear index.
            if (ClusterType == 1 && rbSinglePointNo.Checked)
            {
                SinglePoint = cbFrontPoint.SelectedIndex;
                nRearHole = cbRearPoint.SelectedIndex + 1;
                if (bSF86)
                {
                    // For the 86 tables the front index is clamped to the table. With Rigging 2 or
                    // below it stops one entry short of the last hole.
                    if (Rigging <= 2)
                    {
                        if (SinglePoint > data.FrameChartTopHolesX86.Length - 2)
                            SinglePoint = data.FrameChartTopHolesX86.Length - 2;
                    }
                    else
                    {
                        if (SinglePoint > data.FrameChartTopHolesX86.Length - 1)
                            SinglePoint = data.FrameChartTopHolesX86.Length - 1;
                    }
                    nX = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX86[SinglePoint] * m_x));
                    nY = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY86[SinglePoint] * m_x));
                }
                else
                {
                    nX = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX[SinglePoint] * m_x));
                    nY = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY[SinglePoint] * m_x));
                }

                ptsDiamond = new PointF[]{
                                        new PointF(nX, nY+Offset), new PointF(nX+Offset, nY), new PointF(nX, nY-Offset), new PointF(nX-Offset, nY)
                                        };

                g.FillPolygon(System.Drawing.Brushes.Blue, ptsDiamond);

                //Draw REAR

                if (Rigging < 4)
                {
                    // The rear diamond is drawn only when Rigging is below 4 and the rear hole
                    // index is below 11. For the 86 tables it is also clamped to the last entry.
                    if (nRearHole < 11)
                    {

                        if (bSF86)
                        {
                            if(nRearHole>data.FrameChartTopHolesX86.Length-1)
                                nRearHole=data.FrameChartTopHolesX86.Length-1;
                            nX = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX86[nRearHole] * m_x));
                            nY = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY86[nRearHole] * m_x));
                        }
                        else
                        {
                            nX = (int)(panelTopFrame.Width - TopFrameOffsetX + (data.FrameChartTopHolesX[nRearHole] * m_x));
                            nY = (int)(TopFrameOffsetY + (data.FrameChartTopHolesY[nRearHole] * m_x));
                        }

                        ptsDiamond = new PointF[]{
                                        new PointF(nX, nY+Offset), new PointF(nX+Offset, nY), new PointF(nX, nY-Offset), new PointF(nX-Offset, nY)
                                        };

                        g.FillPolygon(System.Drawing.Brushes.Blue, ptsDiamond);
                    }

                }

            }
            #endregion

            }
            finally
            {
                if (p != null)
                    p.Dispose();
            }


        }

        /// <summary>
        /// Sets the plot window for panelPlotA, zooming out when needed, then writes the Y and X
        /// axis numbers and any error message around it. The window ends up in
        /// XminPl/XmaxPl/YminPl/YmaxPl and the scale fields.
        /// </summary>
        private void panelTextA_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int Xmin, Ymin, Ymax;
            float x;
            int j;

            System.Drawing.Font drawFont;
            System.Drawing.StringFormat drawFormat;
            System.Drawing.Graphics g;

            Point loc = panelPlotA.Location;

            Xmin = loc.X;
            Ymin = loc.Y;
            Ymax = Ymin + panelPlotA.Height;

            // The window is centred horizontally on CGXYaxisX1. nUnits 1 uses Xsc/Ysc, and other
            // units use Xsc2/Ysc2.
            if (nUnits == 1)
            {
                XmaxPl = CGXYaxisX1 + Xsc / 2.0f;
                XminPl = XmaxPl - Xsc;
                YminPl = YmaxPl - Ysc;
            }
            else
            {
                XmaxPl = CGXYaxisX1 + (Xsc2 / 2);
                XminPl = XmaxPl - Xsc2;
                YminPl = YmaxPl - Ysc2;
            }

            if (bAutoZoom)
            {
                #region decrease zoom
                // While the data extents overflow the window, each pass lowers vsbScaleA by 2
                // (never below its Minimum), which enlarges the window. The loop stops when
                // everything fits or the scrollbar reaches its minimum.
                if ((XDmax > XmaxPl) || (XDmin < XminPl) || (YDmin < YminPl))
                {
                    do
                    {
                        if (vsbScaleA.Value > vsbScaleA.Minimum)
                        {
                            if (vsbScaleA.Value <= vsbScaleA.Minimum + 2)
                            {
                                vsbScaleA.Value = vsbScaleA.Minimum;
                            }
                            else
                            {
                                vsbScaleA.Value = vsbScaleA.Value - 2;
                            }
                            // Ysc = 72 − scrollbar value and Xsc is 7/8 of that. Example: a value
                            // of 40 gives Ysc 32 and Xsc 28.
                            Ysc = 72.0f - vsbScaleA.Value;
                            Xsc = 7.0f / 8.0f * Ysc;
                            Xsc0 = Xsc;
                            Ysc0 = Ysc;
                            if (bCoG)
                            {
                                XmaxPl = CGXYaxisX1 + Xsc / 2.0f;
                            }
                            XminPl = XmaxPl - Xsc;
                            YminPl = YmaxPl - Ysc;

                            // Picks the first divisor from 1 to 6, then 8, that makes Ysc/Step
                            // smaller than 10. Example: Ysc 32 gives 32, 16, 10.7, then 8 at Step
                            // 4. If no divisor qualifies, Step stays 8.
                            for (j = 1; j < 8; j++)
                            {
                                if (j == 7)
                                    Step = 8;
                                else
                                    Step = j;
                                x = Ysc / Step;
                                if (x < 10.0f)
                                    break;
                            }
                        }
                        else if (vsbScaleA.Value == vsbScaleA.Minimum)
                        {
                            break;
                        }

                    } while ((XDmax > XmaxPl) || (XDmin <= XminPl) || (YDmin <= YminPl));
                }
                #endregion
            }

            // After zooming the window is rebuilt from the saved Xsc0/Ysc0 with a top of 3. The
            // left edge is fixed at 3, or centred on the CoG when bCoG is set.
            if (nUnits == 1)
            {
                StepGr = Step;
                if (!bCoG)
                {
                    XmaxPl = 3.0f;
                }
                else
                {
                    XmaxPl = CGXYaxisX1 + (Xsc / 2.0f);
                }
                YmaxPl = 3.0f;
                Xsc = Xsc0;
                Ysc = Ysc0;
                XminPl = XmaxPl - Xsc;
                YminPl = YmaxPl - Ysc;
            }
            else
            {
                // Converts the step to a label spacing for the other units. The zoom loop only
                // ever sets Step to 1–6 or 8, which matches these cases.
                switch ((int)Step)
                {
                    case 1:
                        StepGr = 0.3f;
                        break;
                    case 2:
                        StepGr = 0.6f;
                        break;
                    case 3:
                        StepGr = 1.0f;
                        break;
                    case 4:
                        StepGr = 1.3f;
                        break;
                    case 5:
                        StepGr = 1.6f;
                        break;
                    case 6:
                        StepGr = 2.0f;
                        break;
                    case 8:
                        StepGr = 2.6f;
                        break;
                }
                // Ysc2 is the saved Ysc0 divided by m2Ft, keeping the same 7:8 shape. The top edge
                // becomes 1.
                Ysc2 = Ysc0 / m2Ft;
                Xsc2 = 7.0f / 8.0f * Ysc2;
                if (!bCoG)
                {
                    XmaxPl = 1.0f;
                }
                else
                {
                    XmaxPl = CGXYaxisX1 + (Xsc2 / 2.0f);
                }
                YmaxPl = 1.0f;
                XminPl = XmaxPl - Xsc2;
                YminPl = YmaxPl - Ysc2;
            }

            int nWid = panelPlotA.Height;
            int nLen = panelPlotA.Width;

            float Xscale;
            float Yscale;
            if (nUnits == 1)
            {
                // Pixels per unit: the panel's height over the vertical span and its width over
                // the horizontal span.
                Yscale = nWid / Ysc;
                Xscale = nLen / Xsc;
            }
            else
            {
                Yscale = nWid / Ysc2;
                Xscale = nLen / Xsc2;
            }

            drawFormat = new System.Drawing.StringFormat();
            string DrawFormat;
            // Decimal labels use Form01 only when the spacing is fractional. Steps of 1.0 and 2.0
            // print as whole numbers.
            if (nUnits == 1)
            {
                DrawFormat = "";
            }
            else if (StepGr == 1.0f || StepGr == 2.0f)
            {
                DrawFormat = "";
            }
            else
            {
                DrawFormat = Form01;
            }


            g = e.Graphics;
            drawFont = new System.Drawing.Font("Arial", nFRsize);
            try
            {
                float nFontHeight = drawFont.GetHeight(g);
                float nFontOffset = nFontHeight / 2;

                //Y axis
                drawFormat.Alignment = System.Drawing.StringAlignment.Far;

                float y;

                x = Xmin - nFontHeight / 4;

                float AscDesc;

                // Positive Y labels start at one step and move up. A label for value v sits
                // (YmaxPl − v)·Yscale below the top. The loop stops once the next value reaches
                // YmaxPl.
                if (YmaxPl >= StepGr)
                {
                    AscDesc = StepGr;
                    j = 1;

                    while (true)
                    {
                        y = (YmaxPl - AscDesc) * Yscale + Ymin;
                        g.DrawString((StepGr * j).ToString(DrawFormat), drawFont,
                            System.Drawing.Brushes.Black, x, y - nFontOffset, drawFormat);
                        AscDesc = AscDesc + StepGr;
                        if (AscDesc >= YmaxPl)
                            break;
                        j++;

                    }
                }

                // Zero and negative labels continue downward until the value drops below YminPl.
                // Example: YmaxPl 3, YminPl −29, step 4 gives labels 0, −4, …, −28.
                AscDesc = 0.0f;
                j = 0;

                while (true)
                {
                    y = (YmaxPl - AscDesc) * Yscale + Ymin;
                    g.DrawString((StepGr * (-1) * j).ToString(DrawFormat), drawFont,
                        System.Drawing.Brushes.Black, x, y - nFontOffset, drawFormat);
                    AscDesc = AscDesc - StepGr;

                    if (AscDesc < YminPl)
                        break;
                    j++;
                }


                //X axis
                drawFormat.Alignment = System.Drawing.StringAlignment.Center;

                float AscDesc1;
                y = Ymax + nFontHeight / 4;

                // The X axis follows the same pattern, placing value x at (x − XminPl)·Xscale from
                // the plot's left edge: positive labels first, then zero and negatives.
                if (XmaxPl >= StepGr)
                {
                    x = StepGr;
                    j = 1;
                    while (true)
                    {
                        AscDesc1 = (x - XminPl) * Xscale + Xmin;
                        g.DrawString((StepGr * j).ToString(DrawFormat), drawFont,
                            System.Drawing.Brushes.Black, AscDesc1, y, drawFormat);
                        x = x + StepGr;
                        if (x >= XmaxPl)
                            break;
                        j++;
                    }
                }


                x = 0.0f;
                j = 0;

                while (true)
                {
                    AscDesc1 = ((x - XminPl) * Xscale) + Xmin;
                    g.DrawString((StepGr * (-1) * j).ToString(DrawFormat), drawFont,
                        System.Drawing.Brushes.Black, AscDesc1, y, drawFormat);
                    x = x - StepGr;
                    if (x < XminPl)
                        break;
                    j++;
                }

                //end of X axis
            }
            finally
            {
                if (drawFont != null)
                    drawFont.Dispose();
            }

            // A tour-manager error, when flagged, replaces ErrMessage. Any non-empty message is
            // drawn in red, centred above the plot.
            if (bTourMgrError)
                ErrMessage = strTourMgrError;

            if (ErrMessage.Length > 0)
            {
                Font ft = new Font("Arial", nErrMessFntSize, FontStyle.Bold);
                    try
                    {
                        drawFormat.Alignment = StringAlignment.Center;
                        g.DrawString(ErrMessage, ft,
                                     System.Drawing.Brushes.Red,
                                     new PointF(panelPlotA.Location.X + panelPlotA.Width/2, 2),
                        drawFormat);
                    }
                    finally
                    {
                        if (ft != null)
                            ft.Dispose();
                    }
            }



            // Repainting the plot after the window fields are set means the plot is redrawn every
            // time this panel repaints.
            panelPlotA.Refresh();
        }

        /// <summary>
        /// Copies the catalogue data for Box_model[nN] into the per-box arrays at index nN,
        /// converting lengths when nUnits is 2. If bRedrawBoxes is set, it also rebuilds and
        /// recalculates the array.
        /// </summary>
        private void SetData(int nN, Boolean bRedrawBoxes)
        {

            int n = Box_model[nN];

            // Model −1 marks an empty slot, so nothing is copied.
            if (n == -1)
                return;


            // The reversed-frame offsets are taken only from the first box.
            if (nN == 0)
            {
                RevAFFrameOffset = data.RevAFOffsetDepth[n];
                RevSFFrameOffset = data.RevSFOffsetDepth[n];

                if (nUnits == 2)
                {
                    RevAFFrameOffset = RevAFFrameOffset / m2Ft;
                    RevSFFrameOffset = RevSFFrameOffset / m2Ft;
                }
            }

            BoxWeight[nN] = data.BoxWeight[n];
            // Box height, aperture, depth and the two DP values are divided by 12. Frame
            // dimensions, offsets and CG values are copied as stored.
            HeightBox[nN] = (data.BoxHeight[n]) / 12;
            HeightAperture[nN] = (data.BoxApertureHeight[n]) / 12;
            BoxDepth[nN] = (data.BoxDepth[n]) / 12;
            AFFrameHeight[nN] = data.AFFrameHeight[n];
            AFFrameDepth[nN] = data.AFFrameDepth[n];
            SFFrameHeight[nN] = data.SFFrameHeight[n];
            SFFrameDepth[nN] = data.SFFrameDepth[n];
            AFFrameOffset[nN] = data.AFOffsetDepth[n];
            AFFrameCG[nN] = data.AFCGDepth[n];
            SFFrameCG[nN] = data.SFCGDepth[n];
            SFframeRearHole[nN] = data.SFRearHoleDepth[n];
            AFframeRearHole86 = data.AFRearHoleDepth86;
            CGDepth[nN] = data.BoxCGDepth[n];
            CGHeight[nN] = data.BoxCGHeight[n];
            // The CG angle comes from the CG height over its depth. DegRad multiplies radians into
            // degrees, so atan(1) gives 45. A depth of 0 gives ±90 degrees, or NaN if the height
            // is also 0.
            CGAngleRad[nN] = (float)Math.Atan(CGHeight[nN] / CGDepth[nN]);
            CGAngleDeg[nN] = CGAngleRad[nN] * data.DegRad;

            RevAFFrameCG[nN] = data.RevAFCGDepth[n];
            ArrayFrameWeight[nN] = data.AFFrameWeight[n];
            SmallFrameWeight[nN] = data.SFFrameWeight[n];
            // Combined frame weights: array frame plus small frame, and twice the small frame.
            BothAFSF[nN] = ArrayFrameWeight[nN] + SmallFrameWeight[nN];
            BothSFSF[nN] = SmallFrameWeight[nN] * 2.0f;
            GroundStackAF[nN] = ArrayFrameWeight[nN];
            GroundStackSF[nN] = SmallFrameWeight[nN];

            DPDepth[nN] = data.DPDepth[n] / 12;
            DPHeight[nN] = data.DPHeight[n] / 12;
            Draft[nN] = data.BoxHalfAngleDraft[n];

            // For nUnits 2 every length is divided by m2Ft. Weights and Draft are left unchanged.
            if (nUnits == 2)
            {
                HeightBox[nN] = HeightBox[nN] / m2Ft;
                HeightAperture[nN] = HeightAperture[nN] / m2Ft;
                BoxDepth[nN] = BoxDepth[nN] / m2Ft;
                AFFrameHeight[nN] = AFFrameHeight[nN] / m2Ft;
                AFFrameDepth[nN] = AFFrameDepth[nN] / m2Ft;
                SFFrameHeight[nN] = SFFrameHeight[nN] / m2Ft;
                SFFrameDepth[nN] = SFFrameDepth[nN] / m2Ft;
                AFFrameOffset[nN] = AFFrameOffset[nN] / m2Ft;
                AFFrameCG[nN] = AFFrameCG[nN] / m2Ft;
                SFFrameCG[nN] = SFFrameCG[nN] / m2Ft;
                SFframeRearHole[nN] = SFframeRearHole[nN] / m2Ft;
                CGDepth[nN] = CGDepth[nN] / m2Ft;
                CGHeight[nN] = CGHeight[nN] / m2Ft;
                RevAFFrameCG[nN] = RevAFFrameCG[nN] / m2Ft;
                DPDepth[nN] = DPDepth[nN] / m2Ft;
                DPHeight[nN] = DPHeight[nN] / m2Ft;
                AFframeRearHole86 = AFframeRearHole86 / m2Ft;
            }

            // Half the gap between the box height and the aperture height, so the aperture is
            // centred in the box.
            HalfDifference[nN] = (HeightBox[nN] - HeightAperture[nN]) / 2.0f;

            // Maps the note code to a resource message. A code outside 0–3 leaves the previous
            // note in place.
            switch (data.BlockNote_Flown[n])
            {
                case 0:
                    BlockNoteFlown = "";
                    break;
                case 1:
                    BlockNoteFlown = Properties.Resources.BlockMessage1;
                    break;
                case 2:
                    BlockNoteFlown = Properties.Resources.BlockMessage2;
                    break;
                case 3:
                    BlockNoteFlown = Properties.Resources.BlockMessage3;
                    break;
            }

            switch (data.BlockNote_Ground[n])
            {
                case 0:
                    BlockNoteGround = "";
                    break;
                case 1:
                    BlockNoteGround = Properties.Resources.BlockMessage1;
                    break;
                case 2:
                    BlockNoteGround = Properties.Resources.BlockMessage2;
                    break;
                case 3:
                    BlockNoteGround = Properties.Resources.BlockMessage3;
                    break;
            }



            // Rebuilding follows the same order as after a box-count change. The label panel is
            // repainted only while bRecalc is set.
            if (bRedrawBoxes)
            {
                BoxesInit();

                if(ClusterType==2)
                {
                    CalcSA1();
                    BoxesInit();
                }

                Recalculate();
                if (bRecalc)
                {
                    panelTextA.Refresh();
                }

                lblProjectAdv.Text = "Project: " + strBoxModel;

            }

        }

        /// <summary>
        /// Commits the angle from tbSA1. For flown arrays (ClusterType 1) it is clamped to ±90 and
        /// rounded to 0.1 away from zero. Ground stacks go through SetGSang, which may reject the
        /// value.
        /// </summary>
        private void tbSA1_Leave(object sender, EventArgs e)
        {
            float SA1new;
            int nTemp = 0;


            try
            {
                // If the text does not parse, the change is dropped and an error is shown. The
                // text box keeps the bad entry.
                SA1new = Single.Parse(tbSA1.Text);
            }
            catch (Exception NumberConvertException)
            {
                MessageBox.Show("Wrong input data. Reason: " + NumberConvertException.Message, "ERROR",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (ClusterType == 1)
            {
                if (SA1new > 90.0f)
                {
                    SA1new = 90.0f;
                }
                else if (SA1new < -90.0f)
                {
                    SA1new = -90.0f;
                }
                else
                {
                    // A cast truncates toward zero, so adding or subtracting 0.5 before it rounds
                    // half away from zero. Example: 12.34 becomes 123.9, then 123, then 12.3, and
                    // −12.36 becomes −124.1, then −124, then −12.4.
                    if (SA1new < 0.0f)
                    {
                        nTemp = (int)((SA1new * 10.0f) - 0.5);
                    }
                    else
                    {
                        nTemp = (int)((SA1new * 10.0f) + 0.5);
                    }

                    SA1new = nTemp / 10.0f;
                }

                tbSA1.Text = SA1new.ToString(Form01);
                tbSA1A.Text = tbSA1.Text;
                // The check comes after rounding and after both text boxes are rewritten. An edit
                // that rounds to the current angle just normalises the text and stops.
                if (SA1 == SA1new)
                    return;

                SA1 = SA1new;
                // The scrollbar runs in half-degree steps offset by 180. Example: −90 maps to 0, 0
                // to 180 and 12.5 to 205.
                sbSA1.Value = (int)(SA1new * 2) + 180;
            }
            else
            {
                // For ground stacks, SetGSang decides whether to accept the angle. When it returns
                // false, the boxes are not rebuilt.
                if (!SetGSang(SA1new))
                    return;
            }

            BoxesInit();

            if (ClusterType == 2)
            {
                CalcSA1();
                BoxesInit();
            }

            DataChanged();

            Recalculate();
            panelTextA.Refresh();
        }

        /// <summary>
        /// Enter commits the angle immediately. Handled stops the text box from processing the
        /// Enter character.
        /// </summary>
        private void tbSA1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbSA1_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void tbSA1A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbSA1A_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits an angle typed in tbSA1A. It mirrors tbSA1_Leave, but compares with SA1 before
        /// clamping and rounding. It ends with CalcBoxes, an acoustic restart and a panFRtxt
        /// repaint instead of refreshing panelTextA.
        /// </summary>
        private void tbSA1A_Leave(object sender, EventArgs e)
        {
            float SA1new;

            int nTemp = 0;


            try
            {
                SA1new = Single.Parse(tbSA1A.Text);
            }
            catch (Exception NumberConvertException)
            {
                MessageBox.Show("Wrong input data. Reason: " + NumberConvertException.Message, "ERROR",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The raw parsed value is compared here. Text that equals SA1 only after rounding
            // still goes on to the rebuild below.
            if (SA1 == SA1new)
                return;

            if (ClusterType == 1)
            {
                if (SA1new > 90.0f)
                {
                    SA1new = 90.0f;
                }
                else if (SA1new < -90.0f)
                {
                    SA1new = -90.0f;
                }
                else
                {
                    if(SA1new < 0.0f)
                    {
                        nTemp = (int) ((SA1new*10.0f)-0.5);
                    }
                    else
                    {
                        nTemp = (int) ((SA1new*10.0f)+0.5);
                    }

                    SA1new = nTemp/10.0f;
                }
               

                tbSA1A.Text = SA1new.ToString(Form01);
                tbSA1.Text = tbSA1A.Text;
                SA1 = SA1new;
                sbSA1.Value = (int)(SA1new * 2) + 180;
            }
            else
            {
                if (!SetGSang(SA1new))
                    return;
            }


            BoxesInit();

            if (ClusterType == 2)
            {
                CalcSA1();
                BoxesInit();
            }

            // CalcBoxes runs after the boxes are rebuilt with the final angle. AcousticRestart
            // then does its work only off the array tab and while bRecalc is set.
            CalcBoxes();

            DataChanged();
            Recalculate();
            AcousticRestart();
            
            panFRtxt.Refresh();
        }


    }
}
