using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.InkSet;
using ZalviBex.Util;

namespace ZalviBex.DataSetForm
{
    /// <summary>
    /// The substrate library of the current instrument: add, delete, name, measure and save
    /// substrates through SubstrateDao.
    /// </summary>
    public partial class SubstrateForm : Form, IInstrumentReadingForm
    {
        private SubstrateDao dao = new SubstrateDao();

        /// <summary>
        /// Every caller passes false (the plain library); no caller uses a choosing mode.
        /// </summary>
        public SubstrateForm(bool isChoose)
        {
            InitializeComponent();
            this.Text = LangugeText.Substrate_Text;
            toolStripButtonAdd.Text = LangugeText.Substrate_addButton;
            toolStripButtonDelete.Text = LangugeText.Substrate_deleteButton;
            toolStripButtonSave.Text = LangugeText.Substrate_saveButton;
            toolStripButtonMeasure.Text = LangugeText.Substrate_measureButton;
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
            row["Remission"] = new byte[0];
            row["InstrumentsID"] = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));
            row["Remark1"] = "0";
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
                    MessageBox.Show(LangugeText.Substrate_emptySave);
                    return;
                }
            }
            dao.updateData();
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }

        private void toolStripButtonMeasure_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                InkStore.measureToForm(this, dataGridView1.CurrentRow);
            }
        }

        /// <summary>
        /// A reading (tab-separated L a b, and the 31 remission values) for the current row.
        /// </summary>
        public void xriteInstruReadToOtherForm(string labTab, string remissionTab)
        {
            InkStore.endMeasure(this);
            if (dataGridView1.CurrentRow == null) return;
            Dictionary<int, double> remission = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionTab);
            ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
            DataGridViewRow row = dataGridView1.CurrentRow;
            row.Cells["Remission"].Value = DataFormat.parseRemissionToByteArray(remission);
            row.Cells["L"].Value = lab.GetL();
            row.Cells["A"].Value = lab.GetA();
            row.Cells["B"].Value = lab.GetB();
            row.Cells["C"].Value = lab.GetC();
            row.Cells["H"].Value = lab.GetH();
        }

        private void SubstrateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            InkStore.endMeasure(this);
        }
    }
}
