/*
 * Geometry helpers for lines, planes and triangles in 2D and 3D, built on the model types Pvector
 * and SlopePoint. 2D lines are carried as SlopePoint slope/intercept pairs: ComputeSlope makes
 * them and GetAcrossPoint intersects them. The 3D methods call one another, so IsInTrigon3D and
 * GetTheHornOfTriangle build on PointToPointLenght and DistanceOfPointToLine. Several results pass
 * through Round, which rounds halves away from zero rather than to even. Each method reads Pvector
 * coordinates through its own accessors (a/b, x/y/z, L/A/B or GetX/GetY/GetZ), and the class holds
 * no state.
 */
using ZalviBex.model;
using System;

namespace ZalviBex.Formula
{
    public class ComputeCenterHelper
    {
        /// <summary>
        /// Turns two points into the line b = slope·a + intercept, using only their a and b values:
        /// X holds the slope and Y the intercept, both rounded to 5 places. For (a,b) = (1,2) and
        /// (3,6), the slope is 4/2 = 2 and the intercept is 2 − 1·2 = 0. Two points with equal a
        /// leave a zero divisor.
        /// </summary>
        public SlopePoint ComputeSlope(Pvector p1, Pvector p2)
        {
            SlopePoint sp = new SlopePoint();
            double x = 0, y = 0;
            x = (p2.b - p1.b) / (p2.a - p1.a);
            y = p1.b - p1.a * x;
            x = Round(x,5);
            y = Round(y,5);
            sp.X = x;
            sp.Y = y;
            return sp;
        }

        /// <summary>
        /// 获取两直线交点
        /// </summary>
        /// <param name="sp1"></param>
        /// <param name="sp2"></param>
        /// <returns></returns>
        public SlopePoint GetAcrossPoint(SlopePoint sp1, SlopePoint sp2)
        {
            SlopePoint result = new SlopePoint();
            // Setting X1·x + Y1 = X2·x + Y2 and solving gives x = (Y2 − Y1)/(X1 − X2), with X as
            // slope and Y as intercept as ComputeSlope makes them. For slope 1, intercept 0
            // against slope −1, intercept 2: x = 2/2 = 1 and y = 1·1 + 0 = 1. Equal slopes leave a
            // zero divisor.
            result.X = (sp2.Y - sp1.Y) / (sp1.X - sp2.X);
            result.Y = result.X * sp1.X + sp1.Y;
            result.X = Round(result.X,5);
            result.Y = Round(result.Y, 5);
            return result;
        }

        /// <summary>
        /// 确认一点是否在三角形内
        /// </summary>
        /// <param name="trigABC"></param>
        /// <param name="trigS"></param>
        /// <returns></returns>
        public bool isInTrigon(Pvector[] trigABC, Pvector trigS)
        {
            // Works in the x/y plane only. tmp is the cross product of edges v1→v2 and v1→v3, and
            // its sign gives the winding. b0, b1 and b2 cross each edge with the vector to trigS,
            // and the point counts as inside only when all three share tmp's sign.
            Pvector v1 = trigABC[0];//一号点
            Pvector v2 = trigABC[1];//二号点
            Pvector v3 = trigABC[2];//三号点
            //克拉默法则，叉乘
            double tmp = (v2.x - v1.x) * (v3.y - v1.y) - ((v2.y - v1.y) * (v3.x - v1.x));
            double b0 = (v2.x - v1.x) * (trigS.y - v1.y) - (v2.y - v1.y) * (trigS.x - v1.x);
            double b1 = (v1.x - v3.x) * (trigS.y - v3.y) - (v1.y - v3.y) * (trigS.x - v3.x);
            // b2 measures trigS from v3 rather than v2. Because an edge vector crossed with itself
            // is zero, its sign is the same as measuring from v2.
            double b2 = (v3.x - v2.x) * (trigS.y - v3.y) - (v3.y - v2.y) * (trigS.x - v3.x);

            // The test is strict, so a point on an edge or vertex gives false, as does any point
            // of a degenerate triangle where tmp is 0. For v1 (0,0), v2 (1,0), v3 (0,1) and S
            // (0.25,0.25): tmp = 1, b0 = 0.25, b1 = 0.25 and b2 = 0.5, so the result is true.
            bool flag0 = (b0 * tmp > 0);
            bool flag1 = (b1 * tmp > 0);
            bool flag2 = (b2 * tmp > 0);

            return (flag0 && flag1 && flag2);
        }

