/*
 * Derives wind-wave elements for a reservoir in a chain. The mean height comes from wind speed,
 * fetch and mean depth, and the mean period comes from that height. The mean wavelength comes from
 * the period and the depth in front of the structure by fixed-point iteration. Heights at a
 * cumulative frequency scale the mean height. Nothing is cached, so each property read recomputes
 * the whole chain from the current inputs.
 */
using System;

namespace Sylavex.ClassLibrary
{
    /// <summary>
    /// 水库波浪要素，莆田试验站公式（SL 744-2016）
    /// </summary>
    public class Wave
    {
        const double g = 9.81;
        /// <summary>
        /// 迎水面与水平面夹角（仅保存）
        /// </summary>
        public double Wavebt { get; set; }
        /// <summary>
        /// 计算风速v0 m/s
        /// </summary>
        public double WaveW { get; set; }
        /// <summary>
        /// 吹程D km
        /// </summary>
        public double WaveD { get; set; }
        /// <summary>
        /// 风区内平均水深Hm m
        /// </summary>
        public double WaveHmAverage { get; set; }
        /// <summary>
        /// 建筑物前水深H m
        /// </summary>
        public double WaveH { get; set; }
        /// <summary>
        /// 平均波高hm
        /// </summary>
        public double Wavehm
        {
            get
            {
                double v2 = WaveW * WaveW;
                double a = 0.13 * Math.Tanh(0.7 * Math.Pow(g * WaveHmAverage / v2, 0.7));
                return a * Math.Tanh(0.0018 * Math.Pow(g * WaveD * 1000 / v2, 0.45) / a) * v2 / g;
            }
        }
        /// <summary>
        /// 平均波周期Tm
        /// </summary>
        private double WaveTm { get { return 13.9 * Math.Sqrt(g * Wavehm / (WaveW * WaveW)) * WaveW / g; } }
        /// <summary>
        /// 平均波长Lm = gTm²/2π·th(2πH/Lm)，自深水波长起迭代
        /// </summary>
        public double WaveLm
        {
            get
            {
                // Iterates from the deep-water length l0 until two successive lengths differ by at
                // most 1e-9; when WaveH is large against l0 the tanh is near 1 and Lm stays near
                // l0.
                double l0 = g * Math.Pow(WaveTm, 2) / (2 * Math.PI), lm = l0, last;
                do
                {
                    last = lm;
                    lm = l0 * Math.Tanh(2 * Math.PI * WaveH / lm);
                } while (Math.Abs(lm - last) > 1e-9);
                return lm;
            }
        }
        /// <summary>
        /// 累积频率p(%)的波高hp
        /// </summary>
        /// <param name="p">累积频率，1即1%</param>
        public double WaveHpSL744(double p)
        {
            double hm = Wavehm, hStar = hm / WaveHmAverage;
            // p is a percentage, so Log(p / 100) is negative for p below 100 and the base of the
            // power is positive.
            return hm * Math.Pow(-4 / Math.PI * (1 + hStar / Math.Sqrt(2 * Math.PI)) * Math.Log(p / 100), (1 - hStar) / 2);
        }
    }
}
