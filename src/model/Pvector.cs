/*
 * Holds three doubles, each under two names: L/z, a/x and b/y. Each setter writes both fields of
 * its pair, and both getters of a pair read the first field (L, a or b). Clone builds a new
 * instance through the setters so the paired fields match.
 */
namespace ZalviBex.model
{
    public class Pvector
    {
        public double L = 0;
        public double z = 0;
        //此方法指向同一个对象  
        public double GetL()
        {
            return L;
        }
        /// <summary>
        /// This reads L, so it matches z only while values are written through SetL or SetZ. The
        /// fields are public, and a direct write to z is not seen here.
        /// </summary>
        public double GetZ()
        {
            return L;
        }
        public void SetL(double l)
        {
            L = l;
            z = l;
        }
        public void SetZ(double z)
        {
            L = z;
            this.z = z;
        }
        public double a = 0;
        public double x = 0;
        public double GetA()
        {
            return a;
        }
        public double GetX()
        {
            return a;
        }
        public void SetA(double a)
        {
            this.a = a;
            x = a;
        }
        public void SetX(double x)
        {
            a = x;
            this.x = x;
        }
        public double b = 0;
        public double y = 0;
        public double GetB()
        {
            return b;
        }
        public double GetY()
        {
            return b;
        }
        public void SetB(double b)
        {
            this.b = b;
            y = b;
        }
        public void SetY(double y)
        {
            b = y;
            this.y = y;
        }
        /// <summary>
        /// Returns a new Pvector typed as object. Going through the setters sets both names of each
        /// pair to the source's L, a and b.
        /// </summary>
        public object Clone()
        {
            Pvector tmp = new Pvector();
            tmp.SetA(this.GetA());
            tmp.SetB(this.GetB());
            tmp.SetL(this.GetL());
            return tmp;
        }
    }
}
