/*
 * Represents one row of a stability table: a named force with two horizontal components, its arm L
 * and its moment M, plus string views for display. Values are stored as given, so M is not derived
 * from Fx, Fy or L. Display strings use two decimals, blank out near-zero forces, and split the
 * moment into two columns by sign.
 */
using System;

namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 稳定计算条目数据
    /// </summary>
    public class StabilityCheckData
    {
        /// <summary>
        /// 序号，用于排序
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 对应力名称，如上游面水压力
        /// </summary>
        public string ForceName { get; set; }
        /// <summary>
        /// 沿顺河向合力，顺河流方向向下游为正
        /// </summary>
        public double Fx { get; set; }
        /// <summary>
        /// 垂直沿顺河向的正交水平方向合力，垂直顺河向向右为正
        /// </summary>
        public double Fy { get; set; }
        /// <summary>
        /// 作用力到参考点之水平距离,距离参考点正向（顺河流方向向下游，或垂直顺河向向右）为正
        /// L与力捆绑，无论合力Mx还是My作用均被认为是L的函数
        /// </summary>
        public double L { get; set; }
        /// <summary>
        /// 视作以参考点为圆心的主动力矩（为正）或阻力矩（为负）
        /// </summary>
        public double M { get; set; }

        /// <summary>
        /// 沿顺河向合力_显示
        /// </summary>
        public string FxDisplay
        {
            get
            {
                // Magnitudes up to 0.001 show as empty. For example, 0.0004 gives an empty string
                // and 12.345 gives "12.35"; the F2 format uses the current culture's decimal
                // separator.
                if (Math.Abs(Fx) > 0.001)
                    return Fx.ToString("F2");
                else
                    return "";
            }
        }
        /// <summary>
        /// 垂直沿顺河向的正交水平方向合力_显示
        /// </summary>
        public string FyDisplay
        {
            get
            {
                if (Math.Abs(Fy) > 0.001)
                    return Fy.ToString("F2");
                else
                    return "";
            }
        }
        /// <summary>
        /// 作用力到参考点之水平距离_显示
        /// </summary>
        public string LDisplay
        {
            get
            {
                // Unlike the force columns, the arm is always shown, so 0 appears as "0.00".
                return L.ToString("F2");
            }
        }
        /// <summary>
        /// 视作以参考点（如廊道管轴线）为圆心的主动力矩（为正）_显示
        /// </summary>
        public string MplusDisplay
        {
            get
            {
                // Zero counts as positive, so every row fills exactly one of the two moment
                // columns.
                if (M >= 0)
                    return M.ToString("F2");
                else
                    return "";
            }
        }
        /// <summary>
        /// 视作以参考点（如廊道管轴线）为圆心的阻力矩（为负）_显示
        /// </summary>
        public string MminusDisplay
        {
            get
            {
                // Shows the magnitude, e.g. M -35.5 gives "35.50".
                if (M < 0)
                    return (-M).ToString("F2");
                else
                    return "";
            }
        }
        public string Remarks { get; set; }
    }
}
