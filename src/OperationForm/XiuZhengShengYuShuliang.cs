using System;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// Asks for the formula's total weight before a correction when no default loss is applied.
    /// Both callers return right after Show(), so this window carries the correction on: the
    /// manual correction (amendmentMySelf, which set isFromShouDongXiuZheng and hid itself) or
    /// the main window's.
    /// </summary>
    public partial class XiuZhengShengYuShuliang : Form
    {
        public XiuZhengShengYuShuliang(double quantity)
        {
            InitializeComponent();
            this.Text = LangugeText.XiuZhengPeiFangShulIang_Txt;
            this.labelQuantity.Text = LangugeText.XiuZhengPeiFangShulIang_Txt;
            this.buttonOK.Text = LangugeText.XiuZhengPeiFangShulIang_OK;
            this.textBoxQuantity.Text = quantity + "";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double quantity;
            if (!double.TryParse(this.textBoxQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                MessageBox.Show(LangugeText.XiuZhengPeiFangShulIang_Tip1);
                return;
            }
            PublicInfo.yupeiliang = quantity;
            bool fromShouDongXiuZheng = PublicInfo.isFromShouDongXiuZheng;
            PublicInfo.isFromShouDongXiuZheng = false;
            this.Close();
            if (fromShouDongXiuZheng)
            {
                PublicInfo.amendMyself.doCompAmendmentyMyself();
            }
            else
            {
                PublicInfo.mainForm.doXiuZhengCompute();
            }
        }

        /// <summary>
        /// Closing without OK leaves the hidden manual-correction window behind; it is closed too.
        /// </summary>
        private void XiuZhengShengYuShuliang_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PublicInfo.isFromShouDongXiuZheng)
            {
                PublicInfo.isFromShouDongXiuZheng = false;
                PublicInfo.amendMyself.Close();
            }
        }
    }
}
