/*
 * Stores a flat set of load design values as independent double auto-properties: forces,
 * pressures, stresses, temperature differences, coefficients and dimensions. No member computes
 * anything and no property depends on another, so callers must fill and read each value
 * themselves.
 */
namespace Sylavex.EngineeringService.LoadDesignSLs
{
   public class LoadDesignSLOld
    {
        public double Fa { get; set; }
        public double Fc { get; set; }
        public double Fd { get; set; }
        public double Fi { get; set; }
        public double Fj { get; set; }
        public double F0 { get; set; }
        public double Fs { get; set; }
        public double Ft { get; set; }
        public double Pfr { get; set; }
        public double Pir { get; set; }
        public double Pw { get; set; }
        public double Pmax { get; set; }
        public double Pmin { get; set; }
        public double Ps { get; set; }
        /// <summary>
        /// Names here differ from ones above only by case, such as pfr and Pfr or pw and Pw; C#
        /// treats them as separate properties, so setting one never changes the other.
        /// </summary>
        public double pcr { get; set; }
        public double pe { get; set; }
        public double pfr { get; set; }
        public double pg { get; set; }
        public double ptr { get; set; }
        public double pw { get; set; }
        public double qh { get; set; }
        public double qv { get; set; }
        public double s { get; set; }
        public double w { get; set; }
        public double sigmah { get; set; }
        public double sigmaht { get; set; }
        public double sigmav { get; set; }
        public double sigmavt { get; set; }
        public double taut { get; set; }
        public double deltaHtau { get; set; }
        public double deltaTc { get; set; }
        public double deltaTd { get; set; }
        public double deltaTm { get; set; }
        public double alphac { get; set; }
        public double c { get; set; }
        public double cc { get; set; }
        public double betac { get; set; }
        public double gamma { get; set; }
        public double gammac { get; set; }
        public double gammaR { get; set; }
        public double gammaSb { get; set; }
        public double gammaSd { get; set; }
        public double gammaw { get; set; }
        public double lambdac { get; set; }
        public double rhow { get; set; }
        public double phi { get; set; }
        public double phis { get; set; }
        /// <summary>
        /// A and B are stored values only; nothing here derives them from the other members.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double hz { get; set; }
        public double deltai { get; set; }
    }
}
