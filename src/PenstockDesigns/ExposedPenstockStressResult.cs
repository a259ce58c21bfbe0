/*
 * Holds one exposed penstock stress result row: its location, angle, stress components, and an
 * equivalent stress with a permitted value. Name builds a display label from the location fields.
 * Sigma0Cal combines three normal and three shear stresses into one equivalent stress and stores
 * it in Sigma0.
 */
using System;

namespace Sylavex.EngineeringService.PenstockDesigns
{
    /// <summary>
    /// 明管应力计算结果
    /// </summary>
    public class ExposedPenstockStressResult
    {
        public double Num { get; set; }
        public string Part { get; set; }
        public double Theta { get; set; }
        /// <summary>
        /// 位置（腰、边）
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 应力类型（内壁应力、外壁应力）
        /// </summary>
        public string StressType { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get
            {
                string name = Part + "θ=" + Theta.ToString("F0") + "°";
                // F0 formatting rounds both 89.999999 and 90.000001 to 90. The exact comparisons
                // add "-" or "+" so rows just before and after 90 degrees get distinct names, e.g.
                // Part "A" gives "Aθ=90°-" followed by Position and StressType.
                if (Theta == 89.999999)
                    name += "-";
                if (Theta == 90.000001)
                    name += "+";
                name = name + Position + StressType;
                return name;
            }
        }
        public double A1 { get; set; }
        public double A5 { get; set; }

        public double A6 { get; set; }
        public double A7 { get; set; }

        public double SigmaA { get; set; }
        public double SigmaTheta1 { get; set; }
        public double SigmaTheta2 { get; set; }
        public double SigmaTheta3 { get; set; }
        public double SigmaTheta4 { get; set; }
        public double Sigmax1 { get; set; }
        public double Sigmax2 { get; set; }
        public double Sigmax3 { get; set; }
        public double Sigmax { get; set; }
        public double SigmaTheta { get; set; }
        public double Sigmar { get; set; }
        public double TauxTheta { get; set; }
        public double TauThetar { get; set; }
        public double Tauxr { get; set; }
        public double Sigma0 { get; set; }
        /// <summary>
        /// Sigma0Cal does not compare against this value.
        /// </summary>
        public double SigmaPermission { get; set; }
        public double Sigma0Cal()
        {
            // Equivalent stress from the three normal and three shear components. For example,
            // Sigmax 100 alone gives 100, and TauxTheta 50 alone gives sqrt(3 x 2500), about 86.6.
            Sigma0 = Math.Sqrt(Sigmax * Sigmax + SigmaTheta * SigmaTheta + Sigmar * Sigmar - SigmaTheta * Sigmax - SigmaTheta * Sigmar - Sigmax * Sigmar + 3 * (TauxTheta * TauxTheta + TauThetar * TauThetar + Tauxr * Tauxr));
            return Sigma0;
        }
    }
}
