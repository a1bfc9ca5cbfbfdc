/*
 * Renders one printed page of the LAC rigging sheet. The PrintPage handler sets a translate and
 * scale transform, draws the logo and outlines every table cell from the layout held in PrOut.
 * PrintData then fills the tables, and the handler writes parameter values read from form controls
 * and fields. All cell text goes through DrawTextOffset, which uses the shared strForm field, so
 * its Alignment must be set before each group of cells. The handler then switches to antialiased
 * drawing for DrawTopFrame (frame outline, numbered holes and blue diamond markers) and for
 * DrawBoxes, and last overlays any error message on the plot panel. DrawTopFrame may overwrite
 * data.TopFrameHeight and data.TopFrameDepth, which stay changed after the page is printed.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using ELRITRA.Properties;

namespace ELRITRA
{
    public partial class LAC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handler for the print document's page event. Nothing here sets e.HasMorePages, so each
        /// print job ends after this single page.
        /// </summary>
        private void prnDoc_PrintPage(object sender, PrintPageEventArgs e) 
        {
            Graphics gr = e.Graphics;

            // The page origin is moved by 80 and by Fmin, both multiplied by ResizeVal, before
            // scaling. Because ScaleTransform prepends by default, this offset itself is not
            // scaled, while every coordinate drawn afterwards is.
            int x = (int)(80 * ResizeVal);
            int y = (int)(Fmin * ResizeVal);
            gr.TranslateTransform(x, y);
            
            // Scale choice: at 120 dpi or more a fixed 0.74 is used. Otherwise it is 0.92 when
            // ResizeVal is exactly 1, and ResizeVal itself in all other cases. For example, dpiX
            // 96 with ResizeVal 1.25 scales by 1.25.
            if(dpiX >= 120.0f) {
                gr.ScaleTransform(.74f, .74f);
            }
            else if(ResizeVal == 1) {
                gr.ScaleTransform(.92f, .92f);
         
            }
            else {
                gr.ScaleTransform(ResizeVal, ResizeVal);
            }

            // fill in logo image from resource file via GDI+
            Bitmap bmpIm = Resources.DRADETIA_logo;
            // The logo is drawn at one sixth of its bitmap size, 10 units below the translated
            // origin; a 600 by 300 bitmap becomes 100 by 50.
            int width = bmpIm.Width;
            int height = bmpIm.Height;
            gr.DrawImage(bmpIm, new Rectangle(0, 10, width / 6, height / 6));

            if(Copyright.Length ==0 || Title.Length == 0) {
                Assembly asy;
                asy = Assembly.GetExecutingAssembly();
                object[] attributes;
                attributes = asy.GetCustomAttributes(true);
                foreach(Attribute atr in attributes) {
                    if(atr is AssemblyCopyrightAttribute) {
                        Copyright = ((AssemblyCopyrightAttribute)atr).Copyright;
                    }
                    else if(atr is AssemblyTitleAttribute) {
                        Title = ((AssemblyTitleAttribute)atr).Title;
                    }
                }
            }

            // find and draw boundaries for all table controls
            using(Pen pen = new Pen(Color.Black, .25f)) {
                // Each parameter cell gets a thin 0.25 pen outline taken from the rectangles in
                // PrOut; the text drawn later is inset 2 units inside these borders.
                gr.DrawRectangle(pen, PrOut.rProjectP);
                gr.DrawRectangle(pen, PrOut.rBoxNumber);
                gr.DrawRectangle(pen, PrOut.rFrPoint);
                gr.DrawRectangle(pen, PrOut.rRrPoint);
                gr.DrawRectangle(pen, PrOut.rRevTopFr);
                gr.DrawRectangle(pen, PrOut.rSinglePoint);
                gr.DrawRectangle(pen, PrOut.rTopFrType);
                gr.DrawRectangle(pen, PrOut.rBottomFrType);
                gr.DrawRectangle(pen, PrOut.rTopBoxSA);
                gr.DrawRectangle(pen, PrOut.rBotBoxSA);
                gr.DrawRectangle(pen, PrOut.rTotalArrSize);
                gr.DrawRectangle(pen, PrOut.rTotalArrDepth);
                gr.DrawRectangle(pen, PrOut.rFrPointLoad);
                gr.DrawRectangle(pen, PrOut.rRrPointLoad);
                gr.DrawRectangle(pen, PrOut.rTotalWeight);
                gr.DrawRectangle(pen, PrOut.rAttachSpan);
                gr.DrawRectangle(pen, PrOut.rHighPoint);
                gr.DrawRectangle(pen, PrOut.rBottomElev);
                gr.DrawRectangle(pen, PrOut.rNotes);
                // The per-box grid runs from the upper pin cell's left edge to the lower pin
                // cell's right edge, and from the upper pin top to the bottom of the last box
                // cell. It is cut into 26 equal rows.
                int x1 = PrOut.pntUpperPin.X;
                int x2 = PrOut.pntLowerPin.X + PrOut.LowerPinWidth;
                int y1 = PrOut.pntUpperPin.Y;
                int y2 = PrOut.pntLastBoxU.Y + PrOut.LastBoxUHeight;
                // Worked example: y1 100 and y2 620 give a row height of 20. The loop then draws
                // 27 lines at 100, 120, up to 620, so both the top and bottom borders come from
                // the loop.
                float HorLineWidth = (y2 - y1) / 26.0f;
                for(int i = 0; i <= 26; i++) {
                    float yL = y1 + i * HorLineWidth;
                    gr.DrawLine(pen, x1, yL, x2, yL);
                }
                gr.DrawLine(pen, x1, y1, x1, y2);
                gr.DrawLine(pen, x2, y1, x2, y2);
                // One vertical line at the midpoint splits the grid into two equal columns;
                // integer division rounds the midpoint down.
                int VertLineX = x1 + (x2 - x1) / 2;
                gr.DrawLine(pen, VertLineX, y1, VertLineX, y2);
                // The box model column reuses the same locals with 24 rows. That gives 25
                // horizontal lines and two side borders, but no middle divider.
                x1 = PrOut.pntBoxModel1.X;
                x2 = PrOut.pntBoxModel1.X + PrOut.BoxModel1Width;
                y1 = PrOut.pntBoxModel1.Y;
                y2 = PrOut.pntBoxModel24.Y + PrOut.BoxModel24Height;
                HorLineWidth = (y2 - y1) / 24.0f;
                for (int i = 0; i <= 24; i++)
                {
                    float yL = y1 + i * HorLineWidth;
                    gr.DrawLine(pen, x1, yL, x2, yL);
                }
                gr.DrawLine(pen, x1, y1, x1, y2);
                gr.DrawLine(pen, x2, y1, x2, y2);
                // Outlines for the two graphic panels, whose contents are drawn later by
                // DrawTopFrame and DrawBoxes.
                gr.DrawRectangle(pen, PrOut.panTopFrPrintout.Bounds);
                gr.DrawRectangle(pen, PrOut.panPlotPrintout.Bounds);
            }

            // fill out tables
            PrintData(gr);

            // fill table parameters
            using(Font font = new Font("Arial", 9)) {
                // strForm is a shared field read by DrawTextOffset. The Alignment set here
                // controls every cell drawn until it is changed again before the per-box columns.
                strForm.Alignment = StringAlignment.Near;
                DrawTextOffset(gr, PrOut.rBoxNumber, nBoxNum.ToString(), font);
                DrawTextOffset(gr, PrOut.rFrPoint, FrontRigPoint.ToString(), font);
                // Rear point values of 12 or more print the text "Lower Frame" instead of a
                // number.
                if(RearRigPoint < 12) {
                    DrawTextOffset(gr, PrOut.rRrPoint, RearRigPoint.ToString(), font);
                }
                else {
                    DrawTextOffset(gr, PrOut.rRrPoint, "Lower Frame", font);
                }
                // These two cells read the radio buttons directly. The reverse cell prints "No"
                // only when rbRevTopFrNo is checked, and the single point cell prints "Yes" only
                // when rbSinglePointYes is checked.
                if(rbRevTopFrNo.Checked) {
                    DrawTextOffset(gr, PrOut.rRevTopFr, "No", font);
                }
                else {
                    DrawTextOffset(gr, PrOut.rRevTopFr, "Yes", font);
                }
                
                if(rbSinglePointYes.Checked) {
                    DrawTextOffset(gr, PrOut.rSinglePoint, "Yes", font);
                }
                else {
                    DrawTextOffset(gr, PrOut.rSinglePoint, "No", font);
                }
                
                // Top frame type: ClusterType 2 or Rigging 1 print "No Frame"; Rigging 2, 4 or 8
                // print "AF"; Rigging 3, 5 or 9 print "SF". Any other Rigging value, such as 6 or
                // 7, leaves strOut empty and the cell blank.
                string strOut = "";
                if(ClusterType == 2) {
                    strOut = "No Frame";
                }
                else if(Rigging == 1) {
                    strOut = "No Frame";
                }
                else if(Rigging == 2 || Rigging == 4 || Rigging == 8) {
                    strOut = "AF";
                }
                else if(Rigging == 3 || Rigging == 5 || Rigging == 9) {
                    strOut = "SF";
                }
                DrawTextOffset(gr, PrOut.rTopFrType, strOut, font);

                // Bottom frame type: Rigging 3 or less prints "No Frame", and 6, 8 or 9 print
                // "AF". Every other value, including 4, 5, 7 and anything above 9, prints "SF".
                // strOut is always reassigned here, so the top cell's text never carries over.
                if(Rigging <= 3) {
                    strOut = "No Frame";
                }
                else if(Rigging == 6 || Rigging == 8 || Rigging == 9) {
                    strOut = "AF";
                }
                else {
                    strOut = "SF";
                }
                DrawTextOffset(gr, PrOut.rBottomFrType, strOut, font);
                // Both angles start at -SA1, and the loop adds only to botSA. It starts at index
                // 1, so the first box's SA_Arr entry is never counted.
                float topSA = -SA1;
                float botSA = -SA1;
                for(int i = 1; i < nBoxNum; i++) {
                    // An 8 degree entry between a model index 8 box and a model index 17 box, in
                    // either order, counts as 7.5; any other 8 entry counts as 8. Example: SA1 2,
                    // box 1 model 8, box 0 model 17 and SA_Arr[1] 8 give botSA = -2 + 7.5 = 5.5.
                    if(SA_Arr[i] == 8) {
                        int indSelect = cbBoxArr[i].SelectedIndex;
                        int indSelect1 = cbBoxArr[i - 1].SelectedIndex;
                        if(indSelect == 8 && indSelect1 == 17) {
                            botSA += 7.5f;
                        }
                        else if(indSelect == 17 && indSelect1 == 8) {
                            botSA += 7.5f;
                        }
                        else {
                            botSA += SA_Arr[i];
                        }
                    }
                    // A 13° splay between two model index 8 boxes is counted as 13.5°.
                    else if(SA_Arr[i] == 13 && cbBoxArr[i].SelectedIndex == 8 && cbBoxArr[i - 1].SelectedIndex == 8) {
                        botSA += 13.5f;
                    }
                    else {

                        botSA += SA_Arr[i];
                    }
                }
                // A whole value prints with default formatting and a fractional one with the
                // Form01 format. The sign is flipped back on output, so the top cell shows SA1
                // itself.
                if(topSA - (int)topSA == 0) {
                    DrawTextOffset(gr, PrOut.rTopBoxSA, (-topSA).ToString() + '°', font);
                }
                else {
                    DrawTextOffset(gr, PrOut.rTopBoxSA, (-topSA).ToString(Form01) + '°', font);
                }

                // In the example above, botSA 5.5 has a fractional part of 0.5, so the bottom cell
                // shows -5.5 formatted by Form01.
                if(botSA - (int)botSA == 0) {
                    DrawTextOffset(gr, PrOut.rBotBoxSA, (-botSA).ToString() + '°', font);
                }
                else {
                    DrawTextOffset(gr, PrOut.rBotBoxSA, (-botSA).ToString(Form01) + '°', font);
                }
                DrawTextOffset(gr, PrOut.rTotalArrSize, lblArrayHeight.Text, font);
                DrawTextOffset(gr, PrOut.rTotalArrDepth, lblArrayDepth.Text, font);
                // The front load cell prefers the figure label. If that label is empty it shows
                // the message label instead, except for the "Invalid CG Location" message, which
                // is drawn later in bold red. The rear cell below follows the same rule.
                if(lblFrFigPntLoad.Text.Length > 0) {
                    DrawTextOffset(gr, PrOut.rFrPointLoad, lblFrFigPntLoad.Text, font);
                }
                else if(lblFrPntMsg.Text.Length > 0 && lblFrPntMsg.Text != "Invalid CG Location") {
                    DrawTextOffset(gr, PrOut.rFrPointLoad, lblFrPntMsg.Text, font);
                }
                if(lblRrFigPntLoad.Text.Length > 0) {
                    DrawTextOffset(gr, PrOut.rRrPointLoad, lblRrFigPntLoad.Text, font);
                }
                else if(lblRrPntMsg.Text.Length > 0 && lblRrPntMsg.Text != "Invalid CG Location") {
                    DrawTextOffset(gr, PrOut.rRrPointLoad, lblRrPntMsg.Text, font);
                }
                DrawTextOffset(gr, PrOut.rTotalWeight, lblTotalWeightSusp.Text, font);
                DrawTextOffset(gr, PrOut.rAttachSpan, lblRigPntSpan.Text, font);
                // When nUnits is 1, the branch prints feet and uses VerDist directly. The other
                // branch divides VerDist by m2Ft and prints meters. In both branches ArrayMinY and
                // the frame offsets are added without conversion.
                if(nUnits == 1) {
                    // Bottom elevation is VerDist plus ArrayMinY. The high point adds the larger
                    // of TopFrameY2 and TopFrameY5 only for ClusterType 1 with Rigging above 1;
                    // otherwise it is VerDist alone. Example: VerDist 30, TopFrameY2 1.5 and
                    // TopFrameY5 2 give 32 ft.
                    float SCS = VerDist + ArrayMinY;
                    DrawTextOffset(gr, PrOut.rBottomElev, SCS.ToString(Form01) + " ft", font);
                    if(ClusterType == 1) {
                        if(Rigging > 1) {
                            if(TopFrameY2 > TopFrameY5) {
                                SCS = VerDist + TopFrameY2;
                            }
                            else {
                                SCS = VerDist + TopFrameY5;
                            }
                        } else {
                            SCS = VerDist;
                        }
                    } else {
                        SCS = VerDist;
                    }
                    DrawTextOffset(gr, PrOut.rHighPoint, SCS.ToString(Form01) + " ft", font);
                }
                else {
                    // Same selection as the feet branch, applied to VerDist divided by m2Ft.
                    float SCS = VerDist / m2Ft + ArrayMinY;
                    DrawTextOffset(gr, PrOut.rBottomElev, SCS.ToString(Form01) + " m", font);
                    if(ClusterType == 1) {
                        if(Rigging > 1) {
                            if(TopFrameY2 > TopFrameY5) {
                                SCS = VerDist / m2Ft + TopFrameY2;
                            }
                            else {
                                SCS = VerDist / m2Ft + TopFrameY5;
                            }
                        } else {
                            SCS = VerDist / m2Ft;
                        }
                    } else {
                        SCS = VerDist / m2Ft;
                    }
                    DrawTextOffset(gr, PrOut.rHighPoint, SCS.ToString(Form01) + " m", font);
                }
                // The per-box columns are centered, and each loop covers only the first nBoxNum
                // entries of the PrOut arrays.
                strForm.Alignment = StringAlignment.Center;
                for(int i = 0; i < nBoxNum; i++) {
                    DrawTextOffset(gr, PrOut.tbBoxUArr[i].Bounds, PrOut.tbBoxUArr[i].Text, font);
                }
                // The last upper pin cell holds strLastBoxU rather than a text box value.
                DrawTextOffset(gr, PrOut.LastBoxU, strLastBoxU, font);
                for (int i = 0; i < nBoxNum; i++)
                {
                    DrawTextOffset(gr, PrOut.tbBoxLArr[i].Bounds, PrOut.tbBoxLArr[i].Text, font);
                }
                // The last lower pin cell is blank for single point rigging or when Rigging is
                // below 4. Otherwise it shows the data.Lopin19 entry for the last box's model.
                if(rbSinglePointYes.Checked) {
                    DrawTextOffset(gr, PrOut.LastBoxL, "", font);
                }
                else if(Rigging < 4) {
                    DrawTextOffset(gr, PrOut.LastBoxL, "", font);
                }
                else {
                    DrawTextOffset(gr, PrOut.LastBoxL, data.Lopin19[Box_model[nBoxNum - 1]], font);
                }
                for (int i = 0; i < nBoxNum; i++)
                {
                    // Each box's model cell prints its combo box item text at the selected index.
                    DrawTextOffset(gr, PrOut.tbBoxModelArr[i].Bounds, (string)cbBoxArr[i].Items[cbBoxArr[i].SelectedIndex], font);
                }
                // Alignment returns to Near so the notes start at the left of their cell.
                strForm.Alignment = StringAlignment.Near;
                DrawTextOffset(gr, PrOut.rNotes, DlgPrn.strNotes, font);
            }
            using(Font font = new Font("Arial", 9, FontStyle.Bold)) {
                // This draws the message skipped in the normal cell pass, in bold red with the
                // same 2 unit inset that DrawTextOffset applies.
                if(lblFrPntMsg.Text.Length > 0 && lblFrPntMsg.Text == "Invalid CG Location") {
                    Rectangle rect = PrOut.rFrPointLoad;
                    // Rectangle is a struct, so Offset changes only this local copy and leaves the
                    // layout rectangle unchanged.
                    rect.Offset(2, 2);
                    gr.DrawString(lblFrPntMsg.Text, font, Brushes.Red, rect, strForm);
                }
                if(lblRrPntMsg.Text.Length > 0 && lblRrPntMsg.Text == "Invalid CG Location") {
                    Rectangle rect = PrOut.rRrPointLoad;
                    rect.Offset(2, 2);
                    gr.DrawString(lblRrPntMsg.Text, font, Brushes.Red, rect, strForm);
                }
            }
            using(Font font = new Font("Arial", 10, FontStyle.Bold)) {
                strForm.Alignment = StringAlignment.Center;
                // The heading is centered in the panel bounds. The Center alignment set here is
                // also passed on to DrawTopFrame for its hole labels.
                gr.DrawString("Top Frame Attachment Location", font, Brushes.Black, PrOut.panTopFrPrintout.Bounds, strForm);
            }
            // Antialiasing and half pixel offset are turned on for the frame and box drawings.
            // Afterwards the previous smoothing mode is restored, while PixelOffsetMode stays at
            // Half for the rest of the page.
            SmoothingMode mode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            gr.PixelOffsetMode = PixelOffsetMode.Half;
            DrawTopFrame(gr, PrOut.panTopFrPrintout.Bounds, strForm);
            DrawBoxes(gr, PrOut.panPlotPrintout.Bounds);
            gr.SmoothingMode = mode;

            //error message
            if(bTourMgrError == true) {
                // When bTourMgrError is set, strTourMgrError replaces ErrMessage in the field
                // itself, so the message stays set after this page.
                ErrMessage = strTourMgrError;
            }
            if(ErrMessage.Length > 0) {
                using(Font font = new Font("Arial", 8, FontStyle.Bold)) {
                    strForm.Alignment = StringAlignment.Center;
                    // The message band starts 40 percent down the plot panel, is inset 10 units on
                    // each side and is one twentieth of the panel high. Filling it white keeps the
                    // text readable over the plot drawn by DrawBoxes. Example: a 500 by 400 panel
                    // at (0, 0) gives a band at (10, 160), 480 by 20.
                    var rectMsg = new Rectangle(PrOut.pntPlotPrintout.X + 10, PrOut.pntPlotPrintout.Y + PrOut.panPlotPrintoutHeight * 4 / 10, PrOut.panPlotPrintoutWidth - 20, PrOut.panPlotPrintoutHeight / 20);
                    gr.FillRectangle(new SolidBrush(Color.White), rectMsg);
                    // The string is anchored at a point on the panel's horizontal center with
                    // Center alignment, so it centers on that point rather than wrapping inside
                    // the band.
                    gr.DrawString(ErrMessage, font, Brushes.Red, new PointF(PrOut.pntPlotPrintout.X + PrOut.panPlotPrintoutWidth / 2, PrOut.pntPlotPrintout.Y + PrOut.panPlotPrintoutHeight * 4 / 10), strForm);
                }
            }
        }

        /// <summary>
        /// Draws black text in a cell using the shared strForm, shifted 2 units right and down from
        /// the border. rect arrives as a copy, so the shift never accumulates on the caller's
        /// rectangle.
        /// </summary>
        private void DrawTextOffset(Graphics gr, Rectangle rect, string Text, Font font)
        {
            rect.Offset(2, 2);
            gr.DrawString(Text, font, Brushes.Black, rect, strForm);
        }

        /// <summary>
        /// Draws the top frame panel: the frame outline, numbered holes and blue diamond markers
        /// for the attachment points. Rigging 1, 6 and 7 draw nothing.
        /// </summary>
        void DrawTopFrame(Graphics gr, Rectangle rect, StringFormat strForm)
        {
            if(Rigging == 1 || Rigging == 6 || Rigging == 7) {
                return;
            }
            bool boxModelDefined = false;
            // When the first box's model is 8 or 17, the frame size comes from index 8 of the SF
            // or AF tables. It is written into data.TopFrameHeight and data.TopFrameDepth and
            // stays there for later callers. Otherwise the values already stored there are used.
            if(Box_model[0] == 8 || Box_model[0] == 17) {
                boxModelDefined = true;
                if(Rigging == 3 || Rigging == 5) { // SF
                    data.TopFrameHeight = data.SFFrameHeight[8];
                    data.TopFrameDepth = data.SFFrameDepth[8];
                }
                else {
                    data.TopFrameHeight = data.AFFrameHeight[8];
                    data.TopFrameDepth = data.AFFrameDepth[8];
                }
            }

            // The frame is drawn one third of the panel high, and Prg converts frame units to
            // panel units. Example: a 300 by 150 panel with TopFrameHeight 10 and TopFrameDepth 40
            // gives y0 50, Prg 5, x1 200 and x0 50. The frame then spans x 50 to 250 and y 50 to
            // 100 within the panel.
            int y0 = rect.Height / 3;
            float Prg = y0/data.TopFrameHeight;
            int x1 = (int)(data.TopFrameDepth * Prg);
            int x0 = (rect.Width-x1)/2;
            int y = rect.Height/3;
            int x,yy;
            // Hole number labels sit 4 units below the frame's bottom edge, at 104 in the example,
            // offset by the panel's page position.
            int yShift = y + y0 + 4 + rect.Location.Y;

            // Hole count is 11 normally and 9 when the first box model is 8 or 17. For Rigging 3
            // or 5 it is 6, or 3 with those models.
            int nHoleNum = 11;
            if(boxModelDefined) {
                nHoleNum = 9;
            }
            if(Rigging == 3 || Rigging == 5) { // SF
                nHoleNum = 6;
                if(boxModelDefined) {
                    nHoleNum = 3;
                }
            }

            // With two point rigging, the frame and holes are drawn first so the markers land on
            // top. In the single point case they are drawn after the marker, further down.
            if(rbSinglePointNo.Checked) {
                using(Pen pen = new Pen(Color.Black)) {
                    pen.Width = 2;
                    // The left edge, rect.Width - x0 - x1, works out to about x0, which centers
                    // the frame. Hole X values are added to rect.Width - x0, the frame's right
                    // edge.
                    gr.DrawRectangle(pen, rect.Width - x0 - x1 + rect.Location.X, y + rect.Location.Y, x1, y0);
                    using(Font font = new Font("Arial", 9, FontStyle.Bold))
                        for(int i = 0; i < nHoleNum; i++) {
                            if(boxModelDefined) {
                                // The 86 hole tables are used when the first box model is 8 or 17,
                                // and the plain tables otherwise. Y values are added to the
                                // frame's top edge.
                                x = (int)(rect.Width - x0 + data.FrameChartTopHolesX86[i] * Prg) + rect.Location.X;
                                yy = (int)(y + data.FrameChartTopHolesY86[i] * Prg) + rect.Location.Y;
                            }
                            else {
                                x = (int)(rect.Width - x0 + data.FrameChartTopHolesX[i] * Prg) + rect.Location.X;
                                yy = (int)(y + data.FrameChartTopHolesY[i] * Prg) + rect.Location.Y;
                            }
                            gr.FillEllipse(Brushes.Black, new Rectangle(x - 4, yy - 4, 8, 8));
                            // nErrHole1 and nErrHole2 are compared with the zero based loop index;
                            // a match prints that hole's one based number in red.
                            if(i == nErrHole1 || i == nErrHole2) {
                                gr.DrawString((i + 1).ToString(), font, Brushes.Red, x, yShift, strForm);
                            }
                            else {
                                gr.DrawString((i + 1).ToString(), font, Brushes.Black, x, yShift, strForm);
                            }
                        }
                }
            }
            // SARad is the half width of each blue diamond, so a marker spans 16 units across.
            int SARad = 8;
            // Markers are drawn only for ClusterType 1.
            if (ClusterType == 1) {
                int SAr, SAf;
                PointF[] SymboFixed;
                if (rbSinglePointNo.Checked)
                {
                    // The front marker takes the front combo box's selected index as its hole
                    // index; the rear marker takes the rear combo box's index plus one.
                    SAf = cbFrontPoint.SelectedIndex;
                    SAr = cbRearPoint.SelectedIndex + 1;
                    if (boxModelDefined)
                    {
                        // With the 86 table, Rigging 2 or less caps the front index at the second
                        // to last hole, and other riggings at the last hole. A larger selection
                        // lands on the cap.
                        if(Rigging <= 2) {
                            if(SAf > (data.FrameChartTopHolesX86.Length - 2)) {
                                SAf = data.FrameChartTopHolesX86.Length - 2;
                            }
                        }
                        else {
                            if(SAf > (data.FrameChartTopHolesX86.Length - 1)) {
                                SAf = data.FrameChartTopHolesX86.Length - 1;
                            }
                        }
                        x = (int)(rect.Width - x0 + data.FrameChartTopHolesX86[SAf] * Prg) + rect.Location.X;
                        yy = (int)(y + data.FrameChartTopHolesY86[SAf] * Prg) + rect.Location.Y;
                    }
                    else
                    {
                        x = (int)(rect.Width - x0 + data.FrameChartTopHolesX[SAf] * Prg) + rect.Location.X;
                        yy = (int)(y + data.FrameChartTopHolesY[SAf] * Prg) + rect.Location.Y;
                    }
                    SymboFixed = new PointF[] { new PointF(x, yy + SARad), new PointF(x + SARad, yy),
                                                new PointF(x, yy-SARad), new PointF(x-SARad, yy) };
                    gr.FillPolygon(Brushes.Blue, SymboFixed);
                    // The rear marker is drawn only for Rigging 3 or less with an index below 11.
                    // With the 86 table it is capped at the last hole.
                    if ((Rigging <= 3) && (SAr < 11))
                    {
                        if(boxModelDefined) {
                            if(SAr > (data.FrameChartTopHolesX86.Length - 1)) {
                                SAr = data.FrameChartTopHolesX86.Length - 1;
                            }
                            x = (int)(rect.Width - x0 + data.FrameChartTopHolesX86[SAr] * Prg) + rect.Location.X;
                            yy = (int)(y + data.FrameChartTopHolesY86[SAr] * Prg) + rect.Location.Y;
                        }
                        else {
                            x = (int)(rect.Width - x0 + data.FrameChartTopHolesX[SAr] * Prg) + rect.Location.X;
                            yy = (int)(y + data.FrameChartTopHolesY[SAr] * Prg) + rect.Location.Y;
                        }
                        SymboFixed = new PointF[] {new PointF(x, yy + SARad), new PointF(x + SARad, yy),
                                                    new PointF(x, yy-SARad), new PointF(x-SARad, yy) };
                        gr.FillPolygon(Brushes.Blue, SymboFixed);
                    }
                }
                else // single Point
                {
                    // Single point: the marker position is computed from CGXaxis1 and SA1. Both
                    // offsets stay 0 when SA1 is at or beyond plus or minus 89, which puts the
                    // marker at the frame's right edge and top.
                    float SAbot = 0.0F;
                    float SAtop = 0.0F;
                    float CGXaxis_meter;
                    // When nUnits is 1, CGXaxis1 is used as it is; otherwise it is multiplied by
                    // m2Ft.
                    if(nUnits == 1) {
                        CGXaxis_meter = CGXaxis1;
                    }
                    else {
                        CGXaxis_meter = CGXaxis1 * m2Ft;
                    }

                    if((SA1 > -89.0) && (SA1 < 89.0)) {
                        // For Rigging 3 or 5 the reversed case uses RevSFOffsetDepth, and for
                        // other riggings RevAFOffsetDepth. The non-reversed case uses
                        // AFOffsetDepth in both.
                        if(Rigging == 3 || Rigging == 5) {
                            if(boxModelDefined) {
                                if(rbRevTopFrNo.Checked) {
                                    // SAbot = CGXaxis_meter / cos(angle) - offset depth for the
                                    // first box model + first hole height * tan(angle). SA1 /
                                    // data.DegRad is passed to Math.Cos and Math.Tan, which take
                                    // radians. At SA1 0 this reduces to CGXaxis_meter minus the
                                    // offset depth.
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                                else {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.RevSFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                                // The marker's vertical position is the first hole's Y, so it sits
                                // level with hole 1.
                                SAtop = data.FrameChartTopHolesY86[0]; //1st SF/AF Hole = 0point for Sym
                            }
                            else {
                                if(rbRevTopFrNo.Checked) {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                                else {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.RevSFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                                SAtop = data.FrameChartTopHolesY[0]; //1st SF Hole = 0point for Sym
                            }
                        }
                        else {
                            if(boxModelDefined) {
                                if(rbRevTopFrNo.Checked) {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                                else {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.RevAFOffsetDepth[Box_model[0]] + data.Hole1Height86 * Math.Tan(SA1 / data.DegRad));
                                }
                                SAtop = data.FrameChartTopHolesY86[0];
                            }
                            else {
                                if(rbRevTopFrNo.Checked) {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.AFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                                else {
                                    SAbot = (float)(CGXaxis_meter / Math.Cos(SA1 / data.DegRad) - data.RevAFOffsetDepth[Box_model[0]] + data.Hole1Height * Math.Tan(SA1 / data.DegRad));
                                }
                                SAtop = data.FrameChartTopHolesY[0];
                            }
                        }
                    }
                    // The marker is drawn only when its x lies strictly inside the panel's
                    // horizontal bounds; its vertical position is not checked.
                    x = (int)(rect.Width - x0 + SAbot * Prg) + rect.Location.X;
                    yy = (int)(y + SAtop * Prg) + rect.Location.Y;
                    if((x > rect.Location.X) && (x < rect.Location.X + rect.Width)) {
                        SymboFixed = new PointF[] {new PointF(x, yy + SARad), new PointF(x + SARad, yy),
                                                        new PointF(x, yy-SARad), new PointF(x-SARad, yy) };
                        gr.FillPolygon(Brushes.Blue, SymboFixed);
                    }
                }
            }
            // Single point case: the frame and holes are drawn here, over the marker, with the
            // same drawing used above for the two point case.
            if(!rbSinglePointNo.Checked) {
                using(Pen pen = new Pen(Color.Black)) {
                    pen.Width = 2;
                    gr.DrawRectangle(pen, rect.Width - x0 - x1 + rect.Location.X, y + rect.Location.Y, x1, y0);
                    using (Font font = new Font("Arial", 9, FontStyle.Bold))
                        for (int i = 0; i < nHoleNum; i++)
                        {

                            if (boxModelDefined)
                            {
                                x = (int)(rect.Width - x0 + data.FrameChartTopHolesX86[i] * Prg) + rect.Location.X;
                                yy = (int)(y + data.FrameChartTopHolesY86[i] * Prg) + rect.Location.Y;
                            }
                            else
                            {
                                x = (int)(rect.Width - x0 + data.FrameChartTopHolesX[i] * Prg) + rect.Location.X;
                                yy = (int)(y + data.FrameChartTopHolesY[i] * Prg) + rect.Location.Y;
                            }
                            gr.FillEllipse(Brushes.Black, new Rectangle(x - 4, yy - 4, 8, 8));
                            if(i == nErrHole1 || i == nErrHole2) {
                                gr.DrawString((i + 1).ToString(), font, Brushes.Red, x, yShift, strForm);
                            }
                            else {
                                gr.DrawString((i + 1).ToString(), font, Brushes.Black, x, yShift, strForm);
                            }
                        }
                }
            }
        }
    }
}
