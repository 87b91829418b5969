/*
 * Edits the correction settings: two check boxes stored as "True"/"False" and five numeric keys
 * shown as signText fields that loadFormData builds at run time inside panelFields, each field
 * named by its settings key number. save reads those names back to know which key each value
 * belongs to, so panelFields must hold only signText controls or the foreach cast throws. Saving
 * is all or nothing, through one SystemSetDataProperty.saveData call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.userControl;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 修正设置: the settings the correction reads (MainForm.Amendment, amendmentMySelf, AmendmentFormula,
    /// MoNiXiuZhengForm). The two "True"/"False" keys are check boxes, the numbers are fields.
    /// </summary>
    public partial class frmXiuZhenSetting : Form
    {
        public frmXiuZhenSetting()
        {
            InitializeComponent();
            this.checkBoxUseDefaultSunHao.Text = LangugeText.SystemInfoBase_labelDeFaltSunHao.Trim();
            this.checkBoxDefaultUseZuiJia.Text = LangugeText.SystemInfoBase_label15.Trim();
            this.buttonSave.Text = LangugeText.SystemInfoBase_Save;
            loadFormData();
        }

        private void loadFormData()
        {
            // The comparison ignores case, so "true" or "TRUE" checks the box; any other stored
            // value, empty included, leaves it unchecked.
            this.checkBoxUseDefaultSunHao.Checked = "True".Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao), StringComparison.OrdinalIgnoreCase);
            this.checkBoxDefaultUseZuiJia.Checked = "True".Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_checkBoxIsDefaultUseZuiJia), StringComparison.OrdinalIgnoreCase);

            // Each row pairs a settings key with its caption; the key must stay a boxed int
            // because it is unboxed with an int cast below.
            object[][] fields = new object[][]
            {
                new object[] { SystemSetDataProperty.SystemInfo_ZhangSeShunHao, "展色损耗" },
                new object[] { SystemSetDataProperty.SystemData2_amendmentTotalUseSys, "损耗倍数" },
                new object[] { SystemSetDataProperty.amendAddLessChangeNum, LangugeText.SysInfo_label24.Trim() },
                new object[] { SystemSetDataProperty.txbAmendTPL, LangugeText.SysInfo_label21.Trim() + "(%)" },
                new object[] { SystemSetDataProperty.txbAddLessMaxNum, LangugeText.SysInfo_label20.Trim() },
            };
            for (int i = 0; i < fields.Length; i++)
            {
                int key = (int)fields[i][0];
                signText field = new signText();
                field.setJTFText((string)fields[i][1]);
                // save turns this name back into the key with int.Parse, so it must stay the plain
                // key number.
                field.setJTFName(key + "");
                field.setJTFValue(getData.getSystemSetDataByKeyNum(key));
                // Rows sit 40 pixels apart: the first at y=10, the fifth at y=170, inside the
                // panel's 210-pixel height.
                field.Location = new Point(10, 10 + i * 40);
                field.Size = new Size(400, 32);
                this.panelFields.Controls.Add(field);
            }
        }

        /// <summary>
        /// Saves all seven keys at once. Returns false, saving nothing, when a field is not a
        /// number.
        /// </summary>
        internal bool save()
        {
            Dictionary<int, string> list = new Dictionary<int, string>();
            foreach (signText field in this.panelFields.Controls)
            {
                double d;
                // The value must parse as a double, but the text as typed is stored, not d, so
                // "1.50" is saved as "1.50". Returning here skips saveData, so nothing is written.
                if (!double.TryParse(field.getJTFValue(), out d))
                {
                    return false;
                }
                list[int.Parse(field.getJTFName())] = field.getJTFValue();
            }
            // bool.ToString gives "True" or "False", the form loadFormData compares against.
            list[SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao] = this.checkBoxUseDefaultSunHao.Checked.ToString();
            list[SystemSetDataProperty.SystemInfo_checkBoxIsDefaultUseZuiJia] = this.checkBoxDefaultUseZuiJia.Checked.ToString();
            return SystemSetDataProperty.saveData(list);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open with the entries kept, so the user can correct them.
            if (save())
            {
                MessageBox.Show(LangugeText.otherForm_str129);
                this.Close();
            }
            else
            {
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }
    }
}
