/*
 * Keeps the per-box model, angle and box-count controls of the LAC form's two tabs in step: each
 * control has a twin in an A-suffixed array or field, and a change made on one tab is copied to
 * the other before shared arrays such as SA_Arr, Box_model and nAdapter change. Model choices go
 * through cbBoxChanged, which rebuilds the cbFrame list when an end box changes, enables, zeroes
 * or clamps the angle controls of the edited box and the next one, and sets bErr86. The angle
 * scroll handlers step SA_Arr by one within a limit that depends on the models of boxes n and n-1
 * and on adapter and box size. After a change the handlers rerun BoxesInit, with CalcSA1 and a
 * second BoxesInit in ClusterType 2, and then refresh their own tab.
 */
using System;
using System.Windows.Forms;

namespace ELRITRA
{
    public partial class LAC : Form
    {
		/// <summary>
		/// Disables the text box and scroll bar passed in when both box N and box N-1 have a model
		/// index above 13, and enables them otherwise.
		/// </summary>
		private void CheckBoxType(int N, TextBox tb, VScrollBar vsb)
		{
			if (Box_model[N] > 13 && Box_model[N - 1] > 13)
			{
				tb.Enabled = false;
				vsb.Enabled = false;
			}
			else
			{
				tb.Enabled = true;
				vsb.Enabled = true;
			}
		}

		private void openToolStripButton_Click(System.Object sender, System.EventArgs e)
		{
			OpenProject(null);
		}

		/// <summary>
		/// On focus, a combo inside the used range takes the model of the box before it, so a new
		/// box starts as a copy of its neighbour.
		/// </summary>
		private void cbBox_Enter(Object sender, EventArgs e)
		{
			int n = (int) ((ComboBox) sender).Tag;
			if (n >= nBoxNum)
				return;

			cbBoxArr[n].SelectedIndex = cbBoxArr[n - 1].SelectedIndex;
		}

		/// <summary>
		/// Same as cbBox_Enter, but for the combos on the A tab.
		/// </summary>
		private void cbBoxA_Enter(Object sender, EventArgs e)
		{
			int n = (int) ((ComboBox) sender).Tag;
			if (n >= nBoxNum)
				return;

			cbBoxArrA[n].SelectedIndex = cbBoxArrA[n - 1].SelectedIndex;
		}

