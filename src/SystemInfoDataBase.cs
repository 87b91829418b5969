/*
 * Lets the user list, add, edit, delete and mark as default the dataBaseList rows that belong to
 * the instrument ID read from system settings. Each row holds a name, four ZML values with one of
 * them flagged as default, a unit, a substrate and some instrument-specific options. loadFormData
 * fills the unit and substrate combos and then calls loadDataBaseList, which redraws the grid and
 * makes sure one row carries the default status. Clicking 修改选中 copies a row into the inputs and
 * sets updateDataBaseListID, which switches the save handler from insert to update until
 * cancelDataBaseListSet puts it back to -1. Each save writes the local table through
 * SQLManage.getConnection, then sends a matching insert or update to a second database through
 * getConnection2, where rows are matched by StoreCode and CientCode.
 */
using ZalviBex.Util;
using ZalviBex.dataBean;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace ZalviBex
{
    public partial class SystemInfoDataBase : Form
    {
        /// <summary>
        /// Order matters: the controls must exist before SetFormLanguge sets their texts, and
        /// loadFormData must run before any handler so that instrumentsID and the combo items are
        /// set. Column visibility is decided last, from the instrument returned by
        /// getData.getCurrentInstantments.
        /// </summary>
        public SystemInfoDataBase()
        {
            InitializeComponent();
            SetFormLanguge();
            loadFormData();

            // 分光测色仪
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
            {
                // Only the Xrite6264 instrument shows the include checkbox and its grid column.
                // The saved Remark1 value is still written for every instrument, as "0" while the
                // box stays unchecked.
                checkBoxInclude.Visible = true;
                dataGridView_dataBaseList.Columns["include"].Visible = true;
            }
            else
            {
                checkBoxInclude.Visible = false;
                dataGridView_dataBaseList.Columns["include"].Visible = false;
            }
            // This check is separate from the one above, so an instrument that matches neither
            // hides both option groups. For XritExact or TECHKON the measurement-mode combo cmbM
            // and the Remark2 column are shown.
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_XritExact
                || getData.getCurrentInstantments() == getData.ReadMode_Instruments_TECHKON)
            {
                labelMs.Visible = true;
                cmbM.Visible = true;
                dataGridView_dataBaseList.Columns["Remark2"].Visible = true;
            }
            else
            {
                labelMs.Visible = false;
                cmbM.Visible = false;
                dataGridView_dataBaseList.Columns["Remark2"].Visible = false;
            }
        }

        /// <summary>
        /// Runs from the constructor and again from the refresh button. Each run clears and refills
        /// both combos, which moves their selection back to the first item.
        /// </summary>
        public void loadFormData()
        {
            // instrumentsID limits every select, insert and default reset on this form to one
            // instrument. int.Parse throws if the stored setting is not an integer.
            instrumentsID = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));

            //墨膜量单位
            comboBoxRefilingCapacityNunit.Items.Clear();
            // The items are KeyValueBean objects. Later code reads their numeric key through
            // getValueByKey("ID"), while the combo Text is sent to the second database as the unit
            // name.
            List<KeyValueBean> list = getData.getRefillingCapacityUnitList();
            for (int i = 0; i < list.Count; i++)
            {
                comboBoxRefilingCapacityNunit.Items.Add(list[i]);
            }
            // Selecting the first item means SelectedItem is not null at save time whenever the
            // list has any items. With an empty list the save fails inside its try block.
            if (comboBoxRefilingCapacityNunit.Items.Count > 0)
            {
                comboBoxRefilingCapacityNunit.SelectedIndex = 0;
            }
            //墨膜量单位


            //底材类型
            comboBoxSubstrate.Items.Clear();
            List<KeyValueBean> list1 = getData.getSubstrateList();
            for (int i = 0; i < list1.Count; i++)
            {
                comboBoxSubstrate.Items.Add(list1[i]);

            }
            // Same rule as the unit combo: the first substrate is preselected only when at least
            // one exists.
            if (comboBoxSubstrate.Items.Count > 0)
            {
                comboBoxSubstrate.SelectedIndex = 0;
            }
            //底材类型

            loadDataBaseList();

        }

        /// <summary>
        /// Replaces the designer's Chinese texts with strings from LangugeText. It must run after
        /// InitializeComponent because it looks grid columns up by name.
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.SystemInfoDataBase_Txt;

            label36.Text = LangugeText.SystemInfoDataBase_label36;
            label33.Text = LangugeText.SystemInfoDataBase_label33;
            label32.Text = LangugeText.SystemInfoDataBase_label32;
            label29.Text = LangugeText.SystemInfoDataBase_label29;

            bt_add_DataBaseList.Text = LangugeText.SystemInfoDataBase_bt_add_DataBaseList;
            btCancel.Text = LangugeText.SystemInfoDataBase_btCancel;
            button1.Text = LangugeText.SystemInfoDataBase_button1;
            btUpdateDataBaseList.Text = LangugeText.SystemInfoDataBase_btUpdateDataBaseList;
            button7.Text = LangugeText.SystemInfoDataBase_button7;
            button8.Text = LangugeText.SystemInfoDataBase_button8;

            labeDefaultZMLID.Text = LangugeText.SystemInfoDataBase_labeDefaultZMLID;
            buttonZMLUnit.Text = LangugeText.mianForm_ToolStripMenuItemRefilingCapacityUnit;
            buttonDiCai.Text = LangugeText.mianForm_ToolStripMenuItemSubstrate;
            checkBoxInclude.Text = LangugeText.mianForm_checkBoxInclude;

            dataGridView_dataBaseList.Columns["DGName"].HeaderText = LangugeText.SystemInfoDataBase_DGName;
            dataGridView_dataBaseList.Columns["DGZML1"].HeaderText = LangugeText.SystemInfoDataBase_DGZML1;
            dataGridView_dataBaseList.Columns["DGZML2"].HeaderText = LangugeText.SystemInfoDataBase_DGZML2;
            dataGridView_dataBaseList.Columns["DGZML3"].HeaderText = LangugeText.SystemInfoDataBase_DGZML3;
            dataGridView_dataBaseList.Columns["DGZML4"].HeaderText = LangugeText.SystemInfoDataBase_DGZML4;
            dataGridView_dataBaseList.Columns["DGRefillingCapacityUnit"].HeaderText = LangugeText.SystemInfoDataBase_DGRefillingCapacityUnit;
            dataGridView_dataBaseList.Columns["DGSubstrateName"].HeaderText = LangugeText.SystemInfoDataBase_DGSubstrateName;
            dataGridView_dataBaseList.Columns["DGStatus"].HeaderText = LangugeText.SystemInfoDataBase_DGStatus;

            dataGridView_dataBaseList.Columns["include"].HeaderText = LangugeText.mianForm_checkBoxInclude2;
            // The column header uses a trimmed copy of the text, while labelMs below keeps any
            // padding.
            dataGridView_dataBaseList.Columns["Remark2"].HeaderText = LangugeText.mianForm_checkBoxRemark2.Trim();
            labelMs.Text = LangugeText.mianForm_checkBoxRemark2;
            labelndce.Text = LangugeText.SystemInfoDataBase_labelndce;
            labelNumber.Text = LangugeText.SystemInfoDataBase_labelNumber;
            checkBoxNdjs.Text = LangugeText.SystemInfoDataBase_checkBoxNdjs;
        }

        /// <summary>
        /// Rebuilds the grid from scratch for the current instrumentsID. It also sets a default row
        /// when none exists, so callers can rely on exactly one marked row after any change that
        /// reloads the grid.
        /// </summary>
        public void loadDataBaseList()
        {
            dataGridView_dataBaseList.Rows.Clear();

            // The inner joins drop any dataBaseList row whose unit or substrate ID has no match,
            // so such rows are never listed. Ordering by ID makes the last row read the one with
            // the highest ID.
            string sql = "select dataBaseList.*,refillingCapacityUnit.Name as RefillingCapacityUnitName,substrate.Name as SubstrateName from (dataBaseList inner join refillingCapacityUnit on refillingCapacityUnit.ID = dataBaseList.RefillingCapacityUnitID) inner join substrate on substrate.ID = dataBaseList.SubstrateID where dataBaseList.InstrumentsID = " + instrumentsID + " order by dataBaseList.ID";
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader reader = cmd.ExecuteReader();

            bool isDefault = false;
            int lastId = -1;
            while (reader.Read())
            {
                // Rows.Add(1) appends one empty row, so the new row's index is Count - 1.
                // AllowUserToAddRows is false, so no blank editing row sits below it.
                dataGridView_dataBaseList.Rows.Add(1);
                int index = dataGridView_dataBaseList.Rows.Count - 1;

                // DefaultZMLID chooses which of the four ZML cells gets a "√" suffix. Any value
                // outside 1 to 4 leaves all four cells unmarked.
                int DefaultZMLID = int.Parse(reader["DefaultZMLID"].ToString());
                String hook1 = "";
                String hook2 = "";
                String hook3 = "";
                String hook4 = "";
                if (DefaultZMLID == 1)
                {
                    hook1 = "√";
                }
                else if (DefaultZMLID == 2)
                {
                    hook2 = "√";
                }
                else if (DefaultZMLID == 3)
                {
                    hook3 = "√";
                }
                else if (DefaultZMLID == 4)
                {
                    hook4 = "√";
                }

                dataGridView_dataBaseList.Rows[index].Cells["ID"].Value = reader["ID"];
                dataGridView_dataBaseList.Rows[index].Cells["DGName"].Value = reader["Name"];
                // The stored value and the mark are joined as text. For example, ZML1 = 5 and
                // DefaultZMLID = 1 show "5√" in DGZML1 and leave the other three plain.
                dataGridView_dataBaseList.Rows[index].Cells["DGZML1"].Value = reader["ZML1"] + hook1;
                dataGridView_dataBaseList.Rows[index].Cells["DGZML2"].Value = reader["ZML2"] + hook2;
                dataGridView_dataBaseList.Rows[index].Cells["DGZML3"].Value = reader["ZML3"] + hook3;
                dataGridView_dataBaseList.Rows[index].Cells["DGZML4"].Value = reader["ZML4"] + hook4;
                dataGridView_dataBaseList.Rows[index].Cells["DGRefillingCapacityUnit"].Value = reader["RefillingCapacityUnitName"];
                dataGridView_dataBaseList.Rows[index].Cells["DGSubstrateName"].Value = reader["SubstrateName"];
                // The numeric Status is shown through getData's name lookup, so the cell holds a
                // label and not the code.
                dataGridView_dataBaseList.Rows[index].Cells["DGStatus"].Value = getData.getDataBaseListStatusNameByStatusID(int.Parse(reader["Status"].ToString()));

                // Remark1 holds the include flag as text. Only "1" shows a check mark.
                dataGridView_dataBaseList.Rows[index].Cells["include"].Value = reader["Remark1"].ToString().Equals("1") ? "√" : "";
                // A Remark2 of "0" leaves the cell empty. Any other value, including an empty
                // string, is shown as it is stored.
                if (!reader["Remark2"].ToString().Equals("0"))
                {
                    dataGridView_dataBaseList.Rows[index].Cells["Remark2"].Value = reader["Remark2"].ToString();
                }

                // Once one default row has been seen, later rows are not checked again. The flag
                // only decides whether a default must be created below.
                if (!isDefault)
                {
                    if (int.Parse(reader["Status"].ToString()) == getData.DataBaseList_Status_Default)
                    {
                        isDefault = true;
                    }
                }

                // Because of the ORDER BY, this ends as the highest ID for the instrument. It
                // stays -1 when the instrument has no rows.
                lastId = int.Parse(reader["ID"].ToString());
            }

            SQLManage.closeDB();

            // If the instrument has rows but none is marked default, the row with the highest ID
            // is promoted. For example, rows 3, 7 and 12 with no default make row 12 the default.
            // An empty list skips this, since lastId stays -1.
            if (!isDefault && lastId != -1)
            {
                //是否已经默认选中
                string sql2 = "update dataBaseList set Status=" + getData.DataBaseList_Status_Default + " where ID=" + lastId + "";
                MySqlCommand cmd2 = new MySqlCommand(sql2, SQLManage.getConnection());
                cmd2.ExecuteNonQuery();
                SQLManage.closeDB();
                // The nested call clears the grid and reads it again. It now finds the promoted
                // row, so it does not recurse a second time, and this call then finishes its own
                // cleanup below.
                loadDataBaseList();
            }

            reader.Dispose();

            SQLManage.closeDB();

            // Rows are made 32 pixels high only when the current view size is 1920X1080; otherwise
            // they keep the template height of 23.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {

                for (int i = 0; i < dataGridView_dataBaseList.Rows.Count; i++)
                {
                    dataGridView_dataBaseList.Rows[i].Height = 32;
                }
            }

        }


        /// <summary>
        /// Handles both insert and update, depending on updateDataBaseListID. Both SQL pairs are
        /// built before the local write, because a successful write calls cancelDataBaseListSet,
        /// which resets that ID to -1.
        /// </summary>
        private void bt_add_DataBaseList_Click(object sender, EventArgs e)
        {
            string dataBaseList_NameStr = dataBaseList_Name.Text.Trim();
            // The name is trimmed first, so input made only of spaces is rejected the same way as
            // an empty box.
            if (dataBaseList_NameStr.Equals(""))
            {
                MessageBox.Show(LangugeText.SystemInfoDataBase_Tip1);
                return;
            }

            int dataBaseList_inkCountInt = 0;
            double textBox_ZML1Int = 0;//墨膜量1
            double textBox_ZML2Int = 0;//墨膜量2
            double textBox_ZML3Int = 0;//墨膜量3
            double textBox_ZML4Int = 0;//墨膜量4

            int refillingCapacityUnitInt = 1;//墨膜量单位
            int DefaultZMLID = 1;//默认墨膜量序号

            int substrateIDInt = 0;
            string remark3 = "";
            try
            {
                // InkCount is always 4, one for each ZML box.
                dataBaseList_inkCountInt = 4;
                // double.Parse reads the current culture's number format. The values are written
                // into the SQL with InvariantCulture, so the decimal mark is always a point: "1,5"
                // typed under a comma culture is stored as 1.5.
                textBox_ZML1Int = double.Parse(textBox_ZML1.Text.Trim());//墨膜量1
                textBox_ZML2Int = double.Parse(textBox_ZML2.Text.Trim());//墨膜量2
                textBox_ZML3Int = double.Parse(textBox_ZML3.Text.Trim());//墨膜量3
                textBox_ZML4Int = double.Parse(textBox_ZML4.Text.Trim());//墨膜量4
                // Any exception from these reads shows Tip2 and stops the save. That includes an
                // empty box, text that is not a number, or no selected item.
                refillingCapacityUnitInt = int.Parse(((KeyValueBean)comboBoxRefilingCapacityNunit.SelectedItem).getValueByKey("ID").ToString());//墨膜量单位
                DefaultZMLID = int.Parse(comboBoxDeFaultZMLID.Text.Trim());//默认墨膜量序号
                substrateIDInt = int.Parse(((KeyValueBean)comboBoxSubstrate.SelectedItem).getValueByKey("ID").ToString());
                // Remark3 packs the cup number, the seconds value and the viscosity-calculation
                // flag as "number_seconds_flag". The defaults 3, 15 and unchecked give "3_15_0",
                // and the edit handler splits this string again.
                remark3 = int.Parse(textBoxNumber.Text.Trim()) + "_" + int.Parse(textBoxSecond.Text.Trim()) + "_" + (checkBoxNdjs.Checked ? "1" : "0");
            }
            catch (Exception exp)
            {
                // The caught exception is not shown. The user only sees the generic Tip2 message.
                MessageBox.Show(LangugeText.SystemInfoDataBase_Tip2);
                return;
            }

            bool isNewAdd = true;
            // The include flag and the cmbM text are saved even when those controls are hidden for
            // the current instrument.
            string include = checkBoxInclude.Checked ? "1" : "0";
            string remark = cmbM.Text.Trim();
            // 油墨膜量新增
            string sql = "insert into dataBaseList(Name,RefillingCapacityUnitID,ZML1,ZML2,ZML3,ZML4,SubstrateID,InstrumentsID,InkCount,Status,DefaultZMLID,Remark1,Remark2,Remark3) " +
               "values(@Name," + refillingCapacityUnitInt + "," + textBox_ZML1Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML2Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML3Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML4Int.ToString(CultureInfo.InvariantCulture) + "," + substrateIDInt + "," + instrumentsID + "," + dataBaseList_inkCountInt + "," + getData.DataBaseList_Status_NoDefault + "," + DefaultZMLID + ",'" + include + "',@Remark2,'" + remark3 + "')";

            // The second-database insert adds the user code, the unit and substrate names, and a
            // quoted 'StoreCode=' value that is replaced later. In the column list StoreCode is
            // followed by a comma, so only that quoted value contains the text "StoreCode=".
            string sql2 = "insert into dataBaseList(Name,RefillingCapacityUnitID,ZML1,ZML2,ZML3,ZML4,SubstrateID,InstrumentsID,InkCount,Status,DefaultZMLID,Remark1,Remark2,Remark3,CientCode,StoreCode,RefillingCapacityUnitName,SubstrateName) " +
               "values(@Name," + refillingCapacityUnitInt + "," + textBox_ZML1Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML2Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML3Int.ToString(CultureInfo.InvariantCulture) + "," + textBox_ZML4Int.ToString(CultureInfo.InvariantCulture) + "," + substrateIDInt + "," + instrumentsID + "," + dataBaseList_inkCountInt + "," + getData.DataBaseList_Status_NoDefault + "," + DefaultZMLID + ",'" + include + "',@Remark2,'" + remark3 + "',@CientCode,'StoreCode=',@RefillingCapacityUnitName,@SubstrateName)";

            // A value other than -1 means a row was loaded through 修改选中, so both statements are
            // replaced by updates.
            if (updateDataBaseListID != -1)
            {
                //当前是修改状态
                isNewAdd = false;
                // The local update leaves Status as it is, so editing a row never changes which
                // row is the default.
                sql = "update dataBaseList set Name=@Name,RefillingCapacityUnitID=" + refillingCapacityUnitInt + ",ZML1=" + textBox_ZML1Int.ToString(CultureInfo.InvariantCulture) + ",ZML2=" + textBox_ZML2Int.ToString(CultureInfo.InvariantCulture) + ",ZML3=" + textBox_ZML3Int.ToString(CultureInfo.InvariantCulture) + ",ZML4=" + textBox_ZML4Int.ToString(CultureInfo.InvariantCulture) + ",SubstrateID=" + substrateIDInt + ",InstrumentsID=" + instrumentsID + ",InkCount='" + dataBaseList_inkCountInt + "',DefaultZMLID='" + DefaultZMLID + "',Remark1='" + include + "',Remark2=@Remark2,Remark3='" + remark3 + "' where ID=" + updateDataBaseListID + "";

                // The second database is matched by StoreCode holding the local ID and by
                // CientCode holding the current user name, not by its own ID.
                sql2 = "update dataBaseList set Name=@Name,RefillingCapacityUnitID=" + refillingCapacityUnitInt + ",ZML1=" + textBox_ZML1Int.ToString(CultureInfo.InvariantCulture) + ",ZML2=" + textBox_ZML2Int.ToString(CultureInfo.InvariantCulture) + ",ZML3=" + textBox_ZML3Int.ToString(CultureInfo.InvariantCulture) + ",ZML4=" + textBox_ZML4Int.ToString(CultureInfo.InvariantCulture) + ",SubstrateID=" + substrateIDInt + ",InstrumentsID=" + instrumentsID + ",InkCount='" + dataBaseList_inkCountInt + "',DefaultZMLID='" + DefaultZMLID + "',Remark1='" + include + "',Remark2=@Remark2,Remark3='" + remark3 + "',"+
                       "RefillingCapacityUnitName=@RefillingCapacityUnitName,"+
                      "SubstrateName=@SubstrateName"+
                      " where StoreCode='" + updateDataBaseListID + "' and CientCode=@CientCode";
            }

            // Only the name and Remark2 text are passed as parameters here. The numbers are
            // already written into the SQL string.
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            cmd.Parameters.AddWithValue("@Name", dataBaseList_NameStr);
            cmd.Parameters.AddWithValue("@Remark2", remark);
            // A write that affects a row clears the inputs, leaves edit mode and reloads the grid.
            // Otherwise only the failure message is shown, and the inputs stay as typed.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ShowMessage.showUpdateDataSuccess();
                SQLManage.closeDB();
                cancelDataBaseListSet();
                loadDataBaseList();
            }
            else
            {
                SQLManage.closeDB();
                ShowMessage.showUpdateDataFail();
            }

            // The placeholder is replaced only for inserts. The update's WHERE clause also
            // contains the text "StoreCode=", so replacing it there would change the condition.
            if (isNewAdd)
            {
                // This takes the ID that the insert above reported for the row it added.
                string sqlid = "select ID from dataBaseList where ID=@ID;";
                MySqlDataAdapter dataSetAdapter = new MySqlDataAdapter(sqlid, SQLManage.getConnection());
                dataSetAdapter.SelectCommand.Parameters.AddWithValue("@ID", cmd.LastInsertedId);
                DataTable dataTable = new DataTable();
                dataSetAdapter.Fill(dataTable);
                // The lookup confirms that the reported ID exists in the local table before using
                // it as the link value.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    string value = dataTable.Rows[0][0] + "";
                    // The 'StoreCode=' token in sql2 is swapped for the local ID of the row just
                    // added. This links the second database's row to the local one: if that local
                    // ID is 57, StoreCode becomes '57'. No row found gives '0'.
                    sql2 = sql2.Replace("StoreCode=", value);
                }
                else {
                    sql2 = sql2.Replace("StoreCode=", "0");
                }
                SQLManage.closeDB();
            }

            // This runs whether or not the local write affected a row, and it uses the sql2 chosen
            // before the form was reset.
            MySqlCommand cmd2 = new MySqlCommand(sql2, SQLManage.getConnection2());
            cmd2.Parameters.AddWithValue("@Name", dataBaseList_NameStr);
            cmd2.Parameters.AddWithValue("@Remark2", remark);
            // CientCode comes from the main form's current user name, so the same record from
            // different users stays separate in the second database.
            cmd2.Parameters.AddWithValue("@CientCode", PublicInfo.mainForm.currentUserName);
            cmd2.Parameters.AddWithValue("@RefillingCapacityUnitName", comboBoxRefilingCapacityNunit.Text);
            cmd2.Parameters.AddWithValue("@SubstrateName", comboBoxSubstrate.Text);
            // The second connection is closed through closeDB2 only when the command reports at
            // least one affected row.
            if (cmd2.ExecuteNonQuery() > 0)
            {
                SQLManage.closeDB2();
            }

        }

        /// <summary>
        /// Attached to the four combos. Marking every key press handled throws away typed
        /// characters, so their text can change only by choosing an item from the list.
        /// </summary>
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            cancelDataBaseListSet();
        }

        /// <summary>
        /// Clears the text inputs, puts the cup-number and seconds boxes back to 3 and 15, and sets
        /// updateDataBaseListID to -1 so the next save inserts. The combos, include checkbox and
        /// cmbM keep their current values.
        /// </summary>
        public void cancelDataBaseListSet()
        {
            this.dataBaseList_Name.Text = "";
            this.textBox_ZML1.Text = "";
            this.textBox_ZML1.Text = "";
            this.textBox_ZML2.Text = "";
            this.textBox_ZML3.Text = "";
            this.textBox_ZML4.Text = "";
            this.textBoxNumber.Text = "3";
            this.textBoxSecond.Text = "15";
            this.checkBoxNdjs.Checked = false;
            updateDataBaseListID = -1;
        }

        /// <summary>
        /// The refresh button reloads the settings-based instrument ID, both combos and the grid,
        /// so units or substrates added in the other forms appear here.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            loadFormData();
        }

        /// <summary>
        /// Loads the current row into the inputs and enters edit mode. The guard checks
        /// SelectedRows, but the ID is read from CurrentRow.
        /// </summary>
        private void btUpdateDataBaseList_Click_1(object sender, EventArgs e)
        {
            int selectId = -1;
            if (dataGridView_dataBaseList.SelectedRows.Count > 0)
            {
                selectId = int.Parse(dataGridView_dataBaseList.CurrentRow.Cells["ID"].Value.ToString());
            }

            if (selectId == -1)
            {
                return;
            }

            // Setting this before the read puts the form in edit mode, so the next save updates
            // this ID instead of inserting.
            updateDataBaseListID = selectId;

            string sql = "select * from dataBaseList where ID = " + selectId;
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader reader = cmd.ExecuteReader();

            int refillingCapacityUnitID = -1;
            int substrateID = -1;
            while (reader.Read())
            {
                dataBaseList_Name.Text = reader["Name"].ToString();
                checkBoxInclude.Checked = reader["Remark1"].ToString().Equals("1");
                refillingCapacityUnitID = int.Parse(reader["RefillingCapacityUnitID"].ToString());
                substrateID = int.Parse(reader["SubstrateID"].ToString());

                textBox_ZML1.Text = reader["ZML1"] + "";
                textBox_ZML2.Text = reader["ZML2"] + "";
                textBox_ZML3.Text = reader["ZML3"] + "";
                textBox_ZML4.Text = reader["ZML4"] + "";

                // The stored DefaultZMLID text is matched against the items "1" to "4", and cmbM
                // is matched against its own item strings.
                comboBoxDeFaultZMLID.SelectedItem = reader["DefaultZMLID"].ToString();
                cmbM.SelectedItem = reader["Remark2"].ToString();
                string remark3 = reader["Remark3"].ToString();
                // An empty Remark3 fills in cup number 3 and 18 seconds. The viscosity checkbox is
                // left unchanged.
                if (remark3.Equals(""))
                {
                    textBoxNumber.Text = "3";
                    textBoxSecond.Text = "18";
                }
                else {
                    // A string such as "3_15_1" gives cup 3, 15 seconds and a checked box. A split
                    // that does not give exactly three parts leaves all three controls as they
                    // were.
                    string[] remark3Items = remark3.Split('_');
                    if (remark3Items.Length == 3)
                    {
                        textBoxNumber.Text = remark3Items[0];
                        textBoxSecond.Text = remark3Items[1];
                        checkBoxNdjs.Checked = remark3Items[2].Equals("1");
                    }
                }
            }

            SQLManage.closeDB();

            //选中刷新后的墨膜量单位
            if (refillingCapacityUnitID > 0)
            {
                // Finds the combo item whose "ID" key equals the stored unit ID. If none matches,
                // the current selection stays.
                for (int i = 0; i < comboBoxRefilingCapacityNunit.Items.Count; i++)
                {
                    int refillingCapacityUnitIDTemp = int.Parse(((KeyValueBean)comboBoxRefilingCapacityNunit.Items[i]).getValueByKey("ID").ToString());
                    if (refillingCapacityUnitIDTemp == refillingCapacityUnitID)
                    {
                        comboBoxRefilingCapacityNunit.SelectedIndex = i;
                        break;
                    }
                }
            }

            //选中刷新后的底材ID
            if (substrateID > 0)
            {
                // Same lookup for the substrate. An ID of 0 or less skips it.
                for (int i = 0; i < comboBoxSubstrate.Items.Count; i++)
                {
                    int substrateIDTemp = int.Parse(((KeyValueBean)comboBoxSubstrate.Items[i]).getValueByKey("ID").ToString());
                    if (substrateIDTemp == substrateID)
                    {
                        comboBoxSubstrate.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current row after the user confirms. If the deleted row was the default, the
        /// reload that follows promotes the row with the highest ID.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            int selectId = -1;
            if (dataGridView_dataBaseList.SelectedRows.Count > 0)
            {
                selectId = int.Parse(dataGridView_dataBaseList.CurrentRow.Cells["ID"].Value.ToString());
            }

            if (selectId == -1)
            {
                return;
            }

            bool isClick = ShowMessage.isSureDelete(LangugeText.SystemInfoDataBase_Tip3);
            if (isClick)
            {
                // Only the local row is deleted here. No statement is sent to the second
                // connection.
                string sql = "delete from dataBaseList where ID=" + selectId;
                MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ShowMessage.showUpdateDataSuccess();
                    SQLManage.closeDB();
                    cancelDataBaseListSet();
                    loadDataBaseList();
                }
                else
                {
                    SQLManage.closeDB();
                    ShowMessage.showUpdateDataFail();
                }
            }
        }

        /// <summary>
        /// Makes the current row the only default for this instrument.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            //默认选中
            int selectId = -1;
            if (dataGridView_dataBaseList.SelectedRows.Count > 0)
            {
                selectId = int.Parse(dataGridView_dataBaseList.CurrentRow.Cells["ID"].Value.ToString());
            }

            if (selectId == -1)
            {
                return;
            }

            // First every row of the instrument is cleared to NoDefault. The affected count is
            // ignored, since zero is possible when the rows already hold that status.
            string sql = "update dataBaseList set Status=" + getData.DataBaseList_Status_NoDefault + " where InstrumentsID=" + instrumentsID + "";
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            cmd.ExecuteNonQuery();
            SQLManage.closeDB();

            // Then the selected ID is set to Default. Success is judged only by this second
            // update.
            string sql2 = "update dataBaseList set Status=" + getData.DataBaseList_Status_Default + " where ID=" + selectId + "";
            MySqlCommand cmd2 = new MySqlCommand(sql2, SQLManage.getConnection());
            if (cmd2.ExecuteNonQuery() > 0)
            {
                ShowMessage.showUpdateDataSuccess();
                SQLManage.closeDB();
                cancelDataBaseListSet();
                loadDataBaseList();
            }
            else
            {
                SQLManage.closeDB();
                ShowMessage.showUpdateDataFail();
            }
        }

        /// <summary>
        /// Opens the substrate form without waiting for it, so this form's combo is not refilled
        /// until loadFormData runs again.
        /// </summary>
        private void buttonDiCai_Click(object sender, EventArgs e)
        {
            new DataSetForm.SubstrateForm(false).Show();
        }

        /// <summary>
        /// Opens the unit form without waiting. As with substrates, new units appear here only
        /// after loadFormData is called again, for example by the refresh button.
        /// </summary>
        private void buttonZMLUnit_Click(object sender, EventArgs e)
        {
            new DataSetForm.RefillingCapacityUnitForm().Show();
        }
    }
}
