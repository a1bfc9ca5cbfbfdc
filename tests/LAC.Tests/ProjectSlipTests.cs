using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Slips once seen in use: File > New from any array, a metric project's temperature and
	/// cable weight, and the project name of either tab and of the print dialog.
	/// </summary>
	public class ProjectSlipTests
	{
		// File > New gives the array of a fresh start (flown, 4 boxes at 0°, AF, points 1 and 11, no
		// cable weight) after a ground stack of 6 boxes with a splay angle, and after "Both (AF + SF)"
		// with front point 11 and a cable weight.
		[Fact]
		public void NewFromAnyArrayGivesTheFreshStart()
		{
			using (LAC f = Open())
			{
				f.NumberOfBoxes = 6;
				f.BoxNumber = 2;
				f.BoxAngle = "3";
				Get<RadioButton>(f, "rbGround").Checked = true;
				Set(f, "bFileChange", false);
				Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.True(Get<RadioButton>(f, "rbFlown").Checked);
				Assert.Equal(1, Get<int>(f, "ClusterType"));
				Assert.Equal(130, Get<HScrollBar>(f, "sbSA1").Value);
				Assert.Equal(4, f.NumberOfBoxes);
				Assert.Equal("4", Get<TextBox>(f, "tbBoxNumA").Text);
				Assert.Equal(new int[24], Get<int[]>(f, "SA_Arr"));
				Assert.Equal("0", Get<TextBox[]>(f, "tbSA_ArrA")[2].Text);
			}
			using (LAC f = Open())
			{
				Get<ComboBox>(f, "cbFrame").SelectedIndex = 3;
				Get<ComboBox>(f, "cbFrontPoint").SelectedIndex = 10;
				Assert.Equal(11, Get<int>(f, "FrontRigPoint"));
				Get<TextBox>(f, "tbCableWeight").Text = "100";
				Call(f, "tbCableWeight_Leave", null, EventArgs.Empty);
				Set(f, "bFileChange", false);
				Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(1, Get<ComboBox>(f, "cbFrame").SelectedIndex);
				Assert.Equal(1, Get<int>(f, "FrontRigPoint"));
				Assert.Equal(11, Get<int>(f, "RearRigPoint"));
				Assert.Equal(0f, Get<float>(f, "CableWeight"));
				Assert.Equal("0", Get<TextBox>(f, "tbCableWeight").Text);
			}
		}

		// File > New on the acoustic tab after the speaker at 10 / 30 ft and plane 1 at (20, 5)-(80, 8):
		// the boxes read the start's 5 / 40 and (30, 10)-(90, 15), and the map's frequency buttons are on.
		[Fact]
		public void NewOnTheAcousticTabWritesTheStartsRoom()
		{
			using (LAC f = Open())
			{
				Get<TabControl>(f, "tabCntrMain").SelectedTab = Get<TabPage>(f, "tabMapping");
				Set(f, "HorDist", 10f);
				Set(f, "VerDist", 30f);
				float[] plane1 = { 20f, 80f, 5f, 8f };
				for (int j = 0; j < 4; j++)
					Get<float[,]>(f, "PlaneCoords")[0, j] = plane1[j];
				Call(f, "tabMapping_Enter", null, EventArgs.Empty);
				Assert.Equal("10", Get<TextBox>(f, "tbHorDist").Text);
				Set(f, "bFileChange", false);
				Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
				TextBox[,] tbPlane = Get<TextBox[,]>(f, "tbPlArr");
				Assert.Equal(new[] { "5", "40", "30", "90", "10", "15" }, new[] { Get<TextBox>(f, "tbHorDist").Text,
					Get<TextBox>(f, "tbVerDist").Text, tbPlane[0, 0].Text, tbPlane[0, 1].Text, tbPlane[0, 2].Text, tbPlane[0, 3].Text });
				Assert.True(Get<RadioButton>(f, "rbColMap").Checked);
				Assert.True(Get<RadioButton>(f, "rbFreq4").Enabled);
			}
		}

		// Saved in m/kg at 22 °C with the name typed on the acoustic tab, opened by a form in ft/lb.
		[Fact]
		public void MetricProjectNamedOnTheAcousticTabOpensAsSaved()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_metric_" + Guid.NewGuid().ToString("N") + ".lineac");
			using (LAC f = Open())
			{
				Get<RadioButton>(f, "rbMKg").Checked = true;
				Get<TextBox>(f, "tbTemp").Text = "22";
				Get<TabControl>(f, "tabCntrMain").SelectedTab = Get<TabPage>(f, "tabMapping");
				Get<TextBox>(f, "tbProjectM").Text = "Hall B";
				Call(f, "SaveProject", path);
			}
			using (LAC f = Open())
			{
				SaveProjectTests.OpenProject(f, path);
				Assert.Equal("22", Get<TextBox>(f, "tbTemp").Text);
				Assert.Equal("Hall B", Get<TextBox>(f, "tbProjectA").Text);
			}
			File.Delete(path);
		}

		// Typed in kg, kept in pounds as the arrows keep it: the arrow's 25 lb come on top of 50 kg.
		[Fact]
		public void TypedMetricCableWeightIsKilograms()
		{
			using (LAC f = Open())
			{
				Get<RadioButton>(f, "rbMKg").Checked = true;
				float before = Get<float>(f, "TotalWeight");
				Get<TextBox>(f, "tbCableWeight").Text = "50";
				Call(f, "tbCableWeight_Leave", null, EventArgs.Empty);
				Assert.Equal(50 * 2.2046f, Get<float>(f, "TotalWeight") - before, 2);
				Call(f, "vsbCW_Scroll", null, new ScrollEventArgs(ScrollEventType.SmallDecrement, 0));
				Assert.Equal("61", Get<TextBox>(f, "tbCableWeight").Text);
			}
		}

		// Saved with 50 kg of cable and opened into a window already in m/kg: the box shows 50,
		// and leaving it keeps the total.
		[Fact]
		public void MetricCableWeightOpensInKilograms()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_cable_" + Guid.NewGuid().ToString("N") + ".lineac");
			float total;
			using (LAC f = Open())
			{
				Get<RadioButton>(f, "rbMKg").Checked = true;
				Get<TextBox>(f, "tbCableWeight").Text = "50";
				Call(f, "tbCableWeight_Leave", null, EventArgs.Empty);
				total = Get<float>(f, "TotalWeight");
				Call(f, "SaveProject", path);
			}
			using (LAC f = Open())
			{
				Get<RadioButton>(f, "rbMKg").Checked = true;
				Set(f, "bFileChange", false);
				SaveProjectTests.OpenProject(f, path);
				Assert.Equal("50", Get<TextBox>(f, "tbCableWeight").Text);
				Call(f, "tbCableWeight_Leave", null, EventArgs.Empty);
				Assert.Equal(total, Get<float>(f, "TotalWeight"), 2);
			}
			File.Delete(path);
		}

		// The name given in the print dialog on the acoustic tab shows there and is saved.
		[Fact]
		public void NameFromThePrintDialogOnTheAcousticTabIsSaved()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_print_" + Guid.NewGuid().ToString("N") + ".lineac");
			using (LAC f = Open())
			{
				Get<TabControl>(f, "tabCntrMain").SelectedTab = Get<TabPage>(f, "tabMapping");
				Answering(f, () => Call(f, "Printout"), d =>
				{
					if (!(d is DlgPrint))
						return false;
					((TextBox)d.Controls.Find("tbProject", true)[0]).Text = "Hall C";
					((Button)d.Controls.Find("btnOK", true)[0]).PerformClick();
					return true;
				});
				Assert.Equal("Hall C", Get<TextBox>(f, "tbProjectM").Text);
				Call(f, "SaveProject", path);
			}
			using (LAC f = Open())
			{
				SaveProjectTests.OpenProject(f, path);
				Assert.Equal("Hall C", Get<TextBox>(f, "tbProjectA").Text);
			}
			File.Delete(path);
		}

		[Fact]
		public void NameTypedOnTheArrayTabStaysWhenItsPageIsEnteredAgain()
		{
			using (LAC f = Open())
			{
				Get<TextBox>(f, "tbProjectA").Text = "Hall A";
				Call(f, "tabArrayConf_Enter", null, EventArgs.Empty);
				Assert.Equal("Hall A", Get<TextBox>(f, "tbProjectA").Text);
			}
		}

		// A file of another kind, and a project of 30 boxes, are refused, and the window goes on
		// working: the array keeps its 6 boxes and draws, and Ground still turns it into a ground
		// stack.
		[Fact]
		public void RefusedFileLeavesTheWindowWorking()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_other_" + Guid.NewGuid().ToString("N") + ".lineac");
			string boxes30 = Path.Combine(Path.GetTempPath(), "hS_30_" + Guid.NewGuid().ToString("N") + ".lineac");
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
				w.Write("Some other file");
			using (BinaryWriter w = new BinaryWriter(File.Create(boxes30)))
			{
				w.Write("LAC - DRADETIA Professional");
				w.Write(8);
				w.Write(0);
				w.Write(30);
			}
			using (LAC f = Open())
			{
				f.NumberOfBoxes = 6;
				Set(f, "bFileChange", false);
				Assert.Equal(1, Answering(f, () => Call(f, "OpenProject", path)));
				Assert.Equal(1, Answering(f, () => Call(f, "OpenProject", boxes30)));
				Assert.Equal(6, f.NumberOfBoxes);
				// The page first, which sets the grid step, then the plot, as the window paints them.
				using (Bitmap b = new Bitmap(400, 600))
				using (Graphics g = Graphics.FromImage(b))
					foreach (string paint in new[] { "panelTextA_Paint", "panelPlotA_Paint" })
						Call(f, paint, null, new PaintEventArgs(g, new Rectangle(0, 0, 400, 600)));
				Get<RadioButton>(f, "rbGround").Checked = true;
				Assert.Equal(2, Get<int>(f, "ClusterType"));
			}
			File.Delete(path);
			File.Delete(boxes30);
		}
	}
}
