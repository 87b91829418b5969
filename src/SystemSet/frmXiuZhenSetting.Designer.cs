namespace ZalviBex.SystemSet
{
    partial class frmXiuZhenSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxUseDefaultSunHao = new System.Windows.Forms.CheckBox();
            this.checkBoxDefaultUseZuiJia = new System.Windows.Forms.CheckBox();
            this.panelFields = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxUseDefaultSunHao
            // 
            this.checkBoxUseDefaultSunHao.Font = new System.Drawing.Font("宋体", 15F);
            this.checkBoxUseDefaultSunHao.Location = new System.Drawing.Point(20, 20);
            this.checkBoxUseDefaultSunHao.Name = "checkBoxUseDefaultSunHao";
            this.checkBoxUseDefaultSunHao.Size = new System.Drawing.Size(200, 28);
            this.checkBoxUseDefaultSunHao.TabIndex = 0;
            this.checkBoxUseDefaultSunHao.Text = "默认展色损耗";
            this.checkBoxUseDefaultSunHao.UseVisualStyleBackColor = true;
            // 
            // checkBoxDefaultUseZuiJia
            // 
            this.checkBoxDefaultUseZuiJia.Font = new System.Drawing.Font("宋体", 15F);
            this.checkBoxDefaultUseZuiJia.Location = new System.Drawing.Point(230, 20);
            this.checkBoxDefaultUseZuiJia.Name = "checkBoxDefaultUseZuiJia";
            this.checkBoxDefaultUseZuiJia.Size = new System.Drawing.Size(200, 28);
            this.checkBoxDefaultUseZuiJia.TabIndex = 1;
            this.checkBoxDefaultUseZuiJia.Text = "默认追加";
            this.checkBoxDefaultUseZuiJia.UseVisualStyleBackColor = true;
            // 
            // panelFields
            // 
            this.panelFields.Font = new System.Drawing.Font("宋体", 15F);
            this.panelFields.Location = new System.Drawing.Point(10, 60);
            this.panelFields.Name = "panelFields";
            this.panelFields.Size = new System.Drawing.Size(420, 210);
            this.panelFields.TabIndex = 2;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonSave.Location = new System.Drawing.Point(300, 280);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(120, 40);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmXiuZhenSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 340);
            this.Controls.Add(this.checkBoxUseDefaultSunHao);
            this.Controls.Add(this.checkBoxDefaultUseZuiJia);
            this.Controls.Add(this.panelFields);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmXiuZhenSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修正设置";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox checkBoxUseDefaultSunHao;
        private System.Windows.Forms.CheckBox checkBoxDefaultUseZuiJia;
        private System.Windows.Forms.Panel panelFields;
        private System.Windows.Forms.Button buttonSave;
    }
}
