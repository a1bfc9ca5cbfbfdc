/*
 * Computes, on a background worker, levels from CalcPlaneSPL along up to four line segments
 * (planes) as seen along a fan of box rays, then turns them into drawable curve points.
 * CalcSPL_BGW finds, for each plane, the first and last ray index that reaches it before any other
 * plane (nAngS, nAngE). It also links planes that share a corner through the scale factors ZoomN,
 * fills the per-plane level tables and MaxSPL, and marks frequency slots good. It then calls
 * SmoothSPLGr, which turns each level's drop below MaxSPL into a point offset from the plane, plus
 * corner points and 3/6/9 reference marks. SmoothSPLGr relies on nAngS, nAngE, PntsDr, PlAng,
 * ZoomN, nTopAng and nBotAng, which CalcSPL_BGW sets first. Both methods poll
 * bgWorkerSPL.CancellationPending, and CalcSPL_BGW returns false when cancelled.
 */
using System;
using System.Drawing;

namespace ELRITRA
{
    public partial class LAC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when nothing needed recomputing or when the pass finished, and false when
        /// the worker was cancelled part way; in that case bSPLDataGood stays unchanged for every
        /// slot.
        /// </summary>
        private bool CalcSPL_BGW()
        {
            // Each checked frequency slot whose bSPLDataGood entry is false forces a full pass; if
            // every checked slot is already good, or none is checked, no table is touched.
            bool bGood = true;
            if (RW == 0) CalcAutoSize();

            if (chbFreq1.Checked && bSPLDataGood[0] == false) bGood = false;
            if (chbFreq2.Checked && bSPLDataGood[1] == false) bGood = false;
            if (chbFreq3.Checked && bSPLDataGood[2] == false) bGood = false;
            if (chbFreq4.Checked && bSPLDataGood[3] == false) bGood = false;
            if (bGood) return true;

            this.SetSpData.Invoke(this.SpData.IPValue);

            if (bgWorkerSPL.CancellationPending) return false;
            SetRoom();
            float[] fPl = new float[3];
            float[] fRd = new float[3];
            fPl[0] = 0;
            fPl[1] = 0;
            fPl[2] = 0;

            fRd[0] = 0;
            fRd[1] = 0;
            fRd[2] = 0;

            this.SetSpPosition(fPl, fRd);

            fXs[0] = 0f;
            int i, k;
            float fx;
            int j;
            PointF pt = new PointF(), pt2 = new PointF(), pt1 = new PointF();
            PointF[] p1 = new PointF[4];
            PointF[] p2 = new PointF[4];
            PointF p3 = new PointF();
            PointF p4 = new PointF();

            // Both plane picks start at 0, so they stay 0 when no plane is drawn.
            nHPl = 0;
            nLPl = 0;

            // A plane counts as drawn when any of its four coordinates is nonzero; columns 0 and 2
            // hold the start X and Y, columns 1 and 3 the end X and Y.
            for (j = 0; j < 4; j++) {
                if (PlaneCoords[j, 0] != 0 || PlaneCoords[j, 1] != 0 || PlaneCoords[j, 2] != 0 || PlaneCoords[j, 3] != 0) {
                    bDrawPL[j] = true;
                } else {
                    bDrawPL[j] = false;
                }
            }
            nAng = CalcBoxAngs();
            X0 = HorDist;
            Y0 = VerDist;
            double r, t = 0;
            bool crsect = false;
            float[] fAngH = new float[4];
            float[] fAngL = new float[4];
            // These sentinels lie outside the range of Atan2, so the first drawn plane always
            // replaces them.
            float fMaxAngH = -2 * (float)Math.PI;
            float fMinAngL = 2 * (float)Math.PI;
            // fAngH is the angle from (HorDistBot, VerDistBot) to a plane's start and fAngL the
            // angle from (HorDistBot, VerDist) to its end, both with Y flipped. nLPl becomes the
            // plane with the largest start angle and nHPl the one with the smallest end angle;
            // strict comparisons keep the earlier plane on ties. bCr is reset only for 0 to 2, the
            // only indices a corner can set.
            for (j = 0; j < 4; j++) {
                ZoomN[j] = 1;
                if (j != 3) { bCr[j] = false; }
                if (bDrawPL[j] == true) {
                    fAngH[j] = (float)Math.Atan2(VerDistBot - PlaneCoords[j, 2], PlaneCoords[j, 0] - HorDistBot);
                    fAngL[j] = (float)Math.Atan2(VerDist - PlaneCoords[j, 3], PlaneCoords[j, 1] - HorDistBot);
                    if (fAngH[j] > fMaxAngH) { fMaxAngH = fAngH[j]; nLPl = j; }
                    if (fAngL[j] < fMinAngL) { fMinAngL = fAngL[j]; nHPl = j; }
                }
            }
            for (j = 0; j < 4; j++) {
                if (bgWorkerSPL.CancellationPending) return false;
                if (bDrawPL[j] == true) {
                    nAngS[j] = -1;
                    nAngE[j] = -1;
                    p1[j].X = PlaneCoords[j, 0];
                    p1[j].Y = PlaneCoords[j, 2];
                    p2[j].X = PlaneCoords[j, 1];
                    p2[j].Y = PlaneCoords[j, 3];
                    // PlAng is the segment's direction angle; the zoom and offset formulas below
                    // rely on it.
                    PlAng[j] = (float)Math.Atan2(p2[j].Y - p1[j].Y, p2[j].X - p1[j].X);
                    t = 0;
                    bool first = true;
                    // Forward scan. Each ray starts at a box point shifted by HorDist and VerDist
                    // (box offsets scaled by m2Ft unless nUnits is 1) and runs 10 units in
                    // direction (cos a, sin a) with a = -BoxAngles[i] in radians.
                    for (i = nGrSt; i < nGrEnd; i++) {
                        if (bgWorkerSPL.CancellationPending) return false;
                        fx = -BoxAngles[i] * DegRad;
                        if (nUnits == 1) {
                            pt.X = HorDist + BoxPoints[i].X; pt.Y = VerDist + BoxPoints[i].Y;
                        } else {
                            pt.X = HorDist + BoxPoints[i].X * m2Ft; pt.Y = VerDist + BoxPoints[i].Y * m2Ft;
                        }
                        pt2.X = pt.X + (float)(10d * Math.Cos(fx));
                        pt2.Y = pt.Y + (float)(10d * Math.Sin(fx));
                        // On a hit, fD1 is the distance from the ray origin to this plane; pt1 is
                        // placed at the parameter of the previous hit, or at the current one on
                        // the first hit.
                        if (LineSLineS(p1[j], p2[j], pt, pt2, out r)) {
                            if (first) { t = r; first = false; }
                            pt1.X = (float)(p1[j].X + t * (p2[j].X - p1[j].X));
                            pt1.Y = (float)(p1[j].Y + t * (p2[j].Y - p1[j].Y));
                            t = r;
                            float fD1, fD2;
                            fD1 = CalcDist(pt, pt1);
                            crsect = false;
                            // The ray counts as blocked when it meets another drawn plane closer
                            // to its origin than this one.
                            for (k = 0; k < 4; k++) {
                                if (bDrawPL[k] && k != j) {
                                    p3.X = PlaneCoords[k, 0];
                                    p3.Y = PlaneCoords[k, 2];
                                    p4.X = PlaneCoords[k, 1];
                                    p4.Y = PlaneCoords[k, 3];
                                    if (LineSLineS(p3, p4, pt, pt2, out r)) {
                                        pt1.X = (float)(p3.X + r * (p4.X - p3.X));
                                        pt1.Y = (float)(p3.Y + r * (p4.Y - p3.Y));
                                        fD2 = CalcDist(pt, pt1);
                                        if (fD2 < fD1) {
                                            crsect = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // The first unblocked ray sets the start one index earlier, so the
                            // edge ray is included (0 when i is 1 or less); if that ray is nGrSt
                            // itself, nGrSt is kept. Example: nGrSt 5 and a first clear ray at 12
                            // give nAngS 11.
                            if (!crsect) {
                                if (i > nGrSt) {
                                    if (i > 1) {
                                        nAngS[j] = i - 1;
                                        break;
                                    } else {
                                        nAngS[j] = 0;
                                        break;
                                    }
                                } else {
                                    nAngS[j] = nGrSt;
                                    break;
                                }
                            }
                        }
                    }
                    // For plane nHPl, the found start is kept in nTopAng and the range is widened
                    // toward nGrSt to reach rays up to 30 degrees lower, but no lower than 5
                    // degrees short of the negated plane slope. Example: a start angle of 10 and a
                    // slope of 20 degrees give fAngRef -20, which is clamped to -15. nAngS then
                    // becomes the first index from nGrSt whose angle exceeds -15, or nGrSt when
                    // BoxAngles[nGrSt] is already at or above -15.
                    if (nHPl == j) {
                        if (nAngS[j] != -1) {
                            nTopAng = nAngS[j];
                            float flt30 = 30, fAngRef, fTotDist;
                            fAngRef = BoxAngles[nAngS[j]] - flt30;
                            fTotDist = (float)(Math.Atan2(PlaneCoords[j, 3] - PlaneCoords[j, 2], PlaneCoords[j, 1] - PlaneCoords[j, 0]) / DegRad);
                            if (fAngRef < -(fTotDist - 5f)) { fAngRef = -fTotDist + 5f; }
                            if (fAngRef <= BoxAngles[nGrSt]) { nAngS[j] = nGrSt; } else {
                                for (i = nGrSt; i < nAngS[j]; i++) {
                                    if (fAngRef < BoxAngles[i]) { nAngS[j] = i; break; }
                                }
                            }
                        }
                    }
                    // Backward scan from nGrEnd-1 down to just above nAngS; the first unblocked
                    // ray becomes nAngE with no one-step widening. If none is found, nAngE stays
                    // -1 even though a start exists.
                    if (nAngS[j] == -1) {
                        nAngE[j] = -1;
                    } else {
                        for (i = nGrEnd - 1; i > nAngS[j]; i--) {
                            if (bgWorkerSPL.CancellationPending) return false;
                            fx = -BoxAngles[i] * DegRad;
                            if (nUnits == 1) {
                                pt.X = HorDist + BoxPoints[i].X; pt.Y = VerDist + BoxPoints[i].Y;
                            } else {
                                pt.X = HorDist + BoxPoints[i].X * m2Ft; pt.Y = VerDist + BoxPoints[i].Y * m2Ft;
                            }
                            pt2.X = pt.X + (float)(10d * Math.Cos(fx));
                            pt2.Y = pt.Y + (float)(10d * Math.Sin(fx));
                            if (LineSLineS(p1[j], p2[j], pt, pt2, out r)) {
                                pt1.X = (float)(p1[j].X + r * (p2[j].X - p1[j].X));
                                pt1.Y = (float)(p1[j].Y + r * (p2[j].Y - p1[j].Y));
                                float fD1, fD2;
                                fD1 = CalcDist(pt, pt1);
                                crsect = false;
                                for (k = 0; k < 4; k++) {
                                    if (bDrawPL[k] && k != j) {
                                        p3.X = PlaneCoords[k, 0];
                                        p3.Y = PlaneCoords[k, 2];
                                        p4.X = PlaneCoords[k, 1];
                                        p4.Y = PlaneCoords[k, 3];
                                        if (LineSLineS(p3, p4, pt, pt2, out r)) {
                                            pt1.X = (float)(p3.X + r * (p4.X - p3.X));
                                            pt1.Y = (float)(p3.Y + r * (p4.Y - p3.Y));
                                            fD2 = CalcDist(pt, pt1);
                                            if (fD2 < fD1) {
                                                crsect = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!crsect) {
                                    nAngE[j] = i;
                                    break;
                                }
                            }
                        }
                        // For plane nLPl, nBotAng keeps the found end and the range is widened
                        // forward by up to 30 degrees, capped 5 degrees below fTotDist. fTotDist
                        // is 90 for a vertical plane and otherwise 180 minus the slope in degrees.
                        // BoxAngles[nGrEnd] is read here, so that index must exist. Example: an
                        // end angle of 40 and a slope of 30 give a cap of 145, so fAngRef stays
                        // 70.
                        if (nLPl == j) {
                            if (nAngE[j] != -1) {
                                nBotAng = nAngE[j];
                                float flt30 = 30, fAngRef, fTotDist;
                                fAngRef = BoxAngles[nAngE[j]] + flt30;
                                fTotDist = 0;
                                if (PlaneCoords[j, 1] == PlaneCoords[j, 0]) { fTotDist = 90; } else { fTotDist = (180 - (float)Math.Atan((PlaneCoords[j, 3] - PlaneCoords[j, 2]) / (PlaneCoords[j, 1] - PlaneCoords[j, 0])) / DegRad); }
                                if (fAngRef > fTotDist - 5) { fAngRef = fTotDist - 5f; }
                                if (fAngRef >= BoxAngles[nGrEnd]) { nAngE[j] = nGrEnd; } else {
                                    for (i = nGrEnd; i > nAngE[j]; i--) {
                                        if (fAngRef > BoxAngles[i]) { nAngE[j] = i; break; }
                                    }
                                }
                            }
                        }
                    }
                    if (bgWorkerSPL.CancellationPending) return false;

                    // A plane whose start point equals the previous plane's end point forms a
                    // corner. The corner point is stored, and for each checked stale slot the
                    // level there is computed and read back from Lev at that slot's frequency
                    // index into SPLplCr.
                    if (j > 0 && PlaneCoords[j, 0] == PlaneCoords[j - 1, 1] && PlaneCoords[j, 2] == PlaneCoords[j - 1, 3]) {

                        bCr[j - 1] = true;
                        PntsDrCr[j - 1] = new PointF(PlaneCoords[j, 0], PlaneCoords[j, 2]);

                        if (chbFreq1.Checked && bSPLDataGood[0] == false) {
                            i = nFreqInd1;
                            CalcPlaneSPL(j - 1, PntsDrCr[j - 1], Lev, i);
                            SPLplCr[j - 1, i] = Lev[i];
                        }
                        if (chbFreq2.Checked && bSPLDataGood[1] == false) {
                            i = nFreqInd2;
                            CalcPlaneSPL(j - 1, PntsDrCr[j - 1], Lev, i);
                            SPLplCr[j - 1, i] = Lev[i];
                        }
                        if (chbFreq3.Checked && bSPLDataGood[2] == false) {
                            i = nFreqInd3;
                            CalcPlaneSPL(j - 1, PntsDrCr[j - 1], Lev, i);
                            SPLplCr[j - 1, i] = Lev[i];
                        }
                        if (chbFreq4.Checked && bSPLDataGood[3] == false) {
                            i = nFreqInd4;
                            CalcPlaneSPL(j - 1, PntsDrCr[j - 1], Lev, i);
                            SPLplCr[j - 1, i] = Lev[i];
                        }
                    }
                }
            }
            // ZoomN chains from 1 along consecutive planes, so each factor is relative to the
            // previous plane's.
            for (j = 0; j < 4; j++) {
                if (bgWorkerSPL.CancellationPending) return false;
                if (bDrawPL[j] && j > 0) {
                    float fx2, ax, ay;
                    if (bCr[j - 1] && nAngE[j] != -1) {

                        // The ray toward the corner is taken as the midpoint of box points nAngE
                        // and nAngE+1, or box point nAngE alone at the last index. fAngH uses the
                        // same flipped-Y angle convention as BoxAngles.
                        if (nAngE[j] < nGrEnd - 1) {
                            if (nUnits == 1) {
                                ax = (BoxPoints[nAngE[j]].X + BoxPoints[nAngE[j] + 1].X) / 2f + X0;
                                ay = (BoxPoints[nAngE[j]].Y + BoxPoints[nAngE[j] + 1].Y) / 2f + Y0;
                            } else {
                                ax = (BoxPoints[nAngE[j]].X + BoxPoints[nAngE[j] + 1].X) * m2Ft / 2f + X0;
                                ay = (BoxPoints[nAngE[j]].Y + BoxPoints[nAngE[j] + 1].Y) * m2Ft / 2f + Y0;
                            }
                        } else {
                            if (nUnits == 1) { ax = BoxPoints[nAngE[j]].X + X0; ay = BoxPoints[nAngE[j]].Y + Y0; } else { ax = BoxPoints[nAngE[j]].X * m2Ft + X0; ay = BoxPoints[nAngE[j]].Y * m2Ft + Y0; }
                        }
                        fAngH[j] = (float)Math.Atan2(ay - PntsDrCr[j - 1].Y, PntsDrCr[j - 1].X - ax);

                        // With this ratio, the offset distance SmoothSPLGr computes along the
                        // corner ray, d·ZoomN[j]/sin(a+PlAng[j]), equals the one given by the
                        // previous plane's factor, so both curves meet at the corner. An exact
                        // zero denominator sets the factor to 0 instead.
                        if (fAngH[j] + PlAng[j - 1] == 0) {
                            ZoomN[j] = 0;
                        } else {
                            ZoomN[j] = ZoomN[j - 1] * (float)Math.Sin(fAngH[j] + PlAng[j]) / (float)Math.Sin(fAngH[j] + PlAng[j - 1]);
                        }
                    } else {
                        // Without a corner, if the previous plane's range starts after this
                        // plane's range ends, a ray between them sets the ratio. Example: 40 and
                        // 35 give ray 37 by integer division. For 36 and 35 the previous start
                        // moves to 35, so both planes share that ray.
                        if (nAngS[j - 1] != -1 && nAngE[j] != -1 && nAngS[j - 1] > nAngE[j]) {
                            if (nAngE[j] != -1) {
                                if (nAngS[j - 1] == nAngE[j] + 1) {
                                    nAngS[j - 1] = nAngE[j];
                                    fx2 = nAngE[j];
                                } else {
                                    fx2 = (nAngS[j - 1] + nAngE[j]) / 2;
                                }
                                fAngH[j] = BoxAngles[(int)fx2] * DegRad;
                                if (fAngH[j] + PlAng[j - 1] == 0) {
                                    ZoomN[j] = 0;
                                } else {
                                    ZoomN[j] = ZoomN[j - 1] * (float)Math.Sin(fAngH[j] + PlAng[j]) / (float)Math.Sin(fAngH[j] + PlAng[j - 1]);
                                }
                            } else {
                                ZoomN[j] = 0;
                            }
                        }
                    }
                }
            }
            // MaxSPL is cleared only for the enabled stale slots, so each slot's maximum comes
            // from this pass's levels alone.
            bgWorkerSPL.ReportProgress(0);
            int nRangeG = nGrEnd - nGrSt, nPercent = 0, nPrVal = 5;
            if (bFreq1) if (bSPLDataGood[0] == false) { MaxSPL[nFreqInd1] = 0; }
            if (bFreq2) if (bSPLDataGood[1] == false) { MaxSPL[nFreqInd2] = 0; }
            if (bFreq3) if (bSPLDataGood[2] == false) { MaxSPL[nFreqInd3] = 0; }
            if (bFreq4) if (bSPLDataGood[3] == false) { MaxSPL[nFreqInd4] = 0; }
            // Only planes with a nonempty range get tables: one row per ray and 27 frequency
            // columns. Existing arrays are reused when their element count matches. Example: nAngS
            // 10 and nAngE 49 give 40 rows and 1080 elements.
            for (j = 0; j < 4; j++) {
                if (bgWorkerSPL.CancellationPending) return false;
                if (bDrawPL[j] && nAngS[j] != -1 && nAngE[j] != -1 && nAngE[j] >= nAngS[j]) {
                    int nFCnt = (nAngE[j] - nAngS[j] + 1), nFCnt27 = nFCnt * 27;
                    if (SPLpl0[j] == null) {
                        SPLpl0[j] = new float[nFCnt, 27];
                    } else if (SPLpl0[j].Length != nFCnt27) {
                        SPLpl0[j] = new float[nFCnt, 27];
                    }
                    if (SPLsm[j] == null) {
                        SPLsm[j] = new float[nFCnt, 27];
                    } else if (SPLsm[j].Length != nFCnt27) {
                        SPLsm[j] = new float[nFCnt, 27];
                    }

                    if (PntsPl1[j] == null) {
                        PntsPl1[j] = new PointF[nFCnt];
                    } else if (PntsPl1[j].Length != nFCnt) {
                        PntsPl1[j] = new PointF[nFCnt];
                    }
                    if (PntsPl2[j] == null) {
                        PntsPl2[j] = new PointF[nFCnt];
                    } else if (PntsPl2[j].Length != nFCnt) {
                        PntsPl2[j] = new PointF[nFCnt];
                    }
                    if (PntsPl3[j] == null) {
                        PntsPl3[j] = new PointF[nFCnt];
                    } else if (PntsPl3[j].Length != nFCnt) {
                        PntsPl3[j] = new PointF[nFCnt];
                    }
                    if (PntsPl4[j] == null) {
                        PntsPl4[j] = new PointF[nFCnt];
                    } else if (PntsPl4[j].Length != nFCnt) {
                        PntsPl4[j] = new PointF[nFCnt];
                    }
                    if (PntsDr[j] == null) {
                        PntsDr[j] = new PointF[nFCnt];
                    } else if (PntsDr[j].Length != nFCnt) {
                        PntsDr[j] = new PointF[nFCnt];
                    }
                    if (nAngS[j] != -1 && nAngE[j] != -1 && nAngE[j] >= nAngS[j]) {

                        // Progress restarts for each plane and is reported in steps of 5. Example:
                        // with a range of 40, the fourth ray gives 7 percent, so 5 is reported and
                        // the next threshold becomes 10.
                        nRangeG = nAngE[j] - nAngS[j]; nPercent = 0; nPrVal = 5;
                        if (nRangeG < 1) nRangeG = 1;
                        for (i = nAngS[j]; i <= nAngE[j]; i++) {
                            if (bgWorkerSPL.CancellationPending) return false;
                            nPercent = (100 * (i - nAngS[j]) / nRangeG);
                            if (nPercent > nPrVal) {
                                bgWorkerSPL.ReportProgress(nPrVal);
                                nPrVal += 5;
                            }
                            fx = -BoxAngles[i] * DegRad;
                            if (nUnits == 1) {
                                pt.X = HorDist + BoxPoints[i].X; pt.Y = VerDist + BoxPoints[i].Y;
                            } else {
                                pt.X = HorDist + BoxPoints[i].X * m2Ft; pt.Y = VerDist + BoxPoints[i].Y * m2Ft;
                            }
                            // The ray is 100 units long here. The parameter r from LineSLineS
                            // places the plane point that row i - nAngS of PntsDr keeps.
                            pt2.X = pt.X + (float)(100d * Math.Cos(fx));
                            pt2.Y = pt.Y + (float)(100d * Math.Sin(fx));
                            LineSLineS(p1[j], p2[j], pt, pt2, out r);
                            pt1.X = (float)(p1[j].X + r * (p2[j].X - p1[j].X));
                            pt1.Y = (float)(p1[j].Y + r * (p2[j].Y - p1[j].Y));
                            PntsDr[j][i - nAngS[j]] = pt1;
                            // Each enabled stale slot with a nonnegative frequency index stores
                            // its level in column k, so k must stay below 27, and raises that
                            // slot's MaxSPL.
                            if (bFreq1) {
                                if (bSPLDataGood[0] == false) {
                                    k = nFreqInd1;
                                    if (k >= 0) {
                                        CalcPlaneSPL(j, pt1, Lev, k);
                                        SPLpl0[j][(i - nAngS[j]), k] = Lev[k];
                                        if (MaxSPL[k] < Lev[k]) MaxSPL[k] = Lev[k];
                                    }
                                }
                            }
                            if (bFreq2) {
                                if (bSPLDataGood[1] == false) {
                                    k = nFreqInd2;
                                    if (k >= 0) {
                                        CalcPlaneSPL(j, pt1, Lev, k);
                                        SPLpl0[j][(i - nAngS[j]), k] = Lev[k];
                                        if (MaxSPL[k] < Lev[k]) MaxSPL[k] = Lev[k];
                                    }
                                }
                            }
                            if (bFreq3) {
                                if (bSPLDataGood[2] == false) {
                                    k = nFreqInd3;
                                    if (k >= 0) {
                                        CalcPlaneSPL(j, pt1, Lev, k);
                                        SPLpl0[j][(i - nAngS[j]), k] = Lev[k];
                                        if (MaxSPL[k] < Lev[k]) MaxSPL[k] = Lev[k];
                                    }
                                }
                            }
                            if (bFreq4) {
                                if (bSPLDataGood[3] == false) {
                                    k = nFreqInd4;
                                    if (k >= 0) {
                                        CalcPlaneSPL(j, pt1, Lev, k);
                                        SPLpl0[j][(i - nAngS[j]), k] = Lev[k];
                                        if (MaxSPL[k] < Lev[k]) MaxSPL[k] = Lev[k];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (bgWorkerSPL.CancellationPending) return false;
            bgWorkerSPL.ReportProgress(100);
            // Each enabled slot is marked good. Curves are then rebuilt for every good slot on
            // every drawn plane, including slots computed in earlier passes, using the current
            // hsbSmooth value.
            if (bFreq1) bSPLDataGood[0] = true;
            if (bFreq2) bSPLDataGood[1] = true;
            if (bFreq3) bSPLDataGood[2] = true;
            if (bFreq4) bSPLDataGood[3] = true;
            nSm = hsbSmooth.Value;
            for (k = 0; k < 4; k++) {
                if (bSPLDataGood[k]) {
                    for (j = 0; j < 4; j++) {
                        if (bDrawPL[j]) SmoothSPLGr(j, k);
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Builds the curve for one plane and frequency slot. Ind 0 to 3 picks nFreqInd1 to
        /// nFreqInd4; other values, or a negative index, fall back to column 0. It needs the
        /// plane's tables, PntsDr and ZoomN from CalcSPL_BGW.
        /// </summary>
        private void SmoothSPLGr(int iPl, int Ind)
        {
            PointF pt = new PointF();
            float fx, fd;
            double r, d;
            float fSc, fAng, fAngH, fAngL;
            int i, k;
            PointF pt1 = new PointF();
            if (bgWorkerSPL.CancellationPending) return;

            // Planes without a valid range keep their previous points.
            if (nAngS[iPl] == -1 || nAngE[iPl] == -1) return;

            // fSc combines the global Zoom with the plane's chained factor.
            fSc = Zoom * ZoomN[iPl];
            if (Ind == 0 && nFreqInd1 >= 0) {
                k = nFreqInd1;
                // Smoothing into SPLsm runs only when nSm is above 0; with nSm 0 the raw table is
                // read below.
                if (nSm > 0) SmoothSPL(SPLpl0[iPl], SPLsm[iPl], k, nAngS[iPl], nAngE[iPl]);
            } else if (Ind == 1 && nFreqInd2 >= 0) {
                k = nFreqInd2;
                if (nSm > 0) SmoothSPL(SPLpl0[iPl], SPLsm[iPl], k, nAngS[iPl], nAngE[iPl]);
            } else if (Ind == 2 && nFreqInd3 >= 0) {
                k = nFreqInd3;
                if (nSm > 0) SmoothSPL(SPLpl0[iPl], SPLsm[iPl], k, nAngS[iPl], nAngE[iPl]);
            } else if (Ind == 3 && nFreqInd4 >= 0) {
                k = nFreqInd4;
                if (nSm > 0) SmoothSPL(SPLpl0[iPl], SPLsm[iPl], k, nAngS[iPl], nAngE[iPl]);
            } else {
                k = 0;
            }
            // Each level becomes its drop below the slot maximum, so the loudest ray gives 0 and
            // sits on the plane.
            fd = MaxSPL[k];
            for (i = nAngS[iPl]; i <= nAngE[iPl]; i++) {
                if (bgWorkerSPL.CancellationPending) return;
                if (nSm == 0) {
                    fx = fd - SPLpl0[iPl][i - nAngS[iPl], k];
                } else {
                    fx = fd - SPLsm[iPl][i - nAngS[iPl], k];
                }
                d = fx * fSc;

                // Dividing by sin(fAng+PlAng) turns the perpendicular offset d into a distance
                // along the ray, and the point moves back along the ray toward the box. Example: a
                // 6 dB drop with fSc 0.5 gives d 3; with fAng+PlAng at 30 degrees, r is 6.
                fAng = BoxAngles[i] * DegRad;
                r = d / Math.Sin(fAng + PlAng[iPl]);
                pt.X = (float)(PntsDr[iPl][i - nAngS[iPl]].X - r * Math.Cos(fAng));
                pt.Y = (float)(PntsDr[iPl][i - nAngS[iPl]].Y + r * Math.Sin(fAng));
                if (nUnits == 1) {
                    pt1.X = BoxPoints[i].X + X0; pt1.Y = BoxPoints[i].Y + Y0;
                } else {
                    pt1.X = BoxPoints[i].X * m2Ft + X0; pt1.Y = BoxPoints[i].Y * m2Ft + Y0;
                }
                // The point is pinned to the ray's box origin when it would lie farther from the
                // plane than that origin, and also when the ray direction -fAng exceeds the plane
                // angle.
                if (Distance(PntsDr[iPl][i - nAngS[iPl]], pt1) < Distance(PntsDr[iPl][i - nAngS[iPl]], pt)) pt = pt1;
                if (-fAng > PlAng[iPl]) pt = pt1;
                // Each slot has its own point array, and any other Ind stores nothing.
                if (Ind == 0) {
                    PntsPl1[iPl][i - nAngS[iPl]] = pt;
                } else if (Ind == 1) {
                    PntsPl2[iPl][i - nAngS[iPl]] = pt;
                } else if (Ind == 2) {
                    PntsPl3[iPl][i - nAngS[iPl]] = pt;
                } else if (Ind == 3) {
                    PntsPl4[iPl][i - nAngS[iPl]] = pt;
                }
            }
            float ax, ay;
            // At a corner with the previous plane, the corner level is offset along the midpoint
            // ray with this plane's PlAng and scale, which ZoomN matched to the previous plane.
            if (iPl > 0 && bCr[iPl - 1]) {
                fx = fd - SPLplCr[iPl - 1, k];
                d = fx * fSc;
                if (nAngE[iPl] < nAng - 1) {
                    if (nUnits == 1) {
                        ax = (BoxPoints[nAngE[iPl]].X + BoxPoints[nAngE[iPl] + 1].X) / 2f + X0;
                        ay = (BoxPoints[nAngE[iPl]].Y + BoxPoints[nAngE[iPl] + 1].Y) / 2f + Y0;
                    } else {
                        ax = (BoxPoints[nAngE[iPl]].X + BoxPoints[nAngE[iPl] + 1].X) * m2Ft / 2f + X0;
                        ay = (BoxPoints[nAngE[iPl]].Y + BoxPoints[nAngE[iPl] + 1].Y) * m2Ft / 2f + Y0;
                    }
                } else {
                    if (nUnits == 1) { ax = BoxPoints[nAngE[iPl]].X + X0; ay = BoxPoints[nAngE[iPl]].Y + Y0; } else { ax = BoxPoints[nAngE[iPl]].X * m2Ft + X0; ay = BoxPoints[nAngE[iPl]].Y * m2Ft + Y0; }
                }
                // The angle uses the BoxAngles sign convention, where the direction is (cos a,
                // -sin a).
                fAng = (float)Math.Atan2(ay - PntsDrCr[iPl - 1].Y, PntsDrCr[iPl - 1].X - ax);
                r = (float)(d / Math.Sin(fAng + PlAng[iPl]));
                PntsCr[iPl - 1, Ind].X = (float)(PntsDrCr[iPl - 1].X - r * Math.Cos(fAng));
                PntsCr[iPl - 1, Ind].Y = (float)(PntsDrCr[iPl - 1].Y + r * Math.Sin(fAng));
            }

            // Reference marks 3, 6 and 9 level units from the plane are placed at both ends of the
            // range, on the same scale as the curve.
            d = 3f * fSc;
            int nAHe = 0, nALe = 0;
            // On plane nHPl the top marks sit on ray nTopAng, the start found before widening;
            // nAngS only ever moved down from it, so its row is never negative. The bottom marks
            // on nLPl likewise use nBotAng.
            if (nHPl == iPl) {
                fAngH = BoxAngles[nTopAng] * DegRad;
                nAHe = (nTopAng - nAngS[iPl]);
            } else {
                fAngH = BoxAngles[nAngS[iPl]] * DegRad;
                nAHe = 0;
            }
            if (nLPl == iPl) {
                fAngL = BoxAngles[nBotAng] * DegRad;
                nALe = (nBotAng - nAngS[iPl]);
            } else {
                fAngL = BoxAngles[nAngE[iPl]] * DegRad;
                nALe = (nAngE[iPl] - nAngS[iPl]);
            }
            float fAngHPl = fAngH + PlAng[iPl];
            float fAngLPl = fAngL + PlAng[iPl];
            // Each pair uses the same perpendicular-to-ray conversion as the curve points, with d
            // set to 3, 6 and 9 times fSc.
            d = 3f * fSc; r = d / Math.Sin(fAngHPl);
            Pnt3a[iPl].X = (float)(PntsDr[iPl][nAHe].X - r * Math.Cos(fAngH));
            Pnt3a[iPl].Y = (float)(PntsDr[iPl][nAHe].Y + r * Math.Sin(fAngH));
            r = d / Math.Sin(fAngLPl);
            Pnt3b[iPl].X = (float)(PntsDr[iPl][nALe].X - r * Math.Cos(fAngL));
            Pnt3b[iPl].Y = (float)(PntsDr[iPl][nALe].Y + r * Math.Sin(fAngL));

            d = 6 * fSc; r = d / Math.Sin(fAngHPl);
            Pnt6a[iPl].X = (float)(PntsDr[iPl][nAHe].X - r * Math.Cos(fAngH));
            Pnt6a[iPl].Y = (float)(PntsDr[iPl][nAHe].Y + r * Math.Sin(fAngH));
            r = d / Math.Sin(fAngLPl);
            Pnt6b[iPl].X = (float)(PntsDr[iPl][nALe].X - r * Math.Cos(fAngL));
            Pnt6b[iPl].Y = (float)(PntsDr[iPl][nALe].Y + r * Math.Sin(fAngL));

            d = 9 * fSc; r = d / Math.Sin(fAngHPl);
            Pnt9a[iPl].X = (float)(PntsDr[iPl][nAHe].X - r * Math.Cos(fAngH));
            Pnt9a[iPl].Y = (float)(PntsDr[iPl][nAHe].Y + r * Math.Sin(fAngH));
            r = d / Math.Sin(fAngLPl);
            Pnt9b[iPl].X = (float)(PntsDr[iPl][nALe].X - r * Math.Cos(fAngL));
            Pnt9b[iPl].Y = (float)(PntsDr[iPl][nALe].Y + r * Math.Sin(fAngL));
        }
    }
}
