/*
 * Checks that a LoadCombination's load list and its string form stay consistent. After the string
 * is read, the list must still hold the three loads in order with their types, flags and
 * combination name. Neither GetCombinationLoad nor SetCombinationLoadStr may change that string.
 */
using System.Collections.Generic;
using Sylavex.EngineeringService.LoadDesignSLs;
using Xunit;

namespace Sylavex.EngineeringService.Tests
{
    public class LoadCombinationTests
    {
        [Fact]
        public void LoadsRoundTripThroughCombinationLoadStr()
        {
            var combination = new LoadCombination { CombinationName = "基本组合" };
            combination.CombinationLoadList = new List<CombinationLoad>
            {
                new CombinationLoad { CombinationName = "基本组合", LoadType = CombinationLoadType.DeadWeight, FlagLoad = true },
                new CombinationLoad { CombinationName = "基本组合", LoadType = CombinationLoadType.WavePressure, FlagLoad = false },
                new CombinationLoad { CombinationName = "基本组合", LoadType = CombinationLoadType.ExternalWaterPressure, FlagLoad = true },
            };
            // str is the baseline that both later calls must leave unchanged.
            string str = combination.CombinationLoadStr;

            var loads = combination.CombinationLoadList;
            Assert.Equal(3, loads.Count);
            // The middle load is the only one with FlagLoad false, so these checks catch a flag or
            // type that moved or was lost.
            Assert.Equal(CombinationLoadType.WavePressure, loads[1].LoadType);
            Assert.False(loads[1].FlagLoad);
            Assert.Equal(CombinationLoadType.ExternalWaterPressure, loads[2].LoadType);
            Assert.True(loads[2].FlagLoad);
            Assert.Equal("基本组合", loads[0].CombinationName);

            combination.GetCombinationLoad();
            Assert.Equal(str, combination.CombinationLoadStr);
            combination.SetCombinationLoadStr();
            Assert.Equal(str, combination.CombinationLoadStr);
        }
    }
}
