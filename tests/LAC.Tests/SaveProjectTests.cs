using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// SaveProject writes what OpenProject reads: a project saved to a file or to the host's
	/// buffer comes back field by field.
	/// </summary>
	public class SaveProjectTests
	{
		// Edits both tabs: name, box count and type, angle, gain, delay, frame, EQ, plane,
		// frequency, probe, notes, and flags from the end of the file.
		static void Edit(LAC f, int n, int type, int angle, float att, float del, int frame, sbyte eq,
			float plane, int freq, float probe, string notes)
		{
			Get<TextBox>(f, "tbProjectA").Text = notes + " hall";
			Get<TextBox>(f, "tbBoxNum").Text = n.ToString();
			Call(f, "NumBoxChange", Get<TextBox>(f, "tbBoxNum"));
			Get<ComboBox[]>(f, "cbBoxArr")[1].SelectedIndex = type;
			Get<int[]>(f, "SA_Arr")[2] = angle;
			Get<DataBoxes>(f, "Bdat").Att[1] = att;
			Get<DataBoxes>(f, "Bdat").Del[3] = del;
			Get<ComboBox>(f, "cbFrame").SelectedIndex = frame;
			Get<sbyte[,]>(f, "nEqAttFr")[0, 4] = eq;
			Get<float[,]>(f, "PlaneCoords")[0, 1] = plane;
			Get<ComboBox>(f, "cbFreq3").SelectedIndex = freq;
			Get<bool[]>(f, "bFR")[1] = probe != 0;
			Get<float[]>(f, "mXw")[1] = probe;
			Get<DlgPrint>(f, "DlgPrn").strNotes = notes;
			Set(f, "bShowErr", probe == 0);
			Set(f, "bPrDate", probe != 0);
		}

		static void AssertEdited(LAC f)
		{
			Assert.Equal("Stage left hall", Get<TextBox>(f, "tbProjectA").Text);
			Assert.Equal(6, Get<int>(f, "nBoxNum"));
			Assert.Equal(2, Get<int[]>(f, "Box_model")[1]);
			Assert.Equal(5, Get<int[]>(f, "SA_Arr")[2]);
			Assert.Equal(-6f, Get<DataBoxes>(f, "Bdat").Att[1]);
			Assert.Equal(2.5f, Get<DataBoxes>(f, "Bdat").Del[3]);
			Assert.Equal(3, Get<ComboBox>(f, "cbFrame").SelectedIndex);
			Assert.Equal((sbyte)-5, Get<sbyte[,]>(f, "nEqAttFr")[0, 4]);
			Assert.Equal(80f, Get<float[,]>(f, "PlaneCoords")[0, 1]);
			Assert.Equal(10, Get<ComboBox>(f, "cbFreq3").SelectedIndex);
			Assert.True(Get<bool[]>(f, "bFR")[1]);
			Assert.Equal(12.5f, Get<float[]>(f, "mXw")[1]);
			Assert.Equal("Stage left", Get<DlgPrint>(f, "DlgPrn").strNotes);
			Assert.False(Get<bool>(f, "bShowErr"));
			Assert.True(Get<bool>(f, "bPrDate"));
		}

		// OpenProject that fails the test instead of waiting on a message box (a misread file).
		internal static void OpenProject(LAC f, string path)
		{
			bool dialog = false;
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				foreach (Form d in Application.OpenForms)
					if (d.Modal)
					{
						dialog = true;
						d.Close();
						break;
					}
			};
			t.Start();
			Call(f, "OpenProject", path);
			t.Dispose();
			Assert.False(dialog, "OpenProject showed a message box");
		}

		[Fact]
		public void SavedFileOpensToTheSameProjectAndTitleSaysSaved()
		{
			string path = Path.Combine(Path.GetTempPath(), "hS_save_" + Guid.NewGuid().ToString("N") + ".lineac");
			using (LAC f = Open())
			{
				Edit(f, 6, 2, 5, -6f, 2.5f, 3, -5, 80f, 10, 12.5f, "Stage left");
				Call(f, "DataChanged");
				Call(f, "SaveProject", path);

				Assert.Equal("DRADETIA Line Array Calculator II - " + Path.GetFileName(path), f.Text);
				Assert.False(Get<bool>(f, "bFileChange"));

				Edit(f, 3, 1, 2, -1f, 0f, 1, 0, 50f, 4, 0f, "Other");
				Set(f, "bFileChange", false); // the changes are dropped, as "No" at the save prompt
				OpenProject(f, path);

				AssertEdited(f);
			}
			File.Delete(path);
		}

		[Fact]
		public void HostModeSavesIntoTheBufferTheHostReadsBack()
		{
			using (LAC f = Open())
			{
				f.LAC_OpensBy = "TM";
				Edit(f, 6, 2, 5, -6f, 2.5f, 3, -5, 80f, 10, 12.5f, "Stage left");
				f.GetLACdata();
				byte[] data = Get<byte[]>(f, "byteLACdata");

				Edit(f, 3, 1, 2, -1f, 0f, 1, 0, 50f, 4, 0f, "Other");
				f.SetLACdata(data);
				OpenProject(f, " ");

				AssertEdited(f);
			}
		}
	}
}
