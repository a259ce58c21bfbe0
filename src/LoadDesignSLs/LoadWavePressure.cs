/*
 * PwSub computes wave length, mean and design wave height, run-up and the horizontal wave force on
 * the face, writing every result into properties. It copies the inputs into a Wave object, reads
 * Lm and Wavehm, picks a frequency factor, and then gets Hp. It then chooses one of three pressure
 * diagrams by comparing depth H with Hcr and Lm/2. Each diagram is a closed polygon of pressure
 * against elevation, and the height of its area centroid becomes Ly. With FlagSlope set, only Lm,
 * Wavehm and Hp are updated.
 */
using System;
using System.Collections.Generic;
using Sylavex.ClassLibrary;

namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 《水重规》（SL274-2020）
    /// </summary>
    public class LoadWavePressure
    {
        /// <summary>
        /// 摩擦角，平水面与坝体迎水面夹角
        /// </summary>
        public double Beta { get; set; }
        /// <summary>
        /// 风速 m/s
        /// </summary>
        public double W { get; set; }
        /// <summary>
        /// 吹程 km
        /// </summary>
        public double D { get; set; }
        /// <summary>
        /// 平均水深 m
        /// </summary>
        public double Hm { get; set; }
        /// <summary>
        /// 坝前水深H
        /// </summary>
        public double H { get; set; }
        /// <summary>
        /// 1-4级
        /// </summary>
        public int BuildingGrade { get; set; }
        /// <summary>
        /// 是否是斜坡堤
        /// </summary>
        public bool FlagSlope { get; set; }
        /// <summary>
        /// 是否是重力坝
        /// </summary>
        public bool FlagDam { get; set; }
        /// <summary>
        /// 坝底段坡释
        /// </summary>
        public double BottomSlope { get; set; }
        /// <summary>
        /// 水重度
        /// </summary>
        public double Gammaw { get; set; }
        /// <summary>
        /// 计算浪高
        /// </summary>
        public double Hp { get; set; }
        /// <summary>
        /// 平均波高
        /// </summary>
        public double Wavehm { get; set; }
        /// <summary>
        /// 波浪长度
        /// </summary>
        public double Lm { get; set; }
        /// <summary>
        /// 壁面波浪爬高
        /// </summary>
        public double Hz { get; set; }
        /// <summary>
        /// 波浪中的线
        /// </summary>
        public double Hcr { get; set; }
        /// <summary>
        /// 波峰面高程
        /// </summary>
        public double Pf { get; set; }
        /// <summary>
        /// 计算波浪力使用的中间变量
        /// </summary>
        public double P0 { get; set; }
        /// <summary>
        /// 静水面与波深量力底点高程之差的系数
        /// </summary>
        public double Lambda { get; set; }
        /// <summary>
        /// 底坡影响系数
        /// </summary>
        public double Ki { get; set; }
        /// <summary>
        /// 波浪力
        /// </summary>
        public double Pw { get; set; }
        /// <summary>
        /// 波浪力arm Ly
        /// ly表示波浪力点距坝底的高度
        /// </summary>
        public double Ly { get; set; }
        public void PwSub()
        {
            // Points are (pressure, elevation) with pressure drawn negative and elevation 0 at the
            // base; the first point is repeated last to close the polygon.
            List<Point> pointList = new List<Point>();
            Wave wave = new Wave();
            wave.Wavebt = this.Beta;
            wave.WaveW = this.W;
            wave.WaveD = this.D;
            wave.WaveHmAverage = this.Hm;
            wave.WaveH = this.H;
            Lm = wave.WaveLm;
            Wavehm = wave.Wavehm;
            // A zero unit weight is replaced by 10 and stored, so later calls keep 10.
            if (Gammaw == 0)
                Gammaw = 10;
            double Hsulv = 0;
            // A dam uses factor 1. Otherwise the frequency is looked up by the grade.
            if (FlagDam)
            {
                Hsulv = 1;
            }
            else
            {
                // The factor comes from pTableSl265_2016 by BuildingGrade; grade 3 sits above 5 in
                // the table.
                Hsulv = pTableSl265_2016.LinearInterPolation(1, BuildingGrade);
            }
            //计算浪高
            Hp = wave.WaveHpSL744(Hsulv);
            if (FlagSlope)
            { }
            else
            {
                // Needs 2*pi*Hp below Lm, or the logarithm gets a non-positive argument and gives
                // NaN. For example, Lm 40 and Hp 2 give Hcr of about 2.07.
                Hcr = Lm / 4 / Math.PI * Math.Log((Lm + 2 * Math.PI * Hp) / (Lm - 2 * Math.PI * Hp));
                // Run-up height. For example, Hp 2, Lm 40 and H 20 give pi*4/(40*tanh(pi)), about
                // 0.315.
                Hz = Math.PI * Math.Pow(Hp, 2) / (Lm * Math.Tanh(2 * Math.PI * H / Lm));

                if (H >= Hcr)
                {
                    // Deep water: a triangle from H+Hz+Hp down to H-Lm/2, which stays at or above
                    // the base here. With Gammaw 10, Lm 40, Hp 2 and Hz 0.315, Pw is 231.5.
                    if (H >= Lm / 2)
                    {
                        Pw = 1d / 4d * Gammaw * Lm * (Hp + Hz);
                        pointList.Add(new Point(0, H, 0));
                        pointList.Add(new Point(0, H + Hz + Hp, 0));
                        pointList.Add(new Point(-Lm / 2d, H - Lm / 2d, 0));
                        pointList.Add(new Point(0, H, 0));
                    }
                    else
                    {
                        // Equals Hp divided by cosh(2*pi*H/Lm), the pressure left at the base.
                        this.Pf = Hp * 2 / (Math.Pow(Math.E, 2 * Math.PI * H / Lm) + Math.Pow(Math.E, -2 * Math.PI * H / Lm));
                        // Trapezoid force from zero at the crest to Pf at the base, with the peak
                        // at still-water level given by the third point below.
                        Pw = 0.5 * Gammaw * ((Hp + Hz) * (H + Pf) + H * Pf);
                        pointList.Add(new Point());
                        pointList.Add(new Point(0, H + Hz + Hp, 0));
                        pointList.Add(new Point(-(Hz + Hp) * (H + Pf) / (H + Hz + Hp), H, 0));
                        pointList.Add(new Point(-Pf, 0, 0));
                        pointList.Add(new Point());
                    }
                }
                else
                {
                    // Shallow case. For example, H 3 and Hp 2 give 3 <= 3.4, so Lambda is 0.6.
                    if (H <= 1.7 * Hp)
                        Lambda = 0.6;
                    else
                        Lambda = 0.5;
                    // Looks up the bottom-slope factor; the table puts 1.61 under slope 0.05.
                    Ki = KiTableSL744_2016.LinearInterPolation(-1, BottomSlope);
                    P0 = Ki * Gammaw * Hp;
                    // The area of the diagram drawn below: zero at H+Hp, P0 at still water, 0.7*P0
                    // at Hp/2 below it, and Lambda*P0 at the base.
                    Pw = 0.5 * P0 * ((1.5 - 0.5 * Lambda) * Hp + (0.7 + Lambda) * H);
                    pointList.Add(new Point());
                    pointList.Add(new Point(0, H + Hp, 0));
                    pointList.Add(new Point(-P0, H, 0));
                    pointList.Add(new Point(-0.7 * P0, H - 0.5 * Hp, 0));
                    pointList.Add(new Point(-Lambda * P0, 0, 0));
                    pointList.Add(new Point());
                }
                double part = 0;
                // part receives the polygon area through ref and is not used further. Y is the
                // centroid height above the base because the base is at elevation 0.
                Ly = SylavexClassLibrary.GetAreaBaryCenterFromPoints(pointList, ref part).Y;

            }
        }
        /// <summary>
        /// Grade row on top and factor row below; both lookup tables are instance fields read by
        /// PwSub.
        /// </summary>
        double[,] pTableSl265_2016 =
        {
            {-1,1,2,3,4,5 },
            {-1,1,2,5,10,20 },
        };
        /// <summary>
        /// 此处应用pTableSl265_2016代替，当k_ts取n=1.5m（SL262-2014查E.0.5-1）,代替表E.0.5-1
        /// </summary>
        double[,] KiTableSL744_2016 =
        {
          {-1 , 0.100, 0.050, 0.033,  0.025,  0.020,  0.0167 , 0.0125,  0.010 },
          {-1,   1.89 ,  1.61 , 1.48 , 1.41 , 1.36,   1.33,    1.29   ,1.25,   }
        };
    }
}
