/*
 * Computes lateral earth pressure on a wall: a coefficient Ka, the resultant Fa, and its
 * components and lever arms. EarthPressureMethod chooses both Ka and Fa: 0 uses the special-load
 * formula, 1 Coulomb, 2 Rankine, and any other value gives 0. HSoilbehind and Hw split the soil
 * into a dry height h1 above water and a submerged height h2. Angles are kept in degrees and
 * converted through Radian. Eax, Eay, Lx and Ly change only when EaSub is called, so it must run
 * after the inputs are set.
 */
using Sylavex.ClassLibrary;
using System;
namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 土荷载
    /// 《重力坝设计规范》（SL 319-2018）
    /// </summary>
    public class LoadEarthPressure
    {
        /// <summary>
        /// 1主动土压力 2被动土压力
        /// </summary>
        public int EarthPressureType { get; set; }
        /// <summary>
        /// 计算方法选择：0-特殊荷载；1-库伦土压力；2-朗肯土压力
        /// </summary>
        public int EarthPressureMethod { get; set; }
        /// <summary>
        /// 土的内摩擦角（原计算值）
        /// </summary> 
        public double Phi { get; set; }
        /// <summary>
        /// 回填土粘结力c
        /// </summary> 
        public double Cohesion { get; set; }
        /// <summary>
        /// 地面活荷载q
        /// </summary>
        public double QLoad { get; set; }
        /// <summary>
        /// 回填土重γs
        /// </summary>
        public double Gammas { get; set; }
        /// <summary>
        /// 水下或浸没状态土的有效重度γs'
        /// </summary>
        public double Gammasp { get; set; }
        /// <summary>
        /// Used only as the input to BetaCal; setting Betam alone leaves Beta unchanged.
        /// </summary>
        public double Betam { get; set; }
        /// <summary>
        /// 地下水位线和水平面夹角
        /// </summary>
        public double Beta { get; set; }
        /// <summary>
        /// b=arctg1/βm 由式公式SC/T9302—2012附录D推导而来
        /// </summary>
        public double BetaCal(double betam)
        {
            // A betam of 0 leaves the angle at 0 instead of dividing by zero; betam 1 gives 45
            // degrees and betam 2 gives about 26.57.
            double b = 0; if (betam != 0)
                b = Math.Atan(1 / betam) * 180 / Math.PI;
            // Overwrites Beta, which every Ka formula, Theta1 and Epsiloncr read.
            this.Beta = b;
            return b;
        }
        /// <summary>
        /// 墙背摩擦折减系数
        /// </summary>
        public double Deltascale { get; set; }
        /// <summary>
        /// 坦墙上摩擦角
        /// </summary>
        public double Delta { get { return Deltascale * Phi; } }
        /// <summary>
        /// 坦墙倾角
        /// </summary>
        public double Epsilon { get; set; }
        /// <summary>
        /// 按《水重规》（SL274-2020）式(4.3.4)-(4.3.6)计算（用于滑动计算）
        /// 墙底倾角改为墙顶倾角
        /// </summary>
        public double Deltar { get; set; }
        /// <summary>
        /// Not read by any member of this class.
        /// </summary>
        public double Theta { get; set; }
        /// <summary>
        /// 垂直面上土层厚度？？单位 m
        /// </summary>
        public double HSoilbehind { get; set; }
        /// <summary>
        /// 垂直面上水深度 单位 m
        /// </summary>
        public double Hw { get; set; }
        /// <summary>
        /// Dry soil height, e.g. HSoilbehind 6 and Hw 2 give 4; water at or above the soil top
        /// gives 0. With a negative Hw, such as -1, this becomes 7.
        /// </summary>
        private double h1 { get { if (HSoilbehind < Hw) return 0; else return HSoilbehind - Hw; } }
        /// <summary>
        /// Submerged height, capped by the soil height: 6 and 2 give 2, 6 and 8 give 6, and a
        /// negative Hw gives 0.
        /// </summary>
        private double h2 { get { if (Hw < 0) return 0; else if (HSoilbehind < Hw) return HSoilbehind; else return Hw; } }
        /// <summary>
        /// 地震系数
        /// </summary>
        public double F0 { get; set; }
        /// <summary>
        /// Returns an angle in degrees built from Epsilon, Delta, Phi and Beta; when Beta exceeds
        /// Phi the square root gets a negative argument and the result is NaN.
        /// </summary>
        public double Theta1
        {
            get
            {
                double A = Math.Sqrt((Math.Cos(Radian((Epsilon + Delta))) * Math.Sin(Radian(Phi + Delta))) / (Math.Cos(Radian((Epsilon - Beta))) * Math.Sin(Radian((Phi - Beta)))));
                return Math.Atan((Math.Sin(Radian(Beta)) * A + Math.Cos(Radian(Epsilon + Phi + Delta))) / (Math.Cos(Radian(Beta)) * A - Math.Sin(Radian((Epsilon + Phi + Delta))))) * 180 / Math.PI;
            }
        }
        /// <summary>
        /// 按《水重规》（SL274-2020）式A.0.3(2)-A.0.4(2)计算（用于计算伸缩缝处裂隙开度）
        /// </summary>
        public double Theta2 { get { return Math.Tan(Epsiloncr * Math.PI / 180); } }
        /// <summary>
        /// 墙后开裂线出现时的坦墙坡角 式(4.3.3)
        /// </summary>
        public double Epsiloncr { get { return 90 - 0.5 * (Math.Asin(Math.Sin(Radian(Beta)) / Math.Sin(Radian(Phi))) * 180 / Math.PI
                    + Math.Asin(Math.Sin(Radian(Deltascale * Phi)) / Math.Sin(Radian(Phi))) * 180 / Math.PI + (Deltascale * Phi - Beta)); } }
        
        /// <summary>
        /// Dispatches on EarthPressureMethod in step with Fa, so both always use the same method.
        /// </summary>
        public double Ka
        {
            get
            {
                switch (EarthPressureMethod)
                {
                    case 0:
                        return KaSpecLoad;
                    case 1:
                        return KaCoulomb;
                    case 2:
                        return KaRankine;
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// 朗肯主动土压力公式，包括外墙无填土和外墙有填土两种情况，无填土时GammaS=GammaSp
        /// </summary>
        public double KaRankine {
            get
            {
                // Uses the instance Phi and Beta. With Phi 30 and Beta 0 the formula gives
                // (1-0.5)/(1+0.5) = 1/3; a Beta larger than Phi makes the square root NaN.
                return kaRankine();
            } 
        }
        /// <summary>
        /// 朗肯主动土压力公式，包括外墙无填土和外墙有填土两种情况，无填土时GammaS=GammaSp
        /// </summary>
        /// <param name="phi">水土混合时使用饱和容重</param>
        /// <param name="beta">坦墙倾角</param>
        /// <returns></returns>
        public static double kaRankine(double phi, double beta = 0) { return Math.Cos(Radian(beta)) * (Math.Cos(Radian(beta)) - Math.Sqrt(Math.Pow(Math.Cos(Radian(beta)), 2) - Math.Pow(Math.Cos(Radian(phi)), 2))) / (Math.Cos(Radian(beta)) + Math.Sqrt(Math.Pow(Math.Cos(Radian(beta)), 2) - Math.Pow(Math.Cos(Radian(phi)), 2))); }
        public double kaRankine() { return kaRankine(Phi, Beta); }
        /// <summary>
        /// 库伦土压力
        /// QLoad=0
        /// bectae=0
        /// </summary>

        public double KaCoulomb
        {
            get
            {
                // Passes Phi, Epsilon, Deltascale and Beta. With Phi 30 and the rest 0 this gives
                // 0.75/2.25 = 1/3, the same as Rankine.
                return kaCoulomb();
            }
        }
        /// <summary>
        /// 库伦主动土压力公式
        /// </summary>
        /// <param name="phi"></param>
        /// <param name="epsilon"></param>
        /// <param name="deltascale"></param>
        /// <param name="beta">地下水位与水平夹角</param>
        /// <returns></returns>
        public static double kaCoulomb(double phi, double epsilon, double deltascale = 0, double beta = 0) { double delta = deltascale * phi; 
            // Delta is Deltascale times phi in degrees, e.g. 0.5 and 30 give 15, before conversion
            // to radians.
            return Math.Pow(Math.Cos(Radian(phi - epsilon)), 2)/(Math.Pow(Math.Cos(Radian(epsilon)), 2) * Math.Cos(Radian(epsilon + delta)) * Math.Pow(1 + Math.Sqrt(Math.Sin(Radian(phi + delta)) * Math.Sin(Radian(phi - beta)) / (Math.Cos(Radian(epsilon + delta)) * Math.Cos(Radian(epsilon - beta)))), 2)); }
        /// <summary>
        /// 库伦主动土压力公式
        /// </summary>
        /// <returns></returns>
        public double kaCoulomb() { return kaCoulomb(Phi, Epsilon, Deltascale, Beta); }
        /// <summary>
        /// cKPa ——应力单位
        /// beta = Radian(0)——坡体倾角
        /// deltascale=0.5——γ(Φ-θ) γ为墙后填土与墙体间的摩擦系数（0～1）
        /// deltascale= 0——漆式隧洞、阶梯式隧洞既凸尖点为a点
        /// θ—陡坡坡角
        /// 朗肯主动土压力公式摩擦系数设置为0，库伦主动土压力公式设置为0.3，当β角大于27度时，设置
        /// γ=[Math.Atan(1 / 0.15 ）/ (Radian Φ - Radian 角度)]
        /// QLoad=0——地面荷载q(kPa)
        /// cK=0——土的凝聚力c(kPa)
        /// </summary>
        public static double kaSpecLoad(double gammas, double dmH, double epsilon, double phi, double beta = 0, double deltascale = 0.5, double cohesion = 0, double qLoad = 0)
        {
            // Angles are converted once here; sigma below is the wall friction angle in radians
            // because phiRadian is already scaled.
            double epsilonRadian = Radian(epsilon); double betaRadian = Radian(beta); double phiRadian = Radian(phi);
            double sigma = deltascale * phiRadian;
            // zw adds the surcharge: with qLoad 0 it is 1. A gammas or dmH of 0 divides by zero,
            // so zw and cK become NaN or infinite.
            double zw = 1 + 2 * qLoad / (gammas * dmH) * Math.Cos(epsilonRadian) * Math.Cos(betaRadian) / Math.Cos(epsilonRadian - betaRadian);
            // cK is the cohesion term relative to gammas times height; cohesion 0 gives 0 when the
            // height is non-zero.
            double cK = 2 * cohesion / (gammas * dmH);
            double kaA = Math.Cos(epsilonRadian - betaRadian) / (Math.Pow(Math.Cos(epsilonRadian), 2) * Math.Pow(Math.Cos(epsilonRadian - betaRadian + phiRadian + sigma), 2));
            double kaB1 = (Math.Cos(epsilonRadian - betaRadian) * Math.Cos(epsilonRadian + sigma) + Math.Sin(phiRadian + sigma) * Math.Sin(phiRadian - betaRadian)) * zw;
            double kaB2 = 2 * cK * Math.Cos(epsilonRadian) * Math.Cos(phiRadian) * Math.Sin(epsilonRadian - betaRadian + phiRadian + sigma);
            double kaB3 = zw * Math.Cos(epsilonRadian - betaRadian) * Math.Sin(phiRadian - betaRadian) + cK * Math.Cos(epsilonRadian) * Math.Cos(phiRadian);
            double kaB4 = zw * Math.Cos(epsilonRadian + sigma) * Math.Sin(phiRadian + sigma) + cK * Math.Cos(epsilonRadian) * Math.Cos(phiRadian);
            // A negative product under the root gives NaN for the whole coefficient.
            double kaB5 = -2 * Math.Sqrt(kaB3 * kaB4);
            // With zero cohesion, surcharge, epsilon, beta and friction this reduces to (1 - sin
            // phi)/(1 + sin phi), so phi 30 gives 1/3, matching the other two methods.
            return kaA * (kaB1 + kaB2 + kaB5);
        }
        public double KaSpecLoad
        {
            get
            {
                // The height passed in is h1 plus h2, the total soil height seen by the split
                // above.
                return kaSpecLoad(Gammas, h1 + h2, Epsilon, Phi, Beta, Deltascale, Cohesion, QLoad);
            }
        }
        /// <summary>
        /// 主动土压力合力分析计算
        /// </summary>
        public double Fa
        {
            get
            {
                switch (EarthPressureMethod)
                {
                    case 0:
                        // The special method adds no surcharge or cohesion terms because its Ka
                        // already contains them.
                        return FaSpecLoad();
                    case 1:
                        // The Coulomb and Rankine totals use the same expression and differ only
                        // in the Ka passed in. With Ka 1/3, Gammas 18, h1 3 and nothing else, the
                        // result is 0.5 x 18 x 9 / 3 = 27. The cohesion term divides by Gammas, so
                        // a Gammas of 0 gives NaN even with zero cohesion.
                        return FaCoulomb();
                    case 2:
                        return FaRankine();
                    default:
                        return 0;
                }
            }
        }
        /// <summary>
        /// 特殊荷载主动土压力值
        /// </summary>
        /// <param name="Ka"></param>
        /// <param name="gammas">填土水上容重</param>
        /// <param name="gammasp">填土水下容重</param>
        /// <returns></returns>
        public static double FaSpecLoad(double Ka,double gammas, double h1,double gammasp = 0, double h2 = 0) { return 0.5 * gammas * Math.Pow(h1, 2) * Ka + gammas * h1 * h2 * Ka + 0.5 * gammasp * Math.Pow(h2, 2) * Ka; }
        /// <summary>
        /// 特殊荷载主动土压力值
        /// </summary>
        /// <returns></returns>
        public double FaSpecLoad() { return FaSpecLoad(KaSpecLoad,Gammas, h1,Gammasp, h2); }
        /// <summary>
        /// 库伦主动土压力值
        /// </summary>
        /// <param name="Ka"></param>
        /// <param name="gammas">填土水上容重</param>
        /// <param name="gammasp">填土水下容重</param>
        /// <param name="qLoad">地面活载</param>
        /// <param name="cohesion">填土粘聚力</param>
        /// <returns></returns>
        public static double FaCoulomb(double Ka, double gammas, double h1, double gammasp = 0, double h2 = 0,double qLoad = 0, double cohesion = 0) {double  h12 = h1 + h2;return qLoad * (h12) * Ka + 0.5 * gammas * Math.Pow(h1, 2) * Ka + gammas * h1 * h2 * Ka + 0.5 * gammasp * Math.Pow(h2, 2) * Ka  + 2 * cohesion * cohesion / gammas - 2 * cohesion * h12 * Math.Sqrt(Ka); }

        /// <summary>
        /// 库伦土压力计算
        /// </summary>
        public double FaCoulomb() { return FaCoulomb(KaCoulomb,Gammas, h1, Gammasp, h2,QLoad,Cohesion ); }
        /// <summary>
        /// 朗肯土压力值
        /// </summary>
        /// <param name="Ka"></param>
        /// <param name="gammas">填土水上容重</param>
        /// <param name="gammasp">填土水下容重</param>
        /// <param name="qLoad">地面活载</param>
        /// <param name="cohesion">填土粘聚力</param>
        /// <returns></returns>
        public static double FaRankine(double Ka, double gammas, double h1, double gammasp = 0, double h2 = 0,double qLoad = 0, double cohesion = 0) { double h12 = h1 + h2; return qLoad * (h12) * Ka + 0.5 * gammas * Math.Pow(h1, 2) * Ka + gammas * h1 * h2 * Ka + 0.5 * gammasp * Math.Pow(h2, 2) * Ka + 2 * cohesion * cohesion / gammas - 2 * cohesion * h12 * Math.Sqrt(Ka); }
        /// <summary>
        /// 朗肯土压力计算
        /// </summary>
        public double FaRankine() { return FaRankine(KaRankine,Gammas, h1, Gammasp, h2, QLoad, Cohesion); }
        /// <summary>
        /// 土压力力合力水平向分力x
        /// </summary>
        public double Eax { get; set; }
        /// <summary>
        /// 土压力力合力竖向分力y
        /// </summary>
        public double Eay { get; set; }
        /// <summary>
        /// 土压力力合力in力fm
        /// </summary>
        public double Lx { get; set; }
        /// <summary>
        /// 土压力力合力垂直向力
        /// </summary>
        public double Ly { get; set; }
        /// <summary>
        /// 土压力力合力不同计算方法选择
        /// </summary>
        public void EaSub(double m0, double x0)
        {
            // Rankine pressure is treated as horizontal, so the whole resultant goes to Eax.
            if (EarthPressureMethod == 2)
            { Eax = Fa; Eay = 0; }
            else
            {
                // Other methods incline the resultant by Delta plus Epsilon, e.g. Fa 100 at 30
                // degrees gives Eax 86.6 and Eay 50.
                Eax = Fa * Math.Cos((Delta + Epsilon) * Math.PI / 180); Eay = Fa * Math.Sin((Delta + Epsilon) * Math.PI / 180);
            }
            // The five parts mirror the Fa terms, but the surcharge and cohesion parts use
            // HSoilbehind as height, not h1+h2. Method 0 has no such parts: its Ka holds them.
            double EaxA = EarthPressureMethod == 0 ? 0 : QLoad * HSoilbehind * Ka, EaxB = 0.5 * Gammas * Math.Pow(h1, 2) * Ka, EaxC = Gammas * h1 * h2 * Ka, EaxD = 0.5 * Gammasp * Math.Pow(h2, 2) * Ka,
                EaxE = EarthPressureMethod == 0 ? 0 : 2 * Cohesion * Cohesion / Gammas - 2 * Cohesion * HSoilbehind * Math.Sqrt(Ka);
            // Heights of each part's centroid above the base: uniform parts at mid-height, the dry
            // triangle at h2 + h1/3, the submerged rectangle at h2/2, and the submerged triangle
            // at h2/3.
            double LxA = HSoilbehind / 2, LxB = h2 + h1 / 3, LxC = h2 / 2, LxD = h2 / 3,
                LxE = HSoilbehind / 2;
            double EaxSum = EaxA + EaxB + EaxC + EaxD + EaxE;
            // These height arms weight the parts to give Ly, the height of the resultant; for
            // example, a dry triangle alone with h1 3 and h2 0 gives Ly 1.
            double xsum = EaxA * LxA + EaxB * LxB + EaxC * LxC + EaxD * LxD + EaxE * LxE;
            // A zero total would divide by zero, so the arm is set to 0 instead.
            if (EaxSum == 0)
                Ly = 0;
            else
                Ly = xsum / EaxSum;
            // The LyA to LyE values feed Lx, not Ly. Each is x0 plus m0 times the part centroid's
            // depth below the soil top. For example, LyB with x0 1, m0 0.5 and h1 3 is 1 + 0.5 x 2
            // = 2.
            double LyA = x0 + (h1 + h2) * m0 * 1 / 2;//垂直轴线壁面体积重心
            double LyB = x0 + h1 * m0 * 2 / 3;
            double LyC = x0 + h1 * m0 + h2 * m0 * 1 / 2;
            double LyD = x0 + h1 * m0 + h2 * m0 * 2 / 3;
            double LyE = x0 + (h1 + h2) * m0 * 1 / 2;
            double yxsum = EaxA * LyA + EaxB * LyB + EaxC * LyC + EaxD * LyD + EaxE * LyE;
            if (EaxSum == 0)
                Lx = 0;
            else
                Lx = yxsum / EaxSum;
        }
        /// <summary>
        /// Converts degrees to radians, e.g. 180 gives pi.
        /// </summary>
        public static double Radian(double angle) { return angle * Math.PI / 180; }
    }
}