        /// <summary>
        /// 空间上两点间距离
        /// </summary>
        /// <param name="one_L"></param>
        /// <param name="one_A"></param>
        /// <param name="one_B"></param>
        /// <param name="two_L"></param>
        /// <param name="two_A"></param>
        /// <param name="two_B"></param>
        /// <returns></returns>
        public double PointToPointLenght(double one_L, double one_A, double one_B,double two_L,double two_A,double two_B)
        {
            // Plain Euclidean distance over the three given coordinates, rounded to 4 places by
            // Round; (0,0,0) to (1,2,2) gives √9 = 3. The methods below pass it a point's L, A and
            // B values.
            double dvL = one_L - two_L;
            double dvA = one_A - two_A;
            double dvB = one_B - two_B;
            double result = Math.Sqrt(dvL * dvL + dvA * dvA + dvB * dvB);
            return Round(result, 4);
        }

        /// <summary>
        /// 求面线交点坐标
        /// </summary>
        /// <param name="Lx1">直线经过的点1</param>
        /// <param name="Ly1">直线经过的点1</param>
        /// <param name="Lz1">直线经过的点1</param>
        /// <param name="Lx2">直线经过的点2</param>
        /// <param name="Ly2">直线经过的点2</param>
        /// <param name="Lz2">直线经过的点2</param>
        /// <param name="Px1">平面上的点1</param>
        /// <param name="Py1">平面上的点1</param>
        /// <param name="Pz1">平面上的点1</param>
        /// <param name="Px2">平面上的点2</param>
        /// <param name="Py2">平面上的点2</param>
        /// <param name="Pz2">平面上的点2</param>
        /// <param name="Px3">平面上的点3</param>
        /// <param name="Py3">平面上的点3</param>
        /// <param name="Pz3">平面上的点3</param>
        /// <returns></returns>
        public double[] MianXianJiaoDianXYZ(double Lx1,double Ly1,double Lz1,double Lx2, double Ly2, double Lz2, double Px1, double Py1, double Pz1, double Px2, double Py2, double Pz2, double Px3, double Py3, double Pz3)
        {
            double[] result = new double[3];

            // Direction from line point 1 to line point 2. The line is L1 + t·(x, y, z), and t is
            // not limited to 0..1, so the returned point may lie beyond the two given points.
            double x = Lx2 - Lx1;
            double y = Ly2 - Ly1;
            double z = Lz2 - Lz1;

            // A, B, C and D give the plane Ax + By + Cz + D = 0 through the three plane points,
            // each written out as a 3×3 determinant of their coordinates. For (0,0,0), (1,0,0) and
            // (0,1,0) this gives A = B = 0, C = 1 and D = 0, which is the plane z = 0.
            double A = Py1 * Pz2 + Py2 * Pz3 + Py3 * Pz1 - Py1 * Pz3 - Py2 * Pz1 - Py3 * Pz2;
            double B = -(Px1 * Pz2 + Px2 * Pz3 + Px3 * Pz1 - Px3 * Pz2 - Px2 * Pz1 - Px1 * Pz3);
            double C = Px1 * Py2 + Px2 * Py3 + Px3 * Py1 - Px1 * Py3 - Px2 * Py1 - Px3 * Py2;
            double D = -(Px1 * Py2 * Pz3 + Px2 * Py3 * Pz1 + Px3 * Py1 * Pz2 - Px1 * Py3 * Pz2 - Px2 * Py1 * Pz3 - Px3 * Py2 * Pz1);

            // A zero dot product of the plane normal with the direction means the line is parallel
            // to the plane or lies in it. Three collinear plane points also make A, B and C all
            // zero. Either way null is returned. The test is exact, so a nearly parallel line gets
            // a very large t.
            if (A * x + B * y + C * z == 0)
            {
                return null;
            }

            // Found by substituting the line into the plane and solving for t. With the plane z =
            // 0 and a line from (0,0,1) to (0,0,3), t = −1/2, which gives (0,0,0).
            double t = -(Lx1 * A + Ly1 * B + Lz1 * C + D) / (A * x + B * y + C * z);
            result[0] = Lx1 + x * t;
            result[1] = Ly1 + y * t;
            result[2] = Lz1 + z * t;

            return result;
        }

