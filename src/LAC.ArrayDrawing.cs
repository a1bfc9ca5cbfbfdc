/*
 * Renders the line array calculator's plot panel with System.Drawing and handles the frame
 * selection that feeds it. DrawArrayBoxes draws the rigging frame, the centre-of-gravity markers,
 * the rigging and lifting points, each box outline and adapter frame, and an error banner. It
 * works only from coordinate arrays and flags already held on the form. Each point goes through
 * the same mapping: world X minus XminPl times Wgr, and YmaxPl minus world Y times Hgr, so Y grows
 * upward on screen. DrawGridArray lays the grid in the same space. cbFrame_SelectedIndexChanged
 * maps the combo index to Rigging, rebuilds the boxes, recalculates and refreshes the panels.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using System.Drawing;
using ELRITRA.Properties;

namespace ELRITRA
{
    /// <summary>
    /// Line Array Calculator
    /// </summary>
    public partial class LAC : Form //Line Array Calculator
    {
        /// <summary>
        /// Paints one full array view onto gr using the plot mapping; for example, with XminPl =
        /// -2, Wgr = 50 and world x = 1, the screen x is (1 + 2) * 50 = 150 px, and with YmaxPl =
        /// 3, Hgr = 50 and world y = 1, the screen y is (3 - 1) * 50 = 100 px. It sets bBoxError
        /// while drawing, so the caller can read that flag after painting finishes.
        /// </summary>
        private void DrawArrayBoxes(Graphics gr)
        {
            // The error flag is cleared and DataChanged runs with it false, so the settings
            // reflect a clean state; the box loop below sets the flag and calls DataChanged again
            // only for boxes that fail.
            bBoxError = false;
            DataChanged();

            // The caller's smoothing mode is kept so the rigging-point branches can turn
            // antialiasing off again before the many plain box lines are drawn.
            System.Drawing.Drawing2D.SmoothingMode save = gr.SmoothingMode;
            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            // Draw top frame
            if (ClusterType == 1)
            {
                // A top frame exists only when Rigging is above 1; its corners are joined in the
                // order 1, 2, 5, 4, and DrawPolygon closes the shape back to corner 1.
                if (Rigging > 1)
                {
                    const float frameWidth = 2f;
                    using (Pen penFrame = new Pen(Color.Black))
                    {
                        penFrame.Width = frameWidth;
                        penFrame.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                        PointF[] Frame = new PointF[4];
                        float x0 = TopFrameX1, y0 = TopFrameY1;
                        Frame[0] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = TopFrameX2; y0 = TopFrameY2;
                        Frame[1] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = TopFrameX5; y0 = TopFrameY5;
                        Frame[2] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = TopFrameX4; y0 = TopFrameY4;
                        Frame[3] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        gr.DrawPolygon(penFrame, Frame);
                    }
                }

                // Only Rigging values 4, 5, 8 and 9 add a bottom frame, drawn with the same corner
                // order as the top frame.
                if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
                {
                    const float frameWidth = 2f;
                    using (Pen penBottomFrame = new Pen(Color.Black))
                    {
                        penBottomFrame.Width = frameWidth;
                        penBottomFrame.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                        PointF[] Frame = new PointF[4];
                        float x0 = BottomFrameX1, y0 = BottomFrameY1;
                        Frame[0] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = BottomFrameX2; y0 = BottomFrameY2;
                        Frame[1] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = BottomFrameX5; y0 = BottomFrameY5;
                        Frame[2] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        x0 = BottomFrameX4; y0 = BottomFrameY4;
                        Frame[3] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                        gr.DrawPolygon(penBottomFrame, Frame);
                    }
                }

                // Draw CG symbol of the entire frame
                if (Rigging > 1)
                {
                    // CG marker of the top frame: a gray diamond reaching 2 px from its centre in
                    // each direction, so 4 px across.
                    float x0 = (TopFrameCGX - XminPl) * Wgr;
                    float y0 = (YmaxPl - TopFrameCGY) * Hgr;
                    PointF[] CGFrame = new PointF[4];
                    CGFrame[0] = new PointF(x0, y0 + 2);
                    CGFrame[1] = new PointF(x0 + 2, y0);
                    CGFrame[2] = new PointF(x0, y0 - 2);
                    CGFrame[3] = new PointF(x0 - 2, y0);
                    gr.FillPolygon(Brushes.Gray, CGFrame);
                }

                // The bottom frame's CG diamond uses the same Rigging set as the bottom frame
                // outline, so a marker never appears without its frame.
                if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
                {
                    float x0 = (BottomFrameCGX - XminPl) * Wgr;
                    float y0 = (YmaxPl - BottomFrameCGY) * Hgr;
                    PointF[] CGFrame = new PointF[4];
                    CGFrame[0] = new PointF(x0, y0 + 2);
                    CGFrame[1] = new PointF(x0 + 2, y0);
                    CGFrame[2] = new PointF(x0, y0 - 2);
                    CGFrame[3] = new PointF(x0 - 2, y0);
                    gr.FillPolygon(Brushes.Gray, CGFrame);
                }
            }
            else
            {
                // Every ClusterType other than 1 draws the ground frame, with its four corners
                // joined in order 1 to 4.
                float x0, y0;
                using (Pen penGroundFrame = new Pen(Color.Black))
                {
                    penGroundFrame.Width = 2;
                    PointF[] Frame = new PointF[4];
                    x0 = GroundFrameX1; y0 = GroundFrameY1;
                    Frame[0] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                    x0 = GroundFrameX2; y0 = GroundFrameY2;
                    Frame[1] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                    x0 = GroundFrameX3; y0 = GroundFrameY3;
                    Frame[2] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                    x0 = GroundFrameX4; y0 = GroundFrameY4;
                    Frame[3] = new PointF((float)(x0 - XminPl) * Wgr, (float)(YmaxPl - y0) * Hgr);
                    gr.DrawPolygon(penGroundFrame, Frame);
                }

                // Draw a CG symbol of the bottom frame
                float frameCGX = (BottomFrameCGX - XminPl) * Wgr;
                // The ground frame's centre of gravity is read from BottomFrameCGX/Y, the same
                // fields the flown bottom frame uses.
                float frameCGY = (YmaxPl - BottomFrameCGY) * Hgr;
                PointF[] GCGFrame = new PointF[4];
                GCGFrame[0] = new PointF(frameCGX, frameCGY + 2);
                GCGFrame[1] = new PointF(frameCGX + 2, frameCGY);
                GCGFrame[2] = new PointF(frameCGX, frameCGY - 2);
                GCGFrame[3] = new PointF(frameCGX - 2, frameCGY);
                gr.FillPolygon(Brushes.Gray, GCGFrame);
            }

            // Draw a array CG symbol (Y - axis)
            int lgt = 6;
            // pCGYaxis1 and pCGYaxis2 are kept outside the pen's using block because the Z-axis
            // symbol below is centred on pCGYaxis1.
            PointF pCGYaxis1, pCGYaxis2;
            using (Pen penGCG = new Pen(Color.Gray))
            {
                penGCG.Width = 2;
                // A gray line runs from the array CG point (end 1) to end 2, and a diamond
                // reaching lgt = 6 px each way, 12 px across, is filled at end 2.
                pCGYaxis1 = new PointF((float)(CGXYaxisX1 - XminPl) * Wgr, (float)(YmaxPl - CGXYaxisY1) * Hgr);
                pCGYaxis2 = new PointF((float)(CGXYaxisX2 - XminPl) * Wgr, (float)(YmaxPl - CGXYaxisY2) * Hgr);
                gr.DrawLine(penGCG, pCGYaxis1, pCGYaxis2);

                PointF[] GCGArray = new PointF[4];
                GCGArray[0] = new PointF((float)(pCGYaxis2.X), (float)(pCGYaxis2.Y) + lgt);
                GCGArray[1] = new PointF((float)(pCGYaxis2.X) + lgt, (float)(pCGYaxis2.Y));
                GCGArray[2] = new PointF((float)(pCGYaxis2.X), (float)(pCGYaxis2.Y) - lgt);
                GCGArray[3] = new PointF((float)(pCGYaxis2.X) - lgt, (float)(pCGYaxis2.Y));
                gr.FillPolygon(Brushes.Gray, GCGArray);
            }

            // Draw a array CG position (Z - axis)
            using (Pen penCG = new Pen(Color.Black))
            {
                penCG.Width = 1;
                // The circle is 10 px across and centred on pCGYaxis1. GDI+ measures angles
                // clockwise, so the two 90-degree fills starting at 0 and 180 blacken the
                // lower-right and upper-left quadrants.
                gr.DrawPie(penCG, (float)(pCGYaxis1.X) - 5, (float)(pCGYaxis1.Y) - 5, 10, 10, 0, 360);
                gr.FillPie(Brushes.Black, (float)(pCGYaxis1.X) - 5, (float)(pCGYaxis1.Y) - 5, 10, 10, 0, 90);
                gr.FillPie(Brushes.Black, (float)(pCGYaxis1.X) - 5, (float)(pCGYaxis1.Y) - 5, 10, 10, 180, 90);
            }

            // Draw Single Point Rigging's symbol
            if (ClusterType == 1 && Rigging > 1)
            {
                // Rigging-point symbols appear only for ClusterType 1 with Rigging above 1; the
                // radio button decides between one pickup point and a front and rear pair.
                using (Pen penRiggingPoint = new Pen(Color.Blue))
                {
                    penRiggingPoint.Width = 2;
                    if (rbSinglePointYes.Checked)
                    {
                        // Point 1 is raised 1 px here, and the diamond below adds the 1 px back,
                        // so the outline sits on the unshifted point while the line starts 1 px
                        // higher.
                        PointF pSinglePoint1 = new PointF((float)(SinglePointaxisX1 - XminPl) * Wgr, (float)(YmaxPl - SinglePointaxisY1) * Hgr - 1);
                        PointF pSinglePoint2 = new PointF((float)(SinglePointaxisX2 - XminPl) * Wgr, (float)(YmaxPl - SinglePointaxisY2) * Hgr);
                        // Nothing is drawn for the single point unless SA1 lies strictly between
                        // -89 and 89; outside that range antialiasing also stays on for the rest
                        // of the drawing.
                        if (-89 < SA1 && SA1 < 89)
                        {
                            PointF[] Triangle = new PointF[4];
                            Triangle[0] = new PointF(pSinglePoint1.X, pSinglePoint1.Y + lgt + 1);
                            Triangle[1] = new PointF(pSinglePoint1.X + lgt, pSinglePoint1.Y + 1);
                            Triangle[2] = new PointF(pSinglePoint1.X, pSinglePoint1.Y - lgt + 1);
                            Triangle[3] = new PointF(pSinglePoint1.X - lgt, pSinglePoint1.Y + 1);

                            // The pick-up diamond is outlined with a 1 px pen. The width goes back
                            // to 2 before the connecting line is drawn.
                            penRiggingPoint.Width = 1;
                            gr.DrawPolygon(penRiggingPoint, Triangle);
                            PointF[] CGSinglePoint = new PointF[4];
                            CGSinglePoint[0] = new PointF(pSinglePoint2.X, pSinglePoint2.Y + lgt);
                            CGSinglePoint[1] = new PointF((float)(pSinglePoint2.X) + lgt, (float)(pSinglePoint2.Y));
                            CGSinglePoint[2] = new PointF((float)(pSinglePoint2.X), (float)(pSinglePoint2.Y) - lgt);
                            CGSinglePoint[3] = new PointF((float)(pSinglePoint2.X) - lgt, (float)(pSinglePoint2.Y));
                            gr.FillPolygon(Brushes.Blue, CGSinglePoint);

                            // Improve rendering speed
                            gr.SmoothingMode = save;

                            penRiggingPoint.Width = 2;
                            gr.DrawLine(penRiggingPoint, pSinglePoint1, pSinglePoint2);
                        }
                    }
                    else
                    {
                        // Front rigging point
                        PointF pFrontRigPoint1 = new PointF((float)(FrontRigPointaxisX1 - XminPl) * Wgr, (float)(YmaxPl - FrontRigPointaxisY1) * Hgr - 1);
                        // For two-point rigging, each point gets the same 1 px vertical shift as
                        // the single point. The diamonds are filled rather than outlined, and both
                        // connecting lines are drawn after smoothing is restored.
                        PointF pFrontRigPoint2 = new PointF((float)(FrontRigPointaxisX2 - XminPl) * Wgr, (float)(YmaxPl - FrontRigPointaxisY2) * Hgr);
                        PointF[] FrontTriangle = new PointF[4];
                        FrontTriangle[0] = new PointF(pFrontRigPoint1.X, pFrontRigPoint1.Y + lgt + 1);
                        FrontTriangle[1] = new PointF(pFrontRigPoint1.X + lgt, pFrontRigPoint1.Y + 1);
                        FrontTriangle[2] = new PointF(pFrontRigPoint1.X, pFrontRigPoint1.Y - lgt + 1);
                        FrontTriangle[3] = new PointF(pFrontRigPoint1.X - lgt, pFrontRigPoint1.Y + 1);
                        gr.FillPolygon(Brushes.Blue, FrontTriangle);
                        PointF[] FrontCG = new PointF[4];
                        FrontCG[0] = new PointF(pFrontRigPoint2.X, pFrontRigPoint2.Y + lgt);
                        FrontCG[1] = new PointF((float)(pFrontRigPoint2.X) + lgt, (float)(pFrontRigPoint2.Y));
                        FrontCG[2] = new PointF((float)(pFrontRigPoint2.X), (float)(pFrontRigPoint2.Y) - lgt);
                        FrontCG[3] = new PointF((float)(pFrontRigPoint2.X) - lgt, (float)(pFrontRigPoint2.Y));
                        gr.FillPolygon(Brushes.Blue, FrontCG);

                        // Rear rigging point
                        PointF pRearRigPoint1 = new PointF((float)(RearRigPointaxisX1 - XminPl) * Wgr, (float)(YmaxPl - RearRigPointaxisY1) * Hgr - 1);
                        PointF pRearRigPoint2 = new PointF((float)(RearRigPointaxisX2 - XminPl) * Wgr, (float)(YmaxPl - RearRigPointaxisY2) * Hgr);
                        PointF[] RearTriangle = new PointF[4];
                        RearTriangle[0] = new PointF(pRearRigPoint1.X, pRearRigPoint1.Y + lgt + 1);
                        RearTriangle[1] = new PointF(pRearRigPoint1.X + lgt, pRearRigPoint1.Y + 1);
                        RearTriangle[2] = new PointF(pRearRigPoint1.X, pRearRigPoint1.Y - lgt + 1);
                        RearTriangle[3] = new PointF(pRearRigPoint1.X - lgt, pRearRigPoint1.Y + 1);
                        gr.FillPolygon(Brushes.Blue, RearTriangle);

                        PointF[] RearCG = new PointF[4];
                        RearCG[0] = new PointF(pRearRigPoint2.X, pRearRigPoint2.Y + lgt);
                        RearCG[1] = new PointF((float)(pRearRigPoint2.X) + lgt, (float)(pRearRigPoint2.Y));
                        RearCG[2] = new PointF((float)(pRearRigPoint2.X), (float)(pRearRigPoint2.Y) - lgt);
                        RearCG[3] = new PointF((float)(pRearRigPoint2.X) - lgt, (float)(pRearRigPoint2.Y));
                        gr.FillPolygon(Brushes.Blue, RearCG);

                        // Improve rendering speed
                        gr.SmoothingMode = save;

                        gr.DrawLine(penRiggingPoint, pFrontRigPoint1, pFrontRigPoint2);
                        gr.DrawLine(penRiggingPoint, pRearRigPoint1, pRearRigPoint2);
                    }
                }

                // Draw lifting points' symbols
                int max = 11; // Maximum number of lifting points for one box in flown arrays
                // The number of lifting points shown depends on the first box's model code and on
                // Rigging. Codes 8 and 17 show 9 points, or 3 when Rigging is 3, 5 or 9. Other
                // codes show 11 points, or 6 when Rigging is 3 or 5. THX and THY must hold at
                // least that many entries.
                if ((Box_model[0] == 8) || (Box_model[0] == 17)) // VT4887-VT4886!
                {
                    max = 9;
                    if (Rigging == 3 || Rigging == 5 || Rigging == 9)
                    {
                        max = 3;
                    }

                    for (int i = 0; i < max; i++)
                    {
                        // Each lifting point is a small black diamond reaching 3 px each way
                        // around its mapped position.
                        float lp_x = (THX[i] - XminPl) * Wgr;
                        float lp_y = (YmaxPl - THY[i]) * Hgr;
                        PointF[] THt = new PointF[4];
                        THt[0] = new PointF(lp_x, lp_y + 3);
                        THt[1] = new PointF(lp_x + 3, lp_y);
                        THt[2] = new PointF(lp_x, lp_y - 3);
                        THt[3] = new PointF(lp_x - 3, lp_y);
                        gr.FillPolygon(Brushes.Black, THt);
                    }
                }
                else
                {
                    max = 11;
                    if (Rigging == 3 || Rigging == 5)
                    {
                        max = 6;
                    }
                    for (int i = 0; i < max; i++)
                    {
                        // Same diamond as above; the outer cast to float only wraps an expression
                        // that is already float.
                        float lp_x = (float)((THX[i] - XminPl) * Wgr);
                        float lp_y = (float)((YmaxPl - THY[i]) * Hgr);
                        PointF[] THt = new PointF[4];
                        THt[0] = new PointF(lp_x, lp_y + 3);
                        THt[1] = new PointF(lp_x + 3, lp_y);
                        THt[2] = new PointF(lp_x, lp_y - 3);
                        THt[3] = new PointF(lp_x - 3, lp_y);
                        gr.FillPolygon(Brushes.Black, THt);
                    }
                }
            }

            // Draw box(es)
            float x1, x2, x3, x4, y1, y2, y3, y4;
            // One pen is reused for every box, and its colour is reset on each pass. Blue marks a
            // box whose adapter check gives 0, and red marks all others.
            using (Pen pen = new Pen(Color.Red))
            {
                pen.Width = 2;
                pen.DashCap = System.Drawing.Drawing2D.DashCap.Flat;

                for (int i = 0; i < nBoxNum; i++)
                {
                    if (ClusterType == 1)
                    {
                        // In a flown array a box is tested by its own nAdapter entry.
                        if (nAdapter[i] == 0)
                            pen.Color = Color.Blue;
                        else
                            pen.Color = Color.Red;
                    }
                    else
                    {
                        // In a ground stack box i is tested by the entry of box i + 1. The last
                        // box has no next entry, so it is always red and never flagged.
                        if ((i < (nBoxNum - 1)) && (nAdapter[i + 1] == 0))
                            pen.Color = Color.Blue;
                        else
                            pen.Color = Color.Red;
                    }

                    // The box outline joins corners 1-2, 1-3, 2-4 and 3-4, so 1-4 and 2-3 are the
                    // diagonals and are not drawn.
                    x1 = (float)((Xb1[i] - XminPl) * Wgr); x2 = (float)((Xb2[i] - XminPl) * Wgr);
                    y1 = (float)((YmaxPl - Yb1[i]) * Hgr); y2 = (float)((YmaxPl - Yb2[i]) * Hgr);
                    gr.DrawLine(pen, x1, y1, x2, y2);

                    x3 = (float)((Xb3[i] - XminPl) * Wgr); y3 = (float)((YmaxPl - Yb3[i]) * Hgr);
                    gr.DrawLine(pen, x1, y1, x3, y3);

                    x4 = (float)((Xb4[i] - XminPl) * Wgr); y4 = (float)((YmaxPl - Yb4[i]) * Hgr);
                    gr.DrawLine(pen, x2, y2, x4, y4);
                    gr.DrawLine(pen, x3, y3, x4, y4);

                    if (ClusterType == 1)
                    {
                        if (nAdapter[i] == 0)
                        {
                            // Mark an error box
                            using (Font drawFont = new Font("Arial", 10, FontStyle.Bold))
                            {
                                strForm.Alignment = StringAlignment.Near;
                                // The ERROR! label starts 5 px right of whichever of corners 1 and
                                // 2 lies further right, halfway between their heights; for x1 =
                                // 100, x2 = 140, y1 = 50, y2 = 70 it lands at (145, 60).
                                float posX = x1; if (x2 > x1) posX = x2;
                                gr.DrawString("ERROR!", drawFont, Brushes.Red, new PointF(posX + 5, y1 + (y2 - y1) / 2), strForm);
                            }

                            // The flag is set and DataChanged is called once for each flagged box,
                            // so with several bad boxes DataChanged runs several times in one
                            // paint.
                            bBoxError = true;
                            DataChanged(); // it saves setting parameters of error arrays
                        }
                    }
                    else
                    {
                        if ((i < (nBoxNum - 1)) && (nAdapter[i + 1] == 0))
                        {
                            // Mark an error box
                            using (Font drawFont = new Font("Arial", 10, FontStyle.Bold))
                            {
                                strForm.Alignment = StringAlignment.Near;
                                float posX = x1; if (x2 > x1) posX = x2;
                                // Same label placement as the flown case, applied to the box whose
                                // upper neighbour failed the adapter check.
                                gr.DrawString("ERROR!", drawFont, Brushes.Red, new PointF(posX + 5, y1 + (y2 - y1) / 2), strForm);
                            }

                            bBoxError = true;
                            DataChanged(); // it saves setting parameters of error arrays
                        }
                    }

                    // When bDP is set for a box, a second outline is drawn in the same colour from
                    // the DP corner arrays. Only edges 1-3, 2-4 and 3-4 are drawn, so the side
                    // between corners 1 and 2 stays open.
                    if (bDP[i])
                    {
                        x1 = (float)((XDPb1[i] - XminPl) * Wgr); x2 = (float)((XDPb2[i] - XminPl) * Wgr);
                        y1 = (float)((YmaxPl - YDPb1[i]) * Hgr); y2 = (float)((YmaxPl - YDPb2[i]) * Hgr);

                        x3 = (float)((XDPb3[i] - XminPl) * Wgr); y3 = (float)((YmaxPl - YDPb3[i]) * Hgr);
                        gr.DrawLine(pen, x1, y1, x3, y3);

                        x4 = (float)((XDPb4[i] - XminPl) * Wgr); y4 = (float)((YmaxPl - YDPb4[i]) * Hgr);
                        gr.DrawLine(pen, x2, y2, x4, y4);
                        gr.DrawLine(pen, x3, y3, x4, y4);
                    }
                }
            }

            // Draw an adapter frame
            using (Pen pen = new Pen(Color.Black))
            {
                pen.Width = 2;
                pen.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                // Adapter frames are drawn in black over the boxes for every nAdapter value of 1
                // or more. Values 1, 2 and 3 each get a text label 10 px right of corner 1, and
                // higher values get an outline only.
                for (int k = 0; k < nBoxNum; k++)
                {
                    if (nAdapter[k] >= 1)
                    {
                        x1 = (float)((XbAdFr1[k] - XminPl) * Wgr); x2 = (float)((XbAdFr2[k] - XminPl) * Wgr);
                        y1 = (float)((YmaxPl - YbAdFr1[k]) * Hgr); y2 = (float)((YmaxPl - YbAdFr2[k]) * Hgr);
                        gr.DrawLine(pen, x1, y1, x2, y2);

                        x3 = (float)((XbAdFr3[k] - XminPl) * Wgr); y3 = (float)((YmaxPl - YbAdFr3[k]) * Hgr);
                        gr.DrawLine(pen, x1, y1, x3, y3);

                        x4 = (float)((XbAdFr4[k] - XminPl) * Wgr); y4 = (float)((YmaxPl - YbAdFr4[k]) * Hgr);
                        gr.DrawLine(pen, x2, y2, x4, y4);
                        gr.DrawLine(pen, x3, y3, x4, y4);

                        using (Font drawFont = new Font("Arial", 7))
                        {
                            // strForm is a form-wide StringFormat shared by every label here, so
                            // its alignment is set again before each use.
                            strForm.Alignment = StringAlignment.Near;

                            if (nAdapter[k] == 1)
                                gr.DrawString("VT4800-UA", drawFont, Brushes.Black, new PointF(x1 + 10, y1), strForm);
                            else if (nAdapter[k] == 2)
                                gr.DrawString("VT4800-DA", drawFont, Brushes.Black, new PointF(x1 + 10, y1), strForm);
                            else if (nAdapter[k] == 3)
                                gr.DrawString("VT4800-CA", drawFont, Brushes.Black, new PointF(x1 + 10, y1), strForm);
                        }
                    }
                }
            }

            // Display error message
            if (bBoxError || bErr86)
            {
                // A banner covering the top twelfth of the panel height is painted in the panel's
                // back colour and then filled with centred text; for a 600 px panel that is 50 px.
                // bErr86 takes precedence over box errors and clears bBoxError.
                using (Font drawFont = new Font("Arial", 12, FontStyle.Regular))
                {
                    strForm.Alignment = StringAlignment.Center;

                    gr.FillRectangle(new SolidBrush(this.panelPlotA.BackColor), 0, 0, panelPlotA.Width, panelPlotA.Height / 12);

                    if (bErr86)
                    {
                        gr.DrawString(Resources.ErrorMessage1a + "\n" + Resources.ErrorMessage1b, drawFont, Brushes.Red, new PointF(panelPlotA.Width / 2, 0), strForm);
                        bBoxError = false;
                    }
                    else
                    {
                        // Box errors share one first message line, and the second line differs
                        // between flown and ground arrays.
                        if (ClusterType == 1)
                        {
                            gr.DrawString(Resources.ErrorMessage2a + "\n" + Resources.ErrorMessage2b, drawFont, Brushes.Red, new PointF(panelPlotA.Width / 2, 0), strForm);
                        }
                        else
                        {
                            gr.DrawString(Resources.ErrorMessage2a + "\n" + Resources.ErrorMessage2c, drawFont, Brushes.Red, new PointF(panelPlotA.Width / 2, 0), strForm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws grid lines every StepGr world units through the origin, using the same mapping as
        /// DrawArrayBoxes. StepGr must be positive, otherwise the do-while loops below never stop.
        /// </summary>
        private void DrawGridArray(Graphics gr)
        {
            int ptAHeight = panelPlotA.Height;
            int ptAWidth = panelPlotA.Width;

            using (Pen penGrid = new Pen(Color.Gray))
            {
                penGrid.Width = 1;
                penGrid.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                float x = ptAWidth - 4 * Wgr, y = (float)((YmaxPl) * Hgr);

                // Draw horizontal lines for YminPl < 0
                float gridY;

                // Lines above zero start at StepGr and stop before YmaxPl. For YmaxPl = 2.5 and
                // StepGr = 1 they fall at 1 and 2.
                if (YmaxPl > StepGr)
                {
                    gridY = StepGr;
                    do
                    {
                        y = (float)((YmaxPl - gridY) * Hgr);
                        gr.DrawLine(penGrid, 0, y, ptAWidth, y);
                        gridY += StepGr;
                    } while (gridY < YmaxPl);
                }
                // Middle line
                gridY = 0;
                // The do-while always draws the zero line, then keeps stepping down while gridY is
                // above YminPl; for YminPl = -1.5 the lines fall at 0 and -1.
                do
                {
                    y = (float)((YmaxPl - gridY) * Hgr);
                    gr.DrawLine(penGrid, 0, y, ptAWidth, y);
                    gridY -= StepGr;
                } while (gridY > YminPl);

                // Draw vertical lines for XminPl < 0
                int height = ptAHeight;
                float gridX;

                // Vertical lines repeat the same scheme on X: positive multiples of StepGr below
                // XmaxPl, then 0 and negative multiples above XminPl, each spanning the full panel
                // height.
                if (XmaxPl > StepGr)
                {
                    gridX = StepGr;
                    do
                    {
                        x = (float)((gridX - XminPl) * Wgr) + 0;
                        gr.DrawLine(penGrid, x, 0, x, height);
                        gridX += StepGr;
                    } while (gridX < XmaxPl);
                }
                // Middle line
                gridX = 0;
                do
                {
                    x = (float)((gridX - XminPl) * Wgr) + 0;
                    gr.DrawLine(penGrid, x, 0, x, height);
                    gridX -= StepGr;
                } while (gridX > XminPl);
            }
        }

        /// <summary>
        /// Turns the frame combo index into Rigging. In a flown array (ClusterType 1) Rigging is
        /// the index + 1, remapped for model codes 17 and 8. In a ground stack it is the index + 6.
        /// Choices the first or last box's model code does not allow are reset, and the array is
        /// then rebuilt, recalculated and redrawn.
        /// </summary>
        private void cbFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Apply box type constraints
            if (ClusterType == 1)
            {
                // With model code 8 in the first flown box, indexes 2, 3, 4 and 6 are refused. The
                // selection goes back to the one matching the current Rigging, which raises this
                // event again with the allowed index. For Rigging 8 that is index 5, which the
                // remapping below turns back into 8.
                if (Box_model[0] == 8)
                {
                    if (cbFrame.SelectedIndex == 2
                                || cbFrame.SelectedIndex == 3
                                || cbFrame.SelectedIndex == 4
                                || cbFrame.SelectedIndex == 6)
                    {
                        if (Rigging == 1)
                            cbFrame.SelectedIndex = 0;
                        else if (Rigging == 2)
                            cbFrame.SelectedIndex = 1;
                        else if (Rigging == 8)
                            cbFrame.SelectedIndex = 5;

                        return;
                    }
                }
                else if (Box_model[0] == 17 && Box_model[nBoxNum - 1] == 8)
                {
                    // When the first box has code 17 and the last has code 8, index 3 is refused
                    // the same way, with Rigging 8 mapped back to index 2.
                    if (cbFrame.SelectedIndex == 3)
                    {
                        if (Rigging == 1)
                            cbFrame.SelectedIndex = 0;
                        else if (Rigging == 2)
                            cbFrame.SelectedIndex = 1;
                        else if (Rigging == 8)
                            cbFrame.SelectedIndex = 2;

                        return;
                    }
                }
                // A flown selection that already equals Rigging - 1 needs no rebuild. The reset
                // above relies on this to end the re-entered call.
                if (Rigging == cbFrame.SelectedIndex + 1)
                    return;
            }
            else
            {
                // In a ground stack whose last box has code 8, index 1 is replaced by index 0, and
                // the handler runs again for that index.
                if (Box_model[nBoxNum - 1] == 8)
                {
                    if (cbFrame.SelectedIndex == 1)
                    {
                        cbFrame.SelectedIndex = 0;
                        return;
                    }
                }
                if (Rigging == cbFrame.SelectedIndex + 6)
                    return;
            }

            if (ClusterType == 1)
            {
                // Flown remapping: with code 17, index 2 (Rigging 3) becomes 8. With code 8,
                // Rigging 6 and 7 become 8 and 9, so those codes use the 8 and 9 geometry in place
                // of 6 and 7.
                Rigging = cbFrame.SelectedIndex + 1;

                if (Box_model[0] == 17)
                {
                    if (Rigging == 3)
                        Rigging = 8;
                }
                else if (Box_model[0] == 8) // VT4887/4886
                {
                    if (Rigging == 6 || Rigging == 7)
                        Rigging += 2;
                }
            }
            else if (ClusterType == 2)
            {
                Rigging = cbFrame.SelectedIndex + 6;
            }


            if (ClusterType == 2)
            {
                // A ground stack ends up here only when Rigging comes out below 6, for example
                // when SelectedIndex is -1 and gives 5. The array is switched to flown, rebuilt
                // and redrawn, and the method returns before the shared steps below.
                if (Rigging < 6)
                {
                    rbFlown.Checked = true;

                    FrameTypeChanged();

                    Rigging0 = Rigging;

                    // Delete and re - create BoxesInit() based on the number of boxes

                    BoxesInit();

                    if (ClusterType == 2)
                    {
                        // Calculate SA1
                        CalcSA1();
                        BoxesInit(); //redo for new SA1
                    }

                    // Recalculate geometry parameters
                    Recalculate();

                    // Update information of the cluster configuration
                    panelTextA.Refresh();

                    // Update drawing of a frame
                    panelTopFrame.Refresh();

                    return;
                }
                else
                {
                    // Front and rear point combos are disabled for Rigging 6 and above, since
                    // rigging-point choices are drawn and used only for flown arrays.
                    cbFrontPoint.Enabled = false;
                    cbRearPoint.Enabled = false;

                    // Rigging 6 allows at most 6 boxes. Declining the prompt restores the previous
                    // Rigging, switches back to flown with ClusterType 1 and stops. Accepting cuts
                    // the array to 6 boxes before the rebuild.
                    if (Rigging == 6)   //Max box number for ground support
                    {
                        if (nBoxNum > 6)
                        {
                            string str = "Sorry, 6 boxes is the maximum for AF ground stack.\nIf you continue, number of boxes will be reduced to 6.\n\nDo wish to continue?";

                            DialogResult res = MessageBox.Show(str, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (res != DialogResult.Yes)
                            {
                                Rigging = Rigging0;

                                rbFlown.Checked = true;
                                ClusterType = 1;

                                return;
                            }

                            // After the box count is reduced, SA1 is recalculated and shown in
                            // both text boxes formatted with Form01, and TabInit rebuilds the
                            // per-box tables for the new count before the shared rebuild.
                            nBoxNum = 6;
                            tbBoxNum.Text = nBoxNum.ToString();

                            // Calculate SA1
                            CalcSA1();

                            tbSA1.Text = SA1.ToString(Form01);
                            tbSA1A.Text = tbSA1.Text;
                            TabInit(nBoxNum, nBoxNum);
                        }
                    }
                    else if (Rigging == 7 && nBoxNum > 4)
                    {
                        // Rigging 7 allows at most 4 boxes. Declining here only restores the
                        // previous Rigging and leaves the cluster type unchanged.
                        string str = "Sorry, 4 boxes is the maximum for SF ground stack.\nIf you continue, number of boxes will be reduced to 4.\n\nDo wish to continue?";

                        DialogResult res = MessageBox.Show(str, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (res != DialogResult.Yes)
                        {
                            Rigging = Rigging0;
                            return;
                        }

                        nBoxNum = 4;
                        tbBoxNum.Text = nBoxNum.ToString();

                        // Calculate SA1
                        CalcSA1();

                        tbSA1.Text = SA1.ToString(Form01);
                        tbSA1A.Text = tbSA1.Text;
                        TabInit(nBoxNum, nBoxNum);
                    }
                }
            }
            else
            {
                // Picking Rigging 6 or 7 while flown checks the ground radio button. Every other
                // flown choice goes through FrameTypeChanged.
                if (Rigging == 6 || Rigging == 7)
                {
                    rbGround.Checked = true;
                }
                else FrameTypeChanged();
            }

            // Rigging0 records the accepted value so a later declined prompt can return to it.
            Rigging0 = Rigging;

            // Delete and re - create BoxesInit() based on the number of boxes

            BoxesInit();

            // Ground stacks build the boxes once, derive SA1 from them, then build them again so
            // the geometry uses the new SA1.
            if (ClusterType == 2)
            {
                // Calculate SA1
                CalcSA1();
                BoxesInit(); //redo for new SA1
            }

            // Recalculate geometry parameters
            bAutoZoom = true;

            // bAutoZoom is set just before Recalculate so the plot rescales to the new geometry.
            // If Recalculate leaves bRecalc false, the panels are not refreshed and DataChanged is
            // skipped.
            Recalculate();


            if (!bRecalc)
                return;

            // Update information of the cluster configuration
            panelTextA.Refresh();

            // Update drawing of a frame
            panelTopFrame.Refresh();

            // DataChanged runs only after a successful recalculation and panel refresh.
            DataChanged();
        }
    }
}
