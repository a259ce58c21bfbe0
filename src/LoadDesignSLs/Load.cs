using System;
namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 荷载类
    /// </summary>
    public class Load
    {
        /// <summary>
        /// 序号，用于排序
        /// </summary>
        public int Num { get; set; }
        public string ForceName { get; set; }
        /// <summary>
        /// 0简单力，1带力矩，2三角形荷载，3梯形荷载
        /// </summary>
        public int ForceType { get; set; }
        public double DistOA { get; set; }
        public double DistAB { get; set; }
        /// <summary>
        /// Derived only. Set DistOA and DistAB instead.
        /// </summary>
        public double DistOB { get { return DistOA + DistAB; } }
        /// <summary>
        /// 与力矩组合使用时，使用此力通过计算力矩；
        /// 单独存在时，认为此力与Length组合使用
        /// </summary>
        public double ForceAValue { get; set; }
        public double ForceBValue { get; set; }
        public double ForceSingleValue { get; set; }
        public double ForceM { get; set; }
        /// <summary>
        /// 由ForceAValue等成员计算而来
        /// </summary>
        public double F
        {
            get
            {
                // ForceType picks the rule. 0 returns the single value. 1 returns moment over arm.
                // 2 returns half of ForceAValue times DistAB. Any other value is treated as a
                // trapezoid, e.g. A=2, B=4, DistAB=3 gives 9.
                if (ForceType == 0)
                    return ForceSingleValue;
                else if (ForceType == 1)
                {
                    // A DistOA of 0 is taken as 0.1, which avoids division by zero, e.g. ForceM=5
                    // gives F=50. The stored DistOA stays as it is.
                    return ForceM / (DistOA == 0 ? 0.1 : DistOA);
                }
                else if (ForceType == 2)
                    return ForceAValue * DistAB / 2;
                else
                    return (ForceAValue + ForceBValue) / 2 * DistAB;
            }
        }
        public double Angle { get; set; }
        public bool FlagArmforceAutoCal { get; set; } //默认设置false，再添加后设置为true
        /// <summary>
        /// Angle is in degrees and measured from the x axis: Fx uses cos, Fy uses sin.
        /// </summary>
        public double Radian { get { return Angle * Math.PI / 180; } }
        public double Fx { get { return F * Math.Cos(Radian); } }
        public double Fy { get { return F * Math.Sin(Radian); } }
        public double Lx { get; set; }
        public double Ly { get; set; }
        public double M
        {
            get
            {
                // Type 1 returns the given moment unchanged. Every other type sums Fx·Ly and
                // Fy·Lx.
                if (ForceType != 1)
                    return Mx + My;
                else
                    return ForceM;
            }
        }
        public double Mx { get { return Fx * Ly; } }
        public double My { get { return Fy * Lx; } }
        public string Remarks { get; set; }
    }
}
