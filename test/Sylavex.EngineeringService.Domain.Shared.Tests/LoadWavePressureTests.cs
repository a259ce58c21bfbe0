/*
 * Runs PwSub for one wind case (W 20 m/s, fetch 5 km, mean depth 20 m) at water depths of 30, 6
 * and 1.2 m, the last with a bottom slope so that Ki and Lambda apply. It runs once more at 30 m
 * with the frequency taken from BuildingGrade 3 after FlagDam is cleared.
 */
using Sylavex.EngineeringService.LoadDesignSLs;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    /// <summary>
    /// Expected values from the Putian formulas worked out apart from the code: v0 = 20 m/s,
    /// D = 5 km, Hm = 20 m give hm = 0.62048 m, Tm = 3.4958 s and h1% = 1.47054 m.
    /// </summary>
    public class LoadWavePressureTests
    {
        static LoadWavePressure Wave(double h)
        {
            return new LoadWavePressure { Gammaw = 10, FlagDam = true, W = 20, D = 5, Hm = 20, H = h };
        }

        [Fact]
        public void DeepWater()
        {
            var wave = Wave(30);
            wave.PwSub();
            // Lm = 9.81·3.4958²/(2π) ≈ 19.08 m is the deep-water length, since tanh(2π·30/19.08)
            // rounds to 1.
            Assert.Equal(19.0798, wave.Lm, 1e-4);
            Assert.Equal(1.47054, wave.Hp, 1e-4);
            Assert.Equal(87.1281, wave.Pw, 1e-4);
            Assert.Equal(27.4289, wave.Ly, 1e-4);
        }

        [Fact]
        public void IntermediateWater()
        {
            var wave = Wave(6);
            wave.PwSub();
            Assert.Equal(18.4496, wave.Lm, 1e-4);
            Assert.Equal(70.2555, wave.Pw, 1e-4);
            Assert.Equal(4.19821, wave.Ly, 1e-4);
        }

        [Fact]
        public void ShallowWaterUsesKiAndLambda()
        {
            var wave = Wave(1.2);
            wave.BottomSlope = 0.04;
            wave.PwSub();
            Assert.Equal(1.53353, wave.Ki, 1e-4);
            Assert.Equal(0.6, wave.Lambda);
            Assert.Equal(37.4872, wave.Pw, 1e-4);
            Assert.Equal(1.11197, wave.Ly, 1e-4);
        }

        [Fact]
        public void FrequencyIsLookedUpByTheBuildingGrade()
        {
            var wave = Wave(30);
            wave.FlagDam = false;
            wave.BuildingGrade = 3;
            wave.PwSub();
            // Grade 3 takes P = 5 %.
            Assert.Equal(1.19399, wave.Hp, 1e-4);
            Assert.Equal(68.1497, wave.Pw, 1e-4);
        }
    }
}
