using System;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 校正 (calibrate). Placeholder: nothing in the code says what this window set, so it only
    /// shows its title. Instruments are calibrated on the device or in the vendor's program.
    /// </summary>
    public partial class XiaoZhengSet : Form
    {
        public XiaoZhengSet()
        {
            InitializeComponent();
            this.Text = LangugeText.menuXiaoZheng;
            this.labelTitle.Text = LangugeText.menuXiaoZheng;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
