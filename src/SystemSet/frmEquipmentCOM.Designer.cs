namespace ZalviBex.SystemSet
{
    partial class frmEquipmentCOM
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
            this.labelCom = new System.Windows.Forms.Label();
            this.comboBoxPortName = new System.Windows.Forms.ComboBox();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.textBoxPortSpeed = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCom
            // 
            this.labelCom.Font = new System.Drawing.Font("宋体", 15F);
            this.labelCom.Location = new System.Drawing.Point(20, 30);
            this.labelCom.Name = "labelCom";
            this.labelCom.Size = new System.Drawing.Size(130, 25);
            this.labelCom.TabIndex = 0;
            this.labelCom.Text = "串\u3000\u3000口";
            // 
            // comboBoxPortName
            // 
            this.comboBoxPortName.Font = new System.Drawing.Font("宋体", 15F);
            this.comboBoxPortName.FormattingEnabled = true;
            this.comboBoxPortName.Location = new System.Drawing.Point(160, 27);
            this.comboBoxPortName.Name = "comboBoxPortName";
            this.comboBoxPortName.Size = new System.Drawing.Size(200, 28);
            this.comboBoxPortName.TabIndex = 1;
            // 
            // labelSpeed
            // 
            this.labelSpeed.Font = new System.Drawing.Font("宋体", 15F);
            this.labelSpeed.Location = new System.Drawing.Point(20, 80);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(130, 25);
            this.labelSpeed.TabIndex = 2;
            this.labelSpeed.Text = "速\u3000\u3000率";
            // 
            // textBoxPortSpeed
            // 
            this.textBoxPortSpeed.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxPortSpeed.Location = new System.Drawing.Point(160, 77);
            this.textBoxPortSpeed.MaxLength = 10;
            this.textBoxPortSpeed.Name = "textBoxPortSpeed";
            this.textBoxPortSpeed.Size = new System.Drawing.Size(200, 30);
            this.textBoxPortSpeed.TabIndex = 3;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonSave.Location = new System.Drawing.Point(240, 130);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(120, 40);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmEquipmentCOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 190);
            this.Controls.Add(this.labelCom);
            this.Controls.Add(this.comboBoxPortName);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.textBoxPortSpeed);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEquipmentCOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通信设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelCom;
        private System.Windows.Forms.ComboBox comboBoxPortName;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.TextBox textBoxPortSpeed;
        private System.Windows.Forms.Button buttonSave;
    }
}
