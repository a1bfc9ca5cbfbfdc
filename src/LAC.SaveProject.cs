using System;
using System.Windows.Forms;
using System.IO;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the project to a file path, to a file chosen in the save dialog (null) or, for the
		/// plug-in, to the byteLACdata buffer. Fields are written in the order and types that
		/// OpenProject reads them for file version 8.
		/// </summary>
		private void SaveProject(string fname)
		{
			if (fname == null) // Get project file name
			{
				if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;

				FileName = saveFileDialog1.FileName;
			}
			else // Project file name was sent to this method
			{
				FileName = fname;
			}

			FileStream fs = null;
			MemoryStream ms = null;

			try // to create file
			{
				// Only "LAC" writes to disk; every other value puts the bytes into byteLACdata,
				// as OpenProject reads them.
				if (LAC_OpensBy == "LAC")
				{
					fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
				}
				else
				{
					ms = new MemoryStream();
				}
			}
			catch (Exception except)
			{
				MessageBox.Show(except.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

				if (fs != null) fs.Close();
				return;
			}

			BinaryWriter writer = null;
			int i, j;

			try
			{
				if (fs != null)
					writer = new BinaryWriter(fs);
				else
					writer = new BinaryWriter(ms);

				writer.Write("LAC - DRADETIA Professional");
				writer.Write(8); // version of the file

				// project name, from whichever tab is showing, as Printout takes it
				string strProject = tabCntrMain.SelectedTab == tabArrayConf ? tbProjectA.Text : tbProjectM.Text;
				writer.Write(strProject.Length);
				if (strProject.Length > 0)
					writer.Write(strProject);

				// box data
				writer.Write(nBoxNum);

				for (i = 0; i < 24; i++)
					writer.Write(Box_model[i]);

				writer.Write(SA1);

				for (i = 1; i < 24; i++)
					writer.Write(SA_Arr[i]);

				// air absorption, over-all attenuation, attenuation and delay for each box:
				writer.Write(Bdat.nAirAbsorb);
				writer.Write(Bdat.OverAtt);

				for (i = 0; i < 24; i++)
					writer.Write(Bdat.Att[i]);
				for (i = 0; i < 24; i++)
					writer.Write(Bdat.Del[i]);

				writer.Write(rbFtLb.Checked); // units: true is feet and pounds

				writer.Write(ClusterType == 1 ? 1 : 0); // flown array or ground stack

				writer.Write(cbFrame.SelectedIndex);
				writer.Write(cbFrontPoint.SelectedIndex);
				writer.Write(cbRearPoint.SelectedIndex);

				// reverse top frame and single point options:
				writer.Write(rbRevTopFrNo.Checked);
				writer.Write(rbSinglePointNo.Checked);

				writer.Write(CableWeight);
				writer.Write(sbSA1.Value);

				// adapters data:
				for (i = 0; i < 24; i++)
					writer.Write(nAdapter[i]);

				// Sub data:
				writer.Write(SpData.SpX);
				writer.Write(SpData.SpY);
				writer.Write(SpData.SpZ);

				writer.Write(SpData.SpHor);
				writer.Write(SpData.SpVer);
				writer.Write(SpData.SpRot);

				writer.Write(SpData.bActive);
				writer.Write(SpData.bSelected);

				writer.Write(SpData.Power);
				writer.Write(SpData.bNomCoverage);
				writer.Write(SpData.Path);

				// distances and coordinates:
				writer.Write(HorDist);
				writer.Write(VerDist);

				for (i = 0; i < 4; i++)
					for (j = 0; j < 4; j++)
						writer.Write(PlaneCoords[i, j]);

				// sound rays manager (OpenProject reads the flag twice):
				writer.Write(cbRays.Checked);
				writer.Write(cbRays.Checked);

				// frequency managar data:
				writer.Write(cbFreq1.SelectedIndex);
				writer.Write(cbFreq2.SelectedIndex);
				writer.Write(cbFreq3.SelectedIndex);
				writer.Write(cbFreq4.SelectedIndex);

				writer.Write(chbFreq1.Checked);
				writer.Write(chbFreq2.Checked);
				writer.Write(chbFreq3.Checked);
				writer.Write(chbFreq4.Checked);

				// map display choice:
				writer.Write(rbISO.Checked);
				writer.Write(rbSPL1.Checked);
				writer.Write(rbColMap.Checked);

				// color manager data:
				for (i = 0; i < 7; i++)
				{
					writer.Write(nLev[i]);
					writer.Write(nR[i]);
					writer.Write(nG[i]);
					writer.Write(nB[i]);
				}

				for (i = 0; i < 3; i++)
				{
					writer.Write(nIsoR[i]);
					writer.Write(nIsoG[i]);
					writer.Write(nIsoB[i]);
				}

				for (i = 0; i < 4; i++)
				{
					writer.Write(nLineR[i]);
					writer.Write(nLineG[i]);
					writer.Write(nLineB[i]);
				}

				writer.Write(nNL);

				writer.Write(panRoomR);
				writer.Write(panRoomG);
				writer.Write(panRoomB);

				writer.Write(panRoomGridR);
				writer.Write(panRoomGridG);
				writer.Write(panRoomGridB);

				writer.Write(ListPlaneR);
				writer.Write(ListPlaneG);
				writer.Write(ListPlaneB);

				writer.Write(cbFreqSub.SelectedIndex);
				writer.Write(cbFreqTop.SelectedIndex);

				writer.Write(cbLink.Checked);

				// version 2: equaliser data
				for (i = 0; i < 24; i++)
					for (j = 0; j < 27; j++)
						writer.Write(nEqAttFr[i, j]);

				for (i = 0; i < 24; i++)
				{
					for (j = 0; j < 8; j++)
					{
						writer.Write(nEqSlGroup[i, j].bGroup);

						for (int k = 0; k < 27; k++)
							writer.Write(nEqSlGroup[i, j].bSlNum[k]);
					}
				}

				// version 3:
				writer.Write(rbFlown.Checked);
				writer.Write(rbDF5_1.Checked);
				writer.Write(rbDF7_1.Checked);
				writer.Write(rbDF10_1.Checked);
				writer.Write(rbAtt.Checked);

				writer.Write(vsbScaleA.Value);

				writer.Write(tbTemp.Text);
				writer.Write(tbHumid.Text);

				writer.Write(cbLockSp.Checked);
				writer.Write(cbLockPlanes.Checked);

				writer.Write(chbRel.Checked);
				writer.Write(rbMaxSPL.Checked);
				writer.Write(hsbSmooth.Value);
				writer.Write(hsbZoom.Value);

				writer.Write(rbFreq1.Checked);
				writer.Write(rbFreq2.Checked);
				writer.Write(rbFreq3.Checked);
				writer.Write(rbFreq4.Checked);

				for (i = 0; i < 6; i++)
				{
					writer.Write(bFR[i]);
					writer.Write(mXw[i]);
					writer.Write(mYw[i]);
					writer.Write(nNumPlane[i]);
				}

				writer.Write(bSnapGrid);
				writer.Write(SnapSize);
				writer.Write(DlgPrn.strNotes);

				// version 4:
				writer.Write(rbCoords.Checked);
				writer.Write(SLockX);
				writer.Write(SLockY);

				// version 6:
				writer.Write(bRaysSh);

				// version 8 comes before version 7, as OpenProject reads them:
				writer.Write(bShowErr);

				writer.Write(bPrFileName);
				writer.Write(bPrDate);

				writer.Flush();

				if (ms != null)
					byteLACdata = ms.ToArray(); // serialized bytes for the LAC autocad plugin
			}
			catch (Exception except)
			{
				MessageBox.Show(except.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			finally
			{
				if (writer != null) writer.Close();
				if (fs != null) fs.Close();
				if (ms != null) ms.Close();
			}

			// Only a file save names the window and marks the project as saved.
			if (fs != null)
			{
				Text = "DRADETIA Line Array Calculator II - " + Path.GetFileName(FileName);
				bFileChange = false;
			}
		}
	}
}
