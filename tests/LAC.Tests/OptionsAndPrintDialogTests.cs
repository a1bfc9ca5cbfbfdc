/*
 * Checks the Options, advanced Options and Print dialogs by setting their controls by name and
 * clicking their buttons, then reading back the public fields and counting the Apply and Preview
 * events. Each test first fills the fields with known values, so a changed field shows that a
 * control was copied back. The Options and Print dialogs run modally through Modal, whose timer
 * does the clicking inside the dialog's loop. The advanced dialog is shown modelessly and clicked
 * directly on the test thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// Tools > Options, the advanced options and the print options, driven by their buttons:
	/// what each hands back on OK, Apply and Cancel.
	/// </summary>
	public class OptionsAndPrintDialogTests
	{
		static T Ctl<T>(Form f, string name) where T : Control
		{
			// Searches child controls at any depth and takes the first match; an unknown name
			// throws instead of returning null.
			return (T)f.Controls.Find(name, true)[0];
		}

		// Shows dlg modally and runs act once it is up; any other window that opens meanwhile
		// (a message box) is closed by a second timer. Returns how many were closed.
		static int Modal(Form dlg, Action act, out DialogResult res)
		{
			int n = 0;
			Timer tAct = new Timer();
			Timer tClose = new Timer();
			tAct.Interval = 100;
			tAct.Tick += delegate
			{
				// Both timers start before ShowDialog, so early ticks can come before the dialog
				// is up; this waits for it.
				if (!dlg.Visible)
					return;
				// Stopping first makes act run once, even if it opens a message box that keeps the
				// loop pumping.
				tAct.Stop();
				act();
				// When act leaves the dialog open with no result (for example, input it refused),
				// closing it lets ShowDialog return so the test cannot hang.
				if (dlg.Visible && dlg.DialogResult == DialogResult.None)
					dlg.Close();
			};
			tClose.Interval = 100;
			tClose.Tick += delegate
			{
				// Closes at most one window per tick and stops enumerating OpenForms as soon as it
				// has changed it.
				foreach (Form f in Application.OpenForms)
					if (f != dlg && f.Visible)
					{
						f.Close();
						++n;
						break;
					}
			};
			tAct.Start();
			tClose.Start();
			// The finally stops and disposes both timers even if ShowDialog throws, so no tick
			// reaches a later test.
			try { res = dlg.ShowDialog(); }
			finally { tAct.Dispose(); tClose.Stop(); tClose.Dispose(); }
			return n;
		}

		static DlgOptionsN OptionsN()
		{
			// Each value here differs from what its test's edits set, so a field left unchanged
			// can be told apart from one copied back.
			DlgOptionsN d = new DlgOptionsN();
			d.bSnapGrid = false;
			d.SnapSize = 0.5f;
			d.nIsoMode = 1;
			d.nDefUnits = 1;
			d.bRaysSh = true;
			d.bShowErr = true;
			d.bEQgroup = false;
			d.nUnits = 2;
			d.bAlterConn = false;
			return d;
		}

		[Fact]
		public void OptionsOkHandsBackTheControlsAndRaisesApply()
		{
			using (DlgOptionsN d = OptionsN())
			{
				int nApply = 0;
				d.Apply += delegate { ++nApply; };
				DialogResult res;
				Modal(d, delegate
				{
					Assert.Equal("m", Ctl<Label>(d, "lblSnapUnits").Text);
					Ctl<CheckBox>(d, "chkSnapGrid").Checked = true;
					Ctl<TextBox>(d, "tbSnapSize").Text = "0.25";
					Ctl<RadioButton>(d, "rbIso3").Checked = true;
					Ctl<RadioButton>(d, "rbDefMKg").Checked = true;
					Ctl<CheckBox>(d, "chkRaysSh").Checked = false;
					Ctl<CheckBox>(d, "chkEQgroup").Checked = true;
					Ctl<CheckBox>(d, "chkAlterConn").Checked = true;
					Ctl<Button>(d, "btnOK").PerformClick();
				}, out res);
				// rbIso3 becomes nIsoMode 3 and rbDefMKg becomes nDefUnits 2; chkShowErr is not
				// touched, so bShowErr keeps its true.
				Assert.Equal(DialogResult.OK, res);
				Assert.Equal(1, nApply);
				Assert.True(d.bSnapGrid);
				Assert.Equal(0.25f, d.SnapSize);
				Assert.Equal(3, d.nIsoMode);
				Assert.Equal(2, d.nDefUnits);
				Assert.False(d.bRaysSh);
				Assert.True(d.bShowErr);
				Assert.True(d.bEQgroup);
				Assert.True(d.bAlterConn);
			}
		}

		[Fact]
		public void OptionsCancelKeepsTheValues()
		{
			using (DlgOptionsN d = OptionsN())
			{
				int nApply = 0;
				d.Apply += delegate { ++nApply; };
				DialogResult res;
				Modal(d, delegate
				{
					Ctl<RadioButton>(d, "rbIso2").Checked = true;
					Ctl<CheckBox>(d, "chkShowErr").Checked = false;
					Ctl<Button>(d, "btnCancel").PerformClick();
				}, out res);
				Assert.Equal(DialogResult.Cancel, res);
				Assert.Equal(0, nApply);
				// The rbIso2 edit is dropped on Cancel, so nIsoMode keeps the 1 from OptionsN.
				Assert.Equal(1, d.nIsoMode);
				Assert.True(d.bShowErr);
			}
		}

		[Fact]
		public void OptionsRefuseASnapSizeOfZero()
		{
			using (DlgOptionsN d = OptionsN())
			{
				int nApply = 0;
				bool bOpen = false;
				d.Apply += delegate { ++nApply; };
				DialogResult res;
				int nMsg = Modal(d, delegate
				{
					Ctl<CheckBox>(d, "chkSnapGrid").Checked = true;
					Ctl<TextBox>(d, "tbSnapSize").Text = "0";
					Ctl<Button>(d, "btnOK").PerformClick();
					bOpen = d.Visible;
				}, out res);
				// The one closed window is the refusal message; Modal then closes the still-open
				// dialog, and the fields keep their starting values.
				Assert.Equal(1, nMsg);
				Assert.True(bOpen);
				Assert.Equal(0, nApply);
				Assert.False(d.bSnapGrid);
				Assert.Equal(0.5f, d.SnapSize);
			}
		}

		static DlgOptions Advanced()
		{
			DlgOptions d = new DlgOptions();
			// The levels fall from 100 to -1; nR starts as 0, 10, … 60, so one edited slot stands
			// out.
			int[] lev = { 100, 72, 55, 40, 8, 0, -1 };
			for (int i = 0; i < 7; i++)
			{
				d.nLev[i] = lev[i];
				d.nR[i] = 10 * i;
			}
			d.nIsoB[1] = 127;
			d.nLineG[2] = 128;
			d.nNL = 2;
			d.panRoomR = 206;
			d.panRoomG = 255;
			d.panRoomB = 206;
			d.nIsoMode = 1;
			d.nDSP = 1;
			d.nDefUnits = 1;
			d.SnapSize = 0.5f;
			d.bRaysSh = true;
			d.OverAtt = 0f;
			// Shown modelessly, so the buttons are clicked from the test thread with no timer.
			d.Show();
			return d;
		}

		[Fact]
		public void AdvancedApplyHandsBackTheControlsAndStaysOpen()
		{
			using (DlgOptions d = Advanced())
			{
				int nApply = 0;
				d.Apply += delegate { ++nApply; };
				// With nNL 2 the dialog checks rbMax3; after rbMax4 is chosen, nNL reads back as
				// 3.
				Assert.True(Ctl<RadioButton>(d, "rbMax3").Checked);
				Ctl<NumericUpDown>(d, "nudLev2").Value = 60;
				Ctl<RadioButton>(d, "rbMax4").Checked = true;
				Ctl<Button>(d, "btnCol1").BackColor = Color.FromArgb(1, 2, 3);
				Ctl<Button>(d, "btnIso1").BackColor = Color.FromArgb(4, 5, 6);
				Ctl<Button>(d, "btnLine3").BackColor = Color.FromArgb(7, 8, 9);
				Ctl<Button>(d, "btnRoomGrid").BackColor = Color.FromArgb(11, 12, 13);
				Ctl<RadioButton>(d, "rbIso2").Checked = true;
				Ctl<NumericUpDown>(d, "nudDSP").Value = 0;
				Ctl<TextBox>(d, "tbOverAtt").Text = "-3";
				Ctl<CheckBox>(d, "chkSnapGrid").Checked = true;
				Ctl<CheckBox>(d, "chkRaysSh").Checked = false;
				Ctl<Button>(d, "btnApply").PerformClick();

				Assert.Equal(1, nApply);
				Assert.True(d.Visible);
				// nudLev2 is index 2: 55 becomes 60, and the other levels are unchanged.
				Assert.Equal(new[] { 100, 72, 60, 40, 8, 0, -1 }, d.nLev);
				// btnCol1's colour (1,2,3) lands in slot 1 of nR, nG and nB; the other nR entries
				// keep 10*i.
				Assert.Equal(new[] { 0, 1, 20, 30, 40, 50, 60 }, d.nR);
				Assert.Equal(2, d.nG[1]);
				Assert.Equal(3, d.nB[1]);
				Assert.Equal(3, d.nNL);
				// btnIso1's red 4 goes to index 1; btnLine3's green 8 goes to index 3 of nLineG,
				// while index 2 keeps 128.
				Assert.Equal(new[] { 0, 4, 0 }, d.nIsoR);
				Assert.Equal(new[] { 0, 0, 128, 8 }, d.nLineG);
				Assert.Equal(206, d.panRoomR);
				Assert.Equal(13, d.panRoomGridB);
				Assert.Equal(2, d.nIsoMode);
				Assert.Equal(0, d.nDSP);
				Assert.Equal(-3f, d.OverAtt);
				Assert.True(d.bSnapGrid);
				Assert.False(d.bRaysSh);
			}
		}

		[Fact]
		public void AdvancedOkRaisesApplyAndClosesCancelOnlyCloses()
		{
			// There is no using block here: the asserts show that OK and Cancel dispose the dialog
			// themselves.
			DlgOptions d = Advanced();
			int nApply = 0;
			// The handler checks that Apply is raised before OK disposes the dialog.
			d.Apply += delegate { ++nApply; Assert.False(d.IsDisposed); };
			Ctl<RadioButton>(d, "rbDefMKg").Checked = true;
			Ctl<Button>(d, "btnOK").PerformClick();
			Assert.Equal(1, nApply);
			Assert.Equal(2, d.nDefUnits);
			Assert.True(d.IsDisposed);

			d = Advanced();
			d.Apply += delegate { ++nApply; };
			Ctl<RadioButton>(d, "rbDefMKg").Checked = true;
			Ctl<Button>(d, "btnCancel").PerformClick();
			// Cancel raises no Apply, so the count stays at 1 from the first dialog, and nDefUnits
			// keeps 1.
			Assert.Equal(1, nApply);
			Assert.Equal(1, d.nDefUnits);
			Assert.True(d.IsDisposed);
		}

		[Fact]
		public void PrintOkHandsBackTheControlsAndCancelKeepsThem()
		{
			using (DlgPrint d = new DlgPrint())
			{
				d.strProject = "Hall";
				d.bPrDate = true;
				DialogResult res;
				Modal(d, delegate
				{
					Ctl<TextBox>(d, "tbProject").Text = "Tent";
					Ctl<CheckBox>(d, "chkPrDate").Checked = false;
					Ctl<Button>(d, "btnCancel").PerformClick();
				}, out res);
				Assert.Equal(DialogResult.Cancel, res);
				Assert.Equal("Hall", d.strProject);
				Assert.True(d.bPrDate);

				// The same instance is shown again, refilled from the fields.
				d.strProject = "Arena";
				string strShown = null;
				Modal(d, delegate
				{
					strShown = Ctl<TextBox>(d, "tbProject").Text;
					Ctl<TextBox>(d, "tbNotes").Text = "Left side";
					Ctl<CheckBox>(d, "chkPrFileName").Checked = false;
					Ctl<Button>(d, "btnOK").PerformClick();
				}, out res);
				Assert.Equal("Arena", strShown);
				Assert.Equal(DialogResult.OK, res);
				Assert.Equal("Arena", d.strProject);
				Assert.Equal("Left side", d.strNotes);
				Assert.False(d.bPrFileName);
				// chkPrDate was not touched on the second showing, and the control was refilled
				// from the field, so bPrDate is still true.
				Assert.True(d.bPrDate);
			}
		}

		[Fact]
		public void PrintPreviewSeesTheEditedValuesAndLeavesTheDialogOpen()
		{
			using (DlgPrint d = new DlgPrint())
			{
				string strSeen = null;
				// It starts as true, so a false result proves that Preview saw the unchecked box
				// after it was copied into bPrDate.
				bool bDateSeen = true;
				d.Preview += delegate { strSeen = d.strProject; bDateSeen = d.bPrDate; };
				bool bOpen = false;
				DialogResult res;
				Modal(d, delegate
				{
					Ctl<TextBox>(d, "tbProject").Text = "Club";
					Ctl<CheckBox>(d, "chkPrDate").Checked = false;
					Ctl<Button>(d, "btnPreview").PerformClick();
					bOpen = d.Visible;
				}, out res);
				Assert.Equal("Club", strSeen);
				Assert.False(bDateSeen);
				Assert.True(bOpen);
			}
		}
	}
}
