using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Slips once seen in use: File > New after a "Both" frame, a metric project's temperature and
	/// cable weight, and the project name of either tab.
	/// </summary>
	public class ProjectSlipTests
	{
		[Fact]
		public void NewAfterABothFrameStartsOnTheTenthRearHole()
		{
			using (LAC f = Open())
			{
				Get<ComboBox>(f, "cbFrame").SelectedIndex = 3;
				Assert.Equal(12, Get<int>(f, "RearRigPoint"));
				Set(f, "bFileChange", false);
				Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Equal(1, Get<ComboBox>(f, "cbFrame").SelectedIndex);
				Assert.Equal(11, Get<int>(f, "RearRigPoint"));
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
	}
}
