/*
 * Checks array-configuration behaviour on the default project by setting the form's public box
 * properties and then reading private state through TestForm's reflection helpers. Each test opens
 * a fresh form, selects a box with BoxNumber where needed, and asserts on weights, models, angles,
 * error flags, the DataReset event or the packed data handed to the calculation library.
 */
using System;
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
		[Fact]
		public void MoreBoxesAddTheirWeight()
		{
			using (LAC f = TestForm.Open())
			{
				// Going from four to six boxes shows the new sixth box as ON and brings the total
				// weight to 1060.
				f.NumberOfBoxes = 6;

				Assert.Equal(6, f.NumberOfBoxes);
				Assert.Equal("ON", TestForm.Get<TextBox[]>(f, "tbBoxArr")[5].Text);
				Assert.Equal(1060f, TestForm.Get<float>(f, "TotalWeight"));
			}
		}

		[Fact]
		public void SmallerModelBelowAddsItsAdapterToTheShownWeight()
		{
			using (LAC f = TestForm.Open())
			{
				f.BoxNumber = 1;
				f.BoxType = 3;

				Assert.Equal(3, TestForm.Get<int[]>(f, "Box_model")[1]);
				// 695 lbs of boxes and frame, and the 95 lbs adapter between the two sizes.
				Assert.Equal("790 lbs", TestForm.Get<Label>(f, "lblTotalWeightSusp").Text);
			}
		}

		[Fact]
		public void AngleBetweenBoxesTurnsTheBoxBelow()
		{
			using (LAC f = TestForm.Open())
			{
				Box[] boxes = TestForm.Get<Box[]>(f, "Boxes");
				float before = boxes[1].Actual_pointing_angle - boxes[0].Actual_pointing_angle;

				f.BoxNumber = 1;
				// The angle is entered in degrees; the pointing difference between boxes 0 and 1
				// must grow by 5 × π / 180 radians, to three decimal places.
				f.BoxAngle = "5";

				boxes = TestForm.Get<Box[]>(f, "Boxes");
				Assert.Equal(5, TestForm.Get<int[]>(f, "SA_Arr")[1]);
				Assert.Equal(5f * (float)Math.PI / 180f, boxes[1].Actual_pointing_angle - boxes[0].Actual_pointing_angle - before, 3);
			}
		}

		[Fact]
		public void CompactBoxUnderFullSizeBoxInvalidatesTheArrayAndTellsTheHost()
		{
			using (LAC f = TestForm.Open())
			{
				bool validWhenTold = true;
				// The handler records the form's validity at the moment DataReset is raised.
				f.DataReset += delegate { validWhenTold = f.bIsArrayConfigValid; };

				f.BoxNumber = 1;
				f.BoxType = 8;

				Assert.Equal(8, TestForm.Get<int[]>(f, "Box_model")[1]);
				Assert.True(TestForm.Get<bool>(f, "bErr86"));
				Assert.False(validWhenTold);
			}
		}

		[Fact]
		public void LibraryGetsEqBandsAndGroupBitsPacked()
		{
			using (LAC f = TestForm.Open())
			{
				sbyte[,] att = TestForm.Get<sbyte[,]>(f, "nEqAttFr");
				// Band 0 gets +1 and band 1 gets -1, so word 118 packs them as 0xFF01: low byte
				// 0x01, and the next byte 0xFF, which is -1 as a byte.
				att[0, 0] = 1;
				att[0, 1] = -1;
				eqGROUP g = TestForm.Get<eqGROUP[,]>(f, "nEqSlGroup")[0, 2];
				g.bGroup = true;
				g.bSlNum[0] = true;
				g.bSlNum[20] = true;

				TestForm.Call(f, "DLLInit", true);

				int[] ip = TestForm.Get<SpeakerData>(f, "SpData").IPValue;
				Assert.Equal(0xFF01, ip[118]);
				Assert.Equal(0, ip[314]);
				// Group 0 has nothing set, so its word is 0. Group 2 has bGroup at bit 0, and band
				// n at bit n + 1, so bands 0 and 20 give 1 | 2 | 0x200000.
				Assert.Equal(1 | 1 << 1 | 1 << 21, ip[314 + 2]);
			}
		}

		[Fact]
		public void NewProjectPutsBackTheDefaultBoxes()
		{
			using (LAC f = TestForm.Open())
			{
				f.BoxNumber = 1;
				f.BoxType = 3;
				// bFileChange is cleared so that New has no unsaved change to handle before it
				// resets the project.
				TestForm.Set(f, "bFileChange", false);

				TestForm.Call(f, "newToolStripMenuItem_Click", f, EventArgs.Empty);

				Assert.Equal(0, TestForm.Get<int[]>(f, "Box_model")[1]);
				Assert.Contains("- Untitled", f.Text);
			}
		}
	}
}
