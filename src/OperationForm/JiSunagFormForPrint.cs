/*
 * Shows one ink-mix estimate in a borderless strip. Four editable boxes feed the button handler:
 * area, quantity, expected loss and ink-film amount. The handler writes the inputs and results
 * into shared PublicInfo fields, then calls setLanguage to copy the PublicInfo values back into
 * the boxes. The unit price is never typed here; it is read from PublicInfo.js_price_v, so it must
 * already be set when the button is pressed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// Borderless display of one ink estimate. The 计算 button computes it from the typed boxes into
    /// PublicInfo.js_*_v and shows the result.
    /// </summary>
    public class JiSunagFormForPrint : Form
    {
        /// <summary>
        /// Boxes with ReadOnly set hold results; js_shidimj, js_yingcaisl, js_yujish and textBoxZML
        /// are the inputs.
        /// </summary>
        private Label label22;
        private Label label20;
        private Label label19;
        private TextBox js_totalmoney;
        private TextBox js_price;
        private Label label40;
        private Label label24;
        private Label label36;
        private TextBox js_yutpl;
        private TextBox js_shidimj;
        private Label label39;
        private TextBox js_yingcaisl;
        private Label label38;
        private Label label21;
        private TextBox js_mocengyl;
        private Label label35;
        private Label label32;
        private TextBox js_yujish;
        private Label label33;
        private Label label34;
        private Label labelZML;
        private TextBox textBoxZML;
        private Button buttonJiSuan;
 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ZalviBex.OperationForm.JiSunagFormForPrint));
            this.label22 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.js_totalmoney = new TextBox();
            this.js_price = new TextBox();
            this.label40 = new Label();
            this.label24 = new Label();
            this.label36 = new Label();
            this.js_yutpl = new TextBox();
            this.js_shidimj = new TextBox();
            this.label39 = new Label();
            this.js_yingcaisl = new TextBox();
            this.label38 = new Label();
            this.label21 = new Label();
            this.js_mocengyl = new TextBox();
            this.label35 = new Label();
            this.label32 = new Label();
            this.js_yujish = new TextBox();
            this.label33 = new Label();
            this.label34 = new Label();
            this.labelZML = new Label();
            this.textBoxZML = new TextBox();
            this.buttonJiSuan = new Button();
            base.SuspendLayout();
            this.label22.AutoSize = true;
            this.label22.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label22.Location = new Point(0x4d8, 13);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x27, 20);
            this.label22.TabIndex = 0x31;
            this.label22.Text = "/kg";
            this.label20.AutoSize = true;
            this.label20.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label20.Location = new Point(957, 54);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0xb3, 20);
            this.label20.TabIndex = 0x30;
            this.label20.Text = "     油 墨 金 额:";
            this.label20.TextAlign = ContentAlignment.TopRight;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label19.Location = new Point(957, 12);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0xb3, 20);
            this.label19.TabIndex = 0x2f;
            this.label19.Text = "     油 墨 单 价:";
            this.label19.TextAlign = ContentAlignment.TopRight;
            this.js_totalmoney.BackColor = SystemColors.Window;
            this.js_totalmoney.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_totalmoney.Location = new Point(0x493, 0x30);
            this.js_totalmoney.Name = "js_totalmoney";
            this.js_totalmoney.ReadOnly = true;
            this.js_totalmoney.Size = new Size(0x52, 30);
            this.js_totalmoney.TabIndex = 0x2e;
            this.js_price.BackColor = SystemColors.Window;
            this.js_price.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_price.Location = new Point(0x493, 6);
            this.js_price.Name = "js_price";
            this.js_price.ReadOnly = true;
            this.js_price.Size = new Size(0x52, 30);
            this.js_price.TabIndex = 0x2d;
            this.label40.AutoSize = true;
            this.label40.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label40.Location = new Point(0x281, 12);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0xa9, 20);
            this.label40.TabIndex = 0x23;
            this.label40.Text = "        调 配 量";
            this.label40.TextAlign = ContentAlignment.TopRight;
            this.label24.AutoSize = true;
            this.label24.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label24.Location = new Point(0x25a, 0x35);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x31, 20);
            this.label24.TabIndex = 0x29;
            this.label24.Text = "g/m²";
            this.label36.AutoSize = true;
            this.label36.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label36.Location = new Point(0x148, 10);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0xa9, 20);
            this.label36.TabIndex = 0x1d;
            this.label36.Text = "     预 计 损 耗";
            this.label36.TextAlign = ContentAlignment.TopRight;
            this.js_yutpl.BackColor = SystemColors.Window;
            this.js_yutpl.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_yutpl.Location = new Point(0x336, 7);
            this.js_yutpl.Name = "js_yutpl";
            this.js_yutpl.ReadOnly = true;
            this.js_yutpl.Size = new Size(0x52, 30);
            this.js_yutpl.TabIndex = 0x2c;
            this.js_shidimj.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_shidimj.Location = new Point(0xbc, 6);
            this.js_shidimj.Name = "js_shidimj";
            this.js_shidimj.Size = new Size(0x52, 30);
            this.js_shidimj.TabIndex = 0x18;
            this.label39.AutoSize = true;
            this.label39.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label39.Location = new Point(0x391, 10);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x1d, 20);
            this.label39.TabIndex = 0x25;
            this.label39.Text = "㎏";
            this.js_yingcaisl.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_yingcaisl.Location = new Point(0xbc, 0x30);
            this.js_yingcaisl.Name = "js_yingcaisl";
            this.js_yingcaisl.Size = new Size(0x52, 30);
            this.js_yingcaisl.TabIndex = 30;
            this.label38.AutoSize = true;
            this.label38.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label38.Location = new Point(0x148, 0x37);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0xa9, 20);
            this.label38.TabIndex = 0x20;
            this.label38.Text = "     墨 层 用 量";
            this.label38.TextAlign = ContentAlignment.TopRight;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label21.Location = new Point(0x114, 9);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x1d, 20);
            this.label21.TabIndex = 0x27;
            this.label21.Text = "m²";
            this.js_mocengyl.BackColor = SystemColors.Window;
            this.js_mocengyl.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_mocengyl.Location = new Point(0x1fd, 0x30);
            this.js_mocengyl.Name = "js_mocengyl";
            this.js_mocengyl.ReadOnly = true;
            this.js_mocengyl.Size = new Size(0x52, 30);
            this.js_mocengyl.TabIndex = 0x24;
            this.label35.AutoSize = true;
            this.label35.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label35.Location = new Point(0x257, 9);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x1d, 20);
            this.label35.TabIndex = 0x1f;
            this.label35.Text = "㎏";
            this.label32.AutoSize = true;
            this.label32.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label32.Location = new Point(7, 9);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0xa9, 20);
            this.label32.TabIndex = 0x17;
            this.label32.Text = "     实 地 面 积";
            this.label32.TextAlign = ContentAlignment.TopRight;
            this.js_yujish.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.js_yujish.Location = new Point(0x1fd, 6);
            this.js_yujish.Name = "js_yujish";
            this.js_yujish.Size = new Size(0x52, 30);
            this.js_yujish.TabIndex = 0x21;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label33.Location = new Point(0x116, 0x33);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x27, 20);
            this.label33.TabIndex = 0x1c;
            this.label33.Text = "PCS";
            this.label34.AutoSize = true;
            this.label34.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label34.Location = new Point(9, 0x36);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0xa9, 20);
            this.label34.TabIndex = 0x1a;
            this.label34.Text = "     印 材 数 量";
            this.label34.TextAlign = ContentAlignment.TopRight;
            this.labelZML.AutoSize = true;
            this.labelZML.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.labelZML.Location = new Point(0x2d1, 55);
            this.labelZML.Name = "labelZML";
            this.labelZML.Size = new Size(0x59, 20);
            this.labelZML.TabIndex = 50;
            this.labelZML.Text = "注 墨 量";
            this.textBoxZML.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.textBoxZML.Location = new Point(0x336, 48);
            this.textBoxZML.Name = "textBoxZML";
            this.textBoxZML.Size = new Size(0x52, 30);
            this.textBoxZML.TabIndex = 0x33;
            this.buttonJiSuan.Font = new Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.buttonJiSuan.Location = new Point(0x4ee, 0x2f);
            this.buttonJiSuan.Name = "buttonJiSuan";
            this.buttonJiSuan.Size = new Size(0x64, 0x20);
            this.buttonJiSuan.TabIndex = 0x34;
            this.buttonJiSuan.UseVisualStyleBackColor = true;
            this.buttonJiSuan.Click += new EventHandler(this.buttonJiSuan_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x560, 90);
            base.Controls.Add(this.buttonJiSuan);
            base.Controls.Add(this.textBoxZML);
            base.Controls.Add(this.labelZML);
            base.Controls.Add(this.label22);
            base.Controls.Add(this.label34);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.label33);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.js_totalmoney);
            base.Controls.Add(this.js_yujish);
            base.Controls.Add(this.js_price);
            base.Controls.Add(this.label32);
            base.Controls.Add(this.label35);
            base.Controls.Add(this.label40);
            base.Controls.Add(this.js_mocengyl);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.label24);
            base.Controls.Add(this.label38);
            base.Controls.Add(this.label36);
            base.Controls.Add(this.js_yingcaisl);
            base.Controls.Add(this.js_yutpl);
            base.Controls.Add(this.label39);
            base.Controls.Add(this.js_shidimj);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "JiSunagFormForPrint";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JiSunagFormForPrint";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
 
        private System.ComponentModel.IContainer components = null;

        public JiSunagFormForPrint(string zmlValue)
        {
            // The controls must exist before the ZML text or setLanguage touches them; setLanguage
            // never writes textBoxZML, so the value passed in survives.
            this.InitializeComponent();
            this.textBoxZML.Text = zmlValue; // 从构造函数设置ZML值
            this.setLanguage();
        }

        public void setLanguage()
        {
            // Numbers are turned into text with the current culture, the same culture double.Parse
            // uses when the handler reads them back.
            this.js_mocengyl.Text = PublicInfo.js_mocengyl_v + "";
            this.js_shidimj.Text = PublicInfo.js_shidimj_v + "";
            this.js_yingcaisl.Text = PublicInfo.js_yingcaisl_v + "";
            this.js_yujish.Text = PublicInfo.js_yujish_v + "";
            this.js_yutpl.Text = PublicInfo.js_yutpl_v + "";
            this.js_price.Text = PublicInfo.js_price_v + "";
            this.js_totalmoney.Text = PublicInfo.js_totalmoney_v + "";
            this.label32.Text = LangugeText.mainForm_str133;
            this.label34.Text = LangugeText.mainForm_str134;
            this.label36.Text = LangugeText.mainForm_str135;
            this.label38.Text = LangugeText.mainForm_str136;
            this.label40.Text = LangugeText.mainForm_str137;
            this.label19.Text = LangugeText.mainForm_str138;
            this.label20.Text = LangugeText.mainForm_str139;
            this.label22.Text = LangugeText.mainForm_str142;
            this.labelZML.Text = LangugeText.otherForm_str147;
            this.buttonJiSuan.Text = LangugeText.mainForm_str140;
        }

        /// <summary>
        /// 调配量 (kg) = 实地面积 (m²) × 印材数量 (PCS) × 墨膜量 (g/m²) / 1000 + 预计损耗 (kg); 墨层用量 (g/m²) is
        /// that amount spread over the printed area, 调配量 × 1000 / (面积 × 数量); 油墨金额 = 调配量 × 油墨单价 (/kg).
        /// </summary>
        private void buttonJiSuan_Click(object sender, EventArgs e)
        {
            // Each parse throws on empty or non-numeric text, and any fields parsed before the
            // failing box are already stored in PublicInfo.
            PublicInfo.js_shidimj_v = double.Parse(this.js_shidimj.Text);
            PublicInfo.js_yingcaisl_v = double.Parse(this.js_yingcaisl.Text);
            PublicInfo.js_yujish_v = double.Parse(this.js_yujish.Text);
            PublicInfo.js_moyiliang_v = double.Parse(this.textBoxZML.Text);
            double area = PublicInfo.js_shidimj_v * PublicInfo.js_yingcaisl_v;
            // Example: 2 m² × 100 PCS gives an area of 200; at 5 g/m² that is 1.0 kg, and adding
            // 0.5 kg of loss gives 1.5 kg.
            PublicInfo.js_yutpl_v = Math.Round(area * PublicInfo.js_moyiliang_v / 1000 + PublicInfo.js_yujish_v, 3);
            // Uses the already rounded amount: 1.5 × 1000 / 200 = 7.5 g/m².
            PublicInfo.js_mocengyl_v = Math.Round(PublicInfo.js_yutpl_v * 1000 / area, 2);
            // At a price of 40 per kg, 1.5 kg costs 60.
            PublicInfo.js_totalmoney_v = Math.Round(PublicInfo.js_yutpl_v * PublicInfo.js_price_v, 2);
            // Refreshes every box from PublicInfo, including the typed inputs.
            this.setLanguage();
        }
    }
}
