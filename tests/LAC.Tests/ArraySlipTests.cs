using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Rules of the array configuration and its printout that were once broken: aperture ends and
	/// box centres, the load checks of compact boxes, the top-frame chart, the top angle bar, the
	/// ground-stack pin label, the printed angles, the frame list of an opened project and print
	/// preview.
	/// </summary>
	public class ArraySlipTests
	{
		static void Models(LAC f, params int[] models)
		{
			for (int i = 0; i < models.Length; i++)
			{
				f.BoxNumber = i;
				f.BoxType = models[i];
			}
		}

		static float Distance(float x1, float y1, float x2, float y2)
		{
			return (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
		}

		// Runs a call that opens modal windows (preview, print dialog, message box) and closes
		// them as they show, the innermost first.
		static void Closing(Action call)
		{
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				Form last = null;
				foreach (Form d in Application.OpenForms)
					if (d.Modal)
						last = d;
				if (last != null)
					last.Close();
			};
			t.Start();
			call();
			t.Dispose();
		}

		[Fact]
		public void ApertureLiesInsideEachBoxByHalfTheDifference()
		{
			using (LAC f = TestForm.Open())
			{
				f.NumberOfBoxes = 2;
				Box[] boxes = TestForm.Get<Box[]>(f, "Boxes");
				float[] half = TestForm.Get<float[]>(f, "HalfDifference");
				for (int i = 0; i < 2; i++)
				{
					Box b = boxes[i];
					Assert.True(b.Y_top_of_box > b.Y_top_of_aperture && b.Y_top_of_aperture > b.Y_bottom_of_aperture
						&& b.Y_bottom_of_aperture > b.Y_bottom_of_box);
					Assert.Equal(half[i], Distance(b.X_top_of_box, b.Y_top_of_box, b.X_top_of_aperture, b.Y_top_of_aperture), 4);
					Assert.Equal(half[i], Distance(b.X_bottom_of_box, b.Y_bottom_of_box, b.X_bottom_of_aperture, b.Y_bottom_of_aperture), 4);
				}

				// Tilted the other way by a top angle of 10°, each box's centre is the midpoint of its
				// ends.
				TestForm.Get<TextBox>(f, "tbSA1").Text = "10";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				foreach (Box b in TestForm.Get<Box[]>(f, "Boxes").Take(2))
				{
					Assert.True(b.X_bottom_of_box > b.X_top_of_box);
					Assert.Equal((b.X_top_of_box + b.X_bottom_of_box) / 2, b.X_center_point, 4);
				}
			}
		}

		// Model 17 on top (its frame data must exist) over model 8: the crossing on the box
		// edge lies on the line through the array's centre of gravity.
		[Fact]
		public void CompactBoxesUnderModel17AreCheckedFromTheCentreOfGravity()
		{
			using (LAC f = TestForm.Open())
			{
				Models(f, 17, 8, 8, 8);

				float x = TestForm.Get<float>(f, "pCrX") - TestForm.Get<float>(f, "CGXaxis1");
				float y = TestForm.Get<float>(f, "pCrY") - TestForm.Get<float>(f, "CGYaxis1");
				double theta = TestForm.Get<Box[]>(f, "Boxes")[0].Actual_pointing_angle - Math.PI / 2;
				Assert.Equal(0.0, x * -Math.Sin(theta) - y * Math.Cos(theta), 4);
			}
		}

		[Fact]
		public void Model8ArrayIsHeldToTheModel8HingeLoad()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Set(f, "bShowWarning", false);
				TestForm.Get<RadioButton>(f, "rbDF10_1").Checked = true;
				f.NumberOfBoxes = 22;
				Models(f, Enumerable.Repeat(8, 22).ToArray());
				TestForm.Get<ComboBox>(f, "cbFrame").SelectedIndex = 5; // Both (AF + AF)

				// About 510 at a hinge: over model 8's 480 at 10:1, under the 700 of the 83 table.
				Assert.InRange(TestForm.Get<float>(f, "Fl0"), 480f, 700f);
				Assert.Equal("Exceeds hinge load for 2 frame suspension at middle of array", TestForm.Get<string>(f, "ErrMessage"));
			}
		}

		[Fact]
		public void TopFrameChartIsTheSameOnScreenAndOnThePrintout()
		{
			using (LAC f = TestForm.Open())
			{
				f.NumberOfBoxes = 5;
				Data data = TestForm.Get<Data>(f, "data");
				float[] screen = (float[])data.FrameChartTopHolesX.Clone();

				using (Bitmap b = new Bitmap(300, 300))
				using (Graphics g = Graphics.FromImage(b))
					TestForm.Call(f, "panelTopFrPrintout_Paint", null, new PaintEventArgs(g, new Rectangle(0, 0, 300, 300)));

				Assert.Equal(screen, data.FrameChartTopHolesX);
			}
		}

		// The bar holds (angle + 90) x 2 in half degrees.
		[Fact]
		public void TopAngleBarKeepsTheHalfDegree()
		{
			using (LAC f = TestForm.Open())
			{
				HScrollBar bar = TestForm.Get<HScrollBar>(f, "sbSA1");
				TestForm.Get<TextBox>(f, "tbSA1").Text = "10.5";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				Assert.Equal(201, bar.Value);

				TestForm.Get<TextBox>(f, "tbSA1A").Text = "-10.5";
				TestForm.Call(f, "tbSA1A_Leave", null, EventArgs.Empty);
				Assert.Equal(159, bar.Value);
			}
		}

		// The one-degree buttons from a half degree, the 0.1° bar steps and an angle typed past
		// either end on either tab stop at ±90.
		[Fact]
		public void TopAngleStepsAndTypedAnglesStopAtNinety()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<TextBox>(f, "tbSA1").Text = "120";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				Assert.Equal(90f, TestForm.Get<float>(f, "SA1"));
				TestForm.Get<TextBox>(f, "tbSA1A").Text = "-120";
				TestForm.Call(f, "tbSA1A_Leave", null, EventArgs.Empty);
				Assert.Equal(0, TestForm.Get<HScrollBar>(f, "sbSA1").Value);

				TestForm.Get<TextBox>(f, "tbSA1").Text = "89.5";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				TestForm.Call(f, "btn1degUp_Click", null, EventArgs.Empty);
				Assert.Equal(90f, TestForm.Get<float>(f, "SA1"));

				TestForm.Get<TextBox>(f, "tbSA1").Text = "-89.5";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				TestForm.Call(f, "btn1degDnA_Click", null, EventArgs.Empty);
				Assert.Equal(-90f, TestForm.Get<float>(f, "SA1"));

				TestForm.Set(f, "SA1", 89.95f);
				for (int i = 0; i < 2; i++)
					TestForm.Call(f, "vsbSA1_Scroll", null, new ScrollEventArgs(ScrollEventType.SmallDecrement, 0));
				Assert.Equal(90f, TestForm.Get<float>(f, "SA1"));
			}
		}

		// The error of a flown array hung by an invalid centre of gravity goes with the angle typed
		// on the acoustic tab and with the flown array; Retry after too many boxes keeps the count
		// the tabs are built for.
		[Fact]
		public void RejectedStatesDoNotOutliveTheirArray()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<TextBox>(f, "tbSA1").Text = "-90";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				Assert.Equal("Invalid CG Location", TestForm.Get<string>(f, "ErrMessage"));
				TestForm.Get<TextBox>(f, "tbSA1A").Text = "-25";
				TestForm.Call(f, "tbSA1A_Leave", null, EventArgs.Empty);
				Assert.Equal("", TestForm.Get<string>(f, "ErrMessage"));
				TestForm.Get<TextBox>(f, "tbSA1").Text = "89.5";
				TestForm.Call(f, "tbSA1_Leave", null, EventArgs.Empty);
				Assert.Equal("Invalid CG Location", TestForm.Get<string>(f, "ErrMessage"));
				TestForm.Get<RadioButton>(f, "rbGround").Checked = true;
				Assert.Equal("", TestForm.Get<string>(f, "ErrMessage"));
			}
			using (LAC f = TestForm.Open())
			{
				TextBox tb = TestForm.Get<TextBox>(f, "tbBoxNum");
				tb.Text = "30";
				TestForm.Answering(f, () => TestForm.Call(f, "NumBoxChange", tb), d =>
				{
					foreach (Control c in d.Controls)
						if (c is Button && c.Text.Replace("&", "") == "Retry")
							((Button)c).PerformClick();
					return true;
				});
				Assert.Equal(4, f.NumberOfBoxes);
			}
		}

		// VT4883 (model 17) chosen for the top box on the acoustic tab, with a small frame: the
		// rigging becomes the Lo Frame's, as on the array tab.
		[Fact]
		public void Model17OnTopChosenOnTheAcousticTabTakesItsRigging()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<ComboBox>(f, "cbFrame").SelectedIndex = 2;
				Assert.Equal(3, TestForm.Get<int>(f, "Rigging"));
				TestForm.Get<ComboBox[]>(f, "cbBoxArrA")[0].SelectedIndex = 17;
				Assert.Equal(4, TestForm.Get<int>(f, "Rigging"));
			}
		}

		// In the window, the page above the plot is painted again after a top box chosen on the array
		// tab: VT4883 under a small frame without the CG banner, VT4889 again with it.
		[Fact]
		public void TopBoxChoiceRepaintsTheBanner()
		{
			LAC f = TestForm.ShowHosted(File.ReadAllBytes(Path.Combine(HostTests.Here(), "../../examples/Host/Example.lineac")));
			TestForm.Call(f, "newToolStripMenuItem_Click", null, EventArgs.Empty);
			TestForm.Get<ComboBox>(f, "cbFrame").SelectedIndex = 2;
			Assert.Equal("Invalid CG Location", TestForm.Get<string>(f, "ErrMessage"));
			string painted = null;
			TestForm.Get<Panel>(f, "panelTextA").Paint += delegate { painted = TestForm.Get<string>(f, "ErrMessage"); };
			TestForm.Get<ComboBox[]>(f, "cbBoxArr")[0].SelectedIndex = 17;
			Assert.Equal("", painted);
			painted = null;
			TestForm.Get<ComboBox[]>(f, "cbBoxArr")[0].SelectedIndex = 0;
			Assert.Equal("Invalid CG Location", painted);
			f.Close();
		}

		[Fact]
		public void GroundStackPinLabelFollowsTheBottomBox()
		{
			using (LAC f = TestForm.Open())
			{
				f.NumberOfBoxes = 3;
				TestForm.Get<RadioButton>(f, "rbGround").Checked = true;
				Models(f, 0, 0, 3);

				TestForm.Call(f, "PrintOutReload");

				Assert.Equal("opp 10", TestForm.Get<string>(f, "strLastBoxU"));
			}
		}

		// The bottom box's printed angle: the 13.5° splay between two model-8 boxes (kept as 13)
		// counts 13.5°, so the cell reads as for a 12° splay under a top box at -1.5°.
		[Fact]
		public void PrintedBottomAngleCountsTheModel8HalfDegree()
		{
			Func<string, string, Bitmap> cell = (sa1, splay) =>
			{
				using (LAC f = TestForm.Open())
				{
					f.NumberOfBoxes = 2;
					Models(f, 8, 8);
					f.strSA1 = sa1;
					f.BoxNumber = 1;
					f.BoxAngle = splay;
					using (Bitmap page = new Bitmap(1400, 1800))
					using (Graphics g = Graphics.FromImage(page))
					{
						g.Clear(Color.White);
						TestForm.Call(f, "prnDoc_PrintPage", null, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));
						Rectangle r = TestForm.Get<Printout>(f, "PrOut").rBotBoxSA;
						Point[] p = { r.Location, new Point(r.Right, r.Bottom) };
						g.TransformPoints(CoordinateSpace.Device, CoordinateSpace.World, p);
						return page.Clone(Rectangle.FromLTRB(p[0].X, p[0].Y, p[1].X, p[1].Y), page.PixelFormat);
					}
				}
			};

			Bitmap a = cell("0", "13.5"), b = cell("-1.5", "12");

			for (int y = 0; y < a.Height; y++)
				for (int x = 0; x < a.Width; x++)
					Assert.Equal(b.GetPixel(x, y), a.GetPixel(x, y));
		}

		[Fact]
		public void OpenedModel8ProjectListsTheFramesAsTheArrayTabDoes()
		{
			string path = Path.Combine(Path.GetTempPath(), "hX_" + Guid.NewGuid().ToString("N") + ".lineac");
			object[] frames;
			using (LAC f = TestForm.Open())
			{
				Models(f, 8, 8, 8, 8);
				frames = TestForm.Get<ComboBox>(f, "cbFrame").Items.Cast<object>().ToArray();
				TestForm.Call(f, "SaveProject", path);
			}
			// Opened over a ground stack, whose frame list the box models do not rebuild.
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<RadioButton>(f, "rbGround").Checked = true;
				TestForm.Set(f, "bFileChange", false);
				Closing(() => TestForm.Call(f, "OpenProject", path));

				Assert.Equal(8, TestForm.Get<int[]>(f, "Box_model")[0]);
				Assert.Equal(frames, TestForm.Get<ComboBox>(f, "cbFrame").Items.Cast<object>());
			}
			File.Delete(path);
		}

		// Preview from the toolbar and printing from the preview keep the project name and
		// print options; only the print dialog's own preview hands its values over.
		[Fact]
		public void PreviewWithoutThePrintDialogKeepsTheProjectName()
		{
			using (LAC f = TestForm.Open())
			{
				TestForm.Get<TextBox>(f, "tbProjectA").Text = "Main hall";
				TestForm.Set(f, "bPrDate", false);

				Closing(() => TestForm.Call(f, "PrintPrev"));
				Closing(() => TestForm.Call(f, "printButton_Click", null, EventArgs.Empty));

				Assert.Equal("Main hall", TestForm.Get<TextBox>(f, "tbProjectA").Text);
				Assert.False(TestForm.Get<bool>(f, "bPrDate"));
			}
		}

		static Button Ok(Control c)
		{
			foreach (Control k in c.Controls)
			{
				Button b = k as Button ?? Ok(k);
				if (b != null && b.Text == "OK")
					return b;
			}
			return null;
		}

		// File > Print after a preview, both dialogs answered OK: the job reaches the printer,
		// the PDF queue of stubs/printer, and not the preview's print controller.
		[Fact]
		public void PrintAfterAPreviewReachesThePrinter()
		{
			string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			int before = Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0;
			using (LAC f = TestForm.Open())
			{
				Closing(() => TestForm.Call(f, "PrintPrev"));
				Timer t = new Timer();
				t.Interval = 200;
				t.Tick += delegate
				{
					foreach (Form d in Application.OpenForms)
						if (d.Modal && Ok(d) != null)
						{
							Ok(d).PerformClick();
							break;
						}
				};
				t.Start();
				TestForm.Call(f, "Printout");
				t.Dispose();
			}
			for (int i = 0; i < 100 && (!Directory.Exists(pdf) || Directory.GetFiles(pdf).Length == before); i++)
				System.Threading.Thread.Sleep(200);
			Assert.Equal(before + 1, Directory.GetFiles(pdf).Length);
		}
	}
}
