/*
 * Password dialog that guards several actions of the main window. Before showing it, the caller
 * sets one or more public flags, plus strFormName for the settings forms. The OK button or Enter
 * then checks the typed text and, on success, performs the action the flags select and closes.
 * Which passwords are accepted depends on the branch: in some branches only the fixed values, in
 * others also the stored password tested through ManagePWD.checkPWD. A wrong password leaves the
 * dialog open for another try.
 */
using System;
using System.Windows.Forms;
using ZalviBex.Util;

namespace ZalviBex
{
    public partial class EnterPWD : Form
    {
        /// <summary>
        /// Action selectors read by button_ok_Click. Branches are tested in a fixed order:
        /// showYoumokuCheck, doSaveSample, setSystemData2, then the rest. If several flags are set,
        /// only the first one found runs.
        /// </summary>
        public bool showYoumoKuForm = false;
        public bool showOldYoumoKuForm = false;
        public bool showPreferencesForm = false;
        public bool showSystemInfoForm = false;
        public bool clearData = false;
        public bool showYoumokuCheck = false;
        public bool backUpData = false;
        public bool huiFuData = false;
        public bool doSaveSample = false;
        public bool setSystemData2 = false;
        public bool ChaKanYoumoYangPin = false;

        /// <summary>
        /// Read only in the setSystemData2 branch, where it picks which settings form to open; an
        /// unmatched name opens nothing but still closes the dialog.
        /// </summary>
        public string strFormName = "";

        public EnterPWD()
        {
            InitializeComponent();

            //密码输入框初始为空.
            this.textBox_pwd.Text = "";
            // Runs after InitializeComponent, so the localized texts replace the designer texts.
            this.SetFormLanguge();
        }

        public void SetFormLanguge()
        {

            Text = LangugeText.otherForm_str38;

            label1.Text = LangugeText.otherForm_str39;


            button_ok.Text = LangugeText.otherForm_str40;

        }

        private void button_ok_Click(object sender, EventArgs e)
        {


            // Empty input is rejected with a message before any password check, so no branch sees
            // an empty string.
            if (this.textBox_pwd.Text.Equals(""))
            {
                MessageBox.Show(LangugeText.otherForm_str41);
            }
            else
            {


                // This branch accepts only the two fixed passwords, not the stored one.
                if (showYoumokuCheck)
                {
                    //检查输入的密码是否为管理密码
                    if (this.textBox_pwd.Text.Equals("<MASTER_PASSWORD>") || this.textBox_pwd.Text.Equals("<SERVICE_PASSWORD>"))
                    {
                        Opacity = 1;
                        PublicInfo.mainForm.showYoumoKuCheck();

                        showYoumoKuForm = false;
                        showOldYoumoKuForm = false;
                        showPreferencesForm = false;
                        showSystemInfoForm = false;
                        showYoumokuCheck = false;
                        backUpData = false;
                        huiFuData = false;
                        Opacity = 100;
                        Close();

                    }
                    else
                    {
                        MessageBox.Show(LangugeText.otherForm_str43);
                    }

                }
                else if (doSaveSample)
                {

                    // On a wrong password this branch shows no message and keeps doSaveSample set.
                    // On success it only clears the flag and closes, with no other action.
                    if (this.textBox_pwd.Text.Equals("<MASTER_PASSWORD>") || this.textBox_pwd.Text.Equals("<SERVICE_PASSWORD>") || ManagePWD.checkPWD(this.textBox_pwd.Text))
                    {

                        doSaveSample = false;

                        Close();
                    }
                }
                else if (setSystemData2)
                {
                    // Only the first fixed password opens the settings forms; any other input is
                    // ignored without a message.
                    if (this.textBox_pwd.Text.Equals("<MASTER_PASSWORD>"))
                    {
                        setSystemData2 = false;
                        Opacity = 1;
                        // A separate if, not part of the else-if chain below; the names all
                        // differ, so at most one form opens.
                        if (strFormName == "SystemData2")
                        {
                            SystemData2 s = new SystemData2();
                            s.Show();
                        }
                        if (strFormName == "ParamSet")
                        {

                            OperationForm.frmParamSet s = new OperationForm.frmParamSet();
                            s.Show();
                        }
                        else if (strFormName == "PantoneSetList")
                        {
                            OperationForm.frmPantoneSetList s = new OperationForm.frmPantoneSetList();
                            s.Show();
                        }
                        else if (strFormName == "ResultSet")
                        {
                            OperationForm.frmResultSet s = new OperationForm.frmResultSet();
                            s.Show();
                        }
                        else if (strFormName == "YinziParamSet")
                        {
                            OperationForm.frmYinziParamSet s = new OperationForm.frmYinziParamSet();
                            s.Show();
                        }
                        else if (strFormName == "TlStMenuItemResultYinziParamSet")
                        {
                            OperationForm.frmResultYinziParamSet s = new OperationForm.frmResultYinziParamSet();
                            s.Show();
                        }

                        Opacity = 100;
                        Close();

                    }



                }


                else
                {
                    //检查输入的密码是否为管理密码
                    if (this.textBox_pwd.Text.Equals("<MASTER_PASSWORD>") || this.textBox_pwd.Text.Equals("<SERVICE_PASSWORD>") || ManagePWD.checkPWD(this.textBox_pwd.Text))
                    {
                        Opacity = 1;

                        // The first set flag, in this order, decides the single action taken.
                        if (showYoumoKuForm)
                        {
                            PublicInfo.mainForm.openYoumoKu(false);
                        }
                        else if (showOldYoumoKuForm)
                        {
                            PublicInfo.mainForm.openYoumoKu(true);
                        }
                        else if (showSystemInfoForm)
                        {
                            PublicInfo.mainForm.openSystemInfoForm();
                        }
                        else if (clearData)
                        {
                            PublicInfo.mainForm.clearData();
                        }
                        else if (backUpData)
                        {
                            PublicInfo.mainForm.BackUpData();
                        }
                        else if (huiFuData)
                        {
                            PublicInfo.mainForm.huiFuData();
                        }
                        else if (ChaKanYoumoYangPin)
                        {
                            YouMoYangPing ym = new YouMoYangPing();
                            ym.Show();

                        }

                        // Clears these flags before closing; clearData and showOldYoumoKuForm are
                        // not among them and keep their values.
                        showYoumoKuForm = false;
                        showPreferencesForm = false;
                        showSystemInfoForm = false;
                        showYoumokuCheck = false;
                        backUpData = false;
                        huiFuData = false;
                        ChaKanYoumoYangPin = false;
                        Opacity = 100;
                        Close();

                    }
                    else
                    {
                        MessageBox.Show(LangugeText.otherForm_str44);
                    }
                }
            }
        }

        private void textBox_pwd_KeyDown(object sender, KeyEventArgs e)
        {

            // Key value 13 is Enter, so pressing it in the box behaves like clicking OK.
            if (e.KeyValue == 13)
            {
                //按下回车键.
                button_ok_Click(sender, e);

            }
        }
    }
}
