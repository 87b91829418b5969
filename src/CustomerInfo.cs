using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalviBex.OperationForm;
using ZalviBex.Util;

namespace ZalviBex
{
    /// <summary>
    /// The customer list (table customer: ID, Name): add, delete, save, and choose a customer
    /// for the main window or, when ShouDongShuRuForm is set, for that manual-entry window.
    /// </summary>
    public partial class CustomerInfo : Form
    {
        /// <summary>
        /// When a caller sets this before showing the form, a chosen customer goes to that window.
        /// When it stays null, the choice goes to PublicInfo.mainForm.
        /// </summary>
        public ShouDongShuRuPeiFang ShouDongShuRuForm = null;

        private MySqlDataAdapter adapter;
        private DataTable table;

        public CustomerInfo()
        {
            InitializeComponent();
            this.Text = LangugeText.otherForm_str29;
            toolStripButtonAdd.Text = LangugeText.InkOriginal_addButton;
            toolStripButtonDelete.Text = LangugeText.InkOriginal_deleteButton;
            toolStripButtonSave.Text = LangugeText.InkOriginal_saveButton;
            choose.HeaderText = LangugeText.otherForm_str30;
            choose.Text = LangugeText.otherForm_str31;
        }

        private void CustomerInfo_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            try
            {
                adapter = new MySqlDataAdapter("select ID,Name from customer order by ID", SQLManage.getConnection());
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter);
                // With OverwriteChanges the generated UPDATE and DELETE match rows by primary key
                // only. A save therefore overwrites a row that changed since loading instead of
                // failing with a concurrency error. The builder can only generate these commands
                // because the select returns ID.
                builder.ConflictOption = ConflictOption.OverwriteChanges;
                table = new DataTable();
                adapter.Fill(table);
                SQLManage.closeDB();
                dataGridView1.DataSource = table;
                dataGridView1.Columns["ID"].Visible = false;
                dataGridView1.Columns["Name"].HeaderText = LangugeText.otherForm_str26;
                dataGridView1.Columns["Name"].Width = 220;
                // The designer adds the button column before binding, so the bound ID and Name
                // columns come after it. Moving its display index to the last place puts the
                // button at the right edge.
                choose.DisplayIndex = dataGridView1.Columns.Count - 1;
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                ShowMessage.showQueryDataFile(ex.Message);
            }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // Only Name is set. ID stays empty until the row is saved and the table reloaded,
            // which is why such a row cannot be chosen.
            DataRow row = table.NewRow();
            row["Name"] = "";
            GridRows.addRow(dataGridView1, table, row);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            GridRows.deleteCurrentRow(dataGridView1);
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            if (GridRows.hasEmptyName(dataGridView1, table, LangugeText.otherForm_str36)) return;
            try
            {
                adapter.Update(table);
                SQLManage.closeDB();
                ShowMessage.showUpdateDataSuccess();
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                ShowMessage.showUpdateDataFail(ex.Message);
            }
            // The reload also runs after a failed save. Edits that were not stored are then
            // dropped, and the grid shows the database rows again.
            loadData();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1, and clicks outside the button column
            // are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != choose.Index) return;
            DataRow row = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
            // Only a saved, unedited row can be chosen. A new row has no ID yet, so int.Parse
            // below would throw, and an edited name would not match the stored one.
            if (row.RowState != DataRowState.Unchanged)
            {
                MessageBox.Show(LangugeText.otherForm_str37);
                return;
            }
            // Appending "" turns a DBNull name into an empty string instead of throwing.
            string name = row["Name"] + "";
            if (ShouDongShuRuForm != null)
            {
                ShouDongShuRuForm.setCustomerData(int.Parse(row["ID"] + ""), name);
            }
            else
            {
                PublicInfo.mainForm.chooseCustomer(name, row["ID"] + "");
            }
            Close();
        }
    }
}
