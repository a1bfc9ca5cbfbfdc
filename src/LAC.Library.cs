/*
 * Wires the form's numbered controls into indexed arrays, loads the native LACprima.dll and
 * resolves its exports as delegates, then packs per-box settings into one int block that it sends
 * to that library. The required order is: InitControls before any handler reads the arrays, then
 * DllLoad, which binds the delegates and sizes SpData.IPValue, then DLLInit, which fills that
 * buffer and calls SetSpData and SetBoxesCoords. GetExportedFuncs and DLLFailed share the library
 * handle hDll with DllLoad. GrBitSet is the helper DLLInit uses to turn a group's slot selections
 * into bit flags.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
        /// <summary>
        /// Copies the designer's numbered controls into arrays so code can reach them by index,
        /// then writes each control's index into its Tag. Handlers shared across many controls can
        /// read Tag to find which box or row raised the event. Every target array must already be
        /// allocated, at least 24 long for the per-box groups, 23 for the frame groups and 4 by 4
        /// for tbPlArr, or the assignments throw.
        /// </summary>
        private void InitControls()
        {
            // Array slot n holds the control numbered n+1, so cbBox1 sits at index 0 and cbBox24
            // at index 23.
            cbBoxArr[0] = cbBox1;
            cbBoxArr[1] = cbBox2;
            cbBoxArr[2] = cbBox3;
            cbBoxArr[3] = cbBox4;
            cbBoxArr[4] = cbBox5;
            cbBoxArr[5] = cbBox6;
            cbBoxArr[6] = cbBox7;
            cbBoxArr[7] = cbBox8;
            cbBoxArr[8] = cbBox9;
            cbBoxArr[9] = cbBox10;
            cbBoxArr[10] = cbBox11;
            cbBoxArr[11] = cbBox12;
            cbBoxArr[12] = cbBox13;
            cbBoxArr[13] = cbBox14;
            cbBoxArr[14] = cbBox15;
            cbBoxArr[15] = cbBox16;
            cbBoxArr[16] = cbBox17;
            cbBoxArr[17] = cbBox18;
            cbBoxArr[18] = cbBox19;
            cbBoxArr[19] = cbBox20;
            cbBoxArr[20] = cbBox21;
            cbBoxArr[21] = cbBox22;
            cbBoxArr[22] = cbBox23;
            cbBoxArr[23] = cbBox24;
            tbSA_Arr[0] = tbSA1;
            tbSA_Arr[1] = tbSA2;
            tbSA_Arr[2] = tbSA3;
            tbSA_Arr[3] = tbSA4;
            tbSA_Arr[4] = tbSA5;
            tbSA_Arr[5] = tbSA6;
            tbSA_Arr[6] = tbSA7;
            tbSA_Arr[7] = tbSA8;
            tbSA_Arr[8] = tbSA9;
            tbSA_Arr[9] = tbSA10;
            tbSA_Arr[10] = tbSA11;
            tbSA_Arr[11] = tbSA12;
            tbSA_Arr[12] = tbSA13;
            tbSA_Arr[13] = tbSA14;
            tbSA_Arr[14] = tbSA15;
            tbSA_Arr[15] = tbSA16;
            tbSA_Arr[16] = tbSA17;
            tbSA_Arr[17] = tbSA18;
            tbSA_Arr[18] = tbSA19;
            tbSA_Arr[19] = tbSA20;
            tbSA_Arr[20] = tbSA21;
            tbSA_Arr[21] = tbSA22;
            tbSA_Arr[22] = tbSA23;
            tbSA_Arr[23] = tbSA24;
            tbBoxArr[0] = tbBox2;
            tbBoxArr[1] = tbBox2;
            tbBoxArr[2] = tbBox3;
            tbBoxArr[3] = tbBox4;
            tbBoxArr[4] = tbBox5;
            tbBoxArr[5] = tbBox6;
            tbBoxArr[6] = tbBox7;
            tbBoxArr[7] = tbBox8;
            tbBoxArr[8] = tbBox9;
            tbBoxArr[9] = tbBox10;
            tbBoxArr[10] = tbBox11;
            tbBoxArr[11] = tbBox12;
            tbBoxArr[12] = tbBox13;
            tbBoxArr[13] = tbBox14;
            tbBoxArr[14] = tbBox15;
            tbBoxArr[15] = tbBox16;
            tbBoxArr[16] = tbBox17;
            tbBoxArr[17] = tbBox18;
            tbBoxArr[18] = tbBox19;
            tbBoxArr[19] = tbBox20;
            tbBoxArr[20] = tbBox21;
            tbBoxArr[21] = tbBox22;
            tbBoxArr[22] = tbBox23;
            tbBoxArr[23] = tbBox24;
            vsbSA_Arr[0] = vsbSA1;
            vsbSA_Arr[1] = vsbSA2;
            vsbSA_Arr[2] = vsbSA3;
            vsbSA_Arr[3] = vsbSA4;
            vsbSA_Arr[4] = vsbSA5;
            vsbSA_Arr[5] = vsbSA6;
            vsbSA_Arr[6] = vsbSA7;
            vsbSA_Arr[7] = vsbSA8;
            vsbSA_Arr[8] = vsbSA9;
            vsbSA_Arr[9] = vsbSA10;
            vsbSA_Arr[10] = vsbSA11;
            vsbSA_Arr[11] = vsbSA12;
            vsbSA_Arr[12] = vsbSA13;
            vsbSA_Arr[13] = vsbSA14;
            vsbSA_Arr[14] = vsbSA15;
            vsbSA_Arr[15] = vsbSA16;
            vsbSA_Arr[16] = vsbSA17;
            vsbSA_Arr[17] = vsbSA18;
            vsbSA_Arr[18] = vsbSA19;
            vsbSA_Arr[19] = vsbSA20;
            vsbSA_Arr[20] = vsbSA21;
            vsbSA_Arr[21] = vsbSA22;
            vsbSA_Arr[22] = vsbSA23;
            vsbSA_Arr[23] = vsbSA24;
            // The frame checkboxes and labels come in 23 entries, one fewer than the per-box
            // groups, and their Tag loop below stops at 23 to match.
            cbFrameArr[0] = cbAdaptFrame1;
            cbFrameArr[1] = cbAdaptFrame2;
            cbFrameArr[2] = cbAdaptFrame3;
            cbFrameArr[3] = cbAdaptFrame4;
            cbFrameArr[4] = cbAdaptFrame5;
            cbFrameArr[5] = cbAdaptFrame6;
            cbFrameArr[6] = cbAdaptFrame7;
            cbFrameArr[7] = cbAdaptFrame8;
            cbFrameArr[8] = cbAdaptFrame9;
            cbFrameArr[9] = cbAdaptFrame10;
            cbFrameArr[10] = cbAdaptFrame11;
            cbFrameArr[11] = cbAdaptFrame12;
            cbFrameArr[12] = cbAdaptFrame13;
            cbFrameArr[13] = cbAdaptFrame14;
            cbFrameArr[14] = cbAdaptFrame15;
            cbFrameArr[15] = cbAdaptFrame16;
            cbFrameArr[16] = cbAdaptFrame17;
            cbFrameArr[17] = cbAdaptFrame18;
            cbFrameArr[18] = cbAdaptFrame19;
            cbFrameArr[19] = cbAdaptFrame20;
            cbFrameArr[20] = cbAdaptFrame21;
            cbFrameArr[21] = cbAdaptFrame22;
            cbFrameArr[22] = cbAdaptFrame23;
            lblFrameArr[0] = lblFrame1;
            lblFrameArr[1] = lblFrame2;
            lblFrameArr[2] = lblFrame3;
            lblFrameArr[3] = lblFrame4;
            lblFrameArr[4] = lblFrame5;
            lblFrameArr[5] = lblFrame6;
            lblFrameArr[6] = lblFrame7;
            lblFrameArr[7] = lblFrame8;
            lblFrameArr[8] = lblFrame9;
            lblFrameArr[9] = lblFrame10;
            lblFrameArr[10] = lblFrame11;
            lblFrameArr[11] = lblFrame12;
            lblFrameArr[12] = lblFrame13;
            lblFrameArr[13] = lblFrame14;
            lblFrameArr[14] = lblFrame15;
            lblFrameArr[15] = lblFrame16;
            lblFrameArr[16] = lblFrame17;
            lblFrameArr[17] = lblFrame18;
            lblFrameArr[18] = lblFrame19;
            lblFrameArr[19] = lblFrame20;
            lblFrameArr[20] = lblFrame21;
            lblFrameArr[21] = lblFrame22;
            lblFrameArr[22] = lblFrame23;
            // The arrays with the A suffix repeat the same 24-entry layout for a second, parallel
            // set of box controls.
            cbBoxArrA[0] = cbBox1A;
            cbBoxArrA[1] = cbBox2A;
            cbBoxArrA[2] = cbBox3A;
            cbBoxArrA[3] = cbBox4A;
            cbBoxArrA[4] = cbBox5A;
            cbBoxArrA[5] = cbBox6A;
            cbBoxArrA[6] = cbBox7A;
            cbBoxArrA[7] = cbBox8A;
            cbBoxArrA[8] = cbBox9A;
            cbBoxArrA[9] = cbBox10A;
            cbBoxArrA[10] = cbBox11A;
            cbBoxArrA[11] = cbBox12A;
            cbBoxArrA[12] = cbBox13A;
            cbBoxArrA[13] = cbBox14A;
            cbBoxArrA[14] = cbBox15A;
            cbBoxArrA[15] = cbBox16A;
            cbBoxArrA[16] = cbBox17A;
            cbBoxArrA[17] = cbBox18A;
            cbBoxArrA[18] = cbBox19A;
            cbBoxArrA[19] = cbBox20A;
            cbBoxArrA[20] = cbBox21A;
            cbBoxArrA[21] = cbBox22A;
            cbBoxArrA[22] = cbBox23A;
            cbBoxArrA[23] = cbBox24A;
            tbSA_ArrA[0] = tbSA1A;
            tbSA_ArrA[1] = tbSA2A;
            tbSA_ArrA[2] = tbSA3A;
            tbSA_ArrA[3] = tbSA4A;
            tbSA_ArrA[4] = tbSA5A;
            tbSA_ArrA[5] = tbSA6A;
            tbSA_ArrA[6] = tbSA7A;
            tbSA_ArrA[7] = tbSA8A;
            tbSA_ArrA[8] = tbSA9A;
            tbSA_ArrA[9] = tbSA10A;
            tbSA_ArrA[10] = tbSA11A;
            tbSA_ArrA[11] = tbSA12A;
            tbSA_ArrA[12] = tbSA13A;
            tbSA_ArrA[13] = tbSA14A;
            tbSA_ArrA[14] = tbSA15A;
            tbSA_ArrA[15] = tbSA16A;
            tbSA_ArrA[16] = tbSA17A;
            tbSA_ArrA[17] = tbSA18A;
            tbSA_ArrA[18] = tbSA19A;
            tbSA_ArrA[19] = tbSA20A;
            tbSA_ArrA[20] = tbSA21A;
            tbSA_ArrA[21] = tbSA22A;
            tbSA_ArrA[22] = tbSA23A;
            tbSA_ArrA[23] = tbSA24A;
            tbBoxArrA[0] = tbBox2A;
            tbBoxArrA[1] = tbBox2A;
            tbBoxArrA[2] = tbBox3A;
            tbBoxArrA[3] = tbBox4A;
            tbBoxArrA[4] = tbBox5A;
            tbBoxArrA[5] = tbBox6A;
            tbBoxArrA[6] = tbBox7A;
            tbBoxArrA[7] = tbBox8A;
            tbBoxArrA[8] = tbBox9A;
            tbBoxArrA[9] = tbBox10A;
            tbBoxArrA[10] = tbBox11A;
            tbBoxArrA[11] = tbBox12A;
            tbBoxArrA[12] = tbBox13A;
            tbBoxArrA[13] = tbBox14A;
            tbBoxArrA[14] = tbBox15A;
            tbBoxArrA[15] = tbBox16A;
            tbBoxArrA[16] = tbBox17A;
            tbBoxArrA[17] = tbBox18A;
            tbBoxArrA[18] = tbBox19A;
            tbBoxArrA[19] = tbBox20A;
            tbBoxArrA[20] = tbBox21A;
            tbBoxArrA[21] = tbBox22A;
            tbBoxArrA[22] = tbBox23A;
            tbBoxArrA[23] = tbBox24A;
            vsbSA_ArrA[0] = vsbSA1A;
            vsbSA_ArrA[1] = vsbSA2A;
            vsbSA_ArrA[2] = vsbSA3A;
            vsbSA_ArrA[3] = vsbSA4A;
            vsbSA_ArrA[4] = vsbSA5A;
            vsbSA_ArrA[5] = vsbSA6A;
            vsbSA_ArrA[6] = vsbSA7A;
            vsbSA_ArrA[7] = vsbSA8A;
            vsbSA_ArrA[8] = vsbSA9A;
            vsbSA_ArrA[9] = vsbSA10A;
            vsbSA_ArrA[10] = vsbSA11A;
            vsbSA_ArrA[11] = vsbSA12A;
            vsbSA_ArrA[12] = vsbSA13A;
            vsbSA_ArrA[13] = vsbSA14A;
            vsbSA_ArrA[14] = vsbSA15A;
            vsbSA_ArrA[15] = vsbSA16A;
            vsbSA_ArrA[16] = vsbSA17A;
            vsbSA_ArrA[17] = vsbSA18A;
            vsbSA_ArrA[18] = vsbSA19A;
            vsbSA_ArrA[19] = vsbSA20A;
            vsbSA_ArrA[20] = vsbSA21A;
            vsbSA_ArrA[21] = vsbSA22A;
            vsbSA_ArrA[22] = vsbSA23A;
            vsbSA_ArrA[23] = vsbSA24A;
            tbBoxAttEdArr[0] = tbBoxAttEd1;
            tbBoxAttEdArr[1] = tbBoxAttEd2;
            tbBoxAttEdArr[2] = tbBoxAttEd3;
            tbBoxAttEdArr[3] = tbBoxAttEd4;
            tbBoxAttEdArr[4] = tbBoxAttEd5;
            tbBoxAttEdArr[5] = tbBoxAttEd6;
            tbBoxAttEdArr[6] = tbBoxAttEd7;
            tbBoxAttEdArr[7] = tbBoxAttEd8;
            tbBoxAttEdArr[8] = tbBoxAttEd9;
            tbBoxAttEdArr[9] = tbBoxAttEd10;
            tbBoxAttEdArr[10] = tbBoxAttEd11;
            tbBoxAttEdArr[11] = tbBoxAttEd12;
            tbBoxAttEdArr[12] = tbBoxAttEd13;
            tbBoxAttEdArr[13] = tbBoxAttEd14;
            tbBoxAttEdArr[14] = tbBoxAttEd15;
            tbBoxAttEdArr[15] = tbBoxAttEd16;
            tbBoxAttEdArr[16] = tbBoxAttEd17;
            tbBoxAttEdArr[17] = tbBoxAttEd18;
            tbBoxAttEdArr[18] = tbBoxAttEd19;
            tbBoxAttEdArr[19] = tbBoxAttEd20;
            tbBoxAttEdArr[20] = tbBoxAttEd21;
            tbBoxAttEdArr[21] = tbBoxAttEd22;
            tbBoxAttEdArr[22] = tbBoxAttEd23;
            tbBoxAttEdArr[23] = tbBoxAttEd24;
            vsbBoxAttArr[0] = vsbBoxAtt1;
            vsbBoxAttArr[1] = vsbBoxAtt2;
            vsbBoxAttArr[2] = vsbBoxAtt3;
            vsbBoxAttArr[3] = vsbBoxAtt4;
            vsbBoxAttArr[4] = vsbBoxAtt5;
            vsbBoxAttArr[5] = vsbBoxAtt6;
            vsbBoxAttArr[6] = vsbBoxAtt7;
            vsbBoxAttArr[7] = vsbBoxAtt8;
            vsbBoxAttArr[8] = vsbBoxAtt9;
            vsbBoxAttArr[9] = vsbBoxAtt10;
            vsbBoxAttArr[10] = vsbBoxAtt11;
            vsbBoxAttArr[11] = vsbBoxAtt12;
            vsbBoxAttArr[12] = vsbBoxAtt13;
            vsbBoxAttArr[13] = vsbBoxAtt14;
            vsbBoxAttArr[14] = vsbBoxAtt15;
            vsbBoxAttArr[15] = vsbBoxAtt16;
            vsbBoxAttArr[16] = vsbBoxAtt17;
            vsbBoxAttArr[17] = vsbBoxAtt18;
            vsbBoxAttArr[18] = vsbBoxAtt19;
            vsbBoxAttArr[19] = vsbBoxAtt20;
            vsbBoxAttArr[20] = vsbBoxAtt21;
            vsbBoxAttArr[21] = vsbBoxAtt22;
            vsbBoxAttArr[22] = vsbBoxAtt23;
            vsbBoxAttArr[23] = vsbBoxAtt24;
            btnBoxEQ_Arr[0] = btnBoxEQ1;
            btnBoxEQ_Arr[1] = btnBoxEQ2;
            btnBoxEQ_Arr[2] = btnBoxEQ3;
            btnBoxEQ_Arr[3] = btnBoxEQ4;
            btnBoxEQ_Arr[4] = btnBoxEQ5;
            btnBoxEQ_Arr[5] = btnBoxEQ6;
            btnBoxEQ_Arr[6] = btnBoxEQ7;
            btnBoxEQ_Arr[7] = btnBoxEQ8;
            btnBoxEQ_Arr[8] = btnBoxEQ9;
            btnBoxEQ_Arr[9] = btnBoxEQ10;
            btnBoxEQ_Arr[10] = btnBoxEQ11;
            btnBoxEQ_Arr[11] = btnBoxEQ12;
            btnBoxEQ_Arr[12] = btnBoxEQ13;
            btnBoxEQ_Arr[13] = btnBoxEQ14;
            btnBoxEQ_Arr[14] = btnBoxEQ15;
            btnBoxEQ_Arr[15] = btnBoxEQ16;
            btnBoxEQ_Arr[16] = btnBoxEQ17;
            btnBoxEQ_Arr[17] = btnBoxEQ18;
            btnBoxEQ_Arr[18] = btnBoxEQ19;
            btnBoxEQ_Arr[19] = btnBoxEQ20;
            btnBoxEQ_Arr[20] = btnBoxEQ21;
            btnBoxEQ_Arr[21] = btnBoxEQ22;
            btnBoxEQ_Arr[22] = btnBoxEQ23;
            btnBoxEQ_Arr[23] = btnBoxEQ24;
            // Row i holds the four fields of the control set numbered i+1, in this column order: 0
            // DistFr, 1 DistRr, 2 HeightFr, 3 HeightRr.
            tbPlArr[0, 0] = tbDistFrPl1;
            tbPlArr[0, 1] = tbDistRrPl1;
            tbPlArr[0, 2] = tbHeightFrPl1;
            tbPlArr[0, 3] = tbHeightRrPl1;
            tbPlArr[1, 0] = tbDistFrPl2;
            tbPlArr[1, 1] = tbDistRrPl2;
            tbPlArr[1, 2] = tbHeightFrPl2;
            tbPlArr[1, 3] = tbHeightRrPl2;
            tbPlArr[2, 0] = tbDistFrPl3;
            tbPlArr[2, 1] = tbDistRrPl3;
            tbPlArr[2, 2] = tbHeightFrPl3;
            tbPlArr[2, 3] = tbHeightRrPl3;
            tbPlArr[3, 0] = tbDistFrPl4;
            tbPlArr[3, 1] = tbDistRrPl4;
            tbPlArr[3, 2] = tbHeightFrPl4;
            tbPlArr[3, 3] = tbHeightRrPl4;
            // Any slot left null in these arrays would throw a NullReferenceException here, so
            // this loop also shows that every slot was filled.
            for (int i = 0; i < 24; i++)
            {
                cbBoxArr[i].Tag = i;
                tbSA_Arr[i].Tag = i;
                tbBoxArr[i].Tag = i;
                vsbSA_Arr[i].Tag = i;
                cbBoxArrA[i].Tag = i;
                tbSA_ArrA[i].Tag = i;
                tbBoxArrA[i].Tag = i;
                vsbSA_ArrA[i].Tag = i;
                tbBoxAttEdArr[i].Tag = i;
                vsbBoxAttArr[i].Tag = i;
                btnBoxEQ_Arr[i].Tag = i;
            }
            for (int i = 0; i < 23; i++)
            {
                cbFrameArr[i].Tag = i;
                lblFrameArr[i].Tag = i;
            }
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // A new two-element array is made on each pass so that each text box keeps its
                    // own {row, column} pair. For example, tbHeightFrPl2 gets {1, 2}. The nInd2
                    // field is left holding the last pair, {3, 3}.
                    nInd2 = new int[2] { i, j };
                    tbPlArr[i, j].Tag = nInd2;
                }
            }
        }

        /// <summary>
        /// Loads the native library and prepares the shared parameter buffer. It returns false if
        /// the library can't be loaded, if an export is missing (the library is then freed), or if
        /// the buffer can't be allocated.
        /// </summary>
        private bool DllLoad()
        {
            // The copy beside the executable is tried first. The path saved in SpData.Path is used
            // only if that load returns a null handle.
            string path = Application.StartupPath + "\\LACprima.dll";
            hDll = LoadLibrary(path);
            if (hDll == IntPtr.Zero)
            {
                hDll = LoadLibrary(SpData.Path);
                if (hDll == IntPtr.Zero)
                {
                    MessageBox.Show("ERROR - LoadLibrary");
                    return false;
                }
            }
            else
            {
                // A successful load from the startup folder overwrites the saved path, so later
                // fallbacks point at this copy.
                SpData.Path = path;
            }
            // Every export must resolve before the delegates used below can be called.
            if (!GetExportedFuncs(hDll))
            {
                FreeLibrary(hDll);
                return false;
            }
            nDllVersion = GetVersionDLL();
            // GetDataValue reports how many values the library expects. Eight extra slots are
            // added on top of that count.
            int nDataValues = GetDataValue();
            try
            {
                // A count below -8 makes the size negative, which throws and is caught here, as
                // does a size too large to allocate. The new array starts all zero, so slots that
                // DLLInit never writes stay zero.
                SpData.IPValue = new int[nDataValues + 8];
                SpData.nIPV = nDataValues + 8;
            }
            catch (Exception)
            {
                MessageBox.Show("DLLInit: Memory Error", "DLLInit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// When bDataInint is true, fills SpData.IPValue from the per-box settings, stores a sum in
        /// slot 545, and sends the buffer and box coordinates to the library. When it is false,
        /// nothing is sent. It returns true in both cases. The buffer must be at least 546 long,
        /// which means GetDataValue must have returned at least 538 in DllLoad, or an index throws.
        /// </summary>
        private unsafe bool DLLInit(bool bDataInint)
        {
            if (bDataInint)
            {
                // Slots 0 and 1 take fixed constants and sit outside the summed range that starts
                // at slot 2. Slots 2 to 5 carry nBoxNum, 1, 0 and 0.
                SpData.IPValue[0] = 546;
                SpData.IPValue[1] = 7497046;
                SpData.IPValue[2] = nBoxNum;
                SpData.IPValue[3] = 1;
                SpData.IPValue[4] = 0;
                SpData.IPValue[5] = 0;
                // For each box i from 0 to 23, these regions are filled: SA at 6+i, Att at 34+i,
                // Del at 62+i, model at 90+i, seven words at 118+7i and eight group words at
                // 314+8i. The last region ends at slot 505. Slots 30–33, 86–89, 114–117, 286–313
                // and 506–544 are not written here.
                for (int i = 0; i < 24; i++)
                {
                    // Box 0 takes its SA from SA1, negated and scaled by 10, instead of from
                    // SA_Arr[0]. For example, SA1 = 2.5 gives -25. The other boxes copy SA_Arr
                    // unchanged.
                    if (i == 0)
                    {
                        SpData.IPValue[6] = (int)(-SA1 * 10f);
                    }
                    else
                    {
                        SpData.IPValue[6 + i] = SA_Arr[i];
                    }
                    // The float is scaled by 10 and the cast truncates toward zero. For example,
                    // Att 3.47 gives 34.7, which becomes 34, and -3.47 becomes -34.
                    SpData.IPValue[34 + i] = (int)(Bdat.Att[i] * 10f);
                    // Adding 0.5 before the truncating cast rounds non-negative values to the
                    // nearest thousandth. For example, 0.0123 gives 12.3 + 0.5 = 12.8, which
                    // becomes 12, and 0.0127 gives 13.2, which becomes 13.
                    SpData.IPValue[62 + i] = (int)(Bdat.Del[i] * 1000f + 0.5);
                    SpData.IPValue[90 + i] = Box_model[i];
                    // The 27 entries of the box's nEqAttFr row are written through ch and then
                    // read back as seven ints through lL. The words sent therefore depend on how
                    // unAttSt lays those two fields over each other.
                    var unSt = default(unAttSt);
                    for (int j = 0; j < 27; j++)
                    {
                        unSt.ch[j] = nEqAttFr[i, j];
                    }
                    for (int j = 0; j < 7; j++)
                    {
                        SpData.IPValue[118 + i * 7 + j] = unSt.lL[j];
                    }
                    // All eight words are cleared first because GrBitSet only ever sets flags and
                    // never clears them.
                    var groopBitSt = default(GroopBitSt);
                    for (int j = 0; j < 8; j++)
                    {
                        groopBitSt.lL[j] = 0;
                    }
                    // Each of the eight groups for box i is encoded only when its bGroup flag is
                    // on. A group that is off leaves its part of the words at zero.
                    if (nEqSlGroup[i, 0].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop0, nEqSlGroup[i, 0].bSlNum);
                    }
                    if (nEqSlGroup[i, 1].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop1, nEqSlGroup[i, 1].bSlNum);
                    }
                    if (nEqSlGroup[i, 2].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop2, nEqSlGroup[i, 2].bSlNum);
                    }
                    if (nEqSlGroup[i, 3].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop3, nEqSlGroup[i, 3].bSlNum);
                    }
                    if (nEqSlGroup[i, 4].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop4, nEqSlGroup[i, 4].bSlNum);
                    }
                    if (nEqSlGroup[i, 5].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop5, nEqSlGroup[i, 5].bSlNum);
                    }
                    if (nEqSlGroup[i, 6].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop6, nEqSlGroup[i, 6].bSlNum);
                    }
                    if (nEqSlGroup[i, 7].bGroup)
                    {
                        GrBitSet(groopBitSt.Groop7, nEqSlGroup[i, 7].bSlNum);
                    }
                    for (int j = 0; j < 8; j++)
                    {
                        SpData.IPValue[314 + i * 8 + j] = groopBitSt.lL[j];
                    }
                }
                // The sum covers slots 2 through 544 and is written to slot 545. It includes the
                // unwritten slots, so their current contents count too. Int addition here can wrap
                // when the project does not enable checked arithmetic.
                int nSum = 0;
                int nSumSlot = 545;
                for (int i = 2; i < nSumSlot; i++)
                {
                    nSum += SpData.IPValue[i];
                }
                SpData.IPValue[nSumSlot] = nSum;
                // SetSpData receives the whole array, including any slots past 545 that the larger
                // allocation adds.
                SetSpData(SpData.IPValue);
                // When nUnits is 2, the ten coordinate fields of every box are multiplied by m2Ft
                // in a cloned array before it goes to SetBoxesCoords. In every other case Boxes is
                // passed as it is.
                if (nUnits == 2)
                {
                    var boxesFt = (Box[])Boxes.Clone();
                    for (int i = 0; i < 24; i++)
                    {
                        boxesFt[i].X_top_of_box = Boxes[i].X_top_of_box * m2Ft;
                        boxesFt[i].Y_top_of_box = Boxes[i].Y_top_of_box * m2Ft;
                        boxesFt[i].X_bottom_of_box = Boxes[i].X_bottom_of_box * m2Ft;
                        boxesFt[i].Y_bottom_of_box = Boxes[i].Y_bottom_of_box * m2Ft;
                        boxesFt[i].X_center_point = Boxes[i].X_center_point * m2Ft;
                        boxesFt[i].Y_center_point = Boxes[i].Y_center_point * m2Ft;
                        boxesFt[i].X_top_of_aperture = Boxes[i].X_top_of_aperture * m2Ft;
                        boxesFt[i].Y_top_of_aperture = Boxes[i].Y_top_of_aperture * m2Ft;
                        boxesFt[i].X_bottom_of_aperture = Boxes[i].X_bottom_of_aperture * m2Ft;
                        boxesFt[i].Y_bottom_of_aperture = Boxes[i].Y_bottom_of_aperture * m2Ft;
                    }
                    SetBoxesCoords(boxesFt);
                }
                else
                {
                    SetBoxesCoords(Boxes);
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the message, frees the library handle and returns false, so a caller can end a
        /// failed initialisation with one return DLLFailed(...) statement.
        /// </summary>
        private bool DLLFailed(string Str)
        {
            MessageBox.Show(Str);
            FreeLibrary(hDll);
            return false;
        }

        /// <summary>
        /// Resolves 13 named exports in a fixed order and binds each to its delegate type with
        /// Marshal.GetDelegateForFunctionPointer. It stops at the first name GetProcAddress can't
        /// find, shows a message and returns false. Delegates bound before that point stay
        /// assigned. The caller frees the library on false.
        /// </summary>
        private bool GetExportedFuncs(IntPtr hDll)
        {
            IntPtr procAddress = GetProcAddress(hDll, "GetVersionDLL");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find GetVersionDLL function");
                return false;
            }
            // Each delegate type must match the native function's signature and calling
            // convention, or calls through it will corrupt the stack or the arguments.
            GetVersionDLL = (pGetVersionDLL)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pGetVersionDLL));

            procAddress = GetProcAddress(hDll, "GetDataValue");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find GetDataValue function");
                return false;
            }
            GetDataValue = (pGetDataValue)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pGetDataValue));

            procAddress = GetProcAddress(hDll, "SetSpData");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetSpData function");
                return false;
            }
            SetSpData = (pSetSpData)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetSpData));

            procAddress = GetProcAddress(hDll, "SetRoomParams");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetRoomParams function");
                return false;
            }
            SetRoomParams = (pSetRoomParams)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetRoomParams));

            procAddress = GetProcAddress(hDll, "SetSpPosition");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetSpPosition function");
                return false;
            }
            SetSpPosition = (pSetSpPosition)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetSpPosition));

            procAddress = GetProcAddress(hDll, "SetSeatPosition");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetSeatPosition function");
                return false;
            }
            SetSeatPosition = (pSetSeatPosition)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetSeatPosition));

            procAddress = GetProcAddress(hDll, "GetCompFR");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find CI_GetCompFR function");
                return false;
            }
            GetCompFR = (pGetCompFR)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pGetCompFR));

            procAddress = GetProcAddress(hDll, "SetFreqs");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetFreqs function");
                return false;
            }
            SetFreqs = (pSetFreqs)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetFreqs));

            procAddress = GetProcAddress(hDll, "Set4SeatPosition");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find Set4SeatPosition function");
                return false;
            }
            Set4SeatPosition = (pSet4SeatPosition)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSet4SeatPosition));

            procAddress = GetProcAddress(hDll, "GetCompFR4");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find GetCompFR4 function");
                return false;
            }
            GetCompFR4 = (pGetCompFR4)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pGetCompFR4));

            procAddress = GetProcAddress(hDll, "GetCompFR1");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find GetCompFR1 function");
                return false;
            }
            GetCompFR1 = (pGetCompFR1)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pGetCompFR1));

            procAddress = GetProcAddress(hDll, "SetBoxesCoords");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetBoxesCoords function");
                return false;
            }
            SetBoxesCoords = (pSetBoxesCoords)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetBoxesCoords));

            procAddress = GetProcAddress(hDll, "SetDSP");
            if (procAddress == IntPtr.Zero)
            {
                MessageBox.Show("Failed to find SetDSP function");
                return false;
            }
            SetDSP = (pSetDSP)Marshal.GetDelegateForFunctionPointer(procAddress, typeof(pSetDSP));

            // Reaching this line means all 13 delegates are bound.
            return true;
        }

        /// <summary>
        /// Turns one group's slot selections into flags: Gr is set to 1, then Gr1 to Gr21 are set
        /// for each true entry among bSlNum[0] to bSlNum[20]. bSlNum needs at least 21 elements.
        /// Entries past index 20 are ignored, and false entries leave their flag untouched rather
        /// than clearing it.
        /// </summary>
        private void GrBitSet(GrDat Groop, bool[] bSlNum)
        {
            // Gr is set even when no slot is selected, so an enabled group with an all-false
            // bSlNum still sets this one flag.
            Groop.Gr = 1u;
            if (bSlNum[0])
            {
                Groop.Gr1 = 1u;
            }
            if (bSlNum[1])
            {
                Groop.Gr2 = 1u;
            }
            if (bSlNum[2])
            {
                Groop.Gr3 = 1u;
            }
            if (bSlNum[3])
            {
                Groop.Gr4 = 1u;
            }
            if (bSlNum[4])
            {
                Groop.Gr5 = 1u;
            }
            if (bSlNum[5])
            {
                Groop.Gr6 = 1u;
            }
            if (bSlNum[6])
            {
                Groop.Gr7 = 1u;
            }
            if (bSlNum[7])
            {
                Groop.Gr8 = 1u;
            }
            if (bSlNum[8])
            {
                Groop.Gr9 = 1u;
            }
            if (bSlNum[9])
            {
                Groop.Gr10 = 1u;
            }
            if (bSlNum[10])
            {
                Groop.Gr11 = 1u;
            }
            if (bSlNum[11])
            {
                Groop.Gr12 = 1u;
            }
            if (bSlNum[12])
            {
                Groop.Gr13 = 1u;
            }
            if (bSlNum[13])
            {
                Groop.Gr14 = 1u;
            }
            if (bSlNum[14])
            {
                Groop.Gr15 = 1u;
            }
            if (bSlNum[15])
            {
                Groop.Gr16 = 1u;
            }
            if (bSlNum[16])
            {
                Groop.Gr17 = 1u;
            }
            if (bSlNum[17])
            {
                Groop.Gr18 = 1u;
            }
            if (bSlNum[18])
            {
                Groop.Gr19 = 1u;
            }
            if (bSlNum[19])
            {
                Groop.Gr20 = 1u;
            }
            if (bSlNum[20])
            {
                Groop.Gr21 = 1u;
            }
        }
    }
}
