using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The SPL Mapping view: the colour map GLwin_Draw draws through GL.cs into the window (read
	/// back from the screen), on the host example's array and plane.
	/// </summary>
	public class ColourMapTests
	{
		static string Here([CallerFilePath] string path = "")
		{
			return Path.GetDirectoryName(path);
		}

		// Opens the example project in the host's mode (the test host's own arguments would be
		// taken for a file otherwise), answers the trial dialog with "Remind Me Later", and shows
		// the colour map; it is first checked at start, so it is entered from the isobar view.
		static LAC Open()
		{
			LAC lac = ShowHosted(File.ReadAllBytes(Path.Combine(Here(), "../../examples/Host/Example.lineac")));
			Get<TabControl>(lac, "tabCntrMain").SelectedTab = Get<TabPage>(lac, "tabMapping");
			Get<RadioButton>(lac, "rbISO").Checked = true;
			Get<RadioButton>(lac, "rbColMap").Checked = true;
			Settle(lac);
			return lac;
		}

		// Runs the message loop until the calculation passes have been idle for a while.
		static void Settle(LAC lac)
		{
			BackgroundWorker w = Get<BackgroundWorker>(lac, "bgWorker");
			DateTime idle = DateTime.Now, end = DateTime.Now.AddSeconds(60);
			while (DateTime.Now < end && DateTime.Now - idle < TimeSpan.FromSeconds(1.5))
			{
				if (w.IsBusy)
					idle = DateTime.Now;
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		// What the window shows of the GL view.
		static Bitmap Screen(LAC lac)
		{
			GL gl = Get<GL>(lac, "GLwin");
			Bitmap b = new Bitmap(gl.Width, gl.Height);
			using (Graphics g = Graphics.FromImage(b))
				g.CopyFromScreen(gl.PointToScreen(Point.Empty), Point.Empty, gl.Size);
			return b;
		}

		static int Colours(Bitmap b)
		{
			HashSet<int> set = new HashSet<int>();
			for (int y = 0; y < b.Height; y += 2)
				for (int x = 0; x < b.Width; x += 2)
					set.Add(b.GetPixel(x, y).ToArgb());
			return set.Count;
		}

		// Share of the sampled pixels that differ between two pictures of the same size.
		static double Changed(Bitmap a, Bitmap b)
		{
			int n = 0, d = 0;
			for (int y = 0; y < a.Height; y += 2)
				for (int x = 0; x < a.Width; x += 2, n++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y))
						d++;
			return (double)d / n;
		}

		[Fact]
		public void ColourMapShowsAndFollowsFrequencyAndArray()
		{
			LAC lac = Open();
			try
			{
				Bitmap first = Screen(lac);
				Assert.True(Colours(first) > 200);

				Get<RadioButton>(lac, "rbFreq2").Checked = true;
				Settle(lac);
				Bitmap freq = Screen(lac);
				Assert.True(Changed(first, freq) > 0.3);

				lac.NumberOfBoxes = lac.NumberOfBoxes + 4;
				Settle(lac);
				Assert.True(Changed(freq, Screen(lac)) > 0.3);
			}
			finally
			{
				lac.Close();
			}
		}

		// The copy reads the map back from GL in the paint it asks for (and puts it on the
		// clipboard as a metafile, which Mono's GDI+ records empty); the test reads the same frame
		// back right after the form's own handler and compares it with what the window shows.
		[Fact]
		public void CopyAcousticMapReadsBackWhatTheWindowShows()
		{
			LAC lac = Open();
			try
			{
				GL gl = Get<GL>(lac, "GLwin");
				Bitmap read = new Bitmap(gl.Width, gl.Height, PixelFormat.Format24bppRgb);
				gl.Draw += delegate
				{
					BitmapData d = read.LockBits(new Rectangle(Point.Empty, read.Size), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
					GL.glReadPixels(0, 0, read.Width, read.Height, GL.PixelFormat.GL_BGR_EXT, GL.PixelType.GL_UNSIGNED_BYTE, d.Scan0);
					read.UnlockBits(d);
				};
				Call(lac, "copyAcoustMapToClipboardToolStripMenuItem_Click", null, EventArgs.Empty);
				Settle(lac);
				Assert.False(Get<bool>(lac, "bClipboard"));
				read.RotateFlip(RotateFlipType.RotateNoneFlipY);
				Assert.True(Colours(read) > 200);
				Assert.True(Changed(read, Screen(lac)) < 0.05);
			}
			finally
			{
				lac.Close();
			}
		}
	}
}
