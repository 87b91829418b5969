/*
 * Lists rows of the searchData table in a grid, narrows them by substring matches on three text
 * boxes, and either hands a chosen row's ID to the main window to reopen or deletes that row after
 * a confirmation. showSearchData is the one path that queries and refills the grid: construction,
 * search and show-all all go through it, and each query takes and then closes the connection from
 * SQLManage. Open and delete both read the ID cell of the grid's current row. The static
 * ExportFormula works apart from the grid and writes a dictionary snapshot to an .xls file the
 * user picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZalviBex.dataBean;
using ZalviBex.Util;

namespace ZalviBex
{
    /// <summary>
    /// 配方搜索：lists the saved formulas of table searchData, filters them by customer, colour
    /// code and number, and reopens one in the main window.
    /// </summary>
    public partial class SearchData : Form
    {
        public SearchData()
        {
            InitializeComponent();
            SetFormLanguge();
            // The first listing is unfiltered, so no "no results" message can appear while the
            // window is opening.
            showSearchData(false);
        }

        /// <summary>
        /// 设置当前窗口语言变换
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.otherForm_str84;
            label_customer.Text = LangugeText.otherForm_str85;
            label_colorCode.Text = LangugeText.otherForm_str86;
            label_number.Text = LangugeText.otherForm_str87;
            button_search.Text = LangugeText.otherForm_str88;
            button_showAll.Text = LangugeText.otherForm_str89;
            button_open.Text = LangugeText.otherForm_str95;
            button_delete.Text = LangugeText.otherForm_str96;
            dataGridView_searchData.Columns["customerTextBox"].HeaderText = LangugeText.otherForm_str91;
            dataGridView_searchData.Columns["specifyColorTextBox"].HeaderText = LangugeText.otherForm_str92;
            dataGridView_searchData.Columns["bianTongTextBox"].HeaderText = LangugeText.otherForm_str93;
            dataGridView_searchData.Columns["lastUpdate"].HeaderText = LangugeText.otherForm_str94;
        }

        /// <summary>
        /// 显示保存的配方；filtered by the three boxes (parts of the text match) unless showAll.
        /// </summary>
        private void showSearchData(bool p_filter)
        {
            string sql = "select ID,customerTextBox,specifyColorTextBox,bianTongTextBox,lastUpdate from searchData";
            if (p_filter)
            {
                // ifnull turns a NULL column into '', so an empty box (pattern "%%") still matches
                // rows whose column is NULL. Each box matches anywhere in its column: " ab " is
                // trimmed to "ab", giving "%ab%", which matches "xabc".
                sql += " where ifnull(customerTextBox,'') like @customer and ifnull(specifyColorTextBox,'') like @colorCode and ifnull(bianTongTextBox,'') like @number";
            }
            // Sorts by ID from highest to lowest.
            sql += " order by ID desc";
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            // All three parameters are added even when there is no where clause; the unfiltered
            // query simply does not use them.
            cmd.Parameters.AddWithValue("@customer", "%" + textBox_customer.Text.Trim() + "%");
            cmd.Parameters.AddWithValue("@colorCode", "%" + textBox_colorCode.Text.Trim() + "%");
            cmd.Parameters.AddWithValue("@number", "%" + textBox_number.Text.Trim() + "%");
            DataTable dt = new DataTable();
            new MySqlDataAdapter(cmd).Fill(dt);
            SQLManage.closeDB();

            // The grid is cleared and rebuilt from the query each time, so rows removed elsewhere
            // disappear here. The column order in Rows.Add must match the grid's column order.
            dataGridView_searchData.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView_searchData.Rows.Add(dr["ID"], dr["customerTextBox"], dr["specifyColorTextBox"], dr["bianTongTextBox"], dr["lastUpdate"]);
            }
            // An empty result gets a message only for a filtered search; an empty table under
            // show-all just leaves the grid blank.
            if (p_filter && dt.Rows.Count == 0)
            {
                MessageBox.Show(LangugeText.otherForm_str1);
            }
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            showSearchData(true);
        }

        private void button_showAll_Click(object sender, EventArgs e)
        {
            // Clears the boxes so that they agree with the full list shown, and so that the next
            // search starts without old filters.
            textBox_customer.Text = "";
            textBox_colorCode.Text = "";
            textBox_number.Text = "";
            showSearchData(false);
        }

        /// <summary>
        /// 打开：the chosen record is reopened in the main window.
        /// </summary>
        private void button_open_Click(object sender, EventArgs e)
        {
            if (dataGridView_searchData.CurrentRow == null)
            {
                return;
            }
            try
            {
                // The window closes only after the main window has accepted the ID. A null ID
                // cell, an unparsable value or any exception from opentCustomerData falls to the
                // catch, which shows a message and keeps this window open.
                PublicInfo.mainForm.opentCustomerData(int.Parse(dataGridView_searchData.CurrentRow.Cells["ID"].Value.ToString()));
                this.Close();
            }
            catch (Exception)
            {
                MessageBox.Show(LangugeText.otherForm_str97);
            }
        }

        private void dataGridView_searchData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so a double-click there opens nothing.
            if (e.RowIndex >= 0)
            {
                button_open_Click(sender, e);
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // This returns without touching the database when no row is current or the user
            // answers anything other than Yes.
            if (dataGridView_searchData.CurrentRow == null
                || MessageBox.Show(LangugeText.otherForm_str98, LangugeText.otherForm_str99, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                MySqlCommand cmd = new MySqlCommand("delete from searchData where ID=@ID", SQLManage.getConnection());
                cmd.Parameters.AddWithValue("@ID", int.Parse(dataGridView_searchData.CurrentRow.Cells["ID"].Value.ToString()));
                cmd.ExecuteNonQuery();
                SQLManage.closeDB();
                // The grid row is removed only after the delete has run without error, and nothing
                // is queried again, so the other rows stay in their current order.
                dataGridView_searchData.Rows.Remove(dataGridView_searchData.CurrentRow);
                MessageBox.Show(LangugeText.otherForm_str100);
            }
            catch (Exception)
            {
                SQLManage.closeDB();
                MessageBox.Show(LangugeText.otherForm_str101);
            }
        }

        /// <summary>
        /// 配方导出：writes the formula of a screen snapshot (keys of SearchDataProperty) to a
        /// spreadsheet the user names: the customer, colour code and number, then one row per ink
        /// with its content % and amount. Throws if no file is chosen or writing fails.
        /// </summary>
        public static void ExportFormula(Dictionary<int, object> p_data)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel (*.xls)|*.xls";
            // The suggested file name is the colour code followed by a 14-digit timestamp, for
            // example "R-1" plus the digits and then ".xls". A null colour code leaves just the
            // timestamp.
            dialog.FileName = p_data[SearchDataProperty.sd_specifyColorTextBox] + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                // Cancelling is reported as an OperationCanceledException, so callers must catch
                // it apart from write failures.
                throw new OperationCanceledException();
            }

            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Formula");
            int rowIndex = 0;
            string[,] head = {
                { LangugeText.otherForm_str91, p_data[SearchDataProperty.sd_customerTextBox] + "" },
                { LangugeText.otherForm_str92, p_data[SearchDataProperty.sd_specifyColorTextBox] + "" },
                { LangugeText.otherForm_str93, p_data[SearchDataProperty.sd_bianTongTextBox] + "" },
                { LangugeText.otherForm_str94, p_data[SearchDataProperty.sd_lastUpdate] + "" },
            };
            // Rows 0 to 3 each hold a label and its value. The + "" above turns a null value into
            // an empty cell instead of a null.
            for (int i = 0; i < head.GetLength(0); i++)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                row.CreateCell(0).SetCellValue(head[i, 0].Trim());
                row.CreateCell(1).SetCellValue(head[i, 1]);
            }
            // Skipping one index leaves row 4 blank, so the ink title lands on row 5 and the inks
            // start at row 6.
            rowIndex++;
            IRow title = sheet.CreateRow(rowIndex++);
            title.CreateCell(0).SetCellValue(LangugeText.otherForm_str66);
            title.CreateCell(1).SetCellValue(LangugeText.otherForm_str67);
            title.CreateCell(2).SetCellValue(LangugeText.otherForm_str68);

            Dictionary<string, object> formula = (Dictionary<string, object>)p_data[SearchDataProperty.sd_CurrentShowFormulat];
            foreach (Dictionary<string, double> ink in (List<Dictionary<string, double>>)formula["ListNameIDNum"])
            {
                // NameID is stored as a double, so the cast truncates it to the int key used for
                // the ink lookup.
                int nameId = (int)ink["NameID"];
                KeyValueBean inkBean;
                IRow row = sheet.CreateRow(rowIndex++);
                // An ID missing from InkOriginal_ID_KeyValueBean is written as the bare number, so
                // the export still completes.
                row.CreateCell(0).SetCellValue(InitData.InkOriginal_ID_KeyValueBean.TryGetValue(nameId, out inkBean) ? inkBean.ToString() : nameId + "");
                // Num is a fraction of the formula. With Num 0.12345, column 1 gets 12.345, and
                // with yupeiliang 500, column 2 gets 61.725, both rounded to three decimals.
                row.CreateCell(1).SetCellValue(Math.Round(ink["Num"] * 100, 3));
                row.CreateCell(2).SetCellValue(Math.Round(ink["Num"] * PublicInfo.yupeiliang, 3));
            }

            // FileMode.Create overwrites an existing file of the same name. The workbook is built
            // in full before the file is opened.
            using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
    }
}
