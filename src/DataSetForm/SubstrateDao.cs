/*
 * Loads the substrate rows for the configured instrument into a DataGridView, adds read-only L, A,
 * B, C and H columns computed from each row's stored remission data, and writes grid edits back to
 * MySQL. setDataGridView must run before updateData, because it creates the adapter and data table
 * that updateData pushes through, and it installs the update, insert and delete commands via
 * set_command. Both methods share these two fields and close the connection through SQLManage
 * after use.
 */
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZalviBex.DataSetForm{
    class SubstrateDao{


        /// <summary>
        /// Created by setDataGridView and null until then, so calling updateData first fails inside
        /// its try block and only shows the failure message.
        /// </summary>
        private MySqlDataAdapter adapter;
        /// <summary>
        /// Holds the rows from the last setDataGridView call and is also the grid's data source, so
        /// user edits land here and updateData sends them.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// updateShowMsg suppresses only the success message. Failures are always shown, and
        /// exceptions are not rethrown to the caller.
        /// </summary>
        public void updateData(bool updateShowMsg=true)
        {
            try
            {
                MySqlCommandBuilder msb = new MySqlCommandBuilder(adapter);
                // Sends each added, modified or deleted row through the commands set in
                // set_command. The computed L..H columns appear in no command parameter, so they
                // are never written.
                adapter.Update(dataTable);
                SQLManage.closeDB();
                if (updateShowMsg)
                {
                    ShowMessage.showUpdateDataSuccess();
                }
            }
            catch (Exception ex)
            {

                ShowMessage.showUpdateDataFail(ex.Message);
            }
           
        }
        public void setDataGridView(DataGridView dataGridView, BindingNavigator bindingNavigator)
        {

          
            // Selects only rows whose InstrumentsID equals the system setting. int.Parse turns
            // that setting into a number before it goes into the query and throws if it is not
            // numeric, which nothing in this method catches.
            adapter = new MySqlDataAdapter("select * from substrate where InstrumentsID="+int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse)),SQLManage.getConnection());
            dataTable = new DataTable();


            // Commands are installed before Fill so the adapter is ready when updateData runs.
            set_command(adapter, dataTable);
          
            adapter.Fill(dataTable);

            // Added after Fill because they are not database columns; they only hold the Lab
            // values computed in the loop below.
            dataTable.Columns.Add("L");
            dataTable.Columns.Add("A");
            dataTable.Columns.Add("B");
            dataTable.Columns.Add("C");
            dataTable.Columns.Add("H");
            SQLManage.closeDB();

            dataGridView.DataSource = dataTable;

            // ID and InstrumentsID stay in the table for the command parameters but are hidden
            // from the user, and Remission holds raw binary data.
            dataGridView.Columns["ID"].Visible = false;
            dataGridView.Columns["Remark1"].Visible = false;
            dataGridView.Columns["Remark2"].Visible = false;
            dataGridView.Columns["Remark3"].Visible = false;
            dataGridView.Columns["Remark4"].Visible = false;
            dataGridView.Columns["Remark5"].Visible = false;
            dataGridView.Columns["Remission"].Visible = false;
            dataGridView.Columns["InstrumentsID"].Visible = false;

            dataGridView.Columns["Name"].HeaderText = LangugeText.Substrate_dataGridView_Name_HeaderText;

        
            dataGridView.Columns["Name"].Width = 158;
            dataGridView.Columns["L"].Width = 80;
            dataGridView.Columns["A"].Width = 80;
            dataGridView.Columns["B"].Width = 80;
            dataGridView.Columns["C"].Width = 80;
            dataGridView.Columns["H"].Width = 80;

            dataGridView.Columns["L"].ReadOnly= true;
            dataGridView.Columns["A"].ReadOnly= true;
            dataGridView.Columns["B"].ReadOnly= true;
            dataGridView.Columns["C"].ReadOnly= true;
            dataGridView.Columns["H"].ReadOnly= true;
            //禁止用户增加行
            dataGridView.AllowUserToAddRows = false;
            BindingSource bindingSource1 = new BindingSource();
            // Wraps the same DataTable, so navigator moves and deletions act on the rows that
            // updateData saves.
            bindingSource1.DataSource = dataGridView.DataSource;
            bindingNavigator.BindingSource = bindingSource1;

            SQLManage.closeDB();

            // AllowUserToAddRows is already false here, so Rows contains no empty new-row
            // placeholder whose Remission would have to be parsed.
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                // Decodes the hidden binary Remission cell into an int-to-double map, then
                // converts it to Lab with the illuminant and observer currently selected in the
                // settings.
                Dictionary<int, double>  remissionCurrent= DataFormat.parseByteArrayToRemission(dataGridView.Rows[i].Cells["Remission"].Value);
                ColorLABBean colorLabBean = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionCurrent);

                dataGridView.Rows[i].Cells["L"].Value = colorLabBean.GetL();
                dataGridView.Rows[i].Cells["A"].Value = colorLabBean.GetA();
                dataGridView.Rows[i].Cells["B"].Value = colorLabBean.GetB();
                dataGridView.Rows[i].Cells["C"].Value = colorLabBean.GetC();
                dataGridView.Rows[i].Cells["H"].Value = colorLabBean.GetH();
                

            }
        }



        /// <summary>
        /// Binds each parameter to a DataTable column. Inserts and updates read the Current value,
        /// while update and delete match the row on the Original version of ID.
        /// </summary>
        private void set_command(MySqlDataAdapter adapter, DataTable dataTable)
        {

            adapter.UpdateCommand = new MySqlCommand("update substrate set Name=@Name,Remission=@Remission,InstrumentsID=@InstrumentsID,Remark1=@Remark1 where ID=@Original_ID", SQLManage.getConnection());
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Name", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Name", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remission", MySqlDbType.Binary, 0, ParameterDirection.Input, false, 0, 0, "Remission", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@InstrumentsID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "InstrumentsID", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Remark1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark1", DataRowVersion.Current, null));
            adapter.UpdateCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));




            adapter.InsertCommand = new MySqlCommand("insert into substrate(Name,Remission,InstrumentsID,Remark1) values(@Name,@Remission,@InstrumentsID,@Remark1) ", SQLManage.getConnection());
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Name", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Name", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remission", MySqlDbType.Binary, 0, ParameterDirection.Input, false, 0, 0, "Remission", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@InstrumentsID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "InstrumentsID", DataRowVersion.Current, null));
            adapter.InsertCommand.Parameters.Add(new MySqlParameter("@Remark1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark1", DataRowVersion.Current, null));


            adapter.DeleteCommand = new MySqlCommand("delete from substrate where ID=@Original_ID;", SQLManage.getConnection());
            adapter.DeleteCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));
            // Runs once right after the commands are set, before setDataGridView fills the table.
            adapter.Update(dataTable);
            SQLManage.closeDB();

        }
      

    }

}
