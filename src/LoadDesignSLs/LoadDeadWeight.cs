/*
 * Computes structural dead weight as unit weight times volume, section area or area, and carries
 * those inputs with a weight and lever arm as plain properties; the static overloads neither read
 * nor write them.
 */
namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 结构自重
    /// </summary>
   public class LoadDeadWeight
    {
        /// <summary>
        /// Multiplies all four factors, e.g. Gamma 24, Width 2, Height 3, Length 5 gives 720.
        /// </summary>
        public static double DeadWeight(double Gamma,double Width,double Height,double Length)
        {
            return Gamma*Length*Width*Height;
        }
        public static double DeadWeight(double Gamma, double Width, double Height)
        {
            return Gamma * Width * Height;
        }
        public static double DeadWeight(double Gamma, double Area)
        {
            return Gamma * Area;
        }
        public double Area { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>
        /// 结构自重
        /// </summary>
        public double Gamma { get; set; }
        /// <summary>
        /// 结构重量
        /// </summary>
        public double G { get; set; }
        /// <summary>
        /// 力臂
        /// </summary>
        public double Lx { get; set; }
    }
}
