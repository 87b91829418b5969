using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// The colour-book list (table caitong: Code and remission), searched, imported from and
    /// exported to .xls; and the .xls reading and writing that the other windows use.
    /// </summary>
    public partial class frmPantoneSetList : Form
    {
        private CaiTongDAO caiTongDAO = new CaiTongDAO();

        public frmPantoneSetList()
        {
            InitializeComponent();
            toolStripButtonSearch.Text = LangugeText.otherForm_str21;
            toolStripButtonDelete.Text = LangugeText.Substrate_deleteButton;
            loadData();
        }

        private void loadData()
        {
            caiTongDAO.set_dataGridView(dataGridView1, bindingNavigator1, toolStripTextBoxKey.Text.Trim());
        }

        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            loadData();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || !ShowMessage.isSureToDo(LangugeText.otherForm_str32)) return;
            MySqlCommand cmd = new MySqlCommand("delete from caitong where ID=@ID", SQLManage.getConnection());
            cmd.Parameters.AddWithValue("@ID", dataGridView1.CurrentRow.Cells["ID"].Value);
            cmd.ExecuteNonQuery();
            SQLManage.closeDB();
            loadData();
        }

        /// <summary>
        /// Each sheet: a header row, then the code in the first column and the 31 remission
        /// values (400..700 nm) after it. A code already stored is replaced.
        /// </summary>
        private void toolStripButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*.xls|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                foreach (DataTable tb in ImportMoreSheets(dialog.FileName))
                {
                    for (int j = 1; j < tb.Rows.Count; j++)
                    {
                        string code = (tb.Rows[j][0] + "").Trim();
                        if (code.Equals("") || tb.Columns.Count < 32) continue;
                        List<string> values = new List<string>();
                        for (int z = 1; z <= 31; z++)
                        {
                            values.Add(tb.Rows[j][z] + "");
                        }
                        string spectrum = string.Join("\t", values);
                        MySqlCommand cmd = new MySqlCommand("delete from caitong where Code=@Code", SQLManage.getConnection());
                        cmd.Parameters.AddWithValue("@Code", code);
                        cmd.ExecuteNonQuery();
                        SQLManage.closeDB();
                        InitData.setRemoteDataCaiTong(code, spectrum, spectrum);
                    }
                }
                MessageBox.Show(LangugeText.otherForm_str23);
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                ShowMessage.showUpdateDataFail(ex.Message);
            }
            loadData();
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "*.xls|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            DataTable tb = new DataTable();
            tb.Columns.Add("Code");
            for (int w = ColorLABBean.REMISSION_START; w <= ColorLABBean.REMISSION_END; w += ColorLABBean.REMISSION_STEP)
            {
                tb.Columns.Add(w + "");
            }
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                Dictionary<int, double> remission = DataFormat.parseByteArrayToRemission(row.Cells["Remission"].Value);
                if (DataFormat.checkIsEmptyRemissionDic(remission)) continue;
                DataRow r = tb.Rows.Add();
                r[0] = row.Cells["Code"].Value + "";
                int i = 1;
                for (int w = ColorLABBean.REMISSION_START; w <= ColorLABBean.REMISSION_END; w += ColorLABBean.REMISSION_STEP)
                {
                    r[i++] = remission[w].ToString(PublicInfo.remissionToStringF);
                }
            }
            ExportMoreSheets(new List<DataTable> { tb }, null, new List<string> { "PANTONE" }, dialog.FileName, false, true);
            MessageBox.Show(LangugeText.otherForm_str23);
        }

        /// <summary>
        /// One table per sheet of an .xls file, every row kept (row 0 is the sheet's header), as
        /// text in columns Column1, Column2 ...
        /// </summary>
        public static List<DataTable> ImportMoreSheets(string filePath)
        {
            List<DataTable> tables = new List<DataTable>();
            IWorkbook workbook;
            using (FileStream fs = new FileStream(localPath(filePath), FileMode.Open, FileAccess.Read))
            {
                workbook = new HSSFWorkbook(fs);
            }
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                ISheet sheet = workbook.GetSheetAt(s);
                DataTable tb = new DataTable(sheet.SheetName);
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    int cells = row == null ? 0 : row.LastCellNum;
                    while (tb.Columns.Count < cells)
                    {
                        tb.Columns.Add("Column" + (tb.Columns.Count + 1));
                    }
                    DataRow dr = tb.Rows.Add();
                    for (int c = 0; c < cells; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell == null) continue;
                        CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                        dr[c] = type == CellType.Numeric ? cell.NumericCellValue.ToString()
                            : type == CellType.String ? cell.StringCellValue : cell.ToString();
                    }
                }
                tables.Add(tb);
            }
            return tables;
        }

        /// <summary>
        /// Writes one sheet per table to filePath (.xls) and returns the same bytes. A sheet
        /// starts with its title row when withTitle is set and titles are given, then the column
        /// names when withHeader is set, then the rows as text.
        /// </summary>
        public static MemoryStream ExportMoreSheets(List<DataTable> tables, List<string> titles, List<string> sheetNames, string filePath, bool withTitle, bool withHeader)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            for (int s = 0; s < tables.Count; s++)
            {
                DataTable tb = tables[s];
                string name = sheetNames != null && s < sheetNames.Count && sheetNames[s] != "" ? sheetNames[s] : "Sheet" + (s + 1);
                ISheet sheet = workbook.CreateSheet(name);
                int r = 0;
                if (withTitle && titles != null && s < titles.Count)
                {
                    sheet.CreateRow(r++).CreateCell(0).SetCellValue(titles[s]);
                }
                if (withHeader)
                {
                    IRow header = sheet.CreateRow(r++);
                    for (int c = 0; c < tb.Columns.Count; c++)
                    {
                        header.CreateCell(c).SetCellValue(tb.Columns[c].ColumnName);
                    }
                }
                foreach (DataRow dr in tb.Rows)
                {
                    IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < tb.Columns.Count; c++)
                    {
                        row.CreateCell(c).SetCellValue(dr[c] + "");
                    }
                }
            }
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            byte[] bytes = ms.ToArray();
            string path = localPath(filePath);
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllBytes(path, bytes);
            return new MemoryStream(bytes);
        }

        /// <summary>
        /// Callers build Windows paths ("C:\tmp\..."); where '\' is no separator they become
        /// "/tmp/...".
        /// </summary>
        internal static string localPath(string path)
        {
            if (Path.DirectorySeparatorChar == '\\' || path.IndexOf('\\') < 0)
            {
                return path;
            }
            if (path.Length > 1 && path[1] == ':')
            {
                path = path.Substring(2);
            }
            return path.Replace('\\', '/');
        }
    }
}
