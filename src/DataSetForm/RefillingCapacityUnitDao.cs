/*
 * Loads the refillingCapacityUnit table into a DataTable shown in a DataGridView, and writes the
 * grid's edits back to the database through one MySqlDataAdapter. setDataGridView must run before
 * updateData, because it creates the adapter and table that updateData reuses. set_command gives
 * the adapter parameterized insert, update and delete commands keyed on the row's ID. Errors are
 * caught and shown through ShowMessage instead of being thrown.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ZalviBex.Util;

namespace ZalviBex.DataSetForm
{
    class RefillingCapacityUnitDao
    {

        /// <summary>
        /// Both fields are set only in setDataGridView; if updateData runs first, adapter is null
        /// and the exception ends in the update-failure message.
        /// </summary>
        private MySqlDataAdapter adapter;
        private DataTable dataTable;

        /// <summary>
        /// Update sends each added, changed or deleted row of dataTable through the matching
        /// command that set_command attached.
        /// </summary>
        public void updateData()
        {
            try {
                //对dataGridView中的数据进行更新到数据库表中
                //创建MySqlCommandBuilder对象
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter);
                //调用Update方法
                adapter.Update(dataTable);
                SQLManage.closeDB();

                ShowMessage.showUpdateDataSuccess();
            } catch (Exception e)
            {
                ShowMessage.showUpdateDataFail(e.Message);
            }
        }


        public void setDataGridView(DataGridView dataGridView, BindingNavigator bindingNavigator)
        {
            try
            {
                adapter = new MySqlDataAdapter("select * from refillingCapacityUnit", SQLManage.getConnection());
                dataTable = new DataTable();
                //设置insert
                //设置update
                set_command(adapter, dataTable);
                // Fill runs after set_command, so the Update inside set_command still sees an
                // empty table.
                adapter.Fill(dataTable);
                SQLManage.closeDB();

                dataGridView.DataSource = dataTable;
                //设置中文
                dataGridView.Columns["ID"].Visible = false;
                dataGridView.Columns["Remark1"].Visible = false;
                dataGridView.Columns["Remark2"].Visible = false;
                dataGridView.Columns["Remark3"].Visible = false;
                dataGridView.Columns["Remark4"].Visible = false;
                dataGridView.Columns["Remark5"].Visible = false;
                dataGridView.Columns["Name"].HeaderText = LangugeText.RefillingCapacityUnit_dataGridView_Name_HeaderText;
                dataGridView.Columns["Name"].Width = 210;
                // The grid shows no blank new-row line, so the navigator is the way to add rows.
                dataGridView.AllowUserToAddRows = false;

                //为其绑定数据
                BindingSource bindingSource = new BindingSource();
                // The navigator works on the same DataTable as the grid, so its adds and deletes
                // become row changes that updateData later sends.
                bindingSource.DataSource = dataGridView.DataSource;
                bindingNavigator.BindingSource = bindingSource;
                SQLManage.closeDB();
            }
            catch (Exception e)
            {
                ShowMessage.showQueryDataFile(e.Message);
            }
        }

        private void set_command(MySqlDataAdapter adapter, DataTable dataTable)
        {
            //拼出来的 update命令
            String sqlUpdate = "update refillingCapacityUnit " +
                    "set Name=@Name where ID=@Original_ID";

            // @Name takes the Current value and @Original_ID the Original value, so the row is
            // matched by the ID it was loaded with.
            adapter.UpdateCommand = new MySqlCommand(sqlUpdate, SQLManage.getConnection());
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter(
                        "@Name", MySqlDbType.VarChar, 0,
                       ParameterDirection.Input, false, 0, 0, "Name",
                       DataRowVersion.Current, null));

            adapter.UpdateCommand.Parameters.Add(new MySqlParameter(
                "@Original_ID", MySqlDbType.VarChar, 0,
                ParameterDirection.Input, false,
                0, 0, "ID", DataRowVersion.Original, null));

            //拼出来的 insert命令
            String sqlInsert = "insert into refillingCapacityUnit(Name) values(@Name) ";

            // The insert leaves ID out, so the database must supply it.
            adapter.InsertCommand = new MySqlCommand(sqlInsert, SQLManage.getConnection());
            adapter.InsertCommand.Parameters.Add(new MySqlParameter(
                       "@Name", MySqlDbType.VarChar, 0,
                       ParameterDirection.Input, false, 0, 0,  "Name",
                       DataRowVersion.Current, null));

            //拼出来的 delete命令
            String sqlDelete = "delete from refillingCapacityUnit where ID=@Original_ID";
            adapter.DeleteCommand = new MySqlCommand(sqlDelete, SQLManage.getConnection());
            adapter.DeleteCommand.Parameters.Add(new MySqlParameter(
                "@Original_ID", MySqlDbType.VarChar, 0,
                ParameterDirection.Input, false,
                0, 0, "ID", DataRowVersion.Original, null));

            //然后重新绑定，让以上添加的语句生效
            adapter.Update(dataTable);
            // The Update just before this line writes nothing, because the table has not been
            // filled yet.
            SQLManage.closeDB();
        }
    }

}
