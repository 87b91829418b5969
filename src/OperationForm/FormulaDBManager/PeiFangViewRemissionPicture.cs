namespace ZalviBex.OperationForm.FormulaDBManager
{
    /// <summary>
    /// A computed formula's reflectance curve (blue) against the reference curve (red); both are
    /// 31 tab-separated values.
    /// </summary>
    public class PeiFangViewRemissionPicture : GuangPuView
    {
        public PeiFangViewRemissionPicture(string referenceTabStr, string formulaTabStr)
            : base(referenceTabStr, formulaTabStr, "")
        {
        }
    }
}
