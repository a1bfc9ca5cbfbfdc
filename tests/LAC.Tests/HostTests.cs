using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// LAC hosted by another program ("TM"): the example's project goes in as bytes, the array is
	/// changed through the public properties, and the bytes written back on closing open again.
	/// </summary>
	public class HostTests
	{
		static string Here([CallerFilePath] string path = "")
		{
			return Path.GetDirectoryName(path);
		}

		// Opens LAC in the host's mode and waits until it is shown; the trial dialog that comes
		// first is answered with "Remind Me Later".
		static LAC Open(byte[] data)
		{
			LAC lac = new LAC();
			// The test host starts elsewhere: the library beside the tests is found through the
			// program's second try, SpData.Path.
			TestForm.Get<SpeakerData>(lac, "SpData").Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
			lac.LAC_OpensBy = "TM";
			lac.SetLACdata(data);
			bool shown = false;
			lac.Shown += delegate { shown = true; };
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f is Registr && f.Visible)
					{
						((Button)f.Controls.Find("btnRemind", true)[0]).PerformClick();
						break;
					}
			};
			t.Start();
			lac.Show();
			while (!shown)
				Application.DoEvents();
			t.Stop();
			t.Dispose();
			return lac;
		}

		[Fact]
		public void HostChangesTheArrayAndReadsTheProjectBack()
		{
			LAC lac = Open(File.ReadAllBytes(Path.Combine(Here(), "../../examples/Host/Example.lineac")));
			List<bool> heard = new List<bool>();
			lac.DataReset += delegate { heard.Add(lac.bIsArrayConfigValid); };

			lac.NumberOfBoxes = 8;
			lac.BoxNumber = 3;
			lac.BoxType = 1;
			lac.BoxAngle = "5";
			lac.BoxAtt = "3";
			heard.Clear();
			lac.strSA1 = "-25";
			Assert.Contains(false, heard);
			heard.Clear();
			lac.strSA1 = "0";
			Assert.Contains(true, heard);
			lac.Close();

			LAC back = Open(lac.byteLACdata);
			back.BoxNumber = 3;
			Assert.Equal(new object[] { 8, "0.0", 1, "5", "3" },
				new object[] { back.NumberOfBoxes, back.strSA1, back.BoxType, back.BoxAngle, back.BoxAtt });
			back.Close();
		}
	}
}
