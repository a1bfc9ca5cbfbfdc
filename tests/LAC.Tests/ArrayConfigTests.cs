using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace ELRITRA.Tests
{
	public class ArrayConfigTests
	{
		readonly ITestOutputHelper o;
		public ArrayConfigTests(ITestOutputHelper o) { this.o = o; }

		static object Get(LAC f, string name)
		{
			return typeof(LAC).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(f);
		}

		static object Call(LAC f, string name, params object[] args)
		{
			return typeof(LAC).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
		}

		[Fact]
		public void Probe()
		{
			using (LAC f = new LAC())
			{
				Call(f, "LAC_Load", f, EventArgs.Empty);
				o.WriteLine("n=" + f.NumberOfBoxes + " W=" + Get(f, "TotalWeight") + " H=" + Get(f, "ArrayHeight") + " valid=" + f.bIsArrayConfigValid);
				f.NumberOfBoxes = 6;
				o.WriteLine("n=" + f.NumberOfBoxes + " W=" + Get(f, "TotalWeight") + " H=" + Get(f, "ArrayHeight") + " valid=" + f.bIsArrayConfigValid);
				f.BoxNumber = 1;
				f.BoxAngle = "5";
				o.WriteLine("SA1=" + ((int[])Get(f, "SA_Arr"))[1] + " H=" + Get(f, "ArrayHeight") + " D=" + Get(f, "ArrayDepth"));
				f.BoxType = 8;
				o.WriteLine("model=" + ((int[])Get(f, "Box_model"))[1] + " W=" + Get(f, "TotalWeight") + " err86=" + Get(f, "bErr86") + " valid=" + f.bIsArrayConfigValid);
			}
		}
	}
}
