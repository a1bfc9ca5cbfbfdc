/*
 * Paints the GL view of the form as an orthographic top-down scene, then can also export it. The
 * scene holds a smooth-shaded plane, a frequency caption, marker circles, up to four plane lines,
 * up to six coloured items with a position readout, contour strips, a grid, optional rays and
 * boxes. Drawing is gated by form flags: bBusy allows one frame at a time, and bRedraw and the
 * background worker suppress repaints. X0 and Y0 are set near the end of each paint and position
 * the plane on the next one. When bClipboard is set, the frame plus axis labels and a colour
 * legend go to the clipboard as an enhanced metafile; error text is then shown over the view or
 * hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using ELRITRA.Properties;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		private void GLwin_Draw(object sender, PaintEventArgs e)
		{
			// Nothing is drawn until both nXb1 and nZb1 have been set away from -1.
			if(nXb1==-1 || nZb1==-1)return;

			GrStop = false;
			// The first paint after initialisation skips the worker and bRedraw checks.
			if(bGLinit){ 
				bGLinit = false; 
			} else {
				if(bgWorker.IsBusy && !bIsoDraw)return;
				if(!bRedraw)return;
			}
			bIsoDraw = false;

			// On first sizing GLwin takes the plane size, which is remembered in the zero-suffixed
			// fields; Aspect is width over height, e.g. 800 by 600 gives 1.333.
			if(bInitGL){
				GLwin.Height = nPlaneHeight;
				GLwin.Width = nPlaneWidth;
				nPlaneHeight0 = nPlaneHeight;
				nPlaneWidth0 = nPlaneWidth;
				Aspect = GLwin.Width/(float)GLwin.Height;
				bInitGL = false;
			}

			if(bBusy)return;
			bBusy = true;
			// With ScaleD above 2 and bRestart2 set, the frame is replaced by a level
			// recalculation; bBusy is cleared first so later paints are not blocked.
			if(ScaleD > 2.0f && bRestart2)
			{
				nCalcNum = 1;
				CalcLevelsDLL();
				bBusy = false;
				return;
			}
			Xcntr = Xsd + Xvis/2.0f; 
			Zcntr = Zsd + Zvis/2.0f; 

			GL.glViewport(0, 0, nPlaneWidth, nPlaneHeight);

			GL.glMatrixMode(GL.ProjectionMode.GL_PROJECTION);
			GL.glLoadIdentity();
			// The projection spans 0..RW by 0..RH; scene points lie in the x-z plane at y near 0
			// and are tilted into view by the AngleX rotation.
			GL.glOrtho(0f, RW, 0f, RH, NearPlane, FarPlane);

			GL.glMatrixMode (GL.ProjectionMode.GL_MODELVIEW);
			// This push is paired with the second pop after DrawDllBoxes, so any new early return
			// between them would leave the modelview stack unbalanced.
			GL.glPushMatrix();
			GL.glEnable(GL.Enable.GL_DEPTH_TEST);
			
			GL.glClearColor(1.0f, 1.0f, 1.0f, 1.0f); 
			GL.glClearAccum(1.0f, 1.0f, 1.0f, 1.0f); 
			GL.glClearDepth(1);
			
			GL.glClear(GL.AttribMask.GL_DEPTH_BUFFER_BIT | GL.AttribMask.GL_ACCUM_BUFFER_BIT | GL.AttribMask.GL_COLOR_BUFFER_BIT); 
			GL.glRotatef(GLwin.AngleX, 1.0f, 0f, 0f); 
			GL.glPolygonMode(GL.DrawBufferMode.GL_FRONT_AND_BACK, GL.PolygonMode.GL_FILL); 

			GL.glPushMatrix();
			// X0 and Y0 here still hold the values set near the end of the previous paint.
			GL.glTranslatef(X0-XGrmin, 0f, Y0-YGrmin); 
			GL.glShadeModel(GL.ShadingModel.GL_SMOOTH);
			DrawPlaneSmooth(); 
			GL.glPopMatrix();

			GL.glTranslatef(0f, -1f, 0f);
			// The plane colour at nXb2, nZb2, scaled to about 0..256, decides whether the
			// frequency caption is drawn black or white.
			float R = Rp[nXb2, nZb2]*256f;
			float B = Bp[nXb2, nZb2]*256f;
			float G = Gp[nXb2, nZb2]*256f;
						
			{
				int cmax = 240;
			    int colmax = 255;

				float max = Math.Max(Math.Max(R, G), B), min = Math.Min(Math.Min(R, G), B);
				// Lightness is on a 0..240 scale: R=200, G=100, B=50 gives (250*240+255)/510 =
				// 118.1, which is not above 120, and G is not above 160, so the caption is white.
				float Lightness  = ((max + min) * cmax + colmax) / (2 * colmax);
				if(Lightness  > 120f || G > 160f)
					GL.glColor3f(0f, 0f, 0f);	
				else GL.glColor3f(1f, 1f, 1f);	
				
			}
			DrawFreq(iFr0);

			GL.glLineWidth(2f);
			GL.glColor3f(0f, 0f, 0.5f);

			if(bBoxes)
			{
				GL.glColor3f(0f, 0f, 0f);	
				if(nUnits == 1)
					DrawCircle(mXb - XGrmin, mYb - YGrmin, 1);
				else DrawCircle((mXb - XGrmin)*m2Ft, (mYb - YGrmin)*m2Ft, 1);
			}
			if(bBoxesBot)
			{
				GL.glColor3f(0f, 0f, 0f);	
				// ClusterType 1 places the marker at the last box plus HorDist and VerDist; other
				// types offset the last box by mXb and mYb.
				if(ClusterType == 1)
				{
					float Xc, Yc;
					if(nUnits == 1)
					{
						Xc = Xb2[nBoxNum-1] + HorDist - XGrmin;
						Yc = Yb2[nBoxNum-1] + VerDist - YGrmin;
					}
					else 
					{
						Xc = (Xb2[nBoxNum-1] - XGrmin)*m2Ft + HorDist;
						Yc = (Yb2[nBoxNum-1] - YGrmin)*m2Ft + VerDist;
					}
					DrawCircle(Xc, Yc, 1);
				} 
				else if(nUnits == 1)
					DrawCircle(mXb + Xb2[nBoxNum-1] - XGrmin, mYb + Yb2[nBoxNum-1] - YGrmin, 1);
				else DrawCircle((mXb + Xb2[nBoxNum-1] - XGrmin)*m2Ft, (mYb + Yb2[nBoxNum-1] - YGrmin)*m2Ft, 1);
			}
			float R2;

			// In polar mode the reference point at SLockX, SLockY gets a circle and a cross, both
			// larger when bSLock is set.
			if(!rbCoords.Checked)
			{
				GL.glColor3f(1f, 1f, 0f);	
				if(bSLock)
				{
					if(nUnits == 1)
						DrawCircle(SLockX - XGrmin, SLockY - YGrmin, 2);
					else 
						DrawCircle(SLockX - XGrmin*m2Ft, SLockY - YGrmin*m2Ft, 2);
					
					// Cross half-length: RH/25 when locked, RH/30 otherwise.
					R2 = RH/25f;
				} else {
					if(nUnits == 1)
						DrawCircle(SLockX - XGrmin, SLockY - YGrmin, 1);
					else DrawCircle(SLockX - XGrmin*m2Ft, SLockY - YGrmin*m2Ft, 1);
					R2 = RH/30f;
				}

				// DrawCircle leaves the colour light grey, so the cross is drawn grey.
				GL.glLineWidth(1f);
				GL.glBegin(GL.BeginMode.GL_LINES);
					if(nUnits == 1)
					{
						GL.glVertex3f(SLockX - XGrmin, 0f, SLockY - YGrmin - R2);
						GL.glVertex3f(SLockX - XGrmin, 0f, SLockY - YGrmin + R2);
						GL.glVertex3f(SLockX - XGrmin - R2, 0f, SLockY - YGrmin);
						GL.glVertex3f(SLockX - XGrmin + R2, 0f, SLockY - YGrmin);
					} 
					else 
					{
						GL.glVertex3f(SLockX/m2Ft - XGrmin, 0f, SLockY/m2Ft - R2 - YGrmin);
						GL.glVertex3f(SLockX/m2Ft - XGrmin, 0f, SLockY/m2Ft + R2 - YGrmin);
						GL.glVertex3f(SLockX/m2Ft - XGrmin - R2, 0f, SLockY/m2Ft - YGrmin);
						GL.glVertex3f(SLockX/m2Ft - XGrmin + R2, 0f, SLockY/m2Ft - YGrmin);
					}
				GL.glEnd();
			}
			float X1, Y1, Y2, X2, X3, Y3;
			for(int i=0; i<4; i++)
			{
				// A PlaneCoords row of four zeros counts as no plane, and bDrawPL records which
				// rows were drawn.
				if((PlaneCoords[i, 0] != 0)  || (PlaneCoords[i, 1] != 0) 
					|| (PlaneCoords[i, 2] != 0) || (PlaneCoords[i, 3] != 0))
				{
					bDrawPL[i] = true;
					// Any of the centre, front, rear or selection flags turns the line red;
					// otherwise the list colour is used.
					if(bCntrPl[i] || bFrPl[i] || bRrPl[i] || bSel[i])
						GL.glColor3f(1f, 0f, 0f);	
					else GL.glColor3f(ListPlaneR/255f, ListPlaneG/255f, ListPlaneB/255f);

					GL.glLineWidth(2f);
					GL.glBegin(GL.BeginMode.GL_LINES);

				
					if(nUnits == 1)
					{
						X1 = PlaneCoords[i, 0] - XGrmin;
						X2 = PlaneCoords[i, 1] - XGrmin;
						Y1 = PlaneCoords[i, 2] - YGrmin;
						Y2 = PlaneCoords[i, 3] - YGrmin;
					} 
					else 
					{
						X1 = PlaneCoords[i, 0]/m2Ft - XGrmin;
						X2 = PlaneCoords[i, 1]/m2Ft - XGrmin;
						Y1 = PlaneCoords[i, 2]/m2Ft - YGrmin;
						Y2 = PlaneCoords[i, 3]/m2Ft - YGrmin;
					}
					GL.glVertex3f(X1, 0f, Y1);
					GL.glVertex3f(X2, 0f, Y2);
				
					GL.glEnd();

					// Columns 0 and 2 are the line's front end, columns 1 and 3 its rear end.
					if(bFrPl[i])
					{
						GL.glColor3f(0f, 0f, 0f);
						if(nUnits == 1)
							DrawCircle(PlaneCoords[i, 0] - XGrmin, PlaneCoords[i, 2] - YGrmin, 1);
						else
							DrawCircle(PlaneCoords[i, 0] - XGrmin*m2Ft, PlaneCoords[i, 2] - YGrmin*m2Ft, 1);
					}
					if(bRrPl[i])
					{
						GL.glColor3f(0f, 0f, 0f);
						if(nUnits == 1)
							DrawCircle(PlaneCoords[i, 1] - XGrmin, PlaneCoords[i, 3] - YGrmin, 1);
						else
							DrawCircle(PlaneCoords[i, 1] - XGrmin*m2Ft, PlaneCoords[i, 3] - YGrmin*m2Ft, 1);
					}
					if(bCntrPl[i])
					{
						// Midpoint of the line, e.g. X from 2 to 6 gives (6-2)/2+2 = 4.
						X3 = (PlaneCoords[i, 1] - PlaneCoords[i, 0])/2 + PlaneCoords[i, 0];
						Y3 = (PlaneCoords[i, 3] - PlaneCoords[i, 2])/2 + PlaneCoords[i, 2];
						GL.glColor3f(0f, 0f, 0f);
						if(nUnits == 1)
							DrawCircle(X3 - XGrmin, Y3 - YGrmin, 1);
						else
							DrawCircle(X3 - XGrmin*m2Ft, Y3 - YGrmin*m2Ft, 1);
					}
				} else bDrawPL[i] = false;
			}
			float X5, Y5;
			// Each of the six items is placed relative to the front end of the plane row
			// nNumPlane[i].
			for(int i=0; i<6; i++)
			{
				if(bFR[i])
				{
					
					if(nUnits == 1)
					{
						X5 = mXw[i] + PlaneCoords[nNumPlane[i], 0] - XGrmin;
						Y5 = mYw[i] + PlaneCoords[nNumPlane[i], 2] - YGrmin;
					} 
					else 
					{
						X5 = mXw[i] + PlaneCoords[nNumPlane[i], 0] - XGrmin*m2Ft ;
						Y5 = mYw[i] + PlaneCoords[nNumPlane[i], 2] - YGrmin*m2Ft;
					}

					GL.glColor3f(clrFR[i].R/256f, clrFR[i].G/256f, clrFR[i].B/256f);
					// The selected item gets a larger circle and its position written to lblPos.
					if(i == nSelFR)
					{
						DrawCircleFR(X5, Y5, 2);
						// The readout uses the unshifted coordinates, as the room view does.
						float fX = mXw[i] + PlaneCoords[nNumPlane[i], 0];
						float fY = mYw[i] + PlaneCoords[nNumPlane[i], 2];
						if(nUnits == 1)
						{
							if(rbCoords.Checked)
								lblPos.Text = "X: " + fX.ToString(Form01) + ", Y: " + fY.ToString(Form01);
							else
							{
								float Distance2 = Distance(SLockX, SLockY, fX, fY);
								// Atan2 gives the angle from the reference point in radians and
								// dividing by DegRad turns it to degrees, e.g. offset (1, 1) gives
								// 45.
								float Angle = (float)(Math.Atan2(fY - SLockY, fX - SLockX)/DegRad);
								lblPos.Text = "R: " + Distance2.ToString(Form01) + ", θ: " + Angle.ToString(Form01) + "°";
							}
						} 
						else if(rbCoords.Checked)
						{
							lblPos.Text = "X: " + (fX/m2Ft).ToString(Form01) + ", Y: " + (fY/m2Ft).ToString(Form01);
						}else {
							//!rbCoords.Checked
							float Distance2 = Distance(SLockX, SLockY, fX, fY)/m2Ft;
							float Angle = (float)(Math.Atan2(fY - SLockY, fX - SLockX)/DegRad);
							lblPos.Text = "R: " + Distance2.ToString(Form01) + ", θ: " + Angle.ToString(Form01) + "°";
						}	
					} 
					else DrawCircleFR(X5, Y5, 1);
						
				}
			}

			GL.glLineWidth(1f);
			DrawIsoGL();

			DrawGridGL(RW, RH); 
			
			if(cbRays.Checked)
				DrawRaysGL();
			GL.glLineWidth(1f);

			// Ddx and Ddy shift the boxes drawn below.
			float Ddx = 0, Ddy = 0;
			if(nUnits == 1)
			{
				Ddx = HorDist; 
				Ddy = VerDist; 
			} 
			else 
			{
				Ddx = HorDist/m2Ft; 
				Ddy = VerDist/m2Ft; 
			}

			// X0 and Y0 set here are read by the plane translation on the next paint.
			if(nUnits == 1)
			{
				X0 = HorDist; 
				Y0 = VerDist; 
			} 
			else 
			{
				X0 = HorDist/m2Ft; 
				Y0 = VerDist/m2Ft; 
			}

			if(bBoxes)
			{
				if(ClusterType == 1)
				{
					Ddx = mXb; 
					Ddy = mYb; 
				} 
				else if(nUnits == 1)
				{
					X0 = HorDist0;
					Y0 = VerDist0;
				} 
				else 
				{
					X0 = HorDist0/m2Ft;
					Y0 = VerDist0/m2Ft;
				}
			}
			if(bBoxesBot && ClusterType == 2)
			{
				Ddx = mXb; 
				Ddy = mYb; 
			}
	
			bool bDot = false;
			GL.glPushMatrix();
			GL.glTranslatef(Ddx-XGrmin, 0f, Ddy-YGrmin);
			DrawDllBoxes(SpData, bDot);
			GL.glPopMatrix();
			GL.glPopMatrix();

			panelLegend.Refresh();
			panelLegendText.Visible = true;
			panelLegendText.Refresh();

			// bBusy is cleared before export and error handling, so those steps do not block the
			// next frame.
			bBusy = false;

			// The colour buffer is read into a 24-bit bitmap.
			if(bClipboard)
			{
				Bitmap bm;
				int widthBM = GLwin.Width;
                widthBM = widthBM - this.Width % 4;
				int heightBM = GLwin.Height;

				bm = new Bitmap(widthBM, heightBM, PixelFormat.Format24bppRgb);

				BitmapData bmData = bm.LockBits(new Rectangle(0, 0, widthBM, heightBM),
					ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

				// GL_BGR_EXT matches the blue-green-red byte order of Format24bppRgb.
				GL.glReadPixels(0, 0, widthBM, heightBM, GL.PixelFormat.GL_BGR_EXT, GL.PixelType.GL_UNSIGNED_BYTE, bmData.Scan0);
				bm.UnlockBits(bmData);

				// glReadPixels returns rows bottom-up; rotating 180 and flipping X is a vertical
				// flip.
				bm.RotateFlip(RotateFlipType.Rotate180FlipX);

				IntPtr GraphHdc = e.Graphics.GetHdc();

				try
				{
					// The metafile uses the paint device context as reference; on failure the
					// message is shown and painting stops.
					mf = new Metafile(GraphHdc, EmfType.EmfPlusDual);
				} 
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}

				e.Graphics.ReleaseHdc(GraphHdc);

				Graphics gfxdraw = Graphics.FromImage(mf);
				gfxdraw.DrawImage(bm, new System.Drawing.Point(0,0));

				StringFormat drawFormat = new StringFormat();
				float X, Y;
				int i;

				Font drawFont = new Font("Arial", 8);
				try 
				{
				float Height = drawFont.GetHeight(gfxdraw);
				float fH = Height/2.0f + 2f; 
				//'Y Values
				drawFormat.Alignment = StringAlignment.Far;
				i = 0;
				// Y labels are values 0, nYst, 2*nYst… at nYst*Yint pixels apart from the bottom;
				// e.g. nYst 5, Yint 10 puts 0, 5, 10 at 0, 50, 100 pixels until past the panel
				// height.
				while(true)
				{
					Y = nYst * i * Yint;
					if(Y > panelRoom.Height)break;
					gfxdraw.DrawString((nYst*i).ToString(), drawFont, Brushes.Black, 0, panelRoom.Height-Y - fH, drawFormat);
					i += 1; 
				}
				Y = panelRoom.Height;
				//'X Values
				drawFormat.Alignment = StringAlignment.Center;
				i = 0;
				while(true)
				{
					X = nXst * i * Xint;
					if(X > panelRoom.Width)break;
					gfxdraw.DrawString((nXst*i).ToString(), drawFont, Brushes.Black, X, Y, drawFormat);
					i += 1;
				}
				
				} finally {
					if (drawFont != null)
						drawFont.Dispose();
				}

				// The legend bar is 20 pixels wide, placed 20 pixels right of panelRoom.
				int XL1 = panelRoom.Location.X + panelRoom.Width + 2*10;
				float XL2 = XL1 - 4;
				int H = panelRoom.Height;
				int W = 20; 
				// DY is the value step per pixel row, so row i shows Pmax - i*DY; e.g. Pmax 100,
				// Pmin 0, H 200 gives DY 0.5 and row 1 at 99.5.
				float DY = (Pmax - Pmin)/H;
				float YL1 = Pmax - DY;
 
				float r = 0, g = 0, b = 0;
				int XL3 = XL1 + W;
				Pen penb = new Pen(Color.Blue);
				try 
				{
					for(i = 1; i<H; i++)
					{
						penb.Width = 1.5f;
						GetFillColor3(YL1, out r, out g, out b);
						penb.Color = Color.FromArgb((int)(r*255), (int)(g*255), (int)(b*255));
						gfxdraw.DrawLine(penb, XL1, i, XL3, i);
						YL1 -= DY;
					}
				} finally {
					if (penb != null)
						penb.Dispose();
				}
				Pen penw = new Pen(Color.White);
				try 
				{
					gfxdraw.DrawRectangle(penw, XL1, -1, W, H+1);
				} finally {
					if (penw != null)
						penw.Dispose();
				}

				DrawLegendText(gfxdraw, XL1, 0, XL2, W, H);

				gfxdraw.Dispose();

				ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle, mf);
				// bClipboard is cleared so the export runs once per request.
				bClipboard = false;
				mf.Dispose();
			}
			if(bTourMgrError) 
				ErrMessage = strTourMgrError;

            // The error box sits over GLwin at its top-left, sized from the height of a sample
            // string; the return keeps it shown, and falling through hides it.
            if (bShowErr)
            {
                if (bBoxError || bErr86 || ErrMessage.Length > 0) 
                {
                Graphics g = this.tbMess.CreateGraphics();
                SizeF sz = g.MeasureString("Textp", this.tbError.Font);
                if(tbError.Visible == false)
                {
                    this.tbError.Parent = GLwin;
                    this.tbError.Location = new Point(0,0);
                    this.tbError.Visible = true;
                }
                
                // A message with an error flag gets three lines, a message alone one line holding
                // the message, and a flag alone two lines.
                if(ErrMessage.Length > 0)
                {
                    if(bBoxError || bErr86)
                        this.tbError.Size = new Size(this.panelRoom.Width, (int)(sz.Height*3) + 4);
                    else 
                    {
                        this.tbError.Size = new Size(this.panelRoom.Width, (int)sz.Height+4);
                        tbError.Text = ErrMessage;   
                    }
                } else this.tbError.Size = new Size(this.panelRoom.Width, (int)(sz.Height*2) + 4);

                // bErr86 takes precedence over bBoxError; for box errors the second resource line
                // depends on ClusterType.
                if(bErr86) 
                {
                    if(ErrMessage.Length > 0)
                        tbError.Lines = new String[] {ErrMessage, Resources.ErrorMessage1a, Resources.ErrorMessage1b};
                    else tbError.Lines = new String[] {Resources.ErrorMessage1a, Resources.ErrorMessage1b};
                }
                else if(bBoxError)
                {
                    if(ClusterType == 1)
                    {
                        if(ErrMessage.Length > 0)
                            tbError.Lines = new String[] {ErrMessage, Resources.ErrorMessage2a, Resources.ErrorMessage2b};
                        else tbError.Lines = new String[] {Resources.ErrorMessage2a, Resources.ErrorMessage2b};
                    }
                    else
                    {
                        if(ErrMessage.Length > 0)
                            tbError.Lines = new String[] {ErrMessage, Resources.ErrorMessage2a, Resources.ErrorMessage2c};
                        else tbError.Lines = new String[] {Resources.ErrorMessage2a, Resources.ErrorMessage2c};
                    }
                } 
                return;
                }
            }
            tbError.Visible = false;
		}

		/// <summary>
		/// Renders the text for Frequency[iFr0] into a copy of a bitmap resource, then emits each
		/// pure-black pixel of the text area as a GL point near the top-right of the view.
		/// </summary>
		private void DrawFreq(int nFr)
		{
			Bitmap bmp = new Bitmap(Resources.F10000Hz);
			int Wmax, Hmax;
			String strFr = Frequency[iFr0].ToString() + " Hz";
			
			Graphics gfx = Graphics.FromImage(bmp);
			gfx.SmoothingMode = SmoothingMode.None;
			// Single-bit text without anti-aliasing makes text pixels exactly black, which the
			// pixel test below relies on.
			gfx.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
			Font drawFont = new Font("Ariel", 10);
			try 
			{
			gfx.DrawString(strFr, drawFont, Brushes.Black, 0, 0);
			SizeF size = gfx.MeasureString(strFr, drawFont);
			Wmax = (int)size.Width + 1;
			Hmax = (int)size.Height + 1;
			// Clamping keeps GetPixel inside the bitmap.
			if(Wmax > bmp.Width) Wmax = bmp.Width;
			if(Hmax > bmp.Height) Hmax = bmp.Height;
			} finally {
				if (drawFont != null)
					drawFont.Dispose();
			}
			gfx.Dispose();

			Color pC;
			pC = new Color();
			int i;

			// dh is world units per window pixel, so each bitmap pixel lands one screen pixel
			// apart.
			float dh = RW/GLwin.Width;
			float hi, wi;
			// Start 5 pixels below the top and Wmax+10 pixels left of the right edge; each bitmap
			// row steps R2 down by dh.
			float R2 = RH - 5*dh;
			float w0 = RW - (Wmax+10)*dh;
		
			GL.glLineWidth(2f);
			GL.glBegin(GL.BeginMode.GL_POINTS);
				for(i=0; i<Hmax; i++)
				{
					wi = w0;
					for(int j=0; j<Wmax; j++)
					{
						pC = bmp.GetPixel(j, i);
						if(pC.R == 0 && pC.G == 0 && pC.B == 0) 
						{
							GL.glVertex3f(wi, -.1f, R2);
						}
						wi += dh;
					}
					R2 -= dh;
				}
			GL.glEnd();
		}

		/// <summary>
		/// Draws a 16-segment ring of radius RH/65 (1.25 times for nT 2), then an inner light-grey
		/// ring at 0.8 of that radius, and leaves the current colour light grey; when nUnits is not
		/// 1 the centre is divided by m2Ft.
		/// </summary>
		private void DrawCircle(float Xc, float Yc, int nT)
		{
			GL.glLineWidth(2f);

			// One segment is 22.5 degrees in radians.
			double adr = 360.0f/16.0f*(Math.PI/180.0f);
			double Ang;
			float X, Y;
			float Rx = RH/65f;
			
			if(nT == 2) Rx *= 1.25f;
			float Xcc, Ycc; 

			if(nUnits == 1)
			{
				Xcc = Xc; 
				Ycc = Yc;
			} 
			else 
			{
				Xcc = Xc/m2Ft; 
				Ycc = Yc/m2Ft;
			}

			GL.glBegin(GL.BeginMode.GL_LINE_LOOP);
			for(int i = 0; i<16; i++)
			{
				Ang = adr*i;
				X = (float)(Xcc + Rx*Math.Cos(Ang)); 
				Y = (float)(Ycc + Rx*Math.Sin(Ang));
				GL.glVertex3f(X, 0f, Y);
			}
			GL.glEnd();
			GL.glColor3f(.75f, .75f, .75f);
			Rx *= .8f;
			GL.glBegin(GL.BeginMode.GL_LINE_LOOP);
			for(int i = 0; i<16; i++)
			{
				Ang = adr*i;
				X = (float)(Xcc + Rx*Math.Cos(Ang)); 
				Y = (float)(Ycc + Rx*Math.Sin(Ang));
				GL.glVertex3f(X, 0f, Y);
			}
			GL.glEnd();
		}

		/// <summary>
		/// Draws a single 16-segment ring of radius RH/65 scaled to RH/75 (1.25 times for nT 2) at
		/// y -0.5 with width 3, keeping the caller's colour; the centre is divided by m2Ft when
		/// nUnits is not 1.
		/// </summary>
		private void DrawCircleFR(float Xc, float Yc, int nT)
		{
			GL.glLineWidth(3f);

			double adr = 360.0f/16.0f*(Math.PI/180.0f);
			double Ang;
			float X, Y;
			float Rx = RH/75f;
			
			if(nT == 2) Rx *= 1.25f;
			float Xcc, Ycc; 
			if(nUnits == 1)
			{
				Xcc = Xc; 
				Ycc = Yc;
			} else 
			{
				Xcc = Xc/m2Ft; 
				Ycc = Yc/m2Ft;
			}

			GL.glBegin(GL.BeginMode.GL_LINE_LOOP);
			for(int i = 0; i<16; i++)
			{
				Ang = adr*i;
				X = (float)(Xcc + Rx*Math.Cos(Ang)); 
				Y = (float)(Ycc + Rx*Math.Sin(Ang));
				GL.glVertex3f(X, -0.5f, Y);
			}
			GL.glEnd();
		}

		/// <summary>
		/// For each of up to three contours flagged in bCalcIsoGL, draws a strip over boxes nGrSt
		/// to nGrEnd-1, each point offset from BoxPoints[i] by R2sm[i, Cp] along -BoxAngles[i];
		/// e.g. R2 2 at 90 degrees gives an offset of (0, -2).
		/// </summary>
		private void DrawIsoGL()
		{
			StAng = 15f - SpData.IPValue[6]/10;
			for(int Cp=0; Cp<3; Cp++)
			{
				if(bCalcIsoGL[Cp])
				{

					int Frq = cbFreq1.SelectedIndex;
					GL.glColor3f(nIsoR[Cp]/255f, nIsoG[Cp]/255f, nIsoB[Cp]/255f);	

					// Strips are drawn only when nAng is positive.
					if(nAng>0)
					{
						GL.glBegin(GL.BeginMode.GL_LINE_STRIP);
						float Ang0;
						float X1, Y1;
						float R2;
                    
						for(int i=nGrSt; i<nGrEnd; i++)
						{
							Ang0 = -BoxAngles[i]*DegRad;
							R2 = R2sm[i, Cp];
						
							if(nUnits == 1)
							{
								X1 = HorDist + BoxPoints[i].X + (float)((R2*Math.Cos(Ang0)));
								Y1 = VerDist + BoxPoints[i].Y + (float)(R2*Math.Sin(Ang0));
							} else 
							{
								// In the other unit mode only the HorDist, VerDist and radius
								// terms are divided by m2Ft, not BoxPoints.
								X1 = BoxPoints[i].X + (HorDist + (float)(R2*Math.Cos(Ang0)))/m2Ft;
								Y1 = BoxPoints[i].Y + (VerDist + (float)(R2*Math.Sin(Ang0)))/m2Ft;
							}
							GL.glVertex3f(X1 - XGrmin, 0, Y1 - YGrmin);
						}
						GL.glEnd();
					}
				}
			}
		}

		/// <summary>
		/// Draws grey lines every nYst units across RW and every nXst units up RH, stopping once
		/// the step passes the panelRoom pixel height or width; the parameters hide the same-named
		/// fields.
		/// </summary>
		private void DrawGridGL(float RW, float RH)
		{
			float X, Y;

			GL.glLineWidth(1f);
			GL.glColor3f(.5f, .5f, .5f);
			
			GL.glBegin(GL.BeginMode.GL_LINES);

			int i = 0;
			X = RW;
			while(true)
			{
				Y = nYst*i;
				if(Y > panelRoom.Height)break;
				GL.glVertex3f(0, 0, Y);
				GL.glVertex3f(X, 0, Y);
				i += 1; 
			}

			Y = RH;
			i = 0;
			while(true)
			{
				X = nXst*i;
				if(X > panelRoom.Width)break;
				GL.glVertex3f(X, 0, 0);
				GL.glVertex3f(X, 0, Y);
				i += 1;
			}

			GL.glEnd();
		}
		
	}//LAC

}//namespace ELRITRA
