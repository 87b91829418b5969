using System;

namespace ZalviBex
{
    /// <summary>
    /// CIELAB to screen colour for the swatches. Lab is taken relative to the D50 white (the
    /// program's default illuminant) and turned into sRGB through the Bradford-adapted D50 matrix,
    /// so L=100, a=b=0 is pure white.
    /// </summary>
    public static class CIEEvaluator
    {
        /// <summary>{R, G, B}, each clamped to 0..255 as Color.FromArgb requires.</summary>
        public static int[] lABtoRGB(double L, double a, double b)
        {
            double fy = (L + 16) / 116;
            double fx = fy + a / 500;
            double fz = fy - b / 200;
            double x = 0.96422 * FInverse(fx);
            double y = 1.0 * FInverse(fy);
            double z = 0.82521 * FInverse(fz);
            double r = 3.1338561 * x - 1.6168667 * y - 0.4906146 * z;
            double g = -0.9787684 * x + 1.9161415 * y + 0.0334540 * z;
            double bl = 0.0719453 * x - 0.2289914 * y + 1.4052427 * z;
            return new int[] { ToByte(r), ToByte(g), ToByte(bl) };
        }

        private static double FInverse(double t)
        {
            const double d = 6.0 / 29.0;
            return t > d ? t * t * t : 3 * d * d * (t - 4.0 / 29.0);
        }

        private static int ToByte(double linear)
        {
            double c = linear <= 0.0031308 ? 12.92 * linear : 1.055 * Math.Pow(linear, 1 / 2.4) - 0.055;
            return (int)Math.Round(Math.Max(0, Math.Min(1, c)) * 255);
        }
    }
}
