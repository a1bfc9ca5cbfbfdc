using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The top-frame hole chart that the frame drawings and the printout read, per rigging code.
	/// </summary>
	public class DataTests
	{
		[Fact]
		public void ArrayFrameTopHasElevenHolesWithOneWideGap()
		{
			Data data = new Data();
			data.FrameChartTopHolesInit(1, 2, false);
			Assert.Equal(data.AFFrameDepth[0], data.TopFrameDepth);
			Assert.Equal(-data.Hole1Inset, data.FrameChartTopHolesX[0], 4);
			Assert.Equal(-data.HoleSpacing, data.FrameChartTopHolesX[5] - data.FrameChartTopHolesX[4], 4);
			Assert.Equal(-data.AFHole6_7Spacing, data.FrameChartTopHolesX[6] - data.FrameChartTopHolesX[5], 4);
			Assert.Equal(-0.1875F, data.FrameChartTopHolesX86[0]);

			// The reversed top frame moves the wide gap one hole up and shifts the SF row.
			data.FrameChartTopHolesInit(1, 2, true);
			Assert.Equal(-data.AFHole6_7Spacing, data.FrameChartTopHolesX[5] - data.FrameChartTopHolesX[4], 4);
			Assert.Equal(-0.28125F, data.FrameChartTopHolesX86[0]);
		}

		[Fact]
		public void SmallFrameTopHasSixHoles()
		{
			Data data = new Data();
			data.FrameChartTopHolesInit(1, 5, true);
			Assert.Equal(data.SFFrameDepth[0], data.TopFrameDepth);
			Assert.Equal(-data.HoleSpacing, data.FrameChartTopHolesX[5] - data.FrameChartTopHolesX[4], 4);
			Assert.Equal(data.FrameChartTopHolesX[0], data.FrameChartTopHolesX[6]);
		}

		[Fact]
		public void GroundFrameAndSingleBoxChartsAreNotMeasured()
		{
			Data data = new Data();
			data.FrameChartTopHolesInit(1, 6, false);
			Assert.Equal(0F, data.TopFrameDepth);
			Assert.Equal(5.0F, data.FrameChartTopHolesX[0]);
			Assert.Equal(5.0F, data.FrameChartTopHolesY[10]);

			data.FrameChartTopHolesInit(2, 2, false);
			Assert.Equal(5.0F, data.FrameChartTopHolesX[0]);
		}
	}
}
