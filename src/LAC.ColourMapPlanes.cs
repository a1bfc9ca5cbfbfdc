/*
 * Fills level grids and colours them, and traces iso-level coverage radii, all run under a
 * background worker that is polled for cancellation and sent progress reports. SPL_DllRD fills the
 * coarse SPL array for band iFr0 by asking the seat delegates for four seats per call, and
 * linearly interpolates the skipped nodes when nStep exceeds one; it also tracks the Pmin/Pmax
 * range on that path. SPL_DllRD2 builds the doubled-resolution SPL2 grid from SPL. CalcPlane and
 * CalcPlane2 turn those grids into RGB planes through GetFillColor3, which reads Pmin/Pmax, so the
 * levels and range must be in place first. CalcCoverGL instead walks outward along each boundary
 * direction to the distance where the level drops to a threshold, storing radii in R2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	public partial class LAC : Form
	{
		/// <summary>
		/// Colours the coarse grid for band iFr0 into the static Rp/Gp/Bp planes over nXb1..nXb2 by
		/// nZb1..nZb2. In patch mode each cell takes the colour of the mean of its four corner
		/// levels. Otherwise each node is coloured from its own level, and both end bounds grow by
		/// one so the far row and column of nodes are included. A negative start bound or a
		/// cancellation request stops it midway, leaving earlier cells written.
		/// </summary>
		private void CalcPlane()
		{
			int nXEnd = this.nXb2;
			int nZEnd = this.nZb2;
			if (!this.bPatches)
			{
				nXEnd++;
				nZEnd++;
			}
			if (this.bPatches)
			{
				for (int i = this.nXb1; i <= nXEnd; i++)
				{
					for (int j = this.nZb1; j <= nZEnd; j++)
					{
						if (this.nXb1 < 0 || this.nZb1 < 0)
						{
							return;
						}
						if (this.bgWorker.CancellationPending)
						{
							return;
						}
						// Corners are nStep apart on the coarse grid, so i + nStep must stay
						// inside SPL; e.g. corner levels 80, 82, 84 and 86 give a mean of 83 for
						// the fill colour.
						float fLev00 = this.SPL[i, j, this.iFr0];
						float fLev10 = this.SPL[i + this.nStep, j, this.iFr0];
						float fLev11 = this.SPL[i + this.nStep, j + this.nStep, this.iFr0];
						float fLev01 = this.SPL[i, j + this.nStep, this.iFr0];
						float fLevMean = (fLev00 + fLev10 + fLev11 + fLev01) / 4f;
						this.GetFillColor3(fLevMean, out var fR, out var fG, out var fB);
						LAC.Rp[i, j] = fR;
						LAC.Bp[i, j] = fB;
						LAC.Gp[i, j] = fG;
					}
				}
				return;
			}
			for (int k = this.nXb1; k <= nXEnd; k++)
			{
				for (int l = this.nZb1; l <= nZEnd; l++)
				{
					if (this.nXb1 < 0 || this.nZb1 < 0)
					{
						return;
					}
					if (this.bgWorker.CancellationPending)
					{
						return;
					}
					this.GetFillColor3(this.SPL[k, l, this.iFr0], out var fR2, out var fG2, out var fB2);
					LAC.Rp[k, l] = fR2;
					LAC.Bp[k, l] = fB2;
					LAC.Gp[k, l] = fG2;
				}
			}
		}

		/// <summary>
		/// Colours the doubled-resolution SPL2 grid into this instance's Rp2/Gp2/Bp2. The bounds
		/// are the coarse bounds times two, patch corners are one fine index apart, and this
		/// version has no cancellation or negative-bound checks.
		/// </summary>
		private void CalcPlane2()
		{
			int nXStart = this.nXb1 * 2;
			int nZStart = this.nZb1 * 2;
			int nXEnd = this.nXb2 * 2;
			int nZEnd = this.nZb2 * 2;
			if (!this.bPatches)
			{
				nXEnd++;
				nZEnd++;
			}
			if (this.bPatches)
			{
				for (int i = nXStart; i <= nXEnd; i++)
				{
					for (int j = nZStart; j <= nZEnd; j++)
					{
						float fLev00 = this.SPL2[i, j, this.iFr0];
						float fLev10 = this.SPL2[i + 1, j, this.iFr0];
						float fLev11 = this.SPL2[i + 1, j + 1, this.iFr0];
						float fLev01 = this.SPL2[i, j + 1, this.iFr0];
						float fLevMean = (fLev00 + fLev10 + fLev11 + fLev01) / 4f;
						this.GetFillColor3(fLevMean, out var fR, out var fG, out var fB);
						this.Rp2[i, j] = fR;
						this.Bp2[i, j] = fB;
						this.Gp2[i, j] = fG;
					}
				}
				return;
			}
			for (int k = nXStart; k <= nXEnd; k++)
			{
				for (int l = nZStart; l <= nZEnd; l++)
				{
					this.GetFillColor3(this.SPL2[k, l, this.iFr0], out var fR2, out var fG2, out var fB2);
					this.Rp2[k, l] = fR2;
					this.Bp2[k, l] = fB2;
					this.Gp2[k, l] = fG2;
				}
			}
		}

		/// <summary>
		/// Fills SPL[., ., iFr0] over the given coarse index range by evaluating four seats per
		/// delegate call. When nStep is above one, the skipped nodes are filled by linear
		/// interpolation along X and then Z. Returns false as soon as cancellation is seen, leaving
		/// the grid partly filled, and returns true after reporting 100 percent. Pha is scratch
		/// space for the phase output and is cleared before each call.
		/// </summary>
		private bool SPL_DllRD(float[] Pha, int nXl1, int nXl2, int nZl1, int nZl2)
		{
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			// Only index 0 of each seat vector is reset here; indices 1 and 2 are overwritten per
			// seat from the mesh below.
			this.fXs[0] = 0f;
			this.fXs1[0] = 0f;
			this.fXs2[0] = 0f;
			this.fXs3[0] = 0f;
			this.fXs4[0] = 0f;
			int nLastBand = 0;
			this.SetFreqs.Invoke(this.iFr0, this.iFrSub, this.iFrTop);
			// With rbMaxSPL checked, the DSP setting is forced to 0 instead of nDSP.
			if (this.rbMaxSPL.Checked)
			{
				this.SetDSP(0);
			}
			else
			{
				this.SetDSP(this.nDSP);
			}
			// One pass covers four seats spaced nStep apart, so the next pass starts 4*nStep
			// further on and its first seat lands nStep past this pass's last seat.
			int nXStride = this.nStep * 4;
			bool bFirstSeat = true;
			this.bgWorker.ReportProgress(-4);
			for (int i = nXl1; i <= nXl2; i += nXStride)
			{
				if (this.npXrm > 0)
				{
					// Progress is sent only when the percent enters a new 5-percent band; e.g.
					// npXrm 200 and i - nXl1 = 22 give 11 percent, band 2, which is reported once.
					int nPercent = (i - nXl1) * 100 / this.npXrm;
					if (nPercent / 5 > nLastBand)
					{
						this.bgWorker.ReportProgress(nPercent);
						nLastBand = nPercent / 5;
					}
				}
				for (int j = nZl1; j <= nZl2; j += this.nStep)
				{
					if (this.bgWorker.CancellationPending)
					{
						return false;
					}
					// In unit mode 1 the mesh coordinates are divided by m2Ft before being passed
					// on; the X coordinate is negated in both modes.
					if (this.nUnits == 1)
					{
						int nX1 = i;
						this.fXs1[1] = 0f - LAC.Mesh[nX1, j, 0] / this.m2Ft;
						this.fXs1[2] = LAC.Mesh[nX1, j, 1] / this.m2Ft;
						int nX2 = nX1 + this.nStep;
						this.fXs2[1] = 0f - LAC.Mesh[nX2, j, 0] / this.m2Ft;
						this.fXs2[2] = LAC.Mesh[nX2, j, 1] / this.m2Ft;
						int nX3 = nX2 + this.nStep;
						this.fXs3[1] = 0f - LAC.Mesh[nX3, j, 0] / this.m2Ft;
						this.fXs3[2] = LAC.Mesh[nX3, j, 1] / this.m2Ft;
						int nX4 = nX3 + this.nStep;
						this.fXs4[1] = 0f - LAC.Mesh[nX4, j, 0] / this.m2Ft;
						this.fXs4[2] = LAC.Mesh[nX4, j, 1] / this.m2Ft;

						this.Set4SeatPosition.Invoke(this.fXs1, this.fXs2, this.fXs3, this.fXs4);
						this.Lev4[0] = 0f;
						this.Lev4[1] = 0f;
						this.Lev4[2] = 0f;
						this.Lev4[3] = 0f;
						for (int m = 0; m < 27; m++)
						{
							Pha[m] = 0f;
						}
						this.ArrTime[0] = (this.ArrTime[1] = (this.ArrTime[2] = (this.ArrTime[3] = 0f)));
						// The last argument is 1 only for the seat at the nXb1/nZb1 corner and 0
						// for every later call.
						if (i == this.nXb1 && j == this.nZb1)
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 1);
						}
						else
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 0);
						}
						this.SPL[nX1, j, this.iFr0] = this.Lev4[0];
						this.SPL[nX2, j, this.iFr0] = this.Lev4[1];
						this.SPL[nX3, j, this.iFr0] = this.Lev4[2];
						this.SPL[nX4, j, this.iFr0] = this.Lev4[3];
						// The level range used by GetFillColor3 is updated only when nStep exceeds
						// one; the first computed seat seeds both ends, so values left from an
						// earlier run are replaced.
						if (this.nStep > 1)
						{
							if (bFirstSeat)
							{
								this.Pmax = this.Lev4[0];
								this.Pmin = this.Lev4[0];
								bFirstSeat = false;
							}
							if (this.Pmax < this.Lev4[0])
							{
								this.Pmax = this.Lev4[0];
							}
							if (this.Pmin > this.Lev4[0])
							{
								this.Pmin = this.Lev4[0];
							}
							if (this.Pmax < this.Lev4[1])
							{
								this.Pmax = this.Lev4[1];
							}
							if (this.Pmin > this.Lev4[1])
							{
								this.Pmin = this.Lev4[1];
							}
							if (this.Pmax < this.Lev4[2])
							{
								this.Pmax = this.Lev4[2];
							}
							if (this.Pmin > this.Lev4[2])
							{
								this.Pmin = this.Lev4[2];
							}
							if (this.Pmax < this.Lev4[3])
							{
								this.Pmax = this.Lev4[3];
							}
							if (this.Pmin > this.Lev4[3])
							{
								this.Pmin = this.Lev4[3];
							}
						}
						// Interpolate coarse grid values into the fine grid.
						if (this.nStep <= 1)
						{
							continue;
						}
						// Each increment is the per-node step between two computed seats and is
						// added cumulatively; e.g. nStep 3 with levels 80 and 86 gives 2, filling
						// 82 and 84 between them.
						float fInc1 = (this.SPL[nX2, j, this.iFr0] - this.SPL[nX1, j, this.iFr0]) / this.nStep;
						float fInc2 = (this.SPL[nX3, j, this.iFr0] - this.SPL[nX2, j, this.iFr0]) / this.nStep;
						float fInc3 = (this.SPL[nX4, j, this.iFr0] - this.SPL[nX3, j, this.iFr0]) / this.nStep;
						int nOff = 1;
						int nPrevOff = 0;
						while (nOff < this.nStep)
						{
							this.SPL[nX1 + nOff, j, this.iFr0] = this.SPL[nX1 + nPrevOff, j, this.iFr0] + fInc1;
							this.SPL[nX2 + nOff, j, this.iFr0] = this.SPL[nX2 + nPrevOff, j, this.iFr0] + fInc2;
							this.SPL[nX3 + nOff, j, this.iFr0] = this.SPL[nX3 + nPrevOff, j, this.iFr0] + fInc3;
							nOff++;
							nPrevOff++;
						}
						// The gap between the previous pass's last seat (nX1-nStep) and this
						// pass's first seat can only be filled now that both are known.
						if (i > this.nXb1)
						{
							float fIncBack = (this.SPL[nX1, j, this.iFr0] - this.SPL[nX1 - this.nStep, j, this.iFr0]) / this.nStep;
							int nXBack = nX1 - this.nStep;
							nOff = 1;
							nPrevOff = 0;
							while (nOff < this.nStep)
							{
								this.SPL[nXBack + nOff, j, this.iFr0] = this.SPL[nXBack + nPrevOff, j, this.iFr0] + fIncBack;
								nOff++;
								nPrevOff++;
							}
						}
						// Once a row after the first is done, each column from the previous pass's
						// last seat up to, but not including, nX4 is filled in Z between row j -
						// nStep and row j. Column nX4 becomes nXFrom of the following pass.
						if (j > this.nZb1)
						{
							int nXFrom = nX1;
							if (i > this.nXb1)
							{
								nXFrom -= this.nStep;
							}
							for (int k = nXFrom; k < nX4; k++)
							{
								fInc1 = (this.SPL[k, j, this.iFr0] - this.SPL[k, j - this.nStep, this.iFr0]) / this.nStep;
								nOff = 1;
								nPrevOff = 0;
								while (nOff < this.nStep)
								{
									this.SPL[k, j - this.nStep + nOff, this.iFr0] = this.SPL[k, j - this.nStep + nPrevOff, this.iFr0] + fInc1;
									nOff++;
									nPrevOff++;
								}
							}
						}
					}
					else
					{
						// Same steps as the unit-mode-1 branch, but the mesh coordinates are
						// passed on without the m2Ft division.
						int nX1 = i;
						this.fXs1[1] = 0f - LAC.Mesh[nX1, j, 0];
						this.fXs1[2] = LAC.Mesh[nX1, j, 1];
						int nX2 = nX1 + this.nStep;
						this.fXs2[1] = 0f - LAC.Mesh[nX2, j, 0];
						this.fXs2[2] = LAC.Mesh[nX2, j, 1];
						int nX3 = nX2 + this.nStep;
						this.fXs3[1] = 0f - LAC.Mesh[nX3, j, 0];
						this.fXs3[2] = LAC.Mesh[nX3, j, 1];
						int nX4 = nX3 + this.nStep;
						this.fXs4[1] = 0f - LAC.Mesh[nX4, j, 0];
						this.fXs4[2] = LAC.Mesh[nX4, j, 1];

						this.Set4SeatPosition.Invoke(this.fXs1, this.fXs2, this.fXs3, this.fXs4);
						this.Lev4[0] = (this.Lev4[1] = (this.Lev4[2] = (this.Lev4[3] = 0f)));
						for (int l = 0; l < 27; l++)
						{
							Pha[l] = 0f;
						}
						this.ArrTime[0] = (this.ArrTime[1] = (this.ArrTime[2] = (this.ArrTime[3] = 0f)));
						if (i == this.nXb1 && j == this.nZb1)
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 1);
						}
						else
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 0);
						}
						this.SPL[nX1, j, this.iFr0] = this.Lev4[0];
						this.SPL[nX2, j, this.iFr0] = this.Lev4[1];
						this.SPL[nX3, j, this.iFr0] = this.Lev4[2];
						this.SPL[nX4, j, this.iFr0] = this.Lev4[3];
						if (this.nStep > 1)
						{
							if (bFirstSeat)
							{
								this.Pmax = this.Lev4[0];
								this.Pmin = this.Lev4[0];
								bFirstSeat = false;
							}
							if (this.Pmax < this.Lev4[0])
							{
								this.Pmax = this.Lev4[0];
							}
							if (this.Pmin > this.Lev4[0])
							{
								this.Pmin = this.Lev4[0];
							}
							if (this.Pmax < this.Lev4[1])
							{
								this.Pmax = this.Lev4[1];
							}
							if (this.Pmin > this.Lev4[1])
							{
								this.Pmin = this.Lev4[1];
							}
							if (this.Pmax < this.Lev4[2])
							{
								this.Pmax = this.Lev4[2];
							}
							if (this.Pmin > this.Lev4[2])
							{
								this.Pmin = this.Lev4[2];
							}
							if (this.Pmax < this.Lev4[3])
							{
								this.Pmax = this.Lev4[3];
							}
							if (this.Pmin > this.Lev4[3])
							{
								this.Pmin = this.Lev4[3];
							}
						}
						// Interpolate coarse grid values into the fine grid.
						if (this.nStep <= 1)
						{
							continue;
						}
						float fInc1 = (this.SPL[nX2, j, this.iFr0] - this.SPL[nX1, j, this.iFr0]) / this.nStep;
						float fInc2 = (this.SPL[nX3, j, this.iFr0] - this.SPL[nX2, j, this.iFr0]) / this.nStep;
						float fInc3 = (this.SPL[nX4, j, this.iFr0] - this.SPL[nX3, j, this.iFr0]) / this.nStep;
						int nOff = 1;
						int nPrevOff = 0;
						while (nOff < this.nStep)
						{
							this.SPL[nX1 + nOff, j, this.iFr0] = this.SPL[nX1 + nPrevOff, j, this.iFr0] + fInc1;
							this.SPL[nX2 + nOff, j, this.iFr0] = this.SPL[nX2 + nPrevOff, j, this.iFr0] + fInc2;
							this.SPL[nX3 + nOff, j, this.iFr0] = this.SPL[nX3 + nPrevOff, j, this.iFr0] + fInc3;
							nOff++;
							nPrevOff++;
						}
						if (i > this.nXb1)
						{
							float fIncBack = (this.SPL[nX1, j, this.iFr0] - this.SPL[nX1 - this.nStep, j, this.iFr0]) / this.nStep;
							int nXBack = nX1 - this.nStep;
							nOff = 1;
							nPrevOff = 0;
							while (nOff < this.nStep)
							{
								this.SPL[nXBack + nOff, j, this.iFr0] = this.SPL[nXBack + nPrevOff, j, this.iFr0] + fIncBack;
								nOff++;
								nPrevOff++;
							}
						}
						if (j > this.nZb1)
						{
							int nXFrom = nX1;
							if (i > this.nXb1)
							{
								nXFrom -= this.nStep;
							}
							for (int n = nXFrom; n < nX4; n++)
							{
								fInc1 = (this.SPL[n, j, this.iFr0] - this.SPL[n, j - this.nStep, this.iFr0]) / this.nStep;
								nOff = 1;
								nPrevOff = 0;
								while (nOff < this.nStep)
								{
									this.SPL[n, j - this.nStep + nOff, this.iFr0] = this.SPL[n, j - this.nStep + nPrevOff, this.iFr0] + fInc1;
									nOff++;
									nPrevOff++;
								}
							}
						}
					}
				}
			}
			this.bgWorker.ReportProgress(100);
			return true;
		}

		/// <summary>
		/// Fills the doubled-resolution SPL2 grid for the whole view, skipping nodes already
		/// flagged in bCalc2, so a repeated call computes only new nodes. Nodes with both indices
		/// even coincide with coarse node (i/2, j/2) and copy all 27 bands from SPL. Every other
		/// node is evaluated singly, storing a level only in band iFr0 and zero in the other 26.
		/// Lev and Pha must hold at least 27 entries.
		/// </summary>
		private bool SPL_DllRD2(float[] Lev, float[] Pha)
		{
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			this.fXs[0] = 0f;
			int nLastBand = 0;
			int nXStart = this.nXb1 * 2;
			int nXEnd = this.nXb2 * 2;
			int nZStart = this.nZb1 * 2;
			int nZEnd = this.nZb2 * 2;
			this.SetFreqs.Invoke(this.iFr0, this.iFrSub, this.iFrTop);
			if (this.rbMaxSPL.Checked)
			{
				this.SetDSP(0);
			}
			else
			{
				this.SetDSP(this.nDSP);
			}
			for (int i = nXStart; i <= nXEnd; i++)
			{
				if (this.npXrm > 0)
				{
					// The fine index is halved back to coarse units so the percent uses
					// SPL_DllRD's scale; e.g. nXb1 10, i 30 and npXrm 40 give 12 percent.
					int nPercent = (i / 2 - this.nXb1) * 100 / this.npXrm;
					if (nPercent / 5 > nLastBand)
					{
						this.bgWorker.ReportProgress(nPercent);
						nLastBand = nPercent / 5;
					}
				}
				for (int j = nZStart; j <= nZEnd; j++)
				{
					if (this.bgWorker.CancellationPending)
					{
						return false;
					}
					if (this.bCalc2[i, j])
					{
						continue;
					}
					if (i % 2 == 0 && j % 2 == 0)
					{
						// Copy from coarser grid at matching indices
						for (int k = 0; k < 27; k++)
						{
							this.SPL2[i, j, k] = this.SPL[i / 2, j / 2, k];
						}
						this.bCalc2[i, j] = true;
					}
					else
					{
						this.fXs[1] = 0f - this.Mesh2[i, j, 0];
						this.fXs[2] = this.Mesh2[i, j, 1];
						this.SetSeatPosition.Invoke(this.fXs);
						for (int l = 0; l < 27; l++)
						{
							Lev[l] = 0f;
							Pha[l] = 0f;
						}
						float lev = 0f;
						float pha = 0f;
						float arrt = 0f;
						this.GetCompFR1.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, out lev, out pha, out arrt);
						Lev[iFr0] = lev;
						Pha[iFr0] = pha;
						for (int m = 0; m < 27; m++)
						{
							this.SPL2[i, j, m] = Lev[m];
						}
						this.bCalc2[i, j] = true;
					}
				}
			}
			this.bgWorker.ReportProgress(100);
			return true;
		}

		/// <summary>
		/// For each boundary point from nGrSt up to nGrEnd - 1, finds the distance along its
		/// direction at which the level first falls to the threshold, stores it in R2[point, Ind]
		/// and smooths the results. The search marches outward in coarse steps, then narrows with
		/// passes whose spacing shrinks fivefold each time. Returns false when BoxAngles is null or
		/// on cancellation; on success it sets bCalcIsoGL[Ind].
		/// </summary>
		private bool CalcCoverGL(int Ind)
		{
			if (this.BoxAngles == null)
			{
				return false;
			}
			this.SetSpData.Invoke(this.SpData.IPValue);
			this.SetRoom();
			float[] xyz = new float[3] { 0f, 0f, 0f };
			float[] orient = new float[3] { 0f, 0f, 0f };
			this.SetSpPosition.Invoke(xyz, orient);
			this.fXs[0] = 0f;
			this.MaxSPL[this.iFr0] = 0f;
			for (int i = 0; i <= 3; i++)
			{
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
			}
			// The threshold starts at the maximum planes level for band iFr0, which is also stored
			// in MaxSPL.
			float fThreshold = this.CalcPlanesSPLmax(this.iFr0);
			this.MaxSPL[this.iFr0] = fThreshold;

			// Set starting position
			if (this.nUnits == 1)
			{
				this.X0 = this.HorDist;
				this.Y0 = this.VerDist;
			}
			else
			{
				this.X0 = this.HorDist / this.m2Ft;
				this.Y0 = this.VerDist / this.m2Ft;
			}

			// Apply iso-mode offset to the SPL threshold
			if (this.nIsoMode == 1)
			{
				// For Ind 2 this adds 6; modes 2 and 3 below add 4 and 2, and any other mode
				// leaves the threshold unchanged.
				fThreshold += Ind * 3;
			}
			else if (this.nIsoMode == 2)
			{
				fThreshold += Ind * 2;
			}
			else if (this.nIsoMode == 3)
			{
				fThreshold += Ind;
			}

			// Compute the first coverage point (start of R2 array)
			int nGrSt0 = this.nGrSt;
			// BoxAngles are in degrees, converted with DegRad and negated. The direction cosines
			// are divided by m2Ft, as are the point coordinates in unit mode 1.
			float fA = 0f - this.BoxAngles[nGrSt0] * this.DegRad;
			PointF value = this.BoxPoints[nGrSt0];
			if (this.nUnits == 1)
			{
				value.X /= this.m2Ft;
				value.Y /= this.m2Ft;
			}
			double dCosA = Math.Cos(fA) / this.m2Ft;
			double dSinA = Math.Sin(fA) / this.m2Ft;
			float fSpacing;
			// Base sample spacing is RW/100, scaled by m2Ft in unit mode 2. One GetSPL4 call
			// samples four points fBaseSpacing apart, so the march step fMarchStep covers all four.
			float fBaseSpacing = this.RW / 100f;
			if (this.nUnits == 2)
			{
				fBaseSpacing *= this.m2Ft;
			}
			float fMarchStep = 4f * fBaseSpacing;
			// A negative progress code marks the start of the trace: -1 for Ind 0, -2 for Ind 1
			// and -3 for any other Ind.
			if (Ind == 0)
			{
				this.bgWorker.ReportProgress(-1);
			}
			else if (Ind == 1)
			{
				this.bgWorker.ReportProgress(-2);
			}
			else
			{
				this.bgWorker.ReportProgress(-3);
			}
			float g;
			// Coarse march: it stops at the first group of four samples whose last sample is at or
			// below the threshold, or after 10000 distance units, so g is the start of the group
			// that contains the crossing.
			for (g = 0f; g < 10000f; g += fMarchStep)
			{
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, dCosA, dSinA, value, fBaseSpacing, this.Lev4, this.iFr0);
				if (this.Lev4[3] <= fThreshold)
				{
					break;
				}
			}
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			int nSample;
			// If the very first group already crosses, the level may rise before it falls.
			// Scanning therefore starts from the highest of samples 1..3 (sample 1 when none beats
			// sample 0) and advances past samples still above the threshold.
			if (g == 0f)
			{
				nSample = 1;
				float fPeakLev0 = this.Lev4[0];
				int nYStart = 1;
				for (nYStart = 1; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] > fPeakLev0)
					{
						fPeakLev0 = this.Lev4[nYStart];
						nSample = nYStart;
					}
				}
				g = nSample * fBaseSpacing;
				for (nYStart = nSample; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] <= fThreshold)
					{
						break;
					}
					g += fBaseSpacing;
				}
			}
			else
			{
				// Otherwise it advances one base spacing for each leading sample in the crossing
				// group that is still above the threshold.
				for (int nYStart = 0; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] <= fThreshold)
					{
						break;
					}
					g += fBaseSpacing;
				}
			}
			// Steps back to the last distance known to be above the threshold; a negative result
			// means none was found, so the radius is zero.
			g -= fBaseSpacing;
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			if (g < 0f)
			{
				this.R2[nGrSt0, Ind] = 0f;
			}
			else
			{
				// Three refinement passes each restart one spacing beyond that distance with a
				// fifth of the previous spacing. For example, a base of 0.1 gives 0.02, 0.004 and
				// 0.0008, and the result is then scaled by 0.99.
				fSpacing = fBaseSpacing / 5f;
				g += fSpacing;
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				g -= fSpacing;
				fSpacing /= 5f;
				g += fSpacing;
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				g -= fSpacing;
				fSpacing /= 5f;
				g += fSpacing;
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				g -= fSpacing;
				this.R2[nGrSt0, Ind] = g * 0.99f;
			}
			if (this.R2[nGrSt0, Ind] < 0f)
			{
				this.R2[nGrSt0, Ind] = 0f;
			}

			// Loop over remaining coverage points
			int nPercent = 0;
			// nGrEnd is exclusive. Progress is sent in 5-percent steps, and each step is reported
			// once.
			int nPointCount = this.nGrEnd - this.nGrSt;
			int nNextReport = 5;
			this.bgWorker.ReportProgress(0);
			int i2;
			for (i2 = this.nGrSt + 1; i2 < this.nGrEnd; i2++)
			{
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				nPercent = 100 * (i2 - this.nGrSt) / nPointCount;
				if (nPercent > nNextReport)
				{
					this.bgWorker.ReportProgress(nNextReport);
					nNextReport += 5;
				}
				// g carries over from the previous point as the starting guess for this one, but
				// is never below 4.
				if (g < 4f)
				{
					g = 4f;
				}
				fA = 0f - this.BoxAngles[i2] * this.DegRad;
				value = this.BoxPoints[i2];
				if (this.nUnits == 1)
				{
					value.X /= this.m2Ft;
					value.Y /= this.m2Ft;
				}
				dCosA = Math.Cos(fA) / this.m2Ft;
				dSinA = Math.Sin(fA) / this.m2Ft;
				fSpacing = fBaseSpacing / 5f;
				fMarchStep = fSpacing * 4f;
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				// If the first sample at g is above the threshold, the crossing is at or beyond g,
				// and the search marches outward only while the fourth sample stays above it.
				// Otherwise the crossing is nearer, so the spacing becomes g/4 and the four
				// samples span 0 to 3g/4.
				if (this.Lev4[0] > fThreshold)
				{
					if (this.Lev4[3] > fThreshold)
					{
						while (g < 10000f)
						{
							this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
							if (this.Lev4[3] <= fThreshold)
							{
								break;
							}
							g += fMarchStep;
						}
					}
				}
				else
				{
					fSpacing = g / 4f;
					g = 0f;
					this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				}
				// g is zero only after that nearer-crossing restart. If even the highest of the
				// four samples is below the threshold, the point gets radius 0, and g stays 0, so
				// the next point starts at 4.
				if (g == 0f)
				{
					nSample = 1;
					float fPeakLev = this.Lev4[0];
					int nScan = 1;
					for (nScan = 1; nScan < 4; nScan++)
					{
						if (this.Lev4[nScan] > fPeakLev)
						{
							fPeakLev = this.Lev4[nScan];
							nSample = nScan;
						}
					}
					if (fPeakLev < fThreshold)
					{
						this.R2[i2, Ind] = 0f;
						continue;
					}
					g = nSample * fSpacing;
					for (nScan = nSample; nScan < 4; nScan++)
					{
						if (this.Lev4[nScan] <= fThreshold)
						{
							break;
						}
						g += fSpacing;
					}
				}
				else
				{
					for (int nScan = 0; nScan < 4; nScan++)
					{
						if (this.Lev4[nScan] <= fThreshold)
						{
							break;
						}
						g += fSpacing;
					}
				}
				// Refinement follows, dividing the spacing by five each time, starting from base/5
				// or, after a restart, from g/4.
				g -= fSpacing;
				fSpacing /= 5f;
				g += fSpacing;
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				g -= fSpacing;
				fSpacing /= 5f;
				g += fSpacing;
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				g -= fSpacing;
				fSpacing /= 5f;
				g += fSpacing;
				this.GetSPL4(g, dCosA, dSinA, value, fSpacing, this.Lev4, this.iFr0);
				nSample = 0;
				for (nSample = 0; nSample < 4; nSample++)
				{
					if (this.Lev4[nSample] <= fThreshold)
					{
						break;
					}
					g += fSpacing;
				}
				this.R2[i2, Ind] = g * 0.99f;
			}
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			this.bgWorker.ReportProgress(100);
			// SmoothISO writes the smoothed radii into R2sm and R2smMax; nSmMap records the nSm
			// value used for this map.
			this.SmoothISO(this.R2, this.R2sm, this.R2smMax, Ind);
			this.nSmMap = this.nSm;
			this.bCalcIsoGL[Ind] = true;
			return true;
		}

		/// <summary>
		/// Maps a level to RGB components in 0..1 through a seven-stop colour table: nLev holds
		/// percents of the Pmin..Pmax range, and nR/nG/nB hold values from 0 to 255. It also
		/// refreshes Pdia and Pmed. A level of exactly 0 gives black. So do levels below Pmin and
		/// levels not above any stop after the first. Levels above Pmax give pure red.
		/// </summary>
		private void GetFillColor3(float fP, out float fR, out float fG, out float fB)
		{
			fR = 0f;
			fG = 0f;
			fB = 0f;
			if (fP == 0f)
			{
				return;
			}
			this.Pdia = this.Pmax - this.Pmin;
			this.Pmed = this.Pmin + this.Pdia / 2f;
			float fPos = (fP - this.Pmin) / this.Pdia;
			if (fP > this.Pmax)
			{
				fR = 1f;
				fG = 0f;
				fB = 0f;
				return;
			}
			if (fP < this.Pmin)
			{
				fR = 0f;
				fG = 0f;
				fB = 0f;
				return;
			}
			float fLevPrev = this.nLev[0] / 100f;
			float fRPrev = this.nR[0] / 255f;
			float fGPrev = this.nG[0] / 255f;
			float fBPrev = this.nB[0] / 255f;
			// The search starts at stop 1 and takes the first stop whose level fPos strictly
			// exceeds, which reads the table as descending in level. The colour is linear between
			// that stop and the one before it; e.g. stops at 100 (red 255) and 80 (red 0) with
			// fPos 0.9 give slope 5, offset -4 and red 0.5.
			for (int i = 1; i < 7; i++)
			{
				float fLevCur = this.nLev[i] / 100f;
				float fRCur = this.nR[i] / 255f;
				float fGCur = this.nG[i] / 255f;
				float fBCur = this.nB[i] / 255f;
				if (fPos > fLevCur)
				{
					float fLevSpan = fLevPrev - fLevCur;
					float fSlope;
					// Equal neighbouring components skip the line and take the stop's value
					// directly.
					if (this.nR[i] == this.nR[i - 1])
					{
						fR = fRCur;
					}
					else
					{
						fSlope = (fRPrev - fRCur) / fLevSpan;
						// The offset puts the line through both stops: at fPos = fLevCur it yields
						// fRCur, and at fLevPrev it yields fRPrev.
						float fOffsetRG = (fRCur * fLevPrev - fRPrev * fLevCur) / fLevSpan;
						fR = fSlope * fPos + fOffsetRG;
					}
					if (this.nG[i] == this.nG[i - 1])
					{
						fG = fGCur;
					}
					else
					{
						fSlope = (fGPrev - fGCur) / fLevSpan;
						float fOffsetRG = (fGCur * fLevPrev - fGPrev * fLevCur) / fLevSpan;
						fG = fSlope * fPos + fOffsetRG;
					}
					if (this.nB[i] == this.nB[i - 1])
					{
						fB = fBCur;
					}
					else
					{
						fSlope = (fBPrev - fBCur) / fLevSpan;
						float fOffsetB = (fBCur * fLevPrev - fBPrev * fLevCur) / fLevSpan;
						fB = fSlope * fPos + fOffsetB;
					}
					break;
				}
				fLevPrev = fLevCur;
				fRPrev = fRCur;
				fGPrev = fGCur;
				fBPrev = fBCur;
			}
		}
	}
}
