using System;
using System.Windows.Forms;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 参数设置 (运算设置): the L and C increments SelroLin adds to the target before a formula or
    /// a correction, and whether SelroLin_log writes its .xls log. They are PublicInfo fields and
    /// hold for the running session.
    /// </summary>
    public partial class frmXiuZhengParamInfoSetting : Form
    {
        public frmXiuZhengParamInfoSetting()
        {
            InitializeComponent();
            this.groupBoxCompute.Text = LangugeText.SysInfob_label31;
            this.fieldPfzlL.setJTFText(LangugeText.SysInfob_label15);
            this.fieldXzzlL.setJTFText(LangugeText.SysInfob_label28);
            this.fieldPfzlC.setJTFText(LangugeText.SysInfob_label7);
            this.fieldXzzlC.setJTFText(LangugeText.SysInfob_label4);
            this.checkBoxLogExcel.Text = LangugeText.SysInfob_label30.Trim();
            this.buttonSave.Text = LangugeText.SystemInfoBase_Save;

            this.fieldPfzlL.setJTFValue(PublicInfo.pfzlL + "");
            this.fieldXzzlL.setJTFValue(PublicInfo.xzzlL + "");
            this.fieldPfzlC.setJTFValue(PublicInfo.pfzlC + "");
            this.fieldXzzlC.setJTFValue(PublicInfo.xzzlC + "");
            this.checkBoxLogExcel.Checked = PublicInfo.logExcel;
        }

        /// <summary>
        /// Sets all five values, or none when an increment is not a number.
        /// </summary>
        internal bool save()
        {
            double pfzlL, xzzlL, pfzlC, xzzlC;
            if (!double.TryParse(fieldPfzlL.getJTFValue(), out pfzlL) || !double.TryParse(fieldXzzlL.getJTFValue(), out xzzlL)
                || !double.TryParse(fieldPfzlC.getJTFValue(), out pfzlC) || !double.TryParse(fieldXzzlC.getJTFValue(), out xzzlC))
            {
                return false;
            }
            PublicInfo.pfzlL = pfzlL;
            PublicInfo.xzzlL = xzzlL;
            PublicInfo.pfzlC = pfzlC;
            PublicInfo.xzzlC = xzzlC;
            PublicInfo.logExcel = checkBoxLogExcel.Checked;
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (save())
            {
                MessageBox.Show(LangugeText.otherForm_str129);
                this.Close();
            }
            else
            {
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }
    }
}
