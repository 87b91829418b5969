using System;
using System.Collections.Generic;
using ZalviBex.dataBean;

namespace ZalviBex.Formula
{
    /// <summary>
    /// Illuminant and observer names, and CIELAB from a remission curve. The names are the ones
    /// XYZWeightingTables builds its table names from.
    /// </summary>
    public class IlluminantObserverTECHKON
    {
        public const string ILLUMINANTA = "A";
        public const string ILLUMINANTC = "C";
        public const string ILLUMINANTD50 = "D50";
        public const string ILLUMINANTD65 = "D65";
        public const string ILLUMINANTF2 = "F2";
        public const string ILLUMINANTF7 = "F7";
        public const string ILLUMINANTF11 = "F11";
        public const string OBSERVER2 = "2";
        public const string OBSERVER10 = "10";

        /// <summary>
        /// X, Y and Z are the remission (fractions) summed over the weighting tables; the white
        /// point is the sum of each table. A wavelength missing from the remission counts as 0,
        /// so an empty curve gives L=0, a=0, b=0. L, a and b are rounded to two decimals.
        /// </summary>
        public ColorLABBean computingLAB(string illuminant, string observer, Dictionary<int, double> remission)
        {
            XYZWeightingTables tables = new XYZWeightingTables();
            Dictionary<int, double> wx = tables.getNumDic(illuminant, observer, "Gx");
            Dictionary<int, double> wy = tables.getNumDic(illuminant, observer, "Gy");
            Dictionary<int, double> wz = tables.getNumDic(illuminant, observer, "Gz");
            double x = 0, y = 0, z = 0, xn = 0, yn = 0, zn = 0;
            foreach (int nm in wx.Keys)
            {
                double r = 0;
                if (remission != null) remission.TryGetValue(nm, out r);
                x += r * wx[nm];
                y += r * wy[nm];
                z += r * wz[nm];
                xn += wx[nm];
                yn += wy[nm];
                zn += wz[nm];
            }
            double fx = F(x / xn), fy = F(y / yn), fz = F(z / zn);
            double L = Math.Round(116 * fy - 16, 2);
            double a = Math.Round(500 * (fx - fy), 2);
            double b = Math.Round(200 * (fy - fz), 2);
            return new ColorLABBean(L, a, b, observer, illuminant, remission);
        }

        private static double F(double t)
        {
            const double d = 6.0 / 29.0;
            return t > d * d * d ? Math.Pow(t, 1.0 / 3.0) : t / (3 * d * d) + 4.0 / 29.0;
        }
    }
}
