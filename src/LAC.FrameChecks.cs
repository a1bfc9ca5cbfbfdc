using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.ServiceModel;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        #region METHODS

        #region VALIDVALUES

        /// <summary>
        /// The function for checking frames load
        /// </summary>
        private void CheckFrames()
        {
            // Runs only while no earlier check has set an error, so the first failure found is the
            // one kept and shown; a later check never overwrites it.
            if (ErrMessage.Length > 0)
            {//if now error message
                return;
            }

            // Column into the per-drop load tables: 0 when neither rbDF7_1 nor rbDF10_1 is
            // checked, 1 for rbDF7_1, 2 for rbDF10_1. Every data.Frame* and data.AdaptFrame*
            // lookup below uses this index, so those tables need at least three entries.
            int i = 0;
            if (rbDF7_1.Checked)
            {
                i = 1;
            }
            else if (rbDF10_1.Checked)
            {
                i = 2;
            }

            // checking hinges
            float FrameSaveLoad = 0;    // frame save load
            float FrameLoad = 0;        // current frame load
            int nBoxType = 0;           // type of box used in current frame

            // loop for get minimum frame save load
            // process box frames + adapter
            for (int j = 0; j < nBoxNum; j++)
            {
                // get type of box
                nBoxType = Box_model[j];

                // Box_model values pick the frame limit table. The groups are 0-2 and 9-11, then
                // 3, 4, 12 and 13, then 5-7 and 14-16, then 8, then 17; any other value leaves the
                // method with ErrMessage unchanged.
                if (nBoxType < 3 || ((nBoxType > 8) && (nBoxType < 12)))
                {//use frame for 4 box - 8.9.10.11
                    FrameSaveLoad = data.Frame89[i];
                }
                else if (nBoxType == 3 || nBoxType == 4 || nBoxType == 12 || nBoxType == 13)
                {//use frame for 4 box - 8.9
                    FrameSaveLoad = data.Frame88[i];
                }
                else if ((nBoxType > 4 && nBoxType < 8) || (nBoxType > 13 && nBoxType < 17))
                {//use frame for 4 box - 8
                    FrameSaveLoad = data.Frame87[i];
                }
                else if (nBoxType == 8)
                {//use frame for 4 box - 7
                    FrameSaveLoad = data.Frame86[i];
                }
                else if (nBoxType == 17)
                {//use frame for 5 box
                    // Reads the box below j. When a 17 sits in the last slot, this needs Box_model
                    // to hold an entry past nBoxNum - 1, or it throws.
                    if (Box_model[j + 1] == 17)
                    {//use frame for 4 box - 7
                        FrameSaveLoad = data.Frame86[i];
                    }
                    else
                    {//use frame for 4 box - 7 + 5
                        FrameSaveLoad = data.Frame83to86[i];
                    }
                }
                else
                {//unknown box type
                    // An unknown model ends the check without setting or clearing ErrMessage, so
                    // the array counts as passing.
                    return;
                }

                // Reset for each j. FrameLoad is the weight hanging at frame j, meaning box j plus
                // every box and adapter below it.
                FrameLoad = 0f;

                // process frames from current to last in order to get frame load
                for (int k = j; k < nBoxNum; k++)
                {
                    // process frame of boxes
                    int mm = Box_model[k];
                    FrameLoad += data.BoxWeight[mm];

                    // process adapter
                    if (nAdapter[k] != -1)
                    {
                        // Only adapter codes 1-3 are known. Any other value other than -1 leaves
                        // the method early without an error message.
                        switch (nAdapter[k])
                        {
                            case 1://VT4800UA
                                FrameLoad += data.VT4800_UAWeight;	// top cleat
                                break;
                            case 2://VT4800DA
                                FrameLoad += data.VT4800_DAWeight;	// downfile cleat
                                break;
                            case 3://VT4800CA - SVT-4SUB
                                FrameLoad += data.VT4800_CAWeight;	// center cleat
                                break;
                            default:
                                return;	// do not valid
                        }
                    }
                }

                // process frame addon - 8.9 for example, last frame
                if (Rigging == 4 || Rigging == 5)
                {//rigging by bottom sub rigging box
                    // The add-on frame weight is picked by the model of the last box. It is added
                    // to every frame's load, since every frame carries the bottom of the array.
                    int mm = Box_model[nBoxNum - 1];
                    FrameLoad += data.SFFrameWeight[mm];
                }
                else if (Rigging == 8 || Rigging == 9)
                {//rigging by sub box
                    int mm = Box_model[nBoxNum - 1];
                    FrameLoad += data.AFFrameWeight[mm];
                }

                // correct suspension half
                if ((FrameLoad / 2) > FrameSaveLoad)
                {//message exceed frame save load
                    ErrMessage = "Weight of Boxes Exceeds Load Limit for Hinges/Suspension Tubes!";
                    return;
                }

                // not check adapter frame for last frame
                if (j < 23)
                {
                    if (nAdapter[j] == 1)
                    {//VT4800UA
                        if (FrameLoad > data.AdaptFrameUA[i])
                        {//message exceed adapter frame save load
                            ErrMessage = "Weight of Boxes Exceeds Load Limit for VT4800-UA Adapter Frame!";
                            return;
                        }
                    }
                    else if (nAdapter[j] == 2)
                    {//VT4800DA
                        if (FrameLoad > data.AdaptFrameDA[i])
                        {//message exceed adapter frame save load
                            ErrMessage = "Weight of Boxes Exceeds Load Limit for VT4800-DA Adapter Frame!";
                            return;
                        }
                        // A DA adapter at j may carry at most four boxes below it, counting j
                        // itself. Example: nBoxNum 10 and j 5 gives 5, which is rejected.
                        if (nBoxNum - j > 4)
                        {//more 4 downfill box
                            ErrMessage = "Exceeds Maximum VT4800-DA Downfill Box Count!";
                            return;
                        }
                    }
                    else if (nAdapter[j] == 3)
                    {//VT4800CA
                        if (FrameLoad > data.AdaptFrameCA[i])
                        {//message exceed adapter frame save load
                            ErrMessage = "Weight of Boxes Exceeds Load Limit for VT4800-CA Adapter Frame!";
                            return;
                        }
                    }
                }
            }

            // Reached only when every frame passed. It clears any stale text so that later checks
            // and the painting see no error.
            ErrMessage = "";
        }
        #endregion

        #region CALCULATIONS

        /// <summary>
        /// The function for checking hinge load
        /// </summary>
        private void CheckHingeLoad()
        {
            // Box weight only, without frame hardware, shared over four. The divisor 4 is fixed in
            // the code.
            float dd = (TotalClusterWeight - TotalFrameWeight) / 4;	// weight one frame
            float gg = (float)0.25;									// percent vertical force to one hinge
            float alfa = Boxes[0].Actual_pointing_angle; 			// pointing angle - box1
            // Sign flipped so that the horizontal reach of the bottom box from the rigging point
            // is positive in the moment term.
            float ld = -Boxes[nBoxNum - 1].X_bottom_of_box;			// position last box from rigredinpoint-bax1

            // ld is turned into feet so it matches the hinge spacing d1 in the ratio ld / d1.
            if (nUnits == 2)
            {//convert to feet
                ld *= m2Ft;                                         // convert meter to feet
            }

            // The hinge class comes from the combo selection of the first box, and the grouping
            // mirrors CheckFrames. Without a checked drop button, frameload stays 0 and any
            // positive force fails.
            int cbind = cbBoxArr[0].SelectedIndex;					// first box model
            float d1 = (float)1.5729166;							// the distance beetween hinges
            float frameload = 0;									// load of current box model hinge
            if (cbind <= 2 || (cbind >= 9 && cbind <= 11))
            {//for box models 0-2 and 9-11
                d1 = data.BoxHingeSpacing1;

                //each hinge load
                if (rbDF5_1.Checked) frameload = data.BoxHingeLoad1[0];
                else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad1[1];
                else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad1[2];
            }
            else if (cbind == 3 || cbind == 4 || cbind == 12 || cbind == 13)
            {//for box models 3, 4, 12 and 13
                d1 = data.BoxHingeSpacing2;
                if (rbDF5_1.Checked) frameload = data.BoxHingeLoad2[0];
                else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad2[1];
                else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad2[2];
            }
            else if ((cbind >= 5 && cbind <= 7) || (cbind >= 14 && cbind <= 16))
            {//for box models 5-7 and 14-16
                d1 = data.BoxHingeSpacing3;
                if (rbDF5_1.Checked) frameload = data.BoxHingeLoad3[0];
                else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad3[1];
                else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad3[2];
            }
            else if (cbind == 17)
            {//for SVT-4SUB
                // A first SVT-4SUB uses the 83 data only when the last box is also model 17.
                // Otherwise the 86 data is used.
                if (cbBoxArr[nBoxNum - 1].SelectedIndex == 17)
                {//and for SVT-4SUB as last box in array
                    d1 = data.BoxHingeSpacing83;
                    if (rbDF5_1.Checked) frameload = data.BoxHingeLoad83[0];
                    else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad83[1];
                    else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad83[2];
                }
                else
                {//and for SVT-4SUB as another boxes of array
                    d1 = data.BoxHingeSpacing86;
                    if (rbDF5_1.Checked) frameload = data.BoxHingeLoad86[0];
                    else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad86[1];
                    else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad86[2];
                }
            }
            else
            {//for other boxes with box model index
                d1 = data.BoxHingeSpacing86;
                if (rbDF5_1.Checked) frameload = data.BoxHingeLoad86[0];
                else if (rbDF7_1.Checked) frameload = data.BoxHingeLoad86[1];
                else if (rbDF10_1.Checked) frameload = data.BoxHingeLoad86[2];
            }

            // Tipping term: the share gg of the weight times the sine of the top box angle, times
            // the lever ld over the hinge spacing d1. Example: dd 100, alfa 0.1 rad, ld 10, d1
            // 1.57 gives about 15.9.
            float F3 = (float)(gg * dd * Math.Sin(alfa) * ld / d1);
            // The axial part of the weight plus the tipping part. The value is kept in Fl0 even
            // when no error is raised.
            float flmidfr = (float)(dd * Math.Cos(alfa) + F3);			// force in the hinge
            Fl0 = flmidfr;

            // The first error set earlier wins, and the hinge message is added only when nothing
            // else failed.
            if (ErrMessage.Length == 0
                && flmidfr > frameload)
            {
                ErrMessage = "Exceeds hinge load for 2 frame suspension at middle of array";
            }

        }

        /// <summary>
        /// The function for calculating X & Y coordinates of the corners for the boxes
        /// </summary>
        private void CalcBoxes()
        {
            // Start values for the running bounds. The 10000 only works if every coordinate stays
            // below it.
            ArrayMaxX = (float)0.0;
            ArrayMaxY = (float)0.0;
            ArrayMinX = (float)10000.0;
            ArrayMinY = (float)10000.0;

            // get box corners and side
            for (int i = 0; i < nBoxNum; i++)
            {
                // Boxes corners coordinates
                Xb1[i] = Boxes[i].X_top_of_box;
                Xb2[i] = Boxes[i].X_bottom_of_box;
                Yb1[i] = Boxes[i].Y_top_of_box;
                Yb2[i] = Boxes[i].Y_bottom_of_box;
                // Back corner. The depth is carried along the draft-tilted side, so it is divided
                // by cos(Draft) to get the slant length.
                Xb3[i] = Xb1[i] - (float)(BoxDepth[i] / Math.Cos(Draft[i]) *
                    Math.Cos(Boxes[i].Actual_pointing_angle - Draft[i]));
                Yb3[i] = Yb1[i] + (float)(BoxDepth[i] / Math.Cos(Draft[i]) *
                    Math.Sin(Boxes[i].Actual_pointing_angle - Draft[i]));
                // The back face is shorter than the front by twice depth times tan(Draft), because
                // of the taper on both sides.
                Xb4[i] = Xb3[i] - (float)((HeightBox[i] - 2 * BoxDepth[i] * Math.Tan(Draft[i])) * Math.Sin(Boxes[i].Actual_pointing_angle));
                Yb4[i] = Yb3[i] - (float)((HeightBox[i] - 2 * BoxDepth[i] * Math.Tan(Draft[i])) * Math.Cos(Boxes[i].Actual_pointing_angle));

                // adapter frame
                if (nAdapter[i] > 0)
                {
                    // Reads box i - 1, so an adapter must never be set on box 0, or this throws.
                    XbAdFr1[i] = Boxes[i - 1].X_bottom_of_box;
                    YbAdFr1[i] = Boxes[i - 1].Y_bottom_of_box;
                    XbAdFr2[i] = Boxes[i].X_top_of_box;
                    YbAdFr2[i] = Boxes[i].Y_top_of_box;

                    // draft middle of adapter frame
                    float xdraft = (Boxes[i - 1].Actual_pointing_angle + Boxes[i].Actual_pointing_angle) / 2;

                    // get adapter frame depth
                    float adDepthSize = 0.0f;
                    if (nAdapter[i] == 1)
                    {//VT4800UA
                        // Adapter depths are in inches. Dividing by 12 gives feet, and metric
                        // arrays are then scaled to meters below.
                        adDepthSize = data.VT4800_UADepth / 12f;
                        if (ClusterType == 1)
                        {//downfill type - use angle of lower box with model index 14-16
                            if (Box_model[i] >= 14 && Box_model[i] < 17)
                            {
                                xdraft = Boxes[i].Actual_pointing_angle;
                            }
                        }
                        else
                        {//uptilt type - use angle of upper box with model index 14-16
                            if (Box_model[i - 1] >= 14 && Box_model[i - 1] < 17)
                            {
                                xdraft = Boxes[i - 1].Actual_pointing_angle;
                            }
                        }
                    }
                    else if (nAdapter[i] == 2)
                    {//VT4800DA
                        adDepthSize = data.VT4800_DADepth / 12f;
                        if (ClusterType == 1)
                        {//downfill type - shift in boxes with model index < 14 +5 degree
                            if (Box_model[i - 1] < 14)
                            {
                                // Adds a fixed 5 degrees, converted to radians through
                                // data.DegRad, onto the upper box angle.
                                xdraft = Boxes[i - 1].Actual_pointing_angle + 5f / data.DegRad;
                            }
                        }
                        else
                        {//uptilt type - use angle of upper box with model index 14-16
                            if (Box_model[i - 1] >= 14 && Box_model[i - 1] < 17)
                            {
                                xdraft = Boxes[i - 1].Actual_pointing_angle;
                            }
                        }
                    }
                    else if (nAdapter[i] == 3)
                    {//VT4800CA
                        adDepthSize = data.VT4800_CADepth / 12f;
                        if (ClusterType == 1)
                        {//downfill type - use angle of lower box with model index 14-16
                            if (Box_model[i] >= 14 && Box_model[i] < 17)
                            {
                                xdraft = Boxes[i].Actual_pointing_angle;
                            }
                        }
                        else
                        {//uptilt type - use angle of upper box with model index 14-16
                            if (Box_model[i - 1] >= 14 && Box_model[i - 1] < 17)
                            {
                                xdraft = Boxes[i - 1].Actual_pointing_angle;
                            }
                        }
                    }

                    if (nUnits == 2)
                    {//conversion feet to meter
                        adDepthSize /= m2Ft; //conversion feet to meter 
                    }

                    // The back edge of the adapter is offset by its depth along xdraft, with the
                    // same sign convention as the box back corners.
                    XbAdFr3[i] = XbAdFr1[i] - (float)(adDepthSize * Math.Cos((double)xdraft));
                    YbAdFr3[i] = YbAdFr1[i] + (float)(adDepthSize * Math.Sin((double)xdraft));
                    XbAdFr4[i] = XbAdFr2[i] - (float)(adDepthSize * Math.Cos((double)xdraft));
                    YbAdFr4[i] = YbAdFr2[i] + (float)(adDepthSize * Math.Sin((double)xdraft));
                }

                // series 218, extension frame or baby box
                if ((DPHeight[i] > 0) && (DPDepth[i] > 0))
                {//extension frame or baby box exist
                    bDP[i] = true;
                    // Extension outline in box-local axes: hh goes back from the front face, ww is
                    // centred on the box height, then rotated by the pointing angle and placed at
                    // corner 1.
                    float hh = -BoxDepth[i];
                    float ww = -(HeightBox[i] - DPHeight[i]) / 2;
                    float yy = (float)Math.Cos(Boxes[i].Actual_pointing_angle);
                    float xx = (float)Math.Sin(Boxes[i].Actual_pointing_angle);
                    XDPb1[i] = hh * yy + ww * xx + Xb1[i];
                    YDPb1[i] = -hh * xx + ww * yy + Yb1[i];
                    hh = hh - DPDepth[i];
                    XDPb3[i] = hh * yy + ww * xx + Xb1[i];
                    YDPb3[i] = -hh * xx + ww * yy + Yb1[i];
                    hh = -BoxDepth[i];
                    ww = ww - DPHeight[i];
                    XDPb2[i] = hh * yy + ww * xx + Xb1[i];
                    YDPb2[i] = -hh * xx + ww * yy + Yb1[i];
                    hh = hh - DPDepth[i];
                    XDPb4[i] = hh * yy + ww * xx + Xb1[i];
                    YDPb4[i] = -hh * xx + ww * yy + Yb1[i];
                }
                else
                {
                    bDP[i] = false;
                }

                // global minimax of the boxes
                if (ArrayMaxX < Xb1[i])
                {
                    ArrayMaxX = Xb1[i];
                }
                if (ArrayMaxX < Xb2[i])
                {
                    ArrayMaxX = Xb2[i];
                }
                if (ArrayMaxX < Xb3[i])
                {
                    ArrayMaxX = Xb3[i];
                }
                if (ArrayMaxX < Xb4[i])
                {
                    ArrayMaxX = Xb4[i];
                }
                if (ArrayMinX > Xb1[i])
                {
                    ArrayMinX = Xb1[i];
                }
                if (ArrayMinX > Xb2[i])
                {
                    ArrayMinX = Xb2[i];
                }
                if (ArrayMinX > Xb3[i])
                {
                    ArrayMinX = Xb3[i];
                }
                if (ArrayMinX > Xb4[i])
                {
                    ArrayMinX = Xb4[i];
                }
                if (ArrayMaxY < Yb1[i])
                {
                    ArrayMaxY = Yb1[i];
                }
                if (ArrayMaxY < Yb2[i])
                {
                    ArrayMaxY = Yb2[i];
                }
                if (ArrayMaxY < Yb3[i])
                {
                    ArrayMaxY = Yb3[i];
                }
                if (ArrayMaxY < Yb4[i])
                {
                    ArrayMaxY = Yb4[i];
                }
                if (ArrayMinY > Yb1[i])
                {
                    ArrayMinY = Yb1[i];
                }
                if (ArrayMinY > Yb2[i])
                {
                    ArrayMinY = Yb2[i];
                }
                if (ArrayMinY > Yb3[i])
                {
                    ArrayMinY = Yb3[i];
                }
                if (ArrayMinY > Yb4[i])
                {
                    ArrayMinY = Yb4[i];
                }

                // Extension frames widen the bounds too, so that the diagram and the depth include
                // them.
                if (bDP[i])
                {
                    if (ArrayMaxX < XDPb1[i])
                    {
                        ArrayMaxX = XDPb1[i];
                    }
                    if (ArrayMaxX < XDPb2[i])
                    {
                        ArrayMaxX = XDPb2[i];
                    }
                    if (ArrayMaxX < XDPb3[i])
                    {
                        ArrayMaxX = XDPb3[i];
                    }
                    if (ArrayMaxX < XDPb4[i])
                    {
                        ArrayMaxX = XDPb4[i];
                    }
                    if (ArrayMinX > XDPb1[i])
                    {
                        ArrayMinX = XDPb1[i];
                    }
                    if (ArrayMinX > XDPb2[i])
                    {
                        ArrayMinX = XDPb2[i];
                    }
                    if (ArrayMinX > XDPb3[i])
                    {
                        ArrayMinX = XDPb3[i];
                    }
                    if (ArrayMinX > XDPb4[i])
                    {
                        ArrayMinX = XDPb4[i];
                    }
                    if (ArrayMaxY < YDPb1[i])
                    {
                        ArrayMaxY = YDPb1[i];
                    }
                    if (ArrayMaxY < YDPb2[i])
                    {
                        ArrayMaxY = YDPb2[i];
                    }
                    if (ArrayMaxY < YDPb3[i])
                    {
                        ArrayMaxY = YDPb3[i];
                    }
                    if (ArrayMaxY < YDPb4[i])
                    {
                        ArrayMaxY = YDPb4[i];
                    }
                    if (ArrayMinY > YDPb1[i])
                    {
                        ArrayMinY = YDPb1[i];
                    }
                    if (ArrayMinY > YDPb2[i])
                    {
                        ArrayMinY = YDPb2[i];
                    }
                    if (ArrayMinY > YDPb3[i])
                    {
                        ArrayMinY = YDPb3[i];
                    }
                    if (ArrayMinY > YDPb4[i])
                    {
                        ArrayMinY = YDPb4[i];
                    }
                }
            }

            // calc distance from rigging point to bottom point of array
            if (nUnits == 1)
            {//feet
                // HorDist and VerDist are in feet in both branches, so metric box coordinates are
                // scaled up before adding them, and the sum is turned back to meters only for
                // display.
                HorDistBot = HorDist + Xb2[nBoxNum - 1];
                VerDistBot = VerDist + Yb2[nBoxNum - 1];

                // show horisontal distance to bottom
                if ((int)HorDistBot == HorDistBot)
                {
                    tbHorDistBot.Text = HorDistBot.ToString();
                }
                else
                {
                    tbHorDistBot.Text = HorDistBot.ToString(Form01);
                }

                // show vertical distance to bottom
                if ((int)VerDistBot == VerDistBot)
                {
                    tbVerDistBot.Text = VerDistBot.ToString();
                }
                else
                {
                    tbVerDistBot.Text = VerDistBot.ToString(Form01);
                }
            }
            else
            {//meter
                HorDistBot = HorDist + Xb2[nBoxNum - 1] * m2Ft;
                VerDistBot = VerDist + Yb2[nBoxNum - 1] * m2Ft;

                float xx = HorDistBot / m2Ft;

                // show horisontal distance to bottom
                if ((int)xx == xx)
                {
                    tbHorDistBot.Text = xx.ToString();
                }
                else
                {
                    tbHorDistBot.Text = xx.ToString(Form01);
                }

                // conversion feet to meter
                xx = VerDistBot / m2Ft;

                // show vertical distance to bottom
                if ((int)xx == xx)
                {
                    tbVerDistBot.Text = xx.ToString();
                }
                else
                {
                    tbVerDistBot.Text = xx.ToString(Form01);
                }
            }

            // calc array height
            ArrayHeight = 0;
            // The height span depends on the rigging mode: top and bottom frame for 4, 5, 8 and 9,
            // the lowest box alone for 1, ground frame to highest box for 6 and 7, and top frame
            // to lowest box otherwise.
            if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
            {
                ArrayHeight = Math.Abs(TopFrameYMAX - BottomFrameYMIN);
                YDmin = BottomFrameYMIN;
            }
            else if (Rigging == 1)
            {
                ArrayHeight = Math.Abs(ArrayMinY);
                YDmin = ArrayMinY;
            }
            else if (Rigging == 6 || Rigging == 7)
            {
                ArrayHeight = Math.Abs(ArrayMaxY - GroundFrameYMIN);
                YDmin = GroundFrameYMIN;
            }
            else
            {
                ArrayHeight = Math.Abs(TopFrameYMAX - ArrayMinY);
                YDmin = ArrayMinY;
            }

            // calc array depth
            ArrayDepth = 0;
            // The depth bounds use the same mode grouping as the height, and frame extents are
            // merged with the box extents.
            if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
            {
                XDmax = TopFrameXMAX;
                if (XDmax < BottomFrameXMAX)
                {
                    XDmax = BottomFrameXMAX;
                }
                if (XDmax < ArrayMaxX)
                {
                    XDmax = ArrayMaxX;
                }

                XDmin = TopFrameXMIN;
                if (XDmin > BottomFrameXMIN)
                {
                    XDmin = BottomFrameXMIN;
                }
                if (XDmin > ArrayMinX)
                {
                    XDmin = ArrayMinX;
                }
            }
            else if (Rigging == 6 || Rigging == 7)
            {
                XDmax = GroundFrameXMAX;
                if (XDmax < ArrayMaxX)
                {
                    XDmax = ArrayMaxX;
                }

                XDmin = GroundFrameXMIN;
                if (XDmin > ArrayMinX)
                {
                    XDmin = ArrayMinX;
                }
            }
            else
            {
                XDmax = TopFrameXMAX;
                if (XDmax < ArrayMaxX)
                {
                    XDmax = ArrayMaxX;
                }

                XDmin = TopFrameXMIN;
                if (XDmin > ArrayMinX)
                {
                    XDmin = ArrayMinX;
                }
            }

            ArrayDepth = XDmax - XDmin;
        }
        #endregion

        #region PAINTING

        /// <summary>
        /// The panelPlotA.Paint event handler for painting diagram
        /// </summary>
        private void panelPlotA_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a recalculation has filled the box and scale fields.
            if (!bRecalc)
            {
                return;
            }

            // size of panel for diagram
            int hh = panelPlotA.Height;
            int ww = panelPlotA.Width;

            if (nUnits == 1)
            {//feet
                // Pixels per unit for each axis. Ysc and Xsc are used with feet, and Ysc2 and Xsc2
                // with meters.
                Hgr = hh / Ysc;                 // scale for Y axis
                Wgr = ww / Xsc;                 // scale for X axis
            }
            else
            {//meter
                Hgr = hh / Ysc2;                // scale for Y axis
                Wgr = ww / Xsc2;                // scale for X axis
            }

            #region COPY_TO_CLIPBOARD

            Graphics gr = e.Graphics;                                               // graphics for paint data
            Graphics dc = null;
            if (bClipboard)
            {//copy diagramm have to placed in clipboard
                // get panel screen graphic object
                IntPtr hDC = e.Graphics.GetHdc();

                // copy panel image to metafile
                try
                {
                    // The metafile takes the screen HDC as its reference device. If creating it
                    // fails, the HDC is never released and bClipboard stays set.
                    mf = new Metafile(hDC,
                                      EmfType.EmfPlusDual);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // release panel screen graphic object
                e.Graphics.ReleaseHdc(hDC);

                // graphics object for metafile
                dc = Graphics.FromImage(mf);

                // draw grid array
                DrawGridArray(dc);

                // draw border for  diagram
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.Width = (float).5;
                    dc.DrawRectangle(pen, 0, 0, panelPlotA.Width, panelPlotA.Height);
                }

                // draw the array
                DrawArrayBoxes(dc);

                //**START DRAW SCALE OF Y-Axis
                StringFormat drStrFormat = new StringFormat();

                // edit string
                string frmt = "";
                // Feet labels and whole-number meter steps are drawn as integers. Fractional meter
                // steps use Form01.
                if (nUnits == 1)
                {
                    frmt = "";
                }
                else if (StepGr == 1.0 || StepGr == 2.0)
                {
                    frmt = "";
                }
                else
                {
                    frmt = Form01;
                }

                int xShift = 0;     // shift of scale labels by x
                int yShift = 0;     // shift of scale labels by y

                using (Font fDraw = new Font("Arial", nFRsize))
                {
                    // get font size param
                    float fntSize = fDraw.GetHeight(dc);
                    float fntSize2 = fntSize / 2;

                    drStrFormat.Alignment = StringAlignment.Far;

                    float lbx = xShift - fntSize / 4;   // x position of Y axis labels
                    float lby = 0f;
                    float dist = 0f;
                    int i = 0;

                    // Y axis scale from 0 to top of page
                    if (YmaxPl >= StepGr)
                    {
                        dist = StepGr;
                        i = 1;
                        for (; ; )
                        {
                            // Value to pixel conversion: Y grows downward, so labels are measured
                            // from YmaxPl. Example: YmaxPl 20, dist 5, Hgr 10 gives 150.
                            lby = (YmaxPl - dist) * Hgr + yShift;
                            dc.DrawString((StepGr * i).ToString(frmt), fDraw, Brushes.Black, lbx, lby - fntSize2, drStrFormat);
                            dist += StepGr;
                            if (dist >= YmaxPl)
                                break;
                            i++;
                        }
                    }

                    // Y axis scale from 0 to bottom of page
                    dist = 0f;
                    i = 0;
                    // Always draws the 0 label first, then steps down until past YminPl. If StepGr
                    // is zero or less, the loop never ends.
                    for (; ; )
                    {
                        lby = (YmaxPl - dist) * Hgr + yShift;
                        dc.DrawString((-StepGr * i).ToString(frmt), fDraw, Brushes.Black, lbx, lby - fntSize2, drStrFormat);
                        dist -= StepGr;
                        if (dist < YminPl)
                            break;
                        i++;
                    }
                    //**FINISH DRAW SCALE OF Y-Axis

                    //**START DRAW SCALE OF X-Axis
                    drStrFormat.Alignment = StringAlignment.Center;
                    float rby = hh + fntSize / 4;       // y position of X axis labels

                    // From 0 value to right of page
                    if (XmaxPl >= StepGr)
                    {
                        dist = StepGr;
                        i = 1;
                        for (; ; )
                        {
                            // X grows rightward from XminPl, so 0 sits at -XminPl * Wgr.
                            lbx = (dist - XminPl) * Wgr + xShift;
                            dc.DrawString((StepGr * i).ToString(frmt), fDraw, Brushes.Black, lbx, rby, drStrFormat);
                            dist += StepGr;
                            if (dist >= XmaxPl)
                                break;
                            i++;
                        }
                    }

                    // from 0 value to left of page
                    dist = 0f;
                    i = 0;
                    for (; ; )
                    {
                        lbx = (dist - XminPl) * Wgr + xShift;
                        dc.DrawString((-StepGr * i).ToString(frmt), fDraw, Brushes.Black, lbx, rby, drStrFormat);
                        dist -= StepGr;
                        if (dist < XminPl)
                            break;
                        i++;
                    }
                    //**FINISH DRAW SCALE OF X-Axis
                }

                //**START DRAW ERROR MESSAGE
                if (bTourMgrError)
                {
                    // A tour manager error replaces whatever check message is current, and it
                    // stays in ErrMessage after painting.
                    ErrMessage = strTourMgrError;
                }
                if (ErrMessage.Length > 0)
                {
                    Font fErr = new Font("Arial", nErrMessFntSize, FontStyle.Bold);
                    try
                    {
                        drStrFormat.Alignment = StringAlignment.Center;
                        dc.DrawString(ErrMessage,
                                      fErr,
                                      Brushes.Red,
                                      new PointF(panelPlotA.Location.X + panelPlotA.Width / 2, 2),
                                      drStrFormat);
                    }
                    finally
                    {
                        fErr.Dispose();
                    }
                }
                //**FINISH DRAW ERROR MESSAGE

                // destroy drawing environment
                dc.Dispose();

                // The metafile image goes to the clipboard. The flag is reset so that the next
                // paint draws only to the screen.
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(Handle, mf);
                bClipboard = false;
                mf.Dispose();
            }
            #endregion

            // draw grid array
            DrawGridArray(gr);

            // Paint the boxes
            DrawArrayBoxes(gr);
        }
        #endregion

        #endregion
    }
}
