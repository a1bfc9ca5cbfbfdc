using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// SaveProject writes what OpenProject reads: a project saved to a file or to the host's
	/// buffer comes back field by field.
	/// </summary>
	public class SaveProjectTests
	{
		const BindingFlags Inst = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

		static object Get(LAC f, string name)
		{
			return typeof(LAC).GetField(name, Inst).GetValue(f);
		}

		static void Set(LAC f, string name, object value)
		{
			typeof(LAC).GetField(name, Inst).SetValue(f, value);
		}

		static void Call(LAC f, string name, params object[] args)
		{
			typeof(LAC).GetMethod(name, Inst).Invoke(f, args);
		}

		static T Ctl<T>(LAC f, string name)
		{
			return (T)Get(f, name);
		}

		// Edits both tabs: name, box count and type, angle, gain, delay, frame, EQ, plane,
		// frequency, probe and notes.
		static void Edit(LAC f, int n, int type, int angle, float att, float del, int frame, sbyte eq,
			float plane, int freq, float probe, string notes)
		{
			Ctl<TextBox>(f, "tbProjectA").Text = notes + " hall";
			Ctl<TextBox>(f, "tbBoxNum").Text = n.ToString();
			Call(f, "NumBoxChange", Ctl<TextBox>(f, "tbBoxNum"));
			Ctl<ComboBox[]>(f, "cbBoxArr")[1].SelectedIndex = type;
			((int[])Get(f, "SA_Arr"))[2] = angle;
			((DataBoxes)Get(f, "Bdat")).Att[1] = att;
			((DataBoxes)Get(f, "Bdat")).Del[3] = del;
			Ctl<ComboBox>(f, "cbFrame").SelectedIndex = frame;
			((sbyte[,])Get(f, "nEqAttFr"))[0, 4] = eq;
			((float[,])Get(f, "PlaneCoords"))[0, 1] = plane;
			Ctl<ComboBox>(f, "cbFreq3").SelectedIndex = freq;
			((bool[])Get(f, "bFR"))[1] = probe != 0;
			((float[])Get(f, "mXw"))[1] = probe;
			((DlgPrint)Get(f, "DlgPrn")).strNotes = notes;
		}

		static void AssertEdited(LAC f)
		{
			Assert.Equal("Stage left hall", Ctl<TextBox>(f, "tbProjectA").Text);
			Assert.Equal(6, (int)Get(f, "nBoxNum"));
			Assert.Equal(2, ((int[])Get(f, "Box_model"))[1]);
			Assert.Equal(5, ((int[])Get(f, "SA_Arr"))[2]);
			Assert.Equal(-6f, ((DataBoxes)Get(f, "Bdat")).Att[1]);
			Assert.Equal(2.5f, ((DataBoxes)Get(f, "Bdat")).Del[3]);
			Assert.Equal(3, Ctl<ComboBox>(f, "cbFrame").SelectedIndex);
			Assert.Equal((sbyte)-5, ((sbyte[,])Get(f, "nEqAttFr"))[0, 4]);
			Assert.Equal(80f, ((float[,])Get(f, "PlaneCoords"))[0, 1]);
			Assert.Equal(10, Ctl<ComboBox>(f, "cbFreq3").SelectedIndex);
			Assert.True(((bool[])Get(f, "bFR"))[1]);
			Assert.Equal(12.5f, ((float[])Get(f, "mXw"))[1]);
			Assert.Equal("Stage left", ((DlgPrint)Get(f, "DlgPrn")).strNotes);
		}

		static LAC Open()
		{
			LAC f = new LAC();
			// The test host starts elsewhere, so the library beside the tests is loaded through
			// the program's second try, SpData.Path.
			((SpeakerData)Get(f, "SpData")).Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
			f.Show();
			return f;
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
				Assert.False((bool)Get(f, "bFileChange"));

				Edit(f, 3, 1, 2, -1f, 0f, 1, 0, 50f, 4, 0f, "Other");
				Set(f, "bFileChange", false);
				f.LAC_OpensBy = "LAC";
				Call(f, "OpenProject", path);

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
				byte[] data = (byte[])Get(f, "byteLACdata");

				Edit(f, 3, 1, 2, -1f, 0f, 1, 0, 50f, 4, 0f, "Other");
				f.SetLACdata(data);
				Call(f, "OpenProject", " ");

				AssertEdited(f);
			}
		}
	}
}
