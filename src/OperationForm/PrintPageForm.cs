using System.Drawing;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 报表打印: the report page. MainForm's PrintPage handler fills these controls from the main
    /// window, shows the form, draws it onto the page with DrawToBitmap and closes it.
    /// </summary>
    public partial class PrintPageForm : Form
    {
        public PrintPageForm()
        {
            InitializeComponent();
            // The print handler draws pcbfslt.Image over the page a second time and needs an
            // image; no art for this strip exists, so it is a blank (transparent) placeholder.
            pcbfslt.Image = new Bitmap(pcbfslt.Width, pcbfslt.Height);
        }
    }
}
