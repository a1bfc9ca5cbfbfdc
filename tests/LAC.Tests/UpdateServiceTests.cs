/*
 * Tests the update check, the setup download and key activation against two Python server scripts
 * run as child processes. The UpdateServers fixture writes an update.conf and a 10000-byte setup
 * file into a temp folder, starts both scripts on the ports the client is configured to use, and
 * kills them when disposed. xUnit gives every test in the class the same fixture instance, so the
 * servers start once. Each test drives SqlInfo or a form through Answering and asserts the value
 * it returns.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Starts the update and FTP stand-ins of stubs/server on the ports of the configuration, offering version 2.0.0.0.
	/// </summary>
	public sealed class UpdateServers : IDisposable
	{
		public readonly string SetupFile;
		readonly Process soap, ftp;

		public UpdateServers()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up the parent folders until the stubs folder is found; trimming '/' first
			// makes GetDirectoryName drop a whole segment instead of only a trailing slash.
			while (!File.Exists(Path.Combine(dir, "stubs", "server", "soapserver.py")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			string server = Path.Combine(dir, "stubs", "server");
			string data = Path.Combine(Path.GetTempPath(), "lac-update-test");
			Directory.CreateDirectory(Path.Combine(data, "files"));
			SetupFile = Path.Combine(data, "files", "LAC_Setup_2.exe");
			// The 10000 'x' characters match the fileSize and content checks in the download test.
			File.WriteAllText(SetupFile, new string('x', 10000));
			File.WriteAllText(Path.Combine(data, "update.conf"),
				"version=2.0.0.0\ndays=3\nmessage=Version 2 is out.\\nGet it?\nsetup=LAC_Setup_2.exe\nfolder=files\n");

			int soapPort = new DRADETIAService.JBLRServiceSoapClient().Endpoint.Address.Uri.Port;
			// The FtpServer setting is read as host:port, and the text after the first colon is
			// parsed.
			int ftpPort = int.Parse(ConfigurationManager.AppSettings["FtpServer"].Split(':')[1]);
			soap = Start(Path.Combine(server, "soapserver.py"), soapPort, data);
			ftp = Start(Path.Combine(server, "ftpserver.py"), ftpPort, data);
		}

		static Process Start(string script, int port, string data)
		{
			Process p = Process.Start(new ProcessStartInfo("/usr/bin/python3",
				$"\"{script}\" {port} \"{Path.Combine(data, "update.conf")}\"") { UseShellExecute = false });
			// Polls up to 100 times, 100 ms apart (about 10 s), until the port accepts a
			// connection; the process is returned even if it never does.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); break; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			return p;
		}

		public void Dispose()
		{
			soap.Kill();
			ftp.Kill();
		}
	}

	/// <summary>
	/// The update check, the download and the activation through the SOAP client (useSQL "False") against the stand-ins.
	/// </summary>
	public class UpdateServiceTests : IClassFixture<UpdateServers>
	{
		readonly UpdateServers servers;

		public UpdateServiceTests(UpdateServers servers)
		{
			this.servers = servers;
		}

		static T Ctl<T>(Form f, string name) where T : Control
		{
			// Searches nested controls too; indexing [0] throws if no control has that name.
			return (T)f.Controls.Find(name, true)[0];
		}

		[Fact]
		public void UpdateCheckReadsTheOfferedVersion()
		{
			SqlInfo sql = new SqlInfo { bServ = false };
			bool ok = false;
			Assert.Equal(0, Answering(null, () => ok = sql.GetName(true)));
			Assert.True(ok);
			Assert.Equal("2.0.0.0", sql.strVersion);
			Assert.Equal("Version 2 is out.\nGet it?", sql.strName);
			Assert.Equal("3", sql.strNumDays);
			Assert.Equal("LAC_Setup_2.exe", sql.strNameDL);
		}

		[Fact]
		public void DownloadFetchesTheSetupFileIntoTheUpdatesFolder()
		{
			SqlInfo sql = new SqlInfo { bServ = false, strNameDL = "LAC_Setup_2.exe" };
			using (DlgDownload d = new DlgDownload { sql = sql, strMessage = "Version 2 is out." })
			{
				bool done = false;
				d.DL_OK += delegate { done = true; };
				d.Show();
				Assert.Equal(0, Answering(d, () => Ctl<Button>(d, "btnOK").PerformClick()));
				Assert.True(done);
				// A finished download relabels the OK button to "Install".
				Assert.Equal("Install", Ctl<Button>(d, "btnOK").Text);
			}
			Assert.Equal(10000, sql.fileSize);
			Assert.Equal(File.ReadAllText(servers.SetupFile), File.ReadAllText(Path.Combine(sql.filePath, "LAC_Setup_2.exe")));
		}

		[Fact]
		public void ActivationKeyIsRefusedAndTheTrialGoesOn()
		{
			SqlInfo sql = new SqlInfo { bServ = false };
			using (Registr r = new Registr { activate = DateTime.Now.AddDays(5), ActVersion = "1.0.0.0" })
			{
				r.SetSql(sql);
				r.Show();
				Ctl<TextBox>(r, "tbKey").Text = "1234.5678.9012.3456";
				Assert.Equal(1, Answering(r, () => Ctl<Button>(r, "btnActivate").PerformClick()));
				Assert.True(sql.bInvalidKey);
				Assert.False(r.bActivation);
				// A refused key leaves DialogResult at None, so the dialog stays open.
				Assert.Equal(DialogResult.None, r.DialogResult);
			}
		}
	}
}
