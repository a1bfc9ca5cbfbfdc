using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Rules of the acoustic views that were once broken: the probe picked in the colour map,
	/// the end of the last plane's SPL curve, metric units in the isobars and the library, the
	/// colour map's position readout and the copied frequency response.
	/// </summary>
	public class AcousticSlipTests
	{
		const int kHz1 = 16;

		// The default plane 1 runs from (30, 10) to (90, 15) ft.
		[Fact]
		public void RightClickInTheColourMapPicksTheProbeUnderIt()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Call(f, "CalcAutoSize");
				TestForm.Set(f, "nPlaneWidth", 600);
				TestForm.Set(f, "nPlaneHeight", 300);
				TestForm.Get<bool[]>(f, "bDrawPL")[0] = true;
				object[] at = { 150, 247, 0f, 0f };
				TestForm.Call(f, "XYCoords", at);
				TestForm.Get<bool[]>(f, "bFR")[2] = true;
				TestForm.Get<float[]>(f, "mXw")[2] = (float)at[2] - 30f;
				TestForm.Get<float[]>(f, "mYw")[2] = (float)at[3] - 10f;

				TestForm.Call(f, "GLwin_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 150, 247, 0));
				TestForm.Get<ContextMenuStrip>(f, "contMenuFR1").Close();

				Assert.Equal(2, TestForm.Get<int>(f, "nNrem"));
			}
		}

		// Plane 1 empty and hidden, plane 2 from (40, 20) to (90, 25) ft shown, and no plane
		// under the point: Add Plane copies plane 2, not the empty slot, into plane 1.
		[Fact]
		public void AddPlaneCopiesAShownPlane()
		{
			using (LAC f = TestForm.Open())
			{
				float[,] plane = TestForm.Get<float[,]>(f, "PlaneCoords");
				float[] plane2 = { 40f, 90f, 20f, 25f };
				for (int j = 0; j < 4; j++)
				{
					plane[0, j] = 0f;
					plane[1, j] = plane2[j];
				}
				TestForm.Set(f, "bDrawPL", new bool[] { false, true, false, false });
				TestForm.Set(f, "mX0", 3f);
				TestForm.Set(f, "mY0", 4.7f);

				TestForm.Call(f, "addPlaneToolStripMenuItem_Click", null, EventArgs.Empty);

				Assert.Equal(50f, plane[0, 1] - plane[0, 0], 3);
				Assert.Equal(5f, plane[0, 3] - plane[0, 2], 3);
			}
		}

		// Plane 4 alone, its curve for the second frequency over two angles; the crossover
		// with plane 3 ends it.
		[Fact]
		public void LastPlaneCurveEndsAtItsCrossoverForItsFrequency()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Set(f, "bDataSPL", true);
				TestForm.Set(f, "Xint", 1f);
				TestForm.Set(f, "Yint", 1f);
				TestForm.Set(f, "bDrawPL", new bool[] { false, false, false, true });
				TestForm.Get<int[]>(f, "nAngE")[3] = 1;
				TestForm.Get<bool[]>(f, "bCr")[2] = true;
				TestForm.Get<PointF[][]>(f, "PntsPl2")[3] = new PointF[] { new PointF(10f, 10f), new PointF(20f, 10f) };
				PointF[,] cross = TestForm.Get<PointF[,]>(f, "PntsCr");
				cross[2, 0] = new PointF(40f, 20f);
				cross[2, 1] = new PointF(30f, 10f);
				foreach (string c in new[] { "chbFreq1", "chbFreq3", "chbFreq4" })
					TestForm.Get<CheckBox>(f, c).Checked = false;
				TestForm.Get<CheckBox>(f, "chbFreq2").Checked = true;

				using (Bitmap b = new Bitmap(10, 10))
				using (Graphics g = Graphics.FromImage(b))
					TestForm.Call(f, "DrawSPL1", g);

				PointF[] curve = TestForm.Get<PointF[]>(f, "pntsSPL");
				Assert.Equal(3, curve.Length);
				Assert.Equal(new PointF(30f, TestForm.Get<Panel>(f, "panelRoom").Height - 10f), curve[2]);
			}
		}

		// A short wall 2 ft in front of the lower boxes: only rays that start where the boxes
		// are reach it.
		[Fact]
		public void IsobarThresholdIsTheSameInFeetAndMetres()
		{
			using (LAC f = TestForm.Open())
			{
				float[,] plane = TestForm.Get<float[,]>(f, "PlaneCoords");
				plane[0, 0] = 7f;
				plane[0, 1] = 7f;
				plane[0, 2] = 30f;
				plane[0, 3] = 36f;
				TestForm.Get<bool[]>(f, "bDrawPL")[0] = true;
				TestForm.Call(f, "DLLInit", true);
				int angles = (int)TestForm.Call(f, "CalcBoxAngs");
				float max = (float)TestForm.Call(f, "CalcPlanesSPLmax", kHz1);

				TestForm.Get<RadioButton>(f, "rbMKg").Checked = true;
				TestForm.Call(f, "DLLInit", true);

				Assert.Equal(angles, (int)TestForm.Call(f, "CalcBoxAngs"));
				Assert.Equal(max, (float)TestForm.Call(f, "CalcPlanesSPLmax", kHz1), 2);
			}
		}

		[Fact]
		public void MetricArrayReachesTheLibraryAimedAndInFeet()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<RadioButton>(f, "rbMKg").Checked = true;
				Box[] sent = null;
				Action<Box[]> keep = b => sent = (Box[])b.Clone();
				FieldInfo library = typeof(LAC).GetField("SetBoxesCoords", BindingFlags.NonPublic | BindingFlags.Instance);
				library.SetValue(f, Delegate.CreateDelegate(library.FieldType, keep.Target, keep.Method));

				TestForm.Call(f, "DLLInit", true);

				// The default array is tilted, so every box has angles to lose.
				Box[] boxes = TestForm.Get<Box[]>(f, "Boxes");
				for (int i = 0; i < f.NumberOfBoxes; i++)
				{
					Assert.Equal(boxes[i].SA, sent[i].SA);
					Assert.Equal(boxes[i].Inclination_angle, sent[i].Inclination_angle);
					Assert.Equal(boxes[i].Actual_pointing_angle, sent[i].Actual_pointing_angle);
					Assert.Equal(boxes[i].Y_bottom_of_box * TestForm.Get<float>(f, "m2Ft"), sent[i].Y_bottom_of_box, 4);
				}
			}
		}

		// A curve that rises above the floor only at the last band is copied as one segment from
		// the bottom edge.
		[Fact]
		public void CopiedFrequencyResponseRisingAtTheLastBandIsDrawn()
		{
			using (LAC f = TestForm.Open())
			{
				float[,] lev = TestForm.Get<float[,]>(f, "LevFR");
				float floor = TestForm.Get<float>(f, "PminFR");
				for (int m = 0; m < 27; m++)
					lev[0, m] = m < 26 ? floor - 10 : floor + 10;
				TestForm.Get<bool[]>(f, "bFR")[0] = true;
				TestForm.Set(f, "bClipboardFR", true);

				using (Bitmap b = new Bitmap(400, 200))
				using (Graphics g = Graphics.FromImage(b))
					TestForm.Call(f, "panFR_Paint", null, new PaintEventArgs(g, new Rectangle(0, 0, 400, 200)));

				Assert.False(TestForm.Get<bool>(f, "bClipboardFR"));
			}
		}

		// The grid starts at (-10, -20) ft; a probe 12 ft along plane 1 and 1 ft up reads at
		// (42, 11), as in the room view. The paint runs without a GL context on a blank map (the
		// colour arrays are static; a new form allocates its own with its first map).
		[Fact]
		public void ColourMapReadoutIsInRoomCoordinates()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Set(f, "nXb1", 0);
				TestForm.Set(f, "nZb1", 0);
				TestForm.Set(f, "nXb2", 0);
				TestForm.Set(f, "nZb2", 0);
				foreach (string c in new[] { "Rp", "Gp", "Bp" })
					typeof(LAC).GetField(c, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new float[11, 11]);
				TestForm.Get<bool[]>(f, "bFR")[2] = true;
				TestForm.Get<float[]>(f, "mXw")[2] = 12f;
				TestForm.Get<float[]>(f, "mYw")[2] = 1f;
				TestForm.Set(f, "nSelFR", 2);
				TestForm.Set(f, "XGrmin", -10f);
				TestForm.Set(f, "YGrmin", -20f);

				using (Bitmap b = new Bitmap(10, 10))
				using (Graphics g = Graphics.FromImage(b))
					TestForm.Call(f, "GLwin_Draw", null, new PaintEventArgs(g, new Rectangle(0, 0, 10, 10)));

				Assert.Equal("X: 42.0, Y: 11.0", TestForm.Get<Label>(f, "lblPos").Text);
			}
		}
	}
}
