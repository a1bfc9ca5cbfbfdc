/*
 * Resets the calculator form to a default project and keeps the first-box splay angle SA1 in step
 * across its two views. ProjectInit fills the option lists and restores default geometry,
 * frequencies and colors. It then reads the saved user settings and rebuilds the per-box rows
 * through TabInit and BoxesInit. The scroll and button handlers move SA1 within -90..90 and copy
 * it into tbSA1, tbSA1A and sbSA1, where the scroll value is SA1*2+180. They rebuild the boxes,
 * run CalcSA1 when ClusterType is 2, and then either restart the acoustic work or recalculate.
 * bRecalc is shared state that is held false while controls are set and is restored afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

namespace ELRITRA
{
   public partial class LAC : Form
   {
      /// <summary>
      /// Keeps bRecalc false until just before BoxesInit, so every control assignment above that
      /// point runs with the flag cleared.
      /// </summary>
      private void ProjectInit()
      {
         bRecalc = false;
         tbProjectM.Text = "";
         tbProjectA.Text = "";

         cbFrontPoint.Items.Clear();

         for (int j = 1; j <= 10; j++)
         {
            cbFrontPoint.Items.Add(j.ToString());
         }

         cbRearPoint.Items.Clear();

         // Rear points start at 2 while front points start at 1, so the two lists use different
         // index offsets below.
         for (int j = 2; j <= 11; j++)
         {
            cbRearPoint.Items.Add(j.ToString());
         }

         // Example: FrontRigPoint 3 selects index 2 ("3") and RearRigPoint 2 selects index 0
         // ("2"). A value outside 1..10 or 2..11 makes ComboBox.SelectedIndex throw.
         cbFrontPoint.SelectedIndex = FrontRigPoint - 1;
         cbRearPoint.SelectedIndex = RearRigPoint - 2;

         rbRevTopFrNo.Checked = true;
         rbSinglePointNo.Checked = true;

         if (cbFrame.Items.Count != 4)
         {
            cbFrame.Items.Clear();
            cbFrame.Items.Add("No Frame");
            cbFrame.Items.Add("Array Frame (AF)");
            cbFrame.Items.Add("Small Frame (SF)");
            cbFrame.Items.Add("Both (AF + SF)");
            cbFrame.Items.Add("Both (SF + SF)");
         }

         // Index 1 is "Array Frame (AF)".
         cbFrame.SelectedIndex = 1;
         rbFlown.Checked = true;
         vsbScaleA.Value = 48;

         Xsc0 = Xsc;
         Ysc0 = Ysc;
         Step = 3f;
         YmaxPl = 3f;
         YminPl = -21f;
         bAutoZoom = false;

         SA1 = -25f;
         // Maps -90..90 degrees onto 0..360 in half-degree steps. Here -25 gives -50+180 = 130.
         sbSA1.Value = (int)(SA1 * 2) + 180;

         // Passing the same count twice leaves nBoxTop at 0 inside TabInit, so no model is copied
         // from a previous top box.
         TabInit(nBoxNum, nBoxNum);

         Xsc0 = Xsc;
         Ysc0 = Ysc;
         rbDF5_1.Checked = true;

         for (int j = 0; j < nBoxNum; j++)
         {
            cbBoxArr[j].SelectedIndex = 0;
            cbBoxArrA[j].SelectedIndex = 0;
         }

         HorDist = 5f;
         VerDist = 40f;

         PlaneCoords[0, 0] = 30f;
         PlaneCoords[0, 1] = 90f;
         PlaneCoords[0, 2] = 10f;
         PlaneCoords[0, 3] = 15f;
         // The centre is the midpoint of each coordinate pair: (30-90)/2+90 = 60 for X and
         // (10-15)/2+15 = 12.5 for Y.
         CntrPlX[0] = (PlaneCoords[0, 0] - PlaneCoords[0, 1]) / 2f + PlaneCoords[0, 1];
         CntrPlY[0] = (PlaneCoords[0, 2] - PlaneCoords[0, 3]) / 2f + PlaneCoords[0, 3];

         // Rebuilds the four frequency lists only when the first one does not hold 27 entries, so
         // a repeated init keeps the existing items. Frequency must have at least 27 values.
         if (cbFreq1.Items.Count != 27)
         {
            cbFreq1.Items.Clear();
            cbFreq2.Items.Clear();
            cbFreq3.Items.Clear();
            cbFreq4.Items.Clear();

            for (int j = 0; j < 27; j++)
            {
               string tmpStr = Frequency[j].ToString();
               cbFreq1.Items.Add(tmpStr);
               cbFreq2.Items.Add(tmpStr);
               cbFreq3.Items.Add(tmpStr);
               cbFreq4.Items.Add(tmpStr);
            }
         }

         cbFreq1.SelectedIndex = 16;
         cbFreq2.SelectedIndex = 19;
         cbFreq3.SelectedIndex = 22;
         cbFreq4.SelectedIndex = 25;
         chbFreq1.Checked = true;
         iFrSub = 9;
         iFrTop = 0;
         iFrSub0 = 6;
         iFrTop0 = 6;
         // iFrSub and iFrTop are stored before they are applied, so both fields and combo boxes
         // start out agreeing.
         cbFreqSub.SelectedIndex = iFrSub;
         cbFreqTop.SelectedIndex = iFrTop;

         for (int j = 0; j < 6; j++)
         {
            bFR[j] = false;
         }

         // One color per entry of bFR, six in all.
         clrFR[0] = Color.Red;
         clrFR[1] = Color.Blue;
         clrFR[2] = Color.Green;
         clrFR[3] = Color.Magenta;
         clrFR[4] = Color.Cyan;
         clrFR[5] = Color.Gray;
         rbFreq1.Enabled = false;
         rbFreq2.Enabled = false;
         rbFreq3.Enabled = false;
         rbFreq4.Enabled = false;
         rbFreq1.Visible = false;
         rbFreq2.Visible = false;
         rbFreq3.Visible = false;
         rbFreq4.Visible = false;

         nDefUnits = Properties.Settings.Default.nDefUnits;
         bSnapGrid = Properties.Settings.Default.bSnapGrid;
         SnapSize = Properties.Settings.Default.SnapSize;
         nIsoMode = Properties.Settings.Default.nIsoMode;
         bRaysSh = Properties.Settings.Default.bRaysSh;
         bShowErr = Properties.Settings.Default.bShowErr;
         bUpdates = Properties.Settings.Default.bUpdates;

         bRecalc = true;
         BoxesInit();

         rbFtLbM.Checked = true;
         rbFtLb.Checked = true;

         // Any unit setting other than 1 switches both unit groups to metric. The imperial buttons
         // are checked first and then cleared here.
         if (nDefUnits != 1)
         {
            rbMKgM.Checked = true;
            rbMKg.Checked = true;
            rbFtLbM.Checked = false;
            rbFtLb.Checked = false;
         }

         bFileChange = false;
       FileName = "";
       
       // The array name goes into the title only when the form was opened with LAC_OpensBy "TM"
       // and the name is non-empty. Every other path gets the plain untitled title.
       if (LAC_OpensBy == "TM")
       {
            if (TM_ArrayName != null && TM_ArrayName != "")
            {
                 this.Text = "DRADETIA Line Array Calculator II    [" + TM_ArrayName + "] - Untitled";
            }
            else this.Text = "DRADETIA Line Array Calculator II - Untitled";
       }
            else this.Text = "DRADETIA Line Array Calculator II - Untitled";
      }
      /// <summary>
      /// Writes the splay-angle text and the on/off state for each of the 24 box slots. Slots
      /// 1..nBoxNum-1 are active and the rest are turned off. The caller's bRecalc value is saved,
      /// cleared during the work, and set back to true only if it was true on entry.
      /// </summary>
      private void TabInit(int nBoxNum0, int nBoxNum)
      {
         tbBoxNum.Text = nBoxNum.ToString();
         tbSA1.Text = SA1.ToString(Form01);
         tbSA1A.Text = tbSA1.Text;

         bool bR = bRecalc;
         bRecalc = false;
         int nBoxTop = 0;

         // When the count grows, new slots take the model index of the last previously active box.
         // Example: going from 4 to 6 copies cbBoxArr[3] into slots 4 and 5.
         if (nBoxNum > nBoxNum0)
         {
            nBoxTop = cbBoxArr[nBoxNum0 - 1].SelectedIndex;
         }

         // Starts at 1 because each angle is shown relative to the box before it.
         for (int j = 1; j < nBoxNum; j++)
         {
            // A stored 8 is shown as "7.5" when the adjacent pair has model indices 8 and 17, in
            // either order. A stored 13 is shown as "13.5" only when both models are 8. Otherwise
            // the stored value is printed.
            if (SA_Arr[j] == 8)
            {
               int iBox0 = cbBoxArr[j].SelectedIndex;
               int iBox1 = cbBoxArr[j - 1].SelectedIndex;

               if (iBox0 == 8 && iBox1 == 17)
               {
                  tbSA_Arr[j].Text = "7.5";
               }
               else if (iBox0 == 17 && iBox1 == 8)
               {
                  tbSA_Arr[j].Text = "7.5";
               }
               else tbSA_Arr[j].Text = SA_Arr[j].ToString();
            }
            else if (SA_Arr[j] == 13)
            {
               int iBox0 = cbBoxArr[j].SelectedIndex;
               int iBox1 = cbBoxArr[j - 1].SelectedIndex;

               if (iBox0 == 8 && iBox1 == 8)
               {
                  tbSA_Arr[j].Text = "13.5";
               }
               else tbSA_Arr[j].Text = SA_Arr[j].ToString();
            }
            else tbSA_Arr[j].Text = SA_Arr[j].ToString();

            tbBoxArr[j].Text = "ON";
            tbBoxArr[j].Enabled = true;

            tbSA_ArrA[j].Text = tbSA_Arr[j].Text;
            tbBoxArrA[j].Text = tbBoxArr[j].Text;
            tbBoxArrA[j].Enabled = true;
            btnBoxEQ_Arr[j].Enabled = true;

            // Only empty slots get the inherited model, and cbBoxChanged then updates that slot
            // for it.
            if (cbBoxArr[j].SelectedIndex == -1)
            {
               cbBoxArr[j].SelectedIndex = nBoxTop;
               cbBoxArrA[j].SelectedIndex = nBoxTop;
               cbBoxChanged(j, cbBoxArr);
            }
         }

         for (int j = nBoxNum; j < 24; j++)
         {
            tbSA_Arr[j].Text = "0";
            tbBoxArr[j].Text = "OFF";
            tbBoxArr[j].Enabled = false;
            cbBoxArr[j].SelectedIndex = -1;
            cbBoxArrA[j].SelectedIndex = -1;

            tbSA_ArrA[j].Text = tbSA_Arr[j].Text;
            tbBoxArrA[j].Text = tbBoxArr[j].Text;
            tbBoxArrA[j].Enabled = false;
            tbSA_ArrA[j].Enabled = true;
            tbSA_Arr[j].Enabled = true;
            btnBoxEQ_Arr[j].Enabled = false;

            // Each disabled slot j also removes the frame at j-1.
            RemoveFrame(j - 1);
            vsbSA_Arr[j].Enabled = true;
            vsbSA_ArrA[j].Enabled = true;
            bAdaptVisible[j] = false;
         }

         tbSA1A.Text = tbSA1.Text;

         if (bR == true)
         {
            bRecalc = true;
         }
      }
      private void sbSA1_Scroll(object sender, ScrollEventArgs e)
      {
         DataChanged();

         // Inverse of the ProjectInit mapping: NewValue 130 gives 130*0.5-90 = -25.
         SA1 = e.NewValue * 0.5f - 90;

         if (ClusterType == 2)
         {
            CalcSA1();
         }

         tbSA1.Text = SA1.ToString(Form01);
         tbSA1A.Text = tbSA1.Text;

         sbSA1.Value = e.NewValue;
         // For ClusterType 2, CalcSA1 runs before the text update and again after BoxesInit,
         // followed by a second BoxesInit, so the boxes are built from the recomputed angle.
         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         Recalculate();
         panelTopFrame.Refresh();
         panelTextA.Refresh();
      }
      private void btn1degUp_Click(object sender, EventArgs e)
      {
         // Ignores clicks while the background worker is being cancelled.
         if (bgWorker.CancellationPending == true)
         {
            return;
         }

         if (SA1 == 90)
         {
            return;
         }

         // SA1 can hold half degrees from the scroll bar, so the step is cut at the limit.
         SA1 = Math.Min(SA1 + 1, 90);

         if (ClusterType == 2)
         {
            CalcSA1();
         }

         tbSA1A.Text = SA1.ToString(Form01);
         tbSA1.Text = tbSA1A.Text;
         // Keeps the scroll bar in step. Example: SA1 89.5 steps to 90 and the bar value becomes
         // 360.
         sbSA1.Value = (int)(SA1 * 2) + 180;

         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         CalcBoxes();

         // Marks all four isolines and SPL datasets as stale before the acoustic restart.
         for (int j = 0; j < 4; j++)
         {
            bIsoDataGood[j] = false;
            bSPLDataGood[j] = false;
         }

         DataChanged();
         AcousticRestart();
         panFRtxt.Refresh();
      }
      /// <summary>
      /// Same step as btn1degUp_Click, but it finishes with Recalculate and refreshes panelTopFrame
      /// and panelTextA instead of restarting the acoustic calculation.
      /// </summary>
      private void btn1degUpA_Click(object sender, EventArgs e)
      {
         if (bgWorker.CancellationPending == true)
         {
            return;
         }

         if (SA1 == 90)
         {
            return;
         }

         SA1 = Math.Min(SA1 + 1, 90);

         if (ClusterType == 2)
         {
            CalcSA1();
         }

         tbSA1.Text = SA1.ToString(Form01);
         tbSA1A.Text = tbSA1.Text;
         sbSA1.Value = (int)(SA1 * 2) + 180;

         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         CalcBoxes();

         for (int j = 0; j < 4; j++)
         {
            bIsoDataGood[j] = false;
            bSPLDataGood[j] = false;
         }

         DataChanged();
         Recalculate();
         panelTopFrame.Refresh();
         panelTextA.Refresh();
      }
      private void btn1degDn_Click(object sender, EventArgs e)
      {
         if (bgWorker.CancellationPending == true)
         {
            return;
         }

         if (SA1 == -90)
         {
            return;
         }

         // Mirror of the up step, clipped at -90. Example: -89.5 becomes -90 and the bar value 0.
         SA1 = Math.Max(SA1 - 1, -90);

         if (ClusterType == 2)
         {
            CalcSA1();
         }

         tbSA1A.Text = SA1.ToString(Form01);
         tbSA1.Text = tbSA1A.Text;
         sbSA1.Value = (int)(SA1 * 2) + 180;

         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         CalcBoxes();

         for (int j = 0; j < 4; j++)
         {
            bIsoDataGood[j] = false;
            bSPLDataGood[j] = false;
         }

         DataChanged();
         AcousticRestart();
         panFRtxt.Refresh();
      }
      /// <summary>
      /// Same step as btn1degDn_Click, but it finishes with Recalculate and panel refreshes.
      /// </summary>
      private void btn1degDnA_Click(object sender, EventArgs e)
      {
         if (bgWorker.CancellationPending == true)
         {
            return;
         }

         if (SA1 == -90)
         {
            return;
         }

         SA1 = Math.Max(SA1 - 1, -90);

         if (ClusterType == 2)
         {
            CalcSA1();
         }

         tbSA1.Text = SA1.ToString(Form01);
         tbSA1A.Text = tbSA1.Text;
         sbSA1.Value = (int)(SA1 * 2) + 180;

         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         CalcBoxes();

         for (int j = 0; j < 4; j++)
         {
            bIsoDataGood[j] = false;
            bSPLDataGood[j] = false;
         }

         DataChanged();
         Recalculate();
         panelTopFrame.Refresh();
         panelTextA.Refresh();
      }
      private void vsbSA1A_Scroll(object sender, ScrollEventArgs e)
      {
         // On this bar a SmallDecrement raises SA1 by 0.1 and a SmallIncrement lowers it. Any
         // other scroll type leaves SA1 unchanged but still rebuilds and restarts.
         if (e.Type == ScrollEventType.SmallDecrement)
         {
            // Repeated 0.1 float steps may miss 90 exactly, so the step is cut at the limit.
            if (SA1 >= 90)
            {
               return;
            }
            SA1 = Math.Min(SA1 + 0.1f, 90f);
         }
         else if (e.Type == ScrollEventType.SmallIncrement)
         {
            if (SA1 <= -90)
            {
               return;
            }
            SA1 = Math.Max(SA1 - 0.1f, -90f);
         }

         tbSA1A.Text = SA1.ToString(Form01);
         tbSA1.Text = tbSA1A.Text;
         // The cast truncates toward zero, so tenth-degree values snap to the half-degree grid.
         // Example: -24.9 gives (int)(-49.8)+180 = 131.
         sbSA1.Value = (int)(SA1 * 2) + 180;

         BoxesInit();

         if (ClusterType == 2)
         {
            CalcSA1();
            BoxesInit();
         }

         CalcBoxes();

         for (int j = 0; j < 4; j++)
         {
            bIsoDataGood[j] = false;
            bSPLDataGood[j] = false;
         }

         DataChanged();
         AcousticRestart();
         panFRtxt.Refresh();
      }
   }
}
