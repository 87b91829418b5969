namespace ZalviBex.Formula
{
    /// <summary>A line in the a/b plane: X is the slope, Y the intercept (or a point's x and y).</summary>
    public class SlopePoint
    {
        public double X;
        public double Y;
    }
}
