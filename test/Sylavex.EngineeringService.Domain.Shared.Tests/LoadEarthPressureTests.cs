/*
 * Tests LoadEarthPressure on one soil case, 6 m of backfill with the lowest 2 m under water. The
 * tests check Ka for each method code (code 5 gives zero Ka and Fa), the Rankine thrust and its
 * lever arms, arms unchanged by surcharge and cohesion under method 0, the Coulomb tilt from wall
 * friction, and BetaCal.
 */
using Sylavex.EngineeringService.LoadDesignSLs;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    public class LoadEarthPressureTests
    {
        // Phi = 30°, soil 6 m with water 2 m: h1 = 4, h2 = 2, and tan²(45° − 15°) = 1/3.
        static LoadEarthPressure Earth(int method, double deltascale = 0)
        {
            return new LoadEarthPressure { EarthPressureMethod = method, Phi = 30, Deltascale = deltascale, Gammas = 18, Gammasp = 10, HSoilbehind = 6, Hw = 2 };
        }

        [Fact]
        public void KaOnLevelGroundAndSmoothVerticalBack()
        {
            Assert.Equal(1d / 3d, Earth(0).Ka, 9);
            Assert.Equal(1d / 3d, Earth(1).Ka, 9);
            Assert.Equal(1d / 3d, Earth(2).Ka, 9);
            Assert.Equal(0, Earth(5).Ka);
            Assert.Equal(0, Earth(5).Fa);
        }

        [Fact]
        public void RankineEaIsHorizontalWithArmsOfItsParts()
        {
            var earth = Earth(2);
            // 0.5·18·4²/3 + 18·4·2/3 + 0.5·10·2²/3 = 48 + 48 + 20/3
            Assert.Equal(308d / 3d, earth.Fa, 9);
            earth.EaSub(0.5, 1);
            Assert.Equal(308d / 3d, earth.Eax, 9);
            Assert.Equal(0, earth.Eay);
            // Arms 10/3, 1 and 2/3 above the base; 7/3, 3.5 and 11/3 along the face.
            Assert.Equal((160 + 48 + 40d / 9d) / (308d / 3d), earth.Ly, 9);
            Assert.Equal((112 + 168 + 220d / 9d) / (308d / 3d), earth.Lx, 9);
        }

        [Fact]
        public void SpecialLoadArmsLeaveOutSurchargeAndCohesionThatKaHolds()
        {
            var earth = Earth(0);
            earth.QLoad = 10;
            earth.Cohesion = 5;
            earth.EaSub(0.5, 1);
            // Same arms as for method 2, so adding QLoad and Cohesion must leave both arms
            // unchanged.
            Assert.Equal((160 + 48 + 40d / 9d) / (308d / 3d), earth.Ly, 9);
            Assert.Equal((112 + 168 + 220d / 9d) / (308d / 3d), earth.Lx, 9);
        }

        [Fact]
        public void CoulombEaIsTiltedByWallFriction()
        {
            var earth = Earth(1, 0.5);
            earth.EaSub(0.5, 1);
            // Ka = cos²30°/(cos15°·(1 + √(sin45°·sin30°/cos15°))²) = 0.301417, Fa = 308·Ka
            Assert.Equal(92.8363, earth.Fa, 1e-4);
            // Eax/Fa = 0.9659 = cos 15° and Eay/Fa = 0.2588 = sin 15°, a tilt of Deltascale·Phi =
            // 0.5·30°.
            Assert.Equal(89.6730, earth.Eax, 1e-4);
            Assert.Equal(24.0278, earth.Eay, 1e-4);
        }

        [Fact]
        public void BetaCalSetsBeta()
        {
            var earth = new LoadEarthPressure();
            Assert.Equal(45, earth.BetaCal(1), 9);
            Assert.Equal(45, earth.Beta, 9);
            Assert.Equal(0, earth.BetaCal(0));
        }
    }
}
