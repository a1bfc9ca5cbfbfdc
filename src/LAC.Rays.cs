/*
 * Draws one direction ray per box onto the room panel, draws the panel's grid, computes sound
 * pressure level at points, and starts the background SPL calculation. DrawRays turns accumulated
 * box angles into a start point and a direction point, then clips the ray against enabled planes
 * or against the room outline. It maps world coordinates to panel pixels with XGrmin/YGrmin,
 * Xint/Yint and a flipped Y axis. GetSPL and GetSPL4 place one or four seats, set frequencies and
 * the DSP state, then read levels back through GetCompFR1 or GetCompFR4.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
		#region Передача прямых путей

		/// <summary>
		/// Loops over nBoxNum boxes and draws at most one dashed ray per box. When nUnits is not 1,
		/// geometry is scaled by m2Ft for the calculation and divided back by m2Ft before mapping
		/// to pixels.
		/// </summary>
		private void DrawRays(Graphics gr) {
			// nUnits = 1 - English (ft/lb), =2 - metric
			float Box_Xb1 = 0, Box_Yb1 = 0, Box_Xb2 = 0, Box_Yb2 = 0;
			float dxmin = 0;
			float stX = 0, stY = 0, Ang0 = 0, AngRad = 0;
			bool bDelay;
			int nBoxQty = nBoxNum, i, nl1, idxmin;
			PointF[] P_A = new PointF[4];
			PointF P_seat = default(PointF);
            PointF StPnt     = default(PointF);
            PointF PlStPnt   = default(PointF);
		    PointF PlFinPnt  = default(PointF);
			PointF PntInt = default(PointF);
			bool[] bIntPl = new bool[4];
			float[] dxPl = new float[4];
			double t;

			using (Pen mPen1 = new Pen(Color.Black)) {
				mPen1.Width = 0.7F;

				for (nl1 = 0; nl1 < nBoxQty; nl1++) {

					if (nUnits == 1) {
						Box_Xb1 = Xb1[nl1];
						Box_Yb1 = Yb1[nl1];
						Box_Xb2 = Xb2[nl1];
						Box_Yb2 = Yb2[nl1];
					} else {
						Box_Xb1 = Xb1[nl1] * m2Ft;
						Box_Yb1 = Yb1[nl1] * m2Ft;
						Box_Xb2 = Xb2[nl1] * m2Ft;
						Box_Yb2 = Yb2[nl1] * m2Ft;
					}

					// Angles are cumulative, not absolute. With SA1 = 10 and SA_Arr[1] = 5, box 0
					// aims at -10° and box 1 at -5°.
					if (nl1 == 0) {
						Ang0 += -SA1;
					} else {
						Ang0 += SA_Arr[nl1];
					}

					AngRad = Ang0 * DegRad;
					// The ray origin offset comes from mXb/mYb (scaled like the box coordinates)
					// when bBoxes is set. Otherwise HorDist/VerDist are used unscaled.
					if (bBoxes) {
						if (nUnits == 1) {
							stX = mXb;
							stY = mYb;
						} else {
							stX = mXb * m2Ft;
							stY = mYb * m2Ft;
						}
					} else {
						stX = HorDist;
						stY = VerDist;
					}

					// box coordinates in the center
					StPnt.X = stX + (Box_Xb1 + Box_Xb2) / 2f;
					StPnt.Y = stY + (Box_Yb1 + Box_Yb2) / 2f;

					// P_seat is only a second point 10 units along the aim that fixes the ray
					// direction for LineSLineS. Y is subtracted, so Ang0 = 90 gives P_seat = StPnt
					// + (0, -10), pointing toward lower Y.
					P_seat.X = StPnt.X + (float)(10 * System.Math.Cos(AngRad));
					P_seat.Y = StPnt.Y - (float)(10 * System.Math.Sin(AngRad));

					mPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

					// Models below 9 get a 5/3 dash and the rest a 10/6 dash, so the two groups
					// look different.
					if (Box_model[nl1] < 9) {
						mPen1.DashPattern = new float[2] { 5f, 3f };
					} else {
						mPen1.DashPattern = new float[2] { 10f, 6f };
					}

					bDelay = false;

					if (bRaysSh) {

						// Each enabled plane is a segment from (PlaneCoords[i,0],
						// PlaneCoords[i,2]) to (PlaneCoords[i,1], PlaneCoords[i,3]). The t from
						// LineSLineS is used as the parameter along that plane segment to place
						// the hit point P_A[i].
						for (i = 0; i < 4; i++) {
							if (bDrawPL[i]) {
								PlStPnt.X = PlaneCoords[i, 0];
								PlStPnt.Y = PlaneCoords[i, 2];

								PlFinPnt.X = PlaneCoords[i, 1];
								PlFinPnt.Y = PlaneCoords[i, 3];

								t = 0;
								if (LineSLineS(PlStPnt, PlFinPnt, StPnt, P_seat, out t)) {
									P_A[i].X = (float)(PlStPnt.X + t * (PlFinPnt.X - PlStPnt.X));
									P_A[i].Y = (float)(PlStPnt.Y + t * (PlFinPnt.Y - PlStPnt.Y));
									dxPl[i] = Distance(StPnt.X, StPnt.Y, P_A[i].X, P_A[i].Y);
									bIntPl[i] = true;
									bDelay = true;
								} else {
									bIntPl[i] = false;
								}
							}


						}

					} else {

						bDelay = false;
					}

					// Among planes that are both enabled and hit, the smallest distance from StPnt
					// wins, starting from a bound of 10000. If no distance beats that bound,
					// idxmin stays 0.
					idxmin = 0;
					dxmin = 10000f;

					if (bDelay) {

						for (i = 0; i < 4; i++) {
							if (bDrawPL[i] && bIntPl[i] && dxmin > dxPl[i]) {
								dxmin = dxPl[i];
								idxmin = i;
							}
						}

						// Pixel mapping is (X - XGrmin) * Xint across and panelRoom.Height - (Y -
						// YGrmin) * Yint down, so larger world Y is drawn higher on the panel.
						if (nUnits == 1) {
							gr.DrawLine(mPen1, (StPnt.X - XGrmin) * Xint, panelRoom.Height - (StPnt.Y - YGrmin) * Yint, (P_A[idxmin].X - XGrmin) * Xint, panelRoom.Height - (P_A[idxmin].Y - YGrmin) * Yint);
						} else {
							gr.DrawLine(mPen1, (StPnt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (StPnt.Y / m2Ft - YGrmin) * Yint, (P_A[idxmin].X / m2Ft - XGrmin) * Xint, panelRoom.Height - (P_A[idxmin].Y / m2Ft - YGrmin) * Yint);
						}

					} else {
						// box direction footprint
						if (Ang0 >= -90 && Ang0 <= 90) {
							// Дальняя стена 
							if (nUnits == 1) {
								// With no plane hit, a ray aimed between -90° and 90° is first
								// tested against the vertical wall at x = XGrmin + RW, spanning
								// YGrmin to YGrmin + RH.
								PlStPnt.X = (XGrmin + RW);
								PlStPnt.Y = YGrmin;

								PlFinPnt.Y = (YGrmin + RH);
							} else {
								PlStPnt.X = (XGrmin + RW) * m2Ft;
								PlStPnt.Y = YGrmin * m2Ft;
								PlFinPnt.Y = (YGrmin + RH) * m2Ft;
							}

							PlFinPnt.X = PlStPnt.X;
							if (LineSLineS(PlStPnt, PlFinPnt, StPnt, P_seat, out t)) {

								PntInt.X = (float)(PlStPnt.X + t * (PlFinPnt.X - PlStPnt.X));
								PntInt.Y = (float)(PlStPnt.Y + t * (PlFinPnt.Y - PlStPnt.Y));

								if (nUnits == 1) {
									gr.DrawLine(mPen1, (StPnt.X - XGrmin) * Xint, panelRoom.Height - (StPnt.Y - YGrmin) * Yint, (PntInt.X - XGrmin) * Xint, panelRoom.Height - (PntInt.Y - YGrmin) * Yint);
								} else {
									gr.DrawLine(mPen1, (StPnt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (StPnt.Y / m2Ft - YGrmin) * Yint, (PntInt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (PntInt.Y / m2Ft - YGrmin) * Yint);
								}

							} else {

								// Потолок или пол
								if (nUnits == 1) {
									// If that wall is missed, a horizontal line across the room
									// width is tried instead. It sits at YGrmin for angles from 0
									// to 90 and at YGrmin + RH for negative angles, matching the
									// direction set by P_seat.
									PlStPnt.X = XGrmin;
									PlFinPnt.X = (XGrmin + RW);
									if (Ang0 >= 0 && Ang0 <= 90) {
										PlStPnt.Y = YGrmin;
									} else {
										PlStPnt.Y = (YGrmin + RH);
									}
								} else {
									PlStPnt.X = XGrmin * m2Ft;
									PlFinPnt.X = (XGrmin + RW) * m2Ft;
									if (Ang0 >= 0 && Ang0 <= 90) {
										PlStPnt.Y = YGrmin * m2Ft;
									} else {
										PlStPnt.Y = (YGrmin + RH) * m2Ft;
									}
								}

								PlFinPnt.Y = PlStPnt.Y;
								if (LineSLineS(PlStPnt, PlFinPnt, StPnt, P_seat, out t)) {
									PntInt.X = (float)(PlStPnt.X + t * (PlFinPnt.X - PlStPnt.X));
									PntInt.Y = (float)(PlStPnt.Y + t * (PlFinPnt.Y - PlStPnt.Y));

									if (nUnits == 1) {
										gr.DrawLine(mPen1, (StPnt.X - XGrmin) * Xint, panelRoom.Height - (StPnt.Y - YGrmin) * Yint, (PntInt.X - XGrmin) * Xint, panelRoom.Height - (PntInt.Y - YGrmin) * Yint);
									} else {
										gr.DrawLine(mPen1, (StPnt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (StPnt.Y / m2Ft - YGrmin) * Yint, (PntInt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (PntInt.Y / m2Ft - YGrmin) * Yint);
									}
								}
							}

						} else if (Ang0 > 90) {
							// Angles above 90 test the horizontal line at YGrmin first and then
							// the vertical wall at XGrmin. Angles below -90 match neither branch,
							// so no ray is drawn for them.
							if (nUnits == 1) {
								PlStPnt.X = XGrmin;
								PlStPnt.Y = YGrmin;

								PlFinPnt.X = XGrmin + RW;
							} else {
								PlStPnt.X = XGrmin * m2Ft;
								PlStPnt.Y = YGrmin * m2Ft;
								PlFinPnt.X = (XGrmin + RW) * m2Ft;
							}

							PlFinPnt.Y = PlStPnt.Y;

							if (LineSLineS(PlStPnt, PlFinPnt, StPnt, P_seat, out t)) {

								PntInt.X = (float)(PlStPnt.X + t * (PlFinPnt.X - PlStPnt.X));
								PntInt.Y = (float)(PlStPnt.Y + t * (PlFinPnt.Y - PlStPnt.Y));

								if (nUnits == 1) {
									gr.DrawLine(mPen1, (StPnt.X - XGrmin) * Xint, panelRoom.Height - (StPnt.Y - YGrmin) * Yint, (PntInt.X - XGrmin) * Xint, panelRoom.Height - (PntInt.Y - YGrmin) * Yint);
								} else {
									gr.DrawLine(mPen1, (StPnt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (StPnt.Y / m2Ft - YGrmin) * Yint, (PntInt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (PntInt.Y / m2Ft - YGrmin) * Yint);
								}

							} else {
								if (nUnits == 1) {
									PlStPnt.X = XGrmin;
									PlStPnt.Y = YGrmin;
									PlFinPnt.Y = YGrmin + RH;
								} else {
									PlStPnt.X = XGrmin * m2Ft;
									PlStPnt.Y = YGrmin * m2Ft;
									PlFinPnt.Y = (YGrmin + RH) * m2Ft;
								}

								PlFinPnt.X = PlStPnt.X;
								if (LineSLineS(PlStPnt, PlFinPnt, StPnt, P_seat, out t)) {
									PntInt.X = (float)(PlStPnt.X + t * (PlFinPnt.X - PlStPnt.X));
									PntInt.Y = (float)(PlStPnt.Y + t * (PlFinPnt.Y - PlStPnt.Y));

									if (nUnits == 1) {
										gr.DrawLine(mPen1, (StPnt.X - XGrmin) * Xint, panelRoom.Height - (StPnt.Y - YGrmin) * Yint, (PntInt.X - XGrmin) * Xint, panelRoom.Height - (PntInt.Y - YGrmin) * Yint);
									} else {
										gr.DrawLine(mPen1, (StPnt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (StPnt.Y / m2Ft - YGrmin) * Yint, (PntInt.X / m2Ft - XGrmin) * Xint, panelRoom.Height - (PntInt.Y / m2Ft - YGrmin) * Yint);
									}
								}
							}
						}
					}
				}
			}
		}

		#region Рисование линий сетки

		/// <summary>
		/// Horizontal lines are spaced nYst * Yint pixels upward from the bottom edge until they
		/// pass the top. Vertical lines are spaced nXst * Xint from the left edge until they pass
		/// the width.
		/// </summary>
		private void DrawGrid(Graphics gr, float RW, float RH) {
			int i;
			float stX, stY;

			using (Pen mPen2 = new Pen(Color.FromArgb(panRoomGridR, panRoomGridG, panRoomGridB))) {

				stX = panelRoom.Width;
				for (i = 0; ; i++) {
					stY = panelRoom.Height - nYst * i * Yint;
					if (stY < 0) {
						break;
					}
					gr.DrawLine(mPen2, 0, stY, stX, stY);
				}

				stY = panelRoom.Height;
				for (i = 0; ; i++) {
					stX = nXst * i * Xint;
					if (stX > panelRoom.Width) {
						break;
					}
					gr.DrawLine(mPen2, stX, 0, stX, stY);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Computes the level and phase for frequency index iFr at one seat placed at distance R
		/// from pnt along (C1, C2). Results go into LevSPL[iFr] and Pha[iFr]; the arrival time
		/// returned by GetCompFR1 is discarded.
		/// </summary>
		private void GetSPL(float R, double C1, double C2, PointF pnt, float[] LevSPL, int iFr) {
			// GetSPL gets the SPL at a point and frequency

			fXs[0] = 0;
			// The seat's X component is negated, while Y is added as is. Component 0 is always 0.
			fXs[1] = -(pnt.X + (float)(R * C1));
			fXs[2] = (pnt.Y + (float)(R * C2));
			SetSeatPosition(fXs);
			LevSPL[iFr] = 0;
			Pha[iFr] = 0;
			float Lev = 0;
			float fPha = 0;
			float fArrTime = 0;

			SetFreqs(iFr, iFrSub, iFrTop);

			// With rbMaxSPL checked, SetDSP(0) is called instead of SetDSP(nDSP). The DSP state
			// must be set before GetCompFR1 reads it.
			if (rbMaxSPL.Checked)
                SetDSP(0);
            else
                SetDSP(nDSP);
			
			GetCompFR1(1, iFr, iFrSub, iFrTop, out Lev, out fPha, out fArrTime);
			LevSPL[iFr] = Lev;
			Pha[iFr] = fPha;

		}

		/// <summary>
		/// Places four seats along (C1, C2), the first at distance R from pnt and each later one Ri
		/// further on. All four are evaluated in one GetCompFR4 call that receives LevSPL, Pha and
		/// ArrTime.
		/// </summary>
		private void GetSPL4(float R, double C1, double C2, PointF pnt, float Ri, float[] LevSPL, int iFr) {

			// Each step shifts component 1 by -DX and component 2 by +DY. For example, pnt =
			// (0,0), R = 2, Ri = 1, C1 = 1, C2 = 0 gives component 1 values of -2, -3, -4 and -5.
			float DX = (float)(Ri * C1);
			float DY = (float)(Ri * C2);

			fXs1[0] = 0;
			fXs1[1] = -(pnt.X + (float)(R * C1));
			fXs1[2] = (pnt.Y + (float)(R * C2));

			fXs2[0] = 0;
			fXs2[1] = fXs1[1] - DX;
			fXs2[2] = fXs1[2] + DY;

			fXs3[0] = 0;
			fXs3[1] = fXs2[1] - DX;
			fXs3[2] = fXs2[2] + DY;

			fXs4[0] = 0;
			fXs4[1] = fXs3[1] - DX;
			fXs4[2] = fXs3[2] + DY;
			Set4SeatPosition(fXs1, fXs2, fXs3, fXs4);
			// Slots 0 to 3 of LevSPL and ArrTime are cleared, one per seat, whatever iFr is. Only
			// Pha[iFr] is cleared.
			LevSPL[0] = 0;
			LevSPL[1] = 0;
			LevSPL[2] = 0;
			LevSPL[3] = 0;
			Pha[iFr] = 0;

			ArrTime[0] = 0;
			ArrTime[1] = 0;
			ArrTime[2] = 0;
			ArrTime[3] = 0;
			SetFreqs(iFr, iFrSub, iFrTop);

			if (rbMaxSPL.Checked)
                SetDSP(0);
			else
	           SetDSP(nDSP);
			
			GetCompFR4(1, iFr, iFrSub, iFrTop, LevSPL, Pha, ArrTime, 1);

		}

        /// <summary>
        /// Marks SPL data as not ready and copies the four frequency checkboxes and combo
        /// selections into fields on the UI thread. It then starts bgWorkerSPL.
        /// </summary>
        private void CalcSPL1()
        {

            bDataSPL = false;
            bFreq1 = chbFreq1.Checked;
            bFreq2 = chbFreq2.Checked;
            bFreq3 = chbFreq3.Checked;
            bFreq4 = chbFreq4.Checked;
            nFreqInd1 = cbFreq1.SelectedIndex;
            nFreqInd2 = cbFreq2.SelectedIndex;
            nFreqInd3 = cbFreq3.SelectedIndex;
            nFreqInd4 = cbFreq4.SelectedIndex;
            // RunWorkerAsync throws while the worker is busy. So a running calculation is instead
            // asked to cancel, and restartWorkerSPL records that a new run was requested.
            if (bgWorkerSPL.IsBusy)
            {
                restartWorkerSPL = true;
                bgWorkerSPL.CancelAsync();
                return;
            }
            this.bgWorkerSPL.RunWorkerAsync();
        }
		#endregion
    }
}
