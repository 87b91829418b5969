/*
 * Loads the niandu_tidu1 rows for one Inkid into a DataTable, shows them in a DataGridView with a
 * BindingNavigator, and later writes the edited rows back to MySQL. set_dataGridView_customer must
 * run first: it creates the adapter and table that both fields hold, attaches the insert, update
 * and delete commands through set_command, fills the table and binds the controls. updateCustomer
 * then reuses those two fields to send every added, changed or deleted row in one adapter Update.
 * Both public methods report failures in a message box instead of throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalviBex.Util;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviBex
{
    class NianDuTiDuDB
    {
        /// <summary>
        /// Created on each load in set_dataGridView_customer and reused by updateCustomer; it
        /// carries the select filter and the three write commands.
        /// </summary>
        private MySqlDataAdapter adapter_niandu;
        /// <summary>
        /// Holds the rows the grid shows; the state of each row decides which of the adapter's
        /// commands updateCustomer runs for it.
        /// </summary>
        private DataTable dt_niandu;

        /// <summary>
        /// Sends pending changes in dt_niandu to the database. If this is called before
        /// set_dataGridView_customer, both fields are null and the resulting exception lands in the
        /// catch below. Passing isShowMsg as false saves without the confirmation box, but errors
        /// are shown either way.
        /// </summary>
        public void updateCustomer(bool isShowMsg = true) {
     
            try
            {
                // The builder only supplies commands the adapter lacks, so the explicit commands
                // set by set_command stay in use.
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter_niandu);
                // Update goes through the rows by state: Added rows use InsertCommand, Modified
                // rows use UpdateCommand, Deleted rows use DeleteCommand, and unchanged rows are
                // skipped. Rows that are written are accepted, so calling this again right away
                // sends nothing.
                adapter_niandu.Update(dt_niandu);
                SQLManage.closeDB();
                if (isShowMsg)
                {
                    MessageBox.Show(LangugeText.otherForm_str23);
                }
            }
            catch (Exception err)
            {
                // Rows not yet written keep their pending state, so the user can correct the data
                // and save again.
                MessageBox.Show(err.Message + LangugeText.otherForm_str24, LangugeText.otherForm_str25, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads and binds the rows whose Inkid equals inkid; for example, inkid 5 gives every row
        /// with Inkid 5, sorted by Rongye. Each call replaces both fields, so a later
        /// updateCustomer saves only this latest table.
        /// </summary>
        public void set_dataGridView_customer(DataGridView dataGridView, BindingNavigator bindingNavigator, int inkid)
        {
            //链接数据库 
            try
            {
                adapter_niandu = new MySqlDataAdapter("select * from niandu_tidu1 where Inkid=@Inkid order by Rongye", SQLManage.getConnection());
                // The value is passed as a parameter instead of being joined into the SQL text.
                adapter_niandu.SelectCommand.Parameters.AddWithValue("@Inkid", inkid);
                dt_niandu = new DataTable();
                // The write commands are attached before Fill, so the adapter is ready for
                // updateCustomer as soon as the grid shows data.
                set_command(adapter_niandu, dt_niandu);
                adapter_niandu.Fill(dt_niandu);
                SQLManage.closeDB();

                //dataGridview绑定数据集dt_niandu  
                BindingSource bindingS = new BindingSource();
                bindingS.DataSource = dt_niandu;
                dataGridView.DataSource = bindingS;

                //设置dataGridView表头  
                dataGridView.Columns["ID"].Visible = false;
                // Each name must match a column of the query result; the grid returns null for an
                // unknown name, so a missing column throws here and the catch shows the load
                // error.
                dataGridView.Columns["Remark1"].Visible = false;
                dataGridView.Columns["Remark2"].Visible = false;
                dataGridView.Columns["Remark3"].Visible = false;
                dataGridView.Columns["Remark4"].Visible = false;
                dataGridView.Columns["Remark5"].Visible = false;

                // Inkid stays hidden because every row shown has the same value, the one passed in
                // as inkid.
                dataGridView.Columns["Inkid"].Visible = false;
                dataGridView.Columns["Ink"].HeaderText = LangugeText.NianduTiDu_Ink;
                dataGridView.Columns["Rongye"].HeaderText = LangugeText.NianduTiDu_Rongye;
                dataGridView.Columns["Niandu"].HeaderText = LangugeText.NianduTiDu_Niandu;

                // With the grid's blank entry row turned off, new rows can still be added through
                // the shared binding source.
                dataGridView.AllowUserToAddRows = false;//不显示用户添加行   
                //很重要的方法  
                // The navigator wraps the same DataTable as the grid, so its moves and deletes
                // change the rows that updateCustomer saves.
                bindingNavigator.BindingSource = bindingS;
                SQLManage.closeDB();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message + LangugeText.otherForm_str27, LangugeText.otherForm_str28, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Attaches insert, update and delete commands to the adapter, mapping each parameter to a
        /// column name so that Update can read its value from each DataRow.
        /// </summary>
        private void set_command(MySqlDataAdapter adapter, DataTable dataTable)
        {
            //设置UpdateCommand  
            adapter.UpdateCommand = new MySqlCommand("update niandu_tidu1 set Inkid=@Inkid,Ink=@Ink,Rongye=@Rongye,Niandu=@Niandu,Remark1=@Remark1,Remark2=@Remark2,Remark3=@Remark3,Remark4=@Remark4,Remark5=@Remark5 where ID=@Original_ID", SQLManage.getConnection());
            // The SET list takes the Current row values, so the edits made in the grid are what
            // gets written.
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Inkid", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Inkid", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Ink", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Ink", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Rongye", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Rongye", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Niandu", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Niandu", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark1", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark2", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark2", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark3", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark3", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark4", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark4", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark5", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark5", DataRowVersion.Current, null));
            // The WHERE key reads the Original version of ID, so the row is found by the ID it had
            // when it was loaded, even if the ID cell was changed.
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));

            //设置InsertCommand  
            adapter.InsertCommand = new MySqlCommand("insert into niandu_tidu1(Inkid,Ink,Rongye,Niandu,Remark1,Remark2,Remark3,Remark4,Remark5) values(@Inkid,@Ink,@Rongye,@Niandu,@Remark1,@Remark2,@Remark3,@Remark4,@Remark5)", SQLManage.getConnection());
            // ID is left out of the insert, so its value for new rows comes from the database
            // side.
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Inkid", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Inkid", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Ink", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Ink", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Rongye", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Rongye", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Niandu", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Niandu", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark1", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark2", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark2", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark3", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark3", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark4", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark4", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark5", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark5", DataRowVersion.Current, null));

            //设置DeleteCommand  
            adapter.DeleteCommand = new MySqlCommand("delete from niandu_tidu1 where ID=@Original_ID", SQLManage.getConnection());
            // A deleted row has no Current version, so the key has to come from the Original one.
            adapter.DeleteCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));

            adapter.Update(dataTable);
            SQLManage.closeDB();
        }

    }
}
