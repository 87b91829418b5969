/*
 * Tests of the ink library and form helpers: a base ink saved through InkStoreDao and read back, a
 * base ink chosen in a mixture row of the InkStore grid, an xls export read back by the import,
 * base inks with a mixture exported and imported through frmInkStoreUpload, and the batch split of
 * a weight by percentages. Dialogs and message boxes are answered by Answer, which polls the open
 * forms from a timer while the steps run. Rows added to ink_store are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.InkSet;
using ZalviBex.OperationForm;
using ZalviBex.Util;

namespace ZalviBex.Tests
{
    public class Forms1Tests
    {
        [Fact]
        public void NewInkSavedInTheInkLibraryIsReadBackAsABaseInk()
        {
            // An unused database ID, so the cleanup can delete every row the test adds by InkID.
            const int dataBase = 987654;
            Dictionary<int, double> remission = DataFormat.getEmptyRemissionDictionary();
            // A step curve: 0.2 below 550 nm, 0.7 from 550 nm on.
            foreach (int nm in remission.Keys.ToList()) remission[nm] = nm < 550 ? 0.2 : 0.7;
            try
            {
                InkStoreDao dao = new InkStoreDao();
                // The table must be loaded for the database before addInk; updateData then writes
                // the added rows.
                dao.loadInkStore(dataBase, 0);
                InkStoreDao.setRemission(dao.addInk(dataBase, 0, "T-Orange"), 2, remission);
                dao.updateData();
                // An old-ink row of the same database stays out of the ink library.
                dao.loadInkStore(dataBase, 1);
                dao.addInk(dataBase, 1, "T-Old");
                dao.updateData();

                // Single proves exactly one ink of this database is in the library, the old-ink
                // row being left out.
                KeyValueBean ink = getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(dataBase, true).Single();
                Assert.Equal("T-Orange", ink.ToString());
                Assert.Equal(remission, DataFormat.parseByteArrayToRemission(ink.getValueByKey("Remission2")));
                // Remission1 was never set, so it must read back as an empty curve.
                Assert.True(DataFormat.checkIsEmptyRemissionDic(DataFormat.parseByteArrayToRemission(ink.getValueByKey("Remission1"))));
            }
            finally
            {
                MySqlCommand cmd = new MySqlCommand("delete from ink_store where InkID=@id", SQLManage.getConnection());
                cmd.Parameters.AddWithValue("@id", dataBase);
                cmd.ExecuteNonQuery();
                SQLManage.closeDB();
            }
        }

        [Fact]
        public void BaseInkChosenInAMixtureRowIsItsID()
        {
            InitData.initAllStaticData();
            InkStore store = new InkStore(0);
            store.Show();
            try
            {
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)store.Controls.Find("dataGridViewInk", true).Single();
                // The private Add handler appends a new row to the grid.
                typeof(InkStore).GetMethod("toolStripButtonAdd_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(store, new object[] { null, EventArgs.Empty });
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Ink1"];
                grid.BeginEdit(true);
                ((System.Windows.Forms.ComboBox)grid.EditingControl).SelectedIndex = 1;
                grid.EndEdit();
                Assert.False(grid.IsCurrentCellInEditMode);
                DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
                DataRow chosen = ((DataTable)((System.Windows.Forms.DataGridViewComboBoxColumn)grid.Columns["Ink1"]).DataSource).Rows[1];
                // The cell stores the chosen ink's ID and shows its Name.
                Assert.Equal(chosen["ID"], row["Ink1"]);
                Assert.Equal(chosen["Name"], grid.CurrentCell.FormattedValue);
            }
            finally
            {
                store.Close();
            }
        }

        [Fact]
        public void XlsExportIsReadBackByTheImport()
        {
            DataTable inks = new DataTable();
            inks.Columns.Add("编号");
            inks.Columns.Add("名称");
            inks.Rows.Add("1", "黄");
            // The second row has an empty name, to check that an empty cell survives the round
            // trip.
            inks.Rows.Add("2", "");
            // A copy that differs only in the second row's name, so the second sheet can be told
            // apart.
            DataTable second = inks.Copy();
            second.Rows[1][1] = "红";
            string dir = Path.Combine(Path.GetTempPath(), "forms1xls");
            string file = Path.Combine(dir, "ink.xls");
            frmPantoneSetList.ExportMoreSheets(new List<DataTable> { inks, second }, null, new List<string> { "1", "2" }, file, false, true);

            List<DataTable> back = frmPantoneSetList.ImportMoreSheets(file);
            Assert.Equal(2, back.Count);
            // Row 0 is the header the import's callers skip; cells come back as text in Column1...
            Assert.Equal(new object[] { "编号", "名称" }, back[0].Rows[0].ItemArray);
            Assert.Equal(new object[] { "1", "黄" }, back[0].Rows[1].ItemArray);
            // Appending "" turns a DBNull or an empty string alike into "".
            Assert.Equal("", back[0].Rows[2]["Column2"] + "");
            Assert.Equal("红", back[1].Rows[2][1]);

            // With titles the title row comes first; a Windows path lands in the same folder here.
            string winPath = "C:" + dir.Replace('/', '\\') + "\\log.xls";
            frmPantoneSetList.ExportMoreSheets(new List<DataTable> { inks }, new List<string> { "记录" }, new List<string> { "s" }, winPath, true, true);
            // The export was given a Windows path, and the file is read from the same folder under
            // the local path.
            DataTable log = frmPantoneSetList.ImportMoreSheets(Path.Combine(dir, "log.xls"))[0];
            // The title is row 0, and the header moves to row 1.
            Assert.Equal("记录", log.Rows[0][0]);
            Assert.Equal("名称", log.Rows[1][1]);
        }

        [Fact]
        public void BaseInkExportedIsImportedBackWithItsMixture()
        {
            string dir = Path.Combine(Path.GetTempPath(), "forms1ink");
            // The folder is emptied first so the export below leaves a single xls file in it.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            Dictionary<int, double> curve = DataFormat.getEmptyRemissionDictionary();
            foreach (int nm in curve.Keys.ToList()) curve[nm] = nm < 550 ? 0.2 : 0.7;
            InkStoreDao dao = new InkStoreDao();
            dao.loadInkStore(1, 0);
            DataRow orange = dao.addInk(1, 0, "T-Orange");
            for (int z = 1; z <= 4; z++) InkStoreDao.setRemission(orange, z, curve);
            dao.updateData();
            // Reloaded to get the ID the database gave T-Orange, which the mixture then points to.
            object id = dao.loadInkStore(1, 0).Select("Name='T-Orange'")[0]["ID"];
            DataRow mix = dao.addInk(1, 0, "T-Mix");
            mix["Ink1"] = id;
            mix["Ink2"] = 1; // Cyan
            mix["Num1"] = mix["Num2"] = 50;
            for (int z = 1; z <= 4; z++) InkStoreDao.setRemission(mix, z, curve);
            dao.updateData();
            // Cyan's curve is kept to prove the import does not overwrite it.
            object cyan = dao.loadInkStore(1, 0).Select("ID=1")[0]["Remission1"];
            InitData.initAllStaticData();
            frmInkStoreUpload form = new frmInkStoreUpload();
            form.Show();
            try
            {
                // The folder dialog of the export is answered with dir.
                Answer(dir, () => ComputeTests.Call(form, "btnSourch_Click"), () => ComputeTests.Call(form, "btnExport_Click"));
                // The list lies below the buttons.
                Assert.True(form.Controls.Find("DataGridView_InkOriginal", true)[0].Top >= form.Controls.Find("panel1", true)[0].Bottom);
                // 油墨库's 删除 of both rows.
                foreach (DataRow r in dao.loadInkStore(1, 0).Select("Name like 'T-*'")) r.Delete();
                dao.updateData();
                // The one exported file is given to the import's file dialog.
                Answer(Directory.GetFiles(dir, "*.xls").Single(), () => ComputeTests.Call(form, "btnImport_Click"));

                DataTable back = dao.loadInkStore(1, 0);
                // The imported T-Orange comes back with Ink1 0 and its curve.
                DataRow ink = back.Select("Name='T-Orange' and Ink1=0").Single();
                Assert.Equal(curve, DataFormat.parseByteArrayToRemission(ink["Remission1"]));
                // The mixture's Ink1 points to the new ID of the imported T-Orange, not to the
                // deleted one.
                Assert.Equal(ink["ID"], back.Select("Name='T-Mix'").Single()["Ink1"]);
                // Cyan's curve is not taken for T-Orange's.
                Assert.Equal(cyan, back.Select("ID=1")[0]["Remission1"]);

                // A file that is no workbook leaves the mixture.
                string bad = Path.Combine(dir, "bad.xls");
                File.WriteAllText(bad, "x");
                // A file that is not a workbook must throw, and the mixture row must be left as it
                // was.
                Assert.ThrowsAny<Exception>(() => Answer(bad, () => ComputeTests.Call(form, "btnImport_Click")));
                Assert.Single(dao.loadInkStore(1, 0).Select("Name='T-Mix'"));
            }
            finally
            {
                form.Close();
                new MySqlCommand("delete from ink_store where InkID=1 and Name like 'T-%'", SQLManage.getConnection()).ExecuteNonQuery();
                SQLManage.closeDB();
                Directory.Delete(dir, true);
            }
        }

        // Runs the steps, answering a file or folder dialog with path and closing message boxes.
        static void Answer(string path, params Action[] steps)
        {
            // A 200 ms Windows Forms timer, ticking on the UI thread while the steps run, answers
            // each dialog as it opens.
            System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 200 };
            answerer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    // A dialog's window keeps the dialog in a private field named owner; forms
                    // without it give null and are skipped.
                    object owner = f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f);
                    if (owner is System.Windows.Forms.FolderBrowserDialog)
                    {
                        ((System.Windows.Forms.FolderBrowserDialog)owner).SelectedPath = path;
                        f.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    if (owner is System.Windows.Forms.FileDialog)
                    {
                        // The path is typed into the dialog's editable combo box and its accept
                        // button is clicked.
                        f.Controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = path;
                        f.AcceptButton.PerformClick();
                    }
                }
            };
            answerer.Start();
            // The timer is stopped in finally so it does not answer dialogs of later tests.
            try { foreach (Action step in steps) ComputeTests.Run(step); } finally { answerer.Stop(); }
        }

        [Fact]
        public void BatchGivesEachInkItsShareOfTheWeight()
        {
            // Percentages 62.5 and 37.5 of the batch weight.
            PublicInfo.listTmpOpenShouDongShuRuPeiFangRows = new List<Dictionary<string, object>>
            {
                new Dictionary<string, object> { { "Name", "A" }, { "HL", "62.5" } },
                new Dictionary<string, object> { { "Name", "B" }, { "HL", "37.5" } },
            };
            using (PiLiangFormula form = new PiLiangFormula(true))
            {
                form.textBoxWeight.Text = "2.4";
                form.compute();
                // 2.4 × 62.5 % = 1.5 and 2.4 × 37.5 % = 0.9, in the rows' order.
                Assert.Equal(1.5, form.dataGridView1.Rows[0].Cells["SL"].Value);
                Assert.Equal(0.9, form.dataGridView1.Rows[1].Cells["SL"].Value);
                Assert.Equal("B", form.dataGridView1.Rows[1].Cells["YMName"].Value);
            }
        }
    }
}
