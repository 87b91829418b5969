using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex
{
    /// <summary>
    /// Batch quantities of the formula on the main window's page: each ink's content % of the
    /// formula weight typed in (KG). A manual-entry formula comes from
    /// PublicInfo.listTmpOpenShouDongShuRuPeiFangRows, a computed one from the current sample.
    /// </summary>
    public partial class PiLiangFormula : Form
    {
        private List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();

        public PiLiangFormula(bool currentPageIsShouDongShuRuPeiFang)
        {
            InitializeComponent();
            this.Text = LangugeText.otherForm_str58;
            labelWeight.Text = LangugeText.otherForm_str59;
            buttonCompute.Text = LangugeText.otherForm_str60;
            dataGridView1.Columns["YMName"].HeaderText = LangugeText.otherForm_str61;
            dataGridView1.Columns["HL"].HeaderText = LangugeText.otherForm_str62;
            dataGridView1.Columns["SL"].HeaderText = LangugeText.otherForm_str63;
            try
            {
                rows = currentPageIsShouDongShuRuPeiFang ? PublicInfo.listTmpOpenShouDongShuRuPeiFangRows
                    : (List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData];
            }
            catch (Exception)
            {
                // No formula on the page: the list stays empty.
            }
            foreach (Dictionary<string, object> row in rows)
            {
                dataGridView1.Rows.Add(row["Name"], row["HL"], "");
            }
            textBoxWeight.Text = PublicInfo.yupeiliang + "";
        }

        private void buttonCompute_Click(object sender, EventArgs e)
        {
            compute();
        }

        internal void compute()
        {
            double weight;
            if (!double.TryParse(textBoxWeight.Text.Trim(), out weight) || weight <= 0)
            {
                MessageBox.Show(LangugeText.otherForm_str175);
                return;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                dataGridView1.Rows[i].Cells["SL"].Value = Math.Round(double.Parse(rows[i]["HL"].ToString()) * weight / 100, 3);
            }
        }
    }
}
