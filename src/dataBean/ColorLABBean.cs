using System;
using System.Collections.Generic;
using ZalviBex.Formula;

namespace ZalviBex.dataBean
{
    /// <summary>
    /// One CIELAB colour with the observer and illuminant it was computed under and its 31-point
    /// remission (400 to 700 nm in 10 nm steps, values as fractions 0..1). Serializable because
    /// it is stored inside the SaveObject of a saved search.
    /// </summary>
    [Serializable()]
    public class ColorLABBean
    {
        public const int REMISSION_START = 400;
        public const int REMISSION_END = 700;
        public const int REMISSION_STEP = 10;
        public const int REMISSION_COUNT = 31;

        private double L;
        private double A;
        private double B;
        private string observer;
        private string illuminant;
        private Dictionary<int, double> remission;

        public ColorLABBean(double L, double A, double B, string observer, string illuminant, Dictionary<int, double> remission)
        {
            this.L = L;
            this.A = A;
            this.B = B;
            this.observer = observer;
            this.illuminant = illuminant;
            this.remission = remission;
        }

        public double GetL() { return L; }
        public double GetA() { return A; }
        public double GetB() { return B; }
        // C and H follow a and b, rounded to two decimals like everywhere else.
        public double GetC() { return GongShi.GetCValueByAB(A, B); }
        public double GetH() { return GongShi.GetHValueByAB(A, B); }
        public string GetObserver() { return observer; }
        public string GetIlluminant() { return illuminant; }
        public Dictionary<int, double> GetRemission() { return remission; }
    }
}
