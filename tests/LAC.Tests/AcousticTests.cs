/*
 * Checks the acoustic results of the default project by reaching into the form's private state
 * through the reflection helpers Get, Set and Call from TestForm. Most tests place one probe with
 * Probe, read its 27 band levels, change a single setting through a public property or a control,
 * probe again and compare chosen bands. The last two tests call DLLInit directly and then run the
 * coverage or SPL calculation, checking the R1 or MaxSPL arrays before and after a geometry
 * change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ELRITRA.Tests.TestForm;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The acoustic views computed through the calculation library, loaded by DllLoad from the
	/// stand-in beside the tests, on the default project: four boxes over plane 1.
	/// </summary>
	public class AcousticTests
	{
		/// <summary>
		/// These are indices into the 27-band arrays that the tests read.
		/// </summary>
		const int kHz1 = 16, Hz40 = 2, Hz100 = 6, kHz10 = 26;

		/// <summary>A probe on plane 1, 60 ft out, where the array aims.</summary>
		static float[] Probe(LAC f)
		{
			// The first probe point is switched on and placed at x 30, y 2.5; only row 0 of LevFR
			// is then read back.
			Get<bool[]>(f, "bFR")[0] = true;
			Get<float[]>(f, "mXw")[0] = 30f;
			Get<float[]>(f, "mYw")[0] = 2.5f;
			Call(f, "CalcFR");
			float[,] fr = Get<float[,]>(f, "LevFR");
			float[] lev = new float[27];
			for (int m = 0; m < 27; m++)
				lev[m] = fr[0, m];
			return lev;
		}

		static void AllBoxes(LAC f, string value)
		{
			for (int i = 0; i < f.NumberOfBoxes; i++)
			{
				// BoxAtt acts on the box selected by BoxNumber, so each box has to be selected
				// before its value is set.
				f.BoxNumber = i;
				f.BoxAtt = value;
			}
		}

		[Fact]
		public void FrequencyResponseAtAProbeFollowsTheBoxGain()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				Assert.All(before, l => Assert.True(l > 60f && l < 150f));
				AllBoxes(f, "-6");
				float[] after = Probe(f);
				// Every band must drop by exactly 6 dB, compared to one decimal place.
				for (int m = 0; m < 27; m++)
					Assert.Equal(before[m] - 6f, after[m], 1);
			}
		}

		[Fact]
		public void AimingTheArrayLevelLosesTheHighBandsAtTheProbe()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				f.strSA1 = "0";
				float[] after = Probe(f);
				Assert.True(before[kHz10] - after[kHz10] > 6f);
			}
		}

		[Fact]
		public void EqCutLowersOnlyItsBand()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				sbyte[,] eq = Get<sbyte[,]>(f, "nEqAttFr");
				// The cut is set in all four boxes so that the whole array loses 12 dB at 1 kHz,
				// while the neighbouring bands must stay equal to two decimals.
				for (int i = 0; i < 4; i++)
					eq[i, kHz1] = -12;
				float[] after = Probe(f);
				Assert.Equal(before[kHz1] - 12f, after[kHz1], 1);
				Assert.Equal(before[kHz1 - 1], after[kHz1 - 1], 2);
				Assert.Equal(before[kHz1 + 1], after[kHz1 + 1], 2);
			}
		}

		[Fact]
		public void MaxSplLeavesTheProcessingOut()
		{
			using (LAC f = Open())
			{
				// With Max SPL selected, the -6 box setting must not change the 1 kHz level.
				Get<RadioButton>(f, "rbMaxSPL").Checked = true;
				float[] before = Probe(f);
				AllBoxes(f, "-6");
				Assert.Equal(before[kHz1], Probe(f)[kHz1], 2);
			}
		}

		[Fact]
		public void TopHighPassCutsTheLowBands()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				Get<ComboBox>(f, "cbFreqTop").SelectedIndex = Hz100;
				float[] after = Probe(f);
				Assert.True(before[Hz40] - after[Hz40] > 20f);
				Assert.Equal(before[kHz1], after[kHz1], 1);
			}
		}

		[Fact]
		public void DelayOnPartOfTheArrayChangesTheSum()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				// With rbDel checked, BoxAtt sets a delay, so here only boxes 2 and 3 are delayed
				// by 0.5.
				Get<RadioButton>(f, "rbDel").Checked = true;
				f.BoxNumber = 2;
				f.BoxAtt = "0.5";
				f.BoxNumber = 3;
				f.BoxAtt = "0.5";
				Assert.True(Math.Abs(before[kHz1] - Probe(f)[kHz1]) > 1f);
			}
		}

		[Fact]
		public void HotDryAirTakesTheHighBandsDown()
		{
			using (LAC f = Open())
			{
				float[] before = Probe(f);
				// Fahrenheit in the default units: 104 F is 40 C.
				Get<TextBox>(f, "tbTemp").Text = "104";
				Get<TextBox>(f, "tbHumid").Text = "10";
				float[] after = Probe(f);
				Assert.True(before[kHz10] - after[kHz10] > 1f);
				Assert.Equal(before[Hz100], after[Hz100], 1);
			}
		}

		[Fact]
		public void IsobarReachFollowsTheSplay()
		{
			using (LAC f = Open())
			{
				Set(f, "bFreq1", true);
				Set(f, "nFreqInd1", kHz1);
				Call(f, "DLLInit", true);
				Assert.True((bool)Call(f, "CalcCoverBGW"));
				// The result is cloned because Get returns the live array, which the second
				// calculation could overwrite.
				float[,] r1 = (float[,])Get<float[,]>(f, "R1").Clone();
				Assert.Contains(r1.Cast<float>(), r => r > 10f);

				f.BoxNumber = 2;
				f.BoxAngle = "8";
				// The flag is cleared before the second run so the coverage is worked out again
				// for the new splay.
				Get<bool[]>(f, "bIsoDataGood")[0] = false;
				Call(f, "DLLInit", true);
				Assert.True((bool)Call(f, "CalcCoverBGW"));
				Assert.NotEqual(r1.Cast<float>(), Get<float[,]>(f, "R1").Cast<float>());
			}
		}

		[Fact]
		public void SplLinesFallWhenTheArrayIsRaised()
		{
			using (LAC f = Open())
			{
				Set(f, "bFreq1", true);
				Set(f, "nFreqInd1", kHz1);
				Call(f, "DLLInit", true);
				Assert.True((bool)Call(f, "CalcSPL_BGW"));
				float low = Get<float[]>(f, "MaxSPL")[kHz1];
				Assert.True(low > 60f);

				// The array is raised 40 units, and the peak 1 kHz SPL must then fall by more than
				// 2 dB.
				Set(f, "VerDist", Get<float>(f, "VerDist") + 40f);
				Get<bool[]>(f, "bSPLDataGood")[0] = false;
				Assert.True((bool)Call(f, "CalcSPL_BGW"));
				Assert.True(low - Get<float[]>(f, "MaxSPL")[kHz1] > 2f);
			}
		}
	}
}
