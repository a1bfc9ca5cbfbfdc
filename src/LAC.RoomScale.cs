/*
 * Keeps the room-mapping screen in step with the form's data. It turns frequency controls on or
 * off according to which box models are present, and handles the scale and angle scrollbars and
 * the adapter choice. It also computes the plot extents, grid steps and pixel scale, draws the
 * axis labels, and refreshes the mapping tab when it is entered. CalcAutoSize drives CalcScale,
 * which sets RW, RH, XGrmin, YGrmin, Xint and Yint. The paint handler and panelTextCheck compare
 * those values before and after to decide whether anything must be redrawn. Handlers that change
 * geometry run BoxesInit, then CalcSA1 and BoxesInit again when ClusterType is 2, then Recalculate
 * and refresh the panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELRITRA
{
	/// <summary> Summary description for the main class.
	/// 
	/// </summary>
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sorts the first nBoxNum entries of Box_model into two groups and sets the frequency
		/// combos to match: a model below 9 sets bTop, any other model sets bSub.
		/// </summary>
		void CheckSubs()
		{
			bSub = false; bTop = false;

			for (int bn = 0; bn < nBoxNum; ++bn)
			{
				if (Box_model[bn] < 9) bTop = true; else bSub = true;
				// Once both kinds have been seen the result cannot change, so the scan stops; for
				// models {3, 12} it ends at bn = 1.
				if (bSub & bTop) break;
			}

			// Mixed set: the sub combo is enabled, and the top combo is disabled while cbLink is
			// checked because it mirrors the sub selection.
			if ((bSub == true) && (bTop == true))
			{
				cbFreqSub.Enabled = true; vsbFreqSub.Enabled = true;

				if (cbLink.Checked)
				{
					cbFreqTop.SelectedIndex = cbFreqSub.SelectedIndex;
					cbFreqTop.Enabled = false; vsbFreqTop.Enabled = false;
				}
				else
				{
					cbFreqTop.Enabled = true; vsbFreqTop.Enabled = true;
				}

				cbLink.Enabled = true;

				// The stored indexes iFrSub0 and iFrTop0 are applied after the link handling, so
				// they set the final selections.
				cbFreqSub.SelectedIndex = iFrSub0;
				cbFreqTop.SelectedIndex = iFrTop0;
			}
			else
			{
				cbLink.Enabled = false;

				if (bSub == true)
				{

					cbFreqTop.Enabled = false; vsbFreqTop.Enabled = false;
					cbFreqSub.SelectedIndex = iFrSub;
					cbFreqSub.Enabled = true; vsbFreqSub.Enabled = true;

					// Sub-only set: the four cbFreq lists are cut back to 16 entries. Any
					// selection above index 15 is first moved to 6 so that it still points at an
					// existing item after the removal.
					if (cbFreq1.Items.Count > 16)
					{
						if (cbFreq1.SelectedIndex > 15) cbFreq1.SelectedIndex = 6;
						if (cbFreq2.SelectedIndex > 15) cbFreq2.SelectedIndex = 6;
						if (cbFreq3.SelectedIndex > 15) cbFreq3.SelectedIndex = 6;
						if (cbFreq4.SelectedIndex > 15) cbFreq4.SelectedIndex = 6;

						// Removes indexes 26 down to 16, which is 11 items, working from the end
						// so the lower indexes stay valid; the list must hold at least 27 items
						// here or RemoveAt throws.
						for (int i = 26; i >= 16; --i)
						{
							cbFreq1.Items.RemoveAt(i); cbFreq2.Items.RemoveAt(i); 
							cbFreq3.Items.RemoveAt(i); cbFreq4.Items.RemoveAt(i);
						}
					}
				}
				else
				{
					cbFreqSub.Enabled = false; vsbFreqSub.Enabled = false;

					cbFreqTop.SelectedIndex = iFrTop; cbFreqTop.Enabled = true; vsbFreqTop.Enabled = true;
				}
			}

			// Reverses the trimming: when a top model is present and the lists hold 16 entries,
			// Frequency[16] to Frequency[26] are appended again, giving 27 entries.
			if (bTop && (cbFreq1.Items.Count == 16)) 
				for (int i = 16; i < 27; ++i)
				{
					string s = Frequency[i].ToString();
					cbFreq1.Items.Add(s); cbFreq2.Items.Add(s); 
					cbFreq3.Items.Add(s); cbFreq4.Items.Add(s);
				}			
		}


		private void vsbScaleA_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Nothing is recomputed if the scrollbar did not actually move.
			if (vsbScaleA.Value ==  e.NewValue) return;
        
			// Vertical scale falls as the bar value rises and horizontal scale is 0.875 of it;
			// NewValue 32 gives Ysc 40 and Xsc 35.
			Ysc = 72.0F - e.NewValue;
			Xsc = 0.875F * Ysc;

			Xsc0 = Xsc;
			Ysc0 = Ysc;

			vsbScaleA.Value = e.NewValue;

			// Picks the first Step among 1 to 6 that gives Ysc / Step below 10, or 8 if none does.
			// For Ysc 40: 40, 20, 13.3 and 10 all fail, so Step becomes 5.
			for (int i = 1; i < 8; ++i)
			{
				if (i == 7) Step = 8F; else Step = i;

				float t = Ysc / Step; if (t < 10.0F) break;
			}
        
			// A manual scale change switches auto zoom off.
			bAutoZoom = false;
		
			panelTextA.Refresh();			
		}


		private void cbAdaptFrame_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			DataChanged();

			BoxesInit();
 
			if (ClusterType == 2)
			{
				CalcSA1();
				BoxesInit();
			}
			
			// The sender's Tag holds an index that is one below the array slot used here.
			int p = (int)((ComboBox)sender).Tag; p += 1;

			// Caps SA_Arr[p] by adapter type and box size: at most 5 for sizes 2 or 5, and at most
			// 7 for size 3 or for adapter 3. ClusterType 1 reads the box's own size and other
			// types read the previous box's size. Both angle text boxes are then updated to show
			// the capped value.
			if (nAdapter[p] == 1)
			{
				if (ClusterType == 1)
				{
					if ((nBoxSize[p] == 2) || (nBoxSize[p] == 5))
					{
						if (SA_Arr[p] > 5) SA_Arr[p] = 5;

						tbSA_Arr[p].Text = SA_Arr[p].ToString();
						tbSA_ArrA[p].Text = tbSA_Arr[p].Text;
					}
					else if (nBoxSize[p] == 3)
					{
						if (SA_Arr[p] > 7) SA_Arr[p] = 7;

						tbSA_Arr[p].Text = SA_Arr[p].ToString();
						tbSA_ArrA[p].Text = tbSA_Arr[p].Text;
					}
				}
				else
				{
					if ((nBoxSize[p - 1] == 2) || (nBoxSize[p - 1] == 5))
					{
						if (SA_Arr[p] > 5) SA_Arr[p] = 5;

						tbSA_Arr[p].Text = SA_Arr[p].ToString();
						tbSA_ArrA[p].Text = tbSA_Arr[p].Text;
					}
					else if (nBoxSize[p - 1] == 3)
					{
						if (SA_Arr[p] > 7) SA_Arr[p] = 7;

						tbSA_Arr[p].Text = SA_Arr[p].ToString();
						tbSA_ArrA[p].Text = tbSA_Arr[p].Text;
					}
				}
			}
			else if (nAdapter[p] == 3)
			{
				if (SA_Arr[p] > 7) SA_Arr[p] = 7;

				tbSA_Arr[p].Text = SA_Arr[p].ToString();
				tbSA_ArrA[p].Text = tbSA_Arr[p].Text;
			}
			
			// Boxes are rebuilt again so that they use the capped angle, not only the new adapter.
			BoxesInit();

			if (ClusterType == 2)
			{
				CalcSA1();
				BoxesInit();
			}

			DataChanged();

			Recalculate();

			panelTextA.Refresh(); panelTopFrame.Refresh();
		}

		void vsbSA1_Scroll(System.Object sender, ScrollEventArgs e)
		{
			DataChanged();

			// SmallDecrement raises SA1 by 0.1 and SmallIncrement lowers it, each clamped to ±90.
			// Other scroll types leave SA1 unchanged but still refresh. The early returns at the
			// limits happen after DataChanged has already run.
			if (e.Type == ScrollEventType.SmallDecrement) 
			{
				if (SA1 >= 90) return;

				SA1 = Math.Min(SA1 + 0.1F, 90F);
			}
			else if (e.Type == ScrollEventType.SmallIncrement)
			{
				if (SA1 <= -90) return;
				
				SA1 = Math.Max(SA1 - 0.1F, -90F);
			}

			// Maps the angle to sbSA1 in half-degree steps with an offset of 180, so -90 gives 0,
			// 0 gives 180 and 90 gives 360.
			tbSA1.Text = SA1.ToString(Form01); tbSA1A.Text = tbSA1.Text; sbSA1.Value = (int)(SA1 * 2) + 180;

			BoxesInit();

			if (ClusterType == 2)
			{
				CalcSA1();
				BoxesInit();
			}

			Recalculate();

			panelTextA.Refresh(); panelTopFrame.Refresh();
		}

		/// <summary>
		/// Recomputes the plot scale and repaints the label panel only when the width, height or
		/// either grid minimum has changed.
		/// </summary>
		private void panelTextCheck()
		{
			float o_RW = RW;
			float o_RH = RH;
            float o_XGrmin = XGrmin;
            float o_YGrmin = YGrmin;            

			CalcAutoSize();

            if ((o_RW != RW) || (o_RH != RH) || (o_XGrmin != XGrmin) || (o_YGrmin != YGrmin)) panelText.Refresh();
		}

		private void panelText_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            Graphics gr = e.Graphics;

			try
			{
                float o_RW = RW;
                float o_RH = RH;
                float o_XGrmin = XGrmin;
                float o_YGrmin = YGrmin;  

                // Scale is recomputed on every paint. If it changed, the color map is rebuilt or
                // the room panel repainted. A short pause comes first while the left button is
                // held, which spaces out rebuilds during dragging.
                CalcAutoSize();

                if ((o_RW != RW) || (o_RH != RH) || (o_XGrmin != XGrmin) || (o_YGrmin != YGrmin))
                {
                    if (Control.MouseButtons == MouseButtons.Left) System.Threading.Thread.Sleep(200);

                    if(rbColMap.Checked) ColMapCalc(true); else panelRoom.Refresh(); 
                }

				int i; float xc, yc;

				StringFormat strFormat = new StringFormat();

				// Vertical offset that places labels against the room panel's bottom edge; half a
				// line height is added below so each label is centred on its grid line.
				float yp =  panelText.Height - panelRoom.Height - panelRoom.Location.Y + 2;

				Point xtl = panelRoom.Location;

				float xt = xtl.X;

				using (Font drawFont = new Font("Arial", nFRsize))
				{
					float dy = drawFont.GetHeight(gr); yp = yp + dy / 2;

					xt = xt - dy / 4;

					strFormat.Alignment = StringAlignment.Far;

					i = 0;

					// Y labels run upward from the bottom in steps of nYst units, which is nYst *
					// Yint pixels, and are right-aligned just left of the room panel until they
					// pass its height.
					while (true)
					{
						yc = nYst * i * Yint; if (yc > panelRoom.Height) break;

						gr.DrawString((nYst * i + YGrmin).ToString(), drawFont, System.Drawing.Brushes.Black, xt, panelText.Height - yc - yp, strFormat); ++i;
					}

					yc = panelRoom.Height + panelRoom.Location.Y;

					strFormat.Alignment = StringAlignment.Center;

					i = 0; xt = panelRoom.Location.X;

					// X labels are centred under the room panel every nXst units, starting from
					// XGrmin, until they pass its width.
					while (true)
					{
						xc = nXst * i * Xint;
 
						if (xc > panelRoom.Width) break;

						gr.DrawString((nXst * i + XGrmin).ToString(), drawFont, System.Drawing.Brushes.Black, xc + xt, yc , strFormat); ++i;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Measures the room once with default steps (10/5, or 2/1 when nUnits is 2). It then picks
		/// steps by width and measures again; for example RW 600 gives steps 50/25, and RW 30 with
		/// nUnits 2 gives 4/2.
		/// </summary>
		private void CalcAutoSize()
		{
			nXst = 10; nYst = 5; 

			if (nUnits == 2) { nXst = 2; nYst = 1; }

			CalcScale();

			if (nUnits == 1)
			{
				if (RW > 1000) { nXst = 100; nYst = 50; }
				else if (RW > 500) { nXst = 50; nYst = 25; }
				else if (RW > 320) { nXst = 40; nYst = 20; }
				else if (RW > 80) { nXst = 20; nYst = 10; }
			}
			else
			{
				if (RW > 1000) { nXst = 100; nYst = 50; }
				else if (RW > 500) { nXst = 50; nYst = 25; }
				else if (RW > 320) { nXst = 40; nYst = 20; }
				else if (RW > 200) { nXst = 20; nYst = 10; }
				else if (RW > 50) { nXst = 10; nYst = 5; }
				else if (RW > 25) { nXst = 4; nYst = 2; }
			}

			CalcScale();
		}

		/// <summary>
		/// Rounds each extent outward to the next multiple of the step, always strictly past the
		/// value. With step 10, 23 becomes 30, 20 becomes 30, and -23 becomes -30. Because the
		/// limits start at 0, the origin always stays inside the grid.
		/// </summary>
		private void CalcScale()
		{
			RW = 1.0F; XGrmin = 0.0F; YGrmin = 0.0F; XGrmax = 0.0F; YGrmax = 0.0F;

			float xx;

			for (int i = 0;i < 4; ++i)
			{
				// When nUnits is not 1, stored values are divided by m2Ft before scaling.
				if (nUnits == 1) xx = PlaneCoords[i, 1]; else xx = PlaneCoords[i, 1] / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nXst + 1) * nXst;
					if (XGrmax < yy) XGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nXst - 1) * nXst;
                    if (XGrmin > yy) XGrmin = yy;
				}

				if (nUnits == 1) xx = PlaneCoords[i, 0]; else xx = PlaneCoords[i, 0] / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nXst + 1) * nXst;
					if (XGrmax < yy) XGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nXst - 1) * nXst;
					if (XGrmin > yy) XGrmin = yy;
				}

			}

			if (nUnits == 1) xx = HorDist; else xx = HorDist / m2Ft;

			if (xx >= 0.0F)
            {
				float yy = (int)(xx / nXst + 1) * nXst;
				if (XGrmax < yy) XGrmax = yy;
			}
			else
			{
				float yy = (int)(xx / nXst - 1) * nXst;
				if (XGrmin > yy) XGrmin = yy;
			}

            if (nUnits == 1) xx = HorDist + ArrayMinX; else xx = HorDist / m2Ft + ArrayMinX;

			if (xx >= 0.0F)
            {
				float yy = (int)(xx / nXst + 1) * nXst;
				if (XGrmax < yy) XGrmax = yy;
			}
			else
			{
				float yy = (int)(xx / nXst - 1) * nXst;
				if (XGrmin > yy) XGrmin = yy;
			}

			if (rbDistAngle.Checked)
			{ 
				if (nUnits == 1) xx = SLockX; else xx = SLockX / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nXst + 1) * nXst;
					if (XGrmax < yy) XGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nXst - 1) * nXst;
					if (XGrmin > yy) XGrmin = yy;
				}
			}

            // Height starts from a fixed 15:32 ratio to the width.
            RW = XGrmax - XGrmin;
            RH = 15.0F * RW / 32.0F;

			float dd;

			for (int i = 0; i < 4; ++i)
			{
				if (nUnits == 1) xx = PlaneCoords[i, 2]; else xx = PlaneCoords[i, 2] / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nYst + 1) * nYst;
					if (YGrmax < yy) YGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nYst - 1) * nYst;
					if (YGrmin > yy) YGrmin = yy;
				}

				if (nUnits == 1) xx = PlaneCoords[i, 3]; else xx = PlaneCoords[i, 3] / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nYst + 1) * nYst;
					if (YGrmax < yy) YGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nYst - 1) * nYst;
					if (YGrmin > yy) YGrmin = yy;
				}
			}

			if (nUnits == 1) xx = VerDist; else xx = VerDist / m2Ft;

			// VerDist also gets an extra step when it lies within half a step of the rounded top;
			// VerDist 9 with step 5 gives 10, then 15.
			if (xx >= 0.0F)
			{
				float yy = (int)(xx / nYst + 1) * nYst;
				if ((yy - xx) < nYst / 2) yy = yy + nYst;
				if (YGrmax < yy) YGrmax = yy;
			}
			else
			{
				float yy = (int)(xx / nYst - 1) * nYst;
				if (YGrmin > yy) YGrmin = yy;
			}

			if (rbDistAngle.Checked)
			{
				if (nUnits == 1) xx = SLockY; else xx = SLockY / m2Ft;

				if (xx >= 0.0F)
				{
					float yy = (int)(xx / nYst + 1) * nYst;
					if (YGrmax < yy) YGrmax = yy;
				}
				else
				{
					float yy = (int)(xx / nYst - 1) * nYst;
					if (YGrmin > yy) YGrmin = yy;
				}
			}

			dd = YGrmax - YGrmin;

			if ((dd - xx) < nYst / 4) dd = dd + nYst;

			// The height grows to cover the vertical extent if that is larger than the ratio
			// height.
			if (RH < dd) RH = dd;

			if (nUnits == 1) xx = VerDist + ArrayMinY; else xx = VerDist / m2Ft + ArrayMinY;

			if (xx >= 0.0F)
			{
				float yy = (int)(xx / nYst + 1) * nYst;
                if ((yy - xx) < nYst / 2) yy = yy + nYst;
                if (YGrmax < yy) YGrmax = yy;
			}
			else
			{
				float yy = (int)(xx / nYst - 1) * nYst;
				if (YGrmin > yy) YGrmin = yy;
			}

			dd = YGrmax - YGrmin;

			if ((dd - xx) < nYst / 4) dd = dd + nYst;

			if (RH < dd) RH = dd;

			// If the height needs a wider plot to keep 15:32, RW grows to the next nXst multiple
			// above 32 * RH / 15. RH 30 with nXst 10 gives 64, then 70, and RH becomes 32.8125.
			float z = 32.0F * RH / 15;
			
			if (z > RW)
			{
				float oy = (int)(z / nXst + 1) * nXst;
				
				if (oy > RW)
				{	
					RW = oy;
					RH = 15.0F * RW / 32.0F;
				} 
			}

			// Both axes share one pixels-per-unit factor, taken from the panel width, so distances
			// are not distorted.
			Xint = panelRoom.Width / RW;
			Yint = Xint;
		}

		/// <summary>
		/// Fills the mapping tab from the current data and recomputes before drawing. CalcBoxes and
		/// CheckSubs run before DLLInit and Recalculate, and TabInit runs after them.
		/// </summary>
		private void tabMapping_Enter(object sender, System.EventArgs e)
		{
				tbBoxNumA.Text = nBoxNum.ToString();

				tbProjectM.Text = tbProjectA.Text;

				panelRoom.BackColor = Color.FromArgb(panRoomR, panRoomG, panRoomB);

				panelFrq1.BackColor = Color.FromArgb(nLineR[0], nLineG[0], nLineB[0]);
				panelFrq2.BackColor = Color.FromArgb(nLineR[1], nLineG[1], nLineB[1]);
				panelFrq3.BackColor = Color.FromArgb(nLineR[2], nLineG[2], nLineB[2]);
				panelFrq4.BackColor = Color.FromArgb(nLineR[3], nLineG[3], nLineB[3]);

				nPlaneWidth = panelRoom.Width; nPlaneHeight = panelRoom.Height;

				nSm = hsbSmooth.Value;

				CalcBoxes();

				CheckSubs();

                DLLInit(true);

				Recalculate();

				TabInit(nBoxNum, nBoxNum);

				int m, t;

				if (nUnits == 1)
				{
					lblPl1.Text = "(ft)"; lblPl2.Text = "(ft)"; lblPl3.Text = "(ft)"; lblPl4.Text = "(ft)";
					lblSp.Text = "(ft)"; lblSpBot.Text = "(ft)";

					lblTemp.Text = "(°F)";

					// Whole numbers are shown plainly and others use the Form01 format; the metric
					// branch converts by m2Ft first.
					if ((int)HorDist == HorDist) tbHorDist.Text = HorDist.ToString(); else tbHorDist.Text = HorDist.ToString(Form01);

					if ((int)VerDist == VerDist) tbVerDist.Text = VerDist.ToString(); else tbVerDist.Text = VerDist.ToString(Form01);

					if ((int)HorDistBot == HorDistBot) tbHorDistBot.Text = HorDistBot.ToString(); else tbHorDistBot.Text = HorDistBot.ToString(Form01);

					if ((int)VerDistBot == VerDistBot) tbVerDistBot.Text = VerDistBot.ToString(); else tbVerDistBot.Text = VerDistBot.ToString(Form01);

					for (m = 0; m < 4; ++m)
						for (t = 0; t < 4; ++t) 
							if (PlaneCoords[m, t] == 0.0F) tbPlArr[m, t].Text = "0"; else if ((int)PlaneCoords[m, t] == PlaneCoords[m, t]) tbPlArr[m, t].Text = PlaneCoords[m, t].ToString(); else tbPlArr[m, t].Text = PlaneCoords[m, t].ToString(Form01);
				}
				else
				{
					lblPl1.Text = "(m)"; lblPl2.Text = "(m)"; lblPl3.Text = "(m)"; lblPl4.Text = "(m)";
					lblSp.Text = "(m)"; lblSpBot.Text = "(m)";

					lblTemp.Text = "(°C)";

					float kk = HorDist / m2Ft;

					if ((int)kk == kk) tbHorDist.Text = kk.ToString(); else tbHorDist.Text = kk.ToString(Form01);

					kk = VerDist / m2Ft;

					if ((int)kk == kk) tbVerDist.Text = kk.ToString(); else tbVerDist.Text = kk.ToString(Form01);

					kk = HorDistBot / m2Ft;

					if ((int)kk == kk) tbHorDistBot.Text = kk.ToString(); else tbHorDistBot.Text = kk.ToString(Form01);

					kk = VerDistBot / m2Ft;

					if ((int)kk == kk) tbVerDistBot.Text = kk.ToString(); else tbVerDistBot.Text = kk.ToString(Form01);

					for (m = 0; m < 4; ++m)
						for (t = 0; t < 4; ++t) 
							if (PlaneCoords[m, t] == 0.0F) tbPlArr[m, t].Text = "0"; else
							{
								float kl = PlaneCoords[m, t] / m2Ft;

								if ((int)kl == kl) tbPlArr[m, t].Text = kl.ToString(); else tbPlArr[m, t].Text = kl.ToString(Form01);
							}
				}

				// ISO and SPL1 modes use the room panel, color-map mode uses GLwin, and color map
				// is selected when no mode is checked.
				if (rbISO.Checked || rbSPL1.Checked)
				{
					panelRoom.Visible = true; GLwin.Visible = false; panelLegendText.Visible = false;
				}
				else if (rbColMap.Checked)
				{
					panelRoom.Visible = false; GLwin.Visible = true;
				}
				else if (!rbISO.Checked && !rbSPL1.Checked && !rbColMap.Checked) rbColMap.Checked = true;

				if (nUnits == 1) { mXb = HorDist; mYb = VerDist; }
				else { mXb = HorDist / m2Ft; mYb = VerDist / m2Ft; }
				// In color-map mode radio buttons are placed over the checkbox positions so that
				// only one frequency can be chosen; the other modes use the checkboxes.
				if (rbColMap.Checked)
				{
					rbFreq1.Location = new Point(chbFreq1.Location.X, chbFreq1.Location.Y);
					rbFreq2.Location = new Point(chbFreq2.Location.X, chbFreq2.Location.Y);
					rbFreq3.Location = new Point(chbFreq3.Location.X, chbFreq3.Location.Y);
					rbFreq4.Location = new Point(chbFreq4.Location.X, chbFreq4.Location.Y);

					rbFreq1.Visible = true; rbFreq2.Visible = true; rbFreq3.Visible = true; rbFreq4.Visible = true;
					rbFreq1.Enabled = true; rbFreq2.Enabled = true; rbFreq3.Enabled = true; rbFreq4.Enabled = true;
				}
				else
				{
					chbFreq1.Visible = true; chbFreq2.Visible = true; chbFreq3.Visible = true; chbFreq4.Visible = true;
					chbFreq1.Enabled = true; chbFreq2.Enabled = true; chbFreq3.Enabled = true; chbFreq4.Enabled = true;
				}

				copyAcoustMapToClipboardToolStripMenuItem.Enabled = true;
				copyFrRespToClipboardToolStripMenuItem.Enabled = true;
				copySuspToClipboardToolStripMenuItem.Enabled = false;

                SetCoords();

                AcousticRestart();

                tabMapping.Refresh();

				panFRtxt.Refresh();
		}
	}
}
