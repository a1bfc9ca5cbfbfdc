using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace ELRITRA.Tests
{
	public class ColourMapTests
	{
		readonly ITestOutputHelper o;
		public ColourMapTests(ITestOutputHelper o) { this.o = o; }

		static T Get<T>(LAC f, string name)
		{
			return (T)typeof(LAC).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
		}

		static LAC Open()
		{
			LAC lac = new LAC();
			bool shown = false;
			lac.Shown += delegate { shown = true; };
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					System.IO.File.AppendAllText("/tmp/hF/trace.txt", f.GetType().Name + " " + f.Visible + " " + f.Text + " " + (f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null ? f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) : "") + "\n");
				foreach (Form f in Application.OpenForms)
					if (f is Registr && f.Visible)
						((Button)f.Controls.Find("btnRemind", true)[0]).PerformClick();
			};
			t.Start();
			lac.Show();
			while (!shown)
				Application.DoEvents();
			t.Stop();
			t.Dispose();
			return lac;
		}

		static void Settle(LAC lac)
		{
			BackgroundWorker w = Get<BackgroundWorker>(lac, "bgWorker");
			DateTime idle = DateTime.Now, end = DateTime.Now.AddSeconds(60);
			while (DateTime.Now < end && DateTime.Now - idle < TimeSpan.FromSeconds(1.5))
			{
				if (w.IsBusy) idle = DateTime.Now;
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		static Bitmap Shot(Control c)
		{
			Bitmap b = new Bitmap(c.Width, c.Height);
			using (Graphics g = Graphics.FromImage(b))
				g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
			return b;
		}

		[Fact]
		public void Probe()
		{
			LAC lac = Open();
			Get<TabControl>(lac, "tabCntrMain").SelectedTab = Get<TabPage>(lac, "tabMapping");
			Get<RadioButton>(lac, "rbISO").Checked = true;
			Settle(lac);
			Get<RadioButton>(lac, "rbColMap").Checked = true;
			Settle(lac);
			GL gl = Get<GL>(lac, "GLwin");
			o.WriteLine("vis=" + gl.Visible + " size=" + gl.Size + " hRC=" + gl.hRC);
			Bitmap a = Shot(gl);
			a.Save("/tmp/hF/a.png");
			lac.Close();
		}
	}
}
