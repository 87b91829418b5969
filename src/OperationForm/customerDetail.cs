/*
 * Shows a small dialog whose five text boxes are pre-filled from the constructor arguments, with
 * label and button captions taken from LangugeText. Pressing OK trims every box and passes all
 * five values, in the same order as the constructor takes them, to
 * PublicInfo.mainForm.setSpecifyBoxBianTong, then closes the dialog. Boxes hidden in the designer
 * still carry their values through, trimmed.
 */
using System;
using System.Windows.Forms;
using ZalviBex.OperationForm;

namespace ZalviBex.OperationForm
{
    public partial class customerDetail : Form
    {

        public customerDetail(string specifyColorTextBoxStr, string bianTongTextBoxStr, string tbCustomeRemarkStr, string textBoxStoreStr, string textBoxYingCaiStr)
        {
            // Must run first: it creates the controls that the following lines give their captions
            // and text.
            InitializeComponent();
            this.labelzhuangsehao.Text = LangugeText.mainForm_str109;
            this.labelbianhao.Text = LangugeText.mainForm_str110;
            this.label1remark.Text = LangugeText.mainForm_str1Reamrk;
            this.buttonOK.Text = LangugeText.otherForm_str40;
            this.labelStore.Text = LangugeText.mainForm_labelStore;
            specifyColorTextBox.Text = specifyColorTextBoxStr;
            bianTongTextBox.Text = bianTongTextBoxStr;
            this.tbCustomeRemark.Text = tbCustomeRemarkStr;
            this.textBoxYingCai.Text = textBoxYingCaiStr;
             this.textBoxStore.Text = textBoxStoreStr;
             this.labelyinCai.Text = LangugeText.mainForm_YingCai;
        }



        private void buttonOK_Click(object sender, EventArgs e)
        {

            // The argument order here matches the constructor parameters, so each value returns to
            // the field it came from.
            PublicInfo.mainForm.setSpecifyBoxBianTong(specifyColorTextBox.Text.Trim(), bianTongTextBox.Text.Trim(), this.tbCustomeRemark.Text.Trim(), this.textBoxStore.Text.Trim(), this.textBoxYingCai.Text.Trim());
            this.Close();
        }


    }
}
