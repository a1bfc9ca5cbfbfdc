/*
 * Tracks the mouse over a plan view and either drags the active handle (left button held) or
 * hit-tests the cursor to decide which handle becomes active. The handles are the start point of a
 * chain (HorDist, VerDist), its end point (start plus the last Xb2/Yb2 offset), a lock point, each
 * plane's two ends and centre, and entries placed along planes. Flags set on hover (bBoxes,
 * bBoxesBot, bSLock, bFrPl, bRrPl, bCntrPl, nSelFR) pick the drag branch on later moves, and hover
 * also records the SAt and LAang baselines that the rotating drags measure against. When nUnits is
 * not 1, stored positions are m2Ft times the displayed values, so cursor values are scaled up
 * before comparison and stored values are divided down for the text boxes. The helpers convert
 * pixels to plan coordinates, measure point-to-segment distance, evaluate a plane's line, and
 * paint axis labels around panFR.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// nType selects what to repaint after a change: 1 refreshes GLwin and any other value
		/// refreshes panelText. Every branch repaints only after its fields and text boxes are
		/// updated.
		/// </summary>
		void WinMouseMove(MouseEventArgs e, int nType)
		{
			Single X, Y, Xs, Ys;
			// X and Y keep the unsnapped position, which the plane-centre drag and the entry slide
			// use, while Xs and Ys feed the other drags.
			XYCoords(e.X, e.Y, out X, out Y);
			if (bSnapGrid) {
				// Rounds to the nearest grid multiple. For example, SnapSize 0.5 and X 1.3 give
				// Math.Floor(2.6 + 0.5) = 3, so Xs = 1.5.
				Xs = ((float)Math.Floor(X / SnapSize + 0.5)) * SnapSize;
				Ys = ((float)Math.Floor(Y / SnapSize + 0.5)) * SnapSize;
			} else {
				Xs = X;
				Ys = Y;
			}
			// mXb and mYb hold the start point in displayed units; several drag branches overwrite
			// them below.
			if (nUnits == 1) {
				mXb = HorDist;
				mYb = VerDist;
			} else {
				mXb = HorDist / m2Ft;
				mYb = VerDist / m2Ft;
			}
			if (e.Button == System.Windows.Forms.MouseButtons.Left) {
				Single Xp, Yp;
				// Xp and Yp are the end point in stored units: the last entry's offset (scaled by
				// m2Ft when nUnits is not 1) added to the start point.
				if (nUnits == 1) {
					Xp = Xb2[nBoxNum - 1] + HorDist;
					Yp = Yb2[nBoxNum - 1] + VerDist;
				} else {
					Xp = Xb2[nBoxNum - 1] * m2Ft + HorDist;
					Yp = Yb2[nBoxNum - 1] * m2Ft + VerDist;
				}
				if (bBoxes) {
					// With ClusterType 1 the start point follows the snapped cursor directly, and
					// the bottom boxes show start plus the last offset.
					if (ClusterType == 1) {
						mXb = Xs;
						mYb = Ys;
						tbHorDist.Text = mXb.ToString(Form01);
						tbVerDist.Text = mYb.ToString(Form01);
						tbHorDistBot.Text = (mXb + Xb2[nBoxNum - 1]).ToString(Form01);
						tbVerDistBot.Text = (mYb + Yb2[nBoxNum - 1]).ToString(Form01);
						StartFRcalc();
						if (nType == 1)
							GLwin.Refresh();
						else
							panelText.Refresh();
					} else {
						// Otherwise dragging the start point swings the chain around the fixed end
						// point. LDang_r is the angle of the vector from cursor to end point,
						// taken as Atan2(dx, dy), so it is measured from the Y axis. A zero
						// vertical difference is mapped to π/2 whatever the sign of dx.
						Single LDang_r, LDelAng;
						if (nUnits == 1) {
							if (Yp == Ys) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(Xp - Xs, Yp - Ys);
							}
						} else {
							if (Yp == Ys * m2Ft) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(Xp - Xs * m2Ft, Yp - Ys * m2Ft);
							}
						}
						// LDelAng is how far the drag has turned since hover captured LAang,
						// converted from radians by dividing by DegRad.
						LDelAng = (LAang - LDang_r) / DegRad;
						int i, iArg;
						// Sums the angle contributed by entries 1 to nBoxNum-1; entry 0 is not
						// counted. Where nAdapter is 2 the contribution is fixed: 5 if the
						// preceding Box_model is 14 to 16, otherwise 10. For example, an adapter
						// after model 15 plus an entry with SA 20 gives 25.
						CummBoxAng = 0f;
						for (i = 1; i < nBoxNum; i++) {
							if (nAdapter[i] == 2) {
								//adapter
								if (Box_model[i - 1] >= 14 && Box_model[i - 1] < 17) {
									CummBoxAng += 5;
								} else {
									CummBoxAng += 10;
								}
							} else {
								CummBoxAng += Boxes[i].SA;
							}
						}
						SA1 = 0 + CummBoxAng;
						iArg = Box_model[nBoxNum - 1];
						Single SAtcur;
						// SAtcur is the angle the last entry needs: the total captured at hover,
						// minus the other entries' share, plus the drag turn.
						SAtcur = SAt - CummBoxAng + LDelAng;
						// Snaps SAtcur to one of eight positions for model iArg, treating
						// GSPosition1A to 8A as decreasing. Values above the first give index 0
						// and values below the eighth give 7. Between two neighbours the nearer
						// one wins, and a tie goes to the higher index. For example, with
						// neighbours 30 and 20 and SAtcur 24, 6 is not less than 4, so the
						// position with value 20 is chosen.
						if (SAtcur > data.GSPosition1A[iArg]) {
							sbSA1.Value = 0; 
						} else if (SAtcur < data.GSPosition8A[iArg]) {
							sbSA1.Value = 7; 
						} else if (SAtcur > data.GSPosition2A[iArg]) {
							if ((data.GSPosition1A[iArg] - SAtcur) < (SAtcur - data.GSPosition2A[iArg])) {
								sbSA1.Value = 0; 
							} else {
								sbSA1.Value = 1; 
							}
						} else if (SAtcur > data.GSPosition3A[iArg]) {
							if ((data.GSPosition2A[iArg] - SAtcur) < (SAtcur - data.GSPosition3A[iArg])) {
								sbSA1.Value = 1; 
							} else {
								sbSA1.Value = 2; 
							}
						} else if (SAtcur > data.GSPosition4A[iArg]) {
							if ((data.GSPosition3A[iArg] - SAtcur) < (SAtcur - data.GSPosition4A[iArg])) {
								sbSA1.Value = 2; 
							} else {
								sbSA1.Value = 3; 
							}
						} else if (SAtcur > data.GSPosition5A[iArg]) {
							if ((data.GSPosition4A[iArg] - SAtcur) < (SAtcur - data.GSPosition5A[iArg])) {
								sbSA1.Value = 3; 
							} else {
								sbSA1.Value = 4; 
							}
						} else if (SAtcur > data.GSPosition6A[iArg]) {
							if ((data.GSPosition5A[iArg] - SAtcur) < (SAtcur - data.GSPosition6A[iArg])) {
								sbSA1.Value = 4; 
							} else {
								sbSA1.Value = 5; 
							}
						} else if (SAtcur > data.GSPosition7A[iArg]) {
							if ((data.GSPosition6A[iArg] - SAtcur) < (SAtcur - data.GSPosition7A[iArg])) {
								sbSA1.Value = 5; 
							} else {
								sbSA1.Value = 6; 
							}
						} else if (SAtcur > data.GSPosition8A[iArg]) {
							if ((data.GSPosition7A[iArg] - SAtcur) < (SAtcur - data.GSPosition8A[iArg])) {
								sbSA1.Value = 6; 
							} else {
								sbSA1.Value = 7; 
							}
						}
						// The new total angle is the other entries' share plus the chosen position
						// value.
						switch (sbSA1.Value) {
							case 0:
								SA1 += data.GSPosition1A[iArg];
								break;
							case 1:
								SA1 += data.GSPosition2A[iArg];
								break;
							case 2:
								SA1 += data.GSPosition3A[iArg];
								break;
							case 3:
								SA1 += data.GSPosition4A[iArg];
								break;
							case 4:
								SA1 += data.GSPosition5A[iArg];
								break;
							case 5:
								SA1 += data.GSPosition6A[iArg];
								break;
							case 6:
								SA1 += data.GSPosition7A[iArg];
								break;
							case 7:
								SA1 += data.GSPosition8A[iArg];
								break;
						}
						tbSA1.Text = SA1.ToString(Form01);
						tbSA1A.Text = tbSA1.Text;

						// Making SA1 the new baseline means the next move measures from the
						// snapped result. Xb2 and Yb2 are read only after BoxesInit and CalcBoxes
						// run.
						SAt = SA1;
						BoxesInit();
						CalcBoxes();
						// The end point (Xp, Yp) stays where it was, and the start point is moved
						// back by the new last offset so the chain pivots about the end.
						if (nUnits == 1) {
							HorDist = Xp - Xb2[nBoxNum - 1];
							VerDist = Yp - Yb2[nBoxNum - 1];
							HorDistBot = Xp;
							VerDistBot = Yp;
							// Whole values are printed without Form01: 3.0 shows as "3", while
							// 3.25 uses Form01.
							if ((int)HorDist == HorDist) {
								tbHorDist.Text = HorDist.ToString();
							} else {
								tbHorDist.Text = HorDist.ToString(Form01);
							}
							if ((int)VerDist == VerDist) {
								tbVerDist.Text = VerDist.ToString();
							} else {
								tbVerDist.Text = VerDist.ToString(Form01);
							}
							if ((int)HorDistBot == HorDistBot) {
								tbHorDistBot.Text = HorDistBot.ToString();
							} else {
								tbHorDistBot.Text = HorDistBot.ToString(Form01);
							}
							if ((int)VerDistBot == VerDistBot) {
								tbVerDistBot.Text = VerDistBot.ToString();
							} else {
								tbVerDistBot.Text = VerDistBot.ToString(Form01);
							}
						} else {
							HorDist = Xp - Xb2[nBoxNum - 1] * m2Ft;
							VerDist = Yp - Yb2[nBoxNum - 1] * m2Ft;
							HorDistBot = Xp;
							VerDistBot = Yp;
							Single vv;
							vv = HorDist / m2Ft;
							if ((int)vv == vv) {
								tbHorDist.Text = vv.ToString();
							} else {
								tbHorDist.Text = vv.ToString(Form01);
							}
							vv = VerDist / m2Ft;
							if ((int)vv == vv) {
								tbVerDist.Text = vv.ToString();
							} else {
								tbVerDist.Text = vv.ToString(Form01);
							}
							vv = HorDistBot / m2Ft;
							if ((int)vv == vv) {
								tbHorDistBot.Text = vv.ToString();
							} else {
								tbHorDistBot.Text = vv.ToString(Form01);
							}
							vv = VerDistBot / m2Ft;
							if ((int)vv == vv) {
								tbVerDistBot.Text = vv.ToString();
							} else {
								tbVerDistBot.Text = vv.ToString(Form01);
							}
						}
						if (nUnits == 1) {
							mXb = HorDist;
							mYb = VerDist;
						} else {
							mXb = HorDist / m2Ft;
							mYb = VerDist / m2Ft;
						}
						// Recomputes LAang from the new start and end points so the following
						// move's turn is relative to this state.
						if (VerDist == Yp) {
							LAang = (float)Math.PI / 2;
						} else {
							LAang = (float)Math.Atan2(HorDist - Xp, VerDist - Yp);
						}
						StartFRcalc();
						if (nType == 1)
							GLwin.Refresh();
						else
							panelText.Refresh();
					}
				} else if (bBoxesBot) {
					// Dragging the end point with ClusterType 1 turns the chain around the start
					// point by a continuous angle rather than snapping it.
					if (ClusterType == 1) {
						Single LDang_r;
						if (nUnits == 1) {
							if (VerDist == Ys) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(HorDist - Xs, VerDist - Ys);
							}
						} else {
							if (VerDist == Ys * m2Ft) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(HorDist - Xs * m2Ft, VerDist - Ys * m2Ft);
							}
						}
						// The angle is clamped to ±90. The scroll bar stores half degrees offset
						// by 180, with the int cast truncating: SA1 12.7 gives 25.4, then 25 + 180
						// = 205, and -90 gives 0.
						SA1 = SAt + (LAang - LDang_r) / DegRad;
						if (SA1 > 90f) {
							SA1 = 90f;
						} else if (SA1 < -90f) {
							SA1 = -90f;
						}
						sbSA1.Value = (int)(SA1 * 2) + 180;
						tbSA1A.Text = SA1.ToString(Form01);
						BoxesInit();
						// After BoxesInit the end point is rebuilt as the start point plus the
						// last offset.
						if (nUnits == 1) {
							HorDistBot = HorDist + Xb2[nBoxNum - 1];
							VerDistBot = VerDist + Yb2[nBoxNum - 1];
							if ((int)HorDistBot == HorDistBot)
								tbHorDistBot.Text = HorDistBot.ToString();
							else
								tbHorDistBot.Text = HorDistBot.ToString(Form01);

							if ((int)VerDistBot == VerDistBot)
								tbVerDistBot.Text = VerDistBot.ToString();
							else
								tbVerDistBot.Text = VerDistBot.ToString(Form01);
						} else {
							HorDistBot = HorDist + Xb2[nBoxNum - 1] * m2Ft;
							VerDistBot = VerDist + Yb2[nBoxNum - 1] * m2Ft;
							Single vv;
							vv = HorDistBot / m2Ft;
							if ((int)vv == vv)
								tbHorDistBot.Text = vv.ToString();
							else
								tbHorDistBot.Text = vv.ToString(Form01);
							vv = VerDistBot / m2Ft;
							if ((int)vv == vv)
								tbVerDistBot.Text = vv.ToString();
							else
								tbVerDistBot.Text = vv.ToString(Form01);
						}
					} else if (ClusterType == 2) {	//by direct coordinates
						// With ClusterType 2 the end point sits at the snapped cursor, and the
						// start shown is that point minus the last offset.
						mXb = Xs - Xb2[nBoxNum - 1];
						mYb = Ys - Yb2[nBoxNum - 1];
						tbHorDist.Text = mXb.ToString(Form01);
						tbVerDist.Text = mYb.ToString(Form01);
						tbHorDistBot.Text = Xs.ToString(Form01);
						tbVerDistBot.Text = Ys.ToString(Form01);
						StartFRcalc();
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					} else {
						// Other cluster types use the same discrete snapping as the start-point
						// drag. Here the pivot is the start point, so the angle is taken from the
						// cursor to (HorDist, VerDist).
						if (nUnits == 1) {
							Xp = Xb2[nBoxNum - 1] + HorDist;
							Yp = Yb2[nBoxNum - 1] + VerDist;
						} else {
							Xp = Xb2[nBoxNum - 1] * m2Ft + HorDist;
							Yp = Yb2[nBoxNum - 1] * m2Ft + VerDist;
						}
						
						Single LDang_r, LDelAng;
						if (nUnits == 1) {
							if (VerDist == Ys) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(HorDist - Xs, VerDist - Ys);
							}
						} else {
							if (VerDist == Ys * m2Ft) {
								LDang_r = (float)Math.PI / 2;
							} else {
								LDang_r = (float)Math.Atan2(HorDist - Xs * m2Ft, VerDist - Ys * m2Ft);
							}
						}
						LDelAng = (LAang - LDang_r) / DegRad;
						int i, iArg;
						CummBoxAng = 0f;
						for (i = 1; i < nBoxNum; i++) {
							if (nAdapter[i] == 2) {
								//adapter
								if (Box_model[i - 1] >= 14 && Box_model[i - 1] < 17) {
									CummBoxAng += 5;
								} else {
									CummBoxAng += 10;
								}
							} else {
								CummBoxAng += Boxes[i].SA;
							}
						}
						SA1 = 0 + CummBoxAng;
						iArg = Box_model[nBoxNum - 1];
						Single SAtcur;
						SAtcur = SAt - CummBoxAng + LDelAng;
						if (SAtcur > data.GSPosition1A[iArg]) {
							sbSA1.Value = 0; 
						} else if (SAtcur < data.GSPosition8A[iArg]) {
							sbSA1.Value = 7; 
						} else if (SAtcur > data.GSPosition2A[iArg]) {
							if ((data.GSPosition1A[iArg] - SAtcur) < (SAtcur - data.GSPosition2A[iArg])) {
								sbSA1.Value = 0; 
							} else {
								sbSA1.Value = 1; 
							}
						} else if (SAtcur > data.GSPosition3A[iArg]) {
							if ((data.GSPosition2A[iArg] - SAtcur) < (SAtcur - data.GSPosition3A[iArg])) {
								sbSA1.Value = 1; 
							} else {
								sbSA1.Value = 2; 
							}
						} else if (SAtcur > data.GSPosition4A[iArg]) {
							if ((data.GSPosition3A[iArg] - SAtcur) < (SAtcur - data.GSPosition4A[iArg])) {
								sbSA1.Value = 2; 
							} else {
								sbSA1.Value = 3; 
							}
						} else if (SAtcur > data.GSPosition5A[iArg]) {
							if ((data.GSPosition4A[iArg] - SAtcur) < (SAtcur - data.GSPosition5A[iArg])) {
								sbSA1.Value = 3; 
							} else {
								sbSA1.Value = 4; 
							}
						} else if (SAtcur > data.GSPosition6A[iArg]) {
							if ((data.GSPosition5A[iArg] - SAtcur) < (SAtcur - data.GSPosition6A[iArg])) {
								sbSA1.Value = 4; 
							} else {
								sbSA1.Value = 5; 
							}
						} else if (SAtcur > data.GSPosition7A[iArg]) {
							if ((data.GSPosition6A[iArg] - SAtcur) < (SAtcur - data.GSPosition7A[iArg])) {
								sbSA1.Value = 5; 
							} else {
								sbSA1.Value = 6; 
							}
						} else if (SAtcur > data.GSPosition8A[iArg]) {
							if ((data.GSPosition7A[iArg] - SAtcur) < (SAtcur - data.GSPosition8A[iArg])) {
								sbSA1.Value = 6; 
							} else {
								sbSA1.Value = 7; 
							}
						}
						switch (sbSA1.Value) {
							case 0:
								SA1 += data.GSPosition1A[iArg];
								break;
							case 1:
								SA1 += data.GSPosition2A[iArg];
								break;
							case 2:
								SA1 += data.GSPosition3A[iArg];
								break;
							case 3:
								SA1 += data.GSPosition4A[iArg];
								break;
							case 4:
								SA1 += data.GSPosition5A[iArg];
								break;
							case 5:
								SA1 += data.GSPosition6A[iArg];
								break;
							case 6:
								SA1 += data.GSPosition7A[iArg];
								break;
							case 7:
								SA1 += data.GSPosition8A[iArg];
								break;
						}
						tbSA1.Text = SA1.ToString(Form01);
						tbSA1A.Text = tbSA1.Text;
						BoxesInit();
						// The end point is recomputed from the offsets left by BoxesInit, so LAang
						// becomes the new baseline for the next move.
						if (nUnits == 1) {
							Xp = Xb2[nBoxNum - 1] + HorDist;
							Yp = Yb2[nBoxNum - 1] + VerDist;
						} else {
							Xp = Xb2[nBoxNum - 1] * m2Ft + HorDist;
							Yp = Yb2[nBoxNum - 1] * m2Ft + VerDist;
						}
						if (VerDist == Yp) {
							LAang = (float)Math.PI / 2;
						} else {
							LAang = (float)Math.Atan2(HorDist - Xp, VerDist - Yp);
						}
					}
					// All bBoxesBot branches end here. The ClusterType 2 branch has already
					// refreshed, so it repaints twice.
					CalcBoxes();					
					StartFRcalc();
					if (nType == 1) {
						GLwin.Refresh();
					} else {
						panelText.Refresh();
					}
				} else if (bSLock) {
					// The lock point is stored in internal units, and its text boxes show the
					// snapped cursor in displayed units.
					if (nUnits == 1) {
						SLockX = Xs;
						SLockY = Ys;
					} else {
						SLockX = Xs * m2Ft;
						SLockY = Ys * m2Ft;
					}
					SLockRecalc();
					tbSLockX.Text = Xs.ToString(Form01);
					tbSLockY.Text = Ys.ToString(Form01);
					if (nType == 1) {
						GLwin.Refresh();
					} else {
						panelText.Refresh();
					}
				} else {
					Single r, anl;
					int i;
					// Checks the four planes. PlaneCoords columns 0 and 2 are the bFrPl end (X,
					// Y), and columns 1 and 3 are the bRrPl end.
					for (i = 0; i < 4; i++) {
						if (bFrPl[i]) {
							if (nUnits == 1) { 
								PlaneCoords[i, 0] = Xs;
								PlaneCoords[i, 2] = Ys;
							} else {
								PlaneCoords[i, 0] = Xs * m2Ft;
								PlaneCoords[i, 2] = Ys * m2Ft;
							}
							// When rbCoords is unchecked the text boxes are not written directly,
							// and SLockRecalc is called instead.
							if (rbCoords.Checked) {
								tbPlArr[i, 0].Text = Xs.ToString(Form01);
								tbPlArr[i, 2].Text = Ys.ToString(Form01);
							} else {
								SLockRecalc();
							}
							Single pl;
							Double plAng;
							// pl is the plane length and plAng the direction from the bFrPl end to
							// the bRrPl end. Each active entry on this plane keeps its distance
							// but turns to the new direction. An entry that no longer fits is
							// deactivated: on a plane from (0,0) to (10,0), offset (3,4) has
							// distance 5 and becomes (5,0).
							pl = (float)Math.Sqrt((PlaneCoords[i, 0] - PlaneCoords[i, 1]) * (PlaneCoords[i, 0] - PlaneCoords[i, 1]) + (PlaneCoords[i, 2] - PlaneCoords[i, 3]) * (PlaneCoords[i, 2] - PlaneCoords[i, 3]));
							plAng = Math.Atan2(PlaneCoords[i, 3] - PlaneCoords[i, 2], PlaneCoords[i, 1] - PlaneCoords[i, 0]);
							for (int j = 0; j < 6; j++) {
								if (bFR[j] && nNumPlane[j] == i) {
									Single dist;
									dist = (float)Math.Sqrt(mXw[j] * mXw[j] + mYw[j] * mYw[j]);
									if (dist < pl) {
										mXw[j] =(float)(dist * Math.Cos(plAng));
										mYw[j] = (float)(dist * Math.Sin(plAng));
									} else {
										bFR[j] = false;
									}
								}
							}
							StartFRcalc();
							if (nType == 1) {
								GLwin.Refresh();
							} else {
								panelText.Refresh();
							}
						} 
						// Same update for the other end. Here StartFRcalc runs only if some entry
						// on this plane is still active, whereas the bFrPl branch always runs it.
						if (bRrPl[i]) {
							if (nUnits == 1) {
								PlaneCoords[i, 1] = Xs;
								PlaneCoords[i, 3] = Ys;
							} else {
								PlaneCoords[i, 1] = Xs * m2Ft;
								PlaneCoords[i, 3] = Ys * m2Ft;
							}
							if (rbCoords.Checked) {
								tbPlArr[i, 1].Text = Xs.ToString(Form01);
								tbPlArr[i, 3].Text = Ys.ToString(Form01);
							} else {
								SLockRecalc();
							}
							Single pl, dist;
							Double plAng;
							bool bFl;
							pl = (float)Math.Sqrt((PlaneCoords[i, 0] - PlaneCoords[i, 1]) * (PlaneCoords[i, 0] - PlaneCoords[i, 1]) + (PlaneCoords[i, 2] - PlaneCoords[i, 3]) * (PlaneCoords[i, 2] - PlaneCoords[i, 3]));
							plAng = Math.Atan2(PlaneCoords[i, 3] - PlaneCoords[i, 2], PlaneCoords[i, 1] - PlaneCoords[i, 0]);
							bFl = false;
							for (int j = 0; j < 6; j++) {
								if (bFR[j] && nNumPlane[j] == i) {
									dist = (float)Math.Sqrt(mXw[j] * mXw[j] + mYw[j] * mYw[j]);
									if (dist < pl) {
										mXw[j] = (float)(dist * Math.Cos(plAng));
										mYw[j] = (float)(dist * Math.Sin(plAng));
									} else {
										bFR[j] = false;
									}
									if (bFR[j]) {
										bFl = true;
									}
								}
							}
							if (bFl) {
								StartFRcalc();
							} 
							if (nType == 1) {
								GLwin.Refresh();
							} else {
								panelText.Refresh();
							}
						}
						// The centre drag shifts both ends by the raw cursor offset from (mX0,
						// mY0) applied to PlX1, PlY1, PlX2 and PlY2. Snapping is applied to each
						// resulting end, not to the cursor.
						if (bCntrPl[i]) {
							r = X - mX0;
							anl = Y - mY0;
							if (nUnits == 2) {
								r *= m2Ft;
								anl *= m2Ft;
							}
							if (bSnapGrid) {
								PlaneCoords[i, 0] = ((float)Math.Floor((PlX1 + r) / SnapSize + 0.5)) * SnapSize;
								PlaneCoords[i, 2] = ((float)Math.Floor((PlY1 + anl) / SnapSize + 0.5)) * SnapSize;
								PlaneCoords[i, 1] = ((float)Math.Floor((PlX2 + r) / SnapSize + 0.5)) * SnapSize;
								PlaneCoords[i, 3] = ((float)Math.Floor((PlY2 + anl) / SnapSize + 0.5)) * SnapSize;
							} else {
								PlaneCoords[i, 0] = PlX1 + r;
								PlaneCoords[i, 2] = PlY1 + anl;
								PlaneCoords[i, 1] = PlX2 + r;
								PlaneCoords[i, 3] = PlY2 + anl;
							}
							if (rbCoords.Checked) {
								if (nUnits == 1) {
									tbPlArr[i, 0].Text = PlaneCoords[i, 0].ToString(Form01);
									tbPlArr[i, 1].Text = PlaneCoords[i, 1].ToString(Form01);
									tbPlArr[i, 2].Text = PlaneCoords[i, 2].ToString(Form01);
									tbPlArr[i, 3].Text = PlaneCoords[i, 3].ToString(Form01);			
								} else {
									tbPlArr[i, 0].Text = (PlaneCoords[i, 0] / m2Ft).ToString(Form01);
									tbPlArr[i, 1].Text = (PlaneCoords[i, 1] / m2Ft).ToString(Form01);
									tbPlArr[i, 2].Text = (PlaneCoords[i, 2] / m2Ft).ToString(Form01);
									tbPlArr[i, 3].Text = (PlaneCoords[i, 3] / m2Ft).ToString(Form01);			
								}
							} else {
								SLockRecalc();
							}
							StartFRcalc();
							if (nType == 1) {
								GLwin.Refresh();
							} else {
								panelText.Refresh();
							}
						}
					}
				}
				// Slides entry nNmove along its plane. A 100-unit line from the cursor in
				// direction PlaneAng is intersected with the plane, and t_ is the parameter along
				// that line. For example, cursor (5,5), PlaneAng -π/2 and a plane on y=0 give t_
				// 0.05 and the point (5,0). The offset is stored relative to the plane's bFrPl
				// end.
				if (nNmove != -1) {
					int j = nNumPlane[nNmove];
					Single t1x, t1y, t2x, t2y, XX, YY;
					t1x = (float)(X + 100 * Math.Cos(PlaneAng));
					t1y = (float)(Y + 100 * Math.Sin(PlaneAng));
					XX = X;
					YY = Y;
					if (nUnits == 2) {
						t1x *= m2Ft;
						t1y *= m2Ft;
						XX *= m2Ft;
						YY *= m2Ft;
					}
					Double t_;
					LineSLineS(new PointF(XX, YY), new PointF(t1x, t1y), new PointF(PlaneCoords[j, 0], PlaneCoords[j, 2]), new PointF(PlaneCoords[j, 1], PlaneCoords[j, 3]), out t_);
					t2x = (float)(XX + t_ * (t1x - XX));
					t2y = (float)(YY + t_ * (t1y - YY));
					mXw[nNmove] = t2x - PlaneCoords[nNumPlane[nNmove], 0];
					mYw[nNmove] = t2y - PlaneCoords[nNumPlane[nNmove], 2];
					StartFRcalc();
					if (nType == 1) {
						GLwin.Refresh();
					} else {
						panelText.Refresh();
					}
				}
			} else {
				// With no left button, hovering decides which handle is armed. The tolerance eps
				// is 1% of RW, scaled like the cursor.
				if (nUnits == 2) {
					X *= m2Ft;
					Y *= m2Ft;
				}
				Single eps = RW / 100;
				Single Xp, Yp;
				if (nUnits == 1) {
					Xp = Xb2[nBoxNum - 1] + HorDist;
					Yp = Yb2[nBoxNum - 1] + VerDist;
				} else {
					Xp = Xb2[nBoxNum - 1] * m2Ft + HorDist;
					Yp = Yb2[nBoxNum - 1] * m2Ft + VerDist;
					eps *= m2Ft;
				}
				// Arming the start point records SAt and LAang as the baseline for rotating drags,
				// unless cbLockSp is checked. Leaving the tolerance disarms it, and a repaint
				// happens only when the flag changes.
				if (Distance(X, Y, HorDist, VerDist) < eps) {
					if (!bBoxes & !cbLockSp.Checked) {
						SAt = SA1;
						if (VerDist == Yp) {
							LAang = (float)Math.PI / 2;
						} else {
							LAang = (float)Math.Atan2(HorDist - Xp, VerDist - Yp);
						}
						bBoxes = true;
						if (nUnits == 1) {
							mXb = HorDist;
							mYb = VerDist;
						} else {
							mXb = HorDist / m2Ft;
							mYb = VerDist / m2Ft;
						}
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				} else {
					if (bBoxes) {
						bBoxes = false;
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				}
				// Same arming logic for the end point, setting bBoxesBot.
				if (Distance(X, Y, Xp, Yp) < eps) {
					if (!bBoxesBot & !cbLockSp.Checked) {
						SAt = SA1;
						if (VerDist == Yp) {
							LAang = (float)Math.PI / 2;
						} else {
							LAang = (float)Math.Atan2(HorDist - Xp, VerDist - Yp);
						}
						bBoxesBot = true;
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				} else {
					if (bBoxesBot) {
						bBoxesBot = false;
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				}
				int i;
				// Tests each drawn plane's bFrPl end, bRrPl end, centre and segment in that order.
				// Newly arming any of the first three returns at once, so later planes, entries
				// and the lock point are not tested on that move.
				for (i = 0; i < 4; i++) {
					if (bDrawPL[i]) {
						if (Distance(X, Y, PlaneCoords[i, 0], PlaneCoords[i, 2]) < eps) {
							if (!bFrPl[i] & !cbLockPlanes.Checked) {
								bFrPl[i] = true;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
								return;
							}
						} else {
							if (bFrPl[i]) {
								bFrPl[i] = false;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
							}
						}
						if (Distance(X, Y, PlaneCoords[i, 1], PlaneCoords[i, 3]) < eps) {
							if (!bRrPl[i] & !cbLockPlanes.Checked) {
								bRrPl[i] = true;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
								return;
							}
						} else {
							if (bRrPl[i]) {
								bRrPl[i] = false;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
							}
						}
						if (Distance(X, Y, CntrPlX[i], CntrPlY[i]) < eps) {
							if (!bCntrPl[i] & !cbLockPlanes.Checked) {
								bCntrPl[i] = true;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
								return;
							}
						} else {
							if (bCntrPl[i]) {
								bCntrPl[i] = false;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
							}
						}
						// Segment proximity only sets the bSel highlight. It ignores cbLockPlanes
						// and does not return early.
						if (PntToSegmentDistance(X, Y, PlaneCoords[i, 0], PlaneCoords[i, 2], PlaneCoords[i, 1], PlaneCoords[i, 3]) < eps) {
							if (!bSel[i]) {
								bSel[i] = true;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
							}
						} else {
							if (bSel[i]) {
								bSel[i] = false;
								if (nType == 1) {
									GLwin.Refresh();
								} else {
									panelText.Refresh();
								}
							}
						}
					}
				}
				// FRn keeps the previous selection. nSelFR becomes the first active entry within
				// eps of the position formed by its plane's bFrPl end plus its offset, or -1 if
				// none is.
				int FRn;
				FRn = nSelFR;
				nSelFR = -1;
				for (i = 0; i < 6; i++) {
					if (bFR[i]) {
						Single rad;
						Xp = mXw[i] + PlaneCoords[nNumPlane[i], 0] - X;
						Yp = mYw[i] + PlaneCoords[nNumPlane[i], 2] - Y;
						rad = (float)Math.Sqrt(Xp * Xp + Yp * Yp);
						if (rad < eps) {
							nSelFR = i;
							break;
						}
					}
				}
				// slock
				if (Distance(X, Y, SLockX, SLockY) < eps) {
					// The lock point is armed regardless of either lock check box.
					if (!bSLock) {
						bSLock = true;
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				} else {
					if (bSLock) {
						bSLock = false;
						if (nType == 1) {
							GLwin.Refresh();
						} else {
							panelText.Refresh();
						}
					}
				}
				
				if (nSelFR == -1) {
					lblPos.Text = "";
				}
				
				// A changed entry selection forces a repaint even when no flag above changed.
				if (nSelFR != FRn) {
					if (nType == 1) {
						GLwin.Refresh();
					} else {
						panelText.Refresh();
					}
					return;
				}
			}
		}

		/// <summary>
		/// Maps pixels to plan coordinates, flipping Y because pixel rows grow downward. With
		/// nPlaneHeight 400, RH 40 and YGrmin 0, pixel row 100 gives (1 - 0.25) * 40 = 30.
		/// </summary>
		void XYCoords(int nX, int nY, out Single X, out Single Y)
		{
			X = nX * RW / nPlaneWidth + XGrmin;
			Y = (1 - nY / (float)nPlaneHeight) * RH + YGrmin;
		}

		/// <summary>
		/// Projects the point onto the segment. u is the fraction along it, clamped so that u &lt;
		/// 0 uses the first end and u &gt; 1 the second. Point (4,3) against (0,0)-(10,0) gives u
		/// 0.4 and distance 3. A zero-length segment returns 1e10, so it never falls within a hover
		/// tolerance.
		/// </summary>
		Single PntToSegmentDistance(Single X0, Single Y0, Single X1, Single Y1, Single X2, Single Y2)
		{
			Single dx, dy, u;
			dx = X2 - X1;
			dy = Y2 - Y1;
			if (dx == 0 & dy == 0) {
				return 1e10f;
			}
			u = ((X0 - X1) * dx + (Y0 - Y1) * dy) / (dx * dx + dy * dy);
			if (u < 0) {
				return Distance(X0, Y0, X1, Y1);
			} else if (u > 1) {
				return Distance(X0, Y0, X2, Y2);
			}
			return Distance(X0, Y0, (1 - u) * X1 + u * X2, (1 - u) * Y1 + u * Y2);
		}

		/// <summary>
		/// Evaluates the infinite line through the plane's ends at mX, with tanb as the slope and a
		/// as the intercept from the second end. Ends (0,1) and (2,5) give tanb 2 and a 1, so mX 3
		/// returns 7. Equal X values give a zero divisor, which float arithmetic turns into
		/// infinity or NaN.
		/// </summary>
		Single GetYcoord(int nPl, Single mX)
		{
			Single tanb, a;
			tanb = (PlaneCoords[nPl, 2] - PlaneCoords[nPl, 3]) / (PlaneCoords[nPl, 0] - PlaneCoords[nPl, 1]);
			a = PlaneCoords[nPl, 3] - tanb * PlaneCoords[nPl, 1];
			return tanb * mX + a;
		}

		/// <summary>
		/// Draws labels around panFR in the sender's coordinates using panFR.Location, and does
		/// nothing when PmaxFR is 0. The vertical labels start at PmaxFR and drop by 10 at each
		/// quarter of the height, giving five in all. Any drawing exception is swallowed, and panFR
		/// is refreshed afterwards.
		/// </summary>
		void panFRtxt_Paint(System.Object sender, PaintEventArgs e)
		{
			if (PmaxFR == 0) {
				return;
			}
			try {
				Graphics g;
				g = e.Graphics;
				StringFormat drawFormat = new StringFormat();
				Font drawFont = new Font("Arial", nFRsize);
				try {
					Single dSt;
					int i;
					Single X, Y;
					dSt = (Single)drawFont.GetHeight(g);
					X = panFR.Location.X - dSt / 4;
					drawFormat.Alignment = StringAlignment.Far;
					Point p;
					if (PmaxFR > 0) {
						Single iSt;
						iSt = PmaxFR;
						for (i = 0; i <= 4; i++) {
							p = panFR.Location;
							Y = p.Y + i * panFR.Height / 4;
							g.DrawString(iSt.ToString(), drawFont, Brushes.Black, X, Y - dSt / 2, drawFormat);
							iSt -= 10;
						}
					}
					drawFormat.Alignment = StringAlignment.Center;
					p = panFR.Location;
					Y = p.Y + (Single)panFR.Height;
					// The horizontal axis spans three decades, so CoefX is the width divided by 3.
					// A label at nMF[i] = 10 * Fmin lands one third of the way across; for a
					// 300-pixel width that is 100 pixels in.
					CoefX = (Single)(panFR.Width / System.Math.Log10(1000));
					for (i = 0; i <= 9; i++) {
						X = panFR.Location.X + (Single)(CoefX * System.Math.Log10(nMF[i] / Fmin));
						g.DrawString(strMF[i], drawFont, Brushes.Black, X, Y, drawFormat);
					}
				} finally {
					if (drawFont != null)
						drawFont.Dispose();
				}
			} catch (Exception) {
			}
			panFR.Refresh();
		}

	}

}
