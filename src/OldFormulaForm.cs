/*
 * Fills a read-only grid from the component list of the first entry in
 * PublicInfo.samples_data_list. The constructor builds the designer controls, swaps the header
 * texts for LangugeText strings, and then fills the grid, and the refresh button repeats the fill.
 * Each fill clears the grid, adds one row per component, sorts them by HL in descending order, and
 * then appends a shaded blank row and a summary row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviBex
{
    public partial class OldFormulaForm : Form
    {
        public OldFormulaForm()
        {
            // SetFormLanguge looks up columns by name, so the designer must create them first.
            InitializeComponent();
            SetFormLanguge();

            showFormulaInfo();
        }

        /// <summary>
        /// 设置当前窗口语言变换
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.otherForm_str64;

            button_refresh.Text = LangugeText.otherForm_str65;
            // NameID gets no translated header because its column is hidden.
            dataGridView_formulaInfo.Columns["YMName"].HeaderText = LangugeText.otherForm_str66;
            dataGridView_formulaInfo.Columns["HL"].HeaderText = LangugeText.otherForm_str67;
            dataGridView_formulaInfo.Columns["SL"].HeaderText = LangugeText.otherForm_str68;
            dataGridView_formulaInfo.Columns["YML"].HeaderText = LangugeText.otherForm_str69;
            dataGridView_formulaInfo.Columns["CB"].HeaderText = LangugeText.otherForm_str70;
            dataGridView_formulaInfo.Columns["ZML"].HeaderText = LangugeText.otherForm_str71;
        }

        /// <summary>
        /// 展示配方信息
        /// </summary>
        private void showFormulaInfo()
        {
            // Any exception, such as a missing key, a failed cast or text that float.Parse
            // rejects, is swallowed, and the rows added before it stay on screen.
            try
            {
                // This check comes before Rows.Clear, so with no samples the grid keeps whatever
                // it showed last.
                if (PublicInfo.samples_data_list.Count == 0) return;

                dataGridView_formulaInfo.Rows.Clear();

                // Each dictionary must have the keys NameID, Name, HL, SL, YML, ZML and CB.
                List<Dictionary<string, object>> originalDataList = (List<Dictionary<string, object>>)PublicInfo.samples_data_list[0][PublicInfo.sample_data_key_SampleCompData];
                if (originalDataList.Count == 0) return;

                float zml = 0;
                float YMFormulaPrice = 0;

                for (int i = 0; i < originalDataList.Count; i++)
                {
                    dataGridView_formulaInfo.Rows.Add(1);

                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Value = originalDataList[i]["NameID"];
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = originalDataList[i]["Name"];
                    // The cells hold three-decimal strings rather than numbers; for example, 12.5
                    // is stored as "12.500".
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = float.Parse(originalDataList[i]["HL"].ToString()).ToString("f3");
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = float.Parse(originalDataList[i]["SL"].ToString()).ToString("f3");
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = float.Parse(originalDataList[i]["YML"].ToString()).ToString("f3");

                    // Adding 0.5 before the int cast rounds non-negative values to the nearest
                    // whole number: 12.6 gives 13.1, which becomes 13.
                    float f = float.Parse(originalDataList[i]["ZML"].ToString()) + 0.5f;
                    // Each pass overwrites zml, so the last component's value is the one that is
                    // kept.
                    zml = (int)f; ;//ZML始终相同
                    // CB is summed over all components to give the formula price.
                    YMFormulaPrice += float.Parse(originalDataList[i]["CB"].ToString());
                }

                // This rounds the total to two decimals by formatting and re-parsing, so 3.14159
                // becomes 3.14.
                YMFormulaPrice = float.Parse(YMFormulaPrice.ToString("f2"));

                // Sorting happens before the two extra rows are added, so those rows stay at the
                // bottom.
                dataGridView_formulaInfo.Sort(dataGridView_formulaInfo.Columns["HL"], ListSortDirection.Descending);

                // This shaded empty row separates the components from the summary row.
                dataGridView_formulaInfo.Rows.Add(1);

                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["ZML"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["CB"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);

                // In the summary row, the label goes in YMName, the price in HL, a second label in
                // SL and the rounded zml in YML.
                dataGridView_formulaInfo.Rows.Add(1);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = LangugeText.mainForm_str49;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = YMFormulaPrice;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = LangugeText.mainForm_str47;
                // A negative zml is shown as 0.
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = zml > 0 ? zml : 0;

                dataGridView_formulaInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                //1080P适应处理
                if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                {
                    // At the 1920x1080 view size, every row, including both extra rows, is set to
                    // a height of 32.
                    for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
                    {
                        dataGridView_formulaInfo.Rows[i].Height = 32;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 刷新按钮事件执行
        /// </summary>
        private void button_refresh_Click(object sender, EventArgs e)
        {
            // The fill re-reads PublicInfo.samples_data_list, so any changes made since the form
            // opened appear.
            showFormulaInfo();
        }
    }
}
