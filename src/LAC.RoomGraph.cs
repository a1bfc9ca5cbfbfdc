/*
 * Draws the room view into a Graphics for panelRoom: box outlines from the Xb/Yb corner arrays, up
 * to four plane segments, optional overlays from DrawIso, DrawSPL1 and DrawRays, position markers,
 * a frequency legend and a red error banner, in that back-to-front order. Every world point is
 * mapped to pixels with the shared XGrmin, YGrmin, Xint and Yint fields, with the Y axis flipped.
 * As side effects, the box pass rewrites the Xmin, Xmax, Ymin and Ymax bounds, can raise
 * bBoxError, and updates lblPos. DrawIso draws one isobar per enabled frequency whose data is
 * marked good.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Resources;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// Paints one full frame. Later layers cover earlier ones, so the error banner is drawn
        /// last and can hide the legend beneath it. The method also sets bDrawPL and bBoxError,
        /// which later steps of the same call read.
        /// </summary>
        private void RoomGraph(Graphics gr)
        {
            Pen DotPen;

            // The bounds start at 10000 and 0 and shrink onto the box points. They are right only
            // for coordinates between 0 and 10000; if every x is negative, Xmax stays 0. With
            // nBoxNum at 0, the bounds keep these starting values.
            Xmin = 10000;
            Xmax = 0;
            Ymin = 10000;
            Ymax = 0;

            float x1, y1, x2, y2, x3, y3, x4, y4;
            int by, i;

            // A default black pen of width 1 for the outlines. It is disposed after the box loop,
            // and the variable is reused for new pens further down.
            using (DotPen = new Pen(Color.Black))
            {
                // Each box is a quadrilateral with corners 1 to 4. Every corner gets the same
                // offset, chosen from bBoxes, ClusterType and nUnits.
                for (by = 0; by < nBoxNum; by++)
                {
                    //DI Box
                    if (!bBoxes)                                           // Отображение из ULF коробок        
                    {
                        // For ClusterType 1 from the ULF data, HorDist and VerDist are added. They
                        // are divided by m2Ft when nUnits is not 1, while the Xb/Yb values are
                        // added unscaled. Every other case adds mXb and mYb instead.
                        if (ClusterType == 1)                           //Unrimmed
                        {
                            if (nUnits == 1)
                            {
                                x1 = HorDist + Xb1[by];
                                x2 = HorDist + Xb2[by];
                                y1 = VerDist + Yb1[by];
                                y2 = VerDist + Yb2[by];
                            }
                            else
                            {
                                x1 = HorDist / m2Ft + Xb1[by];
                                x2 = HorDist / m2Ft + Xb2[by];
                                y1 = VerDist / m2Ft + Yb1[by];
                                y2 = VerDist / m2Ft + Yb2[by];
                            }
                        }
                        else
                        {
                            x1 = mXb + Xb1[by];
                            x2 = mXb + Xb2[by];
                            y1 = mYb + Yb1[by];
                            y2 = mYb + Yb2[by];
                        }
                    }
                    else                                                  // Отображение введенных коробок          
                    {
                        x1 = mXb + Xb1[by];
                        x2 = mXb + Xb2[by];
                        y1 = mYb + Yb1[by];
                        y2 = mYb + Yb2[by];
                    }
                    // World to pixel mapping. For example, with XGrmin 2 and Xint 50, x = 4 maps
                    // to 100 px. With Height 400, YGrmin 0 and Yint 50, y = 3 maps to 400 - 150 =
                    // 250 px, so larger y is drawn higher.
                    gr.DrawLine(DotPen, (x1 - XGrmin) * Xint, panelRoom.Height - (y1 - YGrmin) * Yint, (x2 - XGrmin) * Xint, panelRoom.Height - (y2 - YGrmin) * Yint);

                    // Corner 3 gets the same offset rule as corners 1 and 2. It is computed after
                    // the first edge is drawn because x3 and y3 are needed only from here on.
                    if (!bBoxes)
                    {
                        if (ClusterType == 1)
                        {
                            if (nUnits == 1)
                            {
                                x3 = HorDist + Xb3[by];
                                y3 = VerDist + Yb3[by];
                            }
                            else
                            {
                                x3 = HorDist / m2Ft + Xb3[by];
                                y3 = VerDist / m2Ft + Yb3[by];
                            }
                        }
                        else
                        {
                            x3 = mXb + Xb3[by];
                            y3 = mYb + Yb3[by];
                        }
                    }
                    else
                    {
                        x3 = mXb + Xb3[by];
                        y3 = mYb + Yb3[by];
                    }
                    // The edges drawn are 1-2, 1-3, 2-4 and 3-4. Corners 1 and 4 are therefore
                    // opposite each other, as are corners 2 and 3.
                    gr.DrawLine(DotPen, (x1 - XGrmin) * Xint, panelRoom.Height - (y1 - YGrmin) * Yint, (x3 - XGrmin) * Xint, panelRoom.Height - (y3 - YGrmin) * Yint);

                    if (!bBoxes)
                    {
                        if (ClusterType == 1)
                        {
                            if (nUnits == 1)
                            {
                                x4 = HorDist + Xb4[by];
                                y4 = VerDist + Yb4[by];
                            }
                            else
                            {
                                x4 = HorDist / m2Ft + Xb4[by];
                                y4 = VerDist / m2Ft + Yb4[by];
                            }
                        }
                        else
                        {
                            x4 = mXb + Xb4[by];
                            y4 = mYb + Yb4[by];
                        }
                    }
                    else
                    {
                        x4 = mXb + Xb4[by];
                        y4 = mYb + Yb4[by];
                    }
                    gr.DrawLine(DotPen, (x2 - XGrmin) * Xint, panelRoom.Height - (y2 - YGrmin) * Yint, (x4 - XGrmin) * Xint, panelRoom.Height - (y4 - YGrmin) * Yint);
                    gr.DrawLine(DotPen, (x3 - XGrmin) * Xint, panelRoom.Height - (y3 - YGrmin) * Yint, (x4 - XGrmin) * Xint, panelRoom.Height - (y4 - YGrmin) * Yint);

                    // Only corners 1 and 2 feed the bounds. Corners 3 and 4 are drawn but never
                    // widen Xmin through Ymax.
                    if (Xmin > x1) Xmin = x1;
                    if (Xmin > x2) Xmin = x2;
                    if (Ymin > y1) Ymin = y1;
                    if (Ymin > y2) Ymin = y2;
                    if (Xmax < x1) Xmax = x1;
                    if (Xmax < x2) Xmax = x2;
                    if (Ymax < y1) Ymax = y1;
                    if (Ymax < y2) Ymax = y2;

                    // When bDP is set for a box, a second outline is built from the XDPb/YDPb
                    // arrays using the same offset rules. Only edges 1-3, 2-4 and 3-4 are drawn
                    // for it, so its 1-2 side stays open.
                    if (bDP[by])
                    {
                        if (!bBoxes)                                           // Отображение из ULF коробок        
                        {
                            if (ClusterType == 1)                           //Unrimmed
                            {
                                if (nUnits == 1)
                                {
                                    x1 = HorDist + XDPb1[by];
                                    x2 = HorDist + XDPb2[by];
                                    y1 = VerDist + YDPb1[by];
                                    y2 = VerDist + YDPb2[by];
                                }
                                else
                                {
                                    x1 = HorDist / m2Ft + XDPb1[by];
                                    x2 = HorDist / m2Ft + XDPb2[by];
                                    y1 = VerDist / m2Ft + YDPb1[by];
                                    y2 = VerDist / m2Ft + YDPb2[by];
                                }
                            }
                            else
                            {
                                x1 = mXb + XDPb1[by];
                                x2 = mXb + XDPb2[by];
                                y1 = mYb + YDPb1[by];
                                y2 = mYb + YDPb2[by];
                            }
                        }
                        else                                                  // Отображение введенных коробок          
                        {
                            x1 = mXb + XDPb1[by];
                            x2 = mXb + XDPb2[by];
                            y1 = mYb + YDPb1[by];
                            y2 = mYb + YDPb2[by];
                        }
                        if (!bBoxes)
                        {
                            if (ClusterType == 1)
                            {
                                if (nUnits == 1)
                                {
                                    x3 = HorDist + XDPb3[by];
                                    y3 = VerDist + YDPb3[by];
                                }
                                else
                                {
                                    x3 = HorDist / m2Ft + XDPb3[by];
                                    y3 = VerDist / m2Ft + YDPb3[by];
                                }
                            }
                            else
                            {
                                x3 = mXb + XDPb3[by];
                                y3 = mYb + YDPb3[by];
                            }
                        }
                        else
                        {
                            x3 = mXb + XDPb3[by];
                            y3 = mYb + YDPb3[by];
                        }
                        gr.DrawLine(DotPen, (x1 - XGrmin) * Xint, panelRoom.Height - (y1 - YGrmin) * Yint, (x3 - XGrmin) * Xint, panelRoom.Height - (y3 - YGrmin) * Yint);

                        if (!bBoxes)
                        {
                            if (ClusterType == 1)
                            {
                                if (nUnits == 1)
                                {
                                    x4 = HorDist + XDPb4[by];
                                    y4 = VerDist + YDPb4[by];
                                }
                                else
                                {
                                    x4 = HorDist / m2Ft + XDPb4[by];
                                    y4 = VerDist / m2Ft + YDPb4[by];
                                }
                            }
                            else
                            {
                                x4 = mXb + XDPb4[by];
                                y4 = mYb + YDPb4[by];
                            }
                        }
                        else
                        {
                            x4 = mXb + XDPb4[by];
                            y4 = mYb + YDPb4[by];
                        }
                        gr.DrawLine(DotPen, (x2 - XGrmin) * Xint, panelRoom.Height - (y2 - YGrmin) * Yint, (x4 - XGrmin) * Xint, panelRoom.Height - (y4 - YGrmin) * Yint);
                        gr.DrawLine(DotPen, (x3 - XGrmin) * Xint, panelRoom.Height - (y3 - YGrmin) * Yint, (x4 - XGrmin) * Xint, panelRoom.Height - (y4 - YGrmin) * Yint);

                        if (Xmin > x1) Xmin = x1;
                        if (Xmin > x2) Xmin = x2;
                        if (Ymin > y1) Ymin = y1;
                        if (Ymin > y2) Ymin = y2;
                        if (Xmax < x1) Xmax = x1;
                        if (Xmax < x2) Xmax = x2;
                        if (Ymax < y1) Ymax = y1;
                        if (Ymax < y2) Ymax = y2;
                    }

                    // Adapter check. ClusterType 1 tests the box's own nAdapter entry. Other types
                    // test the next box's entry, so the last box is never tested there. Each zero
                    // found calls DataChanged again, which can happen several times in one paint.
                    if (ClusterType == 1)
                    {
                        if (nAdapter[by] == 0)
                        {
                            bBoxError = true;
                            DataChanged();
                        }
                    }
                    else
                    {
                        if (by < nBoxNum - 1)
                        {
                            if (nAdapter[by + 1] == 0)
                            {
                                bBoxError = true;
                                DataChanged();
                            }
                        }
                    }
                }
            }

            // Normal plane colour, taken from the ListPlane RGB fields.
            Color PlCol = Color.FromArgb(ListPlaneR, ListPlaneG, ListPlaneB);
            using (var pen = new Pen(PlCol))
            {
                pen.Width = 3;
                // Four plane slots. Columns 0 and 1 of PlaneCoords hold the x values and columns 2
                // and 3 the y values of the segment ends.
                for (by = 0; by < 4; by++)
                {
                    // A row of all zeros marks an absent plane. bDrawPL records the result so the
                    // marker pass below can skip that plane.
                    if (PlaneCoords[by, 0] != 0 || PlaneCoords[by, 1] != 0 || PlaneCoords[by, 2] != 0 || PlaneCoords[by, 3] != 0)
                    {
                        bDrawPL[by] = true;
                        // A plane flagged as centre, front, rear or selected is drawn in red.
                        if (bCntrPl[by] || bFrPl[by] || bRrPl[by]||bSel[by])
                        {
                            pen.Color = Color.Red;
                        }
                        else
                        {
                            pen.Color = PlCol;
                        }
                        x1 = PlaneCoords[by, 0];
                        x2 = PlaneCoords[by, 1];
                        y1 = PlaneCoords[by, 2];
                        y2 = PlaneCoords[by, 3];
                        // PlaneCoords are scaled only when nUnits equals 2, whereas the box
                        // offsets above are scaled whenever nUnits is not 1.
                        if (nUnits == 2)
                        {
                            x1 /= m2Ft;
                            x2 /= m2Ft;
                            y1 /= m2Ft;
                            y2 /= m2Ft;
                        }
                        gr.DrawLine(pen, (x1 - XGrmin) * Xint, panelRoom.Height - (y1 - YGrmin) * Yint, (x2 - XGrmin) * Xint, panelRoom.Height - (y2 - YGrmin) * Yint);
                    }
                    else
                    {
                        bDrawPL[by] = false;
                    }
                }

            }

            float fA, fB, fC, fD, fE, fF;

            // Marker sizes in pixels, each as a radius and its diameter: fA/fB are 5/10, fC/fD are
            // 4/8, and fE/fF are 5/10. Every ellipse's rectangle is shifted by the radius so it is
            // centred on its point.
            fA = 5F;
            fB = 2F * fA;
            fC = 4F;
            fD = 2F * fC;
            fE = fC*1.25F;
            fF = 2F * fE;

            // The overlays are drawn after the boxes and planes and before the markers, so markers
            // stay on top of them.
            if (rbISO.Checked)
            {
                DrawIso(gr);
            }

            if (rbSPL1.Checked)
            {
                DrawSPL1(gr);
            }

            if (cbRays.Checked)
            {
                DrawRays(gr);
            }

            // A width-3 black pen for the markers. Its colour is changed for the bFR markers and
            // set back to black afterwards.
            using (DotPen = new Pen(Color.Black))
            {
                DotPen.Width = 3;
                if (bBoxes)
                {
                    // With bBoxes set, the reference point (mXb, mYb) gets a circle of radius 4.
                    gr.DrawEllipse(DotPen, new RectangleF((mXb - XGrmin) * Xint - fC, panelRoom.Height - (mYb - YGrmin) * Yint - fC, fD, fD));
                }
                // This marker sits on corner 2 of the last box, indexed by nBoxNum - 1, so at
                // least one box must exist when bBoxesBot is set.
                if (bBoxesBot)
                {
                    if (ClusterType == 1)
                    {
                        float XCBB, YCBB;
                        if (nUnits == 1)
                        {
                            XCBB = Xb2[nBoxNum - 1] + HorDist;
                            YCBB = Yb2[nBoxNum - 1] + VerDist;
                        }
                        else
                        {
                            XCBB = Xb2[nBoxNum - 1] + HorDist/m2Ft;
                            YCBB = Yb2[nBoxNum - 1] + VerDist/m2Ft;
                        }
                        gr.DrawEllipse(DotPen, new RectangleF((XCBB - XGrmin) * Xint - fC, panelRoom.Height - (YCBB - YGrmin) * Yint - fC, fD, fD));
                    }
                    else
                    {
                        gr.DrawEllipse(DotPen, new RectangleF((mXb + Xb2[nBoxNum - 1] - XGrmin) * Xint - fC, panelRoom.Height - (mYb + Yb2[nBoxNum - 1] - YGrmin) * Yint - fC, fD, fD));
                    }
                }

                // Markers are drawn only for planes that the plane pass flagged in bDrawPL.
                for (by = 0; by < 4; by++)
                {
                    if (bDrawPL[by])
                    {
                        if (bFrPl[by] == true)
                        {
                            if (nUnits == 1)
                            {
                                // The front marker sits on the (column 0, column 2) end of the
                                // segment.
                                gr.DrawEllipse(DotPen, new RectangleF((PlaneCoords[by, 0] - XGrmin) * Xint - fA, panelRoom.Height - (PlaneCoords[by, 2] - YGrmin) * Yint - fA, fB, fB));
                            }
                            else
                            {
                                gr.DrawEllipse(DotPen, new RectangleF((PlaneCoords[by, 0] / m2Ft - XGrmin) * Xint - fA, panelRoom.Height - (PlaneCoords[by, 2] / m2Ft - YGrmin) * Yint - fA, fB, fB));
                            }
                        }
                        if (bRrPl[by] == true)
                        {
                            if (nUnits == 1)
                            {
                                // The rear marker sits on the (column 1, column 3) end of the
                                // segment.
                                gr.DrawEllipse(DotPen, new RectangleF((PlaneCoords[by, 1] - XGrmin) * Xint - fA, panelRoom.Height - (PlaneCoords[by, 3] - YGrmin) * Yint - fA, fB, fB));
                            }
                            else
                            {
                                gr.DrawEllipse(DotPen, new RectangleF((PlaneCoords[by, 1] / m2Ft - XGrmin) * Xint - fA, panelRoom.Height - (PlaneCoords[by, 3] / m2Ft - YGrmin) * Yint - fA, fB, fB));
                            }
                        }
                        if (bCntrPl[by] == true)
                        {
                            // Midpoint of the segment. For x running from 2 to 6, fx = (6 - 2) / 2
                            // + 2 = 4.
                            float fx = ((PlaneCoords[by, 1] - PlaneCoords[by, 0]) / 2) + PlaneCoords[by, 0];
                            float fy = ((PlaneCoords[by, 3] - PlaneCoords[by, 2]) / 2) + PlaneCoords[by, 2];
                            if (nUnits == 1)
                            {
                                gr.DrawEllipse(DotPen, new RectangleF((fx - XGrmin) * Xint - fA, panelRoom.Height - (fy - YGrmin) * Yint - fA, fB, fB));
                            }
                            else
                            {
                                gr.DrawEllipse(DotPen, new RectangleF((fx / m2Ft - XGrmin) * Xint - fA, panelRoom.Height - (fy / m2Ft - YGrmin) * Yint - fA, fB, fB));
                            }
                        }
                        // Six optional markers. This loop sits inside the plane loop, so it runs
                        // again for each drawn plane at the same positions, and lblPos ends with
                        // the same text each time.
                        for (i = 0; i < 6; i++)
                        {
                            if (bFR[i] == true)
                            {
                                DotPen.Color = clrFR[i];
                                // Each marker is offset by mXw and mYw from the front end of the
                                // plane given by nNumPlane[i]. That index must be between 0 and 3
                                // to fit the PlaneCoords rows.
                                float fX = mXw[i] + PlaneCoords[nNumPlane[i], 0];
                                float fY = mYw[i] + PlaneCoords[nNumPlane[i], 2];
                                // The marker at index nSelFR is drawn with radius 5 and drives the
                                // lblPos readout. The others get radius 4.
                                if (i == nSelFR)
                                {
                                    if (nUnits == 1)
                                    {
                                        gr.DrawEllipse(DotPen, new RectangleF((fX - XGrmin) * Xint - fE, panelRoom.Height - (fY - YGrmin) * Yint - fE, fF, fF));
                                        if (rbCoords.Checked)
                                        {
                                            lblPos.Text = "X: " + fX.ToString(Form01) + ", Y: " + fY.ToString(Form01);
                                        }
                                        else
                                        {
                                            // Polar readout relative to (SLockX, SLockY). Atan2
                                            // returns radians in the range -π to π, and the result
                                            // is divided by DegRad for the degree label.
                                            float R = Distance(SLockX, SLockY, fX, fY);
                                            float Theta = (float)Math.Atan2(fY - SLockY, fX - SLockX) / DegRad;
                                            lblPos.Text = "R: " + R.ToString(Form01) + ", θ: " + Theta.ToString(Form01) + "°";
                                        }
                                    }
                                    else
                                    {
                                        gr.DrawEllipse(DotPen, new RectangleF((fX / m2Ft - XGrmin) * Xint - fE, panelRoom.Height - (fY / m2Ft - YGrmin) * Yint - fE, fF, fF));
                                        if (rbCoords.Checked)
                                        {
                                            lblPos.Text = "X: " + (fX/m2Ft).ToString(Form01) + ", Y: " + (fY/m2Ft).ToString(Form01);
                                        }
                                        else
                                        {
                                            // R is divided by m2Ft while Theta is not, because
                                            // scaling both axes by the same factor leaves the
                                            // angle unchanged.
                                            float R = Distance(SLockX, SLockY, fX, fY) / m2Ft;
                                            float Theta = (float)Math.Atan2(fY - SLockY, fX - SLockX) / DegRad;
                                            lblPos.Text = "R: " + R.ToString(Form01) + ", θ: " + Theta.ToString(Form01) + "°";

                                        }
                                    }
                                }
                                else
                                {
                                    if (nUnits == 1)
                                    {
                                        gr.DrawEllipse(DotPen, new RectangleF((fX - XGrmin) * Xint - fC, panelRoom.Height - (fY - YGrmin) * Yint - fC, fD, fD));
                                    }
                                    else
                                    {
                                        gr.DrawEllipse(DotPen, new RectangleF((fX / m2Ft - XGrmin) * Xint - fC, panelRoom.Height - (fY / m2Ft - YGrmin) * Yint - fC, fD, fD));
                                    }
                                }
                            }
                        }
                        // The pen goes back to black so the next plane's front, rear and centre
                        // markers are not drawn in a marker colour.
                        DotPen.Color = Color.Black;
                    }
                }
            }
            // The SLock marker is shown only in polar mode, where it is the origin of R and θ.
            if (!rbCoords.Checked)
            {
                using (DotPen = new Pen(Color.DarkGray))
                {
                    DotPen.Width = 2;
                    // A set bSLock gives a circle of radius 5 with a ±10 px cross. Otherwise the
                    // circle has radius 4 and the cross is ±8 px.
                    if (bSLock)
                    {
                        if (nUnits == 1)
                        {
                            gr.DrawEllipse(DotPen, new RectangleF((SLockX - XGrmin) * Xint - fE, panelRoom.Height - (SLockY - YGrmin) * Yint - fE, fF, fF));
                            // The width drops to 1 after the circle so the cross lines are thin. A
                            // pen keeps its width between calls.
                            DotPen.Width = 1;
                            gr.DrawLine(DotPen, (SLockX - XGrmin) * Xint, panelRoom.Height - (SLockY - YGrmin) * Yint + 10, (SLockX - XGrmin) * Xint, panelRoom.Height - (SLockY - YGrmin) * Yint - 10);
                            gr.DrawLine(DotPen, (SLockX - XGrmin) * Xint - 10, panelRoom.Height - (SLockY - YGrmin) * Yint, (SLockX - XGrmin) * Xint + 10, panelRoom.Height - (SLockY - YGrmin) * Yint);
                        }
                        else
                        {
                            gr.DrawEllipse(DotPen, new RectangleF((SLockX / m2Ft - XGrmin) * Xint - fE, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint - fE, fF, fF));
                            DotPen.Width = 1;
                            gr.DrawLine(DotPen, (SLockX / m2Ft - XGrmin) * Xint, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint + 10, (SLockX / m2Ft - XGrmin) * Xint, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint - 10);
                            gr.DrawLine(DotPen, (SLockX / m2Ft - XGrmin) * Xint - 10, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint, (SLockX / m2Ft - XGrmin) * Xint + 10, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint);
                        }
                    }
                    else
                    {
                        if (nUnits == 1)
                        {
                            gr.DrawEllipse(DotPen, new RectangleF((SLockX - XGrmin) * Xint - fC, panelRoom.Height - (SLockY - YGrmin) * Yint - fC, fD, fD));
                            DotPen.Width = 1;
                            gr.DrawLine(DotPen, (SLockX - XGrmin) * Xint, panelRoom.Height - (SLockY - YGrmin) * Yint + 8, (SLockX - XGrmin) * Xint, panelRoom.Height - (SLockY - YGrmin) * Yint - 8);
                            gr.DrawLine(DotPen, (SLockX - XGrmin) * Xint - 8, panelRoom.Height - (SLockY - YGrmin) * Yint, (SLockX - XGrmin) * Xint + 8, panelRoom.Height - (SLockY - YGrmin) * Yint);
                        }
                        else
                        {
                            gr.DrawEllipse(DotPen, new RectangleF((SLockX / m2Ft - XGrmin) * Xint - fC, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint - fC, fD, fD));
                            DotPen.Width = 1;
                            gr.DrawLine(DotPen, (SLockX / m2Ft - XGrmin) * Xint, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint + 8, (SLockX / m2Ft - XGrmin) * Xint, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint - 8);
                            gr.DrawLine(DotPen, (SLockX / m2Ft - XGrmin) * Xint - 8, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint, (SLockX / m2Ft - XGrmin) * Xint + 8, panelRoom.Height - (SLockY / m2Ft - YGrmin) * Yint);
                        }
                    }
                }
            }

            // fLeft becomes the shared left edge of the colour swatches. It is the leftmost label
            // x minus Fmin.
            float fLeft = 0;

            using (Font drawFont = new Font("Arial", 10))
            using (var drawBrush = new Pen(Color.Black))
            {
                drawBrush.Width = 3;

                float x = 0, y = 0;

                string FrqSt1 ="", FrqSt2="", FrqSt3="", FrqSt4="";


                // Each checked frequency label is right-aligned against the panel edge, in rows 17
                // px apart starting at y = 0.
                if (chbFreq1.Checked == true)
                {
                    FrqSt1 = Frequency[nFreqInd1].ToString() + " Hz";
                    SizeF sz = gr.MeasureString(FrqSt1, drawFont);
                    x = panelRoom.Width - sz.Width;
                    gr.DrawString(FrqSt1, drawFont, Brushes.Black, new PointF(x, y));
                    // Label 1 sets fLeft outright, while labels 2 to 4 can only move it further
                    // left. This lets the widest label decide where the swatch column goes.
                    fLeft = x - Fmin;
                    y = y + 17;
                }
                if (chbFreq2.Checked == true)
                {
                    FrqSt2 = Frequency[nFreqInd2].ToString() + " Hz";
                    SizeF sz = gr.MeasureString(FrqSt2, drawFont);
                    x = panelRoom.Width - sz.Width;
                    gr.DrawString(FrqSt2, drawFont, Brushes.Black, new PointF(x, y));
                    if (fLeft > x - Fmin)
                    {
                        fLeft = x - Fmin;
                    }
                    y = y + 17;
                }
                if (chbFreq3.Checked == true)
                {
                    FrqSt3 = Frequency[nFreqInd3].ToString() + " Hz";
                    SizeF sz = gr.MeasureString(FrqSt3, drawFont);
                    x = panelRoom.Width - sz.Width;
                    gr.DrawString(FrqSt3, drawFont, Brushes.Black, new PointF(x, y));
                    if(fLeft>x-Fmin)fLeft = x-Fmin;
                    y = y + 17;
                   
                }
                if (chbFreq4.Checked == true)
                {
                    FrqSt4 = Frequency[nFreqInd4].ToString() + " Hz";
                    SizeF sz = gr.MeasureString(FrqSt4, drawFont);
                    x = panelRoom.Width - sz.Width;
                    gr.DrawString(FrqSt4, drawFont, Brushes.Black, new PointF(x, y));
                    if(fLeft>x-Fmin)fLeft = x-Fmin;
                }
                // The swatches need the final fLeft, so they are drawn in a second pass,
                // restarting from the top row.
                y = 0;

                if (chbFreq1.Checked == true)
                {
                    // Each swatch is a 15 px line, 3 px wide, placed 7 px into its 17 px row. With
                    // rows 1 and 2 checked, the lines fall at y = 7 and y = 24.
                    y += 7;
                    drawBrush.Color = panelFrq1.BackColor;
                    gr.DrawLine(drawBrush, fLeft, y, fLeft + 15, y);
                    y += 10;
                }
                if (chbFreq2.Checked == true)
                {
                    y += 7;
                    drawBrush.Color = panelFrq2.BackColor;
                    gr.DrawLine(drawBrush, fLeft, y, fLeft + 15, y);
                    y += 10;
                }
                if (chbFreq3.Checked == true)
                {
                    y += 7;
                    drawBrush.Color = panelFrq3.BackColor;
                    gr.DrawLine(drawBrush, fLeft, y, fLeft + 15, y);
                    y += 10;
                    
                }
                if (chbFreq4.Checked == true)
                {
                    y += 7;
                    drawBrush.Color = panelFrq4.BackColor;
                    gr.DrawLine(drawBrush, fLeft, y, fLeft + 15, y);
                }
                
            }

            // A tour manager error replaces ErrMessage before the banner check. ErrMessage must
            // not be null there, because its Length is read.
            if (bTourMgrError)
            {
                ErrMessage = strTourMgrError;
            }

            if (bShowErr)
            {
                // The banner appears only while bShowErr is set and there is at least one of the
                // three error sources.
                if (bBoxError || bErr86 || ErrMessage.Length > 0)
                {

                    using (Font drawFont1 = new Font("Arial", 12, FontStyle.Regular))
                    {
                        // strForm is a shared field. Setting Center makes each PointF x below the
                        // middle of the text, and the alignment stays set after this method
                        // returns.
                        strForm.Alignment = StringAlignment.Center;
                        // Measuring the sample "Text" gives the height of one line in this font,
                        // which sizes the cleared band.
                        SizeF sz = gr.MeasureString("Text", drawFont1);
                        int Offset = 0;
                        if (ErrMessage.Length > 0)
                        {
                            // The band is cleared with the panel colour: three lines for
                            // ErrMessage plus a two-line resource message, one line for ErrMessage
                            // alone, and two lines for a resource message alone.
                            if (bBoxError || bErr86)
                            {
                                gr.FillRectangle(new SolidBrush(panelRoom.BackColor), new Rectangle(0, 0, panelRoom.Width, (int)(sz.Height * 3) + 1));
                            }
                            else
                            {
                                gr.FillRectangle(new SolidBrush(panelRoom.BackColor), new Rectangle(0, 0, panelRoom.Width, (int)sz.Height + 1));
                            }
                            gr.DrawString(ErrMessage, drawFont1, Brushes.Red, new PointF(panelRoom.Width / 2, 0), strForm);
                            // The resource message starts one line lower when ErrMessage takes the
                            // first row.
                            Offset = (int)sz.Height + 1;
                        }
                        else
                        {
                            gr.FillRectangle(new SolidBrush(panelRoom.BackColor), new Rectangle(0, 0, panelRoom.Width, (int)(sz.Height * 2) + 1));
                        }
                        // bErr86 takes precedence over a box error, and it clears bBoxError so the
                        // box message is not shown for this error.
                        if (bErr86)
                        {
                            gr.DrawString(Properties.Resources.ErrorMessage1a + "\n" + Properties.Resources.ErrorMessage1b,
                                drawFont1, Brushes.Red, new PointF(panelRoom.Width / 2, Offset), strForm);
                            bBoxError = false;
                        }
                        else if (bBoxError)
                        {
                            // Both box messages share the same first line. ClusterType picks the
                            // second line.
                            if (ClusterType == 1)
                            {
                                gr.DrawString(Properties.Resources.ErrorMessage2a + "\n" + Properties.Resources.ErrorMessage2b,
                                    drawFont1, Brushes.Red, new PointF(panelRoom.Width / 2, Offset), strForm);
                            }
                            else
                            {
                                gr.DrawString(Properties.Resources.ErrorMessage2a + "\n" + Properties.Resources.ErrorMessage2c,
                                    drawFont1, Brushes.Red, new PointF(panelRoom.Width / 2, Offset), strForm);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the isobar for each checked frequency whose data is marked good in bIsoDataGood,
        /// passing the index and the nGrSt and nGrEnd fields to DrawISObar.
        /// </summary>
        private void DrawIso(Graphics gr)
        {
            // Nothing is drawn while bgWorkerIso is being cancelled, or before bDataISO is set.
            if (bgWorkerIso.CancellationPending) return;

            if (!bDataISO) return;

            // StAng is a form field recomputed on every call, before any bar is drawn. An
            // IPValue[6] of 50 gives 15 - 5 = 10.
            StAng = 15 - SpData.IPValue[6] / 10;

            if (chbFreq1.Checked == true)
            {
                // The using statement is the body of the if, so the pen is created and disposed
                // only when that frequency's data is good.
                if(bIsoDataGood[0])
                using (Pen penDB1 = new Pen(Color.Red))
                {
                    penDB1.Width = 2;
                    penDB1.LineJoin = LineJoin.Bevel;
                    // The frequency index passed here runs 0 to 3 across the four blocks. The pen
                    // colours are red, black, green and blue, with width 2 and bevelled joins.
                    DrawISObar(gr, penDB1, 0, nGrSt, nGrEnd);
                }
            }


            if (chbFreq2.Checked == true)
            {
                if (bIsoDataGood[1])
                    using (Pen penDB2 = new Pen(Color.Black))
                {
                    penDB2.Width = 2;
                    penDB2.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, penDB2, 1, nGrSt, nGrEnd);
                }
            }

            if (chbFreq3.Checked == true)
            {
                if(bIsoDataGood[2])
                using (Pen penDB3 = new Pen(Color.Green))
                {
                    penDB3.Width = 2;
                    penDB3.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, penDB3, 2, nGrSt, nGrEnd);
                }
            }

            if (chbFreq4.Checked == true)
            {
                if(bIsoDataGood[3])
                using (Pen penDB4 = new Pen(Color.Blue))
                {
                    penDB4.Width = 2;
                    penDB4.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, penDB4, 3, nGrSt, nGrEnd);
                }
            }

        }



    }
}
