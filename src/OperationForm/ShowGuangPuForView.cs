using System.Collections.Generic;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// The spectrum of the standard or the sample (标准光谱 / 样品光谱), titled with the button
    /// text that opened it. It is the spectrum view with the title first.
    /// </summary>
    public class ShowGuangPuForView : GuangPuView
    {
        public ShowGuangPuForView(string title, Dictionary<int, double> remission)
            : base(remission, title)
        {
        }
    }
}
