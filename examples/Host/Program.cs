using System;
using System.IO;
using System.Windows.Forms;
using ELRITRA;

namespace HostExample
{
	/// <summary>
	/// The part of a program that hosts LAC ("TM" mode): it hands in a project as bytes, changes
	/// the array through LAC's public properties, hears when the array's validity changes and,
	/// once the form is closed, reads the project back and writes it to Host-out.lineac.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			LAC lac = new LAC();
			lac.LAC_OpensBy = "TM";
			lac.TM_ArrayName = "Host example";
			lac.SetLACdata(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Example.lineac")));

			// DataReset comes with every change of the array; only the changes of validity are told.
			bool valid = true;
			lac.DataReset += delegate
			{
				if (lac.bIsArrayConfigValid != valid)
				{
					valid = lac.bIsArrayConfigValid;
					Console.WriteLine(valid ? "array valid again" : "array invalid");
				}
			};

			lac.Shown += delegate
			{
				lac.NumberOfBoxes = 8;
				lac.BoxNumber = 3;
				lac.BoxType = 1;
				lac.BoxAngle = "5";
				lac.BoxAtt = "3";
				// A top angle of -25 degrees leaves the centre of gravity out of place.
				lac.strSA1 = "-25";
				lac.strSA1 = "0";
				Console.WriteLine("8 boxes, top angle " + lac.strSA1 + ", box 4: model " + lac.BoxType + ", angle " + lac.BoxAngle + ", gain " + lac.BoxAtt);
			};

			Application.Run(lac);

			// Closing the form wrote the project back into byteLACdata.
			File.WriteAllBytes("Host-out.lineac", lac.byteLACdata);
			Console.WriteLine("project read back: " + lac.byteLACdata.Length + " bytes, written to Host-out.lineac");
		}
	}
}
