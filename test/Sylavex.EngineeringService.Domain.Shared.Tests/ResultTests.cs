/*
 * Checks display strings and small derived values of result rows: StabilityCheckData columns, the
 * ExposedPenstockStressResult name and equivalent stress, and the side-channel water surface.
 */
using Sylavex.EngineeringService.LoadDesignSLs;
using Sylavex.EngineeringService.PenstockDesigns;
using Sylavex.EngineeringService.SideChannelSurfaces;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    public class ResultTests
    {
        [Fact]
        public void StabilityDisplayStrings()
        {
            var row = new StabilityCheckData { Fx = 0.001, Fy = 1.234, L = 0, M = -12.5 };
            // A tiny Fx shows empty while a zero L shows 0.00; M goes to the plus column when zero
            // or positive and to the minus column as its magnitude when negative.
            Assert.Equal("", row.FxDisplay);
            Assert.Equal("1.23", row.FyDisplay);
            Assert.Equal("0.00", row.LDisplay);
            Assert.Equal("", row.MplusDisplay);
            Assert.Equal("12.50", row.MminusDisplay);
            row.M = 0;
            Assert.Equal("0.00", row.MplusDisplay);
            Assert.Equal("", row.MminusDisplay);
        }

        [Fact]
        public void PenstockNameAndEquivalentStress()
        {
            var result = new ExposedPenstockStressResult { Part = "A", Theta = 89.999999, Position = "腰", StressType = "内壁应力" };
            // A θ within a hair of 90 shows as 90° followed by − or + for the side of 90 it lies
            // on.
            Assert.Equal("Aθ=90°-腰内壁应力", result.Name);
            result.Theta = 90.000001;
            Assert.Equal("Aθ=90°+腰内壁应力", result.Name);
            result.Theta = 45;
            Assert.Equal("Aθ=45°腰内壁应力", result.Name);

            result.Sigmax = 100;
            result.SigmaTheta = 50;
            result.TauxTheta = 10;
            // √(100² + 50² − 50·100 + 3·10²) = √7800
            Assert.Equal(88.317609, result.Sigma0Cal(), 5);
            Assert.Equal(88.317609, result.Sigma0, 5);
        }

        [Fact]
        public void SideChannelWaterSurface()
        {
            // The expected surface is Dgc + Hz = 2 + 1.5.
            Assert.Equal(3.5, new SideChannelSurfaceResult { Dgc = 2, Hz = 1.5 }.Sw);
        }
    }
}
