using System;

namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 扬压力
    /// 原IsterLoadUpliftPressure
    /// </summary>
    public class LoadUpliftPressure
    {
        /// <summary>
        /// 水重度
        /// </summary>
        public double GammaW { get; set; }
        /// <summary>
        /// 上游基础面处的水深
        /// </summary>
        public double Hup { get; set; }
        /// <summary>
        /// 下游基础面处的水深
        /// </summary>
        public double Hdown { get; set; }
        /// <summary>
        /// 水深差
        /// </summary>
        private double H { get { return Math.Abs(Hup - Hdown); } }
        /// <summary>
        /// 底宽
        /// </summary>
        public double BottomWidth { get; set; }
        /// <summary>
        /// 扬压力系数（当H>15m时，α=0.33）
        /// </summary>
        public double Alpha { get; set; }
        /// <summary>
        /// 上游防渗帷幕处的扬压力系数
        /// 扬压力折减系数α1宜采用0.2～0.25，
        /// </summary>
        public double Alpha1 { get; set; }
        /// <summary>
        /// 下游防渗帷幕处的扬压力系数
        /// </summary>
        public double Alpha2 { get; set; }
        /// <summary>
        /// 下游防渗帷幕处的扬压力系数
        /// 扬压力折减系数α3宜采用0.25～0.3。
        /// </summary>
        public double Alpha3 { get; set; }
        /// <summary>
        /// 坝后水电站（坝下式）下游副厂房基础面处的扬压力折减系数
        /// 无条件设为1
        /// </summary>
        public double Alphab { get; set; }
        /// <summary>
        /// 坝后水电站（坝下式）下游副厂房基础面处的扬压力折减系数
        /// 无条件设为1
        /// </summary>
        public double Alpha1b { get; set; }
        /// <summary>
        /// 坝后水电站（坝下式）下游副厂房基础面处的扬压力折减系数
        /// 无条件设为1
        /// </summary>
        public double Alpha2b { get; set; }
        /// <summary>
        /// 坝后水电站（坝下式）下游副厂房基础面处的扬压力折减系数
        /// 无条件设为1
        /// </summary>
        public double Alpha3b { get; set; }
        /// <summary>
        /// 扬压力
        /// </summary>
        public double U { get; set; }
        /// <summary>
        /// 力臂
        /// </summary>
        public double Lx { get; set; }
    }
}
