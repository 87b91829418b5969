/*
 * Loads the brand table into a grid through a MySQL data adapter and writes the user's edits back
 * to it. setDataGridView must run first, because it creates the adapter and table that updateData
 * later uses. It gives the adapter hand-written insert, update and delete commands, fills the
 * table, and binds it to the grid and navigator. Both methods report failure through ShowMessage
 * rather than throwing.
 */
using System;
using System.Linq;
using ZalviBex.Util;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace ZalviBex.DataSetForm
{
    class BrandDao
    {
        /// <summary>
        /// Both public methods use these fields. They stay null until setDataGridView runs, so
        /// calling updateData earlier fails inside its try and shows the fail message.
        /// </summary>
        private MySqlDataAdapter adapter;
        private DataTable dataTable;
                
        /// <summary>
        /// 修改品牌数据
        /// </summary>
        public void updateData()
        {
            try
            {
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter);
                // Sends each pending row change through the commands set in set_command and skips
                // unchanged rows.
                adapter.Update(dataTable);
                SQLManage.closeDB();
                ShowMessage.showUpdateDataSuccess();
            }
            catch (Exception exception)
            {
                ShowMessage.showUpdateDataFail(exception.Message);
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        public void setDataGridView(DataGridView dataGridView, BindingNavigator bindingNavigator)
        {
            try
            {
                adapter = new MySqlDataAdapter("select * from brand", SQLManage.getConnection());
                dataTable = new DataTable();
                // The commands are attached before Fill, so the new table has no rows yet and the
                // Update inside set_command has nothing to send.
                set_command(adapter, dataTable);
                adapter.Fill(dataTable);
                SQLManage.closeDB();
                BindingSource source = new BindingSource();
                // Same source as the grid, so navigator adds and deletes reach updateData
                // and act on the row selected in the grid.
                source.DataSource = dataTable;
                dataGridView.DataSource = source;
                // If a column name is missing, this lookup yields null and the exception lands in
                // the catch below as a query failure.
                dataGridView.Columns["ID"].Visible = false;
                dataGridView.Columns["Remark1"].Visible = false;
                dataGridView.Columns["Remark2"].Visible = false;
                dataGridView.Columns["Remark3"].Visible = false;
                dataGridView.Columns["Remark4"].Visible = false;
                dataGridView.Columns["Remark5"].Visible = false;
                dataGridView.Columns["Name"].HeaderText = BrandLanguage.BrandForm_dataGridView_Name_HeaderText;
                dataGridView.Columns["Name"].Width = 200;
                // New rows come only from the navigator, not from a blank grid row.
                dataGridView.AllowUserToAddRows = false;
                bindingNavigator.BindingSource = source;
                SQLManage.closeDB();
            }
            catch (Exception exception)
            {
                ShowMessage.showQueryDataFile(exception.Message);
            }
        }
        /// <summary>
        /// 修改方法
        /// </summary>
        private void set_command(MySqlDataAdapter adapter, DataTable dataTable)
        {
            adapter.UpdateCommand = new MySqlCommand("update brand set Name=@Name where ID=@Original_ID", SQLManage.getConnection());
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Name", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Name", DataRowVersion.Current, null));
            // The ID is read from the Original version, so the row is found by the key it was
            // loaded with.
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));
            adapter.InsertCommand = new MySqlCommand("insert into brand(Name) values(@Name) ", SQLManage.getConnection());
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Name", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Name", DataRowVersion.Current, null));
            adapter.DeleteCommand = new MySqlCommand("delete from brand where ID=@Original_ID", SQLManage.getConnection());
            // Deleted rows keep only their original values, so the delete must also read ID from
            // the Original version.
            adapter.DeleteCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));
            adapter.Update(dataTable);
            SQLManage.closeDB();
        }
    }
}
