/*
 * Shows the candidate formulas held in PublicInfo.formulat_list_HeGe in a grid, one row per
 * formula, and lets the user pick one, preview its remission curve or view its computation steps.
 * The constructor adds the button columns, reorders the shared list and writes it back, then fills
 * the grid through showFormulaLogDGV, which calls AddRow for each formula. Each row keeps its
 * formula's list position in the hidden Index column, and every click handler looks the formula up
 * by that value, so rows can be sorted freely but the shared list must keep its order while the
 * form is open. The static HeGeFangWeiNeiDianCount, filled by AddRow, decides whether Activated
 * shows its one-time message. Choosing a formula copies it into PublicInfo.CurrentShowFormulat,
 * closes the form and asks the main form to compute the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex;
using ZalviBex.dataBean;
using ZalviBex.OperationForm;
using ZalviBex.OperationForm.FormulaDBManager;
namespace ZalviBex
{
    public partial class PeiFangChooseCompFormula : Form
    {
        /// <summary>
        /// Kept only to build frmComputeLog; the choose and more-formula paths go through
        /// PublicInfo.mainForm instead.
        /// </summary>
        public MainForm mainForm = null;
        /// <summary>
        /// Next grid row to fill; reset in showFormulaLogDGV and advanced in step with the formula
        /// index, so row i shows formula i until the user sorts.
        /// </summary>
        private int currentRowIndex = 0;

        /// <summary>
        /// Static, so it is shared by every instance; reset in the constructor and incremented in
        /// AddRow for each row whose rounded JDC does not exceed the HeGeFangWei setting.
        /// </summary>
        public static int HeGeFangWeiNeiDianCount = 0;

        //设置排序方式
        private ListSortDirection setOrder10 = ListSortDirection.Descending;
        private ListSortDirection setOrder11 = ListSortDirection.Descending;
        private ListSortDirection setOrder12 = ListSortDirection.Descending;

        /// <summary>
        /// Everything after InitializeComponent runs inside one try, so any exception, such as a
        /// missing column or unparsable setting, silently skips the remaining steps and can leave
        /// the grid empty.
        /// </summary>
        public PeiFangChooseCompFormula(MainForm p_mainForm)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it looks the columns up by name.
            this.SetFormLanguge();
            this.mainForm = p_mainForm;

            try
            {
                this.dataGridView_1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGridView_1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Ink and Lab columns cannot be sorted; Price, zml, PiPeiLv and ResultJDC keep
                // their default sort mode, and sorting is harmless because the Index cell moves
                // with its row.
                this.dataGridView_1.Columns["Name1"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["Name2"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["Name3"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["Name4"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["Name5"].SortMode = DataGridViewColumnSortMode.NotSortable;

                this.dataGridView_1.Columns["L"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["A"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["B"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["C"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView_1.Columns["H"].SortMode = DataGridViewColumnSortMode.NotSortable;

                //hidden1,hidden2,hidden3在类型中定义的都是String数据类型，但显示排序的时候会把hidden列也进行了排序，所以在这里设置成double类型进行排序
                this.dataGridView_1.Columns["hidden1"].ValueType = typeof(double);
                this.dataGridView_1.Columns["hidden2"].ValueType = typeof(double);
                this.dataGridView_1.Columns["hidden3"].ValueType = typeof(double);

                // The button ends up hidden whenever the setting is not "0" or the retry counter
                // has reached 5; the empty branch leaves its visibility as it already is.
                if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0") && PublicInfo.RunCompFormulaQuJianAddTimes < 5)
                {
                }
                else
                {
                    //隐藏更多配方
                    this.buttonMoreFormula.Visible = false;
                }


                DataGridViewButtonColumn opearte;
                // Each button column is added only if no column with that name exists yet, so a
                // name is never added twice.
                if (dataGridView_1.Columns["choose"] == null)
                {
                    opearte = new DataGridViewButtonColumn();
                    opearte.Name = "choose";
                    opearte.DataPropertyName = "choose";
                    opearte.Width = 75;
                    opearte.HeaderText = "";
                    opearte.Text = LangugeText.otherForm_str31;
                    opearte.UseColumnTextForButtonValue = true;
                    dataGridView_1.Columns.Add(opearte);
                }
                if (dataGridView_1.Columns["ViewPic"] == null)
                {
                    opearte = new DataGridViewButtonColumn();
                    opearte.Name = "ViewPic";
                    opearte.DataPropertyName = "ViewPic";
                    opearte.Width = 75;
                    opearte.HeaderText = LangugeText.PeiFangChooseCompFormula_YuLang;
                    opearte.Text = LangugeText.PeiFangChooseCompFormula_YuLang;
                    opearte.UseColumnTextForButtonValue = true;
                    dataGridView_1.Columns.Add(opearte);
                }
                // Boolean.Parse accepts only "True" or "False" (any case); any other setting value
                // throws and the outer catch then skips filling the grid.
                if (dataGridView_1.Columns["PeiFangStep"] == null && Boolean.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo2_ViewComputeStep)))
                {
                    opearte = new DataGridViewButtonColumn();
                    opearte.Name = "PeiFangStep";
                    opearte.DataPropertyName = "PeiFangStep";
                    opearte.Width = 75;
                    opearte.HeaderText = LangugeText.PeiFangViewStep_title;
                    opearte.Text = LangugeText.PeiFangViewStep_title;
                    opearte.UseColumnTextForButtonValue = true;
                    dataGridView_1.Columns.Add(opearte);
                }

                // Must be zeroed before filling, since AddRow only increments it and the field
                // outlives earlier instances.
                HeGeFangWeiNeiDianCount = 0;

                // The reordered list is written back before the rows are built, so the Index
                // values stored in the rows match the positions the click handlers read later.
                PublicInfo.formulat_list_HeGe = SelroLin_util.reOrderPeiFangList(PublicInfo.formulat_list_HeGe);


                showFormulaLogDGV(PublicInfo.formulat_list_HeGe);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Marks every key press as handled, so a control wired to it ignores typed characters.
        /// </summary>
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void dataGridView_1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.TopMost = false;

            // Header clicks arrive with RowIndex -1 and carry no formula.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (dataGridView_1.Columns[e.ColumnIndex].Name.Equals("choose"))
            {
                // The formula is found through the row's Index cell, not the row position, so this
                // still picks the right entry after the grid has been sorted.
                PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.formulat_list_HeGe[int.Parse(dataGridView_1.Rows[e.RowIndex].Cells["Index"].Value.ToString())]);

                // Making the form zero-sized and transparent before Close keeps it from staying
                // visible while doComputingFormulaResult runs.
                this.Size = new System.Drawing.Size(0, 0);
                this.Opacity = 0;

                this.Close();


                PublicInfo.mainForm.doComputingFormulaResult();
            }
            else if (dataGridView_1.Columns[e.ColumnIndex].Name.Equals("ViewPic"))
            {
                // a collects the reference remission and b the formula's remission, tab-separated
                // in key order; with start 400, end 420 and step 10, keys 400, 410 and 420 give
                // three values each, and a missing key in either dictionary throws.
                String a = "";
                String b = "";
                Dictionary<int, double> arrayList = (Dictionary<int, double>)(PublicInfo.formulat_list_HeGe[int.Parse(dataGridView_1.Rows[e.RowIndex].Cells["Index"].Value.ToString())]["Remission"]);
                for (int j = ColorLABBean.REMISSION_START; j <= ColorLABBean.REMISSION_END; j += ColorLABBean.REMISSION_STEP)
                {
                    // Only the first value is written without a leading tab, which keeps the
                    // column count of a and b equal.
                    if (b.Equals(""))
                    {
                        b += arrayList[j];
                        a += InitData.reference_remission_Base[j];
                    }
                    else
                    {
                        b += "\t" + arrayList[j];
                        a += "\t" + InitData.reference_remission_Base[j];
                    }

                }

                PeiFangViewRemissionPicture frm = new PeiFangViewRemissionPicture(a,b);
                frm.Show();


            }
            else if (dataGridView_1.Columns[e.ColumnIndex].Name.Equals("PeiFangStep"))
            {

                //最终结果配比记录表
                frmComputeLog frm = new frmComputeLog(mainForm);
              

                //配方步骤，也放在结果配比配方处
                Dictionary<String, Object> peiFang = PublicInfo.formulat_list_HeGe[int.Parse(dataGridView_1.Rows[e.RowIndex].Cells["Index"].Value.ToString())];
                if (PublicInfo.formulat_list_HeGe[int.Parse(dataGridView_1.Rows[e.RowIndex].Cells["Index"].Value.ToString())] != null)
                {
                    if (PublicInfo.formulat_list_HeGe[int.Parse(dataGridView_1.Rows[e.RowIndex].Cells["Index"].Value.ToString())]["sourceMsg"] != null)
                    {
                    }
                }

                //最终结果配比配方
                List<String> setPoint = PublicInfo.getStrByPoint(peiFang);

                for (int i = 0; i < setPoint.Count; i++)
                {
                    frm.sLog = frm.sLog + setPoint[i] + "\n";

                }

                frm.Show();


            }

        }
        /// <summary>
        /// Replaces the designer header texts with localized ones; the button columns get their
        /// texts when the constructor adds them.
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.otherForm_str193;
            this.dataGridView_1.Columns["Price"].HeaderText = LangugeText.otherForm_str0070;
            this.dataGridView_1.Columns["Name1"].HeaderText = LangugeText.otherForm_str53;
            this.dataGridView_1.Columns["Name2"].HeaderText = LangugeText.otherForm_str54;
            this.dataGridView_1.Columns["Name3"].HeaderText = LangugeText.otherForm_str55;
            this.dataGridView_1.Columns["Name4"].HeaderText = LangugeText.otherForm_str56;
            this.dataGridView_1.Columns["Name5"].HeaderText = LangugeText.otherForm_str506;
            this.dataGridView_1.Columns["zml"].HeaderText = LangugeText.otherForm_str71;
            this.dataGridView_1.Columns["PiPeiLv"].HeaderText = LangugeText.otherForm_str71_2;
            this.buttonMoreFormula.Text = LangugeText.otherForm_str56_1;
        }

        /// <summary>
        /// Adds all rows up front so AddRow can address them by index; logFinishToExcel runs before
        /// the grid is touched.
        /// </summary>
        private void showFormulaLogDGV(List<Dictionary<String, Object>> formulas)
        {
            SelroLin_log.logFinishToExcel(true);


            dataGridView_1.Rows.Clear();
            dataGridView_1.Rows.Add(formulas.Count);
            currentRowIndex = 0;
            for (int i = 0; i < formulas.Count; i++)
            {
                AddRow(formulas[i], i, currentRowIndex++);
            }
            // Turning off the new-row line before counting makes the title show exactly the
            // formula count, e.g. a title "T" with 12 formulas becomes "T(12)".
            dataGridView_1.AllowUserToAddRows = false;
            this.Text = this.Text + "(" + dataGridView_1.Rows.Count + ")";

            // Row height 32 applies only in the 1920x1080 view size; otherwise the template height
            // of 23 stays.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int i = 0; i < dataGridView_1.Rows.Count; i++)
                {
                    dataGridView_1.Rows[i].Height = 32;
                }
            }

        }


        /// <summary>
        /// formulaIndex goes into the hidden Index cell that every click handler reads;
        /// showFormulaLogDGV passes the same value for both arguments.
        /// </summary>
        public void AddRow(Dictionary<String, Object> pointsDic, int formulaIndex,int rowIndex)
        {
            dataGridView_1.Rows[rowIndex].Cells["Index"].Value = formulaIndex;
            // Values are parsed and shown with two decimals, e.g. 52.3456 becomes "52.35".
            dataGridView_1.Rows[rowIndex].Cells["L"].Value = float.Parse(pointsDic["L"].ToString()).ToString("f2");
            dataGridView_1.Rows[rowIndex].Cells["A"].Value = float.Parse(pointsDic["A"].ToString()).ToString("f2");
            dataGridView_1.Rows[rowIndex].Cells["B"].Value = float.Parse(pointsDic["B"].ToString()).ToString("f2");
            dataGridView_1.Rows[rowIndex].Cells["C"].Value = float.Parse(pointsDic["C"].ToString()).ToString("f2");
            dataGridView_1.Rows[rowIndex].Cells["H"].Value = float.Parse(pointsDic["H"].ToString()).ToString("f2");
            dataGridView_1.Rows[rowIndex].Cells["PiPeiLv"].Value = double.Parse(pointsDic["PiPeiLv"].ToString());
            dataGridView_1.Rows[rowIndex].Cells["Price"].Value = float.Parse(pointsDic["Price"].ToString()).ToString("f2");


            // JDC is rounded to two decimals and parsed back so the cell holds a number and sorts
            // numerically; e.g. 1.236 becomes 1.24, and with a limit of 1.0 a JDC of 1.004 rounds
            // to 1.00 and is counted, not marked red.
            double JDCValue = double.Parse(double.Parse(pointsDic["JDC"].ToString()).ToString("f2"));
            dataGridView_1.Rows[rowIndex].Cells["ResultJDC"].Value = JDCValue;
            if (double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)) < JDCValue)
            {
                dataGridView_1.Rows[rowIndex].Cells["ResultJDC"].Style.BackColor = Color.Red;
            }
            else
            {
                HeGeFangWeiNeiDianCount++;
            }



            // Adding 0.5 before the int cast rounds non-negative values half up, e.g. 12.6 gives
            // 13; a missing or unparsable zml leaves 0.
            float zml = 0f;
            try
            {
                zml = float.Parse(pointsDic["zml"].ToString())+0.5f;

            }
            catch (Exception ex)
            {
            }


            dataGridView_1.Rows[rowIndex].Cells["zml"].Value = (int)zml;


            // Only dictionaries whose entry count equals newPointResultDicCount are read for JDC1
            // and JDC2; both zero is treated as having no sub-values.
            if (pointsDic.Count == ComputingFormula.newPointResultDicCount)
            {
                if (float.Parse(pointsDic["JDC1"].ToString()) == 0 && float.Parse(pointsDic["JDC2"].ToString()) == 0)
                {
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG3"].Value = float.Parse(pointsDic["JDC"].ToString()).ToString("f2");
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG1"].Value = "" + 0;
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG2"].Value = "" + 0;
                }
                else
                {
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG1"].Value = float.Parse(pointsDic["JDC1"].ToString()).ToString("f2");
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG2"].Value = float.Parse(pointsDic["JDC2"].ToString()).ToString("f2");
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG3"].Value = float.Parse(pointsDic["JDC"].ToString()).ToString("f2");
                }
            }
            else
            {
                // Either branch of the limit check writes JDC to JDCMSG3 and "0" to JDCMSG1 and
                // JDCMSG2.
                if (float.Parse(pointsDic["JDC"].ToString()) <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                {
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG3"].Value = float.Parse(pointsDic["JDC"].ToString()).ToString("f2");
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG1"].Value = "" + 0;
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG2"].Value = "" + 0;
                }
                else
                {
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG3"].Value = float.Parse(pointsDic["JDC"].ToString()).ToString("f2");
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG1"].Value = "" + 0;
                    dataGridView_1.Rows[rowIndex].Cells["JDCMSG2"].Value = "" + 0;
                }
            }

            // The hidden columns hold numeric copies of the JDCMSG strings; the constructor
            // declared them double so they sort as numbers.
            dataGridView_1.Rows[rowIndex].Cells["hidden1"].Value = double.Parse(dataGridView_1.Rows[rowIndex].Cells["JDCMSG1"].Value.ToString());
            dataGridView_1.Rows[rowIndex].Cells["hidden2"].Value = double.Parse(dataGridView_1.Rows[rowIndex].Cells["JDCMSG2"].Value.ToString());
            dataGridView_1.Rows[rowIndex].Cells["hidden3"].Value = double.Parse(dataGridView_1.Rows[rowIndex].Cells["JDCMSG3"].Value.ToString());


            // Entries with NameID 0 are skipped but n still advances, so an ink's column follows
            // its list position; Num is a fraction, e.g. 0.25 is shown as "25.000%".
            List<Dictionary<String, double>> ListNameIDNum = (List<Dictionary<String, double>>)pointsDic["ListNameIDNum"];
            double num = 0.0;
            for (int n = 0; n < (ListNameIDNum).Count; n++)
            {
                if (ListNameIDNum[n]["NameID"] == 0)
                {
                    continue;
                }

                num =  (ListNameIDNum[n]["Num"]) * 100;
                if (n < 5)
                {
                    dataGridView_1.Rows[rowIndex].Cells["Name" + (n + 1)].Value = getData.getInkOriginalNameByID( int.Parse( (ListNameIDNum[n]["NameID"]).ToString())) + "  " + num.ToString("f3") + "%";
                }
                else
                {
                    // Inks at position 5 and later are appended to the Name5 text, separated by
                    // two spaces.
                    dataGridView_1.Rows[rowIndex].Cells["Name5"].Value = dataGridView_1.Rows[rowIndex].Cells["Name5"].Value + "  " + getData.getInkOriginalNameByID(int.Parse((ListNameIDNum[n]["NameID"]).ToString())) + "  " + num.ToString("f3") + "%";
                }
            }
        }

        /// <summary>
        /// Replaces the cell's number with a star coloured by its value: JDCMSG3 uses limits 0.5, 1
        /// and 1.5, other columns 3, 6 and 10, each inclusive, so 0.8 in JDCMSG3 turns yellow and
        /// 0.5 turns lime; afterwards the cell no longer holds a number, while hidden1–3 keep
        /// theirs.
        /// </summary>
        public void setDTEValueFontColor(int rowIndex, string columnName)
        {
            String value = "" + dataGridView_1.Rows[rowIndex].Cells[columnName].Value;
            String sValue = "★";
            if (value.Equals(""))
            {
                return;
            }
            Color color = Color.Black;


            double iValue = double.Parse(value);
            double firstValue = 3;
            double twoValue = 6;
            double threeValue = 10;

            if (columnName.Equals("JDCMSG3"))
            {
                firstValue = 0.5;
                twoValue = 1;
                threeValue = 1.5;
            }


            if (iValue <= firstValue)
            {
                color = Color.Lime;
            }
            else if (iValue <= twoValue)
            {
                color = Color.Yellow;
            }
            else if (iValue <= threeValue)
            {
                color = Color.Orange;
            }
            else
            {
                color = Color.Red;
            }

            dataGridView_1.Rows[rowIndex].Cells[columnName].Value = sValue;
            dataGridView_1.Rows[rowIndex].Cells[columnName].Style.ForeColor = color;


        }

        private void dataGridView_1_ColumnHeaderMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void PeiFangChooseCompFormula_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form gains focus; hasOpened limits the no-formula
            // message to once per instance.
            if (HeGeFangWeiNeiDianCount == 0 && !hasOpened)
            {
                hasOpened = true;
                MessageBox.Show(LangugeText.mainForm_str22_1);
            }
        }

        //是否自动提示，没有找到可用配方时
        public bool hasOpened = false;

        /// <summary>
        /// Each click raises the shared retry counter before rerunning the computation; the
        /// constructor hides the button once that counter reaches 5.
        /// </summary>
        private void buttonMoreFormula_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            this.Close();

            PublicInfo.RunCompFormulaQuJianAddTimes++;
            PublicInfo.mainForm.StartRunCompPeiFang();
        }
    }
}
