using System;
using System.Data;
using System.Windows.Forms;
using ZalviBex.Util;

namespace ZalviBex.DataSetForm
{
    /// <summary>
    /// The list of ink-film quantity units (table refillingCapacityUnit) through
    /// RefillingCapacityUnitDao.
    /// </summary>
    public partial class RefillingCapacityUnitForm : Form
    {
        private RefillingCapacityUnitDao dao = new RefillingCapacityUnitDao();

        public RefillingCapacityUnitForm()
        {
            InitializeComponent();
            this.Text = LangugeText.RefillingCapacityUnit_Text;
            toolStripButtonAdd.Text = LangugeText.RefillingCapacityUnit_addButton;
            toolStripButtonDelete.Text = LangugeText.RefillingCapacityUnit_deleteButton;
            toolStripButtonSave.Text = LangugeText.RefillingCapacityUnit_saveButton;
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }

        private DataTable table
        {
            get { return (DataTable)dataGridView1.DataSource; }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            DataRow row = table.NewRow();
            row["Name"] = "";
            table.Rows.Add(row);
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["Name"];
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && ShowMessage.isSureToDo(LangugeText.otherForm_str32))
            {
                ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && (row["Name"] + "").Trim().Equals(""))
                {
                    MessageBox.Show(LangugeText.RefillingCapacityUnit_emptySave);
                    return;
                }
            }
            dao.updateData();
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }
    }
}
