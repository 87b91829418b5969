/*
 * Integration tests run against the loaded MySQL databases: start-up reads of the static data, the
 * dispenser-rule window's save, the settings round trip including a key whose row was deleted, and
 * a saved formula found in the search window and reopened into the main window. Each test that
 * changes rows puts them back in a finally block, because later tests read the same tables and
 * cached settings. The helper exec runs one parameterised statement and then closes the shared
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviBex;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;

namespace ZalviBex.Tests
{
    /// <summary>
    /// The databases as db/setup.sh loads them: the start's reads, the settings round trip and a
    /// saved formula reopened from table searchData.
    /// </summary>
    [Collection("MainWindow")]
    public class DataTests
    {
        private static void exec(string sql, params object[] pairs)
        {
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            for (int i = 0; i < pairs.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
            }
            cmd.ExecuteNonQuery();
            SQLManage.closeDB();
        }

        [Fact]
        public void StartReadsSucceedOnTheLoadedSchema()
        {
            InitData.initAllStaticData();

            // The expected values are those of the rows shipped in the loaded schema, read after
            // initAllStaticData has filled the caches.
            Assert.Equal("1", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.CheckDataBaseUpgrade));
            Assert.Equal(1000, PublicInfo.yupeiliang);
            Assert.True(InitData.DataBase_ID_KeyValueBean.ContainsKey(1));
            // Five base inks with remission for every film weight, plus the built-in solvent.
            Assert.Equal(6, InitData.InkOriginal_ID_KeyValueBean.Count);
            Dictionary<int, double> cyan = DataFormat.parseByteArrayToRemission(InitData.InkOriginal_ID_KeyValueBean[1].getValueByKey("Remission4"));
            // A cyan base ink reflects blue more than red, so its film-weight-4 curve must be
            // higher at 450 nm than at 650 nm.
            Assert.True(cyan[450] > cyan[650]);
            // Every key of SystemSetDataProperty has a row (30 dispensing units after the start key).
            foreach (System.Reflection.FieldInfo f in typeof(SystemSetDataProperty).GetFields())
            {
                // Every public field is read as a static int key; a field of another type or an
                // instance field would make this cast or GetValue(null) throw. The field name is
                // the failure message.
                int key = (int)f.GetValue(null);
                Assert.True(InitData.systemSetData.ContainsKey(key), f.Name);
            }
            // The 30 dispensing units use keys PeiLiaoJiSet_Rule_start through
            // PeiLiaoJiSet_Rule_start + 29, so this checks the last one.
            Assert.True(InitData.systemSetData.ContainsKey(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + 29));
            // The dispenser's shipped rows parse, and the README's ink password is the shipped one.
            Assert.NotEmpty(PublicInfo.getPeiLiaoDicData(true));
            // The database password is stored encrypted, so the expected value is the encrypted
            // form, not the plain text.
            Assert.Equal(ManagePWD.Encrypt("123456"), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.ManagePWD_pwd));
        }

        [Fact]
        public void DispenserRulesSavedByTheirWindowAreTheTableTheSendsUse()
        {
            InitData.initAllStaticData();
            Dictionary<int, string> before = new Dictionary<int, string>();
            // The 30 rule rows and the enable flag are copied first so the finally block can write
            // them back unchanged.
            for (int k = 0; k < 30; k++) before[SystemSetDataProperty.PeiLiaoJiSet_Rule_start + k] = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + k);
            before[SystemSetDataProperty.PeiLiaoJiSet_isUse] = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_isUse);
            try
            {
                using (ZalviBex.SystemSet.frmPeiLiaoShuChu window = new ZalviBex.SystemSet.frmPeiLiaoShuChu())
                {
                    // Controls.Find searches child controls too; indexing [0] throws if the grid
                    // is renamed.
                    DataGridView grid = (DataGridView)window.Controls.Find("dataGridViewRule", true)[0];
                    grid.Rows[3].Cells[0].Value = "x";
                    // A unit number that is not numeric must make save refuse.
                    Assert.False(window.save());
                    grid.Rows[3].Cells[0].Value = "7";
                    grid.Rows[3].Cells[1].Value = "Cyan";
                    grid.Rows[3].Cells[2].Value = "1";
                    grid.Rows[3].Cells[9].Value = "Magenta"; // what Mono's combo cell keeps
                    Assert.True(window.save());
                }
                // Reloading from the table proves the rows were written, not only cached.
                InitData.initSystemSetData();
                Dictionary<string, int> rules = PublicInfo.getPeiLiaoDicData(true);
                // Both ink keys now map to unit 7, so the table that the sends read is built from
                // the row just saved.
                Assert.Equal(7, rules["1"]);
                Assert.Equal(7, rules["2"]);
                // Row 3 is saved as ten tab-separated fields: unit 7, Cyan, 1, six empty fields,
                // and column 9's Magenta stored as 2.
                Assert.Equal("7\tCyan\t1\t\t\t\t\t\t\t2", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + 3));
                // Row 4 was not touched and keeps its shipped value, unit 5 with nine empty
                // fields.
                Assert.Equal("5\t\t\t\t\t\t\t\t\t", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + 4));
            }
            finally
            {
                // Writing the old rows back and rebuilding the rule table with true leaves the
                // shipped rules for later tests.
                SystemSetDataProperty.saveData(before);
                PublicInfo.getPeiLiaoDicData(true);
            }
        }

        [Fact]
        public void SavedSettingsAreReadBackAtOnceAndAfterReload()
        {
            // Reload first so the cached company name is the stored one that the finally block
            // restores.
            InitData.initSystemSetData();
            string oldName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName);
            // A key whose row is missing is added, not lost.
            exec("delete from key_value where KeyNum=@k", "@k", SystemSetDataProperty.txbAmendTPL);
            try
            {
                Dictionary<int, string> data = new Dictionary<int, string>();
                // The apostrophe checks that saveData passes the value through without breaking
                // its statement.
                data[SystemSetDataProperty.SystemInfo_CompanyName] = "Company 'A'";
                data[SystemSetDataProperty.txbAmendTPL] = "12";
                Assert.True(SystemSetDataProperty.saveData(data));
                // Read before any reload: saveData must update the cache as well as the table.
                Assert.Equal("Company 'A'", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName));

                // After the reload the deleted txbAmendTPL row reads back as 12, so saveData
                // inserted it.
                InitData.initSystemSetData();
                Assert.Equal("Company 'A'", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName));
                Assert.Equal("12", getData.getSystemSetDataByKeyNum(SystemSetDataProperty.txbAmendTPL));
            }
            finally
            {
                Dictionary<int, string> back = new Dictionary<int, string>();
                back[SystemSetDataProperty.SystemInfo_CompanyName] = oldName;
                // txbAmendTPL goes back to "0", not to a value read before the test, and its row
                // stays present afterwards.
                back[SystemSetDataProperty.txbAmendTPL] = "0";
                SystemSetDataProperty.saveData(back);
            }
        }

        [Fact]
        public void SavedFormulaIsFoundAndReopenedInTheMainWindow()
        {
            InitData.initAllStaticData();
            // The main window is created before the search; the assertions at the end read the
            // reopened formula from its controls.
            MainForm main = new MainForm();
            // The snapshot is serialised into SaveObject, and opening a search result rebuilds the
            // main window's fields from it.
            Dictionary<int, object> snapshot = new Dictionary<int, object>();
            snapshot[SearchDataProperty.sd_customerID] = 0;
            snapshot[SearchDataProperty.sd_customerTextBox] = "Customer X";
            snapshot[SearchDataProperty.sd_specifyColorTextBox] = "RED-185";
            snapshot[SearchDataProperty.sd_bianTongTextBox] = "N-7";
            snapshot[SearchDataProperty.sd_currentCompFormulaDataBaseID] = 1;
            exec("insert into searchData(customerID,customerTextBox,specifyColorTextBox,bianTongTextBox,SaveObject) values('0','Customer X','RED-185','N-7',@o)",
                "@o", DataFormat.parseObjectToByteArray(snapshot));
            // This row has no SaveObject and its colour code has no "185", so the search below
            // must leave it out.
            exec("insert into searchData(customerID,customerTextBox,specifyColorTextBox,bianTongTextBox) values('0','Customer Y','BLUE-7','N-8')");
            try
            {
                using (SearchData search = new SearchData())
                {
                    search.Show();
                    DataGridView grid = (DataGridView)search.Controls.Find("dataGridView_searchData", true)[0];
                    // Searching colour code "185" must match only RED-185, giving one row with its
                    // bianTong N-7.
                    search.Controls.Find("textBox_colorCode", true)[0].Text = "185";
                    ((Button)search.Controls.Find("button_search", true)[0]).PerformClick();
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("N-7", grid.Rows[0].Cells["bianTongTextBox"].Value);

                    // Open acts on the current row, so it is selected before the click.
                    grid.CurrentCell = grid.Rows[0].Cells["customerTextBox"];
                    ((Button)search.Controls.Find("button_open", true)[0]).PerformClick();
                }
                Assert.Equal("Customer X", main.Controls.Find("customerTextBox", true)[0].Text);
                Assert.Equal("RED-185", main.Controls.Find("txtColor", true)[0].Text);
            }
            finally
            {
                // Both inserted rows are removed by their colour codes.
                exec("delete from searchData where specifyColorTextBox in ('RED-185','BLUE-7')");
            }
        }
    }
}
