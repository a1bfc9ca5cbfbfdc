/*
 * Draws the room view and handles its controls for the partial form LAC. It draws dashed aim lines
 * from each box to the nearest enabled plane or to the room edge, draws box outlines, fills the
 * colour-mapped plane mesh and paints the colour legend. The event handlers for the frequency
 * boxes, zoom and smoothing bars, and mouse clicks on panelRoom share a set of validity flags:
 * bIsoDataGood and bSPLDataGood (four slots) and bCalcIsoGL (three slots). A handler clears the
 * affected flags before it calls CalcCover, CalcSPL1, StartCalc or AcousticRestart, and a repaint
 * alone is used when the cached data is still valid. Most handlers do nothing while bRecalc is
 * false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;


namespace ELRITRA
{
	public partial class LAC : Form
	{
		/// <summary>
		/// For each box, draws one dashed segment in the y=0 plane from the midpoint of the box's
		/// Xb1/Xb2 edge along its aim angle, stopping at the nearest enabled plane, or at the room
		/// boundary if no plane is hit.
		/// </summary>
		private void DrawRaysGL()
		{
			// x1..y2 and pb/pb1 hold display units (raw when nUnits is 1, times m2Ft otherwise),
			// and vertices are converted back before they are emitted.
			float x1=0, y1=0, x2, y2;
			
			PointF D12=new PointF(), D22=new PointF();
			PointF[] D22p=new PointF[4]; bool[] bIsecPl=new bool[4];
			float[] RDL1=new float[4];
			bool bDLayer=false;
			
			float Ang6=0, Ang7=0;			
			int nbr = nBoxNum;
			int i, j;			
			PointF pb=new PointF(), pb1=new PointF();

            GL.glLineWidth((float)1.0);

            GL.glColor3f(.2f, .2f, .2f);

            GL.glEnable(GL.GL_LINE_STIPPLE);

            // glLineStipple may not be called between glBegin and glEnd, so every box gets its own
            // Begin/End pair, which lets the dash length change per box.
            for (i = 0; i < nbr; i++)
			{
				// Box_model values below 9 get a stipple factor of 3 and all others 6, so the same
				// 0xAAAA pattern is drawn with shorter or longer dashes.
				if (Box_model[i] < 9)
				{
					GL.glLineStipple(3, 0xAAAA);
				}
				else
				{
					GL.glLineStipple(6, 0xAAAA);
				}

                GL.glBegin(GL.GL_LINES);

                if (nUnits == 1)
				{
					x1 = Xb1[i];
					y1 = Yb1[i];
                	x2 = Xb2[i];
                	y2 = Yb2[i];
				}
				else
				{
					x1 = Xb1[i]*m2Ft;
					y1 = Yb1[i]*m2Ft;
                	x2 = Xb2[i]*m2Ft;
                	y2 = Yb2[i]*m2Ft;
				}
				// Angles accumulate along the array: box 0 starts at -SA1 and each later box adds
				// SA_Arr[i]. Example: SA1=5, SA_Arr[1]=3, SA_Arr[2]=4 gives -5, -2 and 2 degrees.
				if (i == 0) Ang6 = Ang6 - SA1;
				else Ang6 = Ang6 + SA_Arr[i];
				Ang7 = Ang6*DegRad;
                // While boxes are being dragged (bBoxes), the ray origin follows the drag position
                // mXb/mYb rather than the committed HorDist/VerDist.
                if (bBoxes == true)
                {
					if (nUnits == 1)
					{
						pb.X = mXb + (x1 + x2) / 2;
						pb.Y = mYb + (y1 + y2) / 2;
					}
					else
					{
						pb.X = mXb*m2Ft + (x1 + x2) / 2;
						pb.Y = mYb*m2Ft + (y1 + y2) / 2;
					}
				}
				else
				{
					pb.X = HorDist + (x1 + x2) / 2;
					pb.Y = VerDist + (y1 + y2) / 2;
				}
                // pb1 only fixes the direction for LineSLineS, 10 units away. Y is subtracted, so
                // a positive angle points toward smaller Y.
                pb1.X = pb.X + (float)(10 * Math.Cos(Ang7));
                pb1.Y = pb.Y - (float)(10 * Math.Sin(Ang7));
								
				bDLayer=false;	 
				if (bRaysSh == true)
				{
					// Each enabled plane segment D12-D22 is intersected with the ray line. UA1 is
					// the parameter along the plane segment, so the hit point is D12 + UA1*(D22 -
					// D12), and its distance from pb is kept in RDL1.
					for (j=0;j<4;j++)
					{if(bDrawPL[j]==false) continue;
							D12.X = PlaneCoords[j,0];
							D12.Y = PlaneCoords[j,2];
                            D22.X = PlaneCoords[j,1];
                            D22.Y = PlaneCoords[j,3];

                            double UA1=0;
							if (LineSLineS(D12, D22, pb, pb1, out UA1))
							{
								D22p[j].X = (float)(D12.X + UA1 * (D22.X - D12.X));
								D22p[j].Y = (float)(D12.Y + UA1 * (D22.Y - D12.Y));
								
								RDL1[j]=Distance(pb.X, pb.Y, D22p[j].X, D22p[j].Y);
								bIsecPl[j]=true;
								bDLayer=true;
							}
							else
							{
								bIsecPl[j]=false;
							}
					}
				}
				else
				{
					bDLayer=false;
				}
				
				// Among the enabled planes that were hit, the one with the smallest RDL1 wins. RDL
				// starts at 1000, and Ndl stays 0 until a closer hit replaces it.
				float RDL=1000;int Ndl=0;
				
				if(bDLayer==true)
				{
					for (j=0;j<4;j++)
					{
						if(bDrawPL[j]==true)
						{
							if(bIsecPl[j]==true)
							{
								if(RDL>RDL1[j])
								{
									RDL=RDL1[j];
									Ndl=j;
								}															
							}
						}
					}
							
					// The segment is drawn in base units, shifted so that XGrmin/YGrmin sits at
					// the origin, with room Y mapped to GL z.
					if (nUnits == 1)
					{
						GL.glVertex3f(pb.X - XGrmin, 0, pb.Y - YGrmin);
						GL.glVertex3f(D22p[Ndl].X - XGrmin, 0, D22p[Ndl].Y - YGrmin);
					}
					else
					{
						GL.glVertex3f(pb.X/m2Ft - XGrmin, 0, pb.Y/m2Ft - YGrmin);
						GL.glVertex3f(D22p[Ndl].X/m2Ft - XGrmin, 0, D22p[Ndl].Y/m2Ft - YGrmin);
					}
				}
				else
				{
					// With no plane hit, pb and pb1 are converted back to base units first,
					// because the room boundary (XGrmin, YGrmin, RW, RH) is in base units.
					if (nUnits == 2)
					{
						pb.X = pb.X/m2Ft;
						pb.Y = pb.Y/m2Ft;
						pb1.X = pb1.X/m2Ft;
						pb1.Y = pb1.Y/m2Ft;
					}
					
					// Angles from -90 to 90 point toward +X, so the right wall x = XGrmin+RW is
					// tried first. If the ray misses it, a horizontal wall is tried: y = YGrmin
					// for 0..90 degrees (Y decreases) and y = YGrmin+RH for negative angles.
					if(Ang6 >= -90 && Ang6 <= 90)
					{
						D12.X = XGrmin + RW; D12.Y = YGrmin;
						D22.X = D12.X; 
						D22.Y = YGrmin + RH;
                        
                        double UA1=0;
						if (LineSLineS(D12, D22, pb, pb1, out UA1))
						{
							D22p[0].X = (float)(D12.X + UA1 * (D22.X - D12.X));
							D22p[0].Y = (float)(D12.Y + UA1 * (D22.Y - D12.Y));
							
							GL.glVertex3f(pb.X - XGrmin, 0, pb.Y - YGrmin);
							GL.glVertex3f(D22p[0].X - XGrmin, 0, D22p[0].Y - YGrmin);
						}
						else
						{
							D12.X = XGrmin; D12.X = XGrmin;
							
							if(Ang6 >= 0 && Ang6 <= 90)
							{
								D12.Y = YGrmin; 
							}
							else
							{
								D12.Y = YGrmin + RH; 
							}

                            D22.X = XGrmin + RW;
							D22.Y = D12.Y;
							
							if (LineSLineS(D12, D22, pb, pb1, out UA1))
							{
								D22p[0].X = (float)(D12.X + UA1 * (D22.X - D12.X));
								D22p[0].Y = (float)(D12.Y + UA1 * (D22.Y - D12.Y));
								
								GL.glVertex3f(pb.X - XGrmin, 0, pb.Y - YGrmin);
								GL.glVertex3f(D22p[0].X - XGrmin, 0, D22p[0].Y - YGrmin);
							}
						}
					}
                    else if(Ang6 > 90)
					{
						D12.X = XGrmin;
                        D12.Y = YGrmin;
                        D22.X = XGrmin + RW;
                        D22.Y = D12.Y;

                        double UA1 = 0;
                        if (LineSLineS(D12, D22, pb, pb1, out UA1))
						{
							D22p[0].X = (float)(D12.X + UA1 * (D22.X - D12.X));
							D22p[0].Y = (float)(D12.Y + UA1 * (D22.Y - D12.Y));
							
							GL.glVertex3f(pb.X - XGrmin, 0, pb.Y - YGrmin);
							GL.glVertex3f(D22p[0].X - XGrmin, 0, D22p[0].Y - YGrmin);
						}
						else
						{
							D12.X = XGrmin; 
							D12.Y = YGrmin;
							D22.X = D12.X; 
							D22.Y = YGrmin + RH;
							
							double UA2=0;
							if (LineSLineS(D12, D22, pb, pb1, out UA2))
							{
								D22p[0].X = (float)(D12.X + UA2 * (D22.X - D12.X));
								D22p[0].Y = (float)(D12.Y + UA2 * (D22.Y - D12.Y));
								
								GL.glVertex3f(pb.X - XGrmin, 0, pb.Y - YGrmin);
								GL.glVertex3f(D22p[0].X - XGrmin, 0, D22p[0].Y - YGrmin);
							}												
						}
					}
				}				
                GL.glEnd();
			}

            GL.glDisable(GL.GL_LINE_STIPPLE);
		}
		
		/// <summary>
		/// Draws every box outline (and its second outline when bDP is set) as GL lines, blue when
		/// bHL is true and black otherwise, and updates bBoxError while doing so.
		/// </summary>
		private void DrawDllBoxes(SpeakerData SpData, bool bHL)
		{
			if (bHL == true)
			{GL.glColor3f(0, 0, 1);}
			else
			{GL.glColor3f(0, 0, 0);}
			
			
			GL.glBegin(GL.GL_LINES);

            // bBoxError is cleared once per draw and set again by any box that fails the adapter
            // check, and DataChanged is called after each change.
            bBoxError = false;
            DataChanged();
			
			for (int i = 0; i < nBoxNum; i++)//Draw boxes on plane
			{
				// With ClusterType 1 a box is flagged when its own nAdapter is 0. Otherwise the
				// next box's adapter is checked, so the last box is never checked.
				if (ClusterType == 1)
				{
					if (nAdapter[i]==0)
					{
						bBoxError = true;
						DataChanged();
					}
				}
				else
				{
					if (i<nBoxNum-1)
					{
						if (nAdapter[i+1]==0)
						{
							bBoxError = true;
							DataChanged();
						}
					}
				}
                // The four corners are joined in the order 1-2-4-3-1, so 1-2 and 4-3 are opposite
                // edges. These raw coordinates are not offset by XGrmin/YGrmin, unlike the rays.
                GL.glVertex3f(Xb1[i], 0, Yb1[i]); GL.glVertex3f(Xb2[i], 0, Yb2[i]);
                GL.glVertex3f(Xb2[i], 0, Yb2[i]); GL.glVertex3f(Xb4[i], 0, Yb4[i]);
                GL.glVertex3f(Xb4[i], 0, Yb4[i]); GL.glVertex3f(Xb3[i], 0, Yb3[i]);
                GL.glVertex3f(Xb3[i], 0, Yb3[i]); GL.glVertex3f(Xb1[i], 0, Yb1[i]);

                if (bDP[i] == true)
				{
                    GL.glVertex3f(XDPb1[i], 0, YDPb1[i]); GL.glVertex3f(XDPb2[i], 0, YDPb2[i]);
                    GL.glVertex3f(XDPb2[i], 0, YDPb2[i]); GL.glVertex3f(XDPb4[i], 0, YDPb4[i]);
                    GL.glVertex3f(XDPb4[i], 0, YDPb4[i]); GL.glVertex3f(XDPb3[i], 0, YDPb3[i]);
                    GL.glVertex3f(XDPb3[i], 0, YDPb3[i]); GL.glVertex3f(XDPb1[i], 0, YDPb1[i]);
				}
            }//for i
			
			GL.glEnd();
				
			GL.glLineWidth(1);		
		}
		
		/// <summary>
		/// Works out which grid cells of the colour map fall inside the draw rectangle and widens
		/// that range outward to multiples of 4 in both directions.
		/// </summary>
		private void CalcDrawCoords()
		{
            if (nUnits == 1)
			{
				X0 = HorDist;
                Y0 = VerDist;
			}
			else
			{
				X0 = HorDist/m2Ft;
                Y0 = VerDist/m2Ft;
			}
			
			// The rectangle origin is the room offset relative to X0/Y0 (converted to base units
			// above), plus the grid minimum.
			float mRdxD=DistX-X0+XGrmin;
			float mRdyD=DistZ-Y0+YGrmin;
			RectangleF DrRect1=new RectangleF(mRdxD, mRdyD, Xlen, Zlen);
			// The (int) cast truncates, and the right/bottom indices get +1 so that a partly
			// covered cell is included.
			int nxb1 = (int)((float)DrRect1.Left/Step0X);
			int nzb1 = (int)((float)DrRect1.Top/Step0Z);
			int nxb2 = (int)((float)DrRect1.Right/Step0X);
			nxb2++;
			int nzb2 = (int)((float)DrRect1.Bottom/Step0Z);
			nzb2++;
			// Start indices are floored to a multiple of 4 and end indices raised to one. Example:
			// Left/Step0X = 13.7 gives 13 and then 12; Right/Step0X = 29.2 gives 30, then nxbrt
			// 28, which differs from 30, so nXb2dr = 32.
			nXb1dr=nxb1/4*4;
			int nxbrt=nxb2/4*4;
			if(nxbrt==nxb2)
			{nXb2dr=nxb2;}
			else
			{nXb2dr=nxbrt+4;}
			npXrm=nXb2-nXb1;
			nZb1dr=nzb1/4*4;
			int nzbrt=nzb2/4*4;
			if(nzbrt==nzb2)
			{nZb2dr=nzb2;}
			else
			{nZb2dr=nzbrt+4;}
		}
		
		/// <summary>
		/// Fills the iso colour map as one quad per grid cell, giving each corner the colour of its
		/// own grid node so that GL blends colours across the cell.
		/// </summary>
		private void DrawPlaneSmooth() //ISO Map
		{
			// Xp[1] stays 0, so every quad lies in the y=0 plane. Xp[0] carries x and Xp[2]
			// carries z.
			Xp[1] = 0;
			int t,v;
			int ii,jj;
			
			if(Rp[nXb1dr+10, nZb1dr+10] == 0 && Gp[nXb1dr+10, nZb1dr+10] == 0 && Bp[nXb1dr+10, nZb1dr+10] == 0) ii=nXb1dr;
			
			// Below ScaleD 2 the base grid (Mesh, Rp/Gp/Bp, step StepA) is used. Otherwise the
			// finer grid Mesh2/Rp2.. is used with every index doubled and the step halved.
			if(ScaleD < 2)
			{
				for (ii = nXb1dr; ii < nXb2dr; ii++)
				{
                    GL.glBegin(GL.GL_QUADS);
					for (jj = nZb1dr; jj < nZb2dr; jj++)
					{
						// Corners go (ii,jj), (ii+1,jj), (ii+1,jj+1), (ii,jj+1), so the colour
						// arrays need valid entries one index past nXb2dr and nZb2dr.
						Xp[0]=Mesh[ii, jj, 0];t=ii;v=jj;
                        GL.glColor3f(Rp[t, v], Gp[t, v], Bp[t, v]);
						Xp[2]=Mesh[ii, jj, 1];
                        GL.glVertex3fv(Xp);
						t=(t+1);
                        GL.glColor3f(Rp[t, v], Gp[t, v], Bp[t, v]);
						Xp[0]=(Xp[0]+StepA);
                        GL.glVertex3fv(Xp);
						v=(v+1);
                        GL.glColor3f(Rp[t, v], Gp[t, v], Bp[t, v]);
						Xp[2]=(Xp[2]+StepA);
                        GL.glVertex3fv(Xp);
						t=ii;
                        GL.glColor3f(Rp[t, v], Gp[t, v], Bp[t, v]);
						Xp[0]=Mesh[ii, jj, 0];
                        GL.glVertex3fv(Xp);
                    }//for jj
                    GL.glEnd();
                }//for ii
			}
			else
			{
				// Doubling the cell bounds keeps the same area covered on a grid with twice as
				// many cells per side.
				int nxb1=nXb1dr*2;
				int nxb2=nXb2dr*2;
				int nzb1=nZb1dr*2;
				int nzb2=nZb2dr*2;
				
				float nStepa2=StepA/2;
				
				for (ii = nxb1; ii < nxb2; ii++)
				{
                    GL.glBegin(GL.GL_QUADS);
					for (jj = nzb1; jj < nzb2; jj++)
					{
						Xp[0]=Mesh2[ii, jj, 0];t=ii;v=jj;
                        GL.glColor3f(Rp2[t, v], Gp2[t, v], Bp2[t, v]);
						Xp[2]=Mesh2[ii, jj, 1];
                        GL.glVertex3fv(Xp);
						t=(t+1);
                        GL.glColor3f(Rp2[t, v], Gp2[t, v], Bp2[t, v]);
						Xp[0]=(Xp[0]+nStepa2);
                        GL.glVertex3fv(Xp);
						v=(v+1);
                        GL.glColor3f(Rp2[t, v], Gp2[t, v], Bp2[t, v]);
						Xp[2]=(Xp[2]+nStepa2);
                        GL.glVertex3fv(Xp);
						t=ii;
                        GL.glColor3f(Rp2[t, v], Gp2[t, v], Bp2[t, v]);
						Xp[0]=Mesh2[ii, jj, 0];
                        GL.glVertex3fv(Xp);
					}
                    GL.glEnd();
				}
			}
		}
		
		/// <summary>
		/// Paints the legend as one horizontal line per pixel row, running from Pmax at the top to
		/// Pmin at the bottom.
		/// </summary>
		private void panelLegend_Paint(object sender, PaintEventArgs e)
		{
			if(rbColMap.Checked==false) return;
			// A zero or empty range returns before the division below.
			if(Pmax==0 || Pmax==Pmin) return;
			int nrow=panelLegend.Height;
			int Wid=panelLegend.Width;
			// Example: Pmax 100, Pmin 40, height 60 gives Step 1, so row 0 is 100 and row 60 is
			// 40. The loop includes i == nrow, so the bottom row reaches Pmin.
			float Step=(Pmax-Pmin)/nrow;
			float Rng=Pmax;float Rmp=0;float Gmp=0;float Bmp=0;
			Graphics g=e.Graphics;
			
			using (Pen p = new Pen(System.Drawing.Color.Blue))
			{
				for (int i=0; i<=nrow; i++)
				{
					GetFillColor3(Rng, out Rmp, out Gmp, out Bmp);
					// Color.FromArgb throws when a component leaves 0-255, so GetFillColor3 must
					// return components within 0..1.
					int Rmp1=(int)(Rmp*255);
					int Gmp1=(int)(Gmp*255);
					int Bmp1=(int)(Bmp*255);
					p.Color=System.Drawing.Color.FromArgb(Rmp1, Gmp1, Bmp1);
					g.DrawLine(p, 0, i, Wid, i);
					Rng=Rng-Step;
				}
			}
		}
		
		private void chbRel_CheckedChanged(object sender, EventArgs e)
		{
	    	panelText.Refresh();	
		}
		
		/// <summary>
		/// Checking a frequency in ISO mode reuses cached coverage when slot 0 is valid (repaint
		/// only) and otherwise recalculates. SPL mode always recalculates. Unchecking only
		/// repaints.
		/// </summary>
		private void chbFreq1_CheckedChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			if (chbFreq1.Checked)
			{
				if (rbISO.Checked)
				{
					if (bIsoDataGood[0]==false)
					{
						CalcCover();
					}
					else
					{
						panelRoom.Refresh();
					}
				}
				else if (rbSPL1.Checked)
				{
					CalcSPL1();
				}
			}
			else
			{
				panelRoom.Refresh();
			}
			DataChanged();
		}
		
		/// <summary>
		/// Same logic as chbFreq1, for slot 1.
		/// </summary>
		private void chbFreq2_CheckedChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			if (chbFreq2.Checked)
			{
				if (rbISO.Checked)
				{
					if (bIsoDataGood[1]==false)
					{
						CalcCover();
					}
					else
					{
						panelRoom.Refresh();
					}
				}
				else if (rbSPL1.Checked)
				{
					CalcSPL1();
				}
			}
			else
			{
				panelRoom.Refresh();
			}
			DataChanged();
		}
		
		/// <summary>
		/// Same logic as chbFreq1, for slot 2.
		/// </summary>
		private void chbFreq3_CheckedChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			if (chbFreq3.Checked)
			{
				if (rbISO.Checked)
				{
					if (bIsoDataGood[2]==false)
					{
						CalcCover();
					}
					else
					{
						panelRoom.Refresh();
					}
				}
				else if (rbSPL1.Checked)
				{
					CalcSPL1();
				}
			}
			else
			{
				panelRoom.Refresh();
			}
			DataChanged();
		}

		/// <summary>
		/// Same logic as chbFreq1, for slot 3.
		/// </summary>
		private void chbFreq4_CheckedChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			if (chbFreq4.Checked)
			{
				if (rbISO.Checked)
				{
					if (bIsoDataGood[3]==false)
					{
						CalcCover();
					}
					else
					{
						panelRoom.Refresh();
					}
				}
				else if (rbSPL1.Checked)
				{
					CalcSPL1();
				}
			}
			else
			{
				panelRoom.Refresh();
			}
			DataChanged();
		}

		private void hsbZoom_Scroll(System.Object sender, ScrollEventArgs e)
    	{
			if (bRecalc == false) return;
			
			// The bar value maps to a tenth of a unit: 25 gives Zoom 2.5.
			Zoom=0.1f*e.NewValue;
		
			// The smoothing level is read from hsbSmooth so that the SPL curves smoothed below use
			// the current setting.
			nSm=hsbSmooth.Value;
			
			if(rbSPL1.Checked)
			{
				// Every SPL slot is resmoothed for each enabled plane, whether or not its data is
				// valid.
				for(int ic=0;ic<4;ic++)
				{
					for (int j=0;j<4;j++)
					{if(bDrawPL[j])
					{SmoothSPLGr(j, ic);}}
				}
				panelRoom.Refresh();
			}

            panelRoom.Refresh();

            DataChanged();
		}
		
		private void hsbSmooth_Scroll(System.Object sender, ScrollEventArgs e)
    	{
			if (bRecalc == false) return;
			int i;
			
			// Only slots whose data is valid are resmoothed. The level used is stored per mode
			// (nSmIso, nSmSPL, nSmMap).
			nSm=e.NewValue;

			if (rbISO.Checked)
			{
				for (i=0;i<4;i++)
				{
					if(bIsoDataGood[i])
					{
						SmoothISO(R1, R1sm, R1smMax, i);
					}
				}nSmIso=nSm;
				
				panelRoom.Refresh();
			}
			
			if (rbSPL1.Checked)
			{
				for(int ic=0;ic<4;ic++)
				{
					if(bSPLDataGood[ic])
					{
						for (int j=0;j<4;j++)
						{if(bDrawPL[j])
							{SmoothSPLGr(j, ic);}}
					}
				}nSmSPL=nSm;
                panelRoom.Refresh();
            }
			
			// The colour map has three slots and draws in GLwin, so GLwin is refreshed instead of
			// panelRoom.
			if (rbColMap.Checked)
			{
				for (i=0;i<3;i++)
				{
					if(bCalcIsoGL[i])
					{
						SmoothISO(R2, R2sm, R2smMax, i);
					}
				}nSmMap=nSm;
				
				GLwin.Refresh();
			}

            DataChanged();
		}
		
		/// <summary>
		/// Changing frequency 1 invalidates slot 0 and recalculates the active mode.
		/// </summary>
		private void cbFreq1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			bRedraw = false;

            bSPLDataGood[0] = false;
            bIsoDataGood[0] = false;		
			
			// In colour-map mode a new calculation starts only when this frequency is the selected
			// one and its index differs from iFr0. Both early returns skip DataChanged.
			if(rbColMap.Checked==true)
			{
				if(rbFreq1.Checked==false) return;
				
				if(iFr0==cbFreq1.SelectedIndex) return;
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				iFr0=cbFreq1.SelectedIndex;StartCalc(true);
			}
			else
			{
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				if(rbSPL1.Checked==true)
				{
					CalcSPL1();
				}
				else if (rbISO.Checked==true)
				{
					CalcCover();
				}
			}
			
			DataChanged();
		}
		
		/// <summary>
		/// Same as cbFreq1, for slot 1 and rbFreq2.
		/// </summary>
		private void cbFreq2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			bRedraw = false;

            bSPLDataGood[1] = false;
            bIsoDataGood[1] = false;

			if (rbColMap.Checked == true)
			{
				if(rbFreq2.Checked==false) return;
				if (iFr0 == cbFreq2.SelectedIndex) return;
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				iFr0 = cbFreq2.SelectedIndex;
				StartCalc(true);
			}
			else
			{
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				if (rbSPL1.Checked == true)
				{
					CalcSPL1();
				}
				else if (rbISO.Checked == true)
				{
					CalcCover();
				}
			}
			
			DataChanged();
		}
		
		/// <summary>
		/// Same as cbFreq1, for slot 2 and rbFreq3.
		/// </summary>
		private void cbFreq3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			bRedraw = false;
			bSPLDataGood[2] = false;
            bIsoDataGood[2] = false;
			
			if (rbColMap.Checked == true)
			{
				if(rbFreq3.Checked==false) return;
				
				if (iFr0 == cbFreq3.SelectedIndex) return;
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				iFr0 = cbFreq3.SelectedIndex;
				StartCalc(true);
			}
			else
			{
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				if (rbSPL1.Checked == true)
				{
					CalcSPL1();
				}
				else if (rbISO.Checked == true)
				{
					CalcCover();
				}
			}
			
			DataChanged();
		}
		
		/// <summary>
		/// Same as cbFreq1, for slot 3 and rbFreq4.
		/// </summary>
		private void cbFreq4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc == false) return;
			
			bRedraw = false;
			bSPLDataGood[3] = false;
            bIsoDataGood[3] = false;
			
			if (rbColMap.Checked == true)
			{
				if(rbFreq4.Checked==false) return;
				if (iFr0 == cbFreq4.SelectedIndex) return;
				
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				iFr0 = cbFreq4.SelectedIndex;

                StartCalc(true);
			}
			else
			{
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				if (rbSPL1.Checked == true)
				{
					CalcSPL1();
				}
				else if (rbISO.Checked == true)
				{
					CalcCover();
				}
			}			
			
			DataChanged();
		}
		
		private void panelRoom_MouseDown(object sender, MouseEventArgs e)
        {
			// Converts the click to room coordinates in mX0/mY0.
			XYCoords(e.X, e.Y, out mX0, out mY0);
			
			// If a plane is already in centre-drag mode, its endpoints are saved as the drag start
			// and nothing else runs. An active front or rear end drag also stops here.
			for (int i = 0; i < 4; i++)
			{
				if (bCntrPl[i] == true)
				{
					PlX1 = PlaneCoords[i, 0]; PlY1 = PlaneCoords[i, 2];
					PlX2 = PlaneCoords[i, 1]; PlY2 = PlaneCoords[i, 3];
					return;
				}
				
				if (bFrPl[i] == true || bRrPl[i] == true) return;
			}
			
			float xv,yv,dr;
            int j;
			
			// The hit tolerance is 1% of room width. Example: RW 20 gives 0.2, scaled by m2Ft in
			// feet mode.
			float Dax=RW/100;
			if(nUnits==2) Dax=Dax*m2Ft;
			
			nNmove=-1;
			
			// The number of enabled planes decides which context menu items are enabled.
			int nPl=0;
			for (int i = 0; i < 4; i++)
			{
				if (bDrawPL[i]==true) nPl++;
			}

			for (int i = 0; i < 4; i++)
			{
				if (bDrawPL[i] == true)
				{
					if(nUnits==1)
					{
						xv=mX0;
						yv=mY0;
					}
					else
					{
						xv=(float)(mX0*m2Ft);
						yv=(float)(mY0*m2Ft);
					}
					dr = PntToSegmentDistance(xv, yv, PlaneCoords[i,0], PlaneCoords[i,2], PlaneCoords[i,1], PlaneCoords[i,3]);
					
					// A click near a plane is snapped onto it. A plane with equal end X values is
					// vertical, so it keeps its X and the click's Y. Other planes get Y from
					// GetYcoord.
					if(dr<Dax)
					{
						mXw0=xv;
						if(PlaneCoords[i, 0]==PlaneCoords[i, 1])
						{
							mXw0=PlaneCoords[i,0];mYw0=yv;
						}
						else
						{mYw0=GetYcoord(i,xv);}
						
						if (e.Button==MouseButtons.Right)
						{
							bool bAd=false;
							nNrem=-1;
							// FR points are stored as offsets from the first endpoint of their
							// plane (nNumPlane[j]). The first one within Dax is chosen for
							// removal.
							for (j=0;j<6;j++)
							{	
								if (bFR[j])
								{
									float RDx=mXw[j]+PlaneCoords[nNumPlane[j],0]-mXw0;
									float RDy=mYw[j]+PlaneCoords[nNumPlane[j],2]-mYw0;
									
									dr=(float)Math.Sqrt(RDx*RDx + RDy*RDy);
									
									if(dr<Dax)
									{
										bAd=true;
										nNrem=j;
										break;
									}
								}
							}
							
							nSelPlane=i;
							int nkFP=0;
							for (j=0;j<6;j++)
							{	
								if(bFR[j]){nkFP++;}
							}
							// Item 0 is disabled when all six points exist, item 5 with a single
							// plane, item 4 with all four planes, and item 1 unless a point is
							// under the cursor.
							if(nkFP==6){contMenuFR1.Items[0].Enabled=false;}
							else{contMenuFR1.Items[0].Enabled=true;}
							
							if(nPl==1){contMenuFR1.Items[5].Enabled=false;}
							else {contMenuFR1.Items[5].Enabled=true;}
							
							if (nPl == 4) {contMenuFR1.Items[4].Enabled=false;}
							else {contMenuFR1.Items[4].Enabled=true;}
							
							contMenuFR1.Items[1].Enabled=bAd;
							
							contMenuFR1.Show(panelRoom, e.Location);
							
						}
						else if (e.Button==MouseButtons.Left)
						{
							// A left click starts moving the first point within Dax and selects
							// that point's plane.
							for (j=0;j<6;j++)
							{	
								if(bFR[j])
								{
									float RDx=mXw[j]+PlaneCoords[nNumPlane[j],0]-mXw0;
									float RDy=mYw[j]+PlaneCoords[nNumPlane[j],2]-mYw0;
									
									dr=(float)Math.Sqrt(RDx*RDx + RDy*RDy);
									
									if(dr<Dax)
									{
										nNmove=j;
										nSelPlane=nNumPlane[j];

										// PlaneAng is set perpendicular to the plane: π for a
										// vertical plane, otherwise atan(slope) + π/2. Example:
										// slope 1 gives π/4 + π/2 = 3π/4.
										if (PlaneCoords[nSelPlane, 1] == PlaneCoords[nSelPlane, 0])//Plane 0 and 2
										{
											PlaneAng = Math.PI;
										}
										else
										{
											PlaneAng = Math.Atan((PlaneCoords[nSelPlane, 3] - PlaneCoords[nSelPlane, 2]) / (PlaneCoords[nSelPlane, 1] - PlaneCoords[nSelPlane, 0]));
											PlaneAng = PlaneAng+Math.PI/2;
										}
										
										break;
									}
								}
							}
						}
						
						// Only the lowest-numbered plane within tolerance handles the click.
						return;
					}
				}
			}
			
			// A right click away from every plane opens the plane menu, with item 0 disabled when
			// all four planes exist.
			if (e.Button==MouseButtons.Right)
			{
				if (nPl == 4) {contMenuPlanes.Items[0].Enabled=false;}
				contMenuPlanes.Show(panelRoom, e.Location);
			}
		}
	
		/// <summary>
		/// Ends any drag, commits box positions, and when speaker or plane positions were accepted,
		/// invalidates all results and restarts the calculation.
		/// </summary>
		void panelRoom_MouseUp(object sender, MouseEventArgs e)
		{
			// The drag position mXb/mYb becomes the committed HorDist/VerDist, in feet when nUnits
			// is 2.
			if (bBoxes)
			{
				if (nUnits == 1)
				{
					HorDist = mXb;
					VerDist = mYb;
				}
				else
				{
					HorDist = mXb*m2Ft;
					VerDist = mYb*m2Ft;
				}
                bBoxes = false;
			}
			else if (bBoxesBot && ClusterType == 2)//Bottom
			{
				if (nUnits == 1)
				{
					HorDist = mXb;
					VerDist = mYb;
				}
				else
				{
					HorDist = mXb*m2Ft;
					VerDist = mYb*m2Ft;
				}
			}
			
			for (int i = 0; i < 4; i++)
			{
				bFrPl[i]=false;
				bRrPl[i]=false;
				bCntrPl[i] = false;
				// (a - b)/2 + b is the midpoint of each plane's endpoints, refreshed after any
				// move.
				CntrPlX[i]=(PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
				CntrPlY[i]=(PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2 + PlaneCoords[i, 3];
			}

			nNmove = -1;
			if (CheckSpCoords())
			{
				for (int i = 0; i < 4; i++)
				{
					bIsoDataGood[i] = false;
					bSPLDataGood[i] = false;
				}
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				
				// The room bounds are copied before CalcAutoSize so that panelText is repainted
				// only if they changed.
				float mRW=RW;
				float mRH=RH;
				float mXGrmin=XGrmin;
                float mYGrmin=YGrmin;
				
                CalcAutoSize();
				if (mRW != RW || mRH != RH || mXGrmin != XGrmin || mYGrmin != YGrmin)
				{
					panelText.Refresh();
				}
				
				if (rbISO.Checked)
				{
					restartWorkerIso=true;
				}
				else if (rbSPL1.Checked)
				{
					restartWorkerSPL=true;
				}
				AcousticRestart();
			}
			else if (CheckPlaneCoords())
			{
				for (int i = 0; i < 4; i++)
				{
					bIsoDataGood[i] = false;
					bSPLDataGood[i] = false;
				}
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				
				float mRW=RW;
				float mRH=RH;
				float mXGrmin=XGrmin;
                float mYGrmin=YGrmin;
				
				CalcAutoSize();
				if (mRW != RW || mRH != RH || mXGrmin != XGrmin || mYGrmin != YGrmin)
				{
					panelText.Refresh();
				}
				else
				{
					// nCalcNum is set to 2 only when a plane move leaves the room size unchanged.
					nCalcNum=2;
				}
				
				if (rbISO.Checked)
				{
					restartWorkerIso=true;
				}
				else if (rbSPL1.Checked)
				{
					restartWorkerSPL=true;
				}
				AcousticRestart();
			}
			else if (bBoxesBot)
			{
				if (rbISO.Checked)
				{
					restartWorkerIso=true;
				}
				else if (rbSPL1.Checked)
				{
					restartWorkerSPL=true;
				}
				// Bottom-box moves call DLLInit(true) before the cached results are invalidated
				// and the calculation restarts.
				DLLInit(true);
				for (int i = 0; i < 4; i++)
				{
					bIsoDataGood[i] = false;
					bSPLDataGood[i] = false;
				}
				for (int i = 0; i < 3; i++) bCalcIsoGL[i]=false;
				AcousticRestart();
			}
        }
		
		/// <summary>
		/// Leaving the panel cancels every plane drag and selection flag, and the repaint removes
		/// any highlight.
		/// </summary>
		private void panelRoom_MouseLeave(object sender, EventArgs e)
		{
			for (int i = 0; i < 4; i++) {
				bCntrPl[i] = false;
				bFrPl[i] = false;
				bRrPl[i] = false;
				bSel[i]=false;
			}

            panelRoom.Refresh();			
		}
		
		private void panelRoom_MouseMove(object sender, MouseEventArgs e)
		{
			WinMouseMove(e, 2);
			
		}
	}	
}