		/// <summary>
		/// Steps the angle of box index by one from the main tab. The limit depends on this box's
		/// model and the previous box's model. For example, current 8 with previous 17 gives 8,
		/// current 8 otherwise gives 15, and 14–16 on either side gives 5.
		/// </summary>
		private void vsbSA2_Scroll(object sender, ScrollEventArgs e)
		{
			int index = (int) ((VScrollBar) sender).Tag;

			if (index >= nBoxNum)
				return;

			int curModel = cbBoxArr[index].SelectedIndex;
			int prevModel = cbBoxArr[index - 1].SelectedIndex;
			int maxAngle;

			// Models 14–16 cap the angle at 5 whatever the previous box is.
			if (curModel >= 14 && curModel < 17)
			{
				maxAngle = 5;
			}
			else
			{
				if (curModel == 8)
				{
					if (prevModel == 17)
						maxAngle = 8;
					else
						maxAngle = 15;
				}
				else
				{
					if (curModel == 17)
						maxAngle = 8;
					else
					{
						if (prevModel >= 14 && prevModel < 17)
							maxAngle = 5;
						else
							maxAngle = 10;
					}
				}
			}

			// When an adapter of type 1 or 3 is set, box size overrides the model limit: size 2
			// gives 5 and size 3 gives 7. ClusterType 1 reads this box's size and other cluster
			// types read the previous box's size.
			if (nAdapter[index] == 1)
			{
				if (ClusterType == 1)
				{
					if (nBoxSize[index] == 2)
						maxAngle = 5;
					else
					{
						if (nBoxSize[index] == 3)
							maxAngle = 7;
					}
				}
				else
				{
					if (nBoxSize[index - 1] == 2)
						maxAngle = 5;
					else
					{
						if (nBoxSize[index - 1] == 3)
							maxAngle = 7;
					}
				}
			}
			else
			{
				if (nAdapter[index] == 3)
				{
					if (ClusterType == 1)
					{
						if (nBoxSize[index] == 2)
							maxAngle = 5;
						else
						{
							if (nBoxSize[index] == 3)
								maxAngle = 7;
						}
					}
					else
					{
						if (nBoxSize[index - 1] == 2)
							maxAngle = 5;
						else
						{
							if (nBoxSize[index - 1] == 3)
								maxAngle = 7;
						}
					}
				}
			}

			// On a vertical scroll bar, SmallDecrement comes from the upper arrow, so here it
			// raises the angle. A value already at maxAngle leaves the handler without
			// recalculating.
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (SA_Arr[index] < maxAngle)
				{
					SA_Arr[index]++;
					// For the pairs 8/17 and 17/8, a stored 8 is shown as "7.5". The value in
					// SA_Arr stays an integer and only the text shows the half step.
					if (SA_Arr[index] == 8)
					{
						if (curModel == 8 && prevModel == 17)
							tbSA_Arr[index].Text = "7.5";
						else
						{
							if (curModel == 17 && prevModel == 8)
								tbSA_Arr[index].Text = "7.5";
							else
								tbSA_Arr[index].Text = SA_Arr[index].ToString();
						}
					}
					else
					{
						// With model 8 on both sides, a stored 13 shows as "13.5" and 14 is
						// skipped. Stepping up from 13 stores 15 and shows "15".
						if (SA_Arr[index] == 13)
						{
							if (curModel == 8 && prevModel == 8)
								tbSA_Arr[index].Text = "13.5";
							else
								tbSA_Arr[index].Text = SA_Arr[index].ToString();
						}
						else
						{
							if (SA_Arr[index] == 14)
							{
								if (curModel == 8 && prevModel == 8)
									SA_Arr[index]++;

								tbSA_Arr[index].Text = SA_Arr[index].ToString();
							}
							else
								tbSA_Arr[index].Text = SA_Arr[index].ToString();
						}
					}

					// Copies the text to the A tab so both tabs show the same angle.
					tbSA_ArrA[index].Text = tbSA_Arr[index].Text;
				}
				else
					return;
			}
			else
			{
				// SmallIncrement (lower arrow) lowers the angle but never below 0. Other scroll
				// event types return here without recalculating.
				if (e.Type == ScrollEventType.SmallIncrement && SA_Arr[index] > 0)
				{
					SA_Arr[index]--;
					// Mirrors the skip on the way up: with model 8 on both sides, going down from
					// 15 lands on 14, which is lowered again to 13 and shown as "13.5".
					if (SA_Arr[index] == 14)
					{
						if (curModel == 8 && prevModel == 8)
						{
							SA_Arr[index]--;
							tbSA_Arr[index].Text = "13.5";
						}
						else
							tbSA_Arr[index].Text = SA_Arr[index].ToString();
					}
					else
						tbSA_Arr[index].Text = SA_Arr[index].ToString();

					tbSA_ArrA[index].Text = tbSA_Arr[index].Text;
				}
				else
					return;
			}
			// Rebuilds box state from the new angle. In ClusterType 2, CalcSA1 derives further
			// angles and BoxesInit must run again to pick them up.
			BoxesInit();

			if (ClusterType == 2)
			{
				CalcSA1();
				BoxesInit();
			}

			DataChanged();
			Recalculate();
			panelTextA.Refresh();
			panelTopFrame.Refresh();
		}