        /// <summary>
        /// 空间中点到线段所在直线的距离
        /// </summary>
        /// <param name="pointa">线段点1</param>
        /// <param name="pointb">线段点2</param>
        /// <param name="pointS">线段外的点</param>
        /// <returns>返回pointS到线段的垂直距离</returns>
        public double DistanceOfPointToLine(Pvector pointa, Pvector pointb, Pvector pointS)
        {
            // Uses x, y, z. a, b and c are the sides pointa–pointb, pointa–pointS and
            // pointS–pointb. The law of cosines gives the angle at pointa, and b·sin of that angle
            // is pointS's height over the whole line, not clipped to the segment. For a (0,0,0), b
            // (4,0,0) and S (0,3,0): sides 4, 3 and 5, cosA = 0, result 3. If pointS equals
            // pointa, or the two line points coincide, the divisor 2ab is zero.
            double a, b, c;
            a = Math.Sqrt(Math.Pow((pointa.x - pointb.x), 2) + Math.Pow((pointa.y - pointb.y), 2) + Math.Pow((pointa.z - pointb.z), 2));
            b = Math.Sqrt(Math.Pow((pointa.x - pointS.x), 2) + Math.Pow((pointa.y - pointS.y), 2) + Math.Pow((pointa.z - pointS.z), 2));
            c = Math.Sqrt(Math.Pow((pointS.x - pointb.x), 2) + Math.Pow((pointS.y - pointb.y), 2) + Math.Pow((pointS.z - pointb.z), 2));
            double cosA = (Math.Pow(b, 2) + Math.Pow(a, 2) - Math.Pow(c, 2)) / (2 * a * b);
            double sinA = Math.Sqrt(1.0 - Math.Pow(cosA, 2));
            double result = b * sinA;
            return result;
        }

        /// <summary>
        /// 确认点在线的左边还是右边
        /// 目前仅为3维空间下左右概念，在平面下还应确认其高度方向的数值
        /// </summary>
        /// <param name="pointa"></param>
        /// <param name="pointb"></param>
        /// <param name="pointS"></param>
        /// <returns>是左边－1，右边＋1，在线上０</returns>
        public int PoinInLineLeftOrRight(Pvector pointa, Pvector pointb, Pvector pointS)
        {
            // Decides from the three distances alone, not from a cross product. With a =
            // pointa–pointb, b = pointa–pointS and c = pointS–pointb, it returns 1 when pointS is
            // nearer pointb and farther than a from pointa. It returns −1 when pointS is not
            // nearer pointb and is farther than a from pointb, and 0 otherwise. Equal b and c take
            // the −1/0 branch.
            int result = 0;
            double a, b, c;
            a = Math.Sqrt(Math.Pow((pointa.x - pointb.x), 2) + Math.Pow((pointa.y - pointb.y), 2) + Math.Pow((pointa.z - pointb.z), 2));
            b = Math.Sqrt(Math.Pow((pointa.x - pointS.x), 2) + Math.Pow((pointa.y - pointS.y), 2) + Math.Pow((pointa.z - pointS.z), 2));
            c = Math.Sqrt(Math.Pow((pointS.x - pointb.x), 2) + Math.Pow((pointS.y - pointb.y), 2) + Math.Pow((pointS.z - pointb.z), 2));
            // For pointa (0,0,0) and pointb (1,0,0): S (2,0,0) has b = 2 and c = 1, so it gives 1.
            // S (−1,0,0) gives −1. S (0.5,0.1,0) has b = c ≈ 0.51, below a = 1, so it gives 0.
            if(b>c)
            {
                if(b>a)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
            }
            else
            {
                if(c>a)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }
            return result;
        }

        /// <summary>
        /// 确认射线定位点是否在三角形内
        /// </summary>
        /// <param name="pointa"></param>
        /// <param name="pointb"></param>
        /// <param name="pointc"></param>
        /// <param name="pointS"></param>
        /// <returns></returns>
        public bool IsInTrigon3D(Pvector pointa, Pvector pointb, Pvector pointc, Pvector pointS)
        {
            // Compares the triangle's area with the sum of the three triangles pointS forms with
            // its edges, each taken as edge length × height / 2. The sum matches the whole for a
            // point in the triangle and grows for one outside it, so a difference below 0.3 counts
            // as inside. That bound is absolute, in squared coordinate units, and is not scaled to
            // the triangle's size.
            bool result = false;
            // Heights come from DistanceOfPointToLine, which reads x, y, z. Edge lengths come from
            // PointToPointLenght on L, A, B values, rounded to 4 places.
            double fanShearA = DistanceOfPointToLine(pointa, pointb, pointS);
            double lenghA = PointToPointLenght(pointa.GetL(), pointa.GetA(), pointa.GetB(), pointb.GetL(), pointb.GetA(), pointb.GetB());
            double areaA = lenghA * fanShearA / 2;
            double fanShearB = DistanceOfPointToLine(pointa, pointc, pointS);
            double lenghB = PointToPointLenght(pointa.GetL(), pointa.GetA(), pointa.GetB(), pointc.GetL(), pointc.GetA(), pointc.GetB());
            double areaB = lenghB * fanShearB / 2;
            double fanShearC = DistanceOfPointToLine(pointb, pointc, pointS);
            double lenghC = PointToPointLenght(pointb.GetL(), pointb.GetA(), pointb.GetB(), pointc.GetL(), pointc.GetA(), pointc.GetB());
            double areaC = lenghC * fanShearC / 2;
            // The whole triangle uses edge ab as its base and pointc's distance from line ab as
            // its height.
            double  fanShearABC = DistanceOfPointToLine(pointa, pointb, pointc);
            double lenghABC = PointToPointLenght(pointa.GetL(), pointa.GetA(), pointa.GetB(), pointb.GetL(), pointb.GetA(), pointb.GetB());
            double areaABC = lenghABC * fanShearABC / 2;
            double areaABCS = areaA + areaB + areaC;
            double isInTrigon = areaABCS - areaABC;
            // For a right triangle with legs 4 (area 8), a point at (1,1) in its plane makes parts
            // of 2, 2 and 4, so the difference is 0 and the result is true. A negative difference
            // also passes. A NaN from a zero divisor in DistanceOfPointToLine compares false, so
            // the result stays false.
            if(isInTrigon < 0.3)
                result = true;
            return result;
        }

