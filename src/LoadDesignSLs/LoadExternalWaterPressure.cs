/*
 * Gives external water pressure Pe either as a directly stored value or as Betae times GammaW
 * times He, depending on FlagSetPe.
 */
using Sylavex.ClassLibrary;
namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 坦坡式溢流坝外部水压力
    /// </summary>
    public class LoadExternalWaterPressure
    {
        /// <summary>
        /// 水重度 kN/m3
        /// </summary>
        public double GammaW { get; set; }
        /// <summary>
        /// 基础面处的水深 m
        /// </summary>
        public double He { get; set; }
        /// <summary>
        /// 为非挑流等建筑物上的滚水坝，He 应计算至堰面最低点
        /// </summary>
        public bool FlagSetPe { get; set; }
        /// <summary>
        /// Scales the computed pressure, e.g. Betae 1, GammaW 10, He 5 gives 50.
        /// </summary>
        public double Betae { get; set; }
        /// <summary>
        /// Keeps the last value set while FlagSetPe was on, so turning the flag off and on again
        /// brings it back.
        /// </summary>
        private double _pe { get; set; }
        /// <summary>
        /// 外部水压力z直接设置，否则当下游有水时，取下游水面；无水时He
        /// </summary>
        public double Pe
        {
            get
            {
                if (FlagSetPe)
                    return _pe;
                else
                    return Betae * GammaW * He;
            }
            set
            {
                // With FlagSetPe false the assigned value is discarded, so set the flag before
                // assigning Pe.
                if (FlagSetPe)
                    _pe = value;
            }
        }

    }
}
