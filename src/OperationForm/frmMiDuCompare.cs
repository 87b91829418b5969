/*
 * Fills a read-only grid that compares reference and sample C, M, Y and K values, with per-channel
 * differences and a summed total. The caller must fill referenceValue before the form loads. On
 * Load, the reference comes from the tab-separated "ReferenceCMYK" entry and the sample comes from
 * PublicInfo, each formatted to two decimals. The difference column is then worked out from that
 * formatted cell text. When PublicInfo.currentYiQiHasMidu() is false, the reference, sample and
 * difference cells it would fill show "-" instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    public partial class frmMiDuCompare : Form
    {
        /// <summary>
        /// Must hold a "ReferenceCMYK" key whose value has at least four tab-separated numbers, or
        /// Load throws on the lookup, the index or the parse.
        /// </summary>
        public Dictionary<string, string> referenceValue = new Dictionary<string, string>();
        public frmMiDuCompare()
        {
            InitializeComponent();
        }


        private void frmMiDuCompare_Load(object sender, EventArgs e)
        {
            // Clearing first means Rows.Add(5) leaves exactly the five rows indexed 0 to 4 that
            // the code below addresses.
            dataGridView_midubiao.Rows.Clear();
            dataGridView_midubiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
            dataGridView_midubiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            dataGridView_midubiao.Columns["diffvalue"].HeaderText = "△";
            dataGridView_midubiao.Columns["reference"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_midubiao.Columns["sample"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_midubiao.Columns["diffvalue"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Rows 0 to 3 are C, M, Y and K. The fifth row only ever gets its diffvalue cell
            // filled, with the total, so its reference and sample cells stay empty.
            dataGridView_midubiao.Rows.Add(5);
            dataGridView_midubiao.Rows[0].HeaderCell.Value= "  C";
            dataGridView_midubiao.Rows[1].HeaderCell.Value = "  M";
            dataGridView_midubiao.Rows[2].HeaderCell.Value = "  Y";
            dataGridView_midubiao.Rows[3].HeaderCell.Value = "  K";
            dataGridView_midubiao.Rows[4].HeaderCell.Value = " △D";
            string referenceCmyk = referenceValue["ReferenceCMYK"];
            string[] referenceCmyk2 = referenceCmyk.Split('\t');
            // These are parsed before the check below, so the reference string must be numeric
            // even when the cells are then overwritten with "-".
            dataGridView_midubiao.Rows[0].Cells["reference"].Value = float.Parse(referenceCmyk2[0]).ToString("f2");
            dataGridView_midubiao.Rows[1].Cells["reference"].Value = float.Parse(referenceCmyk2[1]).ToString("f2");
            dataGridView_midubiao.Rows[2].Cells["reference"].Value = float.Parse(referenceCmyk2[2]).ToString("f2");
            dataGridView_midubiao.Rows[3].Cells["reference"].Value = float.Parse(referenceCmyk2[3]).ToString("f2");

            if (!PublicInfo.currentYiQiHasMidu())
            {
                dataGridView_midubiao.Rows[0].Cells["reference"].Value = "-";
                dataGridView_midubiao.Rows[1].Cells["reference"].Value = "-";
                dataGridView_midubiao.Rows[2].Cells["reference"].Value = "-";
                dataGridView_midubiao.Rows[3].Cells["reference"].Value = "-";
            }

            // The sample string is always fetched and split, but it is parsed only when the check
            // reports true.
            string sampleCmyk = PublicInfo.getSamepleDataList_SampleCMYK();
            string[] sampleCmyk2 = sampleCmyk.Split('\t');
            if (PublicInfo.currentYiQiHasMidu())
            {
                dataGridView_midubiao.Rows[0].Cells["sample"].Value = float.Parse(sampleCmyk2[0]).ToString("f2");
                dataGridView_midubiao.Rows[1].Cells["sample"].Value = float.Parse(sampleCmyk2[1]).ToString("f2");
                dataGridView_midubiao.Rows[2].Cells["sample"].Value = float.Parse(sampleCmyk2[2]).ToString("f2");
                dataGridView_midubiao.Rows[3].Cells["sample"].Value = float.Parse(sampleCmyk2[3]).ToString("f2");
            }
            else
            {
                dataGridView_midubiao.Rows[0].Cells["sample"].Value = "-";
                dataGridView_midubiao.Rows[1].Cells["sample"].Value = "-";
                dataGridView_midubiao.Rows[2].Cells["sample"].Value = "-";
                dataGridView_midubiao.Rows[3].Cells["sample"].Value = "-";
            }

            if (PublicInfo.currentYiQiHasMidu())
            {
                // Each difference is sample minus reference, taken from the already rounded cell
                // text. For example, a sample of 1.456 shows as 1.46, so with a reference of 1.40
                // the difference is 0.06, not 0.056.
                float differ = float.Parse(dataGridView_midubiao.Rows[0].Cells["sample"].Value.ToString()) - float.Parse(dataGridView_midubiao.Rows[0].Cells["reference"].Value.ToString());
                dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = differ.ToString("f2");
                differ = float.Parse(dataGridView_midubiao.Rows[1].Cells["sample"].Value.ToString()) - float.Parse(dataGridView_midubiao.Rows[1].Cells["reference"].Value.ToString());
                dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = differ.ToString("f2");
                differ = float.Parse(dataGridView_midubiao.Rows[2].Cells["sample"].Value.ToString()) - float.Parse(dataGridView_midubiao.Rows[2].Cells["reference"].Value.ToString());
                dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = differ.ToString("f2");
                differ = float.Parse(dataGridView_midubiao.Rows[3].Cells["sample"].Value.ToString()) - float.Parse(dataGridView_midubiao.Rows[3].Cells["reference"].Value.ToString());
                dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = differ.ToString("f2");
                // The total is the sum of the absolute rounded differences. For example, 0.06,
                // -0.10, 0.02 and -0.01 give 0.19, because signs do not cancel.
                float sum = Math.Abs(float.Parse(dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value.ToString())) + Math.Abs(float.Parse(dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value.ToString())) + Math.Abs(float.Parse(dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value.ToString()))
                        + Math.Abs(float.Parse(dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value.ToString()));
                dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = sum.ToString("f2");
            }
            else
            {
                // Row 4 is included here so that the total cell also shows "-".
                dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = "-";
                dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = "-";
                dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = "-";
                dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = "-";
                dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = "-";
            }

        }

    }
}
