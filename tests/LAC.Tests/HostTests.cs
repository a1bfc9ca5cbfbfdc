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
		internal static string Here([CallerFilePath] string path = "")
		{
			return Path.GetDirectoryName(path);
		}

		[Fact]
		public void HostChangesTheArrayAndReadsTheProjectBack()
		{
			LAC lac = TestForm.ShowHosted(File.ReadAllBytes(Path.Combine(Here(), "../../examples/Host/Example.lineac")));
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

			LAC back = TestForm.ShowHosted(lac.byteLACdata);
			back.BoxNumber = 3;
			Assert.Equal(new object[] { 8, "0.0", 1, "5", "3" },
				new object[] { back.NumberOfBoxes, back.strSA1, back.BoxType, back.BoxAngle, back.BoxAtt });
			back.Close();
		}
	}
}
