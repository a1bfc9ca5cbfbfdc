using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The trial/activation dialog, the new-version dialog and the About box, driven by their
	/// buttons. No server answers yes here: SqlInfo reports it unreachable or the key unknown.
	/// </summary>
	public class TrialAndUpdateDialogTests
	{
		static T Ctl<T>(Form f, string name) where T : Control
		{
			return (T)f.Controls.Find(name, true)[0];
		}

		static Registr Trial(int daysLeft)
		{
			Registr r = new Registr();
			r.activate = DateTime.Now.AddDays(daysLeft);
			r.ActVersion = "1.0.0.0";
			r.SetSql(new SqlInfo { bServ = false });
			r.Show();
			return r;
		}

		[Fact]
		public void RemindIsAllowedWhileTheTrialLasts()
		{
			using (Registr r = Trial(5))
			{
				Ctl<Button>(r, "btnRemind").PerformClick();
				Assert.Equal(DialogResult.OK, r.DialogResult);
				Assert.True(r.bRemind);
				Assert.False(r.bActivation);
			}
		}

		[Fact]
		public void ExpiredTrialLeavesOnlyActivationOrQuit()
		{
			using (Registr r = Trial(-1))
			{
				Ctl<Button>(r, "btnRemind").PerformClick();
				Assert.Equal(DialogResult.None, r.DialogResult);
				Assert.False(r.bRemind);

				Ctl<Button>(r, "btnCancel").PerformClick();
				Assert.Equal(DialogResult.Cancel, r.DialogResult);
				Assert.False(r.bActivation);
			}
		}

		// The program's start with the trial over, its licence file written by the program's own
		// WriteData. Install is clicked in the offer of a downloaded version; any other window is
		// closed, which answers it with Cancel (the trial dialog's Exit, a save question). Returns
		// whether the main window closed; one left open is disposed, so later tests do not meet it.
		static bool StartExpired(string downloaded, string version)
		{
			string dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII";
			Directory.CreateDirectory(dir);
			string file = dir + "\\JBLLACII.dbt";
			byte[] kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
			try
			{
				using (LAC w = new LAC())
				{
					TestForm.Set(w, "ConfigPathDir", dir);
					TestForm.Set(w, "new_install", "False");
					TestForm.Set(w, "activated", "False");
					TestForm.Set(w, "activation_key", "0000-0000-0000-0000");
					TestForm.Set(w, "version", version);
					TestForm.Set(w, "activate_by_date", DateTime.Now.AddDays(-5).ToString("d"));
					TestForm.Set(w, "check_for_updates", DateTime.Now.AddDays(5).ToString("d"));
					TestForm.Set(w, "downloaded_new_version", downloaded);
					TestForm.Set(w, "useSQL", "False");
					TestForm.Call(w, "WriteData");
				}
				LAC main = new LAC();
				TestForm.Get<SpeakerData>(main, "SpData").Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
				main.LAC_OpensBy = "LAC";
				Answering(main, () =>
				{
					main.Show();
					DateTime end = DateTime.Now.AddSeconds(20);
					while (!main.IsDisposed && DateTime.Now < end)
						Application.DoEvents();
				}, f =>
				{
					if (!(f is DlgDownload))
						return false;
					Ctl<Button>(f, "btnOK").PerformClick();
					return true;
				});
				bool closed = main.IsDisposed;
				main.Dispose();
				return closed;
			}
			finally
			{
				if (kept != null)
					File.WriteAllBytes(file, kept);
				else
					File.Delete(file);
			}
		}

		// Exit in the trial dialog closes the main window; a save question, answered Cancel, would
		// keep it.
		[Fact]
		public void ExpiredTrialExitAtStartClosesTheProgram()
		{
			Assert.True(StartExpired("False", typeof(LAC).Assembly.GetName().Version.ToString()));
		}

		// Install of a newer version downloaded earlier ends the start with no save question, whose
		// Cancel would keep the main window past the expired trial. Explorer is the stand-in.
		[Fact]
		public void InstallAtStartEndsTheProgramWithoutASaveQuestion()
		{
			string path = Environment.GetEnvironmentVariable("PATH");
			string stubs = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(stubs, "stubs", "bin")))
				stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
			Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs", "bin") + ":" + path);
			try
			{
				Assert.True(StartExpired("True", "9.0.0.0"));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				// Application.Exit posts a quit message: it is taken here, not by a later dialog.
				Application.DoEvents();
			}
		}

		[Fact]
		public void KeyWithoutTheServersYesKeepsTheTrial()
		{
			using (Registr r = Trial(5))
			{
				SqlInfo sql = (SqlInfo)typeof(Registr).GetField("sql", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(r);
				Ctl<TextBox>(r, "tbKey").Text = " 1234.5678.9012.3456 ";
				int boxes = Answering(r, () => Ctl<Button>(r, "btnActivate").PerformClick());

				Assert.Equal(1, boxes);
				Assert.Equal("1234.5678.9012.3456", sql.strActivationKey);
				Assert.Equal(DialogResult.None, r.DialogResult);
				Assert.False(r.bActivation);

				Ctl<Button>(r, "btnRemind").PerformClick();
				Assert.True(r.bRemind);
				Assert.False(r.bActivation);
			}
		}

		static DlgDownload Notice(bool downloaded)
		{
			DlgDownload d = new DlgDownload();
			d.bDownLoad = downloaded;
			// No setup file is named, so a download fails before any file is made.
			d.sql = new SqlInfo { bServ = false };
			d.strMessage = "A new version is available.";
			d.Vers = new Version(9, 0, 0, 0);
			d.Show();
			return d;
		}

		[Fact]
		public void DownloadedSetupIsInstalledWithOK()
		{
			using (DlgDownload d = Notice(true))
			{
				Ctl<Button>(d, "btnOK").PerformClick();
				Assert.Equal(DialogResult.OK, d.DialogResult);
				Assert.True(d.bExit);
			}
		}

		[Fact]
		public void DoNotShowAgainIsHandedBackOnCancel()
		{
			using (DlgDownload d = Notice(true))
			{
				Ctl<CheckBox>(d, "chkDoNotShow").Checked = true;
				Ctl<Button>(d, "btnCancel").PerformClick();
				Assert.Equal(DialogResult.Cancel, d.DialogResult);
				Assert.True(d.bDoNotShow);
				Assert.False(d.bExit);
			}
		}

		[Fact]
		public void RemindLaterIsACancelWithRemind()
		{
			using (DlgDownload d = Notice(false))
			{
				Ctl<Button>(d, "btnRemind").PerformClick();
				Assert.Equal(DialogResult.Cancel, d.DialogResult);
				Assert.True(d.bRemind);
			}
		}

		[Fact]
		public void FailedDownloadOffersNoInstall()
		{
			using (DlgDownload d = Notice(false))
			{
				bool done = false;
				d.DL_OK += delegate { done = true; };
				int boxes = Answering(d, () => Ctl<Button>(d, "btnOK").PerformClick());

				Assert.Equal(1, boxes);
				Assert.False(done);
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("Download", Ctl<Button>(d, "btnOK").Text);
				Assert.False(d.bExit);
			}
		}

		[Fact]
		public void AboutShowsTrialDaysOrTheKey()
		{
			using (AboutBox a = new AboutBox { bActivate = false, Days = 7, ActKey = "0000-0000-0000-0000" })
			{
				a.Show();
				Assert.Equal("Trial version: 7 days left", Ctl<Label>(a, "lblState").Text);
			}
			using (AboutBox a = new AboutBox { bActivate = true, Days = 0, ActKey = "1234.5678.9012.3456" })
			{
				a.Show();
				Assert.Contains("1234.5678.9012.3456", Ctl<Label>(a, "lblState").Text);
			}
		}
	}
}
