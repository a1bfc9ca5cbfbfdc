/*
 * Recomputes the box cluster shown on the LAC form: each box's centre of gravity, frame weights
 * and outlines, rig-hole coordinates, the combined CG and the load on each rig point. It then
 * writes the results to labels and repaints the frame panel. Every result is kept in form fields,
 * so later steps read what earlier steps wrote. Several fields are assigned only for certain
 * Rigging values and otherwise keep what the previous run left. The CG is built as sums of weight
 * times coordinate for boxes, top frame with cable, bottom frame and adapters, and is divided by
 * the total weight only once all parts are in. Rig-point validity, loads and most Check calls
 * follow from that CG and the hole positions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form	{
		/// <summary>
		/// Needs nBoxNum of at least 1, because the last box is read through Boxes[nBoxNum-1] and
		/// Box_model[nBoxNum-1] with no guard.
		/// </summary>
		private void Recalculate()		{
			// Returns at once while bRecalc is false, leaving every computed field and label as
			// the last run set them.
			if (!bRecalc)
			{
				return;
			}

			// TotalBoxWeight is summed inside the box loop below, so it must restart at zero on
			// each pass.
			TotalBoxWeight = 0;

			//calculate cluster coordinates of top-back of boxes or array CG (for inclined box pairs, array CG is not at back center of box)
			int i;
			// Each box CG lies CGDepth[i]/cos(CGAngleRad[i]) from the top-of-box point, along the
			// box pointing angle minus CGAngleRad[i]; X moves back by the cos part and Y up by the
			// sin part. Example: CGAngleRad 0, pointing angle 0 and CGDepth 2 give X_top_of_box -
			// 2 and Y_top_of_box unchanged.
			for (i=0;i<nBoxNum;i++)			{
				XgravityX[i] = Boxes[i].X_top_of_box - (float)(CGDepth[i]/System.Math.Cos(CGAngleRad[i])*System.Math.Cos(Boxes[i].Actual_pointing_angle-CGAngleRad[i]));
				XgravityY[i] = Boxes[i].Y_top_of_box + (float)(CGDepth[i]/System.Math.Cos(CGAngleRad[i])*System.Math.Sin(Boxes[i].Actual_pointing_angle-CGAngleRad[i]));
				TotalBoxWeight += BoxWeight[i];
			}
			// Slots from nBoxNum up to 23 are zeroed, so CG points left over from a longer earlier
			// array do not remain; the arrays need at least 24 entries.
			for(i=nBoxNum;i<24;i++)			{
				XgravityX[i] = 0;
				XgravityY[i] = 0;
			}

			//calculate CG 
			CGXaxis1 = 0;
			// CGXaxis1 and CGYaxis1 hold weight-times-coordinate sums at this stage, not
			// coordinates; frame and adapter moments are added later, and the division by
			// TotalClusterWeight comes near the end.
			CGYaxis1 = 0;
			for (i=0;i<nBoxNum;i++)			{
				CGXaxis1 += XgravityX[i]*BoxWeight[i];
				CGYaxis1 += XgravityY[i]*BoxWeight[i];
			}

			//calculate the weight of suspension frame
			FrameWeight = 0;
			// m is the first box's model and t the last box's model; the frame weight tables are
			// indexed by these model numbers.
			int m = Box_model[0];
			int t = Box_model[nBoxNum-1];
			// Rigging 1 has no frame weight. Rigging 2, 3 and 8 use only the first box's model (8
			// counts the array frame twice), 6 and 7 use only the last box's model, and 4, 5 and 9
			// add one frame for each end. A value outside 1 to 9 leaves FrameWeight at zero.
			switch(Rigging)			{
			case 1:
				FrameWeight = 0;
				break;
			case 2:
				FrameWeight = data.AFFrameWeight[m];
				break;
			case 3:
				FrameWeight = data.SFFrameWeight[m];
				break;
			case 4:
				FrameWeight = data.AFFrameWeight[m] + data.SFFrameWeight[t];
				break;
			case 5:
				FrameWeight = data.SFFrameWeight[m] + data.SFFrameWeight[t];
				break;
			case 6:
				FrameWeight = data.AFFrameWeight[t];
				break;
			case 7:
				FrameWeight = data.SFFrameWeight[t];
				break;
			case 8:
				FrameWeight = 2*data.AFFrameWeight[m];
				break;
			case 9:
				FrameWeight = data.SFFrameWeight[m] + data.AFFrameWeight[t];
				break;
			} 
			// Because the cable is left out of TotalFrameWeight here, it is also absent from
			// TotalClusterWeight for ClusterType 2.
			if (ClusterType == 2)
			{
				TotalFrameWeight = FrameWeight;  //no cable in non-flown campfire
			}
			else
			{
				TotalFrameWeight = FrameWeight + CableWeight; 
			}
			//total cluster weight = total box weight + total frame weight
			TotalClusterWeight = TotalBoxWeight + TotalFrameWeight;

			//calculate cluster coordinates of top frame
			if (Rigging > 1)			{
				// TopFrameXstart/Ystart are assigned only when Rigging is above 1. With Rigging 1,
				// or with a reversed frame under Rigging 6 or 7, they keep the previous run's
				// values. The start is the chosen offset taken along the first box angle: X by
				// Apa1Cos, Y by -Apa1Sin.
				if (rbRevTopFrYes.Checked)				{
					if (Rigging == 2 || Rigging == 4 || Rigging == 8)					{
						TopFrameXstart = RevAFFrameOffset*Apa1Cos;
						TopFrameYstart = -RevAFFrameOffset*Apa1Sin;
					} 
					else if (Rigging == 3 || Rigging == 5 || Rigging == 9)					{
						TopFrameXstart = RevSFFrameOffset*Apa1Cos;
						TopFrameYstart = -RevSFFrameOffset*Apa1Sin;
					}
				} 
				else //(rbRevTopFrNo.Checked)
				{
					TopFrameXstart = AFFrameOffset[0]*Apa1Cos;
					TopFrameYstart = -AFFrameOffset[0]*Apa1Sin;
				}
			}

			// The top frame size comes from the array-frame arrays for Rigging 2, 4 and 8 and from
			// the sub-frame arrays for 3, 5 and 9; any other value gives a frame of zero size.
			if (Rigging == 2 || Rigging == 4 || Rigging == 8)			{
				TopFrameHeight = AFFrameHeight[0];
				TopFrameDepth = AFFrameDepth[0];
			} 
			else if (Rigging == 3 || Rigging == 5 || Rigging == 9)			{
				TopFrameHeight = SFFrameHeight[0];
				TopFrameDepth = SFFrameDepth[0];
			}
			else			{
				TopFrameHeight = 0;
				TopFrameDepth = 0;
			}

			// The six points trace the top frame. Points 1 and 3 are the start, 2 is one height
			// along the face (sin in X, cos in Y), 4 is one depth back (minus cos in X, plus sin
			// in Y), 5 is 4 plus the height, and 6 repeats 2. Example: Apa1Sin 0, Apa1Cos 1, start
			// (5,0), height 0.5 and depth 3 give 2 = (5,0.5), 4 = (2,0) and 5 = (2,0.5).
			TopFrameX1 = TopFrameXstart;
			TopFrameY1 = TopFrameYstart;
			TopFrameX2 = TopFrameX1 + TopFrameHeight * Apa1Sin;
			TopFrameX3 = TopFrameX1;
			TopFrameY3 = TopFrameY1;
			TopFrameX4 = TopFrameX1 - TopFrameDepth * Apa1Cos;
			TopFrameX5 = TopFrameX4 + TopFrameHeight * Apa1Sin;
			// For ClusterType 2, points 2, 4 and 5 take Fmin as Y instead of following the frame
			// angle.
			if (ClusterType == 2)
			{
				TopFrameY2 = Fmin;				
				TopFrameY4 = Fmin;
				TopFrameY5 = Fmin;
			}
			else
			{
				TopFrameY2 = TopFrameY1 + TopFrameHeight * Apa1Cos;	
				TopFrameY4 = TopFrameY1 + TopFrameDepth * Apa1Sin;	
				TopFrameY5 = TopFrameY4 + TopFrameHeight * Apa1Cos;
			}
			TopFrameX6 = TopFrameX2;
			TopFrameY6 = TopFrameY2;

			// calculate top frame CGx and boundary rectangle
			if (nUnits == 1)			{
				// THXstart/THYstart lie Hole1Height along the frame from point 1. First-box models
				// 8 and 17 use Hole1Height86, and when nUnits is not 1 the distance is divided by
				// m2Ft.
				if (Box_model[0] == 8 || Box_model[0] == 17)				{
					THXstart = TopFrameX1 + data.Hole1Height86*Apa1Sin;
					THYstart = TopFrameY1 + data.Hole1Height86*Apa1Cos;
				} 
				else
				{
					THXstart = TopFrameX1 + data.Hole1Height*Apa1Sin;
					THYstart = TopFrameY1 + data.Hole1Height*Apa1Cos;
				}
			}
			else			{
				if (Box_model[0] == 8 || Box_model[0] == 17)				{
					THXstart = TopFrameX1 + data.Hole1Height86*Apa1Sin/m2Ft;
					THYstart = TopFrameY1 + data.Hole1Height86*Apa1Cos/m2Ft;
				} 
				else
				{
					THXstart = TopFrameX1 + data.Hole1Height*Apa1Sin/m2Ft;
					THYstart = TopFrameY1 + data.Hole1Height*Apa1Cos/m2Ft;
				}
			}
			// The bounding box of the top frame starts at the start point and is widened by each
			// of the six outline points in turn, giving TopFrameXMAX, YMAX, XMIN and YMIN.
			TopFrameXMAX = TopFrameXstart;
			if (TopFrameXMAX<TopFrameX1)			{
				TopFrameXMAX = TopFrameX1;
			}
			if (TopFrameXMAX<TopFrameX2)			{
				TopFrameXMAX = TopFrameX2;
			}
			if (TopFrameXMAX<TopFrameX3)			{
				TopFrameXMAX = TopFrameX3;
			}
			if (TopFrameXMAX<TopFrameX4)			{
				TopFrameXMAX = TopFrameX4;
			}
			if (TopFrameXMAX<TopFrameX5)			{
				TopFrameXMAX = TopFrameX5;
			}
			if (TopFrameXMAX<TopFrameX6)			{
				TopFrameXMAX = TopFrameX6;
			}
			TopFrameYMAX = TopFrameYstart;
			if (TopFrameYMAX<TopFrameY1)			{
				TopFrameYMAX = TopFrameY1;
			}
			if (TopFrameYMAX<TopFrameY2)			{
				TopFrameYMAX = TopFrameY2;
			}
			if (TopFrameYMAX<TopFrameY3)			{
				TopFrameYMAX = TopFrameY3;
			}
			if (TopFrameYMAX<TopFrameY4)			{
				TopFrameYMAX = TopFrameY4;
			}
			if (TopFrameYMAX<TopFrameY5)			{
				TopFrameYMAX = TopFrameY5;
			}
			if (TopFrameYMAX<TopFrameY6)			{
				TopFrameYMAX = TopFrameY6;
			}
			TopFrameXMIN = TopFrameXstart;
			if (TopFrameXMIN>TopFrameX1)			{
				TopFrameXMIN = TopFrameX1;
			}
			if (TopFrameXMIN>TopFrameX2)			{
				TopFrameXMIN = TopFrameX2;
			}
			if (TopFrameXMIN>TopFrameX3)			{
				TopFrameXMIN = TopFrameX3;
			}
			if (TopFrameXMIN>TopFrameX4)			{
				TopFrameXMIN = TopFrameX4;
			}
			if (TopFrameXMIN>TopFrameX5)			{
				TopFrameXMIN = TopFrameX5;
			}
			if (TopFrameXMIN>TopFrameX6)			{
				TopFrameXMIN = TopFrameX6;
			}
			TopFrameYMIN = TopFrameYstart;
			if (TopFrameYMIN>TopFrameY1)			{
				TopFrameYMIN = TopFrameY1;
			}
			if (TopFrameYMIN>TopFrameY2)			{
				TopFrameYMIN = TopFrameY2;
			}
			if (TopFrameYMIN>TopFrameY3)			{
				TopFrameYMIN = TopFrameY3;
			}
			if (TopFrameYMIN>TopFrameY4)			{
				TopFrameYMIN = TopFrameY4;
			}
			if (TopFrameYMIN>TopFrameY5)			{
				TopFrameYMIN = TopFrameY5;
			}
			if (TopFrameYMIN>TopFrameY6)			{
				TopFrameYMIN = TopFrameY6;
			}
			// Frame and cable are merged into one CG distance: a weight average of the frame's own
			// CG and the cable, which sits at the full frame depth. Example: frame weight 100 with
			// CG 2, cable weight 20 and depth 4 give (2*100 + 4*20)/120 = 2.33.
			if (rbRevTopFrNo.Checked)			{		//for top frame pointing towards
				SFCGx = SFFrameCG[0]*SmallFrameWeight[0]/(SmallFrameWeight[0]+CableWeight) 
					+ SFFrameDepth[0]*CableWeight/(SmallFrameWeight[0]+CableWeight);
				AFCGx = AFFrameCG[0]*ArrayFrameWeight[0]/(ArrayFrameWeight[0]+CableWeight) 
					+ AFFrameDepth[0]*CableWeight/(ArrayFrameWeight[0]+CableWeight);
			}
			else	//for top frame pointing away 
			{
				// With the other frame direction the frame's CG is counted from the opposite end,
				// so depth minus CG replaces CG; the cable term stays at the full depth.
				SFCGx = (SFFrameDepth[0] - SFFrameCG[0])*SmallFrameWeight[0]/(SmallFrameWeight[0]+CableWeight)
					+ SFFrameDepth[0]*CableWeight/(SmallFrameWeight[0]+CableWeight);
				AFCGx = (AFFrameDepth[0] - AFFrameCG[0])*ArrayFrameWeight[0]/(ArrayFrameWeight[0]+CableWeight)
					+ AFFrameDepth[0]*CableWeight/(ArrayFrameWeight[0]+CableWeight);
			}
			// The merged point is set back from THXstart/THYstart by SFCGx or AFCGx along the
			// frame angle. ClusterType 2, Rigging 1 and Rigging 6 or 7 get (0,0), and their
			// ftfweight below is also zero, so they add no moment.
			if (ClusterType == 2)				//non-flown campfire
			{
				TopFrameCGX = 0;
				TopFrameCGY = 0;
			}
			else if (Rigging == 1) 
			{
				TopFrameCGX = 0;
				TopFrameCGY = 0;
			} 
			else if (Rigging == 3 || Rigging == 5 || Rigging == 9)
			{
				TopFrameCGX = THXstart - SFCGx * Apa1Cos;  //THx has been defined above, changed 11/10/05 originally TopRigPoint
				TopFrameCGY = THYstart + SFCGx * Apa1Sin;  //same as THx
			} 
			else if (Rigging == 2 || Rigging == 4 || Rigging == 8)
			{
				TopFrameCGX = THXstart - AFCGx * Apa1Cos;  //THx has been defined above, changed 11/10/05  originally TopRigPoint
				TopFrameCGY = THYstart + AFCGx * Apa1Sin;  //same as THx
			}
			else 
			{
				TopFrameCGX = 0;
				TopFrameCGY = 0;
			}
			//calculate combined Cg of top frame and cable so the CG of suspended array can
			//be calculated including top frame and cable effects
			float ftfweight;		//temparay top frame weight
			// ftfweight is paired with TopFrameCGX/Y and so includes CableWeight, because SFCGx
			// and AFCGx already blend the cable into that point.
			if (ClusterType == 2)	//no frame in non flown campfire
				ftfweight=0;
			else if (Rigging == 3 || Rigging == 5 || Rigging == 9)
				ftfweight = SmallFrameWeight[0] + CableWeight;
			else if (Rigging == 2 || Rigging == 4 || Rigging == 8)
				ftfweight = ArrayFrameWeight[0] + CableWeight;
			else
				ftfweight = 0;

			//calculate cluster coordinates of bottom frame
			ApaCos = (float)System.Math.Cos(Boxes[nBoxNum-1].Actual_pointing_angle);
			// ApaSin, together with ApaCos above, comes from the last box's pointing angle. It
			// orients the bottom frame, the bottom rig point and the bottom frame CG.
			ApaSin = (float)System.Math.Sin(Boxes[nBoxNum-1].Actual_pointing_angle);
			if (Rigging > 1)			{
				// The bottom frame start is AFFrameOffset of the last box, taken along that angle
				// from the box's bottom point, and is updated only when Rigging is above 1.
				// BottomFrameStartX/Y feed the rig-point shift further down;
				// BottomFrameXstart/Ystart feed the outline.
				BottomFrameStartX = Boxes[nBoxNum-1].X_bottom_of_box+ AFFrameOffset[nBoxNum-1]*ApaCos;
				BottomFrameStartY = Boxes[nBoxNum-1].Y_bottom_of_box- AFFrameOffset[nBoxNum-1]*ApaSin;
				BottomFrameXstart = Boxes[nBoxNum-1].X_bottom_of_box+ AFFrameOffset[nBoxNum-1]*ApaCos;;
				BottomFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box- AFFrameOffset[nBoxNum-1]*ApaSin;
			}
			// The bottom frame uses the sub-frame size for Rigging 4 and 5 and the array-frame
			// size for 8 and 9; otherwise the size is zero, which puts all six outline points on
			// the start.
			if (Rigging == 4 || Rigging == 5)			{
				BottomFrameHeight = SFFrameHeight[nBoxNum-1];
				BottomFrameDepth = SFFrameDepth[nBoxNum-1];
			} 
			else if (Rigging == 8 || Rigging == 9)			{
				BottomFrameHeight = AFFrameHeight[nBoxNum-1];
				BottomFrameDepth = AFFrameDepth[nBoxNum-1];
			} 
			else			{
				BottomFrameHeight = 0;
				BottomFrameDepth = 0;
			}
			// The bottom frame outline reaches downward: point 2 lies one height below the start
			// (minus sin in X, minus cos in Y), and point 4 lies one depth back, built the same
			// way as on the top frame.
			BottomFrameX1 = BottomFrameXstart;
			BottomFrameY1 = BottomFrameYstart;
			BottomFrameX2 = BottomFrameX1 - BottomFrameHeight*ApaSin;
			BottomFrameY2 = BottomFrameY1 - BottomFrameHeight*ApaCos;
			BottomFrameX3 = BottomFrameX1;
			BottomFrameY3 = BottomFrameY1;
			BottomFrameX4 = BottomFrameX1 - BottomFrameDepth*ApaCos;
			BottomFrameY4 = BottomFrameY1 + BottomFrameDepth*ApaSin;
			BottomFrameX5 = BottomFrameX4 - BottomFrameHeight*ApaSin;
			BottomFrameY5 = BottomFrameY4 - BottomFrameHeight*ApaCos;
			BottomFrameX6 = BottomFrameX1;
			BottomFrameY6 = BottomFrameY1;

			// The bottom frame's bounding box is widened point by point from the start, in the
			// same way as the top frame's.
			BottomFrameXMAX = BottomFrameXstart;
			if (BottomFrameXMAX<BottomFrameX1)			{
				BottomFrameXMAX = BottomFrameX1;
			}
			if (BottomFrameXMAX<BottomFrameX2)			{
				BottomFrameXMAX = BottomFrameX2;
			}
			if (BottomFrameXMAX<BottomFrameX3)			{
				BottomFrameXMAX = BottomFrameX3;
			}
			if (BottomFrameXMAX<BottomFrameX4)			{
				BottomFrameXMAX = BottomFrameX4;
			}
			if (BottomFrameXMAX<BottomFrameX5)			{
				BottomFrameXMAX = BottomFrameX5;
			}
			if (BottomFrameXMAX<BottomFrameX6)			{
				BottomFrameXMAX = BottomFrameX6;
			}
			BottomFrameYMAX = BottomFrameYstart;
			if (BottomFrameYMAX<BottomFrameY1)			{
				BottomFrameYMAX = BottomFrameY1;
			}
			if (BottomFrameYMAX<BottomFrameY2)			{
				BottomFrameYMAX = BottomFrameY2;
			}
			if (BottomFrameYMAX<BottomFrameY3)			{
				BottomFrameYMAX = BottomFrameY3;
			}
			if (BottomFrameYMAX<BottomFrameY4)			{
				BottomFrameYMAX = BottomFrameY4;
			}
			if (BottomFrameYMAX<BottomFrameY5)			{
				BottomFrameYMAX = BottomFrameY5;
			}
			if (BottomFrameYMAX<BottomFrameY6)			{
				BottomFrameYMAX = BottomFrameY6;
			}
			BottomFrameXMIN = BottomFrameXstart;
			if (BottomFrameXMIN>BottomFrameX1)			{
				BottomFrameXMIN = BottomFrameX1;
			}
			if (BottomFrameXMIN>BottomFrameX2)			{
				BottomFrameXMIN = BottomFrameX2;
			}
			if (BottomFrameXMIN>BottomFrameX3)			{
				BottomFrameXMIN = BottomFrameX3;
			}
			if (BottomFrameXMIN>BottomFrameX4)			{
				BottomFrameXMIN = BottomFrameX4;
			}
			if (BottomFrameXMIN>BottomFrameX5)			{
				BottomFrameXMIN = BottomFrameX5;
			}
			if (BottomFrameXMIN>BottomFrameX6)			{
				BottomFrameXMIN = BottomFrameX6;
			}
			BottomFrameYMIN = BottomFrameYstart;
			if (BottomFrameYMIN>BottomFrameY1)			{
				BottomFrameYMIN = BottomFrameY1;
			}
			if (BottomFrameYMIN>BottomFrameY2)			{
				BottomFrameYMIN = BottomFrameY2;
			}
			if (BottomFrameYMIN>BottomFrameY3)			{
				BottomFrameYMIN = BottomFrameY3;
			}
			if (BottomFrameYMIN>BottomFrameY4)			{
				BottomFrameYMIN = BottomFrameY4;
			}
			if (BottomFrameYMIN>BottomFrameY5)			{
				BottomFrameYMIN = BottomFrameY5;
			}
			if (BottomFrameYMIN>BottomFrameY6)			{
				BottomFrameYMIN = BottomFrameY6;
			}
			// The bottom frame CG is set again further down, once BottomStartX/Y and the ground
			// frame start are known.
			BottomFrameCGX = 0;		//hinge: just set it to 0
			BottomFrameCGY = 0;		//hinge: just set it to 0

			//calculate ground frame coordinates
			GroundFrameXstart = Boxes[nBoxNum-1].X_bottom_of_box + AFFrameOffset[0];
			// The ground frame starts below the last box's bottom point, moved in X by
			// AFFrameOffset[0] with no angle applied. Its top is lowered by a fixed amount that
			// depends on the last box's model and is divided by m2Ft when nUnits is not 1.
			if (nUnits == 1)			{
				if (Box_model[nBoxNum-1] == 8)				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box - 0.19F/12;
				} 
				else if (Box_model[nBoxNum-1] == 17)				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box - 0.26F/12;
				}
				else 				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box -0.10F;
				} 
			} 
			else			{
				if (Box_model[nBoxNum-1] == 8)				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box - 0.19F/(12*m2Ft);
				} 
				else if (Box_model[nBoxNum-1] == 17)				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box - 0.26F/(12*m2Ft);
				}
				else 
				{
					GroundFrameYstart = Boxes[nBoxNum-1].Y_bottom_of_box - 0.10F/m2Ft;
				}
			} 
			// The ground frame is an upright rectangle: point 2 lies straight below point 1 by the
			// frame height, and point 3 lies back by the depth. Only Rigging 6, 7 and 8 assign
			// GroundFrameY2 and GroundFrameX3, so other values reuse the previous run's numbers.
			GroundFrameX1 = GroundFrameXstart;
			GroundFrameY1 = GroundFrameYstart;
			GroundFrameX2 = GroundFrameX1;
			if (Rigging == 6 || Rigging == 8)			{
				GroundFrameY2 = GroundFrameY1 - AFFrameHeight[nBoxNum-1];
				GroundFrameX3 = GroundFrameX2 - AFFrameDepth[nBoxNum-1];
			} 
			else if (Rigging == 7)			{
				GroundFrameY2 = GroundFrameY1 -SFFrameHeight[nBoxNum-1];
				GroundFrameX3 = GroundFrameX2 - SFFrameDepth[nBoxNum-1];
			}
			GroundFrameY3 = GroundFrameY2;
			GroundFrameX4 = GroundFrameX3;
			GroundFrameY4 = GroundFrameY1;
			GroundFrameX5 = GroundFrameX1;
			GroundFrameY5 = GroundFrameY1;
			GroundFrameX6 = GroundFrameX1;
			GroundFrameY6 = GroundFrameY1;

			// These are the extremes of the ground frame outline; the Y maximum is kept in the
			// local GroundFrameYMax rather than a field.
			GroundFrameXMAX = GroundFrameXstart;
			if (GroundFrameXMAX<GroundFrameX1)			{
				GroundFrameXMAX = GroundFrameX1;
			}
			if (GroundFrameXMAX<GroundFrameX2)			{
				GroundFrameXMAX = GroundFrameX2;
			}
			if (GroundFrameXMAX<GroundFrameX3)			{
				GroundFrameXMAX = GroundFrameX3;
			}
			if (GroundFrameXMAX<GroundFrameX4)			{
				GroundFrameXMAX = GroundFrameX4;
			}
			if (GroundFrameXMAX<GroundFrameX5)			{
				GroundFrameXMAX = GroundFrameX5;
			}
			if (GroundFrameXMAX<GroundFrameX6)			{
				GroundFrameXMAX = GroundFrameX6;
			}
			float GroundFrameYMax = GroundFrameYstart;
			if (GroundFrameYMax<GroundFrameY1)			{
				GroundFrameYMax = GroundFrameY1;
			}
			if (GroundFrameYMax<GroundFrameY2)			{
				GroundFrameYMax = GroundFrameY2;
			}
			if (GroundFrameYMax<GroundFrameY3)			{
				GroundFrameYMax = GroundFrameY3;
			}
			if (GroundFrameYMax<GroundFrameY4)			{
				GroundFrameYMax = GroundFrameY4;
			}
			if (GroundFrameYMax<GroundFrameY5)			{
				GroundFrameYMax = GroundFrameY5;
			}
			if (GroundFrameYMax<GroundFrameY6)			{
				GroundFrameYMax = GroundFrameY6;
			}
			GroundFrameXMIN = GroundFrameXstart;
			if (GroundFrameXMIN>GroundFrameX1)			{
				GroundFrameXMIN = GroundFrameX1;
			}
			if (GroundFrameXMIN>GroundFrameX2)			{
				GroundFrameXMIN = GroundFrameX2;
			}
			if (GroundFrameXMIN>GroundFrameX3)			{
				GroundFrameXMIN = GroundFrameX3;
			}
			if (GroundFrameXMIN>GroundFrameX4)			{
				GroundFrameXMIN = GroundFrameX4;
			}
			if (GroundFrameXMIN>GroundFrameX5)			{
				GroundFrameXMIN = GroundFrameX5;
			}
			if (GroundFrameXMIN>GroundFrameX6)			{
				GroundFrameXMAX = GroundFrameX6;
			}
			GroundFrameYMIN = GroundFrameYstart;
			if (GroundFrameYMIN>GroundFrameY1)			{
				GroundFrameYMIN = GroundFrameY1;
			}
			if (GroundFrameYMIN>GroundFrameY2)			{
				GroundFrameYMIN = GroundFrameY2;
			}
			if (GroundFrameYMIN>GroundFrameY3)			{
				GroundFrameYMIN = GroundFrameY3;
			}
			if (GroundFrameYMIN>GroundFrameY4)			{
				GroundFrameYMIN = GroundFrameY4;
			}
			if (GroundFrameYMIN>GroundFrameY5)			{
				GroundFrameYMIN = GroundFrameY5;
			}
			if (GroundFrameYMIN>GroundFrameY6)			{
				GroundFrameYMax = GroundFrameY6;
			}

			// calculate bottom frame position for individual
			// speaker mode according to THX value (rear rigging point values)
			// This means adjust the positions of bottom frame according to the rear rig points
			BottomStartX = BottomFrameStartX;
			// BottomStartX/Y begin at the bottom frame start. For ClusterType 1 with Rigging other
			// than 1, they are shifted by the first-hole height along the last box's angle, with
			// the sin part taken from X and the cos part from Y. First-box models 8 and 17 use
			// Hole1Height86, and when nUnits is not 1 the height is divided by m2Ft.
			BottomStartY = BottomFrameStartY;
			if (ClusterType == 1 && Rigging != 1)			{
				if (Box_model[0] == 8 || Box_model[0] == 17)				{
					if (nUnits == 1)					{
						BottomStartX -= data.Hole1Height86*ApaSin;
						BottomStartY -= data.Hole1Height86*ApaCos;
					} 
					else					{
						BottomStartX -= data.Hole1Height86*ApaSin/m2Ft;
						BottomStartY -= data.Hole1Height86*ApaCos/m2Ft;
					}
				} 
				else				{
					if (nUnits == 1)					{
						BottomStartX -= data.Hole1Height*ApaSin;
						BottomStartY -= data.Hole1Height*ApaCos;
					} 
					else					{
						BottomStartX -= data.Hole1Height*ApaSin/m2Ft;
						BottomStartY -= data.Hole1Height*ApaCos/m2Ft;
					}
				}
			}

			// Calculate hole coordinates for each frame; initialize the x of Top frame rig points.
     		// Note that the two points THx[11] in each case is the bottom frame rig points
			data.FrameChartTopHolesInit(ClusterType, Rigging, rbRevTopFrNo.Checked);
			// THX[0], hole 1, sits Hole1Inset back from THXstart along the frame. Under Rigging 1
			// it is not assigned here and keeps its earlier value.
			if (Rigging > 1) //non-loop and suspended systems
			{
				if (nUnits == 1)				{
					THX[0] = THXstart - data.Hole1Inset*Apa1Cos;		//top frame hole 1 (FITETH) in English unit
				} 
				else				{
					THX[0] = THXstart - data.Hole1Inset*Apa1Cos/m2Ft;	//meter unit
				}
			}
			float temp;
			// temp is one hole pitch projected onto X, and holes 2 to 5 each step back by it.
			// Example: THX[0] = 10 with a projected pitch of 0.5 gives THX[1..4] = 9.5, 9, 8.5 and
			// 8.
			if (nUnits == 1)			{
				temp = data.HoleSpacing*Apa1Cos;
			} 
			else			{
				temp = data.HoleSpacing*Apa1Cos/m2Ft;
			}
			THX[1] = THX[0] - temp;
			THX[2] = THX[1] - temp;
			THX[3] = THX[2] - temp;
			THX[4] = THX[3] - temp;
			// The wider AFHole6_7Spacing gap falls between holes 5 and 6 for Rigging 2 or 4 when
			// rbRevTopFrNo is checked, and between holes 6 and 7 in every other case; the
			// following hole resumes the normal pitch.
			if (rbRevTopFrNo.Checked && (Rigging == 2 || Rigging == 4))
			{
				if (nUnits == 1)
				{
					THX[5] = THX[4] - data.AFHole6_7Spacing*Apa1Cos;	//single array frame 
				}
				else
				{
					THX[5] = THX[4] - data.AFHole6_7Spacing*Apa1Cos/m2Ft;
				}
				THX[6] = THX[5] - temp;
			} 
			else
			{
				THX[5] = THX[4] - temp;
				if (nUnits == 1)
				{
					THX[6] = THX[5] - data.AFHole6_7Spacing*Apa1Cos;
				}
				else
				{
					THX[6] = THX[5] - data.AFHole6_7Spacing*Apa1Cos/m2Ft;
				}
			}

            // For Rigging 3 and 5, indices 6 to 10 all take hole 1's X, so choosing one of those
            // holes lands on hole 1. Other values continue the row at the normal pitch.
            if (Rigging == 3) //single sub array frame
            {
                THX[6] = THX[0];
                THX[7] = THX[0];
                THX[8] = THX[0];
                THX[9] = THX[0];
                THX[10] = THX[0];
            }
            else if (Rigging == 5) //dual-sub hinged frame
            {
                THX[6] = THX[0];
                THX[7] = THX[0];
                THX[8] = THX[0];
                THX[9] = THX[0];
                THX[10] = THX[0];
            }
            else
            {
                THX[7] = THX[6] - temp;
                THX[8] = THX[7] - temp;
                THX[9] = THX[8] - temp;
                THX[10] = THX[9] - temp;
            }

            // THX[11] is the bottom rig point, reached by hole choice 12. Rigging 1 and 3 tie it
            // to hole 1, 8 and 9 set it back from BottomStartX by AFframeRearHole86, and every
            // other value uses the last box's SFframeRearHole.
            if (Rigging == 1 || Rigging == 3) //none or single sub array frame
            {
                THX[11] = THX[0];	//THX[11]==THX[0], then they connected
            }
            else if (Rigging == 8 || Rigging == 9) //single or dual big array frame
            {
                THX[11] = BottomStartX - AFframeRearHole86*ApaCos;
            }
            else //other sub array frames&hinges
            {
                THX[11] = BottomStartX - SFframeRearHole[nBoxNum - 1] * ApaCos;
            }


			// For ClusterType 2, holes 1 to 11 take Fmin as Y; THY[11] is assigned after this
			// block in every case.
			if (ClusterType == 2)
			{
				THY[0] = Fmin;		
				THY[1] = Fmin;
				THY[2] = Fmin;
				THY[3] = Fmin;
				THY[4] = Fmin;
				THY[5] = Fmin;
                THY[6] = Fmin;
				THY[7] = Fmin;
				THY[8] = Fmin;
				THY[9] = Fmin;
				THY[10] = Fmin;
			}
			else
			{
				// In the other cluster type the Y row follows the X row with sin in place of cos,
				// rising where X falls. THY[0] itself sits one pitch above THYstart, whereas
				// THX[0] is placed using Hole1Inset.
				if (nUnits == 1)
				{
					temp = data.HoleSpacing*Apa1Sin;
				}
				else
				{
					temp = data.HoleSpacing*Apa1Sin/m2Ft;
				}
				THY[0] = THYstart + temp;
				THY[1] = THY[0] + temp;
				THY[2] = THY[1] + temp;
				THY[3] = THY[2] + temp;
				THY[4] = THY[3] + temp;
				if (rbRevTopFrNo.Checked && (Rigging == 2 || Rigging == 4))
				{
					if (nUnits == 1)
					{
						THY[5] = THY[4] + data.AFHole6_7Spacing*Apa1Sin;
					}
					else
					{
						THY[5] = THY[4] + data.AFHole6_7Spacing*Apa1Sin/m2Ft;
					}
					THY[6] = THY[5] + temp;
				} 
				else 
				{
					THY[5] = THY[4] + temp;
					if (nUnits == 1)
					{
						THY[6] = THY[5] + data.AFHole6_7Spacing*Apa1Sin;
					}
					else
					{
						THY[6] = THY[5] + data.AFHole6_7Spacing*Apa1Sin/m2Ft;
					}
				}
                // As in X, Rigging 3 and 5 put indices 6 to 10 on hole 1's Y.
                if (Rigging == 3) //single campfield
                {
                    THY[6] = THY[0];
                    THY[7] = THY[0];
                    THY[8] = THY[0];
                    THY[9] = THY[0];
                    THY[10] = THY[0];
                }
                else if (Rigging == 5) //hinged campfire
                {
                    THY[6] = THY[0];
                    THY[7] = THY[0];
                    THY[8] = THY[0];
                    THY[9] = THY[0];
                    THY[10] = THY[0];
                }
                else
                {
                    THY[7] = THY[6] + temp;
                    THY[8] = THY[7] + temp;
                    THY[9] = THY[8] + temp;
                    THY[10] = THY[9] + temp;
                }
			}

            // THY[11] uses different groups from THX[11]. Rigging 2 and 3 tie it to THY[0], 8 and
            // 9 use AFframeRearHole86, and every other value, Rigging 1 included, uses
            // SFframeRearHole[0].
            if (Rigging == 2 || Rigging == 3) //none or single campfield
            {
                THY[11] = THY[0];			//THY[11]=THY[0] then they are connected
            }
            else if (Rigging == 8 || Rigging == 9) //single or dual big array frame
            {
                THY[11] = BottomStartY + AFframeRearHole86 * ApaSin;
            }
            else //other sub-array frames
            {
                THY[11] = BottomStartY + SFframeRearHole[0] * ApaSin;
            }


            // For first-box models 8 and 17 with a frame, holes 1 to 9 are replaced by
            // FrameChartTopHolesX86 offsets measured along the frame from THXstart/THYstart (plus
            // cos in X, minus sin in Y). Indices 9 to 11 keep the values computed above.
            if (Box_model[0] == 8 || Box_model[0] == 17)			{
				if (Rigging > 1)				{
					for (i=0;i<9;i++)					{
						if (nUnits == 1)
						{
							THX[i] = THXstart + data.FrameChartTopHolesX86[i]*Apa1Cos;
							THY[i] = THYstart - data.FrameChartTopHolesX86[i]*Apa1Sin;
						}
						else
						{
							THX[i] = THXstart + data.FrameChartTopHolesX86[i]*Apa1Cos/m2Ft;
							THY[i] = THYstart - data.FrameChartTopHolesX86[i]*Apa1Sin/m2Ft;
						}
					}
				}
			}

            // For Rigging 4, 5, 8 and 9 the bottom frame CG is measured along the last box's angle
            // from BottomStartX/Y. For Rigging 6 and 7 it is an unrotated point, back by the frame
            // CG and half the frame height below the ground frame start.
            if (Rigging == 1) 
            {
                BottomFrameCGX = 0;
                BottomFrameCGY = 0;
            }
            else if (Rigging == 4 || Rigging == 5)
            {
                BottomFrameCGX = BottomStartX - SFFrameCG[nBoxNum - 1] * ApaCos;
                BottomFrameCGY = BottomStartY + SFFrameCG[nBoxNum - 1] * ApaSin;
            }
            else if (Rigging == 6)
            {
                BottomFrameCGX = GroundFrameXstart - AFFrameCG[nBoxNum - 1];
                BottomFrameCGY = GroundFrameYstart - AFFrameHeight[nBoxNum - 1] / 2;
            }
            else if (Rigging == 7)
            {
                BottomFrameCGX = GroundFrameXstart - SFFrameCG[nBoxNum - 1];
                BottomFrameCGY = GroundFrameYstart - SFFrameHeight[nBoxNum - 1] / 2;
            }
            else if (Rigging == 8 || Rigging == 9)
            {
                BottomFrameCGX = BottomStartX - AFFrameCG[nBoxNum - 1] * ApaCos;
                BottomFrameCGY = BottomStartY + AFFrameCG[nBoxNum - 1] * ApaSin;
            }
            else
            {
                BottomFrameCGX = 0;
                BottomFrameCGY = 0;
            }

			//weight of bottom frame
			float fbfweight;		//temporary bottom frame weight
			// fbfweight is paired with BottomFrameCGX/Y and carries no cable term; Rigging 1, 2, 3
			// and any unlisted value add no bottom-frame moment.
			if (Rigging == 4 || Rigging == 5)
				fbfweight = SmallFrameWeight[nBoxNum-1];
			else if (Rigging == 6)
				fbfweight = ArrayFrameWeight[nBoxNum-1];
			else if (Rigging == 7)
				fbfweight = SmallFrameWeight[nBoxNum-1];
			else if (Rigging == 8 || Rigging == 9)
				fbfweight = ArrayFrameWeight[nBoxNum-1];
			else
				fbfweight = 0;

			// The frame moments join the box moments here, weighted by ftfweight and fbfweight.
			CGXaxis1 += TopFrameCGX*ftfweight + BottomFrameCGX*fbfweight;
			CGYaxis1 += TopFrameCGY*ftfweight + BottomFrameCGY*fbfweight;

			//add the adapters between boxes
			float fAdCGDepth = 0;
			float fAdHalfHeight = 0;
			float fAdAngle = 0;
			// All 23 joints are scanned regardless of nBoxNum, so Boxes must hold 24 entries: the
			// angle is read before nAdapter[i] is tested. nAdapter[i] codes 1, 2 and 3 select an
			// adapter placed at box i-1's bottom; any other code adds nothing. The adapter angle
			// is the mean of the two boxes' pointing angles.
			for (i=1;i<24;i++)
			{
				fAdAngle = (Boxes[i-1].Actual_pointing_angle + Boxes[i].Actual_pointing_angle)/2;
				if (nAdapter[i] == 1)
				{
					// Codes 1 and 3 tilt the angle by 2.5F/data.DegRad when a model 14 to 16 box
					// is involved. The tilt is added when box i has that model in ClusterType 1,
					// and subtracted when box i-1 has it in any other cluster type.
					if (ClusterType == 1)
					{
						if (Box_model[i] >= 14 && Box_model[i] < 17)
						{
							fAdAngle += 2.5F/data.DegRad;
						}
					}
					else if (Box_model[i-1] >= 14 && Box_model[i-1] < 17)
					{
						fAdAngle -= 2.5F/data.DegRad;
					}
					// The adapter CG is the bottom point of box i-1, lowered by half the adapter
					// height (height/24 is half of height/12) and set back by its CG depth along
					// the adapter angle. Its weight goes into both the moment sums and
					// TotalClusterWeight.
					fAdCGDepth = data.VT4800_UACGDepth/12;
					fAdHalfHeight = data.VT4800_UAHeight/24;
					AdgravityX[i] = Boxes[i-1].X_bottom_of_box - (float)(fAdCGDepth*System.Math.Cos(fAdAngle));
					AdgravityY[i] = Boxes[i-1].Y_bottom_of_box - fAdHalfHeight + (float)(fAdCGDepth*System.Math.Sin(fAdAngle));
					CGXaxis1 += AdgravityX[i]*data.VT4800_UAWeight;
					CGYaxis1 += AdgravityY[i]*data.VT4800_UAWeight;
					TotalClusterWeight += data.VT4800_UAWeight;
				}
				else if (nAdapter[i] == 2)
				{
					// Code 2 uses the same placement with its own table values and never applies
					// the model 14 to 16 tilt.
					fAdCGDepth = data.VT4800_DACGDepth/12;
					fAdHalfHeight = data.VT4800_DAHeight/24;
					AdgravityX[i] = Boxes[i-1].X_bottom_of_box - (float)(fAdCGDepth*System.Math.Cos(fAdAngle));
					AdgravityY[i] = Boxes[i-1].Y_bottom_of_box - fAdHalfHeight + (float)(fAdCGDepth*System.Math.Sin(fAdAngle));
					CGXaxis1 += AdgravityX[i]*data.VT4800_DAWeight;
					CGYaxis1 += AdgravityY[i]*data.VT4800_DAWeight;
					TotalClusterWeight += data.VT4800_DAWeight;
				}
				else if (nAdapter[i] == 3)
				{
					if (ClusterType == 1)
					{
						if (Box_model[i] >= 14 && Box_model[i] < 17)
						{
							fAdAngle += 2.5F/data.DegRad;
						}
					}
					else if (Box_model[i-1] >= 14 && Box_model[i-1] < 17)
					{
						fAdAngle -= 2.5F/data.DegRad;
					}
					fAdCGDepth = data.VT4800_CACGDepth/12;
					fAdHalfHeight = data.VT4800_CAHeight/24;
					AdgravityX[i] = Boxes[i-1].X_bottom_of_box - (float)(fAdCGDepth*System.Math.Cos(fAdAngle));
					AdgravityY[i] = Boxes[i-1].Y_bottom_of_box - fAdHalfHeight + (float)(fAdCGDepth*System.Math.Sin(fAdAngle));
					CGXaxis1 += AdgravityX[i]*data.VT4800_CAWeight;
					CGYaxis1 += AdgravityY[i]*data.VT4800_CAWeight;
					TotalClusterWeight += data.VT4800_CAWeight;
				}
			}

			//CG of whole cluster
			CGXaxis1 /= TotalClusterWeight;
			// With every moment added, both sums become coordinates. A TotalClusterWeight of zero
			// gives infinity or NaN in float arithmetic rather than an exception.
			CGYaxis1 /= TotalClusterWeight;
			// The CG axis runs from the CG to height TopCGChart at the same X.
			CGXYaxisX1 = CGXaxis1;
			CGXYaxisY1 = CGYaxis1;
			CGXYaxisX2 = CGXYaxisX1;
			CGXYaxisY2 = TopCGChart;

			//bottom rig point
			BottomRigXYaxisX = 0;
			BottomRigXYaxisY = 0;
			// Rigging 1, 2 and 3 have no bottom rig point, so it is parked at Fmin. Otherwise it
			// is taken from THX/THY[11], which are already in the display units.
			if (Rigging == 1)
			{
				BottomRigXYaxisX = Fmin;
				BottomRigXYaxisY = Fmin;
			}
			else if (Rigging == 2 || Rigging == 3)
			{
				BottomRigXYaxisX = Fmin;
				BottomRigXYaxisY = Fmin;
			}
			else if (nUnits == 1)
			{
				BottomRigXYaxisX = THX[11];
				BottomRigXYaxisY = THY[11];
			}
			else
			{
				BottomRigXYaxisX = THX[11];
				BottomRigXYaxisY = THY[11];
			}

			//front rig point hole choice and validity
			bFrontRigValid = false;
			bRearRigValid = false;
			// Rig-point choices are 1-based hole numbers: choice n reads THX[n-1] and THY[n-1], so
			// choice 12 reads index 11, the bottom rig point.
			TFrRPHoleChoice = 1;
			if (ClusterType == 2)
			{
				TFrRPHoleChoice = 1;
			}
			else
			{
				TFrRPHoleChoice = FrontRigPoint;
			}
			// The front point is invalid for Rigging 1, for choices above 11 under Rigging 2 and
			// 4, and for choices above 6 under Rigging 3 and 5; every other combination is
			// accepted without a range check.
			if (Rigging == 1)
			{
				bFrontRigValid = false;
			}
			else if ((Rigging == 2 || Rigging == 4) && TFrRPHoleChoice > 11)
			{
				bFrontRigValid = false;
			}
			else if ((Rigging == 3 || Rigging == 5) && TFrRPHoleChoice > 6)
			{
				bFrontRigValid = false;
			}
			else
			{
				bFrontRigValid = true;
			}

			//rear rig point hole choice and validity
			TRrRPHoleChoice = 1;
			if (ClusterType == 2)
			{
				TRrRPHoleChoice = 1;
			}
			else
			{
				TRrRPHoleChoice = RearRigPoint;
				// For first-box models 8 and 17 the rear choice is clamped. Under Rigging 2 or 8,
				// any choice above 9 except 12 becomes 9; under Rigging 3 or 9, anything above 3
				// becomes 3. Example: choice 11 with Rigging 8 becomes 9.
				if (Box_model[0] == 8 || Box_model[0] == 17)
				{
					if (Rigging == 2 || Rigging == 8)
					{
						if (TRrRPHoleChoice != 12 && TRrRPHoleChoice > 9)
						{
							TRrRPHoleChoice = 9;
						}
					}
					else if (Rigging == 3 || Rigging == 9)
					{
						if (TRrRPHoleChoice > 3)
						{
							TRrRPHoleChoice = 3;
						}
					}
				}
			}
			// The rear point is invalid for Rigging 1, above 11 under Rigging 2 and above 6 under
			// Rigging 3. Rigging 5 rejects 7 to 11 but accepts 12, the bottom rig point.
			bRearRigValid = true;
			if (Rigging == 1)
			{
				bRearRigValid = false;
			}
			else if (Rigging == 2 && TRrRPHoleChoice > 11)
			{
				bRearRigValid = false;
			}
			else if (Rigging == 3 && TRrRPHoleChoice > 6)
			{
				bRearRigValid = false;
			}
			else if (Rigging == 5 && TRrRPHoleChoice > 6 && TRrRPHoleChoice < 12)
			{
				bRearRigValid = false;
			}

			//front rig point axis
			FrontRigPointaxisX1 = 0;
			FrontRigPointaxisY1 = 0;
			FrontRigPointaxisX2 = 0;
			FrontRigPointaxisY2 = 0;
			TopFrontRigPointX = 0;
			TopFrontRigPointY = 0;
			TopRearRigPointX = 0;
			TopRearRigPointY = 0;
			// With single-point rigging the top point gets the literal X 10, ClusterType 2 uses 0,
			// and otherwise the chosen hole supplies X and Y. The axis runs from that point; when
			// the point is invalid, the axis is set to Fmin.
			if (bFrontRigValid)
			{
				if (rbSinglePointYes.Checked)
				{
					TopFrontRigPointX = 10;
				}
				else if (ClusterType == 2)
				{
					TopFrontRigPointX = 0;
				}
				else
				{
					TopFrontRigPointX = THX[TFrRPHoleChoice-1];
				}
				if (ClusterType == 2)
				{
					TopFrontRigPointY = 0;
				}
				else
				{
					TopFrontRigPointY = THY[TFrRPHoleChoice-1];
				}
				FrontRigPointaxisX1 = TopFrontRigPointX;
				FrontRigPointaxisY1 = TopFrontRigPointY;
				FrontRigPointaxisX2 = FrontRigPointaxisX1;
			}
			else
			{
				FrontRigPointaxisX1 = Fmin;
				FrontRigPointaxisX2 = Fmin;
				FrontRigPointaxisY1 = Fmin;
				FrontRigPointaxisY2 = Fmin;
			}
			// This end of the front axis is set in every case, so in the hung cluster type even an
			// invalid front axis ends at TopCGChart.
			if (ClusterType == 2)
			{
				FrontRigPointaxisY2 = Fmin;
			}
			else
			{
				FrontRigPointaxisY2 = TopCGChart;
			}

			//rear rig point axis
			RearRigPointaxisX1 = 0;
			RearRigPointaxisY1 = 0;
			RearRigPointaxisX2 = 0;
			RearRigPointaxisY2 = 0;
			// The rear point is handled like the front point, except that choices of 13 and above
			// give X and Y of 0 instead of reading THX.
			if (bRearRigValid)
			{
				if (rbSinglePointYes.Checked)
				{
					TopRearRigPointX = 10;
				}
				else if (ClusterType == 2)
				{
					TopRearRigPointX = 0;
				}
				else if (TRrRPHoleChoice < 13)
				{
					TopRearRigPointX = THX[TRrRPHoleChoice-1];
				}
				else
				{
					TopRearRigPointX = 0;
				}
				if (ClusterType == 2)
				{
					TopRearRigPointY = 0;
				}
				else if (TRrRPHoleChoice < 13)
				{
					TopRearRigPointY = THY[TRrRPHoleChoice-1];
				}
				else
				{
					TopRearRigPointY = 0;
				}
				RearRigPointaxisX1 = TopRearRigPointX;
				RearRigPointaxisY1 = TopRearRigPointY;
				RearRigPointaxisX2 = RearRigPointaxisX1;
			}
			else
			{
				RearRigPointaxisX1 = Fmin;
				RearRigPointaxisX2 = Fmin;
				RearRigPointaxisY1 = Fmin;
				RearRigPointaxisY2 = Fmin;
			}
			if (ClusterType == 2)
			{
				RearRigPointaxisY2 = Fmin;
			}
			else
			{
				RearRigPointaxisY2 = TopCGChart;
			}

			//single point rigging: point on the top frame above the CG
			SinglePointRigXbottom = 0;
			SinglePointRigYbottom = 0;
			SinglePointRigXtop = 0;
			SinglePointRigYtop = 0;
			if (ClusterType == 2)
			{
				SinglePointRigXbottom = 0;
				SinglePointRigYbottom = 0;
			}
			else
			{
				SinglePointRigXbottom = CGXaxis1;
				// The single rig point takes the CG's X, and its Y lies on the line through hole 1
				// and hole 6 (indices 0 and 5). Example: hole 1 at (10, 2) and hole 6 at (7.5, 3)
				// give slope -0.4, so CG X 9 gives Y = -3.6 + 2 + 4 = 2.4.
				float slope = (THY[5] - THY[0])/(THX[5] - THX[0]);
				SinglePointRigYbottom = slope*SinglePointRigXbottom + THY[0] - slope*THX[0];
			}
			SinglePointRigXtop = SinglePointRigXbottom;
			SinglePointRigYtop = TopCGChart;
			SinglePointaxisX1 = 0;
			SinglePointaxisY1 = 0;
			SinglePointaxisX2 = 0;
			SinglePointaxisY2 = 0;
			// The single-point axis coordinates stay zero unless single-point rigging is selected.
			if (rbSinglePointYes.Checked)
			{
				SinglePointaxisX1 = SinglePointRigXbottom;
				SinglePointaxisY1 = SinglePointRigYbottom;
				SinglePointaxisX2 = SinglePointRigXtop;
				SinglePointaxisY2 = TopCGChart;
			}

			float frontLimitX;
			// frontLimitX is hole 1 for framed riggings and the CG itself for Rigging 1. The range
			// test needs the CG strictly below it, so Rigging 1 never passes that test.
			if (Rigging == 1)
			{
				frontLimitX = CGXYaxisX1;
			}
			else
			{
				frontLimitX = THX[0];
			}
			// The top rig X values are set again regardless of the validity flags, so the loads
			// below use the chosen holes even when their axes were set to Fmin; ClusterType 2
			// keeps the values set above.
			if (rbSinglePointYes.Checked)
			{
				TopFrontRigPointX = 10;
				TopRearRigPointX = 10;
			}
			else if (ClusterType != 2)
			{
				TopFrontRigPointX = THX[TFrRPHoleChoice-1];
				if (TRrRPHoleChoice < 13)
				{
					TopRearRigPointX = THX[TRrRPHoleChoice-1];
				}
				else
				{
					TopRearRigPointX = 0;
				}
			}

			//rig point loads
			ArrayWeight = TotalClusterWeight - TotalFrameWeight + FrameWeight;
			// ArrayWeight swaps TotalFrameWeight for FrameWeight, which removes the cable for the
			// hung cluster type, and TotalWeight adds the cable back. For that type TotalWeight
			// therefore equals TotalClusterWeight; for ClusterType 2 it gains CableWeight here.
			TotalWeight = ArrayWeight + CableWeight;
			// The loads are split by the lever rule: each point carries a share set by the other
			// point's distance to the CG. Example: TotalWeight 1000, front X 10, rear X 6 and CG X
			// 9 give LbFront 1, LbRear 3 and DivWeight 250, so the front load is 750 and the rear
			// 250.
			LbFront = System.Math.Abs(TopFrontRigPointX - CGXaxis1);
			LbRear = System.Math.Abs(CGXaxis1 - TopRearRigPointX);
			LbTotal = LbFront + LbRear;
			DivWeight = 0;
			// DivWeight is weight per unit of span; when nUnits is not 1 the weight is divided by
			// 2.2046F first, matching the kg label.
			if (nUnits == 1)
			{
				DivWeight = TotalWeight;
			}
			else
			{
				DivWeight = TotalWeight/2.2046F;
			}
			DivWeight /= LbTotal;

			float rearLimitX;
			// For the front label, ClusterType 2 shows an italic notice and single-point rigging
			// tests the CG against the hole range. Rigging 1 is always reported invalid; otherwise
			// the CG must lie between the rear and front points before a load is shown.
			if (ClusterType == 2)
			{
				lblFrFigPntLoad.Text = "";
				lblFrPntMsg.Text = "Ground Supported";
				lblFrPntMsg.ForeColor = System.Drawing.Color.Black;
				// A new Font is created only when the style differs, so repeated runs do not
				// allocate one each time.
				if (lblFrPntMsg.Font.Style != System.Drawing.FontStyle.Italic)
				{
					lblFrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Italic);
				}
				lblFrPntMsg.Visible = true;
			}
			else if (rbSinglePointYes.Checked)
			{
				// The single-point rear limit is hole 3 or 6 for Rigging 3 and 5 (by first-box
				// model), the CG for Rigging 1, and hole 9 or 11 otherwise.
				if (Rigging == 3 || Rigging == 5)
				{
					if (Box_model[0] == 8 || Box_model[0] == 17)
					{
						rearLimitX = THX[2];
					}
					else
					{
						rearLimitX = THX[5];
					}
				}
				else if (Rigging == 1)
				{
					rearLimitX = CGXYaxisX1;
				}
				else if (Box_model[0] == 8 || Box_model[0] == 17)
				{
					rearLimitX = THX[8];
				}
				else
				{
					rearLimitX = THX[10];
				}
				// The range is open at both ends, so a CG exactly on frontLimitX or rearLimitX is
				// reported invalid.
				if (CGXYaxisX1 < frontLimitX && CGXYaxisX1 > rearLimitX)
				{
					lblFrFigPntLoad.Text = "";
					lblFrPntMsg.Text = "";
				}
				else
				{
					lblFrFigPntLoad.Text = "";
					lblFrPntMsg.Text = "Invalid CG Location";
					lblFrPntMsg.ForeColor = System.Drawing.Color.Red;
					if (lblFrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
					{
						lblFrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
					}
					lblFrPntMsg.Visible = true;
					ErrCGMessage = lblFrPntMsg.Text;
				}
			}
			else if (Rigging == 1)
			{
				lblFrFigPntLoad.Text = "";
				lblFrPntMsg.Text = "Invalid CG Location";
				lblFrPntMsg.ForeColor = System.Drawing.Color.Red;
				if (lblFrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
				{
					lblFrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
				}
				lblFrPntMsg.Visible = true;
				ErrCGMessage = lblFrPntMsg.Text;
			}
			else if (TopRearRigPointX > CGXaxis1 || TopFrontRigPointX < CGXaxis1)
			{
				lblFrFigPntLoad.Text = "";
				lblFrPntMsg.Text = "Invalid CG Location";
				lblFrPntMsg.ForeColor = System.Drawing.Color.Red;
				if (lblFrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
				{
					lblFrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
				}
				lblFrPntMsg.Visible = true;
				ErrCGMessage = lblFrPntMsg.Text;
			}
			else
			{
				// Adding 0.5 before the int cast rounds halves upward for positive loads; for
				// example, 749.5 gives 750.
				lblFrFigPntLoad.Text = ((int)(DivWeight*LbRear + 0.5)).ToString();
				if (nUnits == 1)
				{
					lblFrFigPntLoad.Text += " lbs";
				}
				else
				{
					lblFrFigPntLoad.Text += " kg";
				}
				lblFrPntMsg.Text = "";
			}

			if (ClusterType == 2)
			{
				lblRrFigPntLoad.Text = "";
				lblRrPntMsg.Text = "Ground Supported";
				lblRrPntMsg.ForeColor = System.Drawing.Color.Black;
				if (lblRrPntMsg.Font.Style != System.Drawing.FontStyle.Italic)
				{
					lblRrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Italic);
				}
				lblRrPntMsg.Visible = true;
				ErrCGMessage = "";
			}
			else
			{
				// ErrCGMessage is cleared here, so its final value comes from the rear checks
				// below. Those checks repeat the front tests and reach the same result.
				ErrCGMessage = "";
				if (rbSinglePointYes.Checked)
				{
					if (Rigging == 3 || Rigging == 5)
					{
						if (Box_model[0] == 8 || Box_model[0] == 17)
						{
							rearLimitX = THX[2];
						}
						else
						{
							rearLimitX = THX[5];
						}
					}
					else if (Rigging == 1)
					{
						rearLimitX = CGXYaxisX1;
					}
					else if (Box_model[0] == 8 || Box_model[0] == 17)
					{
						rearLimitX = THX[8];
					}
					else
					{
						rearLimitX = THX[10];
					}
					if (CGXYaxisX1 < frontLimitX && CGXYaxisX1 > rearLimitX)
					{
						lblRrFigPntLoad.Text = "";
						lblRrPntMsg.Text = "";
					}
					else
					{
						lblRrFigPntLoad.Text = "";
						lblRrPntMsg.Text = "Invalid CG Location";
						lblRrPntMsg.ForeColor = System.Drawing.Color.Red;
						if (lblRrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
						{
							lblRrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
						}
						lblRrPntMsg.Visible = true;
						ErrCGMessage = lblRrPntMsg.Text;
					}
				}
				else if (Rigging == 1)
				{
					lblRrFigPntLoad.Text = "";
					lblRrPntMsg.Text = "Invalid CG Location";
					lblRrPntMsg.ForeColor = System.Drawing.Color.Red;
					if (lblRrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
					{
						lblRrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
					}
					lblRrPntMsg.Visible = true;
					ErrCGMessage = lblRrPntMsg.Text;
				}
				else if (TopRearRigPointX > CGXaxis1 || TopFrontRigPointX < CGXaxis1)
				{
					lblRrFigPntLoad.Text = "";
					lblRrPntMsg.Text = "Invalid CG Location";
					lblRrPntMsg.ForeColor = System.Drawing.Color.Red;
					if (lblRrPntMsg.Font.Style != System.Drawing.FontStyle.Bold)
					{
						lblRrPntMsg.Font = new System.Drawing.Font(lblFrPntMsg.Font, System.Drawing.FontStyle.Bold);
					}
					lblRrPntMsg.Visible = true;
					ErrCGMessage = lblRrPntMsg.Text;
				}
				else
				{
					// The rear load uses the front lever arm, mirroring the front label.
					lblRrFigPntLoad.Text = ((int)(DivWeight*LbFront + 0.5)).ToString();
					if (nUnits == 1)
					{
						lblRrFigPntLoad.Text += " lbs";
					}
					else
					{
						lblRrFigPntLoad.Text += " kg";
					}
					lblRrPntMsg.Text = "";
				}
			}

			//total suspended weight
			string numFormat;
			// numFormat is Form01 when nUnits is 1 and two decimals otherwise; it is reused for
			// the span and array-size labels.
			if (nUnits == 1)
			{
				lblTotalWeightSusp.Text = ((int)(TotalWeight + 0.5)).ToString();
				lblTotalWeightSusp.Text += " lbs";
				numFormat = Form01;
			}
			else
			{
				lblTotalWeightSusp.Text = ((int)(TotalWeight/2.2046F + 0.5)).ToString();
				lblTotalWeightSusp.Text += " kg";
				numFormat = "F02";
			}

			// bCheckLoads is turned off when a CG error was recorded, or when the first box is
			// model 17 and CheckCount returns false; ErrMessage mirrors the CG message.
			bool bCheckLoads = true;
			if (ErrCGMessage.Length == 0)
			{
				ErrMessage = "";
			}
			else
			{
				ErrMessage = ErrCGMessage;
				bCheckLoads = false;
			}
			if (bCheckLoads && Box_model[0] == 17 && !CheckCount())
			{
				bCheckLoads = false;
			}
			// The checks also need bShowWarning. Single-point rigging calls CheckSinglePointLoad
			// for Rigging 2 to 5, 8 and 9. Two-point rigging shows the span and calls
			// CheckDualPointsLoad for 2 and 3, or CheckDualFramesLoad for 4, 5, 8 and 9.
			if (bCheckLoads && bShowWarning)
			{
				if (rbSinglePointYes.Checked)
				{
					lblRigPntSpan.Text = "";
					if (Rigging > 1 && Rigging < 6 || (Rigging == 8 || Rigging == 9))
					{
						CheckSinglePointLoad();
					}
				}
				else
				{
					float rigSpan = FrontRigPointaxisX1 - RearRigPointaxisX1;
					// A whole-number span is printed without numFormat, for example 4 instead of a
					// fixed-decimal form.
					if ((int)rigSpan == rigSpan)
					{
						lblRigPntSpan.Text = rigSpan.ToString();
					}
					else
					{
						lblRigPntSpan.Text = rigSpan.ToString(numFormat);
					}
					if (nUnits == 1)
					{
						lblRigPntSpan.Text += " ft";
					}
					else
					{
						lblRigPntSpan.Text += " m";
					}
					if (Rigging > 1 && Rigging < 4)
					{
						CheckDualPointsLoad();
					}
					else if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
					{
						CheckDualFramesLoad();
					}
				}
				if (Box_model[0] == 17 && Box_model[nBoxNum-1] == 8)
				{
					Check83Load();
				}
				CheckFrames();
			}
			// CheckHingeLoad runs for Rigging 4, 5, 8 and 9 whether or not bCheckLoads is set.
			if (Rigging == 4 || Rigging == 5 || Rigging == 8 || Rigging == 9)
			{
				CheckHingeLoad();
			}
			// CalcBoxes runs before the array-size labels are built from ArrayHeight and
			// ArrayDepth.
			CalcBoxes();

			//array dimensions
			string heightText = ArrayHeight.ToString(numFormat);
			string depthText = ArrayDepth.ToString(numFormat);
			if (nUnits == 1)
			{
				heightText += " ft";
				depthText += " ft";
			}
			else
			{
				heightText += " m";
				depthText += " m";
			}
			lblArrayHeight.Text = heightText;
			lblArrayDepth.Text = depthText;
			// The frame panel is repainted only while tabArrayConf is the selected tab.
			if (tabCntrMain.SelectedTab == tabArrayConf)
			{
				panelTopFrame.Refresh();
			}
		}
	}

}
