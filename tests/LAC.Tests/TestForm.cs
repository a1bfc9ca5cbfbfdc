using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The main form as the program's start leaves it for a new project, and reflection on its
	/// private members.
	/// </summary>
	static class TestForm
	{
		const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// The start-up steps of LAC_Load without its command line (the test host's). The test
		/// host is not beside the library, so DllLoad finds it through SpData.Path, its second try.
		/// </summary>
		public static LAC Open()
		{
			LAC f = new LAC();
			Get<SpeakerData>(f, "SpData").Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
			Assert.True((bool)Call(f, "DllLoad"));
			Call(f, "ProjectInit");
			Call(f, "BoxesInit");
			f.LAC_OpensBy = "LAC";
			return f;
		}

		// Opens LAC in the host's mode and waits until it is shown; the trial dialog that comes
		// first is answered with "Remind Me Later".
		public static LAC ShowHosted(byte[] data)
		{
			LAC lac = new LAC();
			// The test host starts elsewhere: the library beside the tests is found through the
			// program's second try, SpData.Path.
			Get<SpeakerData>(lac, "SpData").Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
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

		// Runs act; any other window that opens meanwhile is handed to answer, and, where answer
		// does not take it, closed, which answers it with Cancel. Returns how many were closed.
		public static int Answering(Form keep, Action act, Func<Form, bool> answer = null)
		{
			int n = 0;
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f != keep && f.Visible)
					{
						if (answer == null || !answer(f))
						{
							f.Close();
							++n;
						}
						break;
					}
			};
			t.Start();
			try { act(); }
			finally { t.Stop(); t.Dispose(); }
			return n;
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Flags).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, Flags).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, Flags).Invoke(o, args);
		}
	}
}
