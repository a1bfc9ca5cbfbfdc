using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The array-configuration jobs of the main form, driven through the members the tour manager
	/// uses (NumberOfBoxes, BoxNumber, BoxType, BoxAngle) and the form's own handlers.
	/// </summary>
	public class ArrayConfigTests
	{
		// The form as LAC_Load leaves it for a new project: library loaded, defaults set, boxes
		// built. LAC_Load itself is not called: it would open the test host's arguments as a file.
		static LAC Open()
		{
			LAC f = new LAC();
			((SpeakerData)Get(f, "SpData")).Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
			Assert.True((bool)Call(f, "DllLoad"));
			Call(f, "ProjectInit");
			Call(f, "BoxesInit");
			return f;
		}

		static object Get(LAC f, string name)
		{
			return typeof(LAC).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
		}

		static object Call(LAC f, string name, params object[] args)
		{
			return typeof(LAC).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
		}

		[Fact]
		public void MoreBoxesAddTheirWeight()
		{
			using (LAC f = Open())
			{
				f.NumberOfBoxes = 6;

				Assert.Equal(6, f.NumberOfBoxes);
				Assert.Equal("ON", ((TextBox[])Get(f, "tbBoxArr"))[5].Text);
				Assert.Equal(1060f, (float)Get(f, "TotalWeight"));
			}
		}

		[Fact]
		public void LighterModelLowersTheShownWeight()
		{
			using (LAC f = Open())
			{
				f.BoxNumber = 1;
				f.BoxType = 3;

				Assert.Equal(3, ((int[])Get(f, "Box_model"))[1]);
				Assert.Equal("695 lbs", ((Label)Get(f, "lblTotalWeightSusp")).Text);
			}
		}

		[Fact]
		public void AngleBetweenBoxesTurnsTheBoxBelow()
		{
			using (LAC f = Open())
			{
				Box[] boxes = (Box[])Get(f, "Boxes");
				float before = boxes[1].Actual_pointing_angle - boxes[0].Actual_pointing_angle;

				f.BoxNumber = 1;
				f.BoxAngle = "5";

				boxes = (Box[])Get(f, "Boxes");
				Assert.Equal(5, ((int[])Get(f, "SA_Arr"))[1]);
				Assert.Equal(5f * (float)Math.PI / 180f, boxes[1].Actual_pointing_angle - boxes[0].Actual_pointing_angle - before, 3);
			}
		}

		[Fact]
		public void CompactBoxUnderFullSizeBoxInvalidatesTheArrayAndTellsTheHost()
		{
			using (LAC f = Open())
			{
				bool validWhenTold = true;
				f.DataReset += delegate { validWhenTold = f.bIsArrayConfigValid; };

				f.BoxNumber = 1;
				f.BoxType = 8;

				Assert.Equal(8, ((int[])Get(f, "Box_model"))[1]);
				Assert.True((bool)Get(f, "bErr86"));
				Assert.False(validWhenTold);
			}
		}

		[Fact]
		public void LibraryGetsEqBandsAndGroupBitsPacked()
		{
			using (LAC f = Open())
			{
				sbyte[,] att = (sbyte[,])Get(f, "nEqAttFr");
				att[0, 0] = 1;
				att[0, 1] = -1;
				eqGROUP g = ((eqGROUP[,])Get(f, "nEqSlGroup"))[0, 2];
				g.bGroup = true;
				g.bSlNum[0] = true;
				g.bSlNum[20] = true;

				Call(f, "DLLInit", true);

				int[] ip = ((SpeakerData)Get(f, "SpData")).IPValue;
				Assert.Equal(0xFF01, ip[118]);
				Assert.Equal(0, ip[314]);
				Assert.Equal(1 | 1 << 1 | 1 << 21, ip[314 + 2]);
			}
		}

		[Fact]
		public void NewProjectPutsBackTheDefaultBoxes()
		{
			using (LAC f = Open())
			{
				f.BoxNumber = 1;
				f.BoxType = 3;
				typeof(LAC).GetField("bFileChange", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, false);

				Call(f, "newToolStripMenuItem_Click", f, EventArgs.Empty);

				Assert.Equal(0, ((int[])Get(f, "Box_model"))[1]);
				Assert.Contains("- Untitled", f.Text);
			}
		}
	}
}
