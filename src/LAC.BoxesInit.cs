/*
 * Recomputes the 2-D outline of a vertical chain of cabinets from the form's current selections,
 * but only while bRecalc is set. BoxesInit works out each cabinet's splay and adds the splays up
 * into inclination angles from the top down. It converts each angle to radians with data.DegRad
 * and places every box below the bottom of the one above, leaving an adapter gap when the size
 * classes differ. It also fills nBoxSel, nBoxSize and nAdapter, may overwrite SA_Arr and the splay
 * text boxes, and sets bErr86 when the chain mixes class 4 with other classes. It ends by writing
 * the bottom distances to text boxes, and GetAdapter supplies the frame choice that the adapter
 * rules read.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace ELRITRA
{
	public partial class LAC : Form
	{
		/// <summary>
		/// Box i is built from box i-1's bottom point and inclination, so every loop runs from the
		/// top down. Each pass fully rewrites Boxes, nBoxSel, nBoxSize, nAdapter and bErr86.
		/// </summary>
		private void BoxesInit()
		{
			// With bRecalc false nothing changes, and Boxes keeps the geometry from the last run.
			if( !bRecalc ) return;
			// The first cabinet's splay is the negated SA1, so its inclination starts at -SA1.
			this.Boxes[0].SA = -this.SA1;
			int i,j,n,nAD;
			if( this.nBoxNum > 1 )
			{
				for( i=1; i < this.nBoxNum; i++ )
				{
					// n is this cabinet's selection and nAD is the selection of the cabinet above,
					// and the pair can replace the stored splay.
					n  = this.cbBoxArr[i].SelectedIndex;
					nAD= this.cbBoxArr[i-1].SelectedIndex;
					// Splay 8 between selections 8 and 17, in either order, becomes 7.5, and splay
					// 13 between two selection-8 boxes becomes 13.5. Every other case copies
					// SA_Arr, so SA_Arr[i]=8, n=17, nAD=8 gives 7.5, while n=17, nAD=17 keeps 8.
					if( this.SA_Arr[i] == 8 )
					{
						if( n == 8 && nAD == 17 )
						{							
							this.Boxes[i].SA = 7.5F;
						}						
						else if( (n == 17 && nAD == 8) )
						{							
							this.Boxes[i].SA = 7.5F;
						}
						else 
							this.Boxes[i].SA = this.SA_Arr[i];
					}
					else if( this.SA_Arr[i] == 13 )
					{
						if( n == 8 && nAD == 8 )
							this.Boxes[i].SA = 13.5F;
						else this.Boxes[i].SA = this.SA_Arr[i];
					}
					else this.Boxes[i].SA = this.SA_Arr[i];
				}
			}

			// Inclination stays in degrees for adding up, and dividing by data.DegRad gives the
			// radian pointing angle that Sin and Cos need.
			this.Boxes[0].Inclination_angle  = this.Boxes[0].SA;
			this.Boxes[0].Actual_pointing_angle = this.Boxes[0].Inclination_angle/this.data.DegRad;
			this.Apa1Sin =(float)Math.Sin(this.Boxes[0].Actual_pointing_angle);
			this.Apa1Cos =(float)Math.Cos(this.Boxes[0].Actual_pointing_angle);

			this.Boxes[0].X_top_of_box = 0.0F;
			this.Boxes[0].Y_top_of_box = 0.0F;
			// Box 0 hangs from the origin and its bottom lies HeightBox[0] along the pointing
			// direction. At angle 0 the bottom is (0, -HeightBox[0]), so Y falls going down the
			// chain.
			this.Boxes[0].X_bottom_of_box = - this.HeightBox[0]*this.Apa1Sin;
			this.Boxes[0].Y_bottom_of_box = - this.HeightBox[0]*this.Apa1Cos;
			// Aperture ends lie inside the box ends by HalfDifference along the pointing
			// direction, the same rule used for every later cabinet.
			this.Boxes[0].X_top_of_aperture = this.Boxes[0].X_top_of_box - this.HalfDifference[0]*this.Apa1Sin;
			this.Boxes[0].Y_top_of_aperture = this.Boxes[0].Y_top_of_box - this.HalfDifference[0]*this.Apa1Cos;
			this.Boxes[0].X_bottom_of_aperture = this.Boxes[0].X_bottom_of_box + this.HalfDifference[0]*this.Apa1Sin;
			this.Boxes[0].Y_bottom_of_aperture = this.Boxes[0].Y_bottom_of_box + this.HalfDifference[0]*this.Apa1Cos;
			// The centre is the midpoint of the box ends; on Y, Abs puts it half the box span below
			// the top.
			this.Boxes[0].X_center_point = this.Boxes[0].X_top_of_box + (this.Boxes[0].X_bottom_of_box - this.Boxes[0].X_top_of_box)/2.0F;
			this.Boxes[0].Y_center_point = this.Boxes[0].Y_top_of_box - Math.Abs(this.Boxes[0].Y_bottom_of_box - this.Boxes[0].Y_top_of_box)/2.0F;
			n = this.cbBoxArr[0].SelectedIndex;
			// Selections 8 and 17 slide the whole first box down its own axis by a fixed length.
			// The aperture ends and centre were set above, before this shift.
			if( n == 8 )
			{
				float VH  = 0.015833333F;
				// rbRevTopFrYes picks the smaller offset for selection 8.
				if( this.rbRevTopFrYes.Checked ) VH = 0.0066666664F;
				// With nUnits 2, lengths here are divided by m2Ft, as AdapterH is below.
				if( this.nUnits == 2 ) VH /= this.m2Ft;
				float VHx = VH*Apa1Sin;
				float VHy = VH*Apa1Cos;
				this.Boxes[0].X_top_of_box	-= VHx;
				this.Boxes[0].Y_top_of_box	-= VHy;
				this.Boxes[0].X_bottom_of_box -= VHx;
				this.Boxes[0].Y_bottom_of_box -= VHy;
			}
			else if( n == 17 )
			{
				float BH  = 0.021666666F;
				if( this.nUnits == 2 ) BH /= this.m2Ft;
				float BHx = BH*Apa1Sin;
				float BHy = BH*Apa1Cos;
				this.Boxes[0].X_top_of_box	-= BHx;
				this.Boxes[0].Y_top_of_box	-= BHy;
				this.Boxes[0].X_bottom_of_box -= BHx;
				this.Boxes[0].Y_bottom_of_box -= BHy;
			}

			// All 24 rows are reset, even past nBoxNum, and each selection index maps to a size
			// class: 0-2→1, 3-4→2, 5-7→3, 8→4, 9-11→1, 12-13→2, 14-16→5, 17 and above→4. A
			// SelectedIndex of -1 falls into class 1.
			for( i=0; i < 24; i++)
			{
				this.nAdapter[i] = -1;
				this.nBoxSel[i]	= this.cbBoxArr[i].SelectedIndex;
				if( nBoxSel[i] <= 2 ) nBoxSize[i] = 1;
				else if( nBoxSel[i] <= 4 ) nBoxSize[i] = 2;
				else if( nBoxSel[i] <= 7 ) nBoxSize[i] = 3;
				else if( nBoxSel[i] <= 8) nBoxSize[i] = 4;
				else if( nBoxSel[i] <= 11) nBoxSize[i] = 1;
				else if( nBoxSel[i] <= 13) nBoxSize[i] = 2;
				else if( nBoxSel[i] <= 16) nBoxSize[i] = 5;
				else nBoxSize[i] = 4;
				
			}
			
			// AdapterH and SAx carry values through each iteration, and SAx is reused at the end
			// for display values.
			float AdapterH = 0.0F, SAx = 0.0F;
			if( this.nBoxNum > 1 )
			{
				for( i=1; i<this.nBoxNum; i++ )
				{
					// Example: an inclination of -2 above plus a splay of 3 gives 1 degree for
					// this box.
					this.Boxes[i].Inclination_angle = this.Boxes[i-1].Inclination_angle + this.Boxes[i].SA;
					this.Boxes[i].Actual_pointing_angle = this.Boxes[i].Inclination_angle/this.data.DegRad;
					// With ClusterType 1 an adapter gap is placed when the size class grows going
					// down, and otherwise when it shrinks.
					if( this.ClusterType == 1 )
					{
						if( this.nBoxSize[i] > this.nBoxSize[i-1] )
						{
							// Class 1 over class 2 gives adapter 1. Class 1 over 3 or 5 follows
							// the frame choice from GetAdapter (0→2, 1→1, else -1), and class 2
							// above gives 3. Other growths keep -1, and AdapterH then stays 0.
							if( nBoxSize[i-1]==1 )
							{
								if( nBoxSize[i]==2 )
								{
									this.nAdapter[i] = 1;
								}							
								else if( nBoxSize[i]==3 || nBoxSize[i] == 5)
								{
									nAD = this.GetAdapter(i);									
									if( nAD == 0 ) 
									{
										this.nAdapter[i] = 2;
									}
									else if( nAD == 1 )
									{
										this.nAdapter[i] = 1;
									}
									else
									{
										this.nAdapter[i] = -1;
									}
								}
							}
							else if( nBoxSize[i-1]==2 )
							{
								this.nAdapter[i] = 3;
							}
							// By default the gap runs along the mean of the two pointing angles.
							SAx = (this.Boxes[i-1].Actual_pointing_angle + this.Boxes[i].Actual_pointing_angle)/2.0F;
							// The splay controls are re-enabled here, and only adapter 2 locks
							// them again below.
							this.tbSA_Arr[i].Enabled  = true;
							this.tbSA_ArrA[i].Enabled = true;
							this.vsbSA_Arr[i].Enabled = true;
							this.vsbSA_ArrA[i].Enabled= true;
							AdapterH = 0.0F;
							if( this.nAdapter[i] == 1 )
							{
								// The adapter height from data is divided by 12 before use. For
								// Box_model 14-16 the gap runs along this box's own angle instead
								// of the mean.
								AdapterH = this.data.VT4800_UAHeight/12.0F;
								if( Box_model[i] >= 14 && Box_model[i] < 17 ) SAx = this.Boxes[i].Actual_pointing_angle;
							}
							else if( this.nAdapter[i] == 2 )
							{
								// Adapter 2 forces the splay to 5 for Box_model 14-16 and to 10
								// otherwise, overwriting SA_Arr and both text boxes. It then
								// recomputes the angles and disables the controls so the value
								// can't be edited.
								AdapterH = this.data.VT4800_DAHeight/12.0F;
								if( Box_model[i] >= 14 && Box_model[i] < 17 )
								{
									this.Boxes[i].Inclination_angle = this.Boxes[i-1].Inclination_angle + 5.0F;
									this.SA_Arr[i] = 5;
									this.tbSA_Arr[i].Text  = "5";
									this.tbSA_ArrA[i].Text = "5";
								}
								else
								{
									this.Boxes[i].Inclination_angle = this.Boxes[i-1].Inclination_angle + 10.0F;
									this.SA_Arr[i] = 10;
									this.tbSA_Arr[i].Text  = "10";
									this.tbSA_ArrA[i].Text = "10";
								}
								this.Boxes[i].Actual_pointing_angle = this.Boxes[i].Inclination_angle/this.data.DegRad;
								SAx = (this.Boxes[i-1].Actual_pointing_angle + this.Boxes[i].Actual_pointing_angle)/2.0F;
								this.tbSA_Arr[i].Enabled  = false;
								this.tbSA_ArrA[i].Enabled = false;
								this.vsbSA_Arr[i].Enabled = false;
								this.vsbSA_ArrA[i].Enabled= false;
							}
							else if( this.nAdapter[i] == 3 )
							{
								AdapterH = this.data.VT4800_CAHeight/12.0F;
								if( Box_model[i] >= 14 && Box_model[i] < 17 ) SAx = this.Boxes[i].Actual_pointing_angle;
							}

							if( this.nUnits == 2 ) AdapterH /= this.m2Ft;

							// The top sits AdapterH along SAx below the previous bottom, and the
							// other points follow the rule used for box 0. With AdapterH 0 the top
							// equals the previous bottom.
							this.Boxes[i].X_top_of_box = (float)(this.Boxes[i-1].X_bottom_of_box - AdapterH*Math.Sin(SAx));							
							this.Boxes[i].Y_top_of_box = (float)(this.Boxes[i-1].Y_bottom_of_box - AdapterH*Math.Cos(SAx));
							this.Boxes[i].X_bottom_of_box = (float)(this.Boxes[i].X_top_of_box - this.HeightBox[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_box = (float)(this.Boxes[i].Y_top_of_box - this.HeightBox[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_top_of_aperture	  = this.Boxes[i].X_top_of_box    - (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_top_of_aperture	  = this.Boxes[i].Y_top_of_box    - (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_bottom_of_aperture  =this.Boxes[i].X_bottom_of_box + (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_aperture  =this.Boxes[i].Y_bottom_of_box + (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_center_point = this.Boxes[i].X_top_of_box + (this.Boxes[i].X_bottom_of_box - this.Boxes[i].X_top_of_box)/2.0F;
							this.Boxes[i].Y_center_point = this.Boxes[i].Y_top_of_box - Math.Abs(this.Boxes[i].Y_bottom_of_box - this.Boxes[i].Y_top_of_box)/2.0F;
						}
						else
						{
							// Without a gap the box starts exactly at the previous bottom.
							// nAdapter is then set to -1 for equal classes or a 3/5 pair and to 0
							// for any other difference, and 0 is forced when Box_model 17 sits
							// under 8.
							this.Boxes[i].X_top_of_box = this.Boxes[i-1].X_bottom_of_box;							
							this.Boxes[i].Y_top_of_box = this.Boxes[i-1].Y_bottom_of_box;
							this.Boxes[i].X_bottom_of_box = (float)(this.Boxes[i-1].X_bottom_of_box - this.HeightBox[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_box = (float)(this.Boxes[i-1].Y_bottom_of_box - this.HeightBox[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_top_of_aperture	  = this.Boxes[i].X_top_of_box    - (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_top_of_aperture	  = this.Boxes[i].Y_top_of_box    - (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_bottom_of_aperture  =this.Boxes[i].X_bottom_of_box + (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_aperture  =this.Boxes[i].Y_bottom_of_box + (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_center_point = this.Boxes[i].X_top_of_box + (this.Boxes[i].X_bottom_of_box - this.Boxes[i].X_top_of_box)/2.0F;
							this.Boxes[i].Y_center_point = this.Boxes[i].Y_top_of_box - Math.Abs(this.Boxes[i].Y_bottom_of_box - this.Boxes[i].Y_top_of_box)/2.0F;
							if( this.nBoxSize[i] == this.nBoxSize[i-1] ) this.nAdapter[i] = -1;
							else if( (this.nBoxSize[i]==3 && this.nBoxSize[i-1]== 5) || (this.nBoxSize[i]==5 && this.nBoxSize[i-1]== 3) ) this.nAdapter[i] = -1; 
							else this.nAdapter[i] = 0;
							if( Box_model[i] == 17 && Box_model[i-1] == 8 ) this.nAdapter[i] = 0;
						}
					}
					else
					{
						// This mirrors the ClusterType 1 branch for a class that shrinks going
						// down, but checks the model and angle of the box above. Row 23 always
						// takes the plain path.
						if( i < 23 && nBoxSize[i] < nBoxSize[i-1] )
						{
							// From class 2 the result is adapter 1. From class 3 or 5 down to
							// class 2, frame 0 gives 3 and frame 1 gives 1. Down to class 1, frame
							// 0 gives 2 and frame 1 gives 1, and anything else is -1.
							if( nBoxSize[i-1]==2 )
							{
								this.nAdapter[i] = 1;
							}							
							else if( nBoxSize[i-1]==3 || nBoxSize[i-1] == 5)
							{
								nAD = this.GetAdapter(i);									
								if( nBoxSize[i] == 2 ) 
								{
									if( nAD == 0 )	this.nAdapter[i] = 3;
									else if( nAD == 1 ) this.nAdapter[i] = 1;
									else this.nAdapter[i] = -1;
								}
								else if( nBoxSize[i] == 1 ) 
								{
									if( nAD == 0 )	this.nAdapter[i] = 2;
									else if( nAD == 1 ) this.nAdapter[i] = 1;
									else this.nAdapter[i] = -1;
								}
							}
							SAx = (this.Boxes[i-1].Actual_pointing_angle + this.Boxes[i].Actual_pointing_angle)/2.0F;
							this.tbSA_Arr[i].Enabled  = true;
							this.tbSA_ArrA[i].Enabled = true;
							this.vsbSA_Arr[i].Enabled = true;
							this.vsbSA_ArrA[i].Enabled= true;
							AdapterH = 0.0F;
							if( this.nAdapter[i] == 1 )
							{
								AdapterH = this.data.VT4800_UAHeight/12.0F;
								// Here the box above decides whether the gap runs along its own
								// angle.
								if( Box_model[i-1] >= 14 && Box_model[i-1] < 17 ) SAx = this.Boxes[i-1].Actual_pointing_angle;
							}
							else if( this.nAdapter[i] == 2 )
							{
								AdapterH = this.data.VT4800_DAHeight/12.0F;
								if( Box_model[i-1] >= 14 && Box_model[i-1] < 17 )
								{
									this.Boxes[i].Inclination_angle = this.Boxes[i-1].Inclination_angle + 5.0F;
									this.SA_Arr[i] = 5;
									this.tbSA_Arr[i].Text  = "5";
									this.tbSA_ArrA[i].Text = "5";
								}
								else
								{
									this.Boxes[i].Inclination_angle = this.Boxes[i-1].Inclination_angle + 10.0F;
									this.SA_Arr[i] = 10;
									this.tbSA_Arr[i].Text  = "10";
									this.tbSA_ArrA[i].Text = "10";
								}
								this.Boxes[i].Actual_pointing_angle = this.Boxes[i].Inclination_angle/this.data.DegRad;
								SAx = (this.Boxes[i-1].Actual_pointing_angle + this.Boxes[i].Actual_pointing_angle)/2.0F;
								this.tbSA_Arr[i].Enabled  = false;
								this.tbSA_ArrA[i].Enabled = false;
								this.vsbSA_Arr[i].Enabled = false;
								this.vsbSA_ArrA[i].Enabled= false;
							}
							else if( this.nAdapter[i] == 3 )
							{
								AdapterH = this.data.VT4800_CAHeight/12.0F;
								if( Box_model[i-1] >= 14 && Box_model[i-1] < 17 ) SAx = this.Boxes[i-1].Actual_pointing_angle;
							}

							if( this.nUnits == 2 ) AdapterH /= this.m2Ft;

							this.Boxes[i].X_top_of_box = (float)(this.Boxes[i-1].X_bottom_of_box - AdapterH*Math.Sin(SAx));							
							this.Boxes[i].Y_top_of_box = (float)(this.Boxes[i-1].Y_bottom_of_box - AdapterH*Math.Cos(SAx));
							this.Boxes[i].X_bottom_of_box = (float)(this.Boxes[i].X_top_of_box - this.HeightBox[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_box = (float)(this.Boxes[i].Y_top_of_box - this.HeightBox[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_top_of_aperture	  = this.Boxes[i].X_top_of_box    - (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_top_of_aperture	  = this.Boxes[i].Y_top_of_box    - (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_bottom_of_aperture  =this.Boxes[i].X_bottom_of_box + (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_aperture  =this.Boxes[i].Y_bottom_of_box + (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_center_point = this.Boxes[i].X_top_of_box + (this.Boxes[i].X_bottom_of_box - this.Boxes[i].X_top_of_box)/2.0F;
							this.Boxes[i].Y_center_point = this.Boxes[i].Y_top_of_box - Math.Abs(this.Boxes[i].Y_bottom_of_box - this.Boxes[i].Y_top_of_box)/2.0F;

						}
						else
						{
							this.Boxes[i].X_top_of_box = this.Boxes[i-1].X_bottom_of_box;							
							this.Boxes[i].Y_top_of_box = this.Boxes[i-1].Y_bottom_of_box;
							this.Boxes[i].X_bottom_of_box = (float)(this.Boxes[i-1].X_bottom_of_box - this.HeightBox[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_box = (float)(this.Boxes[i-1].Y_bottom_of_box - this.HeightBox[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_top_of_aperture	  = this.Boxes[i].X_top_of_box    - (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_top_of_aperture	  = this.Boxes[i].Y_top_of_box    - (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_bottom_of_aperture  =this.Boxes[i].X_bottom_of_box + (float)(this.HalfDifference[i]*Math.Sin(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].Y_bottom_of_aperture  =this.Boxes[i].Y_bottom_of_box + (float)(this.HalfDifference[i]*Math.Cos(this.Boxes[i].Actual_pointing_angle));
							this.Boxes[i].X_center_point = this.Boxes[i].X_top_of_box + (this.Boxes[i].X_bottom_of_box - this.Boxes[i].X_top_of_box)/2.0F;
							this.Boxes[i].Y_center_point = this.Boxes[i].Y_top_of_box - Math.Abs(this.Boxes[i].Y_bottom_of_box - this.Boxes[i].Y_top_of_box)/2.0F;
							// Row 23 never gets a marker. For other rows 0 is forced when
							// Box_model 8 sits under 17.
							if( i == 23 ) this.nAdapter[i] = -1;
							else
							{
								if( this.nBoxSize[i] == this.nBoxSize[i-1] ) this.nAdapter[i] = -1;
								else if( (this.nBoxSize[i]==3 && this.nBoxSize[i-1]== 5) || (this.nBoxSize[i]==5 && this.nBoxSize[i-1]== 3) ) this.nAdapter[i] = -1; 
								else this.nAdapter[i] = 0;
								if( Box_model[i] == 8 && Box_model[i-1] == 17 ) this.nAdapter[i] = 0;
							}
						}
					}
				}
			}
			// If the first box is class 4, every box must be class 4, and otherwise none may be.
			// The first mismatch sets its nAdapter to 0, raises bErr86, repaints panelPlotA and
			// stops, so later rows go unchecked.
			bool ST180 = false;
			if( nBoxSize[0] == 4 ) ST180 = true;
			// bErr86 is cleared on every run so that a corrected chain drops the flag.
			bErr86 = false;
			for( i=1; i<this.nBoxNum; i++ )
			{
				if( ST180 )
				{
					if( nBoxSize[i] != 4 ) 
					{
						this.nAdapter[i] = 0;
						bErr86 = true;
						if( bRecalc ) this.panelPlotA.Refresh();
						break;
					}
				}
				else
				{
					if( nBoxSize[i] == 4 ) 
					{
						this.nAdapter[i] = 0;
						bErr86 = true;
						if( bRecalc ) this.panelPlotA.Refresh();
						break;
					}
				}
			}

			// The bottom distances add the last box's Xb2/Yb2 to HorDist/VerDist. A whole number
			// such as 12.0 shows as "12", while 12.35 is formatted with Form01.
			if( this.nUnits == 1 )
			{
				this.HorDistBot = this.HorDist + this.Xb2[this.nBoxNum-1];
				this.VerDistBot = this.VerDist + this.Yb2[this.nBoxNum-1];
				if( (int)(this.HorDistBot) == this.HorDistBot ) this.tbHorDistBot.Text = this.HorDistBot.ToString();
				else this.tbHorDistBot.Text = this.HorDistBot.ToString(this.Form01);
				if( (int)(this.VerDistBot) == this.VerDistBot ) this.tbVerDistBot.Text = this.VerDistBot.ToString();
				else this.tbVerDistBot.Text = this.VerDistBot.ToString(this.Form01);
			}
			else
			{
				// In these units the offsets are multiplied by m2Ft for storage, and the shown
				// value is divided back by m2Ft.
				this.HorDistBot = this.HorDist + this.Xb2[this.nBoxNum-1]*this.m2Ft;
				this.VerDistBot = this.VerDist + this.Yb2[this.nBoxNum-1]*this.m2Ft;
				SAx = this.HorDistBot/this.m2Ft;
				if( (int)(SAx) == SAx ) this.tbHorDistBot.Text = SAx.ToString();
				else this.tbHorDistBot.Text = SAx.ToString(this.Form01);
				SAx = this.VerDistBot/this.m2Ft;
				if( (int)(SAx) == SAx ) this.tbVerDistBot.Text = SAx.ToString();
				else this.tbVerDistBot.Text = SAx.ToString(this.Form01);
			}
		}
	
		/// <summary>
		/// N is the lower row, and the frame choice comes from row N-1. A hidden frame gives -1,
		/// which the callers treat as no adapter, and an empty combobox also gives -1.
		/// </summary>
		private int GetAdapter(int N)
		{
			if( !this.bAdaptVisible[N-1] ) return -1;
			else return this.cbFrameArr[N-1].SelectedIndex;
		}
	}
}
