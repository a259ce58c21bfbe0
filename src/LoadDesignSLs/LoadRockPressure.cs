/*
 * Gives rock pressure Q either as a directly stored value or as Coefficient times GammaR times
 * Length, depending on FlagSetQ.
 */
namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 岩基作用力
    /// </summary>
    public class LoadRockPressure
    {
        /// <summary>
        /// 岩石容重
        /// </summary>
        public double GammaR { get; set; }
        /// <summary>
        /// Dm+H
        /// </summary>
        public double Length { get; set; }
        /// <summary>
        /// 直接设置岩石反力
        /// </summary>
        public bool FlagSetQ { get; set; }
        /// <summary>
        /// 岩基力系数初值——SL319-2018中查
        /// </summary>
        public double Coefficient { get; set; }
        /// <summary>
        /// Holds the value last set while FlagSetQ was on; with the flag off it is ignored, not
        /// cleared.
        /// </summary>
        private double _q { get; set; }
        /// <summary>
        /// 由Coefficient计算得出，或直接设置
        /// </summary>
        public double Q
        {
            get
            {
                if (FlagSetQ)
                    return _q;
                else
                    return Coefficient * GammaR * Length;
            }
            set
            {
                // With FlagSetQ false the assigned value is discarded, so set the flag first.
                // Computed example: 0.2 x 25 x 10 gives 50.
                if (FlagSetQ)
                    _q = value;
            }
        }

    }
}
