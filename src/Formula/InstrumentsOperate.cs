using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Properties;
using ZalviBex.Util;

namespace ZalviBex.Formula
{
    /// <summary>
    /// Hands an instrument reading to the form that asked for it (MainForm.xriteINstruIsToOtherFormObj).
    /// </summary>
    public static class InstrumentsOperation
    {
        /// <summary>
        /// Passes the tab-separated L a b and remission of a reading to the waiting form, on its
        /// own thread. A form that takes no readings is left alone.
        /// </summary>
        public static void xriteInstruReadToOtherForm(string labTabStr, string remissionTabStr)
        {
            Form target = PublicInfo.mainForm.xriteINstruIsToOtherFormObj;
            IInstrumentReadingForm receiver = target as IInstrumentReadingForm;
            if (receiver == null || target.IsDisposed)
            {
                return;
            }
            if (target.InvokeRequired)
            {
                target.BeginInvoke((System.Action)(() => receiver.xriteInstruReadToOtherForm(labTabStr, remissionTabStr)));
            }
            else
            {
                receiver.xriteInstruReadToOtherForm(labTabStr, remissionTabStr);
            }
        }
    }

    /// <summary>
    /// A form that sets itself as MainForm.xriteINstruIsToOtherFormObj takes the reading here.
    /// </summary>
    public interface IInstrumentReadingForm
    {
        void xriteInstruReadToOtherForm(string labTabStr, string remissionTabStr);
    }
}
