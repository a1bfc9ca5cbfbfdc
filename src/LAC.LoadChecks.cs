/*
 * Checks a stack of boxes hung from a frame against count and weight limits. Failures are reported
 * through the shared ErrMessage string and the hole indices nErrHole1 and nErrHole2. CheckCount
 * limits how many boxes with model codes 8 and 17 the stack may hold. Each suspension check turns
 * Rigging, the model of the top box and the checked DF radio button into lookups in the limit
 * tables on data, then compares those limits with the summed box, adapter and frame weight.
 * Check83Load does nothing while ErrMessage is non-empty, so it is meant to run after the other
 * checks.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using Microsoft.Win32;
using System.ServiceModel;
using System.Security.Principal;

namespace ELRITRA
{
    public partial class LAC : System.Windows.Forms.Form
    {
        //1-4-11 PAWS BL 3.2
        private bool CheckCount()
        {
            //1-10-11 PAWS BL 3.2
            if (Box_model[nBoxNum - 1] == 17 && nBoxNum > 16)   //Y position
            {
                // CheckCount returns false as soon as one rule is broken, with ErrMessage set for
                // that rule, and returns true otherwise. It never clears ErrMessage on success. It
                // needs nBoxNum of at least 1 because it reads Box_model[nBoxNum - 1]. This first
                // rule fails when the bottom box has model code 17 and the stack holds more than
                // 16 boxes, for example 17 boxes ending in code 17.
                ErrMessage = "Maximum box count exceeded for VT4883";
                return false;
            }

            //Fm Y to X position
            if (Box_model[nBoxNum - 1] == 8 && Box_model[6] == 17)
            {
                // Fails when the bottom box has code 8 while the box at index 6, the seventh from
                // the top, has code 17. Box_model must therefore hold at least seven entries even
                // when the stack is shorter.
                ErrMessage = "Maximum box count exceeded for VT4883";
                return false;
            }

            //Y positin
            for (int i = 1; i < nBoxNum; i++)
            {
               // Only the first code-8 box at index 1 or below is tested, and box 0 is skipped.
               // The loop breaks or returns at that box, so later code-8 boxes are never examined.
               if (Box_model[i] == 8)
                {
                    // nBoxNum - i counts that box and every box below it, and at most 12 may
                    // remain. With 15 boxes, a first code-8 box at index 3 leaves 12 and passes,
                    // while one at index 2 leaves 13 and fails.
                    if (nBoxNum - i <= 12)
                        break;
                    else
                    {
                        ErrMessage = "Maximum box count exceeded for VT4886";
                        return false;
                    }
               }
            }
            // Walks the leading run of code-17 boxes from the top. The first box with any other
            // code ends the scan.
            for (int i = 0; i < nBoxNum; i++)
            {
                if( Box_model[i] != 17 )
                {
                    // A first non-17 index of 16 or less means at most 16 code-17 boxes lead the
                    // stack. Index 17 means 17 of them, which fails. If every box is code 17 this
                    // loop finds nothing, and only the first rule above can catch an overlong
                    // stack.
                    if( i <= 16 )
                        break;
                    else
                    {
                        ErrMessage = "Maximum box count exceeded for VT4883";
                        return false;
                    }
                }
            }

            // Reached only when all four rules pass; ErrMessage keeps whatever it held before the
            // call.
            return true;
        }

        //1-4-11 PAWS BL 3.2
        private void CheckSinglePointLoad()
        {
            //1-22-11 PAWS BL 3.2
            int Hole4Check = 11;
            // CheckSinglePointLoad finds the top-frame hole nearest the load CG in X. It looks up
            // that hole's limit for the chosen DF, the top box's band and the frame type, then
            // compares it with the full hanging weight. For any Rigging, model code or DF choice
            // that has no table here, it returns early and leaves ErrMessage as it was.
            bool bTopFrameIsAF = true;
            // Both error holes start at -1, so an early return never leaves a hole from an earlier
            // check marked.
            nErrHole1 = -1;
            nErrHole2 = -1;

            // Rigging decides how many holes are searched and whether AF or SF tables apply. 2 and
            // 4 search 11 holes, or 9 when the top box is code 8 or 17, with AF tables. 3 and 5
            // search 6 holes with SF, 8 searches 9 with AF, and 9 searches 3 with SF.
            if (Rigging == 2 || Rigging == 4)
            {
                Hole4Check = 11;
                if (Box_model[0] == 8 || Box_model[0] == 17)
                {
                    Hole4Check = 9;
                }
                bTopFrameIsAF = true;
            }
            else if (Rigging == 3 || Rigging == 5)
            {
                Hole4Check = 6;
                bTopFrameIsAF = false;
            }
            else if (Rigging == 8)
            {
                Hole4Check = 9;
                bTopFrameIsAF = true;
            }
            else if (Rigging == 9)
            {
                Hole4Check = 3;
                bTopFrameIsAF = false;
            }
            else
            {
                // Any other Rigging value has no single-point limit in this method, so nothing is
                // compared.
                return;
            }

            //1-26-11 PAWS BL 3.1
            float HoleX;
            //1-27-11 PAWS BL 3.2
            int Index = -1;
            // nHoleNum ends up as a 0-based index into the limit tables, within 0 to Hole4Check -
            // 1.
            int nHoleNum = -1;
            // Scans THX from index 1 for the first hole whose X is at or below CGXaxis1. When THX
            // falls as the index rises, this brackets the CG between holes Index - 1 and Index.
            for (int i = 1; i < Hole4Check; i++)
            {
                HoleX = THX[i];
                if (HoleX <= CGXaxis1)
                {
                    Index = i;
                    break;
                }
            }
            // If no hole from 1 to Hole4Check - 1 lies at or below CGXaxis1, the last searched
            // hole, Hole4Check - 1, is used.
            if (Index == -1)
            {
                nHoleNum = Hole4Check - 1;
            }
            else
            {
                // Takes whichever of the two bracketing holes is closer in X, and a tie keeps
                // Index. Example: THX[2] = 5, THX[3] = 2 and CGXaxis1 = 4 give Index 3 with
                // distances 2 and 1, so hole 2 is chosen.
                if (CGXaxis1 - THX[Index] > THX[Index - 1] - CGXaxis1)
                {
                    nHoleNum = Index - 1;
                }
                else
                {
                    nHoleNum = Index;
                }
            }

            //Refine total weight with adapter boxes
            bool bNoError = true;

            // The top box's model code maps to a DF_Index band. Codes below 3 or 9 to 11 give 1,
            // codes 3, 4, 12 and 13 give 2, and codes 5 to 7 or 14 to 16 give 3. Code 8 gives 4
            // and code 17 gives 5. The same banding is repeated in the other load checks.
            int BoxTopIndex = Box_model[0];
            int DF_Index = 0;
            if (BoxTopIndex < 3 || (BoxTopIndex > 8 && BoxTopIndex < 12))
            {
                DF_Index = 1;
            }
            else if (BoxTopIndex == 3 || BoxTopIndex == 4 || BoxTopIndex == 12 || BoxTopIndex == 13)
            {
                DF_Index = 2;
            }
            else if ((BoxTopIndex > 4 && BoxTopIndex < 8) || (BoxTopIndex > 13 && BoxTopIndex < 17))
            {
                DF_Index = 3;
            }
            else if (BoxTopIndex == 8)
            {
                DF_Index = 4;
            }
            else if (BoxTopIndex == 17)
            {
                DF_Index = 5;
            }
            else
            {
                // Codes of 18 and above fall outside every band, and the check is skipped with
                // ErrMessage unchanged.
                return;
            }

            // Starts from TotalBoxWeight and adds one adapter weight for each box from index 1
            // down. The adapter slot of box 0 is never counted, and adapter codes other than 1, 2
            // and 3 add nothing.
            float LoadWeight = TotalBoxWeight;
            for (int i = 1; i < nBoxNum; i++)
            {
                if (nAdapter[i] != -1)
                {
                    switch (nAdapter[i])
                    {
                        case 1:   //UA
                            LoadWeight += data.VT4800_UAWeight;
                            break;
                        case 2:   //DA
                            LoadWeight += data.VT4800_DAWeight;
                            break;
                        case 3:   //CA
                            LoadWeight += data.VT4800_CAWeight;
                            break;
                    }
                }
            }

            // Rigging 4 and 5 add an SF frame weight and 8 and 9 add an AF frame weight, each
            // indexed by the bottom box's model code. Rigging 2 and 3 add no frame weight, so the
            // load is boxes plus adapters only.
            if (Rigging == 4 || Rigging == 5)
            {
                int BottommostModelIndex = Box_model[nBoxNum - 1];
                LoadWeight += data.SFFrameWeight[BottommostModelIndex];
            }
            else if (Rigging == 8 || Rigging == 9)
            {
                int BottommostModelIndex = Box_model[nBoxNum - 1];
                LoadWeight += data.AFFrameWeight[BottommostModelIndex];
            }


            // maxHoldingAFWeight2 is filled only by the two-hole lookup further down, where a
            // second adjacent limit is needed.
            float maxHoldingAFWeight = 0.0f;
            float maxHoldingAFWeight2 = 0.0f;
            int THXIndex;
            // Compares the load with the limit of the single nearest hole found above.
            if (bNoError)
            {
                THXIndex = nHoleNum;

                // With the top frame reversed, the hole index is mirrored within the searched
                // range. With 11 holes, index 2 becomes 11 - 2 - 1 = 8.
                if (rbRevTopFrYes.Checked)
                {
                    THXIndex = Hole4Check - nHoleNum - 1;
                }

                // The checked DF radio button picks the table family (DF5, DF7 or DF10), DF_Index
                // picks the 89, 88, 87, 86 or 83 group, and bTopFrameIsAF picks the AF or SF
                // table. Every array lookup is indexed by THXIndex, so the tables must hold at
                // least Hole4Check entries.
                if (rbDF5_1.Checked)
                {
                    int kk = DF_Index;
                    switch (kk)
                    {
                        case 1:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF89_DF5[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF89_DF5[THXIndex];
                            }
                            break;
                        case 2:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF88_DF5[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF88_DF5[THXIndex];
                            }
                            break;
                        case 3:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF87_DF5[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF87_DF5[THXIndex];
                            }
                            break;
                        case 4:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF86_DF5[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF86_DF5[THXIndex];
                            }
                            break;
                        case 5:
                            // A code-17 top box uses one AF83 limit per DF, with no hole index and
                            // no AF or SF choice.
                            maxHoldingAFWeight = data.AF83_DF5;
                            break;
                        default:
                            return;
                    }
                }
                else if (rbDF7_1.Checked)
                {
                    int kk = DF_Index;
                    switch (kk)
                    {
                        case 1:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF89_DF7[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF89_DF7[THXIndex];
                            }
                            break;
                        case 2:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF88_DF7[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF88_DF7[THXIndex];
                            }
                            break;
                        case 3:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF87_DF7[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF87_DF7[THXIndex];
                            }
                            break;
                        case 4:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF86_DF7[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF86_DF7[THXIndex];
                            }
                            break;
                        case 5:
                            maxHoldingAFWeight = data.AF83_DF7;
                            break;
                        default:
                            return;

                    }
                }
                else if (rbDF10_1.Checked)
                {
                    int kk = DF_Index;
                    switch (kk)
                    {
                        case 1:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF89_DF10[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF89_DF10[THXIndex];
                            }
                            break;
                        case 2:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF88_DF10[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF88_DF10[THXIndex];
                            }
                            break;
                        case 3:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF87_DF10[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF87_DF10[THXIndex];
                            }
                            break;
                        case 4:
                            if (bTopFrameIsAF)
                            {
                                maxHoldingAFWeight = data.AF86_DF10[THXIndex];
                            }
                            else
                            {
                                maxHoldingAFWeight = data.SF86_DF10[THXIndex];
                            }
                            break;
                        case 5:
                            maxHoldingAFWeight = data.AF83_DF10;
                            break;
                        default:
                            return;
                    }
                }
                else
                {
                    // With none of the three DF buttons checked, nothing is compared and
                    // ErrMessage stays as it was.
                    return;
                }

                // The message shows a 1-based hole number while nErrHole1 keeps the 0-based table
                // index, so THXIndex 8 reports hole #9.
                if (LoadWeight > maxHoldingAFWeight)
                {
                    ErrMessage = "Total Weight Exceeds Load Limit for Hole #" + (THXIndex + 1).ToString() + "!";
                    nErrHole1 = THXIndex;
                    nErrHole2 = -1;
                    return;
                }
                // Unlike the two-point checks, a pass here clears ErrMessage and both error holes.
                ErrMessage = "";
                nErrHole1 = -1;
                nErrHole2 = -1;
                return;
            }

            // This lookup uses the bracketing pair Index - 1 and Index from the scan instead of
            // the single nearest hole. Reversal mirrors it as Hole4Check - Index, so with 11 holes
            // Index 3 becomes 8 and its partner THXIndex - 1 becomes 7. These are the mirrors of 2
            // and 3.
            THXIndex = Index;
            if (rbRevTopFrYes.Checked)
            {
                THXIndex = Hole4Check - Index;
            }

            //1-27-11 PAWS BL 3.2
            if (rbDF5_1.Checked == true)
            {
                // Each case reads two adjacent limits: maxHoldingAFWeight at THXIndex and
                // maxHoldingAFWeight2 at THXIndex - 1. This switch has no DF_Index 5 case, so a
                // code-17 top box returns here unchecked.
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF89_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.AF89_DF5[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF89_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.SF89_DF5[THXIndex - 1];

                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF88_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.AF88_DF5[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF88_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.SF88_DF5[THXIndex - 1];

                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF87_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.AF87_DF5[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF87_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.SF87_DF5[THXIndex - 1];

                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF86_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.AF86_DF5[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF86_DF5[THXIndex];
                            maxHoldingAFWeight2 = data.SF86_DF5[THXIndex - 1];

                        }
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF7_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF89_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.AF89_DF7[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF89_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.SF89_DF7[THXIndex - 1];

                        }

                        break;
                    case 2:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF88_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.AF88_DF7[THXIndex - 1];
                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF88_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.SF88_DF7[THXIndex - 1];

                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF87_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.AF87_DF7[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF87_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.SF87_DF7[THXIndex - 1];

                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF86_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.AF86_DF7[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF86_DF7[THXIndex];
                            maxHoldingAFWeight2 = data.SF86_DF7[THXIndex - 1];

                        }
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF10_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF89_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.AF89_DF10[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF89_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.SF89_DF10[THXIndex - 1];

                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF88_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.AF88_DF10[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF88_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.SF88_DF10[THXIndex - 1];

                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF87_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.AF87_DF10[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF87_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.SF87_DF10[THXIndex - 1];

                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF)
                        {
                            maxHoldingAFWeight = data.AF86_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.AF86_DF10[THXIndex - 1];

                        }
                        else
                        {
                            maxHoldingAFWeight = data.SF86_DF10[THXIndex];
                            maxHoldingAFWeight2 = data.SF86_DF10[THXIndex - 1];

                        }
                        break;
                    default:
                        return;

                }
            }
            else
            {
                return;
            }

            // The message numbers come from Index, as Index and Index + 1, while the marked holes
            // use the possibly mirrored THXIndex. Exceeding both limits names and marks both
            // holes.
            if (LoadWeight > maxHoldingAFWeight)
            {
                if (LoadWeight > maxHoldingAFWeight2)
                {
                    ErrMessage = "Total Weight Exceeds Load Limit for Hole #" + Index.ToString() + " or for Hole #" + (Index + 1).ToString() + "!";
                    nErrHole1 = THXIndex - 1;
                    nErrHole2 = THXIndex;
                    return;
                }
                // Only the THXIndex limit is exceeded, so one hole is reported and nErrHole2 is
                // cleared.
                ErrMessage = "Total Weight Exceeds Load Limit for Hole #" + (Index + 1).ToString() + "!";
                nErrHole1 = THXIndex;
                nErrHole2 = -1;
                return;

            }
            else if (LoadWeight > maxHoldingAFWeight2)
            {
                // Only the THXIndex - 1 limit is exceeded, so that hole alone is marked. If
                // neither limit is exceeded, ErrMessage keeps its earlier value.
                ErrMessage = "Total Weight Exceeds Load Limit for Hole #" + Index.ToString() + "!";
                nErrHole1 = THXIndex - 1;
                nErrHole2 = -1;
            }
        }

        //1-4-11 PAWS Bl 3.2
        private void CheckDualPointsLoad()
        {
            //1-22-11 PAWS BL 3.2
            int Hole4Check = 11;
            // CheckDualPointsLoad first checks the whole hanging weight against a two-point limit.
            // It then splits that weight between the front and rear points by lever length and
            // checks each share against the limit of its chosen hole. The hole count and the AF or
            // SF choice come from Rigging, as in the single-point check.
            bool bTopFrameIsAF = true;
            // Holes reset to -1 so a pass or early return leaves none marked. This method never
            // clears ErrMessage itself.
            nErrHole1 = -1;
            nErrHole2 = -1;

            // The top box code is read before the Rigging ladder because it also shortens the hole
            // range for Rigging 2 and 4.
            int BoxTopIndex = Box_model[0];
            if (Rigging == 2 || Rigging == 4)
            {
                Hole4Check = 11;
                if (BoxTopIndex == 8 || BoxTopIndex == 17)
                {
                    Hole4Check = 9;
                }
                bTopFrameIsAF = true;
            }
            else if (Rigging == 3 || Rigging == 5)
            {
                Hole4Check = 6;
                bTopFrameIsAF = false;
            }
            else if (Rigging == 8)
            {
                Hole4Check = 9;
                bTopFrameIsAF = true;
            }
            else if (Rigging == 9)
            {
                Hole4Check = 3;
                bTopFrameIsAF = false;
            }
            else
            {
                // Rigging values outside 2, 3, 4, 5, 8 and 9 skip the check entirely.
                return;
            }

            //1-18-11   PAWS-BL.3.2
            int DF_Index = 0;
            // Same top-box banding as the single-point check; codes 18 and above end the check.
            if (BoxTopIndex < 3 || (BoxTopIndex > 8 && BoxTopIndex < 12))
            {
                DF_Index = 1;
            }
            else if (BoxTopIndex == 3 || BoxTopIndex == 4 || BoxTopIndex == 12 || BoxTopIndex == 13)
            {
                DF_Index = 2;
            }
            else if ((BoxTopIndex > 4 && BoxTopIndex < 8) || (BoxTopIndex > 13 && BoxTopIndex < 17))
            {
                DF_Index = 3;
            }
            else if (BoxTopIndex == 8)
            {
                DF_Index = 4;
            }
            else if (BoxTopIndex == 17)
            {
                DF_Index = 5;
            }
            else
            {
                return;
            }

            // Factor_Index selects the column of the DP tables. It is 1 for DF 7, 2 for DF 10, and
            // 0 for DF 5 or when no DF button is checked.
            int Factor_Index = 0;
            if (rbDF7_1.Checked == true)
                Factor_Index = 1;
            else if (rbDF10_1.Checked == true)
                Factor_Index = 2;

            float maxHoldingWeight = 0.0f;
            // The overall limit depends only on the top box's band, the frame type and the DF, not
            // on the chosen holes. Code 17 reads AF83_DP for either frame type.
            switch (DF_Index)
            {
                case 1:
                    if (bTopFrameIsAF == true)
                        maxHoldingWeight = data.AF89_DP[Factor_Index];
                    else
                        maxHoldingWeight = data.SF89_DP[Factor_Index];
                    break;
                case 2:
                    if (bTopFrameIsAF == true)
                        maxHoldingWeight = data.AF88_DP[Factor_Index];
                    else
                        maxHoldingWeight = data.SF88_DP[Factor_Index];
                    break;
                case 3:
                    if (bTopFrameIsAF == true)
                        maxHoldingWeight = data.AF87_DP[Factor_Index];
                    else
                        maxHoldingWeight = data.SF87_DP[Factor_Index];
                    break;
                case 4:
                    if (bTopFrameIsAF == true)
                        maxHoldingWeight = data.AF86_DP[Factor_Index];
                    else
                        maxHoldingWeight = data.SF86_DP[Factor_Index];
                    break;
                case 5:
                    maxHoldingWeight = data.AF83_DP[Factor_Index];
                    break;
                default:
                    return;
            }

            //Refine total weight with adapter boxes
            float LoadWeight = TotalBoxWeight;
            // Builds the weight the same way as the single-point check: box weights, adapters of
            // boxes 1 onward, then the frame matching Rigging 4/5 or 8/9.
            for (int i = 1; i < nBoxNum; i++)
            {
                if (nAdapter[i] != -1)
                {
                    switch (nAdapter[i])
                    {
                        case 1:   //UA
                            LoadWeight += data.VT4800_UAWeight;
                            break;
                        case 2:   //DA
                            LoadWeight += data.VT4800_DAWeight;
                            break;
                        case 3:   //CA
                            LoadWeight += data.VT4800_CAWeight;
                            break;
                    }
                }
            }

            if (Rigging == 4 || Rigging == 5)
            {
                int BottommostModelIndex = Box_model[nBoxNum-1];
                LoadWeight += data.SFFrameWeight[BottommostModelIndex];
            }
            else if (Rigging == 8 || Rigging == 9)
            {
                int BottommostModelIndex = Box_model[nBoxNum-1];
                LoadWeight += data.AFFrameWeight[BottommostModelIndex];
            }

            // Over the overall limit, the method stops with no hole marked, since both nErrHole
            // fields are still -1.
            if (LoadWeight > maxHoldingWeight)
            {
                ErrMessage = "Total Weight Exceeds Load Limit for Two Points Suspension!";
                return;
            }

            // Each point carries the load times the opposite lever over LbTotal. Example:
            // LoadWeight 1000, LbFront 30, LbRear 10 and LbTotal 40 give FrWeight 250 and RrWeight
            // 750. The shares add up to LoadWeight only when LbTotal equals LbFront + LbRear.
            float FrWeight = LoadWeight * LbRear / LbTotal;
            float RrWeight = LoadWeight * LbFront / LbTotal;

            float frt_Weight = 0f, rear_Weight = 0f;
            //1-18-11   PAWS-BL 3.2
            int frt_index = TFrRPHoleChoice - 1;
            // TFrRPHoleChoice and TRrRPHoleChoice are 1-based hole numbers, so subtracting 1 gives
            // the table indices.
            int rear_index = TRrRPHoleChoice - 1;
            if (rbRevTopFrYes.Checked)
            {
                // Reversal mirrors each choice within the searched range. With Hole4Check 11,
                // choice 3 gives index 8 instead of 2, that is (11 - 1) - (3 - 1).
                frt_index = Hole4Check - TFrRPHoleChoice;
                rear_index = Hole4Check - TRrRPHoleChoice;
            }

            // Same DF, band and frame-type table selection as the single-point check, read once at
            // the front index and once at the rear index. Code 17 uses the single AF83 value for
            // both points.
            if (rbDF5_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            //1-18-11   PAWS-BL.3.2
                            frt_Weight = data.AF89_DF5[frt_index];
                            rear_Weight = data.AF89_DF5[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF5[frt_index];
                            rear_Weight = data.SF89_DF5[rear_index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF5[frt_index];
                            rear_Weight = data.AF88_DF5[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF5[frt_index];
                            rear_Weight = data.SF88_DF5[rear_index];
                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF5[frt_index];
                            rear_Weight = data.AF87_DF5[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF5[frt_index];
                            rear_Weight = data.SF87_DF5[rear_index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF5[frt_index];
                            rear_Weight = data.AF86_DF5[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF5[frt_index];
                            rear_Weight = data.SF86_DF5[rear_index];
                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF5;
                        rear_Weight = data.AF83_DF5;
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF7_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF89_DF7[frt_index];
                            rear_Weight = data.AF89_DF7[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF7[frt_index];
                            rear_Weight = data.SF89_DF7[rear_index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF7[frt_index];
                            rear_Weight = data.AF88_DF7[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF7[frt_index];
                            rear_Weight = data.SF88_DF7[rear_index];

                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF7[frt_index];
                            rear_Weight = data.AF87_DF7[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF7[frt_index];
                            rear_Weight = data.SF87_DF7[rear_index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF7[frt_index];
                            rear_Weight = data.AF86_DF7[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF7[frt_index];
                            rear_Weight = data.SF86_DF7[rear_index];
                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF7;
                        rear_Weight = data.AF83_DF7;
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF10_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF89_DF10[frt_index];
                            rear_Weight = data.AF89_DF10[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF10[frt_index];
                            rear_Weight = data.SF89_DF10[rear_index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF10[frt_index];
                            rear_Weight = data.AF88_DF10[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF10[frt_index];
                            rear_Weight = data.SF88_DF10[rear_index];

                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF10[frt_index];
                            rear_Weight = data.AF87_DF10[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF10[frt_index];
                            rear_Weight = data.SF87_DF10[rear_index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF10[frt_index];
                            rear_Weight = data.AF86_DF10[rear_index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF10[frt_index];
                            rear_Weight = data.SF86_DF10[rear_index];

                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF10;
                        rear_Weight = data.AF83_DF10;
                        break;
                    default:
                        return;
                }
            }
            else
            {
                // With no DF button checked, the front and rear shares are not compared.
                return;
            }

            // The front point is checked first, and a failure returns at once, so a rear overload
            // is reported only when the front passes. The message uses the 1-based choice while
            // nErrHole1 gets the possibly mirrored index.
            if (FrWeight > frt_Weight)
            {
                ErrMessage = "Front Load Exceeds Load Limit for Hole #" + TFrRPHoleChoice.ToString() + "!";
                nErrHole1 = frt_index;
                return;
            }

            // The front passed; nErrHole1 was already -1 from the reset, and this keeps it so.
            nErrHole1 = -1;
            if (RrWeight > rear_Weight)
            {
                // nErrHole2 gets the rear table index, mirrored when the top frame is reversed.
                ErrMessage = "Rear Load Exceeds Load Limit for Hole #" + TRrRPHoleChoice.ToString() + "!";
                nErrHole2 = rear_index;
                return;
            }

            // Both points passed; ErrMessage keeps whatever value it had before the call.
            nErrHole2 = -1;
        }

        /// <summary>
        /// Checks a load hung between a top frame and a bottom frame. The front share is compared
        /// with the top frame's limit at the chosen front hole. The rear share is compared with a
        /// fixed limit chosen by the bottom box's band. Only Rigging 4, 5, 8 and 9 are handled.
        /// </summary>
        void CheckDualFramesLoad()
        {
            bool bTopFrameIsAF = true;

            nErrHole1 = -1;
            nErrHole2 = -1;
            // Rigging 4 and 8 use AF tables for the top frame and 5 and 9 use SF. Any other value
            // returns with the holes cleared.
            if (Rigging == 4 || Rigging == 8)
            {
                bTopFrameIsAF = true;
            }
            else if (Rigging == 5 || Rigging == 9)
            {
                bTopFrameIsAF = false;
            }
            else
            {
                return;
            }

            // The top box gets the same five-band DF_Index as in the other checks.
            int BoxTopIndex = Box_model[0];
            int DF_Index = 0;
            if (BoxTopIndex < 3 || (BoxTopIndex > 8 && BoxTopIndex < 12))
            {
                DF_Index = 1;
            }
            else if (BoxTopIndex == 3 || BoxTopIndex == 4 || BoxTopIndex == 12 || BoxTopIndex == 13)
            {
                DF_Index = 2;
            }
            else if ((BoxTopIndex > 4 && BoxTopIndex < 8) || (BoxTopIndex > 13 && BoxTopIndex < 17))
            {
                DF_Index = 3;
            }
            else if (BoxTopIndex == 8)
            {
                DF_Index = 4;
            }
            else if (BoxTopIndex == 17)
            {
                DF_Index = 5;
            }
            else
            {
                return;
            }


            // The bottom box is banded the same way into DFL_Index, which later picks the rear
            // limit. BoxTopIndex is reused to hold the bottom code.
            BoxTopIndex = Box_model[nBoxNum - 1];
            int DFL_Index = 0;
            if (BoxTopIndex < 3 || (BoxTopIndex > 8 && BoxTopIndex < 12))
            {
                DFL_Index = 1;
            }
            else if (BoxTopIndex == 3 || BoxTopIndex == 4 || BoxTopIndex == 12 || BoxTopIndex == 13)
            {
                DFL_Index = 2;
            }
            else if ((BoxTopIndex > 4 && BoxTopIndex < 8) || (BoxTopIndex > 13 && BoxTopIndex < 17))
            {
                DFL_Index = 3;
            }
            else if (BoxTopIndex == 8)
            {
                DFL_Index = 4;
            }
            else if (BoxTopIndex == 17)
            {
                DFL_Index = 5;
            }
            else
            {
                return;
            }


            // Adapter weights for boxes 1 onward are added to TotalBoxWeight, as in the other
            // checks.
            float LoadWeight = TotalBoxWeight;

            for (int i = 1; i < nBoxNum; i++)
            {
                if (nAdapter[i] != -1)
                {
                    switch (nAdapter[i])
                    {
                        case 1:   //UA
                            LoadWeight += data.VT4800_UAWeight;
                            break;
                        case 2:   //DA
                            LoadWeight += data.VT4800_DAWeight;
                            break;
                        case 3:   //CA
                            LoadWeight += data.VT4800_CAWeight;
                            break;
                    }
                }
            }

            // Only Rigging 4, 5, 8 and 9 reach this point, so the else branch serves 4 and 5 with
            // the SF frame weight of the bottom box's code.
            int BottommostModelIndex = Box_model[nBoxNum - 1];
            if (Rigging == 8 || Rigging == 9)
            {
                LoadWeight += data.AFFrameWeight[BottommostModelIndex];
            }
            else
            {
                LoadWeight += data.SFFrameWeight[BottommostModelIndex];
            }

            // Same lever split as the two-point check: the front share uses LbRear and the rear
            // share uses LbFront.
            float FrWeight = LoadWeight * LbRear / LbTotal;
            float RrWeight = LoadWeight * LbFront / LbTotal;

            float frt_Weight = 0f, rear_Weight = 0f;

            // Hole4Check and bTopFrameIsAF are recomputed with the ladder shared by the other
            // checks. For the four Rigging values that get here, it gives the same AF or SF choice
            // as above, plus the hole count needed for mirroring. The error holes are reset again.
            int Hole4Check = 11;
            nErrHole1 = -1;
            nErrHole2 = -1;
            if (Rigging == 2 || Rigging == 4)
            {
                Hole4Check = 11;
                if (Box_model[0] == 8 || Box_model[0] == 17)
                {
                    Hole4Check = 9;
                }
                bTopFrameIsAF = true;
            }
            else if (Rigging == 3 || Rigging == 5)
            {
                Hole4Check = 6;
                bTopFrameIsAF = false;
            }
            else if (Rigging == 8)
            {
                Hole4Check = 9;
                bTopFrameIsAF = true;
            }
            else if (Rigging == 9)
            {
                Hole4Check = 3;
                bTopFrameIsAF = false;
            }
            else
            {
                return;
            }

            // The front table index comes from the 1-based TFrRPHoleChoice. Reversal mirrors it to
            // Hole4Check - TFrRPHoleChoice, so choice 2 with 9 holes gives 7.
            int THX_Index = TFrRPHoleChoice - 1;
            if (rbRevTopFrYes.Checked)
            {
                THX_Index = Hole4Check - TFrRPHoleChoice;
            }

            // The front limit follows the same DF, band and frame-type selection as the two-point
            // check, at THX_Index.
            if (rbDF5_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF89_DF5[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF5[THX_Index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF5[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF5[THX_Index];
                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF5[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF5[THX_Index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF5[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF5[THX_Index];
                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF5;
                        break;
                    default:
                        return;
                }
                // The rear limit ignores any hole choice and reads one fixed slot. Bands 1 to 3
                // use slot 5 of the matching SF table. Band 4 uses slot 8 of AF86 under Rigging 8
                // and slot 2 of SF86 otherwise. Band 5 uses the AF83 value.
                switch (DFL_Index)
                {
                    case 1:
                        rear_Weight = data.SF89_DF5[5];
                        break;
                    case 2:
                        rear_Weight = data.SF88_DF5[5];
                        break;
                    case 3:
                        rear_Weight = data.SF87_DF5[5];
                        break;
                    case 4:
                        if (Rigging == 8)
                        {
                            rear_Weight = data.AF86_DF5[8];
                        }
                        else
                        {
                            rear_Weight = data.SF86_DF5[2];
                        }
                        break;
                    case 5:
                        rear_Weight = data.AF83_DF5;
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF7_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF89_DF7[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF7[THX_Index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF7[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF7[THX_Index];
                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF7[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF7[THX_Index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF7[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF7[THX_Index];
                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF7;
                        break;
                    default:
                        return;
                }
                switch (DFL_Index)
                {
                    case 1:
                        rear_Weight = data.SF89_DF7[5];
                        break;
                    case 2:
                        rear_Weight = data.SF88_DF7[5];
                        break;
                    case 3:
                        rear_Weight = data.SF87_DF7[5];
                        break;
                    case 4:
                        if (Rigging == 8)
                        {
                            rear_Weight = data.AF86_DF7[8];
                        }
                        else
                        {
                            rear_Weight = data.SF86_DF7[2];
                        }
                        break;
                    case 5:
                        rear_Weight = data.AF83_DF7;
                        break;
                    default:
                        return;
                }
            }
            else if (rbDF10_1.Checked == true)
            {
                switch (DF_Index)
                {
                    case 1:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF89_DF10[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF89_DF10[THX_Index];
                        }
                        break;
                    case 2:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF88_DF10[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF88_DF10[THX_Index];
                        }
                        break;
                    case 3:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF87_DF10[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF87_DF10[THX_Index];
                        }
                        break;
                    case 4:
                        if (bTopFrameIsAF == true)
                        {
                            frt_Weight = data.AF86_DF10[THX_Index];
                        }
                        else
                        {
                            frt_Weight = data.SF86_DF10[THX_Index];
                        }
                        break;
                    case 5:
                        frt_Weight = data.AF83_DF10;
                        break;
                    default:
                        return;
                }
                switch (DFL_Index)
                {
                    case 1:
                        rear_Weight = data.SF89_DF10[5];
                        break;
                    case 2:
                        rear_Weight = data.SF88_DF10[5];
                        break;
                    case 3:
                        rear_Weight = data.SF87_DF10[5];
                        break;
                    case 4:
                        if (Rigging == 8)
                        {
                            rear_Weight = data.AF86_DF10[8];
                        }
                        else
                        {
                            rear_Weight = data.SF86_DF10[2];
                        }
                        break;
                    case 5:
                        rear_Weight = data.AF83_DF10;
                        break;
                    default:
                        return;
                }
            }
            else
            {
                // With no DF button checked, nothing is compared.
                return;
            }

            // The front is checked first, and a failure returns without testing the rear.
            if (FrWeight > frt_Weight)
            {
                ErrMessage = "Front Load Exceeds Load Limit for Hole #" + TFrRPHoleChoice.ToString() + "!";
                nErrHole1 = THX_Index;
                return;
            }

            nErrHole1 = -1;
            // A rear failure marks no hole, because the rear limit belongs to the bottom frame
            // rather than a chosen hole. nErrHole2 stays -1 from the reset.
            if (RrWeight > rear_Weight)
            {
                ErrMessage = "Rear Load Exceeds Load Limit for Bottom Frame";
                return;
            }
            // Both shares passed; ErrMessage is left as it was.
            nErrHole2 = -1;
        }

        /// <summary>
        /// Checks the boxes hung from the first code-8 box down. The limit is read off a four-point
        /// piecewise-linear curve in data.B83_86, evaluated at a distance lc2 measured along the
        /// box just above. The method writes the shared pCrX and pCrY, and it sets ErrMessage only
        /// on failure.
        /// </summary>
        void Check83Load()
        {
            // Runs only when no earlier check has set an error, so it must be called after them,
            // and ErrMessage must not be null.
            if (ErrMessage.Length > 0)
                return;

            // DF_Index here is 0, 1 or 2 for DF 5, 7 or 10 and is used only to pick the divisor at
            // the end. With no DF button checked it stays 0, which divides by 5.
            int DF_Index = 0;
            if (rbDF7_1.Checked == true)
                DF_Index = 1;
            else if (rbDF10_1.Checked == true)
                DF_Index = 2;

            float max86Weight = 0.0f;
            
            int TopIndex;
            int VT4886_Start_Index = 0;
            // Scans from the top for the first box with model code 8.
            for (TopIndex = 0; TopIndex < nBoxNum; TopIndex++)
            {
                if (Box_model[TopIndex] == 8)
                {
                    VT4886_Start_Index = TopIndex;
                    break;
                }
            }
            // A start index of 0 means either there is no code-8 box or it sits at the very top.
            // Both cases end the check, since there is then no box above to measure against.
            if (VT4886_Start_Index == 0)
                return;

			float TotalWt = 0f;
			// Sums BoxWeight from that box to the bottom of the stack; adapter weights are not
			// added in this check.
			for (int i = VT4886_Start_Index; i < nBoxNum; i++)
			{
				TotalWt = TotalWt + BoxWeight[i];
			}
            // Rigging 8 adds entry 8 of AFFrameWeight and Rigging 9 adds entry 8 of SFFrameWeight.
            // Other Rigging values add no frame weight.
            if (Rigging == 8)
            {
		        TotalWt = TotalWt + data.AFFrameWeight[8]; 
			}
            else if (Rigging == 9)
            {
                TotalWt = TotalWt + data.SFFrameWeight[8];
            }

		    double theta;
		    // theta is the pointing angle of Boxes[0] turned back by a quarter turn, in radians.
		    theta=Boxes[0].Actual_pointing_angle-Math.PI/2;

            // Builds a second point 10 units from (CGXaxis1, CGYaxis1) in the direction theta,
            // with the sine term subtracted from Y. For example, a pointing angle of PI/2 gives
            // theta 0 and the point (CGXaxis1 + 10, CGYaxis1).
            float SlopeLine86X = (float)(CGXaxis1 + 10.0 * Math.Cos(theta));
		    float SlopeLine86Y = (float)(CGYaxis1 - 10.0 * Math.Sin(theta));
            double r;
			// ka is the box just above the first code-8 box. Its segment from (Xb2, Yb2) to (Xb4,
			// Yb4) is where the CG line is measured.
			int ka = VT4886_Start_Index-1;
			// When LineSLineS returns true, its out value r places pCrX and pCrY at fraction r
			// along the line from the CG point toward the second point. r may fall outside 0 to 1.
			// A false result ends the check with no error and the two fields unchanged.
			if( LineSLineS(new PointF(CGXaxis1,CGYaxis1),new PointF(SlopeLine86X,SlopeLine86Y),new PointF(Xb2[ka],Yb2[ka]),new PointF(Xb4[ka],Yb4[ka]),out r) )
			{
				pCrX = (float)(CGXaxis1 + r * (SlopeLine86X - CGXaxis1)); 
				pCrY = (float)(CGYaxis1 + r * (SlopeLine86Y - CGYaxis1));
			}
			else
				return;

			// lc2 is the straight distance from the (Xb2, Yb2) end of that segment to the crossing
			// point, so it is never negative.
			float lc2=Distance(new PointF(Xb2[ka],Yb2[ka]),new PointF(pCrX,pCrY));

			// The breakpoints are the negated FrameChartTopHolesX86 entries at indices 0, 2, 5 and
			// 8. An lc2 beyond the negated entry 8 fails at once, with no weight comparison.
			if (lc2 > -data.FrameChartTopHolesX86[8])
            {
                ErrMessage = "Exceeds rear CG limit for VT4886 suspended below VT4883";
                return;
            }

			float max88=0f, x2=0f, x4=0f, y2=0f, y4=0f;
			// Picks the curve segment containing lc2. Up to the negated entry 2 it uses B83_86[0]
			// and [1], up to entry 5 it uses [1] and [2], and beyond that [2] and [3]. Values
			// below the negated entry 0 extend the first segment.
			if (lc2 < -data.FrameChartTopHolesX86[2])
			{
			    y2=data.B83_86[0];
			    y4=data.B83_86[1];
				x2=-data.FrameChartTopHolesX86[0];
				x4=-data.FrameChartTopHolesX86[2];
			}
            else if (lc2 < -data.FrameChartTopHolesX86[5])
			{
			    y2=data.B83_86[1];
			    y4=data.B83_86[2];
				x2 = -data.FrameChartTopHolesX86[2];
				x4 = -data.FrameChartTopHolesX86[5];
			}
            else
            {
                y2 = data.B83_86[2];
                y4 = data.B83_86[3];
                x2 = -data.FrameChartTopHolesX86[5];
                x4 = -data.FrameChartTopHolesX86[8];
            }

			// Draws the straight line through (x2, y2) and (x4, y4) and evaluates it at lc2.
			// Example: x2 = 2, y2 = 100, x4 = 6 and y4 = 60 give b = -10 and c = 120, so lc2 = 4
			// yields max88 = 80. The two breakpoints of a segment must differ.
			float b=(y4-y2)/(x4-x2);float c=y4-b*x4;
			max88=b*lc2+c;

		    // The curve value is divided by the DF number of 5, 7 or 10. With max88 of 80 and DF
		    // 10, the allowed weight is 8.
		    if (DF_Index == 0)
			    max86Weight=max88/5;
		    else if( DF_Index == 1 )
			    max86Weight=max88/7;
		    else if( DF_Index == 2 )
			    max86Weight=max88/10;

		    // Only a failure sets ErrMessage; a pass leaves it empty, as it was on entry.
		    if (TotalWt>max86Weight)
		    {
			    ErrMessage="VT4886 weight exceeds limit for suspension below VT4883";
		    }
        }
    }
}
