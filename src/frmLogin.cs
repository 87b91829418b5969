using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Util;

namespace ZalviBex
{
    /// <summary>
    /// Start window. It asks the operation password (SystemData2_textBoxOneEnterPWD); once its tries
    /// are used up, the administrator password (SystemData2_textBoxTwoEnterPWD); once those are used
    /// up too, the program ends. A right password opens MainForm for the company's account
    /// (SystemData2_textBoxLoginName) if the account server holds it with status 1. This window then
    /// hides and keeps the message loop, which MainForm ends with Application.Exit.
    /// </summary>
    public partial class frmLogin : Form
    {
        private int oneWrongTimes = 0;
        private int twoWrongTimes = 0;
        internal bool isAdminMode = false;
        internal bool isLocked = false;

        public frmLogin()
        {
            InitializeComponent();
            SetFormLanguge();
            label_company.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxLoginName);
        }

        public void SetFormLanguge()
        {
            Text = LangugeText.loginForm_buttonlogin;
            label1.Text = LangugeText.loginForm_label1;
            label2.Text = isAdminMode ? LangugeText.loginForm_tip7 : LangugeText.loginForm_label2;
            button_login.Text = LangugeText.loginForm_buttonlogin;
            button3.Text = LangugeText.loginForm_button3;
        }

        private static int getTimes(int keyNum)
        {
            return int.Parse(getData.getSystemSetDataByKeyNum(keyNum));
        }

        /// <summary>
        /// True when pwd is the password asked now. A wrong one counts against its limit: the
        /// operation password's last try turns the form to the administrator password, the
        /// administrator password's last try locks it.
        /// </summary>
        internal bool checkPassword(string pwd)
        {
            if (isLocked)
            {
                return false;
            }
            if (!isAdminMode)
            {
                if (pwd.Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxOneEnterPWD)))
                {
                    return true;
                }
                oneWrongTimes++;
                if (oneWrongTimes >= getTimes(SystemSetDataProperty.SystemData2_textBoxOneEnterTimes))
                {
                    isAdminMode = true;
                    SetFormLanguge();
                }
                return false;
            }
            if (pwd.Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD)))
            {
                return true;
            }
            twoWrongTimes++;
            isLocked = twoWrongTimes >= getTimes(SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes);
            return false;
        }

        /// <summary>
        /// True when the account server holds the account with status 1; it is then marked online
        /// (MainForm sets online_status back to 0 when it closes).
        /// </summary>
        internal static bool checkAccount(string code)
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter("select * from client where code=@code and status=1", SQLManage.getConnection2());
            adapter.SelectCommand.Parameters.AddWithValue("@code", code);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MySqlCommand cmd = new MySqlCommand("update client set online_status=1 where code=@code", SQLManage.getConnection2());
                cmd.Parameters.AddWithValue("@code", code);
                cmd.ExecuteNonQuery();
            }
            SQLManage.closeDB2();
            return dt.Rows.Count > 0;
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            if (checkPassword(textBox_pwd.Text))
            {
                if (!checkAccount(label_company.Text))
                {
                    MessageBox.Show("账户未开通，请联系服务商！(account not open, contact the provider)");
                    return;
                }
                MainForm mainForm = new MainForm();
                mainForm.currentUserName = label_company.Text;
                mainForm.Show();
                Hide();
            }
            else if (isLocked)
            {
                MessageBox.Show(LangugeText.loginForm_tip5 + getTimes(SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes) + LangugeText.loginForm_tip6);
                Application.Exit();
            }
            else
            {
                textBox_pwd.Text = "";
                MessageBox.Show(LangugeText.loginForm_tip8);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int twoTimes = getTimes(SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes);
            MessageBox.Show(LangugeText.loginForm_tip1 + getTimes(SystemSetDataProperty.SystemData2_textBoxOneEnterTimes) + LangugeText.loginForm_tip2 + "\r\n"
                + LangugeText.loginForm_tip3 + twoTimes + LangugeText.loginForm_tip4 + "\r\n"
                + LangugeText.loginForm_tip5 + twoTimes + LangugeText.loginForm_tip6);
        }
    }
}
