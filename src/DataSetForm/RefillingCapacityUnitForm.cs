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
        }

        private void RefillingCapacityUnitForm_Load(object sender, EventArgs e)
        {
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }

        /// <summary>
        /// The table is read from the grid on every use, so it is always the one the grid shows,
        /// including after setDataGridView runs again after a save. Before Load binds the grid, the
        /// cast gives null.
        /// </summary>
        private DataTable table
        {
            get { return (DataTable)dataGridView1.DataSource; }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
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
            // An empty name stops the save before anything reaches dao.updateData.
            if (GridRows.hasEmptyName(dataGridView1, table, LangugeText.RefillingCapacityUnit_emptySave)) return;
            dao.updateData();
            // The grid is bound again after every save, whatever updateData did.
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }
    }
}
