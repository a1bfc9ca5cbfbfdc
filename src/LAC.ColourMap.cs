/*
 * Runs a form's sound-level colour-map calculation and the display modes around it. Selecting the
 * map calls ColMapCalc, which feeds StartCalc, SetMeshArr and CalcLevelsDLL. These start bgWorker,
 * whose DoWork uses nCalcNum as a stage counter to choose between coverage (CalcCoverGL), mesh
 * building (CalcMesh) and plane levels (Calculate → GraphPlane). RunWorkerCompleted restarts a
 * cancelled run when restartWorker is set, recomputes the response curves in CalcFR, and after
 * stage 1 queues the next stage. Other handlers share the bRecalc gate and the cached smoothing
 * levels, and resmooth data with SmoothSPL-style filters only when nSm has changed.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System;
using System.IO;
using System.ServiceModel;
namespace ELRITRA
{
    /// <summary>
    /// Main Class LAC
    /// </summary>
    public partial class LAC : Form
    {
        #region smooth
        /// <summary>
        /// Smooths column iFr of an angle-by-value table into SPLsm and raises MaxSPL[iFr] to the
        /// largest smoothed value written; MaxSPL is only ever increased here, so a caller wanting
        /// a fresh maximum resets it first. The field nSm picks the filter: 1 is a 0.15/0.7/0.15
        /// three-point filter, 2 a three-point mean, 3 a five-point 1/8,1/4,1/4,1/4,1/8 filter, 4 a
        /// five-point mean; any other value writes nothing. End rows are copied raw where the
        /// window would run off the array.
        /// </summary>
        private void SmoothSPL(float[,] SPL, float[,] SPLsm,int iFr,int nAngS,int nAngE)
        {
            int j;
            // nA counts the angles in the inclusive range nAngS..nAngE; only this count is used,
            // so the rows written always start at row 0.
            int nA = nAngE - nAngS + 1;
            // Length counts every element of the 2-D array, so dividing by 27 gives the row count
            // when each row holds 27 values; e.g. a [37,27] table has Length 999 and yields 37.
            int nAngles = SPL.Length / 27;

            if (nSm == 1)
            {
                //nSm 1
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr])
                    MaxSPL[iFr] = SPLsm[0, iFr];
                // With one row there are no neighbours to average, so only the copy of row 0 is
                // kept.
                if (nAngles == 1)  //half-space only
                    return;
                // The bound is clamped so j+1 never passes the last row even when nA exceeds the
                // table; the loop stops before the last row, which is filled below.
                int jmax1 = nA - 1;
                if (jmax1 >= nAngles)
                    jmax1 = nAngles - 1;
                for (j = 1; j < jmax1; j++)
                {
                    // The weights sum to 1, so a flat run keeps its level; e.g. neighbours 60 and
                    // 70 around 66 give 0.15*130 + 0.7*66 = 65.7.
                    SPLsm[j, iFr] = 0.15f * (SPL[j - 1, iFr] + SPL[j + 1, iFr]) + 0.7f * SPL[j, iFr];
                    if (MaxSPL[iFr] < SPLsm[j, iFr])
                        MaxSPL[iFr] = SPLsm[j, iFr];
                }
                // The last angle in range is copied raw; when nA overruns the table, the table's
                // real last row is used so the index stays inside SPLsm.
                if (nA <= nAngles)
                {
                    SPLsm[nA - 1, iFr] = SPL[nA - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[j - 1, iFr])
                        MaxSPL[iFr] = SPLsm[j - 1, iFr];
                }
                else
                {
                    SPLsm[nAngles - 1, iFr] = SPL[nAngles - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[nAngles - 1, iFr])
                        MaxSPL[iFr] = SPLsm[nAngles - 1, iFr];
                }
            }

            else if (nSm == 2)
            {
                //nSm 2
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr])
                    MaxSPL[iFr] = SPLsm[0, iFr];
                // Same clamping as the weighted case, keeping j+1 inside the table.
                int jmax2 = nA - 1;
                if (jmax2 >= nAngles)
                    jmax2 = nAngles - 1;
                for (j = 1; j < jmax2; j++)
                {
                    // Plain three-point mean; e.g. 60, 66 and 70 give 65.33.
                    SPLsm[j, iFr] = (SPL[j - 1, iFr] + SPL[j, iFr] + SPL[j + 1, iFr]) / 3.0f;
                    if (MaxSPL[iFr] < SPLsm[j, iFr])
                        MaxSPL[iFr] = SPLsm[j, iFr];
                }
                if (nA <= nAngles)
                {
                    SPLsm[nA - 1, iFr] = SPL[nA - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[j - 1, iFr])
                        MaxSPL[iFr] = SPLsm[j - 1, iFr];
                }
                else
                {
                    SPLsm[nAngles - 1, iFr] = SPL[nAngles - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[nAngles - 1, iFr])
                        MaxSPL[iFr] = SPLsm[nAngles - 1, iFr];
                }
            }

            else if (nSm == 3)
            {
                //nSm 3
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr])
                    MaxSPL[iFr] = SPLsm[0, iFr];
                // The five-point filter needs two neighbours on each side, so tables of one to
                // three rows are copied unchanged.
                if (nAngles == 1)
                    return;
                if (nAngles == 2)  //2 angles only
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr])
                        MaxSPL[iFr] = SPLsm[1, iFr];
                    return;
                }
                if (nAngles == 3)  //3 angles only
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr])
                        MaxSPL[iFr] = SPLsm[1, iFr];
                    SPLsm[2, iFr] = SPL[2, iFr];
                    if (MaxSPL[iFr] < SPLsm[2, iFr])
                        MaxSPL[iFr] = SPLsm[2, iFr];
                    return;
                }
                // Row 1 has only one neighbour below it, so it falls back to a three-point mean.
                SPLsm[1, iFr] = (SPL[0, iFr] + SPL[1, iFr] + SPL[2, iFr]) / 3.0f;
                if (MaxSPL[iFr] < SPLsm[1, iFr])
                    MaxSPL[iFr] = SPLsm[1, iFr];
                // The loop stops two rows short of the range end and of the table, so j+2 stays
                // valid; rows nA-2 and nA-1 are filled after the loop.
                int jmax3 = nA - 2;
                if (jmax3 >= nAngles - 1)
                    jmax3 = nAngles - 2;
                for (j = 2; j < jmax3; j++)
                {
                    // The weights 1/8,1/4,1/4,1/4,1/8 sum to 1; e.g. 60,62,66,70,72 give
                    // (62+66+70)/4 + (60+72)/8 = 49.5 + 16.5 = 66.
                    SPLsm[j, iFr] = (SPL[j - 1, iFr] + SPL[j, iFr] + SPL[j + 1, iFr]) / 4.0f + (SPL[j - 2, iFr] + SPL[j + 2, iFr]) / 8.0f;
                    if (MaxSPL[iFr] < SPLsm[j, iFr])
                        MaxSPL[iFr] = SPLsm[j, iFr];
                }
                // The second-to-last row gets a three-point mean and the last row a raw copy,
                // mirroring rows 1 and 0 at the start.
                SPLsm[nA - 2, iFr] = (SPL[nA - 1, iFr] + SPL[nA - 2, iFr] + SPL[nA - 3, iFr]) / 3.0f;
                SPLsm[nA - 1, iFr] = SPL[nA - 1, iFr];

                if (MaxSPL[iFr] < SPLsm[j - 2, iFr])
                    MaxSPL[iFr] = SPLsm[j - 2, iFr];
                if (MaxSPL[iFr] < SPLsm[j - 1, iFr])
                    MaxSPL[iFr] = SPLsm[j - 1, iFr];
            }

            else if (nSm == 4)
            {
                //nSm 4
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr])
                    MaxSPL[iFr] = SPLsm[0, iFr];
                // Same small-table handling as the weighted five-point case.
                if (nAngles == 1)
                    return;
                if (nAngles == 2)  //2 angles only
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr])
                        MaxSPL[iFr] = SPLsm[1, iFr];
                    return;
                }
                if (nAngles == 3)  //3 angles only
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr])
                        MaxSPL[iFr] = SPLsm[1, iFr];
                    SPLsm[2, iFr] = SPL[2, iFr];
                    if (MaxSPL[iFr] < SPLsm[2, iFr])
                        MaxSPL[iFr] = SPLsm[2, iFr];
                    return;
                }

                SPLsm[1, iFr] = (SPL[0, iFr] + SPL[1, iFr] + SPL[2, iFr]) / 3.0f;
                if (MaxSPL[iFr] < SPLsm[1, iFr])
                    MaxSPL[iFr] = SPLsm[1, iFr];
                // This bound comes from nA alone, so nAngE must lie within the table's rows.
                int jmax4 = nA - 2;
                for (j = 2; j < jmax4; j++)
                {
                    // Five-point mean; e.g. 60,62,66,70,72 average to 66.
                    SPLsm[j, iFr] = (SPL[j - 2, iFr] + SPL[j - 1, iFr] + SPL[j, iFr] + SPL[j + 1, iFr] + SPL[j + 2, iFr]) / 5.0f;
                    if (MaxSPL[iFr] < SPLsm[j, iFr])
                        MaxSPL[iFr] = SPLsm[j, iFr];
                }
                SPLsm[nA - 2, iFr] = (SPL[nA - 1, iFr] + SPL[nA - 2, iFr] + SPL[nA - 3, iFr]) / 3.0f;
                SPLsm[nA - 1, iFr] = SPL[nA - 1, iFr];

                if (MaxSPL[iFr] < SPLsm[j - 1, iFr])
                    MaxSPL[iFr] = SPLsm[j - 1, iFr];
                if (MaxSPL[iFr] < SPLsm[j - 2, iFr])
                    MaxSPL[iFr] = SPLsm[j - 2, iFr];
            }
        }
        #endregion smooth

        #region math
        /// <summary>
        /// Euclidean distance between (X1,Y1) and (X2,Y2), computed in float precision.
        /// </summary>
        private float Distance(float X1, float Y1, float X2, float Y2)
        {
            float Dx = X2 - X1;
            float Dy = Y2 - Y1;
            return (float)Math.Sqrt(Dx * Dx + Dy * Dy);
        }
        /// <summary>
        /// Same distance for two PointF values; e.g. (0,0) to (3,4) gives 5.
        /// </summary>
        private float Distance(PointF Pnt1, PointF Pnt2)
        {
            float Dx = Pnt2.X - Pnt1.X;
            float Dy = Pnt2.Y - Pnt1.Y;
            return (float)Math.Sqrt(Dx * Dx + Dy * Dy);
        }
        /// <summary>
        /// Identical computation to the PointF overload of Distance.
        /// </summary>
        private float CalcDist(PointF pnt1, PointF pnt2)
        {
            float dx = pnt2.X - pnt1.X;
            float dy = pnt2.Y - pnt1.Y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
        /// <summary>
        /// Is there intersection of 2 segments?
        /// </summary>
        private bool LineSLineS(PointF pL1a, PointF pL1b, PointF pL2a, PointF pL2b, out double u1)
        {
            double delta = 0.0001;
            // d is the cross product of the two direction vectors and is zero for parallel lines.
            // u1 is the fraction along pL1a→pL1b and u2 the fraction along pL2a→pL2b. The 0.0001
            // threshold is absolute, so very short segments can also count as parallel.
            double d = (pL2b.Y - pL2a.Y) * (pL1b.X - pL1a.X) - (pL2b.X - pL2a.X) * (pL1b.Y - pL1a.Y);
            if (Math.Abs(d) < delta)   //seg1 and seg2 are parallel
            {
                u1 = 0;
                return false;
            }
            // E.g. seg1 (0,0)-(2,0) and seg2 (1,-1)-(1,1): d = 2*2 - 0 = 4, u1 = (0 + 2)/4 = 0.5,
            // u2 = 2/4 = 0.5, so they meet at (1,0).
            u1 = ((pL2b.X - pL2a.X) * (pL1a.Y - pL2a.Y) - (pL2b.Y - pL2a.Y) * (pL1a.X - pL2a.X)) / d;
            double u2 = ((pL1b.X - pL1a.X) * (pL1a.Y - pL2a.Y) - (pL1b.Y - pL1a.Y) * (pL1a.X - pL2a.X)) / d;
            // u2 is not bounded above here, so the second segment acts as a ray from pL2a through
            // pL2b; u1 is still output when false is returned for a range miss.
            if (u1 < 0 || u1 > 1 || u2 < 0)
                return false;

            return true;
        }
        /// <summary>
        /// Same solution as above, but both parameters are returned and both must lie in 0..1, a
        /// true segment-to-segment test; on parallel input both outputs are 0.
        /// </summary>
        private bool LineSLineS(PointF pL1a, PointF pL1b, PointF pL2a, PointF pL2b, out double u1, out double u2)
        {
            double delta = 0.0001;
            double d = (pL2b.Y - pL2a.Y) * (pL1b.X - pL1a.X) - (pL2b.X - pL2a.X) * (pL1b.Y - pL1a.Y);
            if (Math.Abs(d) < delta)   //seg1 and seg2 are parallel
            {
                u1 = 0;
                u2 = 0;
                return false;
            }
            u1 = ((pL2b.X - pL2a.X) * (pL1a.Y - pL2a.Y) - (pL2b.Y - pL2a.Y) * (pL1a.X - pL2a.X)) / d;
            u2 = ((pL1b.X - pL1a.X) * (pL1a.Y - pL2a.Y) - (pL1b.Y - pL1a.Y) * (pL1a.X - pL2a.X)) / d;
            if (u1 < 0 || u1 > 1 || u2 < 0 || u2 > 1)
                return false;

            return true;
        }
        #endregion math

        #region calduatecoverage
        /// <summary>
        /// With bInit true, rebuilds the mesh arrays and sets the stage counter nCalcNum to 0 and
        /// the step to 4, so the CalcLevelsDLL call below runs stage 1; with false it just queues
        /// another pass at the next stage. Returns false only when mesh allocation fails, and then
        /// no calculation starts.
        /// </summary>
        private bool StartCalc(bool bInit)
        {
            if (bInit)
            {
                if (!SetMeshArr())
                    return false;
                nCalcNum = 0;
                nStep = 4;
            }
            CalcLevelsDLL();
            return true;
        }
        #endregion calculatecoverage

        #region calculatemesh
        private bool SetMeshArr()
        {
            // Nodes are two pixels apart, so the plane's pixel size fixes how many cells span the
            // room; e.g. a 400-pixel-wide plane gives npXrm 200 and, for Xlen 10, Step0X 0.05.
            nPixStepX = 2;
            nPixStepY = 2;
            npXrm = nPlaneWidth / nPixStepX;
            npZrm = nPlaneHeight / nPixStepY;
            Step0X = Xlen / npXrm;
            Step0Z = Zlen / npZrm;
            StepA = Step0X * 4f;
            // The mesh half-width is the room diagonal, so every room point lies within DistX of a
            // source placed inside the room; DistZ takes the same value.
            DistX = (float)Math.Sqrt(Xlen * Xlen + Zlen * Zlen);
            DistZ = DistX;
            // Xdim is the cell count across 2*DistX, rounded up and then made even, and DistX is
            // recomputed from it so ±DistX fall on nodes; e.g. Xlen = Zlen = 10 with Step0X 0.05:
            // diagonal 14.142, 565.69 cells → 566, DistX becomes 14.15.
            Xdim = (int)(2f * DistX / Step0X);
            if (Xdim * Step0X != 2f * DistX)
                Xdim++;
            if (Xdim / 2 * 2 != Xdim)
                Xdim++;//Xdim 是2的倍数
            DistX = Xdim * Step0X / 2.0f;
            // Same rounding for the Z axis.
            Zdim = (int)(2f * DistZ / Step0Z);
            if (Zdim * Step0Z != 2f * DistZ)
                Zdim++;
            if (Zdim / 2 * 2 != Zdim)
                Zdim++;//Zdim 是2的倍数
            DistZ = Zdim * Step0Z / 2.0f;
            // When Zlen is not a whole number of cells, npZrm is bumped by one and rounded up to a
            // multiple of 4, the block size GraphPlane uses; e.g. 200 → 201 → 204.
            if (npZrm * Step0Z != Zlen)
            {
                npZrm++;
                int npZt = (npZrm / 4) * 4;
                if (npZt != npZrm)
                    npZrm = npZt + 4;
            }

            // Arrays are reallocated only when the dimensions differ from those of the last
            // successful allocation, so repeated runs on the same room reuse them.
            if (Xdim != Xdim0 || Zdim != Zdim0)
            {
                try
                {
                    // Each array gets 17 spare nodes per axis beyond the mesh; the second set is
                    // twice as dense (2*Xdim+17), and each SPL node holds 27 values.
                    int nDim1 = Xdim + 17;
                    int nDim2 = Zdim + 17;
                    Mesh = new float[nDim1, nDim2, 2];
                    bCalc = new bool[nDim1, nDim2];
                    Rp = new float[nDim1, nDim2];
                    Gp = new float[nDim1, nDim2];
                    Bp = new float[nDim1, nDim2];
                    SPL = new float[nDim1, nDim2, 27];
                    nDim1 = 2 * Xdim + 17;
                    nDim2 = 2 * Zdim + 17;
                    Mesh2 = new float[nDim1, nDim2, 2];
                    SPL2 = new float[nDim1, nDim2, 27];
                    bCalc2 = new bool[nDim1, nDim2];
                    Rp2 = new float[nDim1, nDim2];
                    Gp2 = new float[nDim1, nDim2];
                    Bp2 = new float[nDim1, nDim2];
                }
                catch (Exception ex)
                {
                    // An allocation failure, e.g. out of memory for a large room, is shown to the
                    // user and stops the calculation.
                    MessageBox.Show("Failed to assign memory for calculation. Reason(" + ex.Message + ")", "CalcMesh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The cached sizes change only after every allocation has succeeded, so a failed
                // attempt is retried on the next call.
                Xdim0 = Xdim;
                Zdim0 = Zdim;
            }
            // Colour and computed flags are cleared on every run, even when arrays are reused;
            // Mesh and SPL values are not cleared here.
            Array.Clear(Rp, 0, Rp.Length);
            Array.Clear(Gp, 0, Gp.Length);
            Array.Clear(Bp, 0, Bp.Length);
            Array.Clear(bCalc, 0, bCalc.Length);
            Array.Clear(bCalc2, 0, bCalc2.Length);
            // -1 marks the window bounds as empty, so the first GraphPlane call takes its own
            // bounds instead of widening old ones.
            nXb1 = -1;
            nXb2 = -1;
            nZb1 = -1;
            nZb2 = -1;
            StepA = Step0X * 4f;
            return true;
        }
        /// <summary>
        /// Fills node coordinates centred on the origin: node i sits at i*Step0X - DistX, e.g. i =
        /// 0 at -DistX and i = Xdim/2 at 0. Cancellation is checked at every node so a restart is
        /// not held up, and false is returned when cancelled.
        /// </summary>
        private bool CalcMesh()
        {
            int i, j;
            for (i = 0; i < Xdim; i++)
            {
                for(j=0;j<Zdim;j++)
                {
                    if (bgWorker.CancellationPending)
                        return false;
                    Mesh[i, j, 0] = (i * Step0X) - DistX;
                    Mesh[i, j, 1] = (j * Step0Z) - DistZ;
                }
            }
            //second mesh with half spacing
            int Xdim2 = 2 * Xdim;
            int Zdim2 = 2 * Zdim;
            // The denser mesh uses half the step with twice the nodes, so it covers the same span
            // starting at -DistX.
            float Step02X = Step0X / 2f;
            float Step02Z = Step0Z / 2f;
            for (i = 0; i < Xdim2; i++)
            {
                for (j = 0; j < Zdim2; j++)
                {
                    if (bgWorker.CancellationPending)
                        return false;
                    Mesh2[i, j, 0] = (i * Step02X) - DistX;
                    Mesh2[i, j, 1] = (j * Step02Z) - DistZ;
                }
            }
            return true;
        }
        /// <summary>
        /// Advances the stage counter and starts the worker with the current scale and sub/top
        /// frequency indices. If a run is still active, it instead sets restartWorker and asks that
        /// run to cancel. RunWorkerCompleted then relaunches with fresh parameters, and the stage
        /// is forced back to 1.
        /// </summary>
        private bool CalcLevelsDLL()
        {
            nCalcNum++;
            if (bgWorker.IsBusy)
            {
                restartWorker = true;
                bgWorker.CancelAsync();
                nCalcNum = 1;
            }
            else
            {
                Prm.Scale = ScaleD;
                Prm.Ind1 = cbFreqSub.SelectedIndex;
                Prm.Ind2 = cbFreqTop.SelectedIndex;
                bgWorker.RunWorkerAsync(Prm);
            }
            return true;
        }
        #endregion calculatemesh

        #region events
        private void rbISO_CheckedChanged(object sender, EventArgs e)
        {
            // bRecalc is cleared elsewhere in this class while controls are changed in code, and
            // each handler here then returns without acting.
            if (!bRecalc)
                return;
            if (rbISO.Checked)
            {
                panelRoom.Visible = true;
                GLwin.Visible = false;
                panelLegendText.Visible = false;
                // Ensures at least one frequency is ticked before calculating.
                if (!chbFreq1.Checked && !chbFreq2.Checked && !chbFreq3.Checked && !chbFreq4.Checked)
                    chbFreq1.Checked = true;

                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;

                // nSmIso holds the smoothing level last applied to the isobar data, so resmoothing
                // runs only when nSm has changed since then, and only for the traced frequencies
                // among the four.
                if (nSmIso != nSm)
                {
                    for (int k = 0; k < 4; k++)//Isobar traced?
                    {
                        if (bIsoDataGood[k])//Isobar traced?
                            SmoothISO(R1, R1sm, R1smMax, k);
                    }
                    nSmIso = nSm;
                }

                CalcCover();
            }
            else
            {
                // Leaving this view cancels a running isobar calculation and clears
                // restartWorkerIso so it is not relaunched.
                if (bgWorkerIso.IsBusy)
                {
                    restartWorkerIso = false;
                    bgWorkerIso.CancelAsync();
                }
            }
            DataChanged();
        }
        private void rbSPL1_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (rbSPL1.Checked)
            {
                panelRoom.Visible = true;
                GLwin.Visible = false;
                panelLegendText.Visible = false;
                if (!chbFreq1.Checked && !chbFreq2.Checked && !chbFreq3.Checked && !chbFreq4.Checked)
                    chbFreq1.Checked = true;

                // Unlike the isobar handler, this view reads the smoothing level from the scroll
                // bar before comparing it with nSmSPL.
                nSm = hsbSmooth.Value;

                lblSPLzoom.Enabled = true;
                hsbZoom.Enabled = true;

                // Resmooths each valid frequency's graph for every position marked for drawing (at
                // most 4 x 4), then records the level used.
                if (nSmSPL != nSm)
                {
                    for (int k = 0; k < 4; k++)//1,2,3,4
                    {
                        if (bSPLDataGood[k])
                        {
                            for (int m = 0; m < 4; m++)//SPL positions
                            {
                                if (bDrawPL[m])
                                    SmoothSPLGr(m, k);
                            }
                        }
                    }
                    nSmSPL = nSm;
                }

                CalcSPL1();
            }
            else
            {
                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;

                // Same cancel-without-restart as the isobar handler, for the SPL worker.
                if (bgWorkerSPL.IsBusy)
                {
                    restartWorkerSPL = false;
                    bgWorkerSPL.CancelAsync();
                }
            }
            DataChanged();
        }
        private void rbColMap_CheckedChanged(object sender, EventArgs e)
        {

            if (!bRecalc)
                return;
            if (rbColMap.Checked)
            {
                // The colour map uses one frequency at a time, so option buttons are moved onto
                // the checkboxes' places and replace them.
                rbFreq1.Location = new Point(chbFreq1.Location.X, chbFreq1.Location.Y);
                rbFreq2.Location = new Point(chbFreq2.Location.X, chbFreq2.Location.Y);
                rbFreq3.Location = new Point(chbFreq3.Location.X, chbFreq3.Location.Y);
                rbFreq4.Location = new Point(chbFreq4.Location.X, chbFreq4.Location.Y);

                chbFreq1.Enabled = false;
                chbFreq2.Enabled = false;
                chbFreq3.Enabled = false;
                chbFreq4.Enabled = false;
                chbFreq1.Visible = false;
                chbFreq2.Visible = false;
                chbFreq3.Visible = false;
                chbFreq4.Visible = false;
                panelFrq1.Visible = false;
                panelFrq2.Visible = false;
                panelFrq3.Visible = false;
                panelFrq4.Visible = false;

                // bRecalc is cleared while the default frequency is selected, so handlers that
                // test it return early instead of starting work mid-switch.
                bRecalc = false;
                if (!rbFreq1.Checked && !rbFreq2.Checked && !rbFreq3.Checked && !rbFreq4.Checked)
                    rbFreq1.Checked = true;
                bRecalc = true;
                rbFreq1.Enabled = true;
                rbFreq2.Enabled = true;
                rbFreq3.Enabled = true;
                rbFreq4.Enabled = true;
                rbFreq1.Visible = true;
                rbFreq2.Visible = true;
                rbFreq3.Visible = true;
                rbFreq4.Visible = true;

                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;

                // Only three coverage sets are resmoothed (k = 0..2), matching the [nAng,3] R2
                // arrays built by the worker.
                if (nSmMap != nSm)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        if (bCalcIsoGL[k])
                            SmoothISO(R2, R2sm, R2smMax, k);
                    }
                    nSmMap = nSm;
                }
                chbRel.Enabled = true;
            }
            else
            {
                rbFreq1.Enabled = false;
                rbFreq2.Enabled = false;
                rbFreq3.Enabled = false;
                rbFreq4.Enabled = false;
                rbFreq1.Visible = false;
                rbFreq2.Visible = false;
                rbFreq3.Visible = false;
                rbFreq4.Visible = false;

                chbFreq1.Enabled = true;
                chbFreq2.Enabled = true;
                chbFreq3.Enabled = true;
                chbFreq4.Enabled = true;
                chbFreq1.Visible = true;
                chbFreq2.Visible = true;
                chbFreq3.Visible = true;
                chbFreq4.Visible = true;

                panelFrq1.Visible = true;
                panelFrq2.Visible = true;
                panelFrq3.Visible = true;
                panelFrq4.Visible = true;

                lblStep.Visible = false;
                chbRel.Enabled = false;
            }
            // Called on both branches: it starts the map calculation when the map is selected and
            // cancels it otherwise.
            ColMapCalc(true);
            // DataChanged is called only when a file name is set.
            if (FileName.Length > 0)
                DataChanged();
        }
        /// <summary>
        /// When the map is active, copies the room size and chosen frequency into the calculation
        /// fields, records the position and plane coordinates, and starts a calculation. Otherwise
        /// it cancels any running one without restart and shows the room panel again.
        /// </summary>
        private void ColMapCalc(bool bInit)
        {
            if (rbColMap.Checked)
            {
                // A zero width, height or interval triggers automatic sizing before the room size
                // is copied.
                if (RW == 0 || RH == 0 || Xint == 0 || Yint == 0)
                {
                    CalcAutoSize();
                    panelText.Refresh();
                }

                Xlen = RW;
                Zlen = RH;

                if (rbFreq1.Checked)
                    iFr0 = cbFreq1.SelectedIndex;
                else if (rbFreq2.Checked)
                    iFr0 = cbFreq2.SelectedIndex;
                else if (rbFreq3.Checked)
                    iFr0 = cbFreq3.SelectedIndex;
                else if (rbFreq4.Checked)
                    iFr0 = cbFreq4.SelectedIndex;
                else
                {
                    // With no frequency chosen, the first is selected and the method stops without
                    // calculating.
                    rbFreq1.Checked = true;
                    return;
                }
                iFrSub = cbFreqSub.SelectedIndex;
                iFrTop = cbFreqTop.SelectedIndex;
                bReColor = false;
                // The *0 copies record the position and the 4 x 4 plane coordinates this
                // calculation was started with.
                HorDist0 = HorDist;
                VerDist0 = VerDist;
                for (int i = 0; i < 4; i++)
                {
                    for (int k = 0; k < 4; k++)
                        PlaneCoords0[i, k] = PlaneCoords[i, k];
                }
                StartCalc(bInit);
            }
            else
            {
                if (bgWorker.IsBusy)
                {
                    restartWorker = false;
                    bgWorker.CancelAsync();
                    // nCalcNum 0 and ScaleD 1 return the stage and zoom to their starting values.
                    nCalcNum = 0;
                    ScaleD = 1.0f;
                }
                GLwin.Visible = false;
                panelRoom.Visible = true;
            }
        }
        private void cbRays_CheckedChanged(object sender, EventArgs e)
        {
            if (rbColMap.Checked)
                GLwin.Refresh();
            else
                panelRoom.Refresh();
        }
        #region colormap
        /// <summary>
        /// Runs on the worker thread and picks its work from nCalcNum. Stage 1 builds the mesh and
        /// plane levels; stage 2 and above first compute the three coverage sets and then the mesh
        /// and plane; stage 3 stops after coverage. CancellationPending is checked between steps,
        /// and e.Cancel is set so RunWorkerCompleted sees a cancelled run.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;       //user presses "New Calc" button
                return;
            }
            if (nCalcNum >= 2 )
            {
                nAng = CalcBoxAngs();  //calculate number of box angles
                // R2 and R2sm are reallocated only when missing or too small, so a smaller angle
                // count reuses the larger arrays.
                if (R2 == null || R2sm == null)
                {
                    R2 = new float[nAng, 3];
                    R2sm = new float[nAng, 3];
                }
                else
                {
                    if (R2.Length < nAng * 3)
                    {
                        R2 = new float[nAng, 3];
                        R2sm = new float[nAng, 3];
                    }
                }
                for (int k = 0; k < 3; k++)
                {
                    if (bgWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // A failed coverage pass is reported as a cancel.
                    if (!CalcCoverGL(k))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (nCalcNum == 3)
                    return;
            }
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;       //user presses "New Calc" button
                return;
            }
            if (!CalcMesh())
            {
                e.Cancel = true;
                return;
            }
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;       //user presses "New Calc" button
                return;
            }
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;       //user presses "New Calc" button
                return;
            }
            // e.Argument is the BGWargs passed to RunWorkerAsync.
            if (!Calculate((BGWargs)e.Argument))
                e.Cancel = true;
        }
        /// <summary>
        /// Negative values are signals from the worker, not percentages: -1, -2 and -3 redraw the
        /// GL view, and -4 redraws it only during stage 2; other values update the progress label
        /// and bar.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == -1)//From CalcPlane(), new strip is ready
            {
                bIsoDraw = true;
                GLwin.Refresh();
                return;
            }
            else if (e.ProgressPercentage == -2)
            {
                bIsoDraw = true;
                GLwin.Refresh();
                return;
            }
            else if (e.ProgressPercentage == -3)//From CalcPlane2(), new strip is ready
            {
                bIsoDraw = true;
                GLwin.Refresh();
                return;
            }
            else if (e.ProgressPercentage == -4)//GL coverage data ready
            {
                if (nCalcNum == 2)
                {
                    bIsoDraw = true;
                    GLwin.Refresh();
                }
                return;
            }
            else
            {
                lblProgress.Text = "Progress: " + e.ProgressPercentage.ToString() + " %";
                pbProgress.Value = e.ProgressPercentage;
            }
        }
        /// <summary>
        /// Runs on the UI thread after each worker run. An exception is shown and appended to
        /// Error.log beside the executable, any write failure is ignored, and nothing more happens.
        /// A cancelled run with restartWorker set is relaunched. Otherwise the response curves are
        /// recomputed and the view is updated, and a completed stage 1 calls CalcLevelsDLL again so
        /// stage 2 follows.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("BGW ERROR: " + e.Error.Message);
                StreamWriter swFile;
                string errorfilename = Application.StartupPath + "\\Error.log";
                string sT = "BGW ERROR" + "\nException Name: " + e.Error.GetType().Name + "\nMessage: " + e.Error.Message + "\nCall Stack: " + e.Error.StackTrace + "\nSource: ";
                if (e.Error.Source == null)
                    sT += "null\n";
                else
                    sT += e.Error.Source + "\n";
                sT += "Method: ";
                if (e.Error.TargetSite == null)
                    sT += "null\n";
                else
                    sT += e.Error.TargetSite.Name + "\n";

                try
                {
                    // The log opens in append mode, so each error adds a timestamped entry.
                    swFile = new StreamWriter(errorfilename, true);
                    DateTime dtm = DateTime.Now;
                    swFile.WriteLine(dtm.ToString());
                    swFile.WriteLine(sT);
                    swFile.Close();
                }
                catch (Exception)
                {
                }
                return;
            }
            if (e.Cancelled)
            {
                if (restartWorker)
                {
                    lblProgress.Text = "Progress:";
                    pbProgress.Value = 0;
                    restartWorker = false;
                    Prm.Scale = ScaleD;
                    Prm.Ind1 = cbFreqSub.SelectedIndex;
                    Prm.Ind2 = cbFreqTop.SelectedIndex;
                    bgWorker.RunWorkerAsync(Prm);
                    return;
                }
            }
            CalcFR();
            bRedraw = true;
            // A recolour-only run just redraws and returns, skipping the progress reset and stage
            // chaining below.
            if (bReColor)
            {
                GLwin.Refresh();
                bReColor = false;
                return;
            }
            else  if (!GLwin.Visible)
            {
                if (rbColMap.Checked)
                {
                    GLwin.Width = nPlaneWidth;
                    GLwin.Height = nPlaneHeight;
                    panelRoom.Visible = false;
                    GLwin.Visible = true;
                }
            }
            lblProgress.Text = "Progress:";
            lblProgress.Refresh();
            pbProgress.Value = 0;
            if (nCalcNum == 1)
            {
                if (!e.Cancelled)
                {
                    CalcDrawCoords();
                    // X0/Y0 take the position as is when nUnits is 1, and divided by m2Ft
                    // otherwise.
                    if (nUnits == 1)
                    {
                        X0 = HorDist;
                        Y0 = VerDist;
                    }
                    else
                    {
                        X0 = HorDist / m2Ft;
                        Y0 = VerDist / m2Ft;
                    }
                    panelText.Refresh();
                    // Starting the next run here moves nCalcNum to 2.
                    CalcLevelsDLL();
                }
                if (!GLwin.Visible)
                {
                    if (rbColMap.Checked)
                    {
                        GLwin.Width = nPlaneWidth;
                        GLwin.Height = nPlaneHeight;
                        GLwin.Location = panelRoom.Location;
                        panelRoom.Visible = false;
                        GLwin.Visible = true;
                    }
                }
            }
            else if (nCalcNum == 2)
            {
                if (!e.Cancelled)//without Cancel
                    GLwin.Refresh();
            }
            else if (nCalcNum == 3)
            {
                if (!e.Cancelled)//without Cancel
                    GLwin.Refresh();
            }



        }
        #endregion colormap
        /// <summary>
        /// Computes a 27-value response for each of up to six flagged points (bFR) with the speaker
        /// at the origin, stores each in its LevFR row, and sets PmaxFR/PminFR as a 40-unit range
        /// with a rounded-up top. With no flag set, the DLL is not touched and only the panel is
        /// refreshed.
        /// </summary>
        private void CalcFR()
        {
            int k, m;
            bool bPMaxGood = false;
            for (k = 0; k < 6; k++)
            {
                if (bFR[k])
                    bPMaxGood = true;
            }
            float fc = 0.0f;
            iFrSub = cbFreqSub.SelectedIndex;
            iFrTop = cbFreqTop.SelectedIndex;
            if (bPMaxGood)
            {
                DLLInit(true);
                SetRoom();
                fX[0] = 0;
                fX[1] = 0;
                fX[2] = 0;
                fXa[0] = 0;
                fXa[1] = 0;
                fXa[2] = 0;
                SetSpPosition(fX, fXa);
                PmaxFR = 0;
                SetFreqs(0, iFrSub, iFrTop);
                // With rbMaxSPL checked the DSP setting is 0, otherwise nDSP.
                if (rbMaxSPL.Checked)
                    SetDSP(0);//use DSP:=NONE!
                else
                    SetDSP(nDSP);
                for (k = 0; k < 6; k++)
                {
                    if (bFR[k])
                    {
                        bPMaxGood = true;
                        for (m = 0; m < 27; m++)
                        {
                            Lev[m] = 0;
                            Pha[m] = 0;
                        }
                        if (nUnits == 1)
                        {
                            // The seat position is the point's offset plus its plane's corner
                            // coordinates, relative to the box position when bBoxes is set and to
                            // HorDist/VerDist otherwise, with X negated. In the box case with
                            // nUnits 1 the reference is subtracted before dividing by m2Ft;
                            // otherwise mXb/mYb are applied after the division. The non-box
                            // formula is the same for both unit settings.
                            if (bBoxes)
                            {
                                Xs[1] = -(mXw[k] + PlaneCoords[nNumPlane[k], 0] - mXb) / m2Ft;
                                Xs[2] = (mYw[k] + PlaneCoords[nNumPlane[k], 2] - mYb) / m2Ft;
                            }
                            else
                            {
                                Xs[1] = -(mXw[k] + PlaneCoords[nNumPlane[k], 0] - HorDist) / m2Ft;
                                Xs[2] = (mYw[k] + PlaneCoords[nNumPlane[k], 2] - VerDist) / m2Ft;
                            }
                        }
                        else
                        {
                            if (bBoxes)
                            {
                                Xs[1] = -(mXw[k] + PlaneCoords[nNumPlane[k], 0]) / m2Ft + mXb;
                                Xs[2] = (mYw[k] + PlaneCoords[nNumPlane[k], 2]) / m2Ft - mYb;
                            }
                            else
                            {
                                Xs[1] = -(mXw[k] + PlaneCoords[nNumPlane[k], 0] - HorDist) / m2Ft;
                                Xs[2] = (mYw[k] + PlaneCoords[nNumPlane[k], 2] - VerDist) / m2Ft;
                            }
                        }
                        SetSeatPosition(Xs);
                        GetCompFR(1, Lev, Pha, out fc);
                        for (m = 0; m < 27; m++)
                        {
                            LevFR[k,m] = Lev[m];
                            if (PmaxFR < Lev[m])
                                PmaxFR = Lev[m];
                        }
                    }
                }
                // When every level is zero, the method returns before the refresh with PmaxFR at 0
                // and PminFR unchanged.
                if (PmaxFR == 0)
                    return;
                // Rounds up to the next multiple of 5, adding another 5 when that leaves less than
                // 1 of headroom: 28 → 30; 29.5 → 30, headroom 0.5, → 35; exactly 30 → 35.
                float Pt = ((int)(PmaxFR / 5) + 1) * 5;
                if (Pt - PmaxFR < 1)//is it true : 28<30<31
                    PmaxFR = Pt + 5;//then PmaxFR=35
                else
                    PmaxFR = Pt;
                PminFR = PmaxFR - 40;
            }
            panFRtxt.Refresh();
        }
        /// <summary>
        /// Loads speaker data, sets the room and places the speaker at the origin, turned by -SpHor
        /// about the first axis and SpRot about the third, then computes the plane levels. The
        /// local Xs hides the Xs that CalcFR uses.
        /// </summary>
        private bool Calculate(BGWargs CalPrm)
        { 
            SetSpData(SpData.IPValue);  //Set DLL for speaker
            SetRoom();
            //move, rotate speaker
            float[] Xs = new float[3];
            float[] Xa = new float[3];
            Xs[0] = 0;
            Xs[1] = 0;
            Xs[2] = 0;
            Xa[0] = -(SpData.SpHor);
            Xa[1] = 0;
            Xa[2] = SpData.SpRot;
            SetSpPosition(Xs, Xa);  //x, y, z, Ax, Ay, Az
            if (!GraphPlane(Pha, CalPrm))
                return false;
            return true;
        }
        /// <summary>
        /// Either reruns the fine-mesh pass, when the scale exceeds 2 and the one-shot flag
        /// bRestart2 (cleared here) is set, or works the coarse pass. The coarse pass maps the
        /// visible graph rectangle onto mesh indices and widens the cumulative window to whole
        /// blocks of 4. It then reads levels for that window from the DLL unless only recolouring,
        /// and builds the plane. Returns false only when the read fails.
        /// </summary>
        private bool GraphPlane(float[] Pha, BGWargs CalPrm)
        {
            float[] LevArr = new float[27];
            if (CalPrm.Scale > 2f && bRestart2) //restart
            {
                bRestart2 = false;
                if (!bReColor)
                    SPL_DllRD2(LevArr, Pha);
                CalcPlane2();
                return true;
            }
            int mincol, maxcol, minrow, maxrow,mint;
            float NewX12,NewZ12;
            if (nUnits == 1)
            { 
                // The speaker sits at the mesh centre and node i lies at i*Step0X - DistX, so
                // adding DistX to the graph edge taken relative to HorDist gives its distance from
                // node 0; the second branch first divides the position by m2Ft.
                NewX12 = DistX - (HorDist - XGrmin); //corresponds with XGrmin, XGrmax
                NewZ12 = DistZ - (VerDist - YGrmin); //corresponds with YGrmin, YGrmax
            }
            else
            {
                NewX12 = DistX - (HorDist / m2Ft - XGrmin); //corresponds with XGrmin, XGrmax
                NewZ12 = DistZ - (VerDist / m2Ft - YGrmin); //corresponds with YGrmin, YGrmax
            }
            float tmp1 = NewX12 + Xlen;
            float tmp2 = NewZ12 + Zlen;
            

            // Truncation picks the node at or before the near edge, and the far index adds one so
            // the window reaches past the far edge.
            int Xind12 = (int)(NewX12 / Step0X); //corresponds with NewX12
            int Zind12 = (int)(NewZ12 / Step0Z); //corresponds with NewZ12
            int Xind22 = (int)((tmp1) / Step0X) + 1; //corresponds with NewX22
            int Zind22 = (int)((tmp2) / Step0Z) + 1; //corresponds with NewZ22

            //flood coverage array
            mincol = Xind12 / 4 * 4;
            // The window only grows across calls until SetMeshArr resets it; the lower bound
            // rounds down to a multiple of 4 and the upper rounds up, e.g. indices 37 and 250 give
            // 36 and 252, so npXrm is 216 on a first call.
            if (nXb1 == -1 || nXb1 > mincol)
                nXb1 = mincol;
            mint = (Xind22 / 4) * 4;
            if (mint == Xind22)
                maxcol = Xind22;
            else
                maxcol = mint + 4;
            if (nXb2 < maxcol)
                nXb2 = maxcol;
            npXrm = nXb2 - nXb1;

            // Same block rounding and widening for rows.
            minrow = Zind12 / 4 * 4;
            if (nZb1 == -1 || nZb1 > minrow)
                nZb1 = minrow;
            mint = (Zind22 / 4) * 4;
            if (mint == Zind22)
                maxrow = Zind22;
            else
                maxrow = mint + 4;
            if (nZb2 < maxrow)
                nZb2 = maxrow;
            npZrm = nZb2 - nZb1;

            // bReColor skips the DLL read and reuses the stored levels.
            if (!bReColor)
            {
                if (!SPL_DllRD(Pha,nXb1, nXb2, nZb1, nZb2))
                {
                     return false;
                }
            }
            // Full-resolution step for this pass, replacing the 4-cell step set by StartCalc and
            // SetMeshArr.
            StepA = Step0X;
            nStep = 1;
            CalcPlane();
            // The t copies keep the window this pass covered.
            nXb1t = nXb1;
            nXb2t = nXb2;
            nZb1t = nZb1;
            nZb2t = nZb2;
            return true;
        }
        #endregion calculatemesh
    }
}
