/*
 * Shows a list of messages in a headerless four-column grid, one row per dictionary passed to the
 * constructor. OK closes the window and then calls doSDXZ on the main form, while Cancel only
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    public partial class TipMessage : Form
    {
        public TipMessage(List<Dictionary<String, String>> resultMsg)
        {
            InitializeComponent();
            this.buttonOK.Text = LangugeText.PeiFangChooseDataBaseZMLInk_buttonOK;
            this.buttonCancel.Text = LangugeText.PeiFangChooseDataBaseZMLInk_buttonCancle;

            this.Text = LangugeText.mainForm_isUseAmendmentTip;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.ColumnHeadersVisible = false;//设置标头不可见

            dgv.Columns.Add("c1", "c1");
            dgv.Columns.Add("c2", "c2");
            dgv.Columns.Add("c3", "c3");
            dgv.Columns.Add("c4", "c4");
            dgv.Font = new System.Drawing.Font("宋体", 14);
            dgv.Columns["c1"].Width = 162;
            dgv.Columns["c2"].Width = 115;
            dgv.Columns["c3"].Width = 95;
            dgv.Columns["c4"].Width = 95;
            dgv.AllowUserToAddRows = false;
            dgv.BackgroundColor = this.BackColor;
            // All rows are added in one call and then filled by index. The list must hold at least
            // one entry, since adding a count below one throws.
            dgv.Rows.Add(resultMsg.Count);
            for (int i = 0; i < resultMsg.Count; i++)
            {
                Dictionary<String, String> currentMsg = resultMsg[i];
                // Each dictionary needs the keys tipTitle, inkName, addTotip, newNumStr and
                // dteStr, or the lookup throws. The first two columns fall back to inkName when
                // their own text is empty, so tipTitle "" with inkName "X" shows "X".
                dgv.Rows[i].Cells["c1"].Value = currentMsg["tipTitle"].Equals("") ? currentMsg["inkName"] : (currentMsg["tipTitle"]);
                dgv.Rows[i].Cells["c2"].Value = currentMsg["addTotip"].Equals("")?currentMsg["inkName"]: (currentMsg["addTotip"]);
                dgv.Rows[i].Cells["c3"].Value = (currentMsg["newNumStr"]);
                dgv.Rows[i].Cells["c4"].Value = (currentMsg["dteStr"]);
                dgv.Rows[i].Height = 45;
            }
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)//根据不同的分辨率定制Size
            {
                // The 45-pixel height set in the loop above is overwritten with 32 on the
                // 1920x1080 view.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dgv.Rows[i].Height = 32;
                }
            }
        }

        //点击确认按钮
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
            PublicInfo.mainForm.doSDXZ();
        }
        ///点击取消按钮
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TipMessage_Load(object sender, EventArgs e) {
        }
    }
}
