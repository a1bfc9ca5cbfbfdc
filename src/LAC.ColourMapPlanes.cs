using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	public partial class LAC : Form
	{
		/// <summary>
		/// Colours the coarse SPL grid into Rp/Gp/Bp for the current frequency iFr0. In patch mode
		/// each cell [i,j] gets one colour from the mean of its four corners, which lie nStep
		/// apart. Otherwise each grid point is coloured directly. The upper bounds are widened by
		/// one so the last row and column also get a colour.
		/// </summary>
		private void CalcPlane()
		{
			int num = this.nXb2;
			int num2 = this.nZb2;
			if (!this.bPatches)
			{
				num++;
				num2++;
			}
			if (this.bPatches)
			{
				for (int i = this.nXb1; i <= num; i++)
				{
					for (int j = this.nZb1; j <= num2; j++)
					{
						// This check is inside the loops, so a negative start index ends the whole
						// method at once, leaving the maps partly filled.
						if (this.nXb1 < 0 || this.nZb1 < 0)
						{
							return;
						}
						if (this.bgWorker.CancellationPending)
						{
							return;
						}
						float num3 = this.SPL[i, j, this.iFr0];
						// The corners reach i+nStep and j+nStep, so SPL must extend nStep beyond
						// nXb2/nZb2.
						float num4 = this.SPL[i + this.nStep, j, this.iFr0];
						float num5 = this.SPL[i + this.nStep, j + this.nStep, this.iFr0];
						float num6 = this.SPL[i, j + this.nStep, this.iFr0];
						float num7 = (num3 + num4 + num5 + num6) / 4f;
						this.GetFillColor3(num7, out var fR, out var fG, out var fB);
						LAC.Rp[i, j] = fR;
						LAC.Bp[i, j] = fB;
						LAC.Gp[i, j] = fG;
					}
				}
				return;
			}
			for (int k = this.nXb1; k <= num; k++)
			{
				for (int l = this.nZb1; l <= num2; l++)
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
		/// Fine-grid counterpart of CalcPlane. The indices are doubled because SPL2/Rp2 hold twice
		/// the coarse resolution, and neighbouring fine points are one index apart rather than
		/// nStep.
		/// </summary>
		private void CalcPlane2()
		{
			int num = this.nXb1 * 2;
			int num2 = this.nZb1 * 2;
			int num3 = this.nXb2 * 2;
			int num4 = this.nZb2 * 2;
			if (!this.bPatches)
			{
				num3++;
				num4++;
			}
			if (this.bPatches)
			{
				for (int i = num; i <= num3; i++)
				{
					for (int j = num2; j <= num4; j++)
					{
						float num5 = this.SPL2[i, j, this.iFr0];
						float num6 = this.SPL2[i + 1, j, this.iFr0];
						float num7 = this.SPL2[i + 1, j + 1, this.iFr0];
						float num8 = this.SPL2[i, j + 1, this.iFr0];
						float num9 = (num5 + num6 + num7 + num8) / 4f;
						this.GetFillColor3(num9, out var fR, out var fG, out var fB);
						this.Rp2[i, j] = fR;
						this.Bp2[i, j] = fB;
						this.Gp2[i, j] = fG;
					}
				}
				return;
			}
			for (int k = num; k <= num3; k++)
			{
				for (int l = num2; l <= num4; l++)
				{
					this.GetFillColor3(this.SPL2[k, l, this.iFr0], out var fR2, out var fG2, out var fB2);
					this.Rp2[k, l] = fR2;
					this.Bp2[k, l] = fB2;
					this.Gp2[k, l] = fG2;
				}
			}
		}

		/// <summary>
		/// Fills SPL on the coarse grid. Each call into the level routine evaluates four seats
		/// along X, nStep apart, so X advances by 4*nStep per pass. When nStep &gt; 1 the points
		/// between them are filled by linear interpolation, and Pmin/Pmax are updated for the
		/// colour scale. Returns false only on cancellation.
		/// </summary>
		private bool SPL_DllRD(float[] Pha, int nXl1, int nXl2, int nZl1, int nZl2)
		{
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			this.fXs[0] = 0f;
			this.fXs1[0] = 0f;
			this.fXs2[0] = 0f;
			this.fXs3[0] = 0f;
			this.fXs4[0] = 0f;
			int num = 0;
			this.SetFreqs.Invoke(this.iFr0, this.iFrSub, this.iFrTop);
			if (this.rbMaxSPL.Checked)
			{
				this.SetDSP(0);
			}
			else
			{
				this.SetDSP(this.nDSP);
			}
			// With nStep=2 one pass covers i, i+2, i+4 and i+6, and the next pass starts at i+8.
			int num2 = this.nStep * 4;
			bool flag = true;
			// Negative progress values are used as phase markers. 0..100 is the percentage.
			this.bgWorker.ReportProgress(-4);
			for (int i = nXl1; i <= nXl2; i += num2)
			{
				if (this.npXrm > 0)
				{
					// A report is sent only when the percentage enters a new 5 % band, which keeps
					// UI messages few.
					int num3 = (i - nXl1) * 100 / this.npXrm;
					if (num3 / 5 > num)
					{
						this.bgWorker.ReportProgress(num3);
						num = num3 / 5;
					}
				}
				for (int j = nZl1; j <= nZl2; j += this.nStep)
				{
					if (this.bgWorker.CancellationPending)
					{
						return false;
					}
					if (this.nUnits == 1)
					{
						int num4 = i;
						// In this unit mode the mesh coordinates are divided by m2Ft before being
						// passed on. X is negated in both modes.
						this.fXs1[1] = 0f - LAC.Mesh[num4, j, 0] / this.m2Ft;
						this.fXs1[2] = LAC.Mesh[num4, j, 1] / this.m2Ft;
						int num5 = num4 + this.nStep;
						this.fXs2[1] = 0f - LAC.Mesh[num5, j, 0] / this.m2Ft;
						this.fXs2[2] = LAC.Mesh[num5, j, 1] / this.m2Ft;
						int num6 = num5 + this.nStep;
						this.fXs3[1] = 0f - LAC.Mesh[num6, j, 0] / this.m2Ft;
						this.fXs3[2] = LAC.Mesh[num6, j, 1] / this.m2Ft;
						int num7 = num6 + this.nStep;
						this.fXs4[1] = 0f - LAC.Mesh[num7, j, 0] / this.m2Ft;
						this.fXs4[2] = LAC.Mesh[num7, j, 1] / this.m2Ft;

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
						// The last argument is 1 only for the first seat of the sweep and 0 for
						// every later one.
						if (i == this.nXb1 && j == this.nZb1)
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 1);
						}
						else
						{
							this.GetCompFR4.Invoke(1, this.iFr0, this.iFrSub, this.iFrTop, this.Lev4, Pha, this.ArrTime, 0);
						}
						this.SPL[num4, j, this.iFr0] = this.Lev4[0];
						this.SPL[num5, j, this.iFr0] = this.Lev4[1];
						this.SPL[num6, j, this.iFr0] = this.Lev4[2];
						this.SPL[num7, j, this.iFr0] = this.Lev4[3];
						// Pmin/Pmax are tracked only from computed seats, never from interpolated
						// values, and only when nStep > 1.
						if (this.nStep > 1)
						{
							if (flag)
							{
								this.Pmax = this.Lev4[0];
								this.Pmin = this.Lev4[0];
								flag = false;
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
						// Per-index increment between neighbouring computed seats. For example,
						// levels 80 and 84 with nStep=4 give an increment of 1, so the points
						// between become 81, 82 and 83.
						float num8 = (this.SPL[num5, j, this.iFr0] - this.SPL[num4, j, this.iFr0]) / this.nStep;
						float num9 = (this.SPL[num6, j, this.iFr0] - this.SPL[num5, j, this.iFr0]) / this.nStep;
						float num10 = (this.SPL[num7, j, this.iFr0] - this.SPL[num6, j, this.iFr0]) / this.nStep;
						int num11 = 1;
						int num12 = 0;
						while (num11 < this.nStep)
						{
							this.SPL[num4 + num11, j, this.iFr0] = this.SPL[num4 + num12, j, this.iFr0] + num8;
							this.SPL[num5 + num11, j, this.iFr0] = this.SPL[num5 + num12, j, this.iFr0] + num9;
							this.SPL[num6 + num11, j, this.iFr0] = this.SPL[num6 + num12, j, this.iFr0] + num10;
							num11++;
							num12++;
						}
						// The gap between the previous pass's last seat (num4-nStep) and this
						// pass's first seat can only be filled now that both are known.
						if (i > this.nXb1)
						{
							float num13 = (this.SPL[num4, j, this.iFr0] - this.SPL[num4 - this.nStep, j, this.iFr0]) / this.nStep;
							int num14 = num4 - this.nStep;
							num11 = 1;
							num12 = 0;
							while (num11 < this.nStep)
							{
								this.SPL[num14 + num11, j, this.iFr0] = this.SPL[num14 + num12, j, this.iFr0] + num13;
								num11++;
								num12++;
							}
						}
						// The Z gap is filled from row j-nStep up to row j. That row was finished
						// on the previous inner iteration, so the Z loop order must run upward.
						// Columns start one gap earlier when the X back-fill above also ran.
						if (j > this.nZb1)
						{
							int num15 = num4;
							if (i > this.nXb1)
							{
								num15 -= this.nStep;
							}
							for (int k = num15; k < num7; k++)
							{
								num8 = (this.SPL[k, j, this.iFr0] - this.SPL[k, j - this.nStep, this.iFr0]) / this.nStep;
								num11 = 1;
								num12 = 0;
								while (num11 < this.nStep)
								{
									this.SPL[k, j - this.nStep + num11, this.iFr0] = this.SPL[k, j - this.nStep + num12, this.iFr0] + num8;
									num11++;
									num12++;
								}
							}
						}
					}
					else
					{
						// Same as the branch above, except that mesh coordinates are passed
						// without the m2Ft division.
						int num16 = i;
						this.fXs1[1] = 0f - LAC.Mesh[num16, j, 0];
						this.fXs1[2] = LAC.Mesh[num16, j, 1];
						int num17 = num16 + this.nStep;
						this.fXs2[1] = 0f - LAC.Mesh[num17, j, 0];
						this.fXs2[2] = LAC.Mesh[num17, j, 1];
						int num18 = num17 + this.nStep;
						this.fXs3[1] = 0f - LAC.Mesh[num18, j, 0];
						this.fXs3[2] = LAC.Mesh[num18, j, 1];
						int num19 = num18 + this.nStep;
						this.fXs4[1] = 0f - LAC.Mesh[num19, j, 0];
						this.fXs4[2] = LAC.Mesh[num19, j, 1];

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
						this.SPL[num16, j, this.iFr0] = this.Lev4[0];
						this.SPL[num17, j, this.iFr0] = this.Lev4[1];
						this.SPL[num18, j, this.iFr0] = this.Lev4[2];
						this.SPL[num19, j, this.iFr0] = this.Lev4[3];
						if (this.nStep > 1)
						{
							if (flag)
							{
								this.Pmax = this.Lev4[0];
								this.Pmin = this.Lev4[0];
								flag = false;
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
						float num20 = (this.SPL[num17, j, this.iFr0] - this.SPL[num16, j, this.iFr0]) / this.nStep;
						float num21 = (this.SPL[num18, j, this.iFr0] - this.SPL[num17, j, this.iFr0]) / this.nStep;
						float num22 = (this.SPL[num19, j, this.iFr0] - this.SPL[num18, j, this.iFr0]) / this.nStep;
						int num23 = 1;
						int num24 = 0;
						while (num23 < this.nStep)
						{
							this.SPL[num16 + num23, j, this.iFr0] = this.SPL[num16 + num24, j, this.iFr0] + num20;
							this.SPL[num17 + num23, j, this.iFr0] = this.SPL[num17 + num24, j, this.iFr0] + num21;
							this.SPL[num18 + num23, j, this.iFr0] = this.SPL[num18 + num24, j, this.iFr0] + num22;
							num23++;
							num24++;
						}
						if (i > this.nXb1)
						{
							float num25 = (this.SPL[num16, j, this.iFr0] - this.SPL[num16 - this.nStep, j, this.iFr0]) / this.nStep;
							int num26 = num16 - this.nStep;
							num23 = 1;
							num24 = 0;
							while (num23 < this.nStep)
							{
								this.SPL[num26 + num23, j, this.iFr0] = this.SPL[num26 + num24, j, this.iFr0] + num25;
								num23++;
								num24++;
							}
						}
						if (j > this.nZb1)
						{
							int num27 = num16;
							if (i > this.nXb1)
							{
								num27 -= this.nStep;
							}
							for (int n = num27; n < num19; n++)
							{
								num20 = (this.SPL[n, j, this.iFr0] - this.SPL[n, j - this.nStep, this.iFr0]) / this.nStep;
								num23 = 1;
								num24 = 0;
								while (num23 < this.nStep)
								{
									this.SPL[n, j - this.nStep + num23, this.iFr0] = this.SPL[n, j - this.nStep + num24, this.iFr0] + num20;
									num23++;
									num24++;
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
		/// Fills the doubled-resolution grid SPL2. bCalc2 marks points already done, so repeated
		/// calls skip them. Points with both indices even coincide with coarse seats and are copied
		/// from SPL for all 27 frequency slots. All other points are computed one at a time.
		/// </summary>
		private bool SPL_DllRD2(float[] Lev, float[] Pha)
		{
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			this.fXs[0] = 0f;
			int num = 0;
			int num2 = this.nXb1 * 2;
			int num3 = this.nXb2 * 2;
			int num4 = this.nZb1 * 2;
			int num5 = this.nZb2 * 2;
			this.SetFreqs.Invoke(this.iFr0, this.iFrSub, this.iFrTop);
			if (this.rbMaxSPL.Checked)
			{
				this.SetDSP(0);
			}
			else
			{
				this.SetDSP(this.nDSP);
			}
			for (int i = num2; i <= num3; i++)
			{
				if (this.npXrm > 0)
				{
					// Progress is taken on the coarse X scale, so npXrm is shared with SPL_DllRD.
					int num6 = (i / 2 - this.nXb1) * 100 / this.npXrm;
					if (num6 / 5 > num)
					{
						this.bgWorker.ReportProgress(num6);
						num = num6 / 5;
					}
				}
				for (int j = num4; j <= num5; j++)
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
						// Only the iFr0 slot receives a computed level. The other 26 slots of SPL2
						// are stored as 0.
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
		/// Finds the coverage distance R2[point, Ind] at each box point from nGrSt to nGrEnd-1. A
		/// distance is found by marching along the point's direction until the level drops to the
		/// threshold, then refining. Returns false if BoxAngles is unset or the work is cancelled,
		/// and sets bCalcIsoGL[Ind] on success.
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
			// The threshold starts from the plane maximum and is raised by Ind per iso mode. For
			// example, mode 1 with Ind=2 gives max+6.
			float num = this.CalcPlanesSPLmax(this.iFr0);
			this.MaxSPL[this.iFr0] = num;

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
				num += Ind * 3;
			}
			else if (this.nIsoMode == 2)
			{
				num += Ind * 2;
			}
			else if (this.nIsoMode == 3)
			{
				num += Ind;
			}

			// Compute the first coverage point (start of R2 array)
			int nGrSt0 = this.nGrSt;
			float fA = 0f - this.BoxAngles[nGrSt0] * this.DegRad;
			PointF value = this.BoxPoints[nGrSt0];
			if (this.nUnits == 1)
			{
				value.X /= this.m2Ft;
				value.Y /= this.m2Ft;
			}
			double num2 = Math.Cos(fA) / this.m2Ft;
			double num3 = Math.Sin(fA) / this.m2Ft;
			float num8;
			// Base sample spacing is RW/100, scaled by m2Ft in unit mode 2. One GetSPL4 call
			// samples four points num4 apart, so the march step num5 covers all four.
			float num4 = this.RW / 100f;
			if (this.nUnits == 2)
			{
				num4 *= this.m2Ft;
			}
			float num5 = 4f * num4;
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
			for (g = 0f; g < 10000f; g += num5)
			{
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, num2, num3, value, num4, this.Lev4, this.iFr0);
				if (this.Lev4[3] <= num)
				{
					break;
				}
			}
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			int num6;
			// At g == 0 the level can rise before it falls. The search then starts from the
			// loudest of the four samples, so a quiet point near the source does not end it.
			if (g == 0f)
			{
				num6 = 1;
				float num7 = this.Lev4[0];
				int nYStart = 1;
				for (nYStart = 1; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] > num7)
					{
						num7 = this.Lev4[nYStart];
						num6 = nYStart;
					}
				}
				g = num6 * num4;
				for (nYStart = num6; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] <= num)
					{
						break;
					}
					g += num4;
				}
			}
			else
			{
				for (int nYStart = 0; nYStart < 4; nYStart++)
				{
					if (this.Lev4[nYStart] <= num)
					{
						break;
					}
					g += num4;
				}
			}
			// Steps back to the last sample still above the threshold.
			g -= num4;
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
				// Three refinements follow, each with spacing one fifth of the last. From base
				// spacing s the final resolution is s/125.
				num8 = num4 / 5f;
				g += num8;
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				g -= num8;
				num8 /= 5f;
				g += num8;
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				g -= num8;
				num8 /= 5f;
				g += num8;
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				g -= num8;
				// The distance is scaled by 0.99, which places it just inside the threshold.
				this.R2[nGrSt0, Ind] = g * 0.99f;
			}
			if (this.R2[nGrSt0, Ind] < 0f)
			{
				this.R2[nGrSt0, Ind] = 0f;
			}

			// Loop over remaining coverage points
			int num9 = 0;
			int num10 = this.nGrEnd - this.nGrSt;
			int num11 = 5;
			this.bgWorker.ReportProgress(0);
			int i2;
			for (i2 = this.nGrSt + 1; i2 < this.nGrEnd; i2++)
			{
				if (this.bgWorker.CancellationPending)
				{
					return false;
				}
				num9 = 100 * (i2 - this.nGrSt) / num10;
				if (num9 > num11)
				{
					this.bgWorker.ReportProgress(num11);
					num11 += 5;
				}
				// The previous point's distance is the starting guess here. It is held to at least
				// 4 so the march does not start at zero.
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
				num2 = Math.Cos(fA) / this.m2Ft;
				num3 = Math.Sin(fA) / this.m2Ft;
				num8 = num4 / 5f;
				num5 = num8 * 4f;
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				if (this.Lev4[0] > num)
				{
					if (this.Lev4[3] > num)
					{
						while (g < 10000f)
						{
							this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
							if (this.Lev4[3] <= num)
							{
								break;
							}
							g += num5;
						}
					}
				}
				else
				{
					// When the first sample is already below the threshold, the search starts
					// again from 0 with four samples spread evenly up to the old guess.
					num8 = g / 4f;
					g = 0f;
					this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				}
				if (g == 0f)
				{
					num6 = 1;
					float num12 = this.Lev4[0];
					int num13 = 1;
					for (num13 = 1; num13 < 4; num13++)
					{
						if (this.Lev4[num13] > num12)
						{
							num12 = this.Lev4[num13];
							num6 = num13;
						}
					}
					// No sample up to the guess reaches the threshold, so the point is given zero
					// coverage.
					if (num12 < num)
					{
						this.R2[i2, Ind] = 0f;
						continue;
					}
					g = num6 * num8;
					for (num13 = num6; num13 < 4; num13++)
					{
						if (this.Lev4[num13] <= num)
						{
							break;
						}
						g += num8;
					}
				}
				else
				{
					for (int num13 = 0; num13 < 4; num13++)
					{
						if (this.Lev4[num13] <= num)
						{
							break;
						}
						g += num8;
					}
				}
				g -= num8;
				num8 /= 5f;
				g += num8;
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				g -= num8;
				num8 /= 5f;
				g += num8;
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				g -= num8;
				num8 /= 5f;
				g += num8;
				this.GetSPL4(g, num2, num3, value, num8, this.Lev4, this.iFr0);
				num6 = 0;
				for (num6 = 0; num6 < 4; num6++)
				{
					if (this.Lev4[num6] <= num)
					{
						break;
					}
					g += num8;
				}
				this.R2[i2, Ind] = g * 0.99f;
			}
			if (this.bgWorker.CancellationPending)
			{
				return false;
			}
			this.bgWorker.ReportProgress(100);
			this.SmoothISO(this.R2, this.R2sm, this.R2smMax, Ind);
			this.nSmMap = this.nSm;
			this.bCalcIsoGL[Ind] = true;
			return true;
		}

		/// <summary>
		/// Maps a level to RGB in 0..1 using the colour stops nLev (percent) and nR/nG/nB (0..255).
		/// The stops are searched from index 0 downward, so nLev must fall with the index. A level
		/// of exactly 0 is treated as no data and gives black. Levels above Pmax give red and
		/// levels below Pmin give black.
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
			float num13 = (fP - this.Pmin) / this.Pdia;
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
			float num = this.nLev[0] / 100f;
			float num2 = this.nR[0] / 255f;
			float num3 = this.nG[0] / 255f;
			float num4 = this.nB[0] / 255f;
			for (int i = 1; i < 7; i++)
			{
				float num5 = this.nLev[i] / 100f;
				float num6 = this.nR[i] / 255f;
				float num7 = this.nG[i] / 255f;
				float num8 = this.nB[i] / 255f;
				// A channel is interpolated linearly between the previous stop and this one. For
				// example, stops 1.0→R 1 and 0.8→R 0.5 at position 0.9 give slope 2.5 and offset
				// -1.5, so R = 0.75. A channel equal at both stops is copied to avoid the
				// division.
				if (num13 > num5)
				{
					float num9 = num - num5;
					float num10;
					if (this.nR[i] == this.nR[i - 1])
					{
						fR = num6;
					}
					else
					{
						num10 = (num2 - num6) / num9;
						float num11 = (num6 * num - num2 * num5) / num9;
						fR = num10 * num13 + num11;
					}
					if (this.nG[i] == this.nG[i - 1])
					{
						fG = num7;
					}
					else
					{
						num10 = (num3 - num7) / num9;
						float num11 = (num7 * num - num3 * num5) / num9;
						fG = num10 * num13 + num11;
					}
					if (this.nB[i] == this.nB[i - 1])
					{
						fB = num8;
					}
					else
					{
						num10 = (num4 - num8) / num9;
						float num12 = (num8 * num - num4 * num5) / num9;
						fB = num10 * num13 + num12;
					}
					break;
				}
				num = num5;
				num2 = num6;
				num3 = num7;
				num4 = num8;
			}
		}
	}
}
