/*
 * Finds the closest points of two 3-D lines and their distance. Call SetLineA and SetLineB first,
 * then StartCompute, then read the getters, since the results live in fields that only
 * StartCompute fills; before that the getters give zeros. Line A is a1 + s·u and line B is b1 +
 * t·v. Example: A through (0,0,0) and (1,0,0), B through (0,1,0) and (0,1,1) give s=0 and t=0,
 * points (0,0,0) and (0,1,0), and distance 1.
 */
using System;

namespace ZalviBex.Formula
{
    /// <summary>
    /// The closest points of two infinite 3-D lines, each given by two points, and their distance
    /// (the common perpendicular). Parallel lines use the first point of line A.
    /// </summary>
    public class LineToLineComputeIn3D
    {
        private double[] a1 = new double[3], a2 = new double[3], b1 = new double[3], b2 = new double[3];
        private double[] pointA = new double[3], pointB = new double[3];
        private double distance;

        public void SetLineA(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            a1 = new double[] { x1, y1, z1 };
            a2 = new double[] { x2, y2, z2 };
        }

        public void SetLineB(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            b1 = new double[] { x1, y1, z1 };
            b2 = new double[] { x2, y2, z2 };
        }

        public void StartCompute()
        {
            double[] u = new double[3], v = new double[3], w = new double[3];
            for (int i = 0; i < 3; i++)
            {
                u[i] = a2[i] - a1[i];
                v[i] = b2[i] - b1[i];
                w[i] = a1[i] - b1[i];
            }
            double a = Dot(u, u), b = Dot(u, v), c = Dot(v, v), d = Dot(u, w), e = Dot(v, w);
            double den = a * c - b * b;
            double s, t;
            // den is |u|²|v|² − (u·v)², which is near zero when the lines are parallel or a line's
            // two points coincide. In that case the first point of A is projected onto B, and t is
            // 0 when B is a single point (c=0).
            if (Math.Abs(den) < 1e-12)
            {
                s = 0;
                t = c == 0 ? 0 : e / c;
            }
            else
            {
                s = (b * e - c * d) / den;
                t = (a * e - b * d) / den;
            }
            double sum = 0;
            for (int i = 0; i < 3; i++)
            {
                pointA[i] = a1[i] + s * u[i];
                pointB[i] = b1[i] + t * v[i];
                sum += (pointA[i] - pointB[i]) * (pointA[i] - pointB[i]);
            }
            distance = Math.Sqrt(sum);
        }

        public double GetTwoLineDistance() { return distance; }
        /// <summary>
        /// The getters return copies, so callers cannot change the stored points.
        /// </summary>
        public double[] GetThePointInLineA() { return (double[])pointA.Clone(); }
        public double[] GetThePointInLineB() { return (double[])pointB.Clone(); }

        private static double Dot(double[] p, double[] q)
        {
            return p[0] * q[0] + p[1] * q[1] + p[2] * q[2];
        }
    }
}
