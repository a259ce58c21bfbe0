using System;

namespace Sylavex.EngineeringService.SideChannelSurfaces
{
    /// <summary>
    /// 侧槽溢流面计算结果
    /// </summary>
    public class SideChannelSurfaceResult
    {
        /// <summary>
        /// 计算结果的唯一标识符
        /// </summary>
        public Guid? CalculationID { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public double Num { get; set; }

        /// <summary>
        /// x坐标值（m）
        /// </summary>
        public double Xz { get; set; }

        /// <summary>
        /// 侧槽断面流量（m³/s）
        /// </summary>
        public double Qz { get; set; }

        /// <summary>
        /// 水深（m）
        /// </summary>
        public double Hz { get; set; }

        /// <summary>
        /// 平均流速（m/s）
        /// </summary>
        public double Vz { get; set; }

        /// <summary>
        /// 临界水深（m）
        /// </summary>
        public double Dgc { get; set; }

        /// <summary>
        /// 水面高程（m）
        /// </summary>
        public double Sw => Dgc + Hz;
    }
}
