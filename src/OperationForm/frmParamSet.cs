/*
 * Loads system settings by key into this form's controls when it opens and writes them back when
 * Save is clicked. Settings are read one at a time through getData.getSystemSetDataByKeyNum and
 * saved together as one dictionary of key to string through SystemSetDataProperty.saveData. Two
 * buttons run a MySQL update over every ink_store row. The remaining buttons open other windows
 * without blocking this one.
 */
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    public partial class frmParamSet : Form
    {
        public frmParamSet()
        {
            // Builds the controls and attaches frmParamSet_Load to the Load event, so the settings
            // are filled in only after the controls exist.
            InitializeComponent();
        }

        private void frmParamSet_Load(object sender, EventArgs e)
        {
            // This flag is stored in bool.ToString form ("True"/"False"), as button1_Click writes
            // it. Any other stored text makes Boolean.Parse throw, and Load has no catch.
            checkBoxViewComputeStep.Checked = Boolean.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo2_ViewComputeStep));
            textBoxOneEnterPWD.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxOneEnterPWD);
            textBoxOneEnterTimes.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxOneEnterTimes);
            textBoxTwoEnterPWD.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD);
            textBoxTwoEnterTimes.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes);
            textBoxLoginName.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxLoginName);

            // These two flags use "1"/"0" instead, matching the save code. Any stored value other
            // than exactly "1", including an empty one, leaves the box unchecked.
            cBUsePeiFangYangPingDianXiuZheng.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng).Equals("1");
            checkBoxBuGuoLvXiangTongMZL.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL).Equals("1");

            tbDataCatherPath.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tbDataCatherPath);

            txbprW.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.txbPrW);
            txbprH.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.txbPrH);

            if (int.Parse( getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID))== TypeStatus.SystemInfo_FormulaChoose_LAB)
            {
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_C)
            {
            }
            // The stored value is compared against the "all" constant first, then the "last"
            // constant. Any other number falls through to rdYPGP_zuixin, so that is the default.
            // The save code maps the radio buttons back in the same order.
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.rdYPGP_TYPE))== PublicInfo.rdYPGP_TYPE_all)
            {
                rdYPGP_all.Checked = true;
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.rdYPGP_TYPE)) == PublicInfo.rdYPGP_TYPE_last)
            {
                rdYPGP_last.Checked = true;
            }
            else
            {
                rdYPGP_zuixin.Checked = true;
            }
        }

        private void buttonToRed0_Click(object sender, EventArgs e)
        {
            if (ShowMessage.isSureToDo("是否确认将油墨库所有数据标识颜色更改为红色？", ""))
            {
                // The statement has no WHERE clause, so it marks every ink_store row with Remark2
                // '0'. The green button uses '1'.
                string sql = "update ink_store set Remark2='0'";
                MySqlCommand command = new MySqlCommand(sql, SQLManage.getConnection());
                // ExecuteNonQuery returns the number of affected rows. An empty ink_store table
                // therefore takes the failure branch even though nothing went wrong. Both branches
                // close the shared connection.
                if (command.ExecuteNonQuery() > 0)
                {
                    ShowMessage.showUpdateDataSuccess();
                    SQLManage.closeDB();
                }
                else
                {
                    SQLManage.closeDB();
                    ShowMessage.showUpdateDataFail();
                }
            }
        }

        private void buttonToGreen1_Click(object sender, EventArgs e)
        {
            if (ShowMessage.isSureToDo("是否确认将油墨库所有数据标识颜色更改为绿色？", ""))
            {
                // Same as the red button, but writes '1' to Remark2 in every row.
                string sql = "update ink_store set Remark2='1'";
                MySqlCommand command = new MySqlCommand(sql, SQLManage.getConnection());
                if (command.ExecuteNonQuery() > 0)
                {
                    ShowMessage.showUpdateDataSuccess();
                    SQLManage.closeDB();
                }
                else
                {
                    SQLManage.closeDB();
                    ShowMessage.showUpdateDataFail();
                }
            }
        }

        /// <summary>
        /// All values are collected and parsed before saveData runs. A parse failure therefore
        /// saves nothing and leaves the form open with the failure message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<int, string> dic = new Dictionary<int, string>();
                dic[SystemSetDataProperty.SystemInfo2_ViewComputeStep] = checkBoxViewComputeStep.Checked.ToString();
                dic[SystemSetDataProperty.SystemData2_textBoxOneEnterPWD] = textBoxOneEnterPWD.Text.Trim();
                // The round trip through int.Parse normalises the count, for example " 007 " is
                // stored as "7". Empty or non-numeric text throws FormatException, which the catch
                // below handles.
                dic[SystemSetDataProperty.SystemData2_textBoxOneEnterTimes] = int.Parse(textBoxOneEnterTimes.Text.Trim()).ToString();
                dic[SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD] = textBoxTwoEnterPWD.Text.Trim();
                dic[SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes] = int.Parse(textBoxTwoEnterTimes.Text.Trim()).ToString();
                dic[SystemSetDataProperty.SystemData2_textBoxLoginName] = textBoxLoginName.Text.Trim();

                dic[SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng] = cBUsePeiFangYangPingDianXiuZheng.Checked ? "1" : "0";
                dic[SystemSetDataProperty.SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL] = checkBoxBuGuoLvXiangTongMZL.Checked ? "1" : "0";
                // Unlike the other text fields, the path is stored without trimming.
                dic[SystemSetDataProperty.SystemData2_tbDataCatherPath] = tbDataCatherPath.Text;

                if (rdYPGP_all.Checked)
                {
                    dic[SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_all + "";
                }
                else if (rdYPGP_last.Checked)
                {
                    dic[SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_last + "";
                }
                else
                {
                    dic[SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_zuixin + "";
                }

                // Paper width and height go through the same parse as the counts. For example,
                // "210" is stored as "210", while "210mm" aborts the whole save.
                dic[SystemSetDataProperty.txbPrW] = int.Parse(txbprW.Text.Trim()).ToString();
                dic[SystemSetDataProperty.txbPrH] = int.Parse(txbprH.Text.Trim()).ToString();

                SystemSetDataProperty.saveData(dic);
                MessageBox.Show(LangugeText.otherForm_str129);
                // The form closes only after saveData returns and the success message has been
                // dismissed.
                this.Close();
            }
            catch
            {
                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
        }

        /// <summary>
        /// Shows how the current sample's result was computed. It uses the ResultPoint dictionary
        /// of the sample at PublicInfo.currentSampleIndex in PublicInfo.samples_data_list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, object> result = PublicInfo.samples_data_list[PublicInfo.currentSampleIndex];
                Dictionary<string, object> computeData = (Dictionary<string, object>)result[PublicInfo.sample_data_key_ResultPoint];//计算数据
                string sourcelog = "";
                // If the result carries a "sourceMsg" entry, that text is shown in a log window.
                // Otherwise the whole result dictionary is passed to PeiFangViewStep.
                if (computeData != null && computeData.ContainsKey("sourceMsg"))
                {
                    sourcelog = computeData["sourceMsg"] + "";
                    frmComputeLog frmComputeLog = new frmComputeLog();
                    frmComputeLog.sLog = sourcelog;
                    frmComputeLog.Show();
                }
                else
                {
                    PeiFangViewStep v = new PeiFangViewStep((Dictionary<string, object>)result[PublicInfo.sample_data_key_ResultPoint]);
                    v.Show();
                }
            }
            catch (Exception)
            {
                // Any failure lands here with the same message, such as an index outside the
                // sample list, a missing ResultPoint key, or a value that is not a dictionary.
                MessageBox.Show("请修正后再查看！");
                return;
            }
        }

        private void btnPANTONE_Click(object sender, EventArgs e)
        {
            // Show is non-modal, and every click creates a new instance, so repeated clicks open
            // several windows. The other window buttons below behave the same way.
            frmPantoneSetList frm = new frmPantoneSetList();
            frm.Show();
        }

        private void btnResultSet_Click(object sender, EventArgs e)
        {
            frmResultSet frmResultSet = new frmResultSet();
            frmResultSet.Show();
        }

        private void btnYinziParamSet_Click(object sender, EventArgs e)
        {
            frmYinziParamSet frmYinziParamSet = new frmYinziParamSet();
            frmYinziParamSet.Show();
        }

        private void btnResultYinziParamSet_Click(object sender, EventArgs e)
        {
            frmResultYinziParamSet frmResultYinziSet = new frmResultYinziParamSet();
            frmResultYinziSet.Show();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Opens the sync window non-modally. Any syncing is done inside frmInkStoreUpload, not
            // here.
            frmInkStoreUpload frminkStoreUpload = new frmInkStoreUpload();
            frminkStoreUpload.Show();
        }
    }
}
