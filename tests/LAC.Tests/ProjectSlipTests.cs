using System;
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
		// File > New gives the array of a fresh start (flown, AF, points 1 and 11, no cable weight)
		// after a ground stack, and after "Both (AF + SF)" with front point 11 and a cable weight.
		[Fact]
		public void NewFromAnyArrayGivesTheFreshStart()
		{
			using (LAC f = Open())
			{
				Get<RadioButton>(f, "rbGround").Checked = true;
				Set(f, "bFileChange", false);
				Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.True(Get<RadioButton>(f, "rbFlown").Checked);
				Assert.Equal(1, Get<int>(f, "ClusterType"));
				Assert.Equal(130, Get<HScrollBar>(f, "sbSA1").Value);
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

		// A file of another kind is refused, and the window goes on working: Ground still turns
		// the array into a ground stack.
		[Fact]
		public void RefusedFileLeavesTheWindowWorking()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_other_" + Guid.NewGuid().ToString("N") + ".lineac");
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
				w.Write("Some other file");
			using (LAC f = Open())
			{
				Assert.Equal(1, Answering(f, () => Call(f, "OpenProject", path)));
				Get<RadioButton>(f, "rbGround").Checked = true;
				Assert.Equal(2, Get<int>(f, "ClusterType"));
			}
			File.Delete(path);
		}
	}
}
