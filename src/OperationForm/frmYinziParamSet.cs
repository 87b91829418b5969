/*
 * Turns a fixed list of factor tables into one tab each, fills every tab from the stored
 * "band|value" text for its key, and writes the edited values back under the same keys in a single
 * save. Each table's row in factorTables drives both directions: loadFormData builds the fields
 * from it and tags each tab with its key, and save reads that tag back to know where each tab
 * belongs. The OK button saves and closes only when save succeeds; Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.userControl;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 运算因子设置: edits the one-dimensional factor tables that the computation looks up with
    /// getTheYinZiValueByRand (ComputingScreeningPoints.CenterBlend/FactorAdjust/PercentBalance). Each key is stored as
    /// "band|value;band|value", with the band text exactly as the computation passes it.
    /// </summary>
    public partial class frmYinziParamSet : Form
    {
        /// <summary>
        /// Key, tab title, band texts and the values the computation uses when nothing is stored.
        /// </summary>
        private static readonly object[][] factorTables = new object[][]
        {
            new object[] { SystemSetDataProperty.YZ_RESULT_TC, "填充因子设置",
                new[] { "<30", ">=30，<40", ">=40，<50", ">=50，<60", ">=60，<70", ">=70，<80", ">=80，<90", ">=90" },
                new[] { "1", "1.2", "1.2", "1.2", "1.4", "1.6", "1.8", "2" } },
            new object[] { SystemSetDataProperty.YZ_RESULT_TCH, "黑墨因子设置",
                new[] { "<30", ">=30，<40", ">=40，<50", ">=50，<60", ">=60，<70", ">=70，<80", ">=80，<90", ">=90" },
                new[] { "1", "1.1", "1.1", "1.1", "1.2", "1.3", "1.4", "1.8" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_E1, "E1 △E",
                new[] { "0-≤10", "＞10，≤20", "＞20，≤30", "＞30，≤40", "＞40" },
                new[] { "1", "1.5", "2", "2.5", "3" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_T1, "T1 透明度",
                new[] { "＞0，≤10", "＞10，≤20", "＞20，≤30", "＞30，≤40", "＞40" },
                new[] { "1.5", "2", "2.5", "3", "4" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_B1, "B1 比例",
                new[] { "0-≤0.05", "＞0.05，≤0.1", "＞0.1，≤0.15", "＞0.15，≤0.2", "＞0.2" },
                new[] { "3", "2", "1.5", "1.5", "1" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_E2, "E2 △E",
                new[] { "0-≤10", "＞10，≤20", "＞20，≤30", "＞30，≤40", "＞40" },
                new[] { "1", "1.5", "2", "2.5", "4" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_T2, "T2 透明度",
                new[] { "＞-10，＜0", "＞-20，≤-10", "＞-30，≤-20", "＞-40，≤-30", "≤-40" },
                new[] { "1", "1.5", "2", "2.5", "4" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_B2, "B2 比例",
                new[] { "0-≤0.05", "＞0.05，≤0.1", "＞0.1，≤0.15", "＞0.15，≤0.2", "＞0.2" },
                new[] { "2.5", "2", "1.5", "1.2", "1" } },
            new object[] { SystemSetDataProperty.YZ_PEIFANG_AE, "AE △E",
                new[] { "0-≤1", "＞1，≤1.5", "＞1.5，≤2", "＞2，≤3", "＞3" },
                new[] { "1.3", "1.2", "1.1", "1.05", "1" } },
        };

        /// <summary>
        /// Each row must hold, in order, an int key, a tab title, the band texts and the same
        /// number of default values. loadFormData casts by position and reads defaults[i] for each
        /// band i.
        /// </summary>
        public frmYinziParamSet()
        {
            InitializeComponent();
            // This runs after InitializeComponent because it adds pages to tabControl1, which that
            // call creates.
            loadFormData();
        }

        /// <summary>
        /// One tab per key, one field per band; a band with no stored entry shows the
        /// computation's own value.
        /// </summary>
        private void loadFormData()
        {
            foreach (object[] table in factorTables)
            {
                int key = (int)table[0];
                string[] bands = (string[])table[2];
                string[] defaults = (string[])table[3];

                Dictionary<string, string> stored = new Dictionary<string, string>();
                // A missing setting is read as empty text. Splitting "" gives one empty entry,
                // which has no '|' and is skipped, so every band shows its default.
                string value = getData.getSystemSetDataByKeyNum(key) ?? "";
                foreach (string entry in value.Split(';'))
                {
                    // The last '|' splits band from value, so a band text that itself holds '|'
                    // still keys correctly; bar > 0 drops entries with no bar or an empty band.
                    // For "<30|1.1;>=90|2.5", "<30" maps to "1.1" and ">=90" to "2.5". If a band
                    // appears twice, the later entry wins.
                    int bar = entry.LastIndexOf('|');
                    if (bar > 0)
                    {
                        stored[entry.Substring(0, bar)] = entry.Substring(bar + 1);
                    }
                }

                TabPage page = new TabPage((string)table[1]);
                // save reads this tag back as the key to write the tab under.
                page.Tag = key;
                page.AutoScroll = true;
                for (int i = 0; i < bands.Length; i++)
                {
                    signText field = new signText();
                    field.setJTFText(bands[i] + ":");
                    field.setJTFName(bands[i]);
                    field.setJTFValue(stored.ContainsKey(bands[i]) ? stored[bands[i]] : defaults[i]);
                    // Fields stack 40 px apart: the eighth band (i = 7) sits at y = 300.
                    field.Location = new Point(20, 20 + i * 40);
                    field.Size = new Size(300, 32);
                    page.Controls.Add(field);
                }
                tabControl1.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Writes every tab back as "band|value;..." in one saveData call. An empty field is left
        /// out, so the computation keeps its own value for that band. Returns false, saving
        /// nothing, when a value is not a number.
        /// </summary>
        internal bool save()
        {
            Dictionary<int, string> systemDataDic = new Dictionary<int, string>();
            foreach (TabPage page in tabControl1.TabPages)
            {
                List<string> entries = new List<string>();
                foreach (Control c in page.Controls)
                {
                    // Each page holds only the signText fields added in loadFormData, so the cast
                    // assumes nothing else is ever placed on a page.
                    signText field = (signText)c;
                    string v = field.getJTFValue();
                    if (v.Length == 0)
                    {
                        continue;
                    }
                    double d;
                    if (!double.TryParse(v, out d))
                    {
                        // This happens before saveData is called, so a bad value on any tab
                        // discards the edits on every tab.
                        return false;
                    }
                    // The field's name is the band text given to it at load, so the stored key
                    // matches what loadFormData looks up.
                    entries.Add(field.getJTFName() + "|" + v);
                }
                // A tab whose fields are all empty is stored as "", which loads again as all
                // defaults.
                systemDataDic[(int)page.Tag] = string.Join(";", entries);
            }
            return SystemSetDataProperty.saveData(systemDataDic);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (save())
            {
                MessageBox.Show(LangugeText.otherForm_str78);
                this.Close();
            }
            else
            {
                // On failure the form stays open with the edits kept, so they can be corrected and
                // saved again.
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }

        private void btnCanccel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
