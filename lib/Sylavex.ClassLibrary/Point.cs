/*
 * A plain mutable point with three coordinates; the parameterless constructor leaves all three at
 * zero.
 */
namespace Sylavex.ClassLibrary
{
    /// <summary>
    /// 空间点
    /// </summary>
    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        /// <summary>
        /// 原点
        /// </summary>
        public Point() { }
        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