		/// <summary>
		/// A-tab twin of vsbSA2_Scroll. It reads models from cbBoxArrA, writes the text to the A
		/// tab first, and finishes with CalcBoxes and an acoustic restart instead of Recalculate.
		/// </summary>
		private void vsbSA2A_Scroll(object sender, ScrollEventArgs e)
		{
			int index = (int) ((VScrollBar) sender).Tag;

			if (index >= nBoxNum)
				return;

			int curModel = cbBoxArrA[index].SelectedIndex;
			int prevModel = cbBoxArrA[index - 1].SelectedIndex;
			int maxAngle;

			if (curModel >= 14 && curModel < 17)
			{
				maxAngle = 5;
			}
			else
			{
				if (curModel == 8)
				{
					if (prevModel == 17)
						maxAngle = 8;
					else
						maxAngle = 15;
				}
				else
				{
					if (curModel == 17)
						maxAngle = 8;
					else
					{
						if (prevModel >= 14 && prevModel < 17)
							maxAngle = 5;
						else
							maxAngle = 10;
					}
				}
			}

			if (nAdapter[index] == 1)
			{
				if (ClusterType == 1)
				{
					if (nBoxSize[index] == 2)
						maxAngle = 5;
					else
					{
						if (nBoxSize[index] == 3)
							maxAngle = 7;
					}
				}
				else
				{
					if (nBoxSize[index - 1] == 2)
						maxAngle = 5;
					else
					{
						if (nBoxSize[index - 1] == 3)
							maxAngle = 7;
					}
				}
			}
			else
			{
				// Unlike the main-tab handler, adapter type 3 here sets the limit from the model
				// (5 for models 14–16, else 7) and does not read box size.
				if (nAdapter[index] == 3)
				{
					if (curModel >= 14 && curModel < 17)
						maxAngle = 5;
					else
						maxAngle = 7;
				}
			}

			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (SA_Arr[index] < maxAngle)
				{
					SA_Arr[index]++;
					if (SA_Arr[index] == 8)
					{
						if (curModel == 8 && prevModel == 17)
							tbSA_ArrA[index].Text = "7.5";
						else
						{
							if (curModel == 17 && prevModel == 8)
								tbSA_ArrA[index].Text = "7.5";
							else
								tbSA_ArrA[index].Text = SA_Arr[index].ToString();
						}
					}
					else
					{
						if (SA_Arr[index] == 13)
						{
							if (curModel == 8 && prevModel == 8)
								tbSA_ArrA[index].Text = "13.5";
							else
								tbSA_ArrA[index].Text = SA_Arr[index].ToString();
						}
						else
						{
							if (SA_Arr[index] == 14)
							{
								if (curModel == 8 && prevModel == 8)
									SA_Arr[index]++;

								tbSA_ArrA[index].Text = SA_Arr[index].ToString();
							}
							else
								tbSA_ArrA[index].Text = SA_Arr[index].ToString();
						}
					}

					tbSA_Arr[index].Text = tbSA_ArrA[index].Text;
				}
				else
					return;
			}
			else
			{
				if (e.Type == ScrollEventType.SmallIncrement && SA_Arr[index] > 0)
				{
					SA_Arr[index]--;
					if (SA_Arr[index] == 14)
					{
						if (curModel == 8 && prevModel == 8)
						{
							SA_Arr[index]--;
							tbSA_ArrA[index].Text = "13.5";
						}
						else
							tbSA_ArrA[index].Text = SA_Arr[index].ToString();
					}
					else
						tbSA_ArrA[index].Text = SA_Arr[index].ToString();

					tbSA_Arr[index].Text = tbSA_ArrA[index].Text;
				}
				else
					return;
			}

			BoxesInit();

			if (ClusterType == 2)
			{
				CalcSA1();
				BoxesInit();
			}

