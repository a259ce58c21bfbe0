namespace Sylavex.EngineeringService.Sluices
{
    /// <summary>
    /// 水闸渗流压力计算结果
    /// </summary>
    public class SluiceSeepagePressureResult
    {
        /// <summary>
        /// Plain result container with no logic. Every value is whatever the calculation that fills
        /// it assigns, so units and meaning follow the summaries below, not any code here.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 上游近似节点渗透压力水头闸底板与地下轮廓线交点的渗透压力水头值（用于浮托力计算）
        /// 闸底板与地下轮廓线交点的渗透压力水头值（m）
        /// </summary>
        public double S { get; set; }
      /// <summary>
      /// 闸底板齿墙上游侧的渗透压力水头值（用于闸室稳定计算）
      /// </summary>
        public double S1 { get; set; }
        /// <summary>
        /// 闸底板齿墙下游侧的渗透压力水头值（用于闸室稳定计算）
        /// </summary>
        public double S2 { get; set; }
        /// <summary>
        /// Set by the filling calculation only. Nothing in this class reads or derives it.
        /// </summary>
        public double T { get; set; }
        /// <summary>
        /// 相邻上游节点渗透压力水头间距（m）；
        /// </summary>
        public double Lx { get; set; }
        /// <summary>
        /// 闸底板与地下轮廓线交点到计算点的水平距离（m）
        /// </summary>
        public double Xi { get; set; }
        /// <summary>
        /// 计算点对应的渗透深度值（m）
        /// </summary>
        public double Hi { get; set; }
        /// <summary>
        /// 用于折减系数计算的折算渗透深度（m）
        /// </summary>
        public double Hip { get; set; }
        /// <summary>
        /// 水闸基础底板的最大渗透深度（m）
        /// </summary>
        public double Y { get; set; }
        /// <summary>
        /// 计算点到上游近似节点水平距离(m)
        /// </summary>
        public double DeltaX { get; set; }
    }
}
