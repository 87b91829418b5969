using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex
{
    /// <summary>
    /// 皮重窗口: shown after each formula computation when MainForm_PiZhongChuangKou is "1", to
    /// enter the tare weight. The value goes to the main window's tare box (tbPeiFangMaoZhong,
    /// which the correction reads) and to the setting MainForm_tbPeiFangMaoZhong that fills that
    /// box at start.
    /// </summary>
    public partial class PiZhongChuangKou : Form
    {
        public PiZhongChuangKou()
        {
            InitializeComponent();
            this.Text = LangugeText.mianForm_labelMaoZhong_1;
            this.labelPiZhong.Text = LangugeText.mianForm_labelMaoZhong;
            TextBox box = mainFormBox();
            this.textBoxPiZhong.Text = box != null ? box.Text : getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_tbPeiFangMaoZhong);
        }

        private static TextBox mainFormBox()
        {
            if (PublicInfo.mainForm == null)
            {
                return null;
            }
            Control[] found = PublicInfo.mainForm.Controls.Find("tbPeiFangMaoZhong", true);
            return found.Length > 0 ? (TextBox)found[0] : null;
        }

        /// <summary>
        /// Returns false, changing nothing, for a weight that is not a number or is negative.
        /// </summary>
        internal bool save()
        {
            double piZhong;
            if (!double.TryParse(this.textBoxPiZhong.Text.Trim(), out piZhong) || piZhong < 0)
            {
                return false;
            }
            Dictionary<int, string> list = new Dictionary<int, string>();
            list[SystemSetDataProperty.MainForm_tbPeiFangMaoZhong] = this.textBoxPiZhong.Text.Trim();
            if (!SystemSetDataProperty.saveData(list))
            {
                return false;
            }
            TextBox box = mainFormBox();
            if (box != null)
            {
                box.Text = this.textBoxPiZhong.Text.Trim();
            }
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (save())
            {
                this.Close();
            }
            else
            {
                MessageBox.Show(LangugeText.mianForm_tipInputMaoZhong);
            }
        }
    }
}
