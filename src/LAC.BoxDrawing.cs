#define TRACE

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA {
    public partial class LAC : Form {

        /// <summary>
        /// Paints into rect through gr, and also writes the shared XminPl, YmaxPl and bBoxError
        /// fields; any later code that converts between pixels and world coordinates needs the
        /// values from the latest call.
        /// </summary>
        private void DrawBoxes(Graphics gr, Rectangle rect) { //Drawing the boxes
            int XminBoard = 5, YminBoard = 5;
            // The board is rect shrunk by a 5 px margin on each side, offset to rect's origin; for
            // rect (0,0,410,310) this gives a 400 x 300 drawing area whose top-left corner is
            // (5,5).
            XminBoard += rect.Location.X;
            YminBoard += rect.Location.Y;
            int nHeightBoard = rect.Height - 10;
            int nWidthBoard = rect.Width - 10;
            Pen penBoardback = new Pen(Color.Black, 0.5F);
            gr.DrawRectangle(penBoardback, XminBoard, YminBoard, nWidthBoard, nHeightBoard);
            penBoardback.Dispose();
            float HeightPlot, DepthPlot;
            // A single-unit array gets more headroom (4 height, 2 depth, top at world Y 3) than a
            // multi-unit one (1.6, 0.8, top at world Y 1), so small drawings are not cramped
            // against the border.
            if (nUnits == 1) {
                HeightPlot = ArrayHeight + 4.0F;
                DepthPlot = ArrayDepth + 2.0F;
                YmaxPl = 3.0F;
            }
            else {
                HeightPlot = ArrayHeight + 1.6F;
                DepthPlot = ArrayDepth + 0.8F;
                YmaxPl = 1.0F;
            }
            // Xscale fits the plot height into the board height and Yscale fits the plot depth
            // into the board width; taking the smaller keeps both inside. Example: ArrayHeight 10,
            // ArrayDepth 2, one unit, 400 x 300 board gives 300/14 ≈ 21.4 against 400/4 = 100, so
            // Scale is about 21.4.
            float Xscale = nHeightBoard / HeightPlot,
                  Yscale = nWidthBoard / DepthPlot, Scale;

            // When depth limits the scale, XminPl is 1 world unit left of -ArrayDepth. Otherwise
            // the visible world width nWidthBoard/Scale (≈18.67 above) is added to ArrayDepth and
            // halved, and XminPl sits that far left of XDmax (≈ XDmax - 10.33 above).
            if (Xscale > Yscale) {
                Scale = Yscale;
                XminPl = -ArrayDepth - 1.0F;
            }
            else {
                Scale = Xscale;
                XminPl = -(ArrayDepth + (nWidthBoard/Scale))/2 + XDmax;
            }
            //Cluster Boxes and frames between them
            float y1, y2, y3, y4, x1, x2, x3, x4;
            // Every world point below maps as x = (X - XminPl) * Scale + XminBoard and y = (YmaxPl
            // - Y) * Scale + YminBoard, so world Y grows upward on screen and YmaxPl lands on the
            // top edge of the board.
            Pen penRaster = new Pen(Color.Red);
            penRaster.Width = 1;
            penRaster.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
            int i;
            for (i = 0; i < nBoxNum; i++) {
                // In cluster type 1 each box's colour comes from its own adapter code. In the
                // other type the colour changes only when the next box's code is 0. Otherwise it
                // keeps the previous iteration's colour, which starts as red.
                if (ClusterType == 1) {
                    if (nAdapter[i] == 0)
                        penRaster.Color = Color.Blue;
                    else
                        penRaster.Color = Color.Red;
                }
                else {
                    if (i < (nBoxNum - 1) && nAdapter[i + 1] == 0) {
                        if (nAdapter[i] == 0) //upper adapter
                            penRaster.Color = Color.Blue;
                        else
                            penRaster.Color = Color.Red;
                    }
                }
                // Each box is a quadrilateral drawn as edges 1-2, 1-3, 2-4 and 3-4, so corners 1
                // and 4 are opposite and never joined.
                x1 = (Xb1[i] - XminPl) * Scale + XminBoard;
                x2 = (Xb2[i] - XminPl) * Scale + XminBoard;
                y1 = (YmaxPl - Yb1[i]) * Scale + YminBoard;
                y2 = (YmaxPl - Yb2[i]) * Scale + YminBoard;
                gr.DrawLine(penRaster, x1, y1, x2, y2); //Line 1-2

                x3 = (Xb3[i] - XminPl) * Scale + XminBoard;
                y3 = (YmaxPl - Yb3[i]) * Scale + YminBoard;
                gr.DrawLine(penRaster, x1, y1, x3, y3); //Line 1-3

                x4 = (Xb4[i] - XminPl) * Scale + XminBoard;
                y4 = (YmaxPl - Yb4[i]) * Scale + YminBoard;
                gr.DrawLine(penRaster, x2, y2, x4, y4); //Line 2-4
                gr.DrawLine(penRaster, x3, y3, x4, y4); //Line 3-4

                // Boxes flagged in bDP get a second outline drawn with the same pen. That outline
                // overwrites x1..y4, so any error label that follows is placed against this second
                // outline, not the box.
                if (bDP[i]) {
                    x1 = (XDPb1[i] - XminPl) * Scale + XminBoard;
                    x2 = (XDPb2[i] - XminPl) * Scale + XminBoard;
                    y1 = (YmaxPl - YDPb1[i]) * Scale + YminBoard;
                    y2 = (YmaxPl - YDPb2[i]) * Scale + YminBoard;
                    gr.DrawLine(penRaster, x1, y1, x2, y2); //Line 1-2

                    x3 = (XDPb3[i] - XminPl) * Scale + XminBoard;
                    y3 = (YmaxPl - YDPb3[i]) * Scale + YminBoard;
                    gr.DrawLine(penRaster, x1, y1, x3, y3); //Line 1-3

                    x4 = (XDPb4[i] - XminPl) * Scale + XminBoard;
                    y4 = (YmaxPl - YDPb4[i]) * Scale + YminBoard;
                    gr.DrawLine(penRaster, x2, y2, x4, y4); //Line 2-4
                    gr.DrawLine(penRaster, x3, y3, x4, y4); //Line 3-4
                }
                // The error test mirrors the colour test: in type 1 the box's own code 0 marks it,
                // otherwise the next box's code 0 marks it. The last box is skipped in the second
                // case because there is no next box.
                if (ClusterType == 1) {
                    if (nAdapter[i] == 0) {
                        using (Font font1 = new Font("Arial", 10.0F, FontStyle.Bold)) {
                            strForm.Alignment = StringAlignment.Near;
                            // The label goes 5 px right of whichever of corners 1 and 2 is further
                            // right, vertically halfway between them.
                            float X = x1;
                            if (x2 > x1)
                                X = x2;
                            gr.DrawString("ERROR!", font1, Brushes.Red,
                                            new PointF(X + 5, y1 + (y2 - y1) / 2), strForm);
                        }
                        // bBoxError only becomes true here; inside this method only the bErr86
                        // branch at the end clears it. DataChanged runs once per flagged box on
                        // every repaint.
                        bBoxError = true;
                        DataChanged();
                    }
                }
                else {
                    if (i < (nBoxNum - 1) && nAdapter[i + 1] == 0) {
                        using (Font font1 = new Font("Arial", 10.0F, FontStyle.Bold)) {
                            strForm.Alignment = StringAlignment.Near;
                            float X = x1;
                            if (x2 > x1)
                                X = x2;
                            gr.DrawString("ERROR!", font1, Brushes.Red,
                                            new PointF(X + 5, y1 + (y2 - y1) / 2), strForm);
                        }
                        bBoxError = true;
                        DataChanged();
                    }
                }
            }
            penRaster.Dispose();
            //Adapter frames between boxes (for checking)
            Pen penRast1 = new Pen(Color.Black);
            penRast1.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
            for (i = 0; i < nBoxNum; i++) {
                // An adapter code of -1 (set by RemoveFrame) hides the frame. Code 0 still draws
                // the frame but gives no label. Codes 1, 2 and 3 add the UA, DA or CA caption 10
                // px right of corner 1.
                if (nAdapter[i] != -1) {
                    x1 = (XbAdFr1[i] - XminPl) * Scale + XminBoard;
                    x2 = (XbAdFr2[i] - XminPl) * Scale + XminBoard;
                    y1 = (YmaxPl - YbAdFr1[i]) * Scale + YminBoard;
                    y2 = (YmaxPl - YbAdFr2[i]) * Scale + YminBoard;
                    gr.DrawLine(penRast1, x1, y1, x2, y2);
                    x3 = (XbAdFr3[i] - XminPl) * Scale + XminBoard;
                    y3 = (YmaxPl - YbAdFr3[i]) * Scale + YminBoard;
                    gr.DrawLine(penRast1, x1, y1, x3, y3);
                    x4 = (XbAdFr4[i] - XminPl) * Scale + XminBoard;
                    y4 = (YmaxPl - YbAdFr4[i]) * Scale + YminBoard;
                    gr.DrawLine(penRast1, x2, y2, x4, y4);
                    gr.DrawLine(penRast1, x3, y3, x4, y4);
                    using (Font font1 = new Font("Arial", 9.0F)) {
                        strForm.Alignment = StringAlignment.Near;
                        if (nAdapter[i] == 1)
                            gr.DrawString("VT4800-UA", font1, Brushes.Black,
                                    new PointF(x1 + 10, y1), strForm);
                        else if (nAdapter[i] == 2)
                            gr.DrawString("VT4800-DA", font1, Brushes.Black,
                                    new PointF(x1 + 10, y1), strForm);
                        else if (nAdapter[i] == 3)
                            gr.DrawString("VT4800-CA", font1, Brushes.Black,
                                    new PointF(x1 + 10, y1), strForm);
                    }
                }
            }
            penRast1.Dispose();
            //Drawing Main and Ground Frames
            if (ClusterType == 1) {
                // Any rigging above 1 gets the top frame. The polygon takes its points in the
                // order 1, 2, 5, 4, so fields 3 of the top and bottom frames are not drawn.
                if (Rigging > 1) {
                    using (Pen penFrame = new Pen(Color.Black)) {
                        penFrame.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                        float X, Y;
                        PointF[] pntFrame = new PointF[4];
                        X = TopFrameX1;
                        Y = TopFrameY1;
                        pntFrame[0] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = TopFrameX2;
                        Y = TopFrameY2;
                        pntFrame[1] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = TopFrameX5;
                        Y = TopFrameY5;
                        pntFrame[2] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = TopFrameX4;
                        Y = TopFrameY4;
                        pntFrame[3] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        gr.DrawPolygon(penFrame, pntFrame);
                    }
                }
                // Only rigging values 4, 5, 8 and 9 add a bottom frame under the array.
                if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9) {
                    using (Pen penFrame = new Pen(Color.Black)) {
                        penFrame.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                        float X, Y;
                        PointF[] pntFrame = new PointF[4];
                        X = BottomFrameX1;
                        Y = BottomFrameY1;
                        pntFrame[0] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = BottomFrameX2;
                        Y = BottomFrameY2;
                        pntFrame[1] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = BottomFrameX5;
                        Y = BottomFrameY5;
                        pntFrame[2] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        X = BottomFrameX4;
                        Y = BottomFrameY4;
                        pntFrame[3] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                        gr.DrawPolygon(penFrame, pntFrame);
                    }
                }
                if (Rigging > 1) {
                    // The rigging-point count is 11, cut to 6 for rigging 3 or 5. If the first
                    // box's model is 8 or 17 it is 9, and 3 for rigging 3, 5 or 9. THX and THY
                    // must hold at least that many entries.
                    int nPointNum = 11;
                    if (Rigging == 3 || Rigging == 5)
                        nPointNum = 6;
                    if (Box_model[0] == 8 || Box_model[0] == 17) {
                        nPointNum = 9;
                        if ((Rigging == 3) || (Rigging == 5) || (Rigging == 9))
                            nPointNum = 3;
                    }
                    using (Pen penFrame = new Pen(Color.Black)) {
                        for (i = 0; i < nPointNum; i++) {
                            // The 3 x 3 dot starts 1 px up and left of the mapped point so that it
                            // covers the point.
                            PointF Pnt = new PointF((THX[i] - XminPl) * Scale + XminBoard - 1, (YmaxPl - THY[i]) * Scale + YminBoard - 1);
                            gr.FillEllipse(Brushes.Black, new RectangleF(Pnt, new SizeF(3.0F, 3.0F)));
                        }
                    }
                }
            }
            else {
                // Cluster types other than 1 draw only the ground frame, whose corners 1 to 4 are
                // used in order.
                using (Pen penFrame = new Pen(Color.Black)) {
                    float X, Y;
                    PointF[] pntFrame = new PointF[4];
                    X = GroundFrameX1;
                    Y = GroundFrameY1;
                    pntFrame[0] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                    X = GroundFrameX2;
                    Y = GroundFrameY2;
                    pntFrame[1] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                    X = GroundFrameX3;
                    Y = GroundFrameY3;
                    pntFrame[2] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                    X = GroundFrameX4;
                    Y = GroundFrameY4;
                    pntFrame[3] = new PointF((X - XminPl) * Scale + XminBoard, (YmaxPl - Y) * Scale + YminBoard);
                    gr.DrawPolygon(penFrame, pntFrame);
                }
            }
            //Drawing external frames
            if (ClusterType == 1) {
                // em is the half-diagonal in pixels of the diamond drawn at each rigging axis end;
                // each diamond's points run below, right, above and left of the centre.
                int em = 4;
                if (Rigging > 1) { //Exception for FlyBar
                    using (Pen penFrame = new Pen(Color.Blue)) {
                        // With the single-point option checked, one axis with two diamonds is
                        // drawn. Otherwise a front axis and a rear axis are drawn, each with
                        // diamonds at both ends.
                        if (rbSinglePointYes.Checked) { //USL4828
                            PointF Pnt1 = new PointF((SinglePointaxisX1 - XminPl) * Scale + XminBoard, (YmaxPl - SinglePointaxisY1) * Scale + YminBoard);
                            PointF Pnt2 = new PointF((SinglePointaxisX2 - XminPl) * Scale + XminBoard, (YmaxPl - SinglePointaxisY2) * Scale + YminBoard);
                            gr.DrawLine(penFrame, Pnt1, Pnt2);
                            PointF[] pts1 = new PointF[4];
                            pts1[0] = new PointF(Pnt1.X, Pnt1.Y + em);
                            pts1[1] = new PointF(Pnt1.X + em, Pnt1.Y);
                            pts1[2] = new PointF(Pnt1.X, Pnt1.Y - em);
                            pts1[3] = new PointF(Pnt1.X - em, Pnt1.Y);
                            gr.FillPolygon(Brushes.Blue, pts1);
                            PointF[] pts2 = new PointF[4];
                            pts2[0] = new PointF(Pnt2.X, Pnt2.Y + em);
                            pts2[1] = new PointF(Pnt2.X + em, Pnt2.Y);
                            pts2[2] = new PointF(Pnt2.X, Pnt2.Y - em);
                            pts2[3] = new PointF(Pnt2.X - em, Pnt2.Y);
                            gr.FillPolygon(Brushes.Blue, pts2);
                        }
                        else { //USL4825
                            PointF Pnt1 = new PointF((FrontRigPointaxisX1 - XminPl) * Scale + XminBoard, (YmaxPl - FrontRigPointaxisY1) * Scale + YminBoard);
                            PointF Pnt2 = new PointF((FrontRigPointaxisX2 - XminPl) * Scale + XminBoard, (YmaxPl - FrontRigPointaxisY2) * Scale + YminBoard);
                            gr.DrawLine(penFrame, Pnt1, Pnt2);
                            PointF[] pts1 = new PointF[4];
                            pts1[0] = new PointF(Pnt1.X, Pnt1.Y + em);
                            pts1[1] = new PointF(Pnt1.X + em, Pnt1.Y);
                            pts1[2] = new PointF(Pnt1.X, Pnt1.Y - em);
                            pts1[3] = new PointF(Pnt1.X - em, Pnt1.Y);
                            gr.FillPolygon(Brushes.Blue, pts1);
                            PointF[] pts2 = new PointF[4];
                            pts2[0] = new PointF(Pnt2.X, Pnt2.Y + em);
                            pts2[1] = new PointF(Pnt2.X + em, Pnt2.Y);
                            pts2[2] = new PointF(Pnt2.X, Pnt2.Y - em);
                            pts2[3] = new PointF(Pnt2.X - em, Pnt2.Y);
                            gr.FillPolygon(Brushes.Blue, pts2);
                            Pnt1 = new PointF((RearRigPointaxisX1 - XminPl) * Scale + XminBoard, (YmaxPl - RearRigPointaxisY1) * Scale + YminBoard);
                            Pnt2 = new PointF((RearRigPointaxisX2 - XminPl) * Scale + XminBoard, (YmaxPl - RearRigPointaxisY2) * Scale + YminBoard);
                            pts1 = new PointF[4];
                            pts1[0] = new PointF(Pnt1.X, Pnt1.Y + em);
                            pts1[1] = new PointF(Pnt1.X + em, Pnt1.Y);
                            pts1[2] = new PointF(Pnt1.X, Pnt1.Y - em);
                            pts1[3] = new PointF(Pnt1.X - em, Pnt1.Y);
                            gr.FillPolygon(Brushes.Blue, pts1);
                            pts2 = new PointF[4];
                            pts2[0] = new PointF(Pnt2.X, Pnt2.Y + em);
                            pts2[1] = new PointF(Pnt2.X + em, Pnt2.Y);
                            pts2[2] = new PointF(Pnt2.X, Pnt2.Y - em);
                            pts2[3] = new PointF(Pnt2.X - em, Pnt2.Y);
                            gr.FillPolygon(Brushes.Blue, pts2);
                            gr.DrawLine(penFrame, Pnt1, Pnt2);
                        }
                    }
                }
            }
            // The banner covers a white strip across the top eighth of the printout panel area,
            // inset 6 px, and centres two resource strings at its middle. bErr86 takes precedence
            // and clears bBoxError, so the box-error text is not shown on the next paint unless a
            // box is flagged again.
            if (bBoxError || bErr86) {
                using (Font font1 = new Font("Arial", 9.0F, FontStyle.Regular)) {
                    strForm.Alignment = StringAlignment.Center;
                    gr.FillRectangle(Brushes.White, new Rectangle(PrOut.pntPlotPrintout.X + 6, PrOut.pntPlotPrintout.Y + 6, PrOut.panPlotPrintoutWidth - 12, PrOut.panPlotPrintoutHeight / 8));
                    if (bErr86) {
                        gr.DrawString(Properties.Resources.ErrorMessage1a + "\n" + Properties.Resources.ErrorMessage1b,
                                font1, Brushes.Red,
                                new PointF(PrOut.pntPlotPrintout.X + PrOut.panPlotPrintoutWidth / 2, PrOut.pntPlotPrintout.Y + 8), strForm);
                        bBoxError = false;
                    }
                    else if (ClusterType == 1) {
                        gr.DrawString(Properties.Resources.ErrorMessage2a + "\n" + Properties.Resources.ErrorMessage2b,
                                                font1, Brushes.Red,
                                                new PointF(PrOut.pntPlotPrintout.X + PrOut.panPlotPrintoutWidth / 2, PrOut.pntPlotPrintout.Y + 8), strForm);
                    }
                    else {
                        gr.DrawString(Properties.Resources.ErrorMessage2a + "\n" + Properties.Resources.ErrorMessage2c,
                                                font1, Brushes.Red,
                                                new PointF(PrOut.pntPlotPrintout.X + PrOut.panPlotPrintoutWidth / 2, PrOut.pntPlotPrintout.Y + 8), strForm);
                    }
                }
            }
        }           
    
        /// <summary>
        /// BM1 is the model index of the box at position nSt. An index of -1 (nothing selected)
        /// returns before BoxesInit, so no frame or box data changes.
        /// </summary>
        private void CheckBoxOrder(int BM1, int nSt) { //BM1 = the first cabinet, nSt = initial number of the cluster     
            if (BM1 == -1) 
                return;                              
            if (ClusterType == 1)
                BoxOrder1(BM1, nSt);
            else 
                BoxOrder2(BM1, nSt); 
            BoxesInit();          
        }

        /// <summary>
        /// Sorts models into cabinet types: models 0–2 and 9–11 are type 1, 3, 4, 12 and 13 are
        /// type 2, 5–7 and 14–16 are type 3, and every other value, including 8 and 17, is type 4.
        /// Type 4 never takes an adapter. Here an adapter is needed where the lower box is of a
        /// larger type than the one above it.
        /// </summary>
        private void BoxOrder1(int BM1, int nSt) { //nSt - initial number of the cluster
            int BM2, BM0 = 0;
            int CabType1 = 0, CabType2 = 0, CabType0 = 0;
            if (BM1 <= 2 || (BM1 >= 9 && BM1 <= 11)) //A, 87, W, 92, 92H
                CabType1 = 1; //Adapter's not needed
            else if (BM1 == 3 || BM1 == 4 || BM1 == 12 || BM1 == 13) //B, C, 98, 101
                CabType1 = 2;
            else if ((BM1 >= 5 && BM1 <= 7) || (BM1 >= 14 && BM1 <= 16)) //M, S, L, 143, 145, 147
                CabType1 = 3;
            else 
                CabType1 = 4;
            // CabType0 stays 0 for the first box, but that case returns at the nSt == 0 check
            // before it is read.
            if (nSt > 0) {
                BM0 = Box_model[nSt - 1];
                if (BM0 <= 2 || (BM0 >= 9 && BM0 <= 11))
                    CabType0 = 1;
                else if (BM0 == 3 || BM0 == 4 || BM0 == 12 || BM0 == 13)
                    CabType0 = 2;
                else if ((BM0 >= 5 && BM0 <= 7) || (BM0 >= 14 && BM0 <= 16))
                    CabType0 = 3;
                else 
                    CabType0 = 4;
            }
            // The last box has no next neighbour, so only its link to the previous box is updated.
            if (nSt != (nBoxNum - 1)) {
                BM2 = Box_model[nSt + 1];
                if (BM2 <= 2 || (BM2 >= 9 && BM2 <= 11))
                    CabType2 = 1;
                else if (BM2 == 3 || BM2 == 4 || BM2 == 12 || BM2 == 13)
                    CabType2 = 2;
                else if ((BM2 >= 5 && BM2 <= 7) || (BM2 >= 14 && BM2 <= 16))
                    CabType2 = 3;
                else 
                    CabType2 = 4;
                //Manages Adapter between boxes                
                if (CabType2 == CabType1){
                        RemoveFrame(nSt);                              
                        bAdaptVisible[nSt] = false;
                } else if (CabType1 == 4 || CabType2 == 4){
                        RemoveFrame(nSt);
                        bAdaptVisible[nSt] = false;
                    }                        
                    else if(CabType2 > CabType1) {
                        AddFrames(nSt, CabType2, CabType1);                           
                        bAdaptVisible[nSt] = true;
                    }                    
                }                  
                if (nSt == 0) //Manages Adapter if it's first box
                    return;                
                // The frame before this box is set up only when this box is of a larger type than
                // the previous one and neither is type 4; in every other case it is removed.
                if (CabType1 > CabType0) {
                    if (CabType1 == 4 || CabType0 == 4) {                        
                        RemoveFrame(nSt - 1);
                        bAdaptVisible[nSt - 1] = false;
                    }
                    else {
                        AddFrames(nSt - 1, CabType1, CabType0);                                               
                        bAdaptVisible[nSt - 1] = true;
                    }
                }                
                else {
                    RemoveFrame(nSt - 1);
                    bAdaptVisible[nSt - 1] = false;
                }            
        }

        /// <summary>
        /// The mirror of BoxOrder1: an adapter is needed where the upper box is of a larger type
        /// than the one below it, and the larger type is still passed first to AddFrames.
        /// </summary>
        private void BoxOrder2(int BM1, int nSt) { //nSt - initial number of the cluster
            int BM2, BM0 = 0;
            int CabType1 = 0, CabType2 = 0, CabType0 = 0;
            if (BM1 <= 2 || (BM1 >= 9 && BM1 <= 11)) //A, 87, W, 92, 92H
                CabType1 = 1; //Adapter's not needed
            else if (BM1 == 3 || BM1 == 4 || BM1 == 12 || BM1 == 13) //B, C, 98, 101
                CabType1 = 2;
            else if ((BM1 >= 5 && BM1 <= 7) || (BM1 >= 14 && BM1 <= 16)) //M, S, L, 143, 145, 147
                CabType1 = 3;
            else 
                CabType1 = 4;
            if (nSt > 0) {
                BM0 = Box_model[nSt - 1];
                // Unlike the current and next boxes, the previous box's models 8–11 count as type
                // 1 here, so a previous model 8 is type 1 rather than type 4.
                if (BM0 <= 2 || (BM0 >= 8 && BM0 <= 11))
                    CabType0 = 1;
                else if (BM0 == 3 || BM0 == 4 || BM0 == 12 || BM0 == 13)
                    CabType0 = 2;
                else if ((BM0 >= 5 && BM0 <= 7) || (BM0 >= 14 && BM0 <= 16))
                    CabType0 = 3;
                else 
                    CabType0 = 4;
            }
            if (nSt != (nBoxNum - 1)) {
                BM2 = Box_model[nSt + 1];
                if (BM2 <= 2 || (BM2 >= 9 && BM2 <= 11))
                    CabType2 = 1;
                else if (BM2 == 3 || BM2 == 4 || BM2 == 12 || BM2 == 13)
                    CabType2 = 2;
                else if ((BM2 >= 5 && BM2 <= 7) || (BM2 >= 14 && BM2 <= 16))
                    CabType2 = 3;
                else 
                    CabType2 = 4;
                //Manages Adapter between boxes
                if (CabType2 == CabType1){
                        RemoveFrame(nSt);                              
                        bAdaptVisible[nSt] = false;
                }
                else if (CabType2 < CabType1) {
                    if (CabType1 == 4 || CabType2 == 4){
                        RemoveFrame(nSt);
                        bAdaptVisible[nSt] = false;
                    }
                    else{
                        AddFrames(nSt, CabType1, CabType2); 
                        bAdaptVisible[nSt] = true;
                    }
                }                  
            }              
            if (nSt == 0) //Manages Adapter if it's first box
                return;            
            // The frame before this box is added only when the previous box is of a larger type
            // and neither is type 4; otherwise it is removed.
            if (CabType0 > CabType1) {
                if (CabType1 == 4 || CabType0 == 4) {
                    RemoveFrame(nSt - 1);
                    bAdaptVisible[nSt - 1] = false;
                }
                else {
                    AddFrames(nSt - 1, CabType0, CabType1); 
                    bAdaptVisible[nSt - 1] = true;
                }
            }            
            else {
                RemoveFrame(nSt - 1);
                bAdaptVisible[nSt - 1] = false;
            }            
            
        }

        /// <summary>
        /// Ind is the frame slot between box Ind and box Ind+1; nS1 is the larger cabinet type and
        /// nS2 the smaller. Type pairs (2,1) and (3,2) have only one possible adapter, so a fixed
        /// label is shown in the combobox's place. Any other pair, in practice (3,1), gets a
        /// combobox that offers DA and UA.
        /// </summary>
        private void AddFrames(int Ind, int nS1, int nS2) {
            cbFrameArr[Ind].Items.Clear();
            if (nS1 == 2 && nS2 == 1) { //UA frame between boxes
                lblFrameArr[Ind].Text = "VT4800-UA";
                lblFrameArr[Ind].Location = cbFrameArr[Ind].Location;
                cbFrameArr[Ind].Visible = false;
                lblFrameArr[Ind].Visible = true;
                return;
            }
            if (nS1 == 3 && nS2 == 2) { //Third adapter
                lblFrameArr[Ind].Text = "VT4800-CA";
                lblFrameArr[Ind].Location = cbFrameArr[Ind].Location;
                cbFrameArr[Ind].Visible = false;
                lblFrameArr[Ind].Visible = true;
                return;
            }
            cbFrameArr[Ind].Items.Add("VT4800-DA");
            cbFrameArr[Ind].Items.Add("VT4800-UA");
            // The adapter code for frame Ind is kept at box Ind+1. Code 1 preselects UA (index 1);
            // any other code, including -1, preselects DA.
            if (nAdapter[Ind + 1] != 1)
                cbFrameArr[Ind].SelectedIndex = 0;
            else
                cbFrameArr[Ind].SelectedIndex = 1;
            cbFrameArr[Ind].Visible = true;
            lblFrameArr[Ind].Visible = false;
            return;
        }

        /// <summary>
        /// Hides both controls for frame slot N and marks the adapter as absent with -1, which
        /// DrawBoxes then skips. The combobox Tag must hold a boxed int, or the cast throws; the
        /// code is written to the entry after that value.
        /// </summary>
        private void RemoveFrame(int N) {
            cbFrameArr[N].Items.Clear();
            cbFrameArr[N].Visible = false;
            lblFrameArr[N].Visible = false;
            nAdapter[(int)cbFrameArr[N].Tag + 1] = -1;
        }

        /// <summary>
        /// Copies one model selection to every later box. By default the source is cbBox1 and box 0
        /// is left alone (k = 1). If a box combobox was focused, its selection is used from the box
        /// after it. For example, with 6 boxes and nFocusedCB 2, boxes 3 to 5 get box 2's index.
        /// </summary>
        private void btnSetAll_Click(object sender, EventArgs e) { //Select All in Boxes tab
            DataChanged();
            int nIndex = cbBox1.SelectedIndex;
            bRecalc = false;
            if (nBoxNum > 1){ //Array more than 1 box
                int i, k = 1; //If Sub is first we have to start from 2     
                if (nFocusedCB != -1) { //Setting all from the clicked combobox
                    k = nFocusedCB + 1;
                    nIndex = cbBoxArr[nFocusedCB].SelectedIndex;
                    // nFocusedCB is reset so that the next click falls back to cbBox1.
                    nFocusedCB = -1;
                }
                for (i = k; i < nBoxNum; i++) {
                    cbBoxArr[i].SelectedIndex = nIndex;
                    cbBoxArrA[i].SelectedIndex = nIndex;
                    // Any box that had an adapter loses the frame before it, so adapter choices do
                    // not outlive the model change.
                    if (nAdapter[i] > 0) {
                        RemoveFrame(i - 1);
                    }
                }
                // cbBoxChanged runs in a second pass only after all selections are set, so each
                // call already sees its neighbours' new models.
                for (i = k; i < nBoxNum; i++) 
                    cbBoxChanged(i, cbBoxArr);                                        
            }
            // bRecalc is held false while the comboboxes are updated and set back to true before
            // the box data and plot are rebuilt.
            bRecalc = true;
            BoxesInit();
            if (ClusterType == 2) {
                CalcSA1(); 
                BoxesInit();
            }
            // Auto-zoom is switched on so the recalculated plot refits the changed array.
            bAutoZoom = true;
            Recalculate();
            panelTextA.Refresh();
            panelTopFrame.Refresh();
        }

        /// <summary>
        /// Same copy as btnSetAll_Click, but the default source is cbBox1A. Here cbBoxChanged runs
        /// inside the copy loop, before box i's frame is removed and before later boxes get their
        /// new selection. DataChanged runs after the loop instead of before it.
        /// </summary>
        private void btnSetAllA_Click(object sender, EventArgs e) { //Select All in Adapters tab
            int nIndex = cbBox1A.SelectedIndex;
            bRecalc = false;
            if (nBoxNum > 1) { //Array more than 1 box
                int i, k = 1; 
                if (nFocusedCB != -1) { //Setting all from the clicked combobox
                    k = nFocusedCB + 1;                 
                    nIndex = cbBoxArr[nFocusedCB].SelectedIndex;
                    nFocusedCB = -1;
                }
                for (i = k; i < nBoxNum; i++) {
                    cbBoxArr[i].SelectedIndex = nIndex;
                    cbBoxArrA[i].SelectedIndex = nIndex;
                    cbBoxChanged(i, cbBoxArrA);
                    if (nAdapter[i] > 0) {
                        RemoveFrame(i - 1);
                    }
                }                
            }
            DataChanged();
            bRecalc = true;
            BoxesInit();
            if (ClusterType == 2) { 
                CalcSA1(); //If first loudspeaker is VT4887/4887H/4889/4889H we have to check SurroundsIndex 
                BoxesInit(); //since if SA1 == 1 BoxOrder works differently  
            }
            // After the rebuild this handler also runs CheckSubs and AcousticRestart and refreshes
            // panFRtxt, which btnSetAll_Click does not.
            CheckSubs();
            Recalculate();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// An empty FileName passes null to SaveProject; otherwise the current name is passed.
        /// FileName must not be null, since its Length is read.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e) { //Save  
            if (FileName.Length == 0) {
                SaveProject(null);
            }
            else 
                SaveProject(FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) { //Save    
            if (FileName.Length == 0) {
                SaveProject(null);
            }
            else 
                SaveProject(FileName);
        }

        /// <summary>
        /// Passes null to SaveProject whether or not FileName is already set.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) { //Save As
            SaveProject(null);
        }

    } //End class LAC
} //End namespace
