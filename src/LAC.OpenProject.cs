/*
 * Loads a saved line-array project into the LAC form and rebuilds the form from it. The data comes
 * from a file the user picks or names, or from a byte array held in memory. OpenProject first
 * offers to save unsaved changes. It then reads a fixed sequence of binary fields, and which
 * fields are present depends on the stored format number; several counts and indexes are checked,
 * and the first bad one stops the load with a message. The read fills shared form fields and
 * controls such as Box_model, SA_Arr, Bdat, SpData, PlaneCoords and the frame and rigging point
 * lists. Afterwards it rebuilds the rigging point lists for the derived Rigging value, restores
 * units and radio states, then runs BoxesInit, CalcFR, CalcBoxes, DLLInit and Recalculate in that
 * order before redrawing the active tab.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;   // for error reporting

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes a path, or null to ask the user through openFileDialog1. The data source is chosen
		/// by LAC_OpensBy, not by fname, so FileName is set even when the bytes come from
		/// byteLACdata. BinaryReader fields carry no tags, so every read below depends only on
		/// order and size; reading one field too many or too few shifts every later value.
		/// </summary>
		private void OpenProject(string fname)
		{
			// The save prompt is skipped when LAC_OpensBy is "TM", so in that mode unsaved changes
			// are not offered for saving.
			if (bFileChange && LAC_OpensBy != "TM")
			{
				DialogResult Answer = DialogResult.Cancel;

				// With no current file name the prompt shows "Untitled", and SaveProject is called
				// with null rather than a path.
				if (FileName.Length == 0)
				{
					Answer = MessageBox.Show("Do you want to save the changes to \"Untitled\"", "DRADETIA LAC",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					// Repaints the tab control once the message box has closed.
					tabCntrMain.Refresh();

					// No goes on without saving; only Cancel stops the open.
					if (Answer == DialogResult.Yes)
					{
						SaveProject(null);
					}
					else if (Answer == DialogResult.Cancel)
                    {
						return;
                    }
				}
				else
				{
					Answer = MessageBox.Show("Do you want to save the changes to \"" + System.IO.Path.GetFileName(FileName) + "\"", "DRADETIA LAC",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					tabCntrMain.Refresh();

					if (Answer == DialogResult.Yes)
					{
						SaveProject(FileName);
					}
					else if (Answer == DialogResult.Cancel)
                    {
						return;
                    }
				}
			}
			// If the dialog is cancelled the method returns before FileName changes, so the
			// current project stays as it was.
			if (fname == null) // Get project file name 
			{
				// Clearing the name keeps the dialog from preselecting the last chosen file.
				openFileDialog1.FileName = "";
				if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

				FileName = openFileDialog1.FileName;
			}
			else // Project file name was sent to this method
			{
				FileName = fname;
			}

			// Exactly one of fs or ms is created below, and the finally block closes whichever one
			// it was.
			FileStream fs = null;
			MemoryStream ms = null;
			// Starts from the current unit radio button and is replaced by the stored flag once
			// the read gets that far. An early return skips the unit code at the end, so the
			// form's units stay unchanged.
			bool SaveUnits = this.rbFtLb.Checked;

			try // to open file
			{
				// Only the exact string "LAC" opens a file from disk. Any other value, "TM"
				// included, reads from byteLACdata, so that array must be filled before this call.
				if (LAC_OpensBy == "LAC") // project LAC file was selected by a user
				{
					fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
				}
				else // it's a project file file opened by a command from the LAC autocad plugin
                {
					ms = new MemoryStream(byteLACdata); // serialized bytes with the LAC project data
				}
			}
			catch (Exception except)
			{
				// A failed open ends the method with only a message, but FileName already holds
				// the new path at this point.
				MessageBox.Show(except.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				if (fs != null) fs.Close();
				Invalidate();
				return;
			}

			// clear restrictions flags:
			for (int i = 0; i < 6; i++)
			{
				// The frame restriction flags are cleared here. Only files of format 3 or later
				// set them again, so older files leave all six false.
				bFR[i] = false;
			}

			BinaryReader reader = null;
			// Three stored flags that later choose among rbISO, rbSPL1 and rbColMap. They stay
			// false if the read stops early.
			bool[] checkVar = new bool[3];
			// Held false during the load. The normal path sets it true near the end, and the
			// finally block sets it true when the read did not finish.
			bRecalc = false;
			// Defaults used when the read stops before these flags. They are applied to their
			// radio buttons only after the load, and only where they differ from the current
			// state.
			bool bRevTopFrNo = true;
			bool bSinglePointNo = true;
			// Becomes true only after the last field has been read, so the finally block can tell
			// a complete read from an early return or an exception.
			bool bReadDone = false;

			try
			{
				if (fs != null)
					reader = new BinaryReader(fs);
				else
					reader = new BinaryReader(ms);

				// Any other header stops the load. By then only FileName and the restriction flags
				// have changed.
				string str = reader.ReadString();

				if (str != "LAC - DRADETIA Professional") 
				{
					MessageBox.Show("Project file is corrupt");
					return;
				}

				// Formats 0 to 8 are accepted. Later blocks read extra fields only when the number
				// is high enough, so an older file leaves those controls as they were.
				int fileVersion = reader.ReadInt32(); // check a version of the file
				                                      
				if (fileVersion  < 0 || fileVersion > 8) // wrong format of the file was selected
				{
					MessageBox.Show("Incorrect version of the project file");
					return;
				}
         
				// project name
				int NameLength = reader.ReadInt32();
				// The length is stored separately and compared after the string is read. A
				// mismatch stops the load after both project name boxes have already been
				// overwritten.
				if (NameLength > 0) // there is a project name in a project file 
				{
					tbProjectA.Text = reader.ReadString();
					tbProjectM.Text = tbProjectA.Text;

					if (tbProjectA.Text.Length != NameLength)
					{
						MessageBox.Show("Error in reading name of the project");
						return;
					}
				}

				// box data
				int nBoxNumFile = reader.ReadInt32();

				// Every per-box array here has 24 slots, so a count above 24 would overflow them.
				// The count is stored only once it passes, so a refused file keeps the array.
				if (nBoxNumFile < 0 || nBoxNumFile > 24)
				{
					MessageBox.Show("Incorrect number of boxes in the project file");
					return;
				}
				nBoxNum = nBoxNumFile;

				// Every validation failure below sets bRedraw back to true before returning, and
				// so does the exception handler.
				bRedraw = false; // no drawing while loading the file
				SpData.nComp = nBoxNum;

				tbBoxNum.Text = nBoxNum.ToString();
				tbBoxNumA.Text = tbBoxNum.Text;

				int i;

				// All 24 box types are read whatever the box count. Values from -1 to 17 are
				// accepted.
				for (i = 0; i < 24; i++)
				{
					int SelectedType = reader.ReadInt32();
					if (SelectedType < -1 || SelectedType > 17)
					{
						MessageBox.Show("Error in reading data (type) for box # " + (i + 1).ToString());
						bRedraw = true;
						return;
					}
					else
					{
						Box_model[i] = SelectedType;
					}
				}

				for (i = 0; i < 24; i++)
				{
					// Both box lists follow Box_model; a value of -1 clears the combo box
					// selection.
					cbBoxArr[i].SelectedIndex = Box_model[i];
					cbBoxArrA[i].SelectedIndex = Box_model[i];
				}

				// Index 0 is left untouched. Boxes at indexes 1 to nBoxNum - 1 are marked ON and
				// the rest OFF, so with nBoxNum 3 indexes 1 and 2 are ON and 3 to 23 are OFF.
				for (i = 1; i < nBoxNum; i++)
				{
					tbBoxArr[i].Text = "ON";
					tbBoxArr[i].Enabled = true;
				}

				for (i = nBoxNum; i < 24; i++)
				{
					tbBoxArr[i].Text = "OFF";
					tbBoxArr[i].Enabled = false;
				}

				// SA1 is stored as a float. The later boxes store whole angle codes from 0 to 15,
				// starting at index 1.
				SA1 = reader.ReadSingle();
				tbSA1.Text = SA1.ToString(Form01);
				tbSA1A.Text = tbSA1.Text;

				for (i = 1; i < 24; i++)
				{
					SA_Arr[i] = reader.ReadInt32();

					if (SA_Arr[i] < 0 || SA_Arr[i] > 15)
					{
						MessageBox.Show("Error in reading data (angle) for box # " + (i + 1).ToString());
						bRedraw = true;
						return;
					}
				}

				// Two stored angles are shown with a half step for certain neighbouring models. 8
				// becomes "7.5" when the pair is model 8 and 17 in either order, and 13 becomes
				// "13.5" when both are model 8. Every other case shows the integer.
				for (i = 1; i < 24; i++)
				{
					if (SA_Arr[i] == 8)
					{
						// The pair is this box and the previous one at i - 1, read from the combo
						// boxes that were just set from Box_model.
						int temp1 = cbBoxArr[i].SelectedIndex;
						int temp2 = cbBoxArr[i - 1].SelectedIndex;

						if (temp1 == 8 && temp2 == 17)
						{
							tbSA_Arr[i].Text = "7.5";
						}
						else if (temp1 == 17 && temp2 == 8)
						{
							tbSA_Arr[i].Text = "7.5";
						}
						else tbSA_Arr[i].Text = SA_Arr[i].ToString();
					}
					else if (SA_Arr[i] == 13)
					{
						int temp1 = cbBoxArr[i].SelectedIndex;
						int temp2 = cbBoxArr[i - 1].SelectedIndex;

						if (temp1 == 8 && temp2 == 8)
						{
							tbSA_Arr[i].Text = "13.5";
						}
						else tbSA_Arr[i].Text = SA_Arr[i].ToString();
					}
					else
					tbSA_Arr[i].Text = SA_Arr[i].ToString();

					tbSA_ArrA[i].Text = tbSA_Arr[i].Text;
				}

				// air absorption, over-all attenuation, attenuation and delay for each box:
				Bdat.nAirAbsorb = reader.ReadInt32();
				Bdat.OverAtt = reader.ReadSingle();

				for (i = 0; i < 24; i++)
				{
					// Att and Del each always hold 24 entries, whatever the box count.
					Bdat.Att[i] = reader.ReadSingle();
				}
				for (i = 0; i < 24; i++)
				{
					Bdat.Del[i] = reader.ReadSingle();
				}

				// This stored flag decides the units at the end of the method: true gives nUnits
				// 1, and false gives 2 with the metric radio buttons.
				SaveUnits = reader.ReadBoolean();

				// Files before format 5 carry no flown or ground flag, so ClusterType and the
				// frame list keep whatever they held before the load.
				if (fileVersion >= 5)
				{
					int SetEnabled = reader.ReadInt32();

					if (SetEnabled == 1) SetEnable(true);
					else SetEnable(false);
					// For a flown setup the frame list depends on box 1's model and, for model 17,
					// also on the last box. Each list is rebuilt only when its item count differs,
					// and the old selection is clamped to the new last item.
					if (SetEnabled == 1)
					{
						if (Box_model[0] == 17)
						{
							// Reverse Top Frame should be disabled:
							grbRevTopFr.Enabled = false;

							// Looks at the last box in use, so it needs nBoxNum of at least 1.
							if (Box_model[nBoxNum - 1] == 17)
							{
								if (cbFrame.Items.Count != 3)
								{
									int temp = cbFrame.SelectedIndex;

									cbFrame.Items.Clear();
									cbFrame.Items.Add("No Frame");
									cbFrame.Items.Add("Array Frame (AF)");
									cbFrame.Items.Add("Both (AF + AF)");

									if (temp > 2)
										cbFrame.SelectedIndex = 2;
									else
										cbFrame.SelectedIndex = temp;
								}
							}
							else
							{
								if (cbFrame.Items.Count != 4)
								{
									int temp = cbFrame.SelectedIndex;

									cbFrame.Items.Clear();
									cbFrame.Items.Add("No Frame");
									cbFrame.Items.Add("Array Frame (AF)");
									cbFrame.Items.Add("Both (AF + AF)");
									cbFrame.Items.Add("Both (AF + SF)");

									if (temp > 3)
										cbFrame.SelectedIndex = 3;
									else
										cbFrame.SelectedIndex = temp;
								}
							}
						}
						else if (Box_model[0] == 8)
						{
							if (cbFrame.Items.Count != 7)
							{
								int temp = cbFrame.SelectedIndex;

								cbFrame.Items.Clear();
								cbFrame.Items.Add("No Frame");
								cbFrame.Items.Add("Array Frame (AF)");
								cbFrame.Items.Add("Small Frame (SF)");
								cbFrame.Items.Add("Both (AF + SF)");
								// The order of this list sets the Rigging number, so adding or
								// removing entries shifts it.
								cbFrame.Items.Add("Both (SF + SF)");
								cbFrame.Items.Add("Both (AF + AF)");
								cbFrame.Items.Add("Both (SF + AF)");
								if (temp > 6)
									cbFrame.SelectedIndex = 6;
								else
									cbFrame.SelectedIndex = temp;
							}
						}
						else // all other box types:
						{
							if (cbFrame.Items.Count != 5)
							{
								int temp = cbFrame.SelectedIndex;
								cbFrame.Items.Clear();
								cbFrame.Items.Add("No Frame");
								cbFrame.Items.Add("Array Frame (AF)");
								cbFrame.Items.Add("Small Frame (SF)");
								cbFrame.Items.Add("Both (AF + SF)");
								cbFrame.Items.Add("Both (SF + SF)");
								if (temp > 4) 
									cbFrame.SelectedIndex = 4;
								else
									cbFrame.SelectedIndex = temp;
							}
						}

						// set SA1 for flown arrays:
						ClusterType = 1;
						// Marks a flown array with ClusterType 1. The SA1 scroll bar gets a
						// maximum of 369 with steps of 10, against 7 and 1 for a ground stack.
						sbSA1.Maximum = 369;
						sbSA1.LargeChange = 10;
					}
					else
					{
						// A ground stack always rebuilds the list. It holds one entry when box 1
						// is model 8 or 17 and two for any other model.
						cbFrame.Items.Clear();
						cbFrame.Items.Add("Ground Stack (AF)");

						if (Box_model[0] != 8 && Box_model[0] != 17) // there are no Subs for 8018H and CBT boxes
							cbFrame.Items.Add("Ground Stack (SF)");

						// set SA1 for a ground stack
						ClusterType = 2;
						sbSA1.Maximum = 7;
						sbSA1.LargeChange = 1;
					}
				}

				// The stored index is assigned before the range check. An index beyond the current
				// list makes SelectedIndex throw, which the catch below reports.
				cbFrame.SelectedIndex = reader.ReadInt32();
				if (cbFrame.SelectedIndex < 0 || cbFrame.SelectedIndex > 6)
				{
					MessageBox.Show("Error in reading Frame Option data");
					bRedraw = true;
					return;
				}

				// check for bottom frame:
				if (ClusterType == 1)
				{
					// Rigging comes from the frame index: flown adds 1, ground adds 6. Model 17 at
					// box 1 then turns 3 into 8, and model 8 flown turns 6 and 7 into 8 and 9. For
					// example, model 8 flown with index 5 gives 6, which becomes 8.
					Rigging = cbFrame.SelectedIndex + 1;
				}
				else
				{
					Rigging = cbFrame.SelectedIndex + 6;
				}

				if (Box_model[0] == 17) // CBT boxes:
				{
					if (Rigging == 3) Rigging = 8;
				}
				else if (Box_model[0] == 8 && ClusterType == 1)
				{
					if (Rigging == 6 || Rigging == 7)
					{
						Rigging += 2;
					}
				}

				// For these two Rigging values the SA1 text boxes are rewritten from SA1 with
				// Form01.
				if (Rigging == 6 || Rigging == 7) // add/remove bottom frame for user friendliness:
				{
					float temp = SA1;
					SA1 = temp;

					tbSA1.Text = SA1.ToString(Form01);
					tbSA1A.Text = tbSA1.Text;
				}

				// select appropriate option in combo boxes:
				int selectedIndex = reader.ReadInt32();
				// An index past the list falls back to 0. A stored -1 clears the selection, and
				// the next check then resets it to 0.
				if (selectedIndex > cbFrontPoint.Items.Count - 1)
				{
					cbFrontPoint.SelectedIndex = 0;
				}
				else
				{
					cbFrontPoint.SelectedIndex = selectedIndex;
				}
				if (cbFrontPoint.SelectedIndex < 0 || cbFrontPoint.SelectedIndex > 10)
				{
					cbFrontPoint.SelectedIndex = 0; // set to 1 in this case
				}

				selectedIndex = reader.ReadInt32();
				// Before format 7 the rear point index was stored one higher, so it is shifted
				// down by one. An index past the list becomes the last item, and a negative
				// selection after the shift is replaced by the check below.
				if (fileVersion < 7) selectedIndex -= 1; // it was changed in v3.1 (v7)
				if (selectedIndex > cbRearPoint.Items.Count - 1)
				{
					cbRearPoint.SelectedIndex = cbRearPoint.Items.Count - 1;
				}
				else
				{
					cbRearPoint.SelectedIndex = selectedIndex;
				}
				if (cbRearPoint.SelectedIndex < 0 || cbRearPoint.SelectedIndex > 11)
				{
					cbRearPoint.SelectedIndex = 11;
				}

				// Runs once the box count, frame and point selections are in place, and before the
				// remaining fields are read; nBoxNum is passed as both TabInit arguments.
				NumBoxChange(tbBoxNum);
				TabInit(nBoxNum, nBoxNum);

				// reverse top frame and single point options:
				bRevTopFrNo = reader.ReadBoolean();
				bSinglePointNo = reader.ReadBoolean();

				CableWeight = reader.ReadSingle();
				if (CableWeight < 0)
				{
					MessageBox.Show("Error in reading CableWeight data");
					bRedraw = true;
					return;
				}
				else
				{
					// The value is shown as stored when SaveUnits is true and divided by 2.2046
					// otherwise. Both are truncated to whole numbers, so 50 shows as 22.
					tbCableWeight.Text = (SaveUnits ? (int)CableWeight : (int)(CableWeight / 2.2046f)).ToString(); // in the file's units, which the window takes below
				}

				// ScrollBar.Value throws outside Minimum..Maximum. The maximum was set above for
				// formats 5 and later.
				sbSA1.Value = reader.ReadInt32();

				// adapters data:
				int Num;
				for (i = 0; i < 24; i++)
				{
					// Adapter codes from -1 to 3 are accepted for all 24 boxes. CheckBoxOrder runs
					// for each box with a positive code and receives the box's model index and
					// position.
					nAdapter[i] = reader.ReadInt32();

					if (nAdapter[i] < -1 || nAdapter[i] > 3)
					{
						MessageBox.Show("Error in reading Adapter data for box # " + (i + 1).ToString());
						bRedraw = true;
						return;
					}

					Num = cbBoxArr[i].SelectedIndex;

					if (nAdapter[i] > 0)
						CheckBoxOrder(Num, i);
				}

				if (ClusterType == 1)
				{
					// check for SR adapters:
					bool bSRadapter = false;

					// Only boxes in use are checked. Any positive adapter code switches a flown
					// array to the three-entry frame list, with the selection clamped to 2.
					for (i = 0; i < nBoxNum; i++)
					{
						if (nAdapter[i] > 0)
						{
							bSRadapter = true;
							break;
						}
					}

					if (bSRadapter)
					{
						if (cbFrame.Items.Count != 3)
						{
							int temp = cbFrame.SelectedIndex;
							cbFrame.Items.Clear();
							cbFrame.Items.Add("No Frame");
							cbFrame.Items.Add("Array Frame (AF)");
							cbFrame.Items.Add("Small Frame (SF)");
							if (temp > 2)
								cbFrame.SelectedIndex = 2;
							else
								cbFrame.SelectedIndex = temp;
						}
					}
				}

				// Sub data:
				SpData.SpX = reader.ReadSingle();
				SpData.SpY = reader.ReadSingle();
				SpData.SpZ = reader.ReadSingle();

				SpData.SpHor = reader.ReadSingle();
				SpData.SpVer = reader.ReadSingle();
				SpData.SpRot = reader.ReadSingle();

				SpData.bActive = reader.ReadBoolean();
				SpData.bSelected = reader.ReadBoolean();

				SpData.Power = reader.ReadSingle();
				SpData.bNomCoverage = reader.ReadBoolean();
				SpData.Path = reader.ReadString();

				// distances and coordinates:
				HorDist = reader.ReadSingle();
				VerDist = reader.ReadSingle();

				float Ratio;

				for (i = 0; i < 4; i++)
				{
					for (int j = 0; j < 4; j++)
					{
						PlaneCoords[i, j] = reader.ReadSingle();
					}

					// Each of the four planes stores four values, and each centre is the midpoint
					// of one pair. For a row 10, 2, 6, 0 the centres are (10 - 2) / 2 + 2 = 6 and
					// (6 - 0) / 2 + 0 = 3.
					CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
					CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2 + PlaneCoords[i, 3];

				}

				// nUnits still holds the code from before the load, because it is replaced from
				// SaveUnits only near the end. Unit 1 shows the stored values directly; otherwise
				// each value is divided by m2Ft.
				if (nUnits == 1)
				{
					// naming convention in this project:
					// Hor - distance to the projector along listening plane "A"
					// Ver - vertical distance (above the floor)

					if ((int)HorDist == HorDist)
						tbHorDist.Text = HorDist.ToString();
					else
						tbHorDist.Text = HorDist.ToString(Form01);

					if ((int)VerDist == VerDist)
						tbVerDist.Text = VerDist.ToString();
					else
						tbVerDist.Text = VerDist.ToString(Form01);

					// HorDistBot and VerDistBot are not read from the file. Their text boxes are
					// refreshed from the values already in memory.
					if ((int)HorDistBot == HorDistBot)
						tbHorDistBot.Text = HorDistBot.ToString();
					else
						tbHorDistBot.Text = HorDistBot.ToString(Form01);

					if ((int)VerDistBot == VerDistBot)
						tbVerDistBot.Text = VerDistBot.ToString();
					else
						tbVerDistBot.Text = VerDistBot.ToString(Form01);

					for (i = 0; i < 4; i++)
					{
						for (int j = 0; j < 4; j++)
						{
							// Zero prints as "0", a whole number prints without a format, and a
							// fraction uses Form01. The converted branch below follows the same
							// rule through Ratio.
							if (PlaneCoords[i, j] == 0)
							{
								tbPlArr[i, j].Text = "0";
							}
							else if ((int)PlaneCoords[i, j] == PlaneCoords[i, j])
							{
								tbPlArr[i, j].Text = PlaneCoords[i, j].ToString();
							}
							else
							{
								tbPlArr[i, j].Text = PlaneCoords[i, j].ToString(Form01);
							}
						}
					}
				}
				else // convert from feet to meters
				{
					// distance measurement:
					Ratio = HorDist / m2Ft;
					if ((int)Ratio == Ratio)
					{
						tbHorDist.Text = Ratio.ToString();
					}
					else
					{
						tbHorDist.Text = Ratio.ToString(Form01);
					}

					Ratio = VerDist / m2Ft;
					if ((int)Ratio == Ratio)
					{
						tbVerDist.Text = Ratio.ToString();
					}
					else
					{
						tbVerDist.Text = Ratio.ToString(Form01);
					}

					Ratio = HorDistBot / m2Ft;
					if ((int)Ratio == Ratio)
					{
						tbHorDistBot.Text = Ratio.ToString();
					}
					else
					{
						tbHorDistBot.Text = Ratio.ToString(Form01);
					}

					Ratio = VerDistBot / m2Ft;
					if ((int)Ratio == Ratio)
					{
						tbVerDistBot.Text = Ratio.ToString();
					}
					else
					{
						tbVerDistBot.Text = Ratio.ToString(Form01);
					}

					// coordinates:
					for (i = 0; i < 4; i++)
					{
						for (int j = 0; j < 4; j++)
						{
							if (PlaneCoords[i, j] == 0)
							{
								tbPlArr[i, j].Text = "0";
							}
							else
							{
								Ratio = PlaneCoords[i, j] / m2Ft;

								if ((int)Ratio == Ratio)
								{
									tbPlArr[i, j].Text = Ratio.ToString();
								}
								else
								{
									tbPlArr[i, j].Text = Ratio.ToString(Form01);
								}
							}
						}
					}
				}

				// sound rays manager:
				cbRays.Checked = reader.ReadBoolean();
				cbRays.Checked = reader.ReadBoolean();

				// frequency managar data:

				if (cbFreq1.Items.Count != 27) // frequency items are not there
				{
					// The four frequency lists are filled from the first 27 Frequency values only
					// when the first list does not already hold 27 items. The stored indexes then
					// select from these lists.
					cbFreq1.Items.Clear();
					cbFreq2.Items.Clear();
					cbFreq3.Items.Clear();
					cbFreq4.Items.Clear();

					for (i = 0; i < 27; i++)
					{
						string temp = Frequency[i].ToString();

						cbFreq1.Items.Add(temp);
						cbFreq2.Items.Add(temp);
						cbFreq3.Items.Add(temp);
						cbFreq4.Items.Add(temp);
					}
				}
				cbFreq1.SelectedIndex = reader.ReadInt32();
				cbFreq2.SelectedIndex = reader.ReadInt32();
				cbFreq3.SelectedIndex = reader.ReadInt32();
				cbFreq4.SelectedIndex = reader.ReadInt32();

				chbFreq1.Checked = reader.ReadBoolean();
				chbFreq2.Checked = reader.ReadBoolean();
				chbFreq3.Checked = reader.ReadBoolean();
				chbFreq4.Checked = reader.ReadBoolean();

				for (i = 0; i < 3; i++)
				{
					// Once the load finishes, the first true flag among these three decides which
					// of rbISO, rbSPL1 and rbColMap is checked.
					checkVar[i] = reader.ReadBoolean();
				}

				// color manager data:
				for (i = 0; i < 7; i++)
				{
					// Seven level colours, three iso colours and four line colours are read as
					// separate integer red, green and blue parts.
					nLev[i] = reader.ReadInt32();
					nR[i] = reader.ReadInt32();
					nG[i] = reader.ReadInt32();
					nB[i] = reader.ReadInt32();
				}

				for (i = 0; i < 3; i++)
				{
					nIsoR[i] = reader.ReadInt32();
					nIsoG[i] = reader.ReadInt32();
					nIsoB[i] = reader.ReadInt32();
				}

				for (i = 0; i < 4; i++)
				{
					nLineR[i] = reader.ReadInt32();
					nLineG[i] = reader.ReadInt32();
					nLineB[i] = reader.ReadInt32();
				}

				nNL = reader.ReadInt32();

				panRoomR = reader.ReadInt32();
				panRoomG = reader.ReadInt32();
				panRoomB = reader.ReadInt32();

				panRoomGridR = reader.ReadInt32();
				panRoomGridG = reader.ReadInt32();
				panRoomGridB = reader.ReadInt32();

				ListPlaneR = reader.ReadInt32();
				ListPlaneG = reader.ReadInt32();
				ListPlaneB = reader.ReadInt32();

				cbFreqSub.SelectedIndex = reader.ReadInt32();
				cbFreqTop.SelectedIndex = reader.ReadInt32();
				// The sub and top frequency indexes are also copied into iFrSub0 and iFrTop0.
				iFrSub = cbFreqSub.SelectedIndex;
				iFrTop = cbFreqTop.SelectedIndex;
				iFrSub0 = iFrSub;
				iFrTop0 = iFrTop;

				cbLink.Checked = reader.ReadBoolean();

				if (fileVersion >= 2)
				{
					// Format 2 adds per-box equalizer data. First come 24 rows of 27 signed bytes;
					// then, for each box, 8 groups of one flag followed by 27 flags.
					for (i = 0; i < 24; i++)
					{
						for (int j = 0; j < 27; j++)
						{
							nEqAttFr[i, j] = reader.ReadSByte();
						}
					}

					for (i = 0; i < 24; i++)
					{
						for (int j = 0; j < 8; j++)
						{
							nEqSlGroup[i, j].bGroup = reader.ReadBoolean();

							for (int k = 0; k < 27; k++)
							{
								nEqSlGroup[i, j].bSlNum[k] = reader.ReadBoolean();
							}
						}
					}
				}

				if (fileVersion >= 3)
				{
					// The frame index is saved before the rbFlown assignment and put back after
					// it, so the stored frame choice survives.
					int iFr = cbFrame.SelectedIndex;

					rbFlown.Checked = reader.ReadBoolean();

					cbFrame.SelectedIndex = iFr;

					rbDF5_1.Checked = reader.ReadBoolean();
					rbDF7_1.Checked = reader.ReadBoolean();
					rbDF10_1.Checked = reader.ReadBoolean();
					rbAtt.Checked = reader.ReadBoolean();

					vsbScaleA.Value = reader.ReadInt32();

					tbTemp.Text  = reader.ReadString();
					tbHumid.Text = reader.ReadString();

					cbLockSp.Checked = reader.ReadBoolean();
					cbLockPlanes.Checked = reader.ReadBoolean();

					chbRel.Checked = reader.ReadBoolean();
					rbMaxSPL.Checked = reader.ReadBoolean();
					hsbSmooth.Value = reader.ReadInt32();
					hsbZoom.Value = reader.ReadInt32();

					rbFreq1.Checked = reader.ReadBoolean();
					rbFreq2.Checked = reader.ReadBoolean();
					rbFreq3.Checked = reader.ReadBoolean();
					rbFreq4.Checked = reader.ReadBoolean();

					for (i = 0; i < 6; i++)
					{
						// Six restriction entries, each made of a flag, two float coordinates and
						// a plane number.
						bFR[i]        = reader.ReadBoolean();
						mXw[i] = reader.ReadSingle();
						mYw[i] = reader.ReadSingle();
						nNumPlane[i]  = reader.ReadInt32();
					}

					bSnapGrid = reader.ReadBoolean();
					SnapSize = reader.ReadSingle();
					DlgPrn.strNotes = reader.ReadString();

					// Copies the smoothing scroll bar value that was just read into nSm.
					nSm = hsbSmooth.Value;
				}

				if (fileVersion >= 4)
				{
					rbCoords.Checked = reader.ReadBoolean();
					SLockX = reader.ReadSingle();
					SLockY = reader.ReadSingle();

					// pass string to appropriate textboxes
					if (SLockX == 0)
					{
						// Zero shows as "0". Other values follow the same pre-load nUnits rule as
						// the distances above.
						tbSLockX.Text = "0";
					}
					else if (nUnits == 1)
					{
						if ((int)SLockX == SLockX)
						{
							tbSLockX.Text = SLockX.ToString();
						}
						else
						{
							tbSLockX.Text = SLockX.ToString(Form01);
						}
					}
					else
					{
						Ratio = SLockX / m2Ft;
						if ((int)Ratio == Ratio)
						{
							tbSLockX.Text = Ratio.ToString();
						}
						else
						{
							tbSLockX.Text = Ratio.ToString(Form01);
						}
					}

					if (SLockY == 0)
					{
						tbSLockY.Text = "0";
					}
					else if (nUnits == 1)
					{
						if ((int)SLockY == SLockY)
						{
							tbSLockY.Text = SLockY.ToString();
						}
						else
						{
							tbSLockY.Text = SLockY.ToString(Form01);
						}
					}
					else
					{
						Ratio = SLockY / m2Ft;
						if ((int)Ratio == Ratio)
						{
							tbSLockY.Text = Ratio.ToString();
						}
						else
						{
							tbSLockY.Text = Ratio.ToString(Form01);
						}
					}
				}

				// The optional tail is read in the order format 6, 8, 7. A format 8 file therefore
				// holds bShowErr ahead of bPrFileName and bPrDate.
				if (fileVersion >= 6)
                {
					bRaysSh = reader.ReadBoolean();
				}

				if (fileVersion >= 8)
                {
					bShowErr = reader.ReadBoolean();
				}

				if (fileVersion >= 7)
				{
					bPrFileName = reader.ReadBoolean();
					bPrDate = reader.ReadBoolean();
				}

				bReadDone = true;
			}
			catch (Exception except)
			{
				// Any read error, including running past the end of a short stream, shows the
				// message and skips the rest of the load. A report with the time, exception type,
				// message, stack, source and method is appended to Error.log in the startup
				// folder.
				MessageBox.Show(except.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				bRedraw = true;

				// write error to the log file:
				string FileError = Application.StartupPath + "\\Error.log";

				string error = "Open Project ERROR\nException Name: " + except.GetType().Name +
					"\nMessage: " + except.Message + "\nCall Stack: " + except.StackTrace + "\nSource: ";

				if (except.Source == null)
					error += "null\n";
				else
					error = error + except.Source + "\n";

				error += "Method: ";

				if (except.TargetSite == null)
					error += "null\n";
				else
					error = error + except.TargetSite.Name + "\n";

				try // not to crash the program if program can't write to the log file
				{
					StreamWriter writer_er = new StreamWriter(FileError, true);

					DateTime dt = DateTime.Now;

					writer_er.WriteLine(dt.ToString());
					writer_er.WriteLine(error);

					writer_er.Close();
				}
				catch (Exception)
				{
					return;
				}

				return;
			}
			finally
			{
				// This block runs on every exit after the open, including early returns and the
				// caught exception. bRecalc goes back to true when the normal end that sets it was
				// not reached.
				if (!bReadDone) bRecalc = true;
				if (reader != null) reader.Close();
				// The window title and LACdataReady change only when a disk file was opened; data
				// taken from memory leaves both as they were.
				if (fs != null)
				{
					fs.Close();

					// update form's name:

						if (LAC_OpensBy == "TM")
						{
							if (TM_ArrayName != null && TM_ArrayName != "")
							{
								Text = "DRADETIA Line Array Calculator II    [" + TM_ArrayName + "] - " + System.IO.Path.GetFileName(FileName);
							}
							else
							{
								Text = "DRADETIA Line Array Calculator II - " + Path.GetFileName(FileName);
							}
						}
						else
						{
							Text = "DRADETIA Line Array Calculator II - " + Path.GetFileName(FileName);
						}

					LACdataReady = false; // to open a new file from template
				}
				if (ms != null) 
					ms.Close(); // memory stream with project data from LAC cad 
			}

			// With rbAtt checked the per-box edit boxes show the negated attenuation, so a stored
			// -3 shows as 3; otherwise they show the delay.
			if (rbAtt.Checked)
			{
				for (int i = 0; i < 24; i++)
				{
					float temp = -Bdat.Att[i];
					if ((int)temp == temp)
						tbBoxAttEdArr[i].Text = temp.ToString();
					else
						tbBoxAttEdArr[i].Text = temp.ToString(Form01);
				}
			}
			else
			{
				for (int i = 0; i < 24; i++)
					tbBoxAttEdArr[i].Text = Bdat.Del[i].ToString();
			}

			// make sure that selected single point option is correct:

			bool bSubCheck = false;

			// check box types (are there subboxes?)
			if (Box_model[0] == 8 || Box_model[0] == 17)
			{
				// When box 1 is model 8 or 17, the shorter rigging point lists below are used.
				bSubCheck = true;
			}

			// Each Rigging value rebuilds the front and rear point lists to a fixed length and
			// clamps the selection to it. FrontRigPoint is index + 1. RearRigPoint is index + 2
			// where the rear list starts at 2, or 12 where the list ends in "Lo Frame". For
			// example, Rigging 3 without models 8 or 17 gives fronts 1 to 5 and rears 2 to 6, so
			// index 4 gives points 5 and 6.
			if (Rigging == 2) // bottom frame, top frame
			{
				if (bSubCheck)
				{
					int temp = cbFrontPoint.SelectedIndex;
					if (temp > 7) temp = 7;

					if (cbFrontPoint.Items.Count != 8)
					{
						cbFrontPoint.Items.Clear();

						for (int i = 1; i <= 8; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
					cbFrontPoint.SelectedIndex = temp;
					FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

					temp = cbRearPoint.SelectedIndex;
					if (temp > 7) temp = 7;

					if (cbRearPoint.Items.Count != 8)
					{
						cbRearPoint.Items.Clear();
						for (int i = 2; i <= 9; i++)
						{
							cbRearPoint.Items.Add(i.ToString());
						}
					}
					cbRearPoint.SelectedIndex = temp;
					RearRigPoint = cbRearPoint.SelectedIndex + 2;
				}
				else
				{
					// Without models 8 or 17 both lists hold ten entries: fronts 1 to 10 and rears
					// 2 to 11.
					int temp = cbFrontPoint.SelectedIndex;

					if (cbFrontPoint.Items.Count != 10)
					{
						cbFrontPoint.Items.Clear();

						for (int i = 1; i <= 10; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
					cbFrontPoint.SelectedIndex = temp;
					FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

					temp = cbRearPoint.SelectedIndex;
					if (cbRearPoint.Items.Count != 10)
					{
						cbRearPoint.Items.Clear();
						for (int i = 2; i <= 11; i++)
						{
							cbRearPoint.Items.Add(i.ToString());
						}
					}
					cbRearPoint.SelectedIndex = temp;
					RearRigPoint = cbRearPoint.SelectedIndex + 2;
				}
			}
			else if (Rigging == 3) // bottom frame, small frame
			{
				if (bSubCheck)
				{
					int temp = cbFrontPoint.SelectedIndex;
					if (temp > 1) temp = 1;

					if (cbFrontPoint.Items.Count != 2)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 2; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}

					cbFrontPoint.SelectedIndex = temp;
					FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

					temp = cbRearPoint.SelectedIndex;
					if (temp > 1) temp = 1;

					if (cbRearPoint.Items.Count != 2)
					{
						cbRearPoint.Items.Clear();
						for (int i = 2; i <= 3; i++)
						{
							cbRearPoint.Items.Add(i.ToString());
						}
					}

					cbRearPoint.SelectedIndex = temp;
					RearRigPoint = cbRearPoint.SelectedIndex + 2;
				}
				else
				{
					int temp = cbFrontPoint.SelectedIndex;
					if (temp > 4) temp = 4;

					if (cbFrontPoint.Items.Count != 5)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 5; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}

					cbFrontPoint.SelectedIndex = temp;
					FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

					temp = cbRearPoint.SelectedIndex;
					if (temp > 4) temp = 4;

					if (cbRearPoint.Items.Count != 5)
					{
						cbRearPoint.Items.Clear();
						for (int i = 2; i <= 6; i++)
						{
							cbRearPoint.Items.Add(i.ToString());
						}
					}
					cbRearPoint.SelectedIndex = temp;
					RearRigPoint = cbRearPoint.SelectedIndex + 2;
				}
			}
			else if (Rigging == 4) // small frame, lo frame
			{
				// The front list holds 1 to 9 when box 1 is model 8 or 17, and 1 to 11 otherwise.
				int temp = cbFrontPoint.SelectedIndex;

				if (bSubCheck)
				{
					if (temp > 8) temp = 8;

					if (cbFrontPoint.Items.Count != 9)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 9; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
				}
				else
				{
					if (temp > 10) temp = 10;

					if (cbFrontPoint.Items.Count != 11)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 11; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
				}

				cbFrontPoint.SelectedIndex = temp;
				FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				// The rear list is 1 to 11 followed by "Lo Frame". The selection is fixed on that
				// last entry, giving RearRigPoint 12.
				if (cbRearPoint.Items.Count != 12)
				{
					cbRearPoint.Items.Clear();
					for (int i = 1; i <= 11; i++)
					{
						cbRearPoint.Items.Add(i.ToString());
					}
					cbRearPoint.Items.Add("Lo Frame");
				}
				cbRearPoint.SelectedIndex = 11;
				RearRigPoint = 12;
			}
			else if (Rigging == 5) // small frame, small frame
			{
				int temp = cbFrontPoint.SelectedIndex;
				if (bSubCheck)
				{
					if (temp > 2) temp = 2;

					if (cbFrontPoint.Items.Count != 3)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 3; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
				}
				else
				{
					if (temp > 5) temp = 5;

					if (cbFrontPoint.Items.Count != 6)
					{
						cbFrontPoint.Items.Clear();
						for (int i = 1; i <= 6; i++)
						{
							cbFrontPoint.Items.Add(i.ToString());
						}
					}
				}
				cbFrontPoint.SelectedIndex = temp;
				FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				// The rear list is 1 to 6 followed by "Lo Frame" at index 6, which again gives
				// RearRigPoint 12.
				if (cbRearPoint.Items.Count != 7)
				{
					cbRearPoint.Items.Clear();

					for (int i = 1; i <= 6; i++)
					{
						cbRearPoint.Items.Add(i.ToString());
					}

					cbRearPoint.Items.Add("Lo Frame");
				}
				cbRearPoint.SelectedIndex = 6;
				RearRigPoint = 12;
			}
			else if (Rigging == 8) // top frame, lo frame
			{
				int temp = cbFrontPoint.SelectedIndex;
				if (temp > 8) temp = 8;

				if (cbFrontPoint.Items.Count != 9)
				{
					cbFrontPoint.Items.Clear();
					for (int i = 1; i <= 9; i++)
					{
						cbFrontPoint.Items.Add(i.ToString());
					}
				}
				cbFrontPoint.SelectedIndex = temp;
				FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				if (cbRearPoint.Items.Count != 12)
				{
					cbRearPoint.Items.Clear();
					for (int i = 1; i <= 11; i++)
					{
						cbRearPoint.Items.Add(i.ToString());
					}
					cbRearPoint.Items.Add("Lo Frame");
				}
				cbRearPoint.SelectedIndex = 11;
				RearRigPoint = 12;
			}
			else if (Rigging == 9) // small frame, lo frame
			{
				int temp = cbFrontPoint.SelectedIndex;
				if (temp > 2) temp = 2;

				if (cbFrontPoint.Items.Count != 3)
				{
					cbFrontPoint.Items.Clear();
					for (int i = 1; i <= 3; i++)
					{
						cbFrontPoint.Items.Add(i.ToString());
					}
				}

				cbFrontPoint.SelectedIndex = temp;
				FrontRigPoint = cbFrontPoint.SelectedIndex + 1;

				if (cbRearPoint.Items.Count != 7)
				{
					cbRearPoint.Items.Clear();

					for (int i = 1; i <= 6; i++)
					{
						cbRearPoint.Items.Add(i.ToString());
					}

					cbRearPoint.Items.Add("Lo Frame");
				}
				cbRearPoint.SelectedIndex = 6;
				RearRigPoint = 12;
			}

			// check restricted radio buttons:
			if (rbMaxSPL.Checked == false)
			{
				// When the restored button of a pair is off, its partner is checked, so one button
				// of every pair ends up checked.
				rbDSPSPL.Checked = true;
			}
			if (rbCoords.Checked == false)
			{
				rbDistAngle.Checked = true;
			}
			if (rbAtt.Checked == false)
			{
				rbDel.Checked = true;
			}

			if (rbFlown.Checked == false)
			{
				// For a ground setup the frame index is kept across the rbGround change. The SA1
				// scroll bar is reset to 0 within 0 to 7, and the angle buttons are disabled.
				int temp = cbFrame.SelectedIndex;
				rbGround.Checked = true;

				cbFrame.SelectedIndex = temp;

				sbSA1.Maximum = 7;
				sbSA1.LargeChange = 1;
				sbSA1.Value = 0;
				vsbSA1.Enabled = false;
				vsbSA1A.Enabled = false;

				btn1degUp.Enabled = false;
				btn1degDn.Enabled = false;
				btn1degUpA.Enabled = false;
				btn1degDnA.Enabled = false;

				SetEnable(false);
			}

			// update Zoom factor
			Zoom = 0.1f * hsbZoom.Value;

			if (tabCntrMain.SelectedTab == tabArrayConf)
			{
				// On the array tab the plot radio buttons are set from checkVar before the
				// rebuild; on the mapping tab the same is done after it.
				if (checkVar[0] == false && checkVar[1] == false && checkVar[2] == false)
				{
					rbISO.Checked = false;
					rbSPL1.Checked = false;
					rbColMap.Checked = false;
				}
				else if (checkVar[0] == true)
				{
					rbISO.Checked = true;
				}
				else if (checkVar[1] == true)
				{
					rbSPL1.Checked = true;
				}
				else if (checkVar[2] == true)
				{
					rbColMap.Checked = true;
				}
			}

			bRecalc = true; // now recalculate
			// nUnits is set from the stored flag before the radio buttons change: true gives 1 and
			// false gives 2. The branches below set it again to the same value.
			nUnits = SaveUnits ? 1 : 2; // tbTemp holds the file's units
			rbFtLb.Checked = SaveUnits; // to call CheckedChanged events:

			if (SaveUnits == false) // project file was saved in kg & meters
			{
				rbMKg.Checked = true;
				rbMKgM.Checked = true;
				rbFtLbM.Checked = false;
				nUnits = 2;
			}
			else
			{
				rbMKg.Checked = false;
				rbMKgM.Checked = false;
				rbFtLbM.Checked = true;
				nUnits = 1;
			}

			// check the radioButtons restored atribut. 
			if (rbRevTopFrNo.Checked != bRevTopFrNo)
			{
				// The two radio buttons are changed only when the stored flag differs from the
				// current state.
				rbRevTopFrNo.Checked = bRevTopFrNo;
				rbRevTopFrYes.Checked = !bRevTopFrNo;
			}

			if (rbSinglePointNo.Checked != bSinglePointNo)
			{
				rbSinglePointNo.Checked = bSinglePointNo;
				rbSinglePointYes.Checked = !bSinglePointNo;
			}

			for (int i = 0; i < 24; i++) SetData(i, false); // may produce error if used grfx.paint here

			// The scale follows the scale scroll bar: Ysc = 72 - value and Xsc is seven eighths of
			// it. A value of 8 gives Ysc 64 and Xsc 56, and both are kept as the starting values
			// Xsc0 and Ysc0.
			Ysc = 72 - vsbScaleA.Value;
			Xsc = (7.0f / 8.0f) * Ysc;

			Xsc0 = Xsc;
			Ysc0 = Ysc;

			// Finds the grid step: the first of 1 to 6, then 8, at which Ysc / Step falls below
			// 10. With Ysc 64 it reaches 8 (64 / 8 = 8).
			for (int i = 1; i < 8; i++)
			{
				if (i == 7) Step = 8;
				else Step = i;

				float Scale = Ysc / Step;
				if (Scale < 10f) break;
			}

			bAutoZoom = false;

			// Runs in this order: BoxesInit, then for a ground stack CalcSA1 and a second
			// BoxesInit, then frame restrictions, box coordinates, the acoustic library and the
			// recalculation. A ground stack recomputes SA1 once more afterwards.
			BoxesInit();
			if (ClusterType == 2) // ground stack
            {
				CalcSA1(); // re-calculate SA1 cluster angle
				            // to adjust coordinates of box system
				BoxesInit();
			}
			CalcFR();            // calculates frame restrictions
			CalcBoxes();         // calculate box coordinates, weights, etc
			DLLInit(true);       // init acoustic library
			Recalculate();

			if (ClusterType == 2) // ground stack
			{
				CalcSA1(); // adjust box coordinates for appr top SA1 value
			}

			// clear acoustic data flags:
			for (int i = 0; i < 4; i++)
			{
				// All four iso and SPL result flags and the three iso redraw flags are cleared, so
				// those results are produced again for the loaded project.
				bIsoDataGood[i] = false;
				bSPLDataGood[i] = false;
			}

			// clear iso graph redraw flags:
			for (int i = 0; i < 3; i++) bCalcIsoGL[i] = false;

			// select appropriate radio button:
			if (tabCntrMain.SelectedTab == tabMapping) // update indication
			{
				if (checkVar[0] == false && checkVar[1] == false && checkVar[2] == false)
				{
					rbISO.Checked = false;
					rbSPL1.Checked = false;
					rbColMap.Checked = false;
				}
				else if (checkVar[0] == true)
				{
					rbISO.Checked = true;
				}
				else if (checkVar[1] == true)
				{
					rbSPL1.Checked = true;
				}
				else if (checkVar[2] == true)
				{
					rbColMap.Checked = true;
				}
			}

			// enable/disable hsbZoom, which doesn't have effect in rbISO map:
			if (rbSPL1.Checked) hsbZoom.Enabled = true;
			else hsbZoom.Enabled = false;

			// understand which tab needs to redraw:

			if (tabCntrMain.SelectedTab == tabArrayConf)
			{
				// On the array tab the load ends with a text panel refresh and drawing turned back
				// on. Any other tab runs CheckSubs, a refresh and AcousticRestart, then enters the
				// mapping view directly. bFileChange is cleared on both paths.
				panelTextA.Refresh();
				bRedraw = true;

				bFileChange = false;
				return;
			}
			// if not in a tabArrayConf 
			CheckSubs();
			tabCntrMain.Refresh();

			AcousticRestart();
			tabMapping_Enter(this, new EventArgs());

			bFileChange = false;
		}
	}
}
