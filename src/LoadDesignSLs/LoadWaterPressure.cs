namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 坝前水压力
    /// 原IsterLoadWaterPressure
    /// </summary>
    public class LoadWaterPressure
    {
        /// <summary>
        /// 水重度 kN/m3
        /// </summary>
        public double GammaW { get; set; }
        /// <summary>
        /// 上游基础面处的水深 m
        /// </summary>
        public double Hwa { get; set; }
        /// <summary>
        /// 下游基础面处的水深 m
        /// </summary>
        public double Hwb { get; set; }
        /// <summary>
        /// 最上游计算荷载的工况的水平水压力P
        /// </summary>
        public double P { get { return GammaW * (Hwa + Hwb) / 2 * (Hwb - Hwa); } }
        /// <summary>
        /// 水平水压力力arm（距底面）
        /// </summary>
        public double Ly
        {
            get
            {
                // Centroid height of the trapezoid. Hwa=0, Hwb=6 gives 2. Hwa+Hwb=0 gives NaN.
                return 1.0 / 3.0 * (Hwb - Hwa) * (2 * Hwa + Hwb) / (Hwa + Hwb);
            }
        }
    }
}
