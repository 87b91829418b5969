using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.InkSet;
using ZalviBex.Util;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 配料机设置: the dispenser's thirty rules, keys PeiLiaoJiSet_Rule_start + 0..29. A rule is one
    /// tab-separated row: the unit number (标识), the unit's name (名称) and eight inks by NameID
    /// (规则), which PublicInfo.getPeiLiaoDicData maps to the unit number; 是否使用 is the
    /// dispenser's switch (PeiLiaoJiSet_isUse).
    /// </summary>
    public partial class frmPeiLiaoShuChu : Form
    {
        private readonly List<ListItem> inks = new List<ListItem>();

        public frmPeiLiaoShuChu()
        {
            InitializeComponent();
            this.Text = LangugeText.mainForm_PeiLiaoJiShezhi;
            this.ckbIsUse.Text = LangugeText.peiliaoshuchu_ckbIsUse;
            this.Number.HeaderText = LangugeText.peiliaoshuchu_number;
            this.UnitName.HeaderText = LangugeText.peiliaoshuchu_name;
            this.buttonSave.Text = LangugeText.SystemInfoBase_Save;
            this.ckbIsUse.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_isUse).Equals("1");

            inks.Add(new ListItem("", ""));
            foreach (KeyValuePair<int, KeyValueBean> ink in InitData.InkOriginal_ID_KeyValueBean)
            {
                inks.Add(new ListItem(ink.Key + "", ink.Value.getValueByKey("Name") + ""));
            }
            for (int j = 1; j <= 8; j++)
            {
                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                col.HeaderText = LangugeText.peiliaoshuchu_labelRule + j;
                col.DataSource = inks;
                col.ValueMember = "Value";
                col.DisplayMember = "Text";
                col.Width = 100;
                this.dataGridViewRule.Columns.Add(col);
            }
            for (int i = 0; i < 30; i++)
            {
                string[] fields = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + i).Split('\t');
                this.dataGridViewRule.Rows.Add();
                for (int j = 0; j < 10 && j < fields.Length; j++)
                {
                    this.dataGridViewRule.Rows[i].Cells[j].Value = fields[j];
                }
            }
        }

        /// <summary>
        /// Saves the thirty rows and the switch and reloads the table. Returns false, saving
        /// nothing, when a unit number is not a whole number (getPeiLiaoDicData would then drop
        /// every rule).
        /// </summary>
        internal bool save()
        {
            Dictionary<int, string> data = new Dictionary<int, string>();
            for (int i = 0; i < 30; i++)
            {
                string[] fields = new string[10];
                for (int j = 0; j < 10; j++)
                {
                    fields[j] = (this.dataGridViewRule.Rows[i].Cells[j].Value + "").Trim();
                    // Mono's combo cells keep the name of the ink chosen, not its NameID.
                    ListItem shown = j < 2 || inks.Contains(new ListItem(fields[j], "")) ? null : inks.Find(ink => ink.Text.Equals(fields[j]));
                    if (shown != null)
                    {
                        fields[j] = shown.Value;
                    }
                }
                int number;
                if (!int.TryParse(fields[0], out number))
                {
                    return false;
                }
                data[SystemSetDataProperty.PeiLiaoJiSet_Rule_start + i] = string.Join("\t", fields);
            }
            data[SystemSetDataProperty.PeiLiaoJiSet_isUse] = this.ckbIsUse.Checked ? "1" : "0";
            if (!SystemSetDataProperty.saveData(data))
            {
                return false;
            }
            PublicInfo.getPeiLiaoDicData(true);
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.dataGridViewRule.EndEdit();
            if (!save())
            {
                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
            MessageBox.Show(LangugeText.otherForm_str129);
            if (PublicInfo.mainForm != null)
            {
                PublicInfo.mainForm.initPeiLiaoShuChu();
            }
            this.Close();
        }

        /// <summary>
        /// Shows the ink names.
        /// </summary>
        private void dataGridViewRule_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridRows.showComboText(dataGridViewRule, e);
        }

        private void dataGridViewRule_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}
