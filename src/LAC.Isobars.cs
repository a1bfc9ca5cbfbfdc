/*
 * Computes, on a background worker, a boundary radius for each ray of a fan laid out along a line
 * of boxes, for up to four selected frequency slots, and paints the room panel. CalcCover copies
 * checkbox and combo state into fields and starts or cancels bgWorkerIso, whose work method
 * CalcCoverBGW reads only those fields. CalcBoxAngs builds the shared BoxPoints, BoxAngles, nGrSt
 * and nGrEnd that the other methods index. CalcPlanesSPLmax yields a threshold level from the
 * drawn planes, rays are searched outward to where the level falls to it, and SmoothISO smooths R1
 * into R1sm. bIsoDataGood marks slots already computed so only stale slots are redone.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
	private void CalcCover()
		{
			// Copies UI state into fields so the worker thread never reads these controls
			// directly.
			bDataISO = false;
			bFreq1 = chbFreq1.Checked;
			bFreq2 = chbFreq2.Checked;
			bFreq3 = chbFreq3.Checked;
			bFreq4 = chbFreq4.Checked;
			nFreqInd1 = cbFreq1.SelectedIndex;
			nFreqInd2 = cbFreq2.SelectedIndex;
			nFreqInd3 = cbFreq3.SelectedIndex;
			nFreqInd4 = cbFreq4.SelectedIndex;
			// RunWorkerAsync throws while the worker is busy, so a running pass is cancelled and
			// restartWorkerIso is set instead of starting a second one.
			if (bgWorkerIso.IsBusy)
			{
				restartWorkerIso = true;
				bgWorkerIso.CancelAsync();
				return;
			}
			bgWorkerIso.RunWorkerAsync();
		}

		/// <summary>
		/// Returns false only when cancellation is seen mid-search and true otherwise, including
		/// when every enabled slot already holds good data.
		/// </summary>
		private bool CalcCoverBGW()
		{
			// Stays true only if no enabled slot needs work, which ends the pass early before any
			// speaker or room setup.
			bool bBadFreq = true;
			if (RW == 0f) CalcAutoSize();
			if (bFreq1 && !bIsoDataGood[0]) bBadFreq = false;
			if (bFreq2 && !bIsoDataGood[1]) bBadFreq = false;
			if (bFreq3 && !bIsoDataGood[2]) bBadFreq = false;
			if (bFreq4 && !bIsoDataGood[3]) bBadFreq = false;
			if (bBadFreq) return true;
			SetSpData(SpData.IPValue);
			SetRoom();
			fX[0] = 0;
			fX[1] = 0;
			fX[2] = 0f;
			fXa[0] = 0f;
			fXa[1] = 0f;
			fXa[2] = 0f;
			SetSpPosition(fX, fXa);
			fXs[0] = 0f;
			int j, m;
			int k = 0;
			// Clears all 27 entries of MaxSPL before the pass.
			for (k = 0; k < 27; k++)
			{
				MaxSPL[k] = 0f;
			}
			float fMax;
			int i = 0;
			for (i = 0; i < 4; i++)
			{
				// A plane counts as drawn when any of its four coordinates is nonzero; CalcBoxAngs
				// and CalcPlanesSPLmax read these flags, so they must be set first.
				if (PlaneCoords[i, 0] != 0f || PlaneCoords[i, 1] != 0f || PlaneCoords[i, 2] != 0f || PlaneCoords[i, 3] != 0f)
				{
					bDrawPL[i] = true;
				}
				else bDrawPL[i] = false;
			}
			nAng = CalcBoxAngs();
			// R1 and R1sm are reallocated when missing or when the ray count changed (Length is
			// rows times four slots).
			if (R1 == null || R1sm == null)
			{
				R1 = new float[nAng, 4];
				R1sm = new float[nAng, 4];
			}
			else if (R1.Length != 4 * nAng)
			{
				R1 = new float[nAng, 4];
				R1sm = new float[nAng, 4];
			}
			float fD;
			float fZa;
			double fCV;
			double fSV;
			float xD, xDf, ydelt;
			// Number of rays in the searched range, used only to turn the ray index into a
			// progress percentage.
			int nAngs = nGrEnd - nGrSt;
			for (i = 0; i < 4; i++)
			{
				if (!bIsoDataGood[i])
				{
					if (i == 0)
					{
						if (!bFreq1) continue;
						k = nFreqInd1;
					}
					else if (i == 1)
					{
						if (!bFreq2) continue;
						k = nFreqInd2;
					}
					else if (i == 2)
					{
						if (!bFreq3) continue;
						k = nFreqInd3;
					}
					else if (i == 3)
					{
						if (!bFreq4) continue;
						k = nFreqInd4;
					}
					else k = 0;
					// A negative index means no frequency is selected in that combo, so the slot
					// is skipped and stays not good.
					if (k < 0) continue;
					fMax = CalcPlanesSPLmax(k);
					// A zero maximum means no ray met a drawn plane, so there is no level to
					// search for and the slot stays not good.
					if (fMax == 0) continue;
					// The first ray is found with a coarse march from zero; later rays start from
					// the previous ray's distance.
					m = nGrSt;
					fZa = -BoxAngles[m] * DegRad;
					PointF fPt = BoxPoints[m];
					if (nUnits == 1)
					{
						fPt.X /= m2Ft;
						fPt.Y /= m2Ft;
					}
					fCV = Math.Cos(fZa) / m2Ft;
					fSV = Math.Sin(fZa) / m2Ft;
					xD = RW / 100f;
					if (nUnits == 2) xD *= m2Ft;
					// Each GetSPL4 call yields four levels that the code treats as samples spaced
					// xD apart, so one call covers 4 * xD of distance.
					ydelt = 4 * xD;
					fD = 0;
					// Marches outward until the last of the four samples is at or below fMax,
					// capped at 10000.
					for (; fD < 10000f; fD += ydelt)
					{
						if (bgWorkerIso.CancellationPending) return false;
						GetSPL4(fD, fCV, fSV, fPt, xD, Lev4, k);
						if (Lev4[3] <= fMax) break;
					}
					// Crossing inside the first window: the search restarts from the loudest
					// sample, taking index 1 when sample 0 is loudest, and steps on while samples
					// stay above fMax.
					if (fD == 0)
					{
						int ind = 1;
						float tfMax = Lev4[0];
						for (j = 1; j < 4; j++)
						{
							if (Lev4[j] > tfMax)
							{
								tfMax = Lev4[j];
								ind = j;
							}
						}
						fD = ind * xD;
						for (j = ind; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xD;
						}
					}
					else
					{
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xD;
						}
					}
					// Backs off one step so fD is the last sample still above fMax; a negative
					// result means even the start was not above it and the radius is zero.
					fD -= xD;
					if (fD < 0)
					{
						R1[m, i] = 0;
					}
					else
					{
						// Three refinements each shrink the step fivefold and rescan four samples
						// past fD; with xD = 1 the steps are 0.2, 0.04 and 0.008.
						xDf = xD / 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}

						fD -= xDf;
						xDf = xDf / 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}
						fD -= xDf;
						xDf = xDf / 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}
						fD -= xDf;
						// The stored radius is 0.99 of the refined distance.
						R1[m, i] = fD * 0.99f;
					}
					int k1 = 0;
					// Progress is reported in 5 percent steps; with 200 rays an update fires about
					// every 10 rays.
					int pdelta = 5;
					bgWorkerIso.ReportProgress(0);
					for (m = nGrSt + 1; m < nGrEnd; m++)
					{
						if (bgWorkerIso.CancellationPending) return false;
						k1 = 100 * (m - nGrSt) / nAngs;
						if (k1 > pdelta)
						{
							bgWorkerIso.ReportProgress(pdelta);
							pdelta += 5;
						}
						// Keeps the starting guess for this ray at no less than 4, also after a
						// previous ray stored zero.
						if (fD < 4f) fD = 4f;
						fZa = -BoxAngles[m] * DegRad;
						fPt = BoxPoints[m];
						if (nUnits == 1)
						{
							fPt.X /= m2Ft;
							fPt.Y /= m2Ft;
						}
						fCV = Math.Cos(fZa) / m2Ft;
						fSV = Math.Sin(fZa) / m2Ft;
						xDf = xD / 5f;
						ydelt = xDf * 4;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						// If the whole window is above fMax the crossing lies farther out, so the
						// search marches by four fine steps per call.
						if (Lev4[0] > fMax)
						{
							if (Lev4[3] > fMax)
							{
								for (; fD < 10000f;)
								{
									GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
									if (Lev4[3] <= fMax) break;
									fD += ydelt;
								}
							}
						}
						else
						{
							// If the first sample is already at or below fMax the crossing is
							// nearer, so the search restarts at zero with four samples spread over
							// three quarters of the previous distance.
							xDf = fD / 4f;
							fD = 0;
							GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						}
						if (fD == 0)
						{
							int ind = 1;
							float tfMax = Lev4[0];
							for (j = 1; j < 4; j++)
							{
								if (Lev4[j] > tfMax)
								{
									tfMax = Lev4[j];
									ind = j;
								}
							}
							// When no sample from zero reaches fMax this ray gets zero radius.
							if (tfMax < fMax)
							{
								R1[m, i] = 0;
								continue;
							}
							fD = ind * xDf;
							for (j = ind; j < 4; j++)
							{
								if (Lev4[j] <= fMax) break;
								fD += xDf;
							}
						}
						else
						{
							for (j = 0; j < 4; j++)
							{
								if (Lev4[j] <= fMax) break;
								fD += xDf;
							}
						}
						// Same fivefold narrowing as the first ray, here starting from xD / 5, so
						// steps reach xD / 625.
						fD -= xDf;
						xDf /= 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}
						fD -= xDf;
						xDf /= 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}
						fD -= xDf;
						xDf /= 5f;
						fD += xDf;
						GetSPL4(fD, fCV, fSV, fPt, xDf, Lev4, k);
						for (j = 0; j < 4; j++)
						{
							if (Lev4[j] <= fMax) break;
							fD += xDf;
						}
						R1[m, i] = fD * 0.99f;
					}
					bgWorkerIso.ReportProgress(0);
					// Set before smoothing so a later pass skips this slot; nSmIso records which
					// smoothing level the stored curve used.
					bIsoDataGood[i] = true;
					SmoothISO(R1, R1sm, R1smMax, i);
					nSmIso = nSm;
				}
			}
			return true;
		}

		/// <summary>
		/// Smooths column Ind of R over nGrSt to nGrEnd - 1 into Rsm and records the column maximum
		/// in RsmMax; levels 3 and 4 need at least five rays in range to stay inside the arrays.
		/// </summary>
		private void SmoothISO(float[,] R, float[,] Rsm, float[] RsmMax, int Ind)
		{
			RsmMax[Ind] = 0f;
			int i;
			// Level 0 copies the radii unchanged.
			if (nSm == 0)
			{
				for (i = nGrSt; i < nGrEnd; i++)
				{
					Rsm[i, Ind] = R[i, Ind];
					if (RsmMax[Ind] < Rsm[i, Ind]) RsmMax[Ind] = Rsm[i, Ind];
				}
				return;
			}
			if (nSm == 1)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt, Ind]) RsmMax[Ind] = Rsm[nGrSt, Ind];
				int End = nGrEnd - 1;
				for (i = nGrSt + 1; i < End; i++)
				{
					// Weights 0.15, 0.7, 0.15 sum to one; radii 1, 2, 4 give 0.15 * 5 + 0.7 * 2 =
					// 2.15 for the middle ray. End rays are copied as they are.
					Rsm[i, Ind] = 0.15f * (R[i - 1, Ind] + R[i + 1, Ind]) + 0.7f * R[i, Ind];
					if (RsmMax[Ind] < Rsm[i, Ind]) RsmMax[Ind] = Rsm[i, Ind];
				}
				Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
				return;
			}
			if (nSm == 2)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt, Ind]) RsmMax[Ind] = Rsm[nGrSt, Ind];
				int End = nGrEnd - 1;
				for (i = nGrSt + 1; i < End; i++)
				{
					Rsm[i, Ind] = (R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind]) / 3f;
					if (RsmMax[Ind] < Rsm[i, Ind]) RsmMax[Ind] = Rsm[i, Ind];
				}
				Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
				return;
			}
			if (nSm == 3)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				Rsm[nGrSt + 1, Ind] = (R[nGrSt, Ind] + R[nGrSt + 1, Ind] + R[nGrSt + 2, Ind]) / 3f;
				if (RsmMax[Ind] < Rsm[nGrSt, Ind]) RsmMax[Ind] = Rsm[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt + 1, Ind]) RsmMax[Ind] = Rsm[nGrSt + 1, Ind];
				int End = nGrEnd - 2;
				for (i = nGrSt + 2; i < End; i++)
				{
					// Five-point window weighted 1/8, 1/4, 1/4, 1/4, 1/8, which sums to one; the
					// two rays next to each end use a three-point mean.
					Rsm[i, Ind] = (R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind]) / 4f + (R[i - 2, Ind] + R[i + 2, Ind]) / 8f;
					if (RsmMax[Ind] < Rsm[i, Ind]) RsmMax[Ind] = Rsm[i, Ind];
				}
				Rsm[nGrEnd - 2, Ind] = (R[nGrEnd - 1, Ind] + R[nGrEnd - 2, Ind] + R[nGrEnd - 3, Ind]) / 3f;
				Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 2, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 2, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
				return;
			}
			if (nSm == 4)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				Rsm[nGrSt + 1, Ind] = (R[nGrSt, Ind] + R[nGrSt + 1, Ind] + R[nGrSt + 2, Ind]) / 3f;
				if (RsmMax[Ind] < Rsm[nGrSt, Ind]) RsmMax[Ind] = Rsm[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt + 1, Ind]) RsmMax[Ind] = Rsm[nGrSt + 1, Ind];
				int End = nGrEnd - 2;
				for (i = nGrSt + 2; i < End; i++)
				{
					Rsm[i, Ind] = (R[i - 2, Ind] + R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind] + R[i + 2, Ind]) / 5f;
					if (RsmMax[Ind] < Rsm[i, Ind]) RsmMax[Ind] = Rsm[i, Ind];
				}
				Rsm[nGrEnd - 2, Ind] = (R[nGrEnd - 1, Ind] + R[nGrEnd - 2, Ind] + R[nGrEnd - 3, Ind]) / 3f;
				Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
				if (RsmMax[Ind] < Rsm[nGrEnd - 2, Ind]) RsmMax[Ind] = Rsm[nGrEnd - 2, Ind];
				return;
			}
			// For any other nSm only RsmMax is reset to zero and Rsm keeps its old values.
			return;
		}

		/// <summary>
		/// Level and phase for one point; the point is offset from X0, Y0, its x negated and both
		/// divided by m2Ft before being set as the seat position.
		/// </summary>
		private void CalcPlaneSPL(int nPl, PointF pnt, float[] LevSPL, int iFr)
		{
			fXs[0] = 0;
			fXs[1] = -(pnt.X - X0) / m2Ft;
			fXs[2] = (pnt.Y - Y0) / m2Ft;
			SetSeatPosition(fXs);
			LevSPL[iFr] = 0f;
			Pha[iFr] = 0f;
			float fSPL = 0f;
			float fPha = 0f;
			float fdB = 0f;
			SetFreqs(iFr, iFrSub, iFrTop);
			// With rbMaxSPL checked, DSP setting 0 is used instead of nDSP, the same choice
			// CalcPlanesSPLmax makes.
			if (rbMaxSPL.Checked) SetDSP(0);
			else SetDSP(nDSP);
			GetCompFR1(1, iFr, iFrSub, iFrTop, out fSPL, out fPha, out fdB);
			LevSPL[iFr] = fSPL;
			Pha[iFr] = fPha;
		}

		/// <summary>
		/// Returns the loudest level met where any ray crosses any drawn plane segment, or zero if
		/// no ray crosses one.
		/// </summary>
		private float CalcPlanesSPLmax(int nFr)
		{
			int i, j;
			float fD;
			PointF fPnt1, fPnt2, fPnt01, fPnt02;
			float fL = 100;
			float fSPLmax = 0;
			double fGp, fGt;
			bool bStarted;
			float[] Level = new float[27];
			float[] phase = new float[27];
			SetFreqs(nFr, iFrSub, iFrTop);
			if (rbMaxSPL.Checked) SetDSP(0);
			else SetDSP(nDSP);
			for (i = 0; i < 4; i++)
			{
				if (bDrawPL[i])
				{
					fPnt1 = new PointF(PlaneCoords[i, 0], PlaneCoords[i, 2]);
					fPnt2 = new PointF(PlaneCoords[i, 1], PlaneCoords[i, 3]);
					bStarted = false;
					for (j = nGrSt; j < nGrEnd; j++)
					{
						fD = -BoxAngles[j] * DegRad;
						if (nUnits == 1) fPnt01 = new PointF(HorDist + BoxPoints[j].X, VerDist + BoxPoints[j].Y);
						else fPnt01 = new PointF(HorDist + BoxPoints[j].X * m2Ft, VerDist + BoxPoints[j].Y * m2Ft);
						// A 100-unit ray from the box point, offset by HorDist and VerDist, in the
						// ray's direction; LineSLineS gives fGt, the position of the crossing
						// along the plane segment.
						fPnt02 = new PointF(fPnt01.X + (float)(fL * Math.Cos(fD)), fPnt01.Y + (float)(fL * Math.Sin(fD)));
						if (!LineSLineS(fPnt01, fPnt02, fPnt1, fPnt2, out fGp, out fGt))
						{
							// Crossing rays are assumed contiguous: the first miss after a hit
							// ends the scan of that plane.
							if (bStarted) break;
							else continue;
						}
						if (!bStarted) bStarted = true;
						fXs[0] = 0;
						// The crossing point is moved relative to HorDist, VerDist, x negated and
						// divided by m2Ft, matching CalcPlaneSPL.
						fXs[1] = (float)(-(fPnt1.X + fGt * (fPnt2.X - fPnt1.X) - HorDist)) / m2Ft;
						fXs[2] = (float)(fPnt1.Y + fGt * (fPnt2.Y - fPnt1.Y) - VerDist) / m2Ft;
						SetSeatPosition(fXs);
						Level[nFr] = 0f;
						phase[nFr] = 0f;
						float fSPL, fPha, fdB;
						GetCompFR1(1, nFr, iFrSub, iFrTop, out fSPL, out fPha, out fdB);
						Level[nFr] = fSPL;
						phase[nFr] = fPha;
						if (fSPLmax < Level[nFr]) fSPLmax = Level[nFr];
						Set4SeatPosition(fXs, fXs, fXs, fXs);
						float[] xytemp = new float[4];
						float[] pha4 = new float[4];

						xytemp[0] = 0f;
						xytemp[1] = 0f;
						xytemp[2] = 0f;
						xytemp[3] = 0f;
						phase[nFr] = 0;
						pha4[0] = 0f;
						pha4[1] = 0f;
						pha4[2] = 0f;
						pha4[3] = 0f;

						GetCompFR4(1, nFr, iFrSub, iFrTop, xytemp, phase, pha4, 1);
					}
				}
			}
			return fSPLmax;
		}

		/// <summary>
		/// Fills BoxPoints and BoxAngles for every ray, sets nGrSt and nGrEnd, widens AngB1 and
		/// AngB2, and returns the ray count; returns zero when no plane is drawn.
		/// </summary>
		private int CalcBoxAngs()
		{
			int i, j;
			float x1, y1, x2, y2, dx, dy;
			float ydelt = 0f;
			float ydelt2 = 0f;
			float xmin = 0f, xmax = 0f;
			float dXY = HorDist;
			float dZ = VerDist;
			float fx1 = 0f, fy1 = 0f, fx3 = 0f, fy3 = 0f;
			int nPl = 0;
			int midA = nBoxNum - 1;
			for (i = 0; i < 4; i++)
			{
				if (bDrawPL[i]) nPl++;
			}
			if (nPl == 0) return 0;
			float angmin = 0f;
			float angmax = 0f;
			// Reference point at the second end of the last box, shifted by HorDist and VerDist
			// and scaled by m2Ft unless nUnits is 1.
			x1 = (nUnits == 1 ? Xb2[midA] : Xb2[midA] * m2Ft) + dXY;
			y1 = (nUnits == 1 ? Yb2[midA] : Yb2[midA] * m2Ft) + dZ;
			if (nPl == 1)
			{
				for (i = 0; i < 4; i++)
				{
					if (bDrawPL[i])
					{
						fx1 = PlaneCoords[i, 0];
						fy1 = PlaneCoords[i, 2];
						fx3 = PlaneCoords[i, 1];
						fy3 = PlaneCoords[i, 3];
						break;
					}
				}
				// Angular range in degrees of the planes as seen from HorDist, VerDist and from
				// the last box end; with several planes the widest range over all of them is kept.
				angmin = (float)(Math.Atan2(dZ - fy3, fx3 - dXY) / DegRad);
				angmax = (float)(Math.Atan2(y1 - fy1, fx1 - x1) / DegRad);
			}
			else
			{
				bool bFind = true;
				for (i = 0; i < 4; i++)
				{
					if (bDrawPL[i])
					{
						fx1 = PlaneCoords[i, 0];
						fy1 = PlaneCoords[i, 2];
						fx3 = PlaneCoords[i, 1];
						fy3 = PlaneCoords[i, 3];
						xmin = (float)(Math.Atan2(dZ - fy3, fx3 - dXY) / DegRad);
						xmax = (float)(Math.Atan2(y1 - fy1, fx1 - x1) / DegRad);
						if (bFind)
						{
							angmin = xmin;
							angmax = xmax;
							bFind = false;
						}
						else
						{
							if (angmin > xmin) angmin = xmin;
							if (angmax < xmax) angmax = xmax;
						}
					}
				}
			}
			AngB1 = -SA1;
			ydelt2 = AngB1;
			// Sums the splay angles from -SA1; the SA_Arr values 8 and 13 become 7.5 and 13.5 for
			// the shown combo index pairs.
			for (i = 1; i < nBoxNum; i++)
			{
				if (SA_Arr[i] == 8)
				{
					int ind = cbBoxArr[i].SelectedIndex;
					int ind1 = cbBoxArr[i - 1].SelectedIndex;
					if (ind == 8 && ind1 == 17) ydelt2 += 7.5f;
					else if (ind == 17 && ind1 == 8) ydelt2 += 7.5f;
					else ydelt2 += SA_Arr[i];
				}
				else if (SA_Arr[i] == 13)
				{
					int ind = cbBoxArr[i].SelectedIndex;
					int ind1 = cbBoxArr[i - 1].SelectedIndex;
					if (ind == 8 && ind1 == 8) ydelt2 += 13.5f;
					else ydelt2 += SA_Arr[i];
				}
				else ydelt2 += SA_Arr[i];
			}
			AngB2 = ydelt2;
			// The plane range gets a 30 degree margin on each side.
			float AngMini = angmin - 30f;
			float AngMaxi = angmax + 30f;
			nHstPl = 0;
			nHendPl = 0;
			// Sentinels of 10 and -10 radians lie outside the range of Atan2, so the first drawn
			// plane always replaces them.
			double angStMin = 10d;
			double angEndMax = -10d;
			float yStPt = 0;
			for (i = 0; i < 4; i++)
			{
				if (bDrawPL[i])
				{
					double angSt = -Math.Atan2(PlaneCoords[i, 2] - VerDist, PlaneCoords[i, 0] - HorDist);
					double angEnd = -Math.Atan2(PlaneCoords[i, 3] - VerDist, PlaneCoords[i, 1] - HorDist);
					if (angStMin > angSt)
					{
						angStMin = angSt;
						nHstPl = i;
					}
					if (angStMin > angEnd)
					{
						angStMin = angEnd;
						nHstPl = i;
					}
					if (angEndMax < angSt)
					{
						angEndMax = angSt;
						nHendPl = i;
					}
					if (angEndMax < angEnd)
					{
						angEndMax = angEnd;
						nHendPl = i;
					}
					// nHstPl is then overridden by the plane whose end y is largest, ties going to
					// the larger end x; only ends with y above zero can win.
					if (yStPt < PlaneCoords[i, 3])
					{
						yStPt = PlaneCoords[i, 3];
						nHstPl = i;
					}
					else if (yStPt == PlaneCoords[i, 3])
					{
						if (PlaneCoords[i, 1] >= PlaneCoords[nHstPl, 1]) nHstPl = i;
					}
				}
			}
			PointF fPntP1 = new PointF(PlaneCoords[nHendPl, 0], PlaneCoords[nHendPl, 2]);
			PointF fPntP2 = new PointF(PlaneCoords[nHendPl, 1], PlaneCoords[nHendPl, 3]);
			PointF fPntP0 = new PointF(PlaneCoords[nHstPl, 0], PlaneCoords[nHstPl, 2]);
			PointF fPntP3 = new PointF(PlaneCoords[nHstPl, 1], PlaneCoords[nHstPl, 3]);
			float fAngX = (float)(Math.Atan2(fPntP2.Y - fPntP1.Y, fPntP2.X - fPntP1.X) / DegRad);
			float fAngX0 = (float)(Math.Atan2(fPntP3.Y - fPntP0.Y, fPntP3.X - fPntP0.X) / DegRad);
			int Nst5 = 5;
			// Five rays per box, plus one-degree padding rays before the first box and after the
			// last where the margin-widened range reaches beyond the boxes.
			int nAng = nBoxNum * Nst5;
			int NstA1 = 0;
			int NstA2 = 0;
			float AngB1s = 0;
			float AngB2s = 0;
			float AngMinX = 0;
			float AngMaxX = 0;
			AngB1s = AngB1 - 2f * SA_Arr[1] / Nst5;
			if (AngB1s > AngMini)
			{
				// Truncation to int counts whole degrees; AngB1s = -12.4 and AngMini = -40 give
				// -12 + 40 + 1 = 29 leading rays.
				NstA1 = (int)(AngB1s) - (int)(AngMini) + 1;
				nAng += NstA1;
			}
			AngB2s = AngB2 + 2f * SA_Arr[nBoxNum - 1] / Nst5;
			if (AngB2s < AngMaxi)
			{
				NstA2 = (int)(AngMaxi) - (int)(AngB2s) + 1;
				nAng += NstA2;
			}
			// The padded limits are clamped using the slope of the start and end plane segments.
			if (AngMini < -(fAngX0 - 5)) AngMinX = -fAngX0 + 5;
			else AngMinX = AngMini;
			if (AngMaxi > 180f - (fAngX - 5f)) AngMaxX = 180f - fAngX - 5f;
			else AngMaxX = AngMaxi;

			BoxPoints = new PointF[nAng];
			BoxAngles = new float[nAng];
			int iRetA = 0;
			if (NstA1 > 0)
			{
				// Leading rays start at the origin, one degree apart, descending from (int)AngB1s.
				i = NstA1;
				BoxPoints[i].X = 0;
				BoxPoints[i].Y = 0;
				BoxAngles[i] = (int)AngB1s;
				if (NstA1 >= 1)
				{
					i = NstA1 - 1;
					BoxPoints[i].X = 0;
					BoxPoints[i].Y = 0;
					BoxAngles[i] = (int)AngB1s - 1;
					if (NstA1 >= 2)
					{
						i = NstA1 - 2;
						for (; i >= 0; i--)
						{
							BoxPoints[i].X = 0;
							BoxPoints[i].Y = 0;
							BoxAngles[i] = BoxAngles[i + 1] - 1;
						}
					}
				}
			}
			x1 = 0;
			x2 = 0;
			y1 = 0;
			y2 = 0;
			for (i = 0; i < nBoxNum; i++)
			{
				x1 = Xb1[i];
				y1 = Yb1[i];
				x2 = Xb2[i];
				y2 = Yb2[i];
				dx = (x2 - x1) / Nst5;
				dy = (y2 - y1) / Nst5;
				if (i == 0)
				{
					// The five points of a box sit at the centres of five equal parts of its
					// segment: midpoint minus 2 * dx is x1 + dx / 2.
					BoxPoints[NstA1].X = (x1 + x2) / 2 - 2 * dx;
					BoxPoints[NstA1].Y = (y1 + y2) / 2 - 2 * dy;
					for (j = 1; j < Nst5; j++)
					{
						iRetA = NstA1 + j;
						BoxPoints[iRetA].X = BoxPoints[iRetA - 1].X + dx;
						BoxPoints[iRetA].Y = BoxPoints[iRetA - 1].Y + dy;
					}
					if (nBoxNum > 1)
					{
						ydelt = SA_Arr[i + 1] / 5f;
						// The middle ray of the first box gets (int)(-SA1) and neighbours step by
						// a fifth of the next box's splay; leading rays are re-spaced by that step
						// when it exceeds one degree.
						BoxAngles[NstA1 + 2] = (int)(-SA1);
						BoxAngles[NstA1 + 1] = BoxAngles[NstA1 + 2] - ydelt;
						BoxAngles[NstA1] = BoxAngles[NstA1 + 1] - ydelt;
						iRetA = NstA1 + 2;
						for (j = i * Nst5; j < (i + 1) * Nst5; j++)
						{
							BoxAngles[iRetA + 1] = BoxAngles[iRetA] + ydelt;
							iRetA++;
						}
						if (NstA1 > 0 && ydelt > 1)
						{
							j = NstA1 - 1;
							for (; j >= 0; j--)
							{
								BoxAngles[j] = BoxAngles[j + 1] - ydelt;
							}
						}
					}
					else
					{
						float fAng = -SA1;
						for (j = i * Nst5; j < (i + 1) * Nst5; j++)
						{
							BoxAngles[NstA1 + j] = fAng;
						}
					}
				}
				else
				{
					iRetA = NstA1 + i * Nst5;
					BoxPoints[iRetA].X = (x1 + x2) / 2 - 2 * dx;
					BoxPoints[iRetA].Y = (y1 + y2) / 2 - 2 * dy;
					for (j = 1; j < Nst5; j++)
					{
						BoxPoints[iRetA + 1].X = BoxPoints[iRetA].X + dx;
						BoxPoints[iRetA + 1].Y = BoxPoints[iRetA].Y + dy;
						iRetA++;
					}

					iRetA = NstA1 + i * Nst5 + 2;
					if (i != nBoxNum - 1)
					{
						ydelt = SA_Arr[i + 1] / 5f;
						for (j = i * Nst5; j < (i + 1) * Nst5; j++)
						{
							BoxAngles[iRetA + 1] = BoxAngles[iRetA] + ydelt;
							iRetA += 1;
						}
					}
					else
					{
						// The last box has no next splay, so its two rays after the middle reuse
						// the previous step.
						iRetA++;
						BoxAngles[iRetA] = BoxAngles[iRetA - 1] + ydelt;
						iRetA++;
						BoxAngles[iRetA] = BoxAngles[iRetA - 1] + ydelt;
						iRetA++;
					}
				}
			}
			// Trailing rays start at the last box end and step by ydelt, or by one degree when
			// ydelt is at most one, stopping at nAng.
			for (i = 0; i <= NstA2; i++)
			{
				int ind = iRetA + i;
				if (ind == nAng) break;
				BoxPoints[ind].X = x2;
				BoxPoints[ind].Y = y2;
				if (ydelt > 1) BoxAngles[ind] = BoxAngles[ind - 1] + ydelt;
				else BoxAngles[ind] = BoxAngles[ind - 1] + 1;
			}
			// nGrSt is the first ray beyond the lower of AngB1 and AngMinX; if none qualifies it
			// keeps its previous value.
			if (AngB1 < AngMinX)
			{
				for (i = 0; i < nAng; i++)
				{
					if (BoxAngles[i] > AngB1)
					{
						nGrSt = i;
						break;
					}
				}
			}
			else
			{
				for (i = 0; i < nAng; i++)
				{
					if (BoxAngles[i] > AngMinX)
					{
						nGrSt = i;
						break;
					}
				}
			}
			// nGrEnd is the last ray below the higher of AngB2 and AngMaxX and serves as an
			// exclusive bound in the loops.
			if (AngB2 > AngMaxX)
			{
				for (i = nAng - 1; i >= 0; i--)
				{
					if (BoxAngles[i] < AngB2)
					{
						nGrEnd = i;
						break;
					}
				}
			}
			else
			{
				for (i = nAng - 1; i >= 0; i--)
				{
					if (BoxAngles[i] < AngMaxX)
					{
						nGrEnd = i;
						break;
					}
				}
			}
			// AngB1 and AngB2 are replaced by the padded box limits only after the range search
			// has used the unpadded ones.
			AngB1 = AngB1s;
			AngB2 = AngB2s;
			return nAng;
		}

		private bool SetRoom()
		{
			float T, H;
			string sTemp = null, sHumid = null;
			// CalcCoverBGW calls this on the worker thread, so the text boxes are read through
			// Invoke when needed.
			MethodInvoker readText = delegate { sTemp = tbTemp.Text; sHumid = tbHumid.Text; };
			if (InvokeRequired) Invoke(readText);
			else readText();
			// Unparsable input returns false before SetRoomParams, leaving the room parameters as
			// they were.
			if (!float.TryParse(sTemp, out T) || !float.TryParse(sHumid, out H)) return false;
			// With nUnits 1 the temperature is taken as Fahrenheit and converted: 68 gives 20.
			if (nUnits == 1) T = (T - 32) * 5 / 9;
			SetRoomParams(ref H, ref T);
			return true;
		}

		private void panelRoom_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Nothing is drawn until bRecalc is set.
			if (!bRecalc) return;
			Graphics g1 = e.Graphics;
			Graphics g2 = null;
			DrawGrid(g1, RW, RH);
			System.Drawing.Drawing2D.SmoothingMode sm3 = g1.SmoothingMode;
			g1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			// For clipboard export the same picture is also recorded into an EMF+ dual metafile
			// built on the screen device context.
			if (bClipboard)
			{
				IntPtr ipg = e.Graphics.GetHdc();
				try
				{
					mf = new Metafile(ipg, EmfType.EmfPlusDual);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
				// The device context must be released before e.Graphics is used again, here by
				// RoomGraph(g1) below.
				e.Graphics.ReleaseHdc(ipg);
				g2 = Graphics.FromImage(mf);
				DrawGrid(g2, RW, RH);
				System.Drawing.Drawing2D.SmoothingMode sm2 = g2.SmoothingMode;
				g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				RoomGraph(g2);
				g2.SmoothingMode = sm2;
				using (Pen blkpen = new Pen(Color.Black))
				{
					blkpen.Width = 0.5f;
					g2.DrawRectangle(blkpen, 0, 0, panelRoom.Width, panelRoom.Height);
				}
				int i;
				float x, y, Yint1;
				System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
				using (System.Drawing.Font myFont = new System.Drawing.Font("Arial", 8))
				{
					float yFont = myFont.GetHeight(g2);
					Yint1 = yFont / 2 + 2;
					sf.Alignment = StringAlignment.Far;
					for (i = 0; ; i++)
					{
						// Y labels every nYst grid steps from YGrmin, right-aligned and lifted by
						// half the font height plus 2 to centre them on their lines.
						y = nYst * i * Yint;
						if (y > panelRoom.Height) break;
						g2.DrawString((nYst * i + YGrmin).ToString(), myFont, Brushes.Black, 0, panelRoom.Height - y - Yint1, sf);
					}
					y = panelRoom.Height;
					sf.Alignment = StringAlignment.Center;
					for (i = 0; ; i++)
					{
						x = nXst * i * Xint;
						if (x > panelRoom.Width) break;
						g2.DrawString((nXst * i + XGrmin).ToString(), myFont, Brushes.Black, x, y, sf);
					}
				}
			}
			RoomGraph(g1);
			if (bClipboard)
			{
				// The metafile's Graphics is disposed first so the recording is complete before it
				// goes to the clipboard; bClipboard is cleared so the export happens once.
				g2.Dispose();
				ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle, mf);
				bClipboard = false;
				mf.Dispose();
			}
			g1.SmoothingMode = sm3;
		}
	}
}
