/*
 * Computes a polygon's centroid and area by the shoelace formula, and reads a table row by linear
 * interpolation along its header row.
 */
using System;
using System.Collections.Generic;

namespace Sylavex.ClassLibrary
{
    /// <summary>
    /// 通用计算方法
    /// </summary>
    public static class SylavexClassLibrary
    {
        /// <summary>
        /// 多边形（x-y平面，按顶点顺序）形心，鞋带公式
        /// </summary>
        /// <param name="points">多边形顶点，首点可在末尾重复</param>
        /// <param name="area">多边形面积（取正值）</param>
        public static Point GetAreaBaryCenterFromPoints(List<Point> points, ref double area)
        {
            // A repeated closing point adds an edge of zero length, which adds nothing to the sums.
            double a = 0, cx = 0, cy = 0;
            for (int i = 0; i < points.Count; i++)
            {
                // The modulo pairs the last vertex with the first, closing the polygon.
                Point p1 = points[i], p2 = points[(i + 1) % points.Count];
                double cross = p1.X * p2.Y - p2.X * p1.Y;
                a += cross;
                cx += (p1.X + p2.X) * cross;
                cy += (p1.Y + p2.Y) * cross;
            }
            a /= 2;
            area = Math.Abs(a);
            // Dividing by the signed a cancels the orientation sign; for the unit square
            // (0,0),(1,0),(1,1),(0,1), a=1 and cx=3, giving x=0.5.
            return new Point(cx / (6 * a), cy / (6 * a), 0);
        }
        /// <summary>
        /// 查表线性插值：第0行自第1列起为表头（递增或递减），第0列为标签不参与插值
        /// </summary>
        /// <param name="table">数据表</param>
        /// <param name="row">取值行，-1为最后一行</param>
        /// <param name="x">表头值</param>
        /// <returns>超出表头范围时取端值</returns>
        public static double LinearInterPolation(this double[,] table, int row, double x)
        {
            if (row == -1)
                row = table.GetLength(0) - 1;
            int last = table.GetLength(1) - 1;
            for (int i = 1; i < last; i++)
            {
                double x1 = table[0, i], x2 = table[0, i + 1];
                // A non-positive product puts x between x1 and x2 for either header direction;
                // header 10,20 with x=15 takes half the row step.
                if ((x - x1) * (x - x2) <= 0)
                    return table[row, i] + (x - x1) / (x2 - x1) * (table[row, i + 1] - table[row, i]);
            }
            // Outside every interval the nearer end wins; a tie takes the last column.
            if (Math.Abs(x - table[0, 1]) < Math.Abs(x - table[0, last]))
                return table[row, 1];
            else
                return table[row, last];
        }
    }
}
