/*
 * Drives the program's settings, language, reading, colour-book, conclusion and formula-list
 * windows, and checks what each stores against what the program's own readers return. Private
 * controls are reached by reflection through Field and Fields. Save methods and click handlers are
 * called directly rather than by clicking. The settings store and InitData's static tables are
 * shared by all tests, so tests that write a setting keep the old value and put it back in a
 * finally block. Main initialises the static data once and returns a new main window on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviBex;
using ZalviBex.dataBean;
using ZalviBex.OperationForm;
using ZalviBex.SystemSet;
using ZalviBex.userControl;
using ZalviBex.Util;

namespace ZalviBex.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, so these stay apart from the other
    /// main-window test classes that share the same static state.
    /// </summary>
    [Collection("MainWindow")]
    public class Forms2Tests
    {
        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField does not return
        /// a private field declared on a base class. A name found nowhere throws
        /// MissingFieldException naming the field, so a renamed control fails the test by name.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Searches depth first. A signText is taken as it is and its children are not searched, so
        /// a group box inside a panel that holds two signText fields yields both.
        /// </summary>
        static IEnumerable<signText> Fields(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => x is signText s ? new[] { s } : Fields(x));

        /// <summary>
        /// Loads the settings again before the lookup, so the assertion checks what a save actually
        /// stored.
        /// </summary>
        static string Read(int key)
        {
            InitData.initSystemSetData();
            return getData.getSystemSetDataByKeyNum(key);
        }

        /// <summary>
        /// Static, so initAllStaticData runs only on the first Main call of the run, even though
        /// xUnit makes a new instance for each test.
        /// </summary>
        static bool started;
        static MainForm Main()
        {
            if (!started)
            {
                InitData.initAllStaticData();
                started = true;
            }
            return new MainForm();
        }

        [Fact]
        public void SettingsSavedByEachWindowAreWhatGetDataReadsBack()
        {
            // The factor lookup asks the account database with the main window's user name.
            Main();
            // These are the keys the windows below write. Their values are captured here and
            // written back in finally, so the store ends as it began even if an assertion fails
            // midway.
            int[] keys = { SystemSetDataProperty.SystemInfo_PortName, SystemSetDataProperty.SystemInfo_PortSpeed,
                SystemSetDataProperty.PeiLiaoJiSet_PortName, SystemSetDataProperty.PeiLiaoJiSet_PortSpeed,
                SystemSetDataProperty.txbAmendTPL, SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao,
                SystemSetDataProperty.YZ_PEIFANG_T2, SystemSetDataProperty.YZ_RESULT_TC, SystemSetDataProperty.YZ_RESULT2_TC, SystemSetDataProperty.MainForm_tbPeiFangMaoZhong };
            Dictionary<int, string> before = keys.ToDictionary(k => k, k => getData.getSystemSetDataByKeyNum(k));
            try
            {
                var com = new frmEquipmentCOM();
                Field<ComboBox>(com, "comboBoxPortName").Text = "/dev/ttyS7";
                Field<TextBox>(com, "textBoxPortSpeed").Text = "abc";
                // A non-numeric speed makes save fail; the same window saves once the speed is a
                // number.
                Assert.False(com.save());
                Field<TextBox>(com, "textBoxPortSpeed").Text = "8192";
                Assert.True(com.save());
                Assert.Equal("/dev/ttyS7", Read(SystemSetDataProperty.SystemInfo_PortName));
                Assert.Equal("8192", Read(SystemSetDataProperty.SystemInfo_PortSpeed));

                var signal = new frmSignalSetting();
                Field<ComboBox>(signal, "comboBoxPortName").Text = "/dev/ttyS8";
                Field<TextBox>(signal, "textBoxPortSpeed").Text = "19200";
                Assert.True(signal.save());
                Assert.Equal("/dev/ttyS8", Read(SystemSetDataProperty.PeiLiaoJiSet_PortName));
                // The equipment port still reads /dev/ttyS7, which shows that the two windows
                // write separate keys.
                Assert.Equal("/dev/ttyS7", Read(SystemSetDataProperty.SystemInfo_PortName));

                var xz = new frmXiuZhenSetting();
                // The correction field is named by its key number, turned into text with + "" for
                // the comparison.
                Fields(xz).First(f => f.getJTFName() == SystemSetDataProperty.txbAmendTPL + "").setJTFValue("12.5");
                Field<CheckBox>(xz, "checkBoxUseDefaultSunHao").Checked = true;
                Assert.True(xz.save());
                Assert.Equal("12.5", Read(SystemSetDataProperty.txbAmendTPL));
                Assert.True(bool.Parse(Read(SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao)));

                // The factor tables must come back through the computation's own lookup.
                var yz = new frmYinziParamSet();
                Fields(yz).First(f => f.getJTFName() == "≤-40").setJTFValue("4.5");
                Fields(yz).First(f => f.getJTFName() == ">=30，<40").setJTFValue("1.25");
                Assert.True(yz.save());
                // Loaded again before ComputingScreeningPoints is built, so the lookup sees the
                // factors just saved.
                InitData.initSystemSetData();
                var csp = new ComputingScreeningPoints();
                Assert.Equal(4.5, csp.getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "≤-40|"));
                // A band left unedited reads back 2.5. The T2 keys end with a bar and the result
                // key does not.
                Assert.Equal(2.5, csp.getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "＞-40，≤-30|"));
                Assert.Equal(1.25, csp.getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=30，<40"));

                // The result factors' built-in table, saved as shown, keeps its 0-30 band.
                SystemSetDataProperty.saveData(new Dictionary<int, string> { { SystemSetDataProperty.YZ_RESULT2_TC, "0" } });
                // This window is saved through its OK click handler while shown, not through a
                // save call. The settings are then loaded again before the lookup.
                var ryz = new frmResultYinziParamSet();
                ryz.Show();
                ComputeTests.Run(() => ComputeTests.Call(ryz, "btnOK_Click"));
                ryz.Close();
                InitData.initSystemSetData();
                Assert.Equal(2.5, csp.getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT2_TC, ">=0，<30,5"));

                var pz = new PiZhongChuangKou();
                // A negative value is refused; 35.5 is then accepted and read back.
                Field<TextBox>(pz, "textBoxPiZhong").Text = "-1";
                Assert.False(pz.save());
                Field<TextBox>(pz, "textBoxPiZhong").Text = "35.5";
                Assert.True(pz.save());
                Assert.Equal("35.5", Read(SystemSetDataProperty.MainForm_tbPeiFangMaoZhong));
            }
            finally
            {
                SystemSetDataProperty.saveData(before);
            }
        }

        [Fact]
        public void LanguageSwitchReTextsTheMainWindow()
        {
            // Built before the switch, so the test checks that an already open main window gets
            // the new captions.
            MainForm mf = Main();
            string before = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_Language);
            try
            {
                // Each pass pairs a language id with the caption the File menu item must then
                // show. The second pass checks a switch away from English.
                foreach (var chosen in new[] { new { id = getData.Language_English, menu = "File" }, new { id = getData.Language_SampleCN, menu = "文件" } })
                {
                    var lang = new frmLanguageSetting();
                    ComboBox box = Field<ComboBox>(lang, "comboBoxLanguage");
                    // Selects the item whose ID matches; First throws if the list lacks that
                    // language.
                    box.SelectedItem = box.Items.Cast<KeyValueBean>().First(o => (int)o.getValueByKey("ID") == chosen.id);
                    Assert.True(lang.save());
                    Assert.Equal(chosen.id + "", Read(SystemSetDataProperty.MainForm_Language));
                    Assert.Equal(chosen.menu, Field<ToolStripMenuItem>(mf, "fielToolStripMenuItem").Text);
                }
            }
            finally
            {
                // Restores the stored language and re-applies the language texts, so later tests
                // start from the same captions.
                SystemSetDataProperty.saveData(new Dictionary<int, string> { { SystemSetDataProperty.MainForm_Language, before } });
                LangugeText.reSetLanguage();
            }
        }

        [Fact]
        public void ReadingTypedByTheVendorProgramBecomesTheReference()
        {
            MainForm mf = Main();
            var read = new exactRead { currentReadType = exactRead.READTYPE_REFRENCE };
            // Three values are not a full reading, so read fails.
            Assert.False(read.read("50 50 50"));
            // Lab first, then 31 reflectance values in percent.
            string text = "55.1\t3.2\t-4.0\r\n" + string.Join("\r\n", Enumerable.Repeat("50.00", 30)) + "\r\n60";
            // The reading fills the main window's standard. Percentages are stored as fractions,
            // so the first 50.00 becomes 0.5 and the final 60 becomes 0.6 at index 30.
            Assert.True(read.read(text));
            string[] remission = mf.referenceValue["ReferenceRemission"].Split('\t');
            Assert.Equal(0.5, double.Parse(remission[0]), 6);
            Assert.Equal(0.6, double.Parse(remission[30]), 6);
        }

        [Fact]
        public void ColourBookTabListsItsCurvesWithLab()
        {
            Main();
            // Adds colour-book entry T21 with a flat 0.5 curve; the finally block deletes it again
            // by code from the caitong table.
            InitData.setRemoteDataCaiTong("T21", string.Join("\t", Enumerable.Repeat("0.5", 31)), "");
            try
            {
                SystemData2 settings = null;
                Assert.Equal(0, ComputeTests.Run(() => { settings = new SystemData2(); settings.Show(); }));
                // Index 2 is the colour-book tab.
                Field<TabControl>(settings, "tabControl2").SelectedIndex = 2;
                DataGridView grid = Field<DataGridView>(settings, "dataGridView_caitong");
                // Single fails if T21 is missing or listed twice, so a row left by an aborted
                // earlier run also fails the test.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Code"].Value + "" == "T21");
                // A flat 50 % curve is a grey of L* 76.07.
                Assert.Equal(76.07, double.Parse(row.Cells["L"].Value + ""), 2);
                // Only visible columns are compared, in display order. The last caption comes from
                // the language texts, so it matches whichever language is active.
                Assert.Equal(new[] { "PANTONE", "L", "A", "B", "C", "H", LangugeText.InkStore_toolStripButton3 },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                // The conclusion tab's grid keeps its captions too.
                Field<TabControl>(settings, "tabControl2").SelectedIndex = 0;
                Assert.Equal("△L*", Field<DataGridView>(settings, "dataGridView_References").Columns["DL"].HeaderText);
                settings.Close();
            }
            finally
            {
                MySqlCommand cmd = new MySqlCommand("delete from caitong where Code=@Code", SQLManage.getConnection());
                cmd.Parameters.AddWithValue("@Code", "T21");
                cmd.ExecuteNonQuery();
                SQLManage.closeDB();
            }
        }

        [Fact]
        public void ConclusionChangedInTheRowIsSavedAtOnce()
        {
            Main();
            var set = new frmResultSet();
            set.Show();
            DataGridView grid = Field<DataGridView>(set, "dataGridView_References");
            // Shown, the grid keeps the captions the window sets and hides the ID column.
            Assert.Equal("△L*", grid.Columns["DL"].HeaderText);
            Assert.False(grid.Columns["ID"].Visible);
            // The first row is ΔL, Δa, Δb all above 0; its first text is the one for a hue below 90.
            DataGridViewCell cell = grid.Rows[0].Cells["OneSamCN"];
            string before = cell.Value + "";
            // Invokes the private OK handler with a null sender.
            Action save = () => typeof(frmResultSet).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(set, new object[] { null, EventArgs.Empty });
            try
            {
                // The text is changed in the grid cell and saved. sampleResult must then return it
                // without any reload.
                cell.Value = "结论T21";
                Assert.Equal(1, ComputeTests.Run(save));
                Assert.Equal("结论T21", new PreferenceData().sampleResult(1, 1, 1, 45));
            }
            finally
            {
                // Puts the old text back and saves again, so the stored conclusion is restored
                // even after a failed assertion.
                cell.Value = before;
                ComputeTests.Run(save);
                set.Close();
            }
        }

        [Fact]
        public void DatabaseCompactingReportsSuccess()
        {
            Assert.True(ConnectDB.CompactMDB());
        }

        [Fact]
        public void FormulaListOffersTheStepColumnOnlyWhenSet()
        {
            Main();
            // Only the in-memory setting changes in this test, so restoring the dictionary entry
            // is enough.
            string before = InitData.systemSetData[SystemSetDataProperty.SystemInfo2_ViewComputeStep];
            try
            {
                foreach (bool on in new[] { true, false })
                {
                    InitData.systemSetData[SystemSetDataProperty.SystemInfo2_ViewComputeStep] = on.ToString();
                    // A fresh list is built for each value, and its column set is checked right
                    // after construction.
                    var list = new PeiFangChooseCompFormula(null);
                    Assert.Equal(on, Field<DataGridView>(list, "dataGridView_1").Columns.Contains("PeiFangStep"));
                }
            }
            finally
            {
                InitData.systemSetData[SystemSetDataProperty.SystemInfo2_ViewComputeStep] = before;
            }
        }
    }
}