        /// <summary>
        /// 三维空间中两直线最短距离
        /// </summary>
        /// <param name="pointa1">直线1点1</param>
        /// <param name="pointa2">直线1点2</param>
        /// <param name="pointb1">直线２点１</param>
        /// <param name="pointb2">直线２点２</param>
        /// <returns>最短距离</returns>
        public double GetLineLineDistance(Pvector pointa1, Pvector pointa2, Pvector pointb1, Pvector pointb2)
        {
            double result = 0;
            // Both line-to-line methods set up LineToLineComputeIn3D the same way. Line A comes
            // from the first two points and line B from the last two, both read through
            // GetX/GetY/GetZ. StartCompute is called before any result is read.
            LineToLineComputeIn3D lineToLine = new LineToLineComputeIn3D();
            lineToLine.SetLineA(pointa1.GetX(), pointa1.GetY(), pointa1.GetZ(), pointa2.GetX(), pointa2.GetY(), pointa2.GetZ());
            lineToLine.SetLineB(pointb1.GetX(), pointb1.GetY(), pointb1.GetZ(), pointb2.GetX(), pointb2.GetY(), pointb2.GetZ());
            lineToLine.StartCompute();
            result = lineToLine.GetTwoLineDistance();
            return result;
        }

        /// <summary>
        /// 为求最短距离而获取的两点
        /// </summary>
        /// <param name="pointa1">直线1点1</param>
        /// <param name="pointa2">直线1点2</param>
        /// <param name="pointb1">直线２点１</param>
        /// <param name="pointb2">直线２点２</param>
        /// <returns></returns>
        public Pvector[] GetLineLineMinDistancePoints(Pvector pointa1, Pvector pointa2, Pvector pointb1, Pvector pointb2)
        {
            Pvector[] result = new Pvector[2];
            LineToLineComputeIn3D lineToLine=new LineToLineComputeIn3D();
            lineToLine.SetLineA(pointa1.GetX(), pointa1.GetY(), pointa1.GetZ(), pointa2.GetX(), pointa2.GetY(), pointa2.GetZ());
            lineToLine.SetLineB(pointb1.GetX(), pointb1.GetY(), pointb1.GetZ(), pointb2.GetX(), pointb2.GetY(), pointb2.GetZ());
            lineToLine.StartCompute();
            Pvector p1 = new Pvector();
            Pvector p2 = new Pvector();
            // Each returned array is stored with index 0 → A, 1 → B and 2 → L. result[0] comes
            // from GetThePointInLineA and result[1] from GetThePointInLineB.
            double[] resultA1=lineToLine.GetThePointInLineA();
            double[] resultA2=lineToLine.GetThePointInLineB();
            p1.SetL(resultA1[2]);
            p1.SetA(resultA1[0]);
            p1.SetB(resultA1[1]);
            p2.SetL(resultA2[2]);
            p2.SetA(resultA2[0]);
            p2.SetB(resultA2[1]);
            result[0] = (Pvector)p1.Clone();
            result[1] = (Pvector)p2.Clone();
            return result;
        }

