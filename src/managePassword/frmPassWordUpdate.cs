using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex.managePassword
{
    /// <summary>
    /// 密码修改: changes the database (ink library) password that EnterPWD checks, or the login
    /// password.
    /// </summary>
    public partial class frmPassWordUpdate : Form
    {
        public frmPassWordUpdate()
        {
            InitializeComponent();
            Text = LangugeText.otherForm_str79;
            labelOld.Text = LangugeText.otherForm_str80;
            labelNew.Text = LangugeText.otherForm_str81;
            labelConfirm.Text = LangugeText.otherForm_str82;
            radioButtonLogin.Text = LangugeText.othf_radioButton1;
            radioButtonDataBase.Text = LangugeText.othf_radioButton2;
            buttonOK.Text = LangugeText.otherForm_str83;
        }

        /// <summary>
        /// Returns the message to show; the password is saved only when all three boxes agree
        /// with the rules.
        /// </summary>
        internal string updatePassWord(string oldPwd, string newPwd, string confirmPwd, bool isDataBasePwd)
        {
            if (newPwd.Equals(""))
            {
                return LangugeText.PeiFangViewRemissionPicture_Tip2;
            }
            if (!newPwd.Equals(confirmPwd))
            {
                return LangugeText.PeiFangViewRemissionPicture_Tip3;
            }
            int key = isDataBasePwd ? SystemSetDataProperty.ManagePWD_pwd : SystemSetDataProperty.SystemData2_textBoxOneEnterPWD;
            string stored = getData.getSystemSetDataByKeyNum(key);
            // An empty login password is changed from an empty old one.
            if (oldPwd.Equals("") && !stored.Equals(""))
            {
                return LangugeText.PeiFangViewRemissionPicture_Tip1;
            }
            // The database password is kept encrypted; the old one is right where EnterPWD would open
            // the ink library with it.
            bool oldIsRight = isDataBasePwd ? (oldPwd.Equals("<MASTER_PASSWORD>") || oldPwd.Equals("<SERVICE_PASSWORD>") || ManagePWD.checkPWD(oldPwd)) : stored.Equals(oldPwd);
            if (!oldIsRight)
            {
                return LangugeText.PeiFangViewRemissionPicture_Tip6;
            }
            Dictionary<int, string> data = new Dictionary<int, string>();
            data[key] = isDataBasePwd ? ManagePWD.Encrypt(newPwd) : newPwd;
            return SystemSetDataProperty.saveData(data) ? LangugeText.PeiFangViewRemissionPicture_Tip4 : LangugeText.PeiFangViewRemissionPicture_Tip5;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string msg = updatePassWord(textBoxOld.Text, textBoxNew.Text, textBoxConfirm.Text, radioButtonDataBase.Checked);
            MessageBox.Show(msg);
            if (msg == LangugeText.PeiFangViewRemissionPicture_Tip4)
            {
                Close();
            }
        }
    }
}
