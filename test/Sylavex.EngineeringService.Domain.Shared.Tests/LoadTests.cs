/*
 * Checks Load and the simpler pressure classes against hand-worked numbers: Load's force and
 * moment for each ForceType and Angle, a triangle as a trapezoid with a zero end, and dead weight
 * as a product of its arguments. It also checks water pressure with its arm, and set values that
 * count only while their flag is true.
 */
using System;
using Sylavex.EngineeringService.LoadDesignSLs;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    public class LoadTests
    {
        [Fact]
        public void LoadForceFollowsForceTypeAndAngle()
        {
            Assert.Equal(7, new Load { ForceType = 0, ForceSingleValue = 7 }.F);
            // Expected F = ForceM / DistOA = 12 / 3.
            Assert.Equal(4, new Load { ForceType = 1, ForceM = 12, DistOA = 3 }.F);
            var moment = new Load { ForceType = 1, ForceM = 5, Lx = 2, Ly = 1, Angle = 30 };
            Assert.Equal(50, moment.F, 9);
            Assert.Equal(0, moment.DistOA);
            Assert.Equal(5, moment.M);

            var trapezoid = new Load { ForceType = 3, ForceAValue = 2, ForceBValue = 4, DistAB = 3, Angle = 30, Lx = 2, Ly = 1 };
            // F = (2 + 4)/2·3 = 9, Fx = 9·cos 30° = 7.794229, Fy = 9·sin 30° = 4.5, and M = Fx·Ly
            // + Fy·Lx = 7.794229·1 + 4.5·2.
            Assert.Equal(9, trapezoid.F);
            Assert.Equal(7.794229, trapezoid.Fx, 6);
            Assert.Equal(4.5, trapezoid.Fy, 9);
            Assert.Equal(7.794229 + 9, trapezoid.M, 6);
        }

        [Fact]
        public void TriangularLoadIsHalfThePeakTimesTheLength()
        {
            var triangle = new Load { ForceType = 2, ForceAValue = 10, DistAB = 3 };
            Assert.Equal(15, triangle.F);
            Assert.Equal(new Load { ForceType = 3, ForceAValue = 10, ForceBValue = 0, DistAB = 3 }.F, triangle.F);
        }

        [Fact]
        public void DeadWeightForms()
        {
            Assert.Equal(1440, LoadDeadWeight.DeadWeight(24, 2, 3, 10));
            Assert.Equal(144, LoadDeadWeight.DeadWeight(24, 2, 3));
            Assert.Equal(144, LoadDeadWeight.DeadWeight(24, 6));
        }

        [Fact]
        public void WaterPressureAndItsArm()
        {
            var water = new LoadWaterPressure { GammaW = 10, Hwa = 2, Hwb = 6 };
            // Matches a trapezoid over Hwb − Hwa = 4 m with intensities 10·2 = 20 and 10·6 = 60: P
            // = (20 + 60)/2·4 = 160, arm 4·(2·20 + 60)/(3·80) = 5/3.
            Assert.Equal(160, water.P);
            Assert.Equal(5d / 3d, water.Ly, 9);
        }

        [Fact]
        public void ExternalWaterAndRockPressureTakeASetValueOnlyWhileFlagged()
        {
            var external = new LoadExternalWaterPressure { Betae = 0.5, GammaW = 10, He = 4, Pe = 99 };
            // Until the flag is set, assigning 99 is ignored and 0.5·10·4 = 20 is expected; rock
            // works likewise with 0.2·25·10 = 50.
            Assert.Equal(20, external.Pe);
            external.FlagSetPe = true;
            external.Pe = 99;
            Assert.Equal(99, external.Pe);

            var rock = new LoadRockPressure { Coefficient = 0.2, GammaR = 25, Length = 10, Q = 99 };
            Assert.Equal(50, rock.Q, 9);
            rock.FlagSetQ = true;
            rock.Q = 99;
            Assert.Equal(99, rock.Q);
        }
    }
}
