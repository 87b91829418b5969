/*
 * Fills the grid with the conclusion rows through PreferenceData when the form loads, and saves
 * the edited rows on 保存.
 */
using System;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 结论设置: the conclusion texts (table preferences) that PreferenceData.sampleResult picks by
    /// the signs of ΔL, Δa, Δb and the hue quadrant.
    /// </summary>
    public partial class frmResultSet : Form
    {
        public frmResultSet()
        {
            InitializeComponent();
        }

        private void frmResultSet_Load(object sender, EventArgs e)
        {
            PreferenceData preferenceData = new PreferenceData();
            preferenceData.initReferenceDgv(dataGridView_References);
            this.dataGridView_References.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_References.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both commits push the cell being edited and the current row into the bound data
            // source before references_update runs; without them, the last edit could be left out.
            this.dataGridView_References.EndEdit();
            this.BindingContext[this.dataGridView_References.DataSource].EndCurrentEdit();
            PreferenceData preferenceData = new PreferenceData();
            // Saving leaves the form open; only 取消 closes it.
            preferenceData.references_update();
        }

        private void btnCanccel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