			CalcBoxes();
			DataChanged();
			AcousticRestart();
			panFRtxt.Refresh();
		}

		/// <summary>
		/// Changes the box count by one from the main tab. DataChanged runs first, even when the
		/// count is already at a bound and nothing changes.
		/// </summary>
		private void vsbBoxNum_Scroll(object sender, ScrollEventArgs e)
		{
			DataChanged();
			int newNum;

			// The upper arrow adds a box. The cap is 24 in ClusterType 1. Otherwise it is 6 for
			// Rigging 6 and 4 for Rigging 7, and no box can be added for any other Rigging value.
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (ClusterType == 1)
				{
					if (nBoxNum < 24)
					{
						newNum = nBoxNum + 1;
						tbBoxNum.Text = newNum.ToString();
						tbBoxNumA.Text = tbBoxNum.Text;
						// Both text boxes hold the new count before NumBoxChange reads it from
						// tbBoxNum.
						NumBoxChange(tbBoxNum);
					}
				}
				else
				{
					if (Rigging == 6)
					{
						if (nBoxNum < 6)
						{
							newNum = nBoxNum + 1;
							tbBoxNum.Text = newNum.ToString();
							tbBoxNumA.Text = tbBoxNum.Text;
							NumBoxChange(tbBoxNum);
						}
					}
					else
					{
						if (Rigging == 7)
						{
							if (nBoxNum < 4)
							{
								newNum = nBoxNum + 1;
								tbBoxNum.Text = newNum.ToString();
								tbBoxNumA.Text = tbBoxNum.Text;
								NumBoxChange(tbBoxNum);
							}
						}
					}
				}
			}
			else
			{
				// The lower arrow removes a box, keeping at least one.
				if (e.Type == ScrollEventType.SmallIncrement && nBoxNum > 1)
				{
					newNum = nBoxNum - 1;
					tbBoxNum.Text = newNum.ToString();
					tbBoxNumA.Text = tbBoxNum.Text;
					NumBoxChange(tbBoxNum);
				}
			}

			panelTopFrame.Refresh();
		}

		/// <summary>
		/// A-tab twin of vsbBoxNum_Scroll. It writes only tbBoxNumA and passes that control to
		/// NumBoxChange, then refreshes the A-tab panels.
		/// </summary>
		private void vsbBoxNumA_Scroll(object sender, ScrollEventArgs e)
		{
			DataChanged();
			int newNum;

			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (ClusterType == 1)
				{
					if (nBoxNum < 24)
					{
						newNum = nBoxNum + 1;
						tbBoxNumA.Text = newNum.ToString();
						NumBoxChange(tbBoxNumA);
					}
				}
				else
				{
					if (Rigging == 6)
					{
						if (nBoxNum < 6)
						{
							newNum = nBoxNum + 1;
							tbBoxNumA.Text = newNum.ToString();
							NumBoxChange(tbBoxNumA);
						}
					}
					else
					{
						if (Rigging == 7)
						{
							if (nBoxNum < 4)
							{
								newNum = nBoxNum + 1;
								tbBoxNumA.Text = newNum.ToString();
								NumBoxChange(tbBoxNumA);
							}
						}
					}
				}
			}
			else
			{
				if (e.Type == ScrollEventType.SmallIncrement && nBoxNum > 1)
				{
					newNum = nBoxNum - 1;
					tbBoxNumA.Text = newNum.ToString();
					NumBoxChange(tbBoxNumA);
				}
			}

			panelRoom.Refresh();
			panFRtxt.Refresh();
		}

		/// <summary>
		/// Applies a new model for box Ind, picked in cbArr (either tab), to the frame list, the
		/// angle controls and the adapter clamps. It then stores it with SetData and checks all
		/// boxes for a mismatch with box 0.
		/// </summary>
		private void cbBoxChanged(int Ind, ComboBox[] cbArr)
		{
			// Runs CheckBoxOrder before Box_model is updated, so at that point Box_model still
			// holds the old model of this box.
			CheckBoxOrder(cbArr[Ind].SelectedIndex, Ind);
			int prev = Ind - 1;
			int next = Ind + 1;

			// Leaves owner-draw mode once the end box that decides the frame list no longer has
			// model 8 or 17. That end box is box 0 in ClusterType 1 and the last box in
			// ClusterType 2.
			if (cbFrame.DrawMode == DrawMode.OwnerDrawFixed)
			{
				if (ClusterType == 1 && cbArr[0].SelectedIndex != 8 && cbArr[0].SelectedIndex != 17)
					cbFrame.DrawMode = DrawMode.Normal;

				if (ClusterType == 2 && cbArr[nBoxNum - 1].SelectedIndex != 8 && cbArr[nBoxNum - 1].SelectedIndex != 17)
					cbFrame.DrawMode = DrawMode.Normal;
			}

			Box_model[Ind] = cbArr[Ind].SelectedIndex;
			// Layout is suspended while cbFrame items are cleared and re-added, and resumed before
			// the angle controls change.
			tabCntrMain.SuspendLayout();
			int selFrame3;
			int selFrame4;
			int selFrame7;

			// The frame list depends only on the end boxes, so it is rebuilt only when the first
			// or last box changes.
			if (Ind == 0 || Ind == nBoxNum - 1)
			{
				if (ClusterType == 1)
				{
					// In ClusterType 1, box 0 with model 17 disables grbRevTopFr. The list has 3
					// items when the last box is also 17 and 4 items with owner draw otherwise. In
					// both cases a former selection above 2 becomes 2.
					if (cbArr[0].SelectedIndex == 17)
					{
						grbRevTopFr.Enabled = false;
						if (cbArr[nBoxNum - 1].SelectedIndex == 17)
						{
							// Each list is rebuilt only when its item count differs from the
							// wanted one, so an unchanged list keeps its selection.
							if (cbFrame.Items.Count != 3)
							{
								selFrame3 = cbFrame.SelectedIndex;
								cbFrame.Items.Clear();
								cbFrame.Items.Add("No Frame");
								cbFrame.Items.Add("Array Frame (AF)");
								cbFrame.Items.Add("Both (AF + AF)");
								if (selFrame3 > 2)
									cbFrame.SelectedIndex = 2;
								else
									cbFrame.SelectedIndex = selFrame3;
							}
						}
						else
						{
							if (cbFrame.Items.Count != 4)
							{
								selFrame4 = cbFrame.SelectedIndex;
								cbFrame.Items.Clear();
								cbFrame.Items.Add("No Frame");
								cbFrame.Items.Add("Array Frame (AF)");
								cbFrame.Items.Add("Both (AF + AF)");
								cbFrame.Items.Add("Both (AF + SF)");
								if (selFrame4 > 2)
									cbFrame.SelectedIndex = 2;
								else
									cbFrame.SelectedIndex = selFrame4;
							}

							cbFrame.DrawMode = DrawMode.OwnerDrawFixed;
						}
					}
					else
					{
						// Box 0 with model 8 gets the 7-item list. The old selection is remapped:
						// 0 and 1 are kept, 2–5 become 1, 6 becomes 5 and anything above becomes
						// 6. For example, "Small Frame (SF)" at index 2 maps to "Array Frame
						// (AF)".
						if (cbArr[0].SelectedIndex == 8)
						{
							grbRevTopFr.Enabled = true;
							if (cbFrame.Items.Count != 7)
							{
								selFrame7 = cbFrame.SelectedIndex;
								cbFrame.Items.Clear();
								cbFrame.Items.Add("No Frame");
								cbFrame.Items.Add("Array Frame (AF)");
								cbFrame.Items.Add("Small Frame (SF)");
								cbFrame.Items.Add("Both (AF + SF)");
								cbFrame.Items.Add("Both (SF + SF)");
								cbFrame.Items.Add("Both (AF + AF)");
								cbFrame.Items.Add("Both (SF + AF)");
								if (selFrame7 > 6)
									cbFrame.SelectedIndex = 6;
								else
								{
									if (selFrame7 == 6)
										cbFrame.SelectedIndex = 5;
									else
									{
										if (selFrame7 > 1)
											cbFrame.SelectedIndex = 1;
										else
											cbFrame.SelectedIndex = selFrame7;
									}
								}

								cbFrame.DrawMode = DrawMode.OwnerDrawFixed;
							}
						}
						else
						{
							// For any other box 0 model, the list length depends on whether any
							// used box has an adapter. With an adapter there are 3 items and the
							// selection is clamped to 2. Without one there are 5 items and the
							// selection is clamped to 4.
							grbRevTopFr.Enabled = true;
							bool hasAdapter = false;

							int idx;
							for (idx = 0; idx < nBoxNum; idx++)
							{
								if (nAdapter[idx] > 0)
								{
									hasAdapter = true;
									break;
								}
							}

							if (hasAdapter)
							{
								if (cbFrame.Items.Count != 3)
								{
									idx = cbFrame.SelectedIndex;
									cbFrame.Items.Clear();
									cbFrame.Items.Add("No Frame");
									cbFrame.Items.Add("Array Frame (AF)");
									cbFrame.Items.Add("Small Frame (SF)");
									if (idx > 2)
										cbFrame.SelectedIndex = 2;
									else
										cbFrame.SelectedIndex = idx;
								}
							}
							else
							{
								if (cbFrame.Items.Count != 5)
								{
									idx = cbFrame.SelectedIndex;
									cbFrame.Items.Clear();
									cbFrame.Items.Add("No Frame");
									cbFrame.Items.Add("Array Frame (AF)");
									cbFrame.Items.Add("Small Frame (SF)");
									cbFrame.Items.Add("Both (AF + SF)");
									cbFrame.Items.Add("Both (SF + SF)");
									if (idx > 4)
										cbFrame.SelectedIndex = 4;
									else
										cbFrame.SelectedIndex = idx;
								}
							}
						}
					}
				}
				else
				{
					// In other cluster types the list has one or two items. An end box with model
					// 8 or 17 removes the second item and selects the first, and any other model
					// adds "Ground Stack (SF)" back.
					if (cbArr[Ind].SelectedIndex == 8 || cbArr[Ind].SelectedIndex == 17)
					{
						if (cbFrame.Items.Count == 2)
						{
							cbFrame.Items.RemoveAt(1);
							cbFrame.SelectedIndex = 0;
						}
					}
					else
					{
						if (cbFrame.Items.Count == 1)
							cbFrame.Items.Add("Ground Stack (SF)");
					}
				}

				if (cbArr[Ind].SelectedIndex == 8)
					cbFrame.DrawMode = DrawMode.OwnerDrawFixed;
			}

			tabCntrMain.ResumeLayout();

			// Models 14–16 allow an angle at this box only when the previous box has model 5–7,
			// clamped to 5. Otherwise the angle is forced to 0 and both tabs' controls are
			// disabled.
			if (cbArr[Ind].SelectedIndex >= 14 && cbArr[Ind].SelectedIndex < 17)
			{
				if (Ind > 0)
				{
					if (cbArr[Ind - 1].SelectedIndex >= 5 && cbArr[Ind - 1].SelectedIndex < 8)
					{
						tbSA_Arr[Ind].Enabled = true;
						tbSA_ArrA[Ind].Enabled = true;
						vsbSA_Arr[Ind].Enabled = true;
						vsbSA_ArrA[Ind].Enabled = true;
						if (SA_Arr[Ind] > 5)
						{
							SA_Arr[Ind] = 5;
							tbSA_Arr[Ind].Text = "5";
							tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						}
					}
					else
					{
						tbSA_Arr[Ind].Text = "0";
						tbSA_Arr[Ind].Enabled = false;
						vsbSA_Arr[Ind].Enabled = false;
						SA_Arr[Ind] = 0;
						tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						tbSA_ArrA[Ind].Enabled = false;
						vsbSA_ArrA[Ind].Enabled = false;
					}
				}

				// Index 23 is the last of 24 slots, so the next box is only touched below that. A
				// next box with model 14–16 is zeroed and disabled, and any other model is enabled
				// and clamped to 5.
				if (Ind < 23)
				{
					if (cbArr[next].SelectedIndex >= 14 && cbArr[next].SelectedIndex < 17)
					{
						tbSA_Arr[next].Text = "0";
						tbSA_Arr[next].Enabled = false;
						vsbSA_Arr[next].Enabled = false;
						SA_Arr[next] = 0;
						tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
						tbSA_ArrA[next].Enabled = false;
						vsbSA_ArrA[next].Enabled = false;
					}
					else
					{
						tbSA_Arr[next].Enabled = true;
						vsbSA_Arr[next].Enabled = true;
						tbSA_ArrA[next].Enabled = true;
						vsbSA_ArrA[next].Enabled = true;
						if (SA_Arr[next] > 5)
						{
							SA_Arr[next] = 5;
							tbSA_Arr[next].Text = "5";
							tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
						}
					}
				}
			}
			else
			{
				// Model 8 turns any "7.5" shown on this box or the next one back into "8". The
				// next box's controls are enabled only in ClusterType 2.
				if (cbArr[Ind].SelectedIndex == 8)
				{
					if (Ind > 0)
					{
						if (tbSA_Arr[Ind].Text == "7.5")
						{
							tbSA_Arr[Ind].Text = "8";
							tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						}

						tbSA_Arr[Ind].Enabled = true;
						tbSA_ArrA[Ind].Enabled = true;
						vsbSA_Arr[Ind].Enabled = true;
						vsbSA_ArrA[Ind].Enabled = true;
					}

					if (Ind < 23)
					{
						if (tbSA_Arr[Ind + 1].Text == "7.5")
						{
							tbSA_Arr[Ind + 1].Text = "8";
							tbSA_ArrA[Ind + 1].Text = tbSA_Arr[Ind + 1].Text;
						}

						if (ClusterType == 2)
						{
							tbSA_Arr[Ind + 1].Enabled = true;
							tbSA_ArrA[Ind + 1].Enabled = true;
							vsbSA_Arr[Ind + 1].Enabled = true;
							vsbSA_ArrA[Ind + 1].Enabled = true;
						}
					}
				}
				else
				{
					// Model 17 next to another 17 forces the angle between them to 0. Next to any
					// other model, the angle is capped at a stored 8, shown as "7.5".
					if (cbArr[Ind].SelectedIndex == 17)
					{
						if (Ind > 0)
						{
							if (cbArr[Ind - 1].SelectedIndex == 17)
							{
								tbSA_Arr[Ind].Text = "0";
								tbSA_Arr[Ind].Enabled = false;
								vsbSA_Arr[Ind].Enabled = false;
								SA_Arr[Ind] = 0;
								tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
								tbSA_ArrA[Ind].Enabled = false;
								vsbSA_ArrA[Ind].Enabled = false;
							}
							else
							{
								tbSA_Arr[Ind].Enabled = true;
								tbSA_ArrA[Ind].Enabled = true;
								vsbSA_Arr[Ind].Enabled = true;
								vsbSA_ArrA[Ind].Enabled = true;
								if (SA_Arr[Ind] >= 8)
								{
									SA_Arr[Ind] = 8;
									tbSA_Arr[Ind].Text = "7.5";
									tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
								}
							}
						}

						if (Ind < 23)
						{
							if (cbArr[next].SelectedIndex == 17)
							{
								tbSA_Arr[next].Text = "0";
								tbSA_Arr[next].Enabled = false;
								vsbSA_Arr[next].Enabled = false;
								SA_Arr[next] = 0;
								tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
								tbSA_ArrA[next].Enabled = false;
								vsbSA_ArrA[next].Enabled = false;
							}
							else
							{
								tbSA_Arr[next].Enabled = true;
								vsbSA_Arr[next].Enabled = true;
								tbSA_ArrA[next].Enabled = true;
								vsbSA_ArrA[next].Enabled = true;
								if (SA_Arr[next] > 8)
								{
									SA_Arr[next] = 8;
									tbSA_Arr[next].Text = "7.5";
									tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
								}
							}
						}
					}
					else
					{
						// Any other model caps this box at 10 and restores "7.5" to "8". Its
						// scroll bars are enabled only when rbFlown is checked, but the next box's
						// controls are always enabled.
						tbSA_Arr[Ind].Enabled = true;
						if (rbFlown.Checked)
						{
							vsbSA_Arr[Ind].Enabled = true;
							vsbSA_ArrA[Ind].Enabled = true;
						}

						tbSA_ArrA[Ind].Enabled = true;
						if (Ind < 23)
						{
							tbSA_Arr[next].Enabled = true;
							vsbSA_Arr[next].Enabled = true;
							tbSA_ArrA[next].Enabled = true;
							vsbSA_ArrA[next].Enabled = true;
						}

						if (SA_Arr[Ind] > 10)
						{
							SA_Arr[Ind] = 10;
							tbSA_Arr[Ind].Text = "10";
							tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						}
						else
						{
							if (tbSA_Arr[Ind].Text == "7.5")
							{
								tbSA_Arr[Ind].Text = "8";
								tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
							}
						}
					}
				}
			}

			// Adapter clamps after the model rules. Type 1 caps at 5 for box size 2 and at 7 for
			// size 3, and type 3 caps at 7. ClusterType 1 checks each box's own size.
			if (ClusterType == 1)
			{
				if (nAdapter[Ind] == 1)
				{
					if (nBoxSize[Ind] == 2)
					{
						if (SA_Arr[Ind] > 5)
							SA_Arr[Ind] = 5;

						tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
						tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
					}
					else
					{
						if (nBoxSize[Ind] == 3)
						{
							if (SA_Arr[Ind] > 7)
								SA_Arr[Ind] = 7;

							tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
							tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						}
					}
				}
				else
				{
					if (nAdapter[Ind] == 3)
					{
						if (SA_Arr[Ind] > 7)
							SA_Arr[Ind] = 7;

						tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
						tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
					}
				}

				if (next < 24)
				{
					if (nAdapter[next] == 1)
					{
						if (nBoxSize[next] == 2)
						{
							if (SA_Arr[next] > 5)
								SA_Arr[next] = 5;

							tbSA_Arr[next].Text = SA_Arr[next].ToString();
							tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
						}
						else
						{
							if (nBoxSize[next] == 3)
							{
								if (SA_Arr[next] > 7)
									SA_Arr[next] = 7;

								tbSA_Arr[next].Text = SA_Arr[next].ToString();
								tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
							}
						}
					}
					else
					{
						if (nAdapter[next] == 3)
						{
							if (SA_Arr[next] > 7)
								SA_Arr[next] = 7;

							tbSA_Arr[next].Text = SA_Arr[next].ToString();
							tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
						}
					}
				}
			}
			else
			{
				// In other cluster types the size checked for a box is the previous box's size.
				// Box Ind uses nBoxSize[prev], and box next uses nBoxSize[Ind].
				if (nAdapter[Ind] == 1)
				{
					if (nBoxSize[prev] == 2)
					{
						if (SA_Arr[Ind] > 5)
							SA_Arr[Ind] = 5;

						tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
						tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
					}
					else
					{
						if (nBoxSize[prev] == 3)
						{
							if (SA_Arr[Ind] > 7)
								SA_Arr[Ind] = 7;

							tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
							tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
						}
					}
				}
				else
				{
					if (nAdapter[Ind] == 3)
					{
						if (SA_Arr[Ind] > 7)
							SA_Arr[Ind] = 7;

						tbSA_Arr[Ind].Text = SA_Arr[Ind].ToString();
						tbSA_ArrA[Ind].Text = tbSA_Arr[Ind].Text;
					}
				}

				if (nAdapter[next] == 1)
				{
					if (nBoxSize[Ind] == 2)
					{
						if (SA_Arr[next] > 5)
							SA_Arr[next] = 5;

						tbSA_Arr[next].Text = SA_Arr[next].ToString();
						tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
					}
					else
					{
						if (nBoxSize[Ind] == 3)
						{
							if (SA_Arr[next] > 7)
								SA_Arr[next] = 7;

							tbSA_Arr[next].Text = SA_Arr[next].ToString();
							tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
						}
					}
				}
				else
				{
					if (nAdapter[next] == 3)
					{
						if (SA_Arr[next] > 7)
							SA_Arr[next] = 7;

						tbSA_Arr[next].Text = SA_Arr[next].ToString();
						tbSA_ArrA[next].Text = tbSA_Arr[next].Text;
					}
				}
			}

			// Stores the settled model and angles for this box before the mismatch scan.
			SetData(Ind, true);
			bool firstIsSpecial = false;

			// Scans the boxes after box 0. When box 0 has model 8 or 17, the first later box with
			// any other model is flagged. Otherwise, the first later box with 8 or 17 is flagged.
			if (cbArr[0].SelectedIndex == 8 || cbArr[0].SelectedIndex == 17)
				firstIsSpecial = true;

			bErr86 = false;

			for (int index = 1; index < nBoxNum; index++)
			{
				if (firstIsSpecial)
				{
					if (cbArr[index].SelectedIndex == 8 || cbArr[index].SelectedIndex == 17)
						continue;

					// The flagged box loses its adapter and bErr86 is set. The scan stops at the
					// first mismatch, and panelPlotA is redrawn only when bRecalc is set.
					nAdapter[index] = 0;
					bErr86 = true;
					if (!bRecalc)
						break;
					panelPlotA.Refresh();
					break;
				}

				if (cbArr[index].SelectedIndex == 8 || cbArr[index].SelectedIndex == 17)
				{
					nAdapter[index] = 0;
					bErr86 = true;
					if (!bRecalc)
						break;

					panelPlotA.Refresh();
					break;
				}
			}

			if (ClusterType == 2)
			{
				CalcSA1();
			}
		}

		/// <summary>
		/// Handles a user's model choice on the main tab.
		/// </summary>
		private void cbBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int boxIndex = (int) ((ComboBox) sender).Tag;

			// A slot at or beyond nBoxNum is unused, so both tabs' combos are cleared instead of
			// taking a model.
			if (boxIndex >= nBoxNum)
			{
				cbBoxArrA[boxIndex].SelectedIndex = -1;
				cbBoxArr[boxIndex].SelectedIndex = -1;
				return;
			}

			// Equal selections mean the change was already copied from the other tab. Returning
			// here stops the copy below from handling the same change twice.
			if (cbBoxArrA[boxIndex].SelectedIndex == cbBoxArr[boxIndex].SelectedIndex)
				return;

			cbBoxArrA[boxIndex].SelectedIndex = cbBoxArr[boxIndex].SelectedIndex;
			cbBoxChanged(boxIndex, cbBoxArr);

			// A model of 17 on box 0 turns Rigging 3 or 5 into 4 before FrameTypeChanged runs for
			// the new first box.
			if (boxIndex == 0)
			{
				if (Box_model[0] == 17)
				{
					if (Rigging == 3 || Rigging == 5)
						Rigging = 4;
				}

				FrameTypeChanged();
			}

			panelTopFrame.Refresh();
		}

		/// <summary>
		/// Same work as the committed handler, and it also marks the data as changed when bRecalc
		/// is set.
		/// </summary>
		private void cbBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc)
				DataChanged();

			int boxIndex = (int) ((ComboBox) sender).Tag;

			if (boxIndex >= nBoxNum)
			{
				cbBoxArrA[boxIndex].SelectedIndex = -1;
				cbBoxArr[boxIndex].SelectedIndex = -1;
				return;
			}

			if (cbBoxArrA[boxIndex].SelectedIndex == cbBoxArr[boxIndex].SelectedIndex)
				return;

			cbBoxArrA[boxIndex].SelectedIndex = cbBoxArr[boxIndex].SelectedIndex;
			cbBoxChanged(boxIndex, cbBoxArr);

			if (boxIndex == 0)
			{
				if (Box_model[0] == 17)
				{
					if (Rigging == 3 || Rigging == 5)
						Rigging = 4;
				}

				FrameTypeChanged();
			}

			panelTopFrame.Refresh();
		}

		/// <summary>
		/// A-tab version of the committed handler. It passes cbBoxArrA to cbBoxChanged and then
		/// recalculates boxes, subs and the acoustic view of that tab.
		/// </summary>
		private void cbBoxA_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int boxIndex = (int) ((ComboBox) sender).Tag;

			if (boxIndex >= nBoxNum)
			{
				cbBoxArrA[boxIndex].SelectedIndex = -1;
				cbBoxArr[boxIndex].SelectedIndex = -1;
				return;
			}

			if (cbBoxArr[boxIndex].SelectedIndex == cbBoxArrA[boxIndex].SelectedIndex)
				return;

			cbBoxArr[boxIndex].SelectedIndex = cbBoxArrA[boxIndex].SelectedIndex;
			cbBoxChanged(boxIndex, cbBoxArrA);

			if (boxIndex == 0)
			{
				if (Box_model[0] == 17)
				{
					if (Rigging == 3 || Rigging == 5)
						Rigging = 4;
				}

				FrameTypeChanged();
			}

			CalcBoxes();
			CheckSubs();
			panelRoom.Refresh();
			AcousticRestart();
			panFRtxt.Refresh();
		}

		private void cbBoxA_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bRecalc)
				DataChanged();

			// Under Mono a user's choice raises this before SelectionChangeCommitted, which then
			// finds both tabs equal, so the committed handler's work, top-box rigging included,
			// is done here.
			cbBoxA_SelectionChangeCommitted(sender, e);
		}
    }
}
