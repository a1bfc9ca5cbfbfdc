/*
 * Draws a printed summary sheet and a top-frame diagram onto `Graphics` surfaces. `PrintData`
 * writes the header, field labels, box columns and messages at positions read from the `PrOut`
 * layout object. `PrintData` switches the alignment of one shared `StringFormat` from Near to Far
 * to Center, and each draw uses whatever alignment is current. `panelTopFrPrintout_Paint` calls
 * `data.FrameChartTopHolesInit` first and may overwrite `data.TopFrameHeight` and `TopFrameDepth`.
 * It then scales the frame into the panel and draws numbered holes, with blue diamond markers at
 * the chosen front and rear holes or at a computed single-point position.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ELRITRA.Properties;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// All coordinates come from `PrOut` points, rectangles and control locations, so the
        /// printout follows that layout. Each `Font` is created and disposed around its own group
        /// of draws.
        /// </summary>
        private void PrintData(Graphics gr)
        {
            StringFormat format = new StringFormat();

            format.Alignment = StringAlignment.Near;

            using (Font font = new Font("Arial", 7))
            {
                gr.DrawString(Copyright, font, Brushes.Black, PrOut.pntCopyright, format);
            }

            using (Font font = new Font("Arial", 10, FontStyle.Bold))
            {
                gr.DrawString(Title, font, Brushes.Black, PrOut.pntTitle, format);
            }

            using (Font font = new Font("Arial", 9))
            {
                gr.DrawString(tbProjectA.Text, font, Brushes.Black, PrOut.pntProjectP, format);
            }

            if (bPrFileName)
            {
                string s = FileName.Trim();

                using (Font font = new Font("Arial", 8))
                {
                    // With `ModifyString` and `PathEllipsis`, `TextRenderer` rewrites `s` in place
                    // into a middle-elided path that fits the `rFileName` size. The returned size
                    // is discarded; only that side effect is used before `s` is drawn.
                    TextRenderer.MeasureText(s, font, new Size(PrOut.rFileName.Width, PrOut.rFileName.Height), TextFormatFlags.PathEllipsis | TextFormatFlags.ModifyString);
                    gr.DrawString(s, font, Brushes.Black, PrOut.pntFileName, format);
                }
            }

            // With Far alignment the given point is the right end of the text, so the date and
            // every label drawn below end at their x rather than start there.
            format.Alignment = StringAlignment.Far;

            if (bPrDate)
            {
                string s = DateTime.Now.ToString("g");
                using (Font font = new Font("Arial", 8))
                {
                    gr.DrawString(s, font, Brushes.Black, PrOut.pntDate, format);
                }
            }
            
            int x, x1;
            
            // Labels end 5 pixels left of their value column and take their y from the matching
            // `PrOut` control, so each label sits level with its value.
            x1 = PrOut.pntProjectP.X - 5;

            using (Font font = new Font("Arial", 9, FontStyle.Bold))
            {

                gr.DrawString(PrOut.Project.Text, font, Brushes.Black, new Point(x1, PrOut.Project.Location.Y), format);
                gr.DrawString(PrOut.BoxNumber.Text, font, Brushes.Black, new Point(x1, PrOut.BoxNumber.Location.Y), format);
                gr.DrawString(PrOut.FrPoint.Text, font, Brushes.Black, new Point(x1, PrOut.FrPoint.Location.Y), format);
                gr.DrawString(PrOut.RrPoint.Text, font, Brushes.Black, new Point(x1, PrOut.RrPoint.Location.Y), format);
                gr.DrawString(PrOut.RevTopFr.Text, font, Brushes.Black, new Point(x1, PrOut.RevTopFr.Location.Y), format);
                gr.DrawString(PrOut.SinglePoint.Text, font, Brushes.Black, new Point(x1, PrOut.SinglePoint.Location.Y), format);
                x1 = PrOut.rTopFrType.Location.X - 5; // Shift by 5 in critical area for best look
                gr.DrawString(PrOut.TopFrType.Text, font, Brushes.Black, new Point(x1, PrOut.TopFrType.Location.Y), format);
                gr.DrawString(PrOut.BottomFrType.Text, font, Brushes.Black, new Point(x1, PrOut.BottomFrType.Location.Y), format);
                gr.DrawString(PrOut.TopBoxSA.Text, font, Brushes.Black, new Point(x1, PrOut.TopBoxSA.Location.Y), format);
                gr.DrawString(PrOut.BotBoxSA.Text, font, Brushes.Black, new Point(x1, PrOut.BotBoxSA.Location.Y), format);
                // The third label column ends 5 pixels left of `rTotalArrSize`, as the second
                // column did at `rTopFrType`.
                x1 = PrOut.rTotalArrSize.Location.X - 5;  // Shift by 5 in critical area for best look
                gr.DrawString(PrOut.TotalArrSize.Text, font, Brushes.Black, new Point(x1, PrOut.TotalArrSize.Location.Y), format);
                gr.DrawString(PrOut.TotalArrDepth.Text, font, Brushes.Black, new Point(x1, PrOut.TotalArrDepth.Location.Y), format);
                gr.DrawString(PrOut.FrPointLoad.Text, font, Brushes.Black, new Point(x1, PrOut.FrPointLoad.Location.Y), format);
                gr.DrawString(PrOut.RrPointLoad.Text, font, Brushes.Black, new Point(x1, PrOut.RrPointLoad.Location.Y), format);
                gr.DrawString(PrOut.TotalWeight.Text, font, Brushes.Black, new Point(x1, PrOut.TotalWeight.Location.Y), format);
                gr.DrawString(PrOut.AttachSpan.Text, font, Brushes.Black, new Point(x1, PrOut.AttachSpan.Location.Y), format);
                gr.DrawString(PrOut.HighPoint.Text, font, Brushes.Black, new Point(x1, PrOut.HighPoint.Location.Y), format);
                gr.DrawString(PrOut.BottomElev.Text, font, Brushes.Black, new Point(x1, PrOut.BottomElev.Location.Y), format);

                // Box labels are right-aligned against the upper-pin column.
                x1 = PrOut.pntUpperPin.X - 5;

                // The loop reads exactly 24 entries, so `BoxArr` and `BoxModelArr` must each hold
                // at least 24. `LastBox` is drawn separately after the loop.
                for (x = 0; x < 24; x++)
                {
                    gr.DrawString(PrOut.BoxArr[x].Text, font, Brushes.Black, new Point(x1, PrOut.BoxArr[x].Location.Y), format);
                }

                gr.DrawString(PrOut.LastBox.Text, font, Brushes.Black, new Point(x1, PrOut.LastBox.Location.Y), format);
                // Model labels use the same Far alignment, ending 5 pixels left of `pntBoxModel1`.
                x1 = PrOut.pntBoxModel1.X - 5;

                for (x = 0; x < 24; x++)
                {
                    gr.DrawString(PrOut.BoxModelArr[x].Text, font, Brushes.Black, new Point(x1, PrOut.BoxModelArr[x].Location.Y), format);
                }

                // The x passed is the right edge of the `Notes` control, so this label ends flush
                // with that edge.
                gr.DrawString(PrOut.Notes.Text, font, Brushes.Black, new Point(PrOut.Notes.Location.X + PrOut.Notes.Width, PrOut.Notes.Location.Y), format);

                // From here on the x passed is the centre of the text; alignment stays Center
                // through the message lines below.
                format.Alignment = StringAlignment.Center;

                // `HingeBar` is centred on the lower-pin column's left x, not on its middle.
                gr.DrawString(PrOut.HingeBar.Text, font, Brushes.Black, new Point(PrOut.pntLowerPin.X, PrOut.HingeBar.Location.Y), format);
                // The two resource headings are centred over their pin columns by adding half the
                // column width. For example, x 400 and width 60 centre the text at 430.
                gr.DrawString(Resources.Printout20, font, Brushes.Black, new Point(PrOut.pntUpperPin.X + (PrOut.UpperPinWidth / 2),
                        PrOut.pntUpperPin.Y), format);
                gr.DrawString(Resources.Printout21, font, Brushes.Black, new Point(PrOut.pntLowerPin.X + (PrOut.LowerPinWidth / 2),
                        PrOut.pntLowerPin.Y), format);
            }

            // The size 8.5 becomes a float point size. `Mess1` and `Mess2` are centred over the
            // notes area because Center alignment is still set.
            using (Font font = new Font("Arial", Convert.ToSingle(8.5)))
            {
                gr.DrawString(PrOut.Mess1.Text, font, Brushes.Black, new Point(PrOut.pntNotes.X + (PrOut.NotesWidth / 2), PrOut.Mess1.Location.Y), format);
                gr.DrawString(PrOut.Mess2.Text, font, Brushes.Black, new Point(PrOut.pntNotes.X + (PrOut.NotesWidth / 2), PrOut.Mess2.Location.Y), format);
            }

            // A non-empty `Message` is drawn bold red, centred on the x of `tbBoxLArr[18]`, which
            // requires that array to have at least 19 entries.
            if (Message.Length > 0)
            {
                using (Font font = new Font("Arial", 8, FontStyle.Bold))
                {
                    gr.DrawString(Message, font, Brushes.Red, new Point(PrOut.tbBoxLArr[18].Location.X, PrOut.pntMessage.Y), format);
                }
            }
        }

        /// <summary>
        /// Nothing is drawn for `Rigging` 1, 6 or 7.
        /// </summary>
        private void panelTopFrPrintout_Paint(object sender, PaintEventArgs e)
        {
            if (Rigging == 1 || Rigging == 6 || Rigging == 7)
            {
                return;
            }

            Graphics gr = e.Graphics;

            // Called with the current cluster type, rigging and reversed-top-frame state before
            // any `FrameChartTopHoles` table is read below.
            data.FrameChartTopHolesInit(ClusterType, Rigging, rbRevTopFrNo.Checked);
            
            bool is86foot = false;
            // Replace the top frame with the 86-foot top frame....
            if (Box_model[0] == 8 || Box_model[0] == 17)
            {
                is86foot = true;
                if (Rigging == 3 || Rigging == 5)
                {
                    // Index 8 of the frame tables gives the `is86foot` dimensions: the SF tables
                    // for `Rigging` 3 or 5, the AF tables otherwise. These values stay written
                    // into `data` after painting.
                    data.TopFrameHeight = data.SFFrameHeight[8];
                    data.TopFrameDepth = data.SFFrameDepth[8];
                }
                else
                {
                    data.TopFrameHeight = data.AFFrameHeight[8];
                    data.TopFrameDepth = data.AFFrameDepth[8];
                }
            }
            
            // `wid` is a right margin of 1/20 of the panel width. The frame fills the middle third
            // of the height. For example, a 600 by 300 panel gives `wid` 30, with top `x` = 100
            // and height `y` = 100.
            int wid = PrOut.panTopFrPrintout.Width / 20, x = PrOut.panTopFrPrintout.Height / 3, y = PrOut.panTopFrPrintout.Height / 3;
            
            // `h` is pixels per frame unit: the int `y` divided by the float height gives a float.
            // For example, 100 pixels over a height of 50 gives `h` = 2, and a depth of 20 then
            // gives a frame width `x1` of 40 pixels.
            float h = y / data.TopFrameHeight;
            int x1 = (int)(data.TopFrameDepth * h), x2, y2;
            StringFormat formatt = new StringFormat();
            formatt.Alignment = StringAlignment.Center;
            // Hole numbers go 4 pixels below the frame bottom, e.g. 100 + 100 + 4 = 204.
            int y1 = x + y + 4;

            // The hole count is 11 by default, 9 when `is86foot`, 6 for `Rigging` 3 or 5, and 3
            // for both. The hole tables read in the loop must hold at least `n` entries.
            int n = 11;
            if (is86foot)
            {
                n = 9;
            }

            if (Rigging == 3 || Rigging == 5) // Telescoping cluster
            {
                n = 6;
                if (is86foot)
                {
                    n = 3;
                }
            }

            using (Pen gPen = new Pen(Color.Black))
            {
                gPen.Width = 2;
                // The frame's right edge is at `Width - wid`, and every hole or marker x is
                // computed as that edge plus a table offset times `h`.
                gr.DrawRectangle(gPen, PrOut.panTopFrPrintout.Width - wid - x1, x, x1, y);
                
                using (Font gFont = new Font("Arial", 9, FontStyle.Bold))
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (is86foot)
                        {
                            x2 = (int)(PrOut.panTopFrPrintout.Width - wid + data.FrameChartTopHolesX86[i] * h);
                            y2 = (int)(x + data.FrameChartTopHolesY86[i] * h);
                        }
                        else
                        {
                            x2 = (int)(PrOut.panTopFrPrintout.Width - wid + data.FrameChartTopHolesX[i] * h);
                            y2 = (int)(x + data.FrameChartTopHolesY[i] * h);
                        }

                        // Each hole is a 6 by 6 filled square crossed by two 8-pixel lines drawn
                        // with the 2-pixel pen.
                        gr.FillRectangle(Brushes.Black, x2 - 3, y2 - 3, 6, 6);
                        gr.DrawLine(gPen, x2, y2 - 4, x2, y2 + 4);
                        gr.DrawLine(gPen, x2 - 4, y2, x2 + 4, y2);

                        // Holes are labelled from 1, but the error indexes are compared with the
                        // 0-based `i`, so `nErrHole1` = 2 turns label 3 red.
                        if (i == nErrHole1 || i == nErrHole2)
                        {
                            gr.DrawString((i + 1).ToString(), gFont, Brushes.Red, x2, y1, formatt);
                        }
                        else
                        {
                            gr.DrawString((i + 1).ToString(), gFont, Brushes.Black, x2, y1, formatt);
                        }
                    }
                }
            }

            // `r` is the distance from the centre to each vertex of the diamond markers, in
            // pixels.
            int r = 8;

            // Markers are drawn only for `ClusterType` 1: two picks from the combo boxes, or one
            // computed point when single-point is selected.
            if (ClusterType == 1)
            {
                if (!rbSinglePointYes.Checked)
                {
                    int x5 = cbFrontPoint.SelectedIndex, x3 = cbRearPoint.SelectedIndex;

                    // With `is86foot` the front index is clamped to the shorter table: to `Length`
                    // - 2 when `Rigging` is 2 or less, else to `Length` - 1. For example, `Length`
                    // 9, `Rigging` 2 and index 10 give 7. The other branch uses the index
                    // unclamped.
                    if (is86foot)
                    {
                        if (Rigging <= 2)
                        {
                            if (x5 > data.FrameChartTopHolesX86.Length - 2)
                            {
                                x5 = data.FrameChartTopHolesX86.Length - 2;
                            }
                        }
                        else
                        {
                            if (x5 > data.FrameChartTopHolesX86.Length - 1)
                            {
                                x5 = data.FrameChartTopHolesX86.Length - 1;
                            }
                        }

                        x2 = (int)(PrOut.panTopFrPrintout.Width - wid + data.FrameChartTopHolesX86[x5] * h);
                        y2 = (int)(x + data.FrameChartTopHolesY86[x5] * h);
                    }
                    else
                    {
                        x2 = (int)(PrOut.panTopFrPrintout.Width - wid + data.FrameChartTopHolesX[x5] * h);
                        y2 = (int)(x + data.FrameChartTopHolesY[x5] * h);
                    }

                    // The four vertices lie `r` below, right, above and left of the hole centre,
                    // forming a diamond.
                    PointF[] Points = new[]
                    {
                        new PointF(x2, y2 + r),
                        new PointF(x2 + r, y2),
                        new PointF(x2, y2 - r),
                        new PointF(x2 - r, y2)
                    };

                    gr.FillPolygon(Brushes.Blue, Points);

                    // For `Rigging` 4 and above only the front marker is drawn.
                    if (Rigging >= 4)
                    {
                        return;
                    }

                    if (x3 < 11) // not N/A           
                    {
                        // Without clamping, a rear index within the 11-entry range could exceed
                        // the shorter `is86foot` table, so it is capped at its last entry.
                        if (is86foot)
                        {
                            if (x3 > data.FrameChartTopHolesX86.Length - 1)
                            {
                                x3 = data.FrameChartTopHolesX86.Length - 1;
                            }

                            x2 = (int)(PrOut.panTopFrPrintout.Width - wid +
                                       data.FrameChartTopHolesX86[x3] * h);
                            y2 = (int)(x + data.FrameChartTopHolesY86[x3] * h);
                        }
                        else
                        {
                            x2 = (int)(PrOut.panTopFrPrintout.Width - wid + data.FrameChartTopHolesX[x3] * h);
                            y2 = (int)(x + data.FrameChartTopHolesY[x3] * h);
                        }

                        PointF[] Pointss = new[]
                        {
                            new PointF(x2, y2 + r),
                            new PointF(x2 + r, y2),
                            new PointF(x2, y2 - r),
                            new PointF(x2 - r, y2)
                        };

                        gr.FillPolygon(Brushes.Blue, Pointss);
                    }
                }
                else
                {
                    // `x4` is the horizontal centre-of-gravity position: `CGXaxis1` as is when
                    // `nUnits` is 1, otherwise scaled by `m2Ft`.
                    float x3 = 0, x4;
                    x4 = nUnits == 1 ? CGXaxis1 : CGXaxis1 * m2Ft;

                    // Near ±90 the cosine in the formula approaches zero, so no marker is drawn
                    // outside the open range -89 to 89.
                    if ((SA1 > -89) && (SA1 < 89)) // No vertical pitch
                    {
                        if (Rigging == 3 || Rigging == 5) /* One pin for  telescoping and LAC clusters*/
                        {
                            if (is86foot)
                            {
                                if (rbRevTopFrNo.Checked)
                                {
                                    // `x3` projects `x4` along the angle, subtracts the model's
                                    // offset depth and adds the hole height times the tangent.
                                    // `SA1` / `data.DegRad` is the angle given to `Math.Cos` and
                                    // `Math.Tan`, which take radians. At `SA1` 0 this reduces to
                                    // `x4` minus the offset, e.g. 10 - 2 = 8.
                                    x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                                else
                                {
                                    // For `Rigging` 3 or 5 with a reversed frame, the reversed SF
                                    // offset table is used. The non-reversed case uses the AF
                                    // table in every branch.
                                    x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.RevSFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                            }
                            else
                            {
                                if (rbRevTopFrNo.Checked)
                                {
                                    x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                                else
                                {
                                    x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.RevSFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                            }
                        }
                        else if (is86foot)
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                            }
                            else
                            {
                                // Outside `Rigging` 3 and 5, a reversed frame uses the reversed AF
                                // offset table.
                                x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.RevAFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                            }
                        }
                        else
                        {
                            if (rbRevTopFrNo.Checked)
                            {
                                x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                            }
                            else
                            {
                                x3 = (float)(x4 / Math.Cos(SA1 / data.DegRad) - data.RevAFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                            }
                        }

                        // The offset becomes pixels from the frame's right edge; with `x3` 8 and
                        // `h` 2 the marker lies 16 pixels right of that edge.
                        x2 = (int)(PrOut.panTopFrPrintout.Width - wid + x3 * h);
                        // The marker's height is always the first entry of `FrameChartTopHolesY`,
                        // whichever frame is drawn.
                        y2 = (int)(x + data.FrameChartTopHolesY[0] * h);
                        PointF[] Pointss = new[]
                        {
                            new PointF(x2, y2 + r),
                            new PointF(x2 + r, y2),
                            new PointF(x2, y2 - r),
                            new PointF(x2 - r, y2)
                        };

                        gr.FillPolygon(Brushes.Blue, Pointss);
                    }
                }
            }
        }
    }
}
