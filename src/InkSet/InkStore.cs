/*
 * Edits the ink_store rows of one ink database and one type. The constructor fills the database
 * list under the loading guard, then selects one, which fills the film-slot list and loads the
 * rows. loadData adds L, A, B, C and H columns to each loaded table, computes them from the chosen
 * slot's remission and rebuilds the grid columns. Measuring uses the static measureToForm and
 * endMeasure, which SubstrateForm also calls. The reading lands in xriteInstruReadToOtherForm.
 * Type 0 also publishes, through PublicInfo, that the library is open and which database it shows,
 * and clears both on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;

namespace ZalviBex.InkSet
{
    /// <summary>
    /// The ink library: the ink_store rows of one ink database whose Remark3 is the type given
    /// (0 ink library, 1 old inks, 2 gradient rows, 3 film rows), their remission per film slot,
    /// added, edited, deleted and measured here.
    /// </summary>
    public partial class InkStore : Form, IInstrumentReadingForm
    {
        /// <summary>
        /// Chooses the rows that loadInkStore returns and sets the title. Only type 0 touches the
        /// PublicInfo flags.
        /// </summary>
        private readonly int type;
        private readonly InkStoreDao dao = new InkStoreDao();
        /// <summary>
        /// Replaced with a fresh table on every loadData.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// While true, both combo handlers return at once, so filling a list does not trigger a
        /// load for each change.
        /// </summary>
        private bool loading = false;

        public InkStore(int type)
        {
            InitializeComponent();
            this.type = type;
            this.Text = PublicInfo.getInkDataTypeNameByRemark3(type);
            toolStripLabelDataBase.Text = LangugeText.InkOriginal_toolStripLabel2;
            toolStripLabelZML.Text = LangugeText.InkOriginal_toolStripLabel3;
            toolStripButtonAdd.Text = LangugeText.InkOriginal_addButton;
            toolStripButtonDelete.Text = LangugeText.InkOriginal_deleteButton;
            toolStripButtonSave.Text = LangugeText.InkOriginal_saveButton;
            toolStripButtonMeasure.Text = LangugeText.InkOriginal_measureButton;
            toolStripButtonAutoSave.Text = LangugeText.InkOriginal_autoSaveButton;
            // Reset in InkStore_FormClosed.
            if (type == 0)
            {
                PublicInfo.inkstoreIsOpening = true;
            }
            loading = true;
            int defaultID = getData.getDefaultDataBaseID();
            foreach (KeyValueBean db in getData.getDataBaseListDictionary().Values)
            {
                toolStripComboBoxDataBase.Items.Add(db);
                // The ID is compared as an int, and int.Parse throws if it is not numeric.
                if (int.Parse(db.getValueByKey("ID").ToString()) == defaultID)
                {
                    toolStripComboBoxDataBase.SelectedItem = db;
                }
            }
            loading = false;
            // If no default matched and the list is not empty, setting index 0 raises the handler,
            // since the guard is already off. Otherwise the default was selected under the guard,
            // or the list is empty, so the handler is called directly to fill the slot list and
            // load.
            if (toolStripComboBoxDataBase.SelectedIndex < 0 && toolStripComboBoxDataBase.Items.Count > 0)
            {
                toolStripComboBoxDataBase.SelectedIndex = 0;
            }
            else
            {
                toolStripComboBoxDataBase_SelectedIndexChanged(null, null);
            }
        }

        internal int currentDataBaseID
        {
            get
            {
                KeyValueBean db = (KeyValueBean)toolStripComboBoxDataBase.SelectedItem;
                // 0 when no database is selected.
                return db == null ? 0 : int.Parse(db.getValueByKey("ID").ToString());
            }
        }

        internal int currentZML
        {
            get
            {
                KeyValueBean zml = (KeyValueBean)toolStripComboBoxZML.SelectedItem;
                // Falls back to slot 1 when none is selected, so Remission1 and TransparentNum1
                // are used.
                return zml == null ? 1 : int.Parse(zml.getValueByKey("ID").ToString());
            }
        }

        private void toolStripComboBoxDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            if (type == 0)
            {
                PublicInfo.inkstoreOpeningChooedDataBaseID = currentDataBaseID;
            }
            // The guard keeps the slot handler from loading while the list is cleared and
            // refilled, so loadData runs once at the end.
            loading = true;
            toolStripComboBoxZML.Items.Clear();
            foreach (KeyValueBean zml in getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)toolStripComboBoxDataBase.SelectedItem))
            {
                toolStripComboBoxZML.Items.Add(zml);
            }
            if (toolStripComboBoxZML.Items.Count > 0)
            {
                toolStripComboBoxZML.SelectedIndex = 0;
            }
            loading = false;
            loadData();
        }

        private void toolStripComboBoxZML_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            loadData();
        }

        /// <summary>
        /// Loads the rows of the chosen database and shows the chosen film slot's values.
        /// </summary>
        internal void loadData()
        {
            try
            {
                table = dao.loadInkStore(currentDataBaseID, type);
                foreach (string c in new string[] { "L", "A", "B", "C", "H" })
                {
                    // The colour columns are added to each newly loaded table, so they exist
                    // before computeLab writes them.
                    table.Columns.Add(c, typeof(double));
                }
                foreach (DataRow row in table.Rows)
                {
                    // Rows with no usable curve keep DBNull in L..H.
                    computeLab(row);
                }
                // Computed values are accepted so the rows start Unchanged, and only later edits
                // mark them Modified.
                table.AcceptChanges();
                initColumns();
                dataGridViewInk.DataSource = table;
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                ShowMessage.showQueryDataFile(ex.Message);
            }
        }

        private void computeLab(DataRow row)
        {
            // The column name follows the slot, so slot 2 reads Remission2.
            Dictionary<int, double> remission = DataFormat.parseByteArrayToRemission(row["Remission" + currentZML]);
            // A null, empty or all-zero curve returns early, and L..H keep whatever they held.
            if (DataFormat.checkIsEmptyRemissionDic(remission))
            {
                return;
            }
            ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
            // computingLAB already rounds L, a and b to two places, so this rounding changes only
            // C and H.
            row["L"] = Math.Round(lab.GetL(), 2);
            row["A"] = Math.Round(lab.GetA(), 2);
            row["B"] = Math.Round(lab.GetB(), 2);
            row["C"] = Math.Round(lab.GetC(), 2);
            row["H"] = Math.Round(lab.GetH(), 2);
        }

        private void initColumns()
        {
            // The source is detached before the columns are cleared, and loadData attaches it
            // again after the columns are built. AutoGenerateColumns is off, so only the columns
            // added here appear.
            dataGridViewInk.DataSource = null;
            dataGridViewInk.Columns.Clear();
            addTextColumn("Name", LangugeText.InkOriginal_InkName, false, 160);
            addTextColumn("Price", LangugeText.InkOriginal_Price, false, 70);

            DataTable types = new DataTable();
            // The ID column takes InkType's own type so that a cell's value equals an entry in the
            // list.
            types.Columns.Add("ID", table.Columns["InkType"].DataType);
            types.Columns.Add("Name");
            foreach (int t in new int[] { 0, 1, 2, 5, 6, 7, 8, 9 })
            {
                types.Rows.Add(Convert.ChangeType(t, table.Columns["InkType"].DataType), getData.getInkOriginalTypeName(t));
            }
            addComboColumn("InkType", LangugeText.InkOriginal_InkType, types);

            // Mixed rows name their base inks; base inks (all four 0) show blanks.
            DataTable bases = new DataTable();
            bases.Columns.Add("ID", table.Columns["Ink1"].DataType);
            bases.Columns.Add("Name");
            // The 0 entry has a blank name, so base inks, with all four Ink values 0, show empty
            // cells.
            bases.Rows.Add(Convert.ChangeType(0, table.Columns["Ink1"].DataType), "");
            // Lists the base inks of the current database only.
            foreach (DataRow b in dao.getInkData_BaseByLibrary(currentDataBaseID).Rows)
            {
                bases.Rows.Add(Convert.ChangeType(b["ID"], table.Columns["Ink1"].DataType), b["Name"]);
            }
            for (int i = 1; i <= 4; i++)
            {
                // All four Ink columns share one bases table.
                addComboColumn("Ink" + i, LangugeText.otherForm_str61 + i, bases);
                addTextColumn("Num" + i, "%" + i, false, 60);
            }
            // The transparency column follows the slot too, so slot 2 binds TransparentNum2.
            addTextColumn("TransparentNum" + currentZML, LangugeText.InkOriginal_TransparentNum, false, 80);
            foreach (string c in new string[] { "L", "A", "B", "C", "H" })
            {
                // Read-only because loadData derives them from the remission.
                addTextColumn(c, c, true, 70);
            }
        }

        private void addTextColumn(string name, string header, bool readOnly, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.ReadOnly = readOnly;
            col.Width = width;
            dataGridViewInk.Columns.Add(col);
        }

        private void addComboColumn(string name, string header, DataTable source)
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.DataSource = source;
            col.ValueMember = "ID";
            col.DisplayMember = "Name";
            col.Width = 110;
            dataGridViewInk.Columns.Add(col);
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // No table means no successful load yet.
            if (table == null) return;
            // dao.addInk adds the row. The grid's last row then gets focus on its Name cell for
            // typing.
            dao.addInk(currentDataBaseID, type, "");
            if (dataGridViewInk.Rows.Count > 0)
            {
                dataGridViewInk.CurrentCell = dataGridViewInk.Rows[dataGridViewInk.Rows.Count - 1].Cells["Name"];
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            GridRows.deleteCurrentRow(dataGridViewInk);
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            // Only success is reported here, since saveData shows its own messages.
            if (saveData())
            {
                // Computing reads the ink points loaded at start, so the saved inks count after a restart.
                ShowMessage.showUpdateDataSuccess(LangugeText.otherForm_str176);
            }
        }

        /// <summary>
        /// Writes the edits; every ink needs a name. Reloads so that new rows show their IDs.
        /// </summary>
        internal bool saveData()
        {
            if (GridRows.hasEmptyName(dataGridViewInk, table, LangugeText.InkOriginal_emptySave)) return false;
            try
            {
                dao.updateData();
                // Reloading rebuilds the table, columns and colour values after the write.
                loadData();
                return true;
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                ShowMessage.showUpdateDataFail(ex.Message);
                return false;
            }
        }

        private void toolStripButtonMeasure_Click(object sender, EventArgs e)
        {
            if (dataGridViewInk.CurrentRow == null) return;
            measureToForm(this, dataGridViewInk.CurrentRow);
        }

        /// <summary>
        /// Sends the next instrument reading to the form (MainForm forwards it through
        /// InstrumentsOperation.xriteInstruReadToOtherForm) and marks the row being read.
        /// </summary>
        internal static void measureToForm(Form form, DataGridViewRow row)
        {
            // In user-input mode there is no instrument to read, so the tip is shown and nothing
            // starts.
            if (getData.getCurrentInstantments() == getData.ReadMode_UserInput)
            {
                MessageBox.Show(LangugeText.InstrumentsOperation_Tip3);
                return;
            }
            PublicInfo.isActiveedFirstTime = true;
            // The main form now sends the next reading to this form, and setReadingButtonStyle
            // marks the row being read.
            PublicInfo.mainForm.xriteINstruIsToOtherForm = true;
            PublicInfo.mainForm.xriteINstruIsToOtherFormObj = form;
            PublicInfo.mainForm.setReadingButtonStyle(null, row, true);
            // Starts the reading. The result arrives later through the form's
            // xriteInstruReadToOtherForm.
            new XriteInstrument().instrumentToReadData();
        }

        /// <summary>
        /// Ends forwarding to the form once its reading has arrived or it closes.
        /// </summary>
        internal static void endMeasure(Form form)
        {
            // Clears only when this form is the current target, so one form's close does not
            // cancel another form's pending reading.
            if (PublicInfo.mainForm != null && PublicInfo.mainForm.xriteINstruIsToOtherFormObj == form)
            {
                PublicInfo.mainForm.hiddenReadPoint();
                PublicInfo.mainForm.xriteINstruIsToOtherForm = false;
                PublicInfo.mainForm.xriteINstruIsToOtherFormObj = null;
            }
        }

        /// <summary>
        /// A reading (tab-separated L a b, and the 31 remission values) for the current row's
        /// film slot.
        /// </summary>
        public void xriteInstruReadToOtherForm(string labTab, string remissionTab)
        {
            // Forwarding ends even if no row is current.
            endMeasure(this);
            if (dataGridViewInk.CurrentRow == null) return;
            DataRow row = ((DataRowView)dataGridViewInk.CurrentRow.DataBoundItem).Row;
            // The curve goes into the current slot's column, and computeLab then refreshes L..H
            // for that row.
            InkStoreDao.setRemission(row, currentZML, DataFormat.parseInstrumentsRemissionStrToDictionary(remissionTab));
            computeLab(row);
            // With auto-save on, the row is saved and the grid reloaded, and an unnamed row still
            // blocks the save.
            if (toolStripButtonAutoSave.Checked)
            {
                saveData();
            }
        }

        /// <summary>
        /// Shows the names of the type and base-ink values.
        /// </summary>
        private void dataGridViewInk_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridRows.showComboText(dataGridViewInk, e);
        }

        private void dataGridViewInk_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono commits a combo cell's shown name, not its value: the chosen value is written
            // to the row and the edit ends.
            ComboBox box = dataGridViewInk.EditingControl as ComboBox;
            if (box != null && box.SelectedValue != null)
            {
                ((DataRowView)dataGridViewInk.Rows[e.RowIndex].DataBoundItem).Row[dataGridViewInk.Columns[e.ColumnIndex].DataPropertyName] = box.SelectedValue;
                dataGridViewInk.CancelEdit();
            }
            // Set in every case, so a data error never throws out of the grid.
            e.ThrowException = false;
        }

        private void InkStore_FormClosed(object sender, FormClosedEventArgs e)
        {
            endMeasure(this);
            // Only type 0 set these flags, so only it resets them.
            if (type == 0)
            {
                PublicInfo.inkstoreIsOpening = false;
                PublicInfo.inkstoreOpeningChooedDataBaseID = 0;
            }
        }
    }
}