        /// <summary>
        /// 求三角形各角
        /// </summary>
        /// <param name="pointA"></param>
        /// <param name="pointB"></param>
        /// <param name="pointC"></param>
        /// <returns></returns>
        public double[] GetTheHornOfTriangle(Pvector pointA, Pvector pointB, Pvector pointC)
        {
            double[] result = new double[3];
            // lineA is AB, lineB is BC and lineC is AC. Passing them as (lineB, lineC, lineA) puts
            // the side opposite each vertex in order, so result[0], [1] and [2] are the angles at
            // pointA, pointB and pointC in degrees.
            double lineA = PointToPointLenght(pointA.GetL(), pointA.GetA(), pointA.GetB(), pointB.GetL(), pointB.GetA(), pointB.GetB());
            double lineB = PointToPointLenght(pointB.GetL(), pointB.GetA(), pointB.GetB(), pointC.GetL(), pointC.GetA(), pointC.GetB());
            double lineC = PointToPointLenght(pointA.GetL(), pointA.GetA(), pointA.GetB(), pointC.GetL(), pointC.GetA(), pointC.GetB());
            result = GetTheHornOfTriangle(lineB, lineC, lineA);
            return result;
        }

        /// <summary>
        /// 得到三角形三个角的角度值
        /// </summary>
        /// <param name="dlineA">与角a对应的线长度</param>
        /// <param name="dlineB">与角b对应的线长度</param>
        /// <param name="dlineC">与角c对应的线长度</param>
        /// <returns>返回包含三个角度的数组</returns>
        public double[] GetTheHornOfTriangle(double dlineA, double dlineB, double dlineC)
        {
            double[] d3Array = new double[3];
            // Uses the law of cosines for each angle, then converts Acos from radians to degrees.
            // Sides 3, 4 and 5 give cosines 0.8, 0.6 and 0, about 36.87°, 53.13° and 90°. A zero
            // side makes a divisor zero. Lengths that cannot form a triangle push a cosine outside
            // −1..1, where Math.Acos returns NaN.
            double hornA = (dlineB * dlineB + dlineC * dlineC - dlineA * dlineA) / (2 * dlineB * dlineC);
            double hornB = (dlineA * dlineA + dlineC * dlineC - dlineB * dlineB) / (2 * dlineA * dlineC);
            double hornC = (dlineA * dlineA + dlineB * dlineB - dlineC * dlineC) / (2 * dlineA * dlineB);
            double Ah = Math.Acos(hornA) * 180 / Math.PI;
            double Bh = Math.Acos(hornB) * 180 / Math.PI;
            double Ch = Math.Acos(hornC) * 180 / Math.PI;
            d3Array[0] = Ah;
            d3Array[1] = Bh;
            d3Array[2] = Ch;
            return d3Array;
        }

        /// <summary>
        /// 处理equal值的精度字符串进行格式化成对应格式的数字
        /// </summary>
        /// <param name="v"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public double Round(string v, int x)
        {
            try
            {
                Convert.ToDouble(v);
            }
            catch
            {
                return 0;
            }

            return Round(Convert.ToDouble(v), x);
        }

        /// <summary>
        /// 处理equal值的精度字符串进行格式化成对应格式的数字
        /// </summary>
        /// <param name="v"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public double Round(double v, int x)
        {
            bool check = false;
            // The sign is removed here and restored at the end, so rounding works on the magnitude
            // and halves go away from zero: −0.125 at 2 places gives −0.13.
            if (v < 0)
            {
                check = true;
                v = -v;
            }
            int d = 1;
            // d becomes 10^x, exact only while that fits in an int (x up to 9). An x of 0 or less
            // leaves d at 1, which rounds to a whole number.
            for (int i = 1; i <= x; i++)
            {
                d = d * 10;
            }
            // temp10 is the last kept digit after Math.Round, which rounds halves to even, and
            // temp11 is the digit after it, truncated once v * d * 10 is rounded to 6 places, so
            // 0.145 (held as 0.14499...) still has 5 there. When that next digit is 5 or more, 0.5
            // is added first, so halves go up. For Round(0.125, 2), 12.5 rounds to 12, the next
            // digit is 5, and Math.Round(13.0) gives 0.13.
            double temp10 = (Math.Round(v * d, 0)) % 10;
            double temp11 = (Math.Floor(Math.Round(v * d * 10, 6))) % 10;
            double doubletemp10 = 0.0;
            if (temp10 < 9 && temp11 > 4)
            {
                doubletemp10 = Math.Round(v * d + 0.5, 0);
            }
            else
            {
                doubletemp10 = Math.Round(v * d, 0);
            }
            // Divides back to x places. For Round(2.71828, 4), 27182.8 rounds to 27183 and the
            // next digit is 8, so adding 0.5 still gives 27183, and 27183 / 10000 = 2.7183.
            v = doubletemp10 / d;
            if (check)
            {
                v = -v;
            }
            return v;
        }
    }
}
