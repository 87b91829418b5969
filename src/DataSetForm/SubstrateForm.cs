/*
 * Keeps the current instrument's substrate rows in a grid that SubstrateDao binds on Load and
 * writes on Save, then binds again. New rows start unnamed and unmeasured. Measure hands this form
 * to InkStore.measureToForm, and the reading comes back through xriteInstruReadToOtherForm, which
 * turns the remission into L, a, b, C and H for the current row. InkStore.endMeasure runs when a
 * reading arrives and when the form closes, so the main form stops forwarding readings here. Every
 * button works on the DataTable that Load attached, so Load has to run first.
 */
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
        /// <summary>
        /// One DAO instance serves both the binding in Load and the write in Save.
        /// </summary>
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
        }

        private void SubstrateForm_Load(object sender, EventArgs e)
        {
            // This sets the grid's DataSource, and the table property reads it back, so the
            // buttons need Load to have run.
            dao.setDataGridView(dataGridView1, bindingNavigator1);
        }

        private DataTable table
        {
            // A cast, so a DataSource that is not a DataTable throws, while no source gives null.
            get { return (DataTable)dataGridView1.DataSource; }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            DataRow row = table.NewRow();
            row["Name"] = "";
            // A zero-length byte array reads back through DataFormat.parseByteArrayToRemission as
            // an empty curve, so a new row counts as unmeasured.
            row["Remission"] = new byte[0];
            // The instrument ID is held as text in the system settings, and int.Parse throws if it
            // is not a whole number.
            row["InstrumentsID"] = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));
            row["Remark1"] = "0";
            GridRows.addRow(dataGridView1, table, row);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            GridRows.deleteCurrentRow(dataGridView1);
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            // If any row has an empty name, nothing is written.
            if (GridRows.hasEmptyName(dataGridView1, table, LangugeText.Substrate_emptySave)) return;
            dao.updateData();
            // Binding again after the write makes the grid show the stored rows.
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
            // Forwarding ends before the row check, so even with no current row the main form
            // stops sending readings here.
            InkStore.endMeasure(this);
            if (dataGridView1.CurrentRow == null) return;
            // The first 31 remission values map to 400, 410 .. 700 nm, and L, a and b are computed
            // from that curve under the current illuminant and observer.
            Dictionary<int, double> remission = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionTab);
            ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
            DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            // The curve is kept as the serialised dictionary and reaches the database only when
            // Save is clicked.
            row["Remission"] = DataFormat.parseRemissionToByteArray(remission);
            row["L"] = lab.GetL();
            row["A"] = lab.GetA();
            row["B"] = lab.GetB();
            row["C"] = lab.GetC();
            row["H"] = lab.GetH();
        }

        private void SubstrateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing while a reading is pending stops the main form from forwarding it to a
            // closed form.
            InkStore.endMeasure(this);
        }
    }
}
