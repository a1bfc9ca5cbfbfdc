/*
 * Checks the EQ dialog's fader and text-box behaviour by calling its private handlers through
 * reflection, as if the user had dragged, typed or clicked. Open copies the given starting levels
 * into the front of nAttFr, leaving the other bands at 0, and can put bands 2 and 5 in group 0.
 * Drag sets a fader value and then runs the scroll handler; Key sets a text box and then runs the
 * KeyDown handler. The tests assert on nAttFr, the fader values, the text shown and the group
 * flags, with the host side of paste simulated by copying nAttFr0 back into nAttFr.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The per-box EQ dialog: its faders, value boxes, groups, copy/paste and flat, driven through
	/// the dialog's own handlers.
	/// </summary>
	public class DlgEqTests
	{
		// Opens the dialog with the given starting levels, and bands 2 and 5 in group 0 when
		// grouped is set.
		static DlgEq Open(bool grouped, params SByte[] levels)
		{
			DlgEq d = new DlgEq();
			levels.CopyTo(d.nAttFr, 0);
			if (grouped)
			{
				d.SlGroup[0].bGroup = true;
				d.SlGroup[0].bSlNum[2] = true;
				d.SlGroup[0].bSlNum[5] = true;
			}
			d.Show();
			return d;
		}

		static object Call(DlgEq d, string name, params object[] args)
		{
			// Only private instance methods are found this way, and a wrong name gives a null
			// method and so an exception on Invoke.
			return typeof(DlgEq).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, args);
		}

		static Fader Sl(DlgEq d, int i)
		{
			return ((Fader[])typeof(DlgEq).GetField("SlArr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d))[i];
		}

		static TextBox Tb(DlgEq d, int i)
		{
			return ((TextBox[])typeof(DlgEq).GetField("TbArr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d))[i];
		}

		static void Drag(DlgEq d, int i, int value)
		{
			Sl(d, i).Value = value;
			Call(d, "trbFreq_Scroll", Sl(d, i), EventArgs.Empty);
		}

		static void Key(DlgEq d, int i, string text, Keys key)
		{
			Tb(d, i).Text = text;
			Call(d, "tbValFreq_KeyDown", Tb(d, i), new KeyEventArgs(key));
		}

		[Fact]
		public void DraggedLevelIsWhatApplyHandsOver()
		{
			using (DlgEq d = Open(false))
			{
				SByte applied = 0;
				d.Apply += (s, e) => applied = ((DlgEq)s).nAttFr[3];
				Drag(d, 3, -19);
				Call(d, "btnApply_Click", d, EventArgs.Empty);
				Assert.Equal(-19, applied);
				// A level of -19 is shown as OFF.
				Assert.Equal("OFF", Tb(d, 3).Text);
			}
		}

		[Fact]
		public void TypedLevelMovesItsGroup()
		{
			using (DlgEq d = Open(true))
			{
				Key(d, 2, "-4", Keys.Return);
				Assert.Equal(-4, d.nAttFr[2]);
				// Typing -4 into band 2 moves band 5, which is in the same group, to -4 on both
				// its value and its fader, while ungrouped band 3 stays at 0.
				Assert.Equal(-4, d.nAttFr[5]);
				Assert.Equal(-4, Sl(d, 5).Value);
				Assert.Equal(0, d.nAttFr[3]);
			}
		}

		[Fact]
		public void LeavingTheBoxStoresOff()
		{
			using (DlgEq d = Open(false))
			{
				Tb(d, 7).Text = "off";
				Call(d, "tbValFreq_Leave", Tb(d, 7), EventArgs.Empty);
				// The text is matched without regard to case, and "off" is stored as -19.
				Assert.Equal(-19, d.nAttFr[7]);
				Assert.Equal(-19, Sl(d, 7).Value);
			}
		}

		[Fact]
		public void UpAndDownStepTheLevel()
		{
			using (DlgEq d = Open(false))
			{
				Key(d, 1, "OFF", Keys.Up);
				// Stepping up from OFF gives -18, and stepping down from -18 gives OFF (-19)
				// again.
				Assert.Equal(-18, d.nAttFr[1]);
				Assert.Equal("-18", Tb(d, 1).Text);

				Key(d, 1, "-18", Keys.Down);
				Assert.Equal(-19, d.nAttFr[1]);

				Key(d, 4, "6", Keys.Up);
				// Stepping up from 6 stores 0 here.
				Assert.Equal(0, d.nAttFr[4]);
			}
		}

		[Fact]
		public void GroupStopsAtTheLimitsAndPastesBack()
		{
			using (DlgEq d = Open(true, 0, 0, 0, 0, 0, -16))
			{
				Drag(d, 2, -4);
				// Band 5 starts at -16, and a -4 move would take it to -20, so the group stops at
				// -18 rather than reaching OFF.
				Assert.Equal(-18, d.nAttFr[5]);
				Assert.Equal("-18", Tb(d, 5).Text);
			}
			using (DlgEq d = Open(true, 0, 0, 0, 0, 0, 4))
			{
				d.EqPaste += (s, e) => Array.Copy(d.nAttFr0, d.nAttFr, 27);
				Drag(d, 2, 6);
				// Band 5 starts at 4 and can only rise by 2 before it reaches 6, so band 2 is held
				// at 2 instead of the dragged 6.
				Assert.Equal(2, d.nAttFr[2]);
				Assert.Equal(2, Sl(d, 2).Value);
				Assert.Equal(6, d.nAttFr[5]);

				Call(d, "btnCopy_Click", d, EventArgs.Empty);
				Call(d, "btnPaste_Click", d, EventArgs.Empty);
				// After paste, the fader follows the restored level and keeps its group.
				Assert.Equal(6, Sl(d, 5).Value);
				Assert.Equal(0, Sl(d, 5).nGroup);
			}
		}

		[Fact]
		public void FlatKeepsGroupsAndPasteRestoresLevels()
		{
			using (DlgEq d = Open(true))
			{
				int copies = 0;
				d.EqCopy += (s, e) => ++copies;
				d.EqPaste += (s, e) => Array.Copy(d.nAttFr0, d.nAttFr, 27);
				Drag(d, 9, -7);
				Call(d, "btnCopy_Click", d, EventArgs.Empty);
				Assert.True(d.bCopy);
				Assert.Equal(1, copies);

				Call(d, "btnFlat_Click", d, EventArgs.Empty);
				// Flat zeroes the levels but leaves the group membership in place.
				Assert.Equal(0, d.nAttFr[9]);
				Assert.Equal(0, Sl(d, 9).Value);
				Assert.Equal(0, Sl(d, 2).nGroup);

				Call(d, "btnPaste_Click", d, EventArgs.Empty);
				// Paste brings back the copied -7 for both the level and its text.
				Assert.Equal(-7, d.nAttFr[9]);
				Assert.Equal("-7", Tb(d, 9).Text);
			}
		}

		[Fact]
		public void UngroupedBandsMoveAlone()
		{
			using (DlgEq d = Open(true))
			{
				// The mouse-down selects band 5's fader, and ungrouping then clears the whole of
				// group 0, so band 2 loses its group too.
				Call(d, "trbFreq_MouseDown", Sl(d, 5), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Call(d, "btnUngroup_Click", d, EventArgs.Empty);
				Assert.False(d.SlGroup[0].bGroup);
				Assert.Equal(-1, Sl(d, 2).nGroup);

				Drag(d, 2, 3);
				Assert.Equal(3, d.nAttFr[2]);
				Assert.Equal(0, d.nAttFr[5]);
			}
		}
	}
}
