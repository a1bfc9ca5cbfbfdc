/*
 * Draws curves onto panelRoom: a curve through per-box points, dashed-style -3/-6/-9 dB guide
 * lines, and up to four SPL frequency curves for each of four parts. Every point goes from
 * plotting coordinates to panel pixels by subtracting XGrmin/YGrmin, scaling by Xint/Yint and
 * flipping Y against panelRoom.Height. DrawISObar and DrawSPLline clip their polylines to the
 * panel rectangle the same way. Inside points are buffered, and where a segment enters or leaves
 * the panel, LineSLineS supplies the crossing on an edge, so each visible run is drawn as its own
 * polyline. DrawSPL1 sizes the shared pntsSPL buffer per part, then calls DrawSPLline once per
 * checked frequency, and each call refills that buffer from index 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	public partial class LAC : Form
    {
        /// <summary>
        /// Draws one curve through the boxes nGrSt up to but not including nGrEnd, using column Ind
        /// of R1sm as each box's distance. A box's point is BoxPoints[i] moved by that distance in
        /// the direction -BoxAngles[i] (converted with DegRad), plus HorDist/VerDist. Parts of the
        /// curve outside panelRoom are cut away, and each visible run is drawn with a separate
        /// DrawLines call.
        /// </summary>
        private void DrawISObar(Graphics gr, Pen pen, int Ind, int nGrSt, int nGrEnd)
        {
            // The width is set on the caller's pen object itself, so that pen stays at width 2
            // after this method returns.
            pen.Width = 2;
            // n counts how many points of the current visible run are stored in pnts2.
            int n = 0;
            float ha, va, ha1, va1, x, y, z, x1, y1;
            float xx = 0, yy = 0;
            float zx = 0, zy = 0;
            PointF[] pnts = null;
            // bFist is true while no visible run is open. It turns false when a point lands inside
            // the panel, and back to true when the curve leaves it again.
            bool bFist = true;
            z = 0;
            // x1 and y1 keep the previous box's screen point, which is needed to find where a
            // segment crosses a panel edge.
            x1 = 0;
            y1 = 0;
            // pnts2 holds the points of the current visible run, one slot per box in the range.
            // Every new run starts filling it again from index 0.
            PointF[] pnts2 = new PointF[nGrEnd - nGrSt];
            double Ua, Ub;

            // Panel corners in pixels. The edge pairs used below are top p0_0–p1_0, bottom
            // p0_1–p1_1, left p0_0–p0_1 and right p1_0–p1_1.
            PointF p0_0 = new PointF(0, 0);
            PointF p1_0 = new PointF(panelRoom.Width, 0);
            PointF p0_1 = new PointF(0, panelRoom.Height);
            PointF p1_1 = new PointF(panelRoom.Width, panelRoom.Height);
            for (int i = nGrSt; i < nGrEnd; i++)
            {
                // The box angle is negated before conversion, so the cosine and sine below measure
                // the offset in the opposite rotational sense to BoxAngles.
                x = -BoxAngles[i] * DegRad;
                z = R1sm[i, Ind];
                // With nUnits equal to 1, the offset is added as is. Otherwise HorDist/VerDist and
                // the radial offset are divided by m2Ft, but BoxPoints is added undivided.
                if (nUnits == 1)
                {
                    ha = HorDist + BoxPoints[i].X + (float)(z * Math.Cos(x));
                    va = VerDist + BoxPoints[i].Y + (float)(z * Math.Sin(x));
                }
                else
                {
                    ha = BoxPoints[i].X + (HorDist + (float)(z * Math.Cos(x))) / m2Ft;
                    va = BoxPoints[i].Y + (VerDist + (float)(z * Math.Sin(x))) / m2Ft;
                }
                // Example: ha = 5, XGrmin = 2, Xint = 50 gives ha1 = 150. va = 3, YGrmin = 1, Yint
                // = 50 on a 400 px high panel gives va1 = 400 - 100 = 300, so larger plotting Y
                // moves up the screen.
                ha1 = (ha - XGrmin) * Xint; // full coords to screen for panelRoom
                va1 = panelRoom.Height - (va - YGrmin) * Yint;
                // The bounds are inclusive, so a point lying exactly on a panel edge counts as
                // inside.
                if ((ha1 >= 0 && ha1 <= panelRoom.Width) && (va1 >= 0 && va1 <= panelRoom.Height))
                {
                    // A run is not open yet, so this inside point starts one.
                    if (bFist)
                    {
                        bFist = false;
                        // The first box has no previous point, so the run starts at the point
                        // itself rather than at an edge crossing.
                        if (i == nGrSt)
                        {
                            pnts2[0] = new PointF(ha1, va1);
                            n = 1;
                        }
                        else
                        {
                            // Here the previous box was outside, so the run begins where the
                            // segment from it enters the panel. Which edges are tested depends on
                            // the side the previous point lay on. A corner region tests its two
                            // edges, horizontal one first.
                            PointF p0 = new PointF(x1, y1);
                            PointF p1 = new PointF(ha1, va1);
                            if (x1 < 0)
                            {
                                if (y1 < 0)
                                {
                                    // The code takes Ua as the fraction along the panel edge
                                    // passed first. Example: Ua = 0.25 on the top edge of an 800
                                    // px wide panel gives the entry point (200, 0).
                                    if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                    {
                                        xx = (float)(Ua * panelRoom.Width);
                                        yy = 0;
                                    }
                                    else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = 0;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        // If no edge crossing is found, the current point stands
                                        // in for the entry point, so the run begins with that
                                        // point twice.
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                                else if (y1 > panelRoom.Height)
                                {
                                    if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = (float)(Ua * panelRoom.Width);
                                        yy = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = 0;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                                else
                                {
                                    // Previous point only left of the panel, so only the left edge
                                    // can be the way in.
                                    if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = 0;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                            }
                            else if (x1 > panelRoom.Width)
                            {
                                if (y1 < 0)
                                {
                                    if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                    {
                                        xx = (float)(Ua * panelRoom.Width);
                                        yy = 0;
                                    }
                                    else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = panelRoom.Width;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                                else if (y1 > panelRoom.Height)
                                {
                                    if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = (float)(Ua * panelRoom.Width);
                                        yy = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = panelRoom.Width;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                                else
                                {
                                    // Previous point only right of the panel, so only the right
                                    // edge is tested.
                                    if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        xx = panelRoom.Width;
                                        yy = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        xx = ha1;
                                        yy = va1;
                                    }
                                }
                            }
                            else if (y1 < 0)
                            {
                                if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                {
                                    xx = (float)(Ua * panelRoom.Width);
                                    yy = 0;
                                }
                                else
                                {
                                    xx = ha1;
                                    yy = va1;
                                }
                            }
                            else if (y1 > panelRoom.Height)
                            {
                                if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = (float)(Ua * panelRoom.Width);
                                    yy = panelRoom.Height;
                                }
                                else
                                {
                                    xx = ha1;
                                    yy = va1;
                                }
                            }
                            // A run that starts inside the range always begins with two points:
                            // the edge crossing and the current point.
                            pnts2[0] = new PointF(xx, yy);
                            pnts2[1] = new PointF(ha1, va1);
                            n = 2;
                        }
                    }
                    else
                    {
                        // Inside an open run each inside box just appends its point.
                        pnts2[n] = new PointF(ha1, va1);
                        n++;
                    }
                }
                else
                {
                    // The first box lying outside only has its position remembered; with no
                    // previous point there is no segment to clip.
                    if (i == nGrSt)
                    {
                        x1 = ha1;
                        y1 = va1;
                    }
                    else
                    {
                        PointF p0 = new PointF(x1, y1);
                        PointF p1 = new PointF(ha1, va1);
                        // The curve was inside and now leaves. The exit crossing is looked up on
                        // the bottom, top, left and right edges in that order, and the first hit
                        // is used.
                        if (!bFist)
                        {
                            bFist = true;
                            if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                            {
                                xx = (float)(Ua * panelRoom.Width);
                                yy = panelRoom.Height;
                            }
                            else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                            {
                                xx = (float)(Ua * panelRoom.Width);
                                yy = 0;
                            }
                            else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                            {
                                xx = 0;
                                yy = (float)(Ua * panelRoom.Height);
                            }
                            else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                            {
                                xx = panelRoom.Width;
                                yy = (float)(Ua * panelRoom.Height);
                            }
                            else
                            {
                                xx = ha1;
                                yy = va1;
                            }
                            // The exit point closes the run. Only its n used points are copied out
                            // and drawn, and bFist is true again, so the next inside point starts
                            // a fresh run at pnts2[0].
                            pnts2[n] = new PointF(xx, yy);
                            n++;
                            pnts = new PointF[n];
                            for (int j = 0; j < n; j++)
                                pnts[j] = pnts2[j];
                            gr.DrawLines(pen, pnts);
                        }
                        else
                        {
                            // first point
                            if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                            {
                                // Both this point and the previous one are outside, yet their
                                // segment may still cut across the panel. A segment crossing the
                                // bottom edge is drawn as a chord from there to its crossing with
                                // the left, right or top edge. If no second edge is hit, nothing
                                // is drawn.
                                pnts = new PointF[2];
                                xx = (float)(Ua * panelRoom.Width);
                                yy = panelRoom.Height;
                                pnts[0] = new PointF(xx, yy);
                                // second - bottom four
                                if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = 0;
                                    yy = (float)(Ua * panelRoom.Height);
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                                else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = panelRoom.Width;
                                    yy = (float)(Ua * panelRoom.Height);
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                                else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                {
                                    xx = (float)(Ua * panelRoom.Width);
                                    yy = 0;
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                            }
                            else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                            {
                                // Without a bottom crossing, a top crossing is paired with the
                                // left or right edge.
                                pnts = new PointF[2];
                                xx = (float)(Ua * panelRoom.Width);
                                yy = 0;
                                pnts[0] = new PointF(xx, yy);
                                // down four
                                if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = 0;
                                    yy = (float)(Ua * panelRoom.Height);
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                                else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = panelRoom.Width;
                                    yy = (float)(Ua * panelRoom.Height);
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                            }
                            else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                            {
                                // Only the left-right pair is left. A segment hitting just one
                                // edge draws nothing, and its end may be a corner touch.
                                pnts = new PointF[2];
                                xx = 0;
                                yy = (float)(Ua * panelRoom.Height);
                                pnts[0] = new PointF(xx, yy);
                                // bottom two
                                if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                {
                                    xx = panelRoom.Width;
                                    yy = (float)(Ua * panelRoom.Height);
                                    pnts[1] = new PointF(xx, yy);
                                    gr.DrawLine(pen, pnts[0], pnts[1]);
                                }
                            }
                        }
                    }
                }
                // The previous point is updated after every box, inside or outside, so each test
                // above always compares neighbouring boxes.
                x1 = ha1;
                y1 = va1;
            }
            // A run still open after the last box has no exit crossing and is drawn as it stands.
            if (!bFist)
            {
                pnts = new PointF[n];
                for (int j = 0; j < n; j++)
                    pnts[j] = pnts2[j];
                gr.DrawLines(pen, pnts);
            }
        }

        /// <summary>
        /// Draws the guide lines and SPL curves for each of the four parts whose bDrawPL flag is
        /// set. Nothing is drawn while bgWorkerSPL has a cancellation pending or while bDataSPL is
        /// false.
        /// </summary>
        private void DrawSPL1(Graphics gr)
        {
            if (bgWorkerSPL.CancellationPending)
                return;
            if (!bDataSPL)
                return;
            // X0 and Y0 are refreshed from HorDist and VerDist on every draw.
            X0 = HorDist;
            Y0 = VerDist;
            int n;
            PointF pnt, pnt1;
            // lh is the font's line height on this Graphics. Each dB label is drawn that far above
            // the start of its line, so the text sits on the line rather than over it.
            Font fnt = new Font("Arial", 8);
            float lh = fnt.GetHeight(gr);

            for (int k = 0; k < 4; k++)
            {
                if (!bDrawPL[k])
                    continue;

                // n is the number of angles for part k. Example: nAngS[k] = 10 and nAngE[k] = 20
                // give n = 11. A part with one angle or fewer draws neither guide lines nor
                // curves.
                n = nAngE[k] - nAngS[k] + 1;
                if (n > 1)
                {
                    // The three guide lines share one default-width green pen, which is disposed
                    // once all three are drawn.
                    Pen dash = new Pen(Color.Green);
                    // Each guide line runs between an "a" point and a "b" point. With nUnits other
                    // than 1, the stored coordinates are divided by m2Ft before the usual mapping
                    // to pixels.
                    if (nUnits == 1)
                    {
                        pnt = new PointF((Pnt3a[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt3a[k].Y - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt3b[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt3b[k].Y - YGrmin) * Yint);
                    }
                    else
                    {
                        pnt = new PointF((Pnt3a[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt3a[k].Y / m2Ft - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt3b[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt3b[k].Y / m2Ft - YGrmin) * Yint);
                    }
                    gr.DrawLine(dash, pnt, pnt1);
                    // Labels are written only for the part whose index equals nHstPl, so at most
                    // one part per draw carries the -3/-6/-9 dB text.
                    if (k == nHstPl)
                        gr.DrawString("-3dB", fnt, Brushes.Black, pnt.X, pnt.Y - lh);
                    if (nUnits == 1)
                    {
                        pnt = new PointF((Pnt6a[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt6a[k].Y - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt6b[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt6b[k].Y - YGrmin) * Yint);
                    }
                    else
                    {
                        pnt = new PointF((Pnt6a[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt6a[k].Y / m2Ft - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt6b[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt6b[k].Y / m2Ft - YGrmin) * Yint);
                    }
                    gr.DrawLine(dash, pnt, pnt1);
                    if (k == nHstPl)
                        gr.DrawString("-6dB", fnt, Brushes.Black, pnt.X, pnt.Y - lh);
                    if (nUnits == 1)
                    {
                        pnt = new PointF((Pnt9a[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt9a[k].Y - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt9b[k].X - XGrmin) * Xint, panelRoom.Height - (Pnt9b[k].Y - YGrmin) * Yint);
                    }
                    else
                    {
                        pnt = new PointF((Pnt9a[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt9a[k].Y / m2Ft - YGrmin) * Yint);
                        pnt1 = new PointF((Pnt9b[k].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (Pnt9b[k].Y / m2Ft - YGrmin) * Yint);
                    }
                    gr.DrawLine(dash, pnt, pnt1);
                    if (k == nHstPl)
                        gr.DrawString("-9dB", fnt, Brushes.Black, pnt.X, pnt.Y - lh);

                    dash.Dispose();

                }

                n = nAngE[k] - nAngS[k] + 1; // number of angles

                if (n > 1)
                {
                    // bStart reserves pntsSPL[0] for the crossover point at the part's start, and
                    // bLast reserves one slot for the crossover point at its end.
                    bool bStart = false;
                    bool bLast = false;
                    // The first part can only have a start crossover, from bCr[0]. The last part
                    // can only have an end crossover, from bCr[2].
                    if (k == 0)
                    {
                        if (bCr[0])
                        {
                            pntsSPL = new PointF[n + 1];
                            bStart = true;
                        }
                        else
                            pntsSPL = new PointF[n];
                    }
                    else if (k == 3)
                    {
                        if (bCr[k - 1])
                        {
                            pntsSPL = new PointF[n + 1];
                            bLast = true;
                        }
                        else
                            pntsSPL = new PointF[n];
                    }
                    else
                    {
                        // Example for a middle part: n = 10 with bCr[k - 1] and bCr[k] both set
                        // gives m = 12 slots, one for each crossover point plus the ten angles.
                        int m = n;
                        if (bCr[k - 1])
                        {
                            m++;
                            bLast = true;
                        }
                        if (bCr[k])
                        {
                            m++;
                            bStart = true;
                        }
                        // pntsSPL is a field shared by all four DrawSPLline calls below. Each call
                        // overwrites it from index 0, so its size must cover the largest run one
                        // call can build.
                        pntsSPL = new PointF[m];
                    }
                    // Each checked frequency box draws part k with its own colour (red, black,
                    // green, blue), the matching combo box index, crossover slot 0 to 3 and point
                    // array PntsPl1 to PntsPl4.
                    if (chbFreq1.Checked)
                    {
                        using (Pen rPen = new Pen(Color.Red))
                        {
                            rPen.Width = 2;
                            // Bevel joins keep sharp corners between short segments of the width-2
                            // line from spiking.
                            rPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
                            DrawSPLline(gr, rPen, bStart, k, n, bLast, cbFreq1.SelectedIndex, 0, PntsPl1);
                        }
                    }
                    if (chbFreq2.Checked)
                    {
                        using (Pen blPen = new Pen(Color.Black))
                        {
                            blPen.Width = 2;
                            blPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
                            DrawSPLline(gr, blPen, bStart, k, n, bLast, cbFreq2.SelectedIndex, 1, PntsPl2);
                        }
                    }
                    if (chbFreq3.Checked)
                    {
                        using (Pen grPen = new Pen(Color.Green))
                        {
                            grPen.Width = 2;
                            grPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
                            DrawSPLline(gr, grPen, bStart, k, n, bLast, cbFreq3.SelectedIndex, 2, PntsPl3);
                        }
                    }
                    if (chbFreq4.Checked)
                    {
                        using (Pen bPen = new Pen(Color.Blue))
                        {
                            bPen.Width = 2;
                            bPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
                            DrawSPLline(gr, bPen, bStart, k, n, bLast, cbFreq4.SelectedIndex, 3, PntsPl4);
                        }
                    }
                }
            }
            // The label font is disposed only after all four parts are drawn, because each part's
            // labels use it.
            fnt.Dispose();
        }

        /// <summary>
        /// Draws the SPL curve of part iPl for frequency slot nFr and clips it to panelRoom in the
        /// same way as DrawISObar. Here z and x1 hold the previous point's screen x and y. When bS
        /// is set, the curve starts at the crossover point PntsCr[iPl, nFr]. When bL is set, it
        /// ends at PntsCr[iPl - 1, nFr].
        /// </summary>
        private void DrawSPLline(Graphics gr, Pen pen, bool bS, int iPl, int nP, bool bL, int Ind, int nFr, PointF[][] PntsPl)
        {
            int i, j;
            double Ua, Ub;
            float xx, yy;
            // x and y receive the edge crossing found for the current segment; they play the role
            // xx/yy play in DrawISObar.
            float x = 0;
            float y = 0;
            float z = 0;
            float x1 = 0;
            PointF[] pnts=null;

            // bFist is true while no visible run is open, and m counts the points stored in
            // pntsSPL for the current run.
            bool bFist = true;
            int m = 0;
            PointF p0_0 = new PointF(0, 0);
            PointF p1_0 = new PointF(panelRoom.Width, 0);
            PointF p0_1 = new PointF(0, panelRoom.Height);
            PointF p1_1 = new PointF(panelRoom.Width, panelRoom.Height);

            // With a start crossover, its mapped point is tested first and, if inside the panel,
            // opens the run before any angle point.
            if (bS)
            {
                if (nUnits == 1)
                {
                    xx = (PntsCr[iPl, nFr].X - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsCr[iPl, nFr].Y - YGrmin) * Yint;
                }
                else
                {
                    xx = (PntsCr[iPl, nFr].X / m2Ft - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsCr[iPl, nFr].Y / m2Ft - YGrmin) * Yint;
                }
                // A start crossover outside the panel is dropped. The curve then begins at its
                // first angle point, with no segment drawn from the crossover.
                if (xx >= 0 && xx <= panelRoom.Width)
                    if (yy >= 0 && yy <= panelRoom.Height)
                        if (bFist)
                        {
                            bFist = false;
                            pntsSPL[0] = new PointF(xx, yy);
                            m = 1;
                            // The crossover point becomes the previous point, so if the first
                            // angle point is outside, that segment is clipped as an exit from the
                            // crossover.
                            z = xx;
                            x1 = yy;
                        }
            }

            int nA = 0;
            // nA is 1 when the start crossover owns slot 0. Angle i then lands at pntsSPL index i
            // + 1.
            if (bS) nA = 1;
            for (i = 0; i < nP; i++) // angles
            {
                // The loop stops early if part iPl has fewer stored points than nP or the next
                // point would run past pntsSPL. Whatever run is open is still drawn after the
                // loop.
                if (i >= PntsPl[iPl].Length || (i + nA) >= pntsSPL.Length)
                    break;
                if (nUnits == 1)
                {
                    // Same mapping as DrawISObar: subtract XGrmin/YGrmin, scale by Xint/Yint, and
                    // flip Y against the panel height.
                    xx = (PntsPl[iPl][i].X - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsPl[iPl][i].Y - YGrmin) * Yint;
                }
                else
                {
                    xx = (PntsPl[iPl][i].X / m2Ft - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsPl[iPl][i].Y / m2Ft - YGrmin) * Yint;
                }
                // Inclusive bounds: a point on the panel edge counts as inside.
                if ((xx >= 0 && xx <= panelRoom.Width) && (yy >= 0 && yy <= panelRoom.Height))
                {
                    if (bFist)
                    {
                        bFist = false;
                        // The first angle point inside with no run open starts the run directly,
                        // even when a start crossover was set but fell outside.
                        if (i == 0)
                        {
                            pntsSPL[0] = new PointF(xx, yy);
                            m = 1;
                        }
                        else
                        {
                            // The previous point was outside, so the run starts where the segment
                            // enters the panel. Edges are tested by the side the previous point
                            // lay on, exactly as in DrawISObar.
                            PointF p0 = new PointF(z, x1);
                            PointF p1 = new PointF(xx, yy);

                            if (z < 0)
                            {
                                if (x1 < 0)
                                {
                                    // Ua times the edge length gives the crossing. Example: Ua =
                                    // 0.5 on the top edge of a 600 px panel puts the entry at
                                    // (300, 0).
                                    if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                    {
                                        x = (float)(Ua * panelRoom.Width);
                                        y = 0;
                                    }
                                    else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = 0;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        // With no crossing found, the current point is used twice
                                        // to begin the run.
                                        x = xx;
                                        y = yy;
                                    }
                                }
                                else if (x1 > panelRoom.Height)
                                {
                                    if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = (float)(Ua * panelRoom.Width);
                                        y = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = 0;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        x = xx;
                                        y = yy;
                                    }
                                }
                                else
                                {
                                    if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = 0;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        x = xx;
                                        y = yy;
                                    }
                                }

                            }
                            else if (z > panelRoom.Width)
                            {
                                if (x1 < 0)
                                {
                                    if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                    {
                                        x = (float)(Ua * panelRoom.Width);
                                        y = 0;
                                    }
                                    else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = panelRoom.Width;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        x = xx;
                                        y = yy;
                                    }
                                }
                                else if (x1 > panelRoom.Height)
                                {
                                    if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = (float)(Ua * panelRoom.Width);
                                        y = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = panelRoom.Width;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        x = xx;
                                        y = yy;
                                    }
                                }
                                else
                                {
                                    if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                                    {
                                        x = panelRoom.Width;
                                        y = (float)(Ua * panelRoom.Height);
                                    }
                                    else
                                    {
                                        x = xx;
                                        y = yy;
                                    }
                                }
                            }
                            else if (x1 < 0)
                            {
                                if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                                {
                                    x = (float)(Ua * panelRoom.Width);
                                    y = 0;
                                }
                                else
                                {
                                    x = xx;
                                    y = yy;
                                }
                            }
                            else if (x1 > panelRoom.Height)
                            {
                                if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                                {
                                    x = (float)(Ua * panelRoom.Width);
                                    y = panelRoom.Height;
                                }
                                else
                                {
                                    x = xx;
                                    y = yy;
                                }
                            }
                            // A run opened mid-curve always starts with two points: the entry
                            // crossing, then the current point.
                            pntsSPL[0] = new PointF(x, y);
                            pntsSPL[1] = new PointF(xx, yy);
                            m = 2;
                        }
                    }
                    else
                    {
                        // Points inside an open run are appended in angle order.
                        pntsSPL[m] = new PointF(xx, yy);
                        m++;
                    }
                }
                else
                {
                    // Only an outside first angle with nothing stored is simply remembered. If the
                    // start crossover already opened a run (m is 1), this point is treated as
                    // leaving it.
                    if (i == 0 && m == 0)
                    {
                        z = xx;
                        x1 = yy;
                        continue;
                    }
                    PointF p0 = new PointF(z, x1);
                    PointF p1 = new PointF(xx, yy);
                    if (!bFist)
                    {
                        bFist = true;
                        // Leaving the panel: the exit crossing is searched on the bottom, top,
                        // left and right edges in that order. It is appended, the run's m points
                        // are drawn, and the run closes.
                        if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                        {
                            x = (float)(Ua * panelRoom.Width);
                            y = panelRoom.Height;
                        }
                        else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                        {
                            x = (float)(Ua * panelRoom.Width);
                            y = 0;
                        }
                        else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                        {
                            x = 0;
                            y = (float)(Ua * panelRoom.Height);
                        }
                        else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                        {
                            x = panelRoom.Width;
                            y = (float)(Ua * panelRoom.Height);
                        }
                        else
                        {
                            x = xx;
                            y = yy;
                        }
                        // After this draw, the next inside point restarts filling pntsSPL at index
                        // 0.
                        pntsSPL[m] = new PointF(x, y);
                        m++;
                        pnts = new PointF[m];
                        for (j = 0; j < m; j++)
                            pnts[j] = pntsSPL[j];
                        gr.DrawLines(pen, pnts);
                    }
                    else
                    {
                        // first point
                        if (LineSLineS(p0_1, p1_1, p0, p1, out Ua, out Ub))
                        {
                            // Both ends lie outside, but the segment may pass through the panel. A
                            // bottom crossing pairs with the left, right or top edge to give a
                            // chord. If no partner is hit, nothing is drawn.
                            pnts = new PointF[2];
                            x = (float)(Ua * panelRoom.Width);
                            y = panelRoom.Height;
                            pnts[0] = new PointF(x, y);
                            // second - bottom four
                            if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                            {
                                x = 0;
                                y = (float)(Ua * panelRoom.Height);
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                            else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                            { 
                                x = panelRoom.Width;
                                y = (float)(Ua * panelRoom.Height);
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                            else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                            {
                                x = (float)(Ua * panelRoom.Width);
                                y = 0;
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                        }
                        else if (LineSLineS(p0_0, p1_0, p0, p1, out Ua, out Ub))
                        {
                            // Without a bottom crossing, a top crossing pairs with the left or
                            // right edge.
                            pnts = new PointF[2];
                            x = (float)(Ua * panelRoom.Width);
                            y = 0;
                            pnts[0] = new PointF(x, y);
                            // down four
                            if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                            {
                                x = 0;
                                y = (float)(Ua * panelRoom.Height);
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                            else if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                            {
                                x = panelRoom.Width;
                                y = (float)(Ua * panelRoom.Height);
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                        }
                        else if (LineSLineS(p0_0, p0_1, p0, p1, out Ua, out Ub))
                        {
                            // Only the left-right pair remains. A segment that hits a single edge
                            // draws nothing.
                            pnts = new PointF[2];
                            x = 0;
                            y = (float)(Ua * panelRoom.Height);
                            pnts[0] = new PointF(x, y);
                            // bottom two
                            if (LineSLineS(p1_0, p1_1, p0, p1, out Ua, out Ub))
                            {
                                x = panelRoom.Width;
                                y = (float)(Ua * panelRoom.Height);
                                pnts[1] = new PointF(x, y);
                                gr.DrawLine(pen, pnts[0], pnts[1]);
                            }
                        }
                    }
                }
                // to next angle
                z = xx;
                x1 = yy;
            }
            // test last point
            if (bL && !bFist)
            {
                // The end crossover comes from the previous part's slot, PntsCr[iPl - 1, nFr]. It
                // is added only while a run is still open at the last angle.
                if (nUnits == 1)
                {
                    xx = (PntsCr[iPl - 1, nFr].X - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsCr[iPl - 1, nFr].Y - YGrmin) * Yint;
                }
                else
                {
                    xx = (PntsCr[iPl - 1, nFr].X / m2Ft - XGrmin) * Xint;
                    yy = panelRoom.Height - (PntsCr[iPl - 1, nFr].Y / m2Ft - YGrmin) * Yint;
                }
                // An end crossover outside the panel is not added, and the run ends at the last
                // inside angle point.
                if (xx >= 0 && xx <= panelRoom.Width)
                    if (yy >= 0 && yy <= panelRoom.Height)
                    {
                        pntsSPL[m] = new PointF(xx, yy);
                        m++;
                    }
            }
            // A run still open at the end has no exit crossing and is drawn with the m points
            // collected.
            if (!bFist)
            {
                pnts = new PointF[m];
                for (j = 0; j < m; j++)
                    pnts[j] = pntsSPL[j];
                gr.DrawLines(pen, pnts);
            }
        }
	}	
}
