namespace ZalviBex.SystemSet
{
    partial class frmXiuZhengParamInfoSetting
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
            this.groupBoxCompute = new System.Windows.Forms.GroupBox();
            this.fieldPfzlL = new ZalviBex.userControl.signText();
            this.fieldXzzlL = new ZalviBex.userControl.signText();
            this.fieldPfzlC = new ZalviBex.userControl.signText();
            this.fieldXzzlC = new ZalviBex.userControl.signText();
            this.checkBoxLogExcel = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxCompute.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCompute
            // 
            this.groupBoxCompute.Controls.Add(this.fieldPfzlL);
            this.groupBoxCompute.Controls.Add(this.fieldXzzlL);
            this.groupBoxCompute.Controls.Add(this.fieldPfzlC);
            this.groupBoxCompute.Controls.Add(this.fieldXzzlC);
            this.groupBoxCompute.Controls.Add(this.checkBoxLogExcel);
            this.groupBoxCompute.Font = new System.Drawing.Font("宋体", 15F);
            this.groupBoxCompute.Location = new System.Drawing.Point(15, 15);
            this.groupBoxCompute.Name = "groupBoxCompute";
            this.groupBoxCompute.Size = new System.Drawing.Size(360, 240);
            this.groupBoxCompute.TabIndex = 0;
            this.groupBoxCompute.TabStop = false;
            this.groupBoxCompute.Text = "运算设置";
            // 
            // fieldPfzlL
            // 
            this.fieldPfzlL.Location = new System.Drawing.Point(15, 30);
            this.fieldPfzlL.Name = "fieldPfzlL";
            this.fieldPfzlL.Size = new System.Drawing.Size(320, 32);
            this.fieldPfzlL.TabIndex = 0;
            // 
            // fieldXzzlL
            // 
            this.fieldXzzlL.Location = new System.Drawing.Point(15, 70);
            this.fieldXzzlL.Name = "fieldXzzlL";
            this.fieldXzzlL.Size = new System.Drawing.Size(320, 32);
            this.fieldXzzlL.TabIndex = 1;
            // 
            // fieldPfzlC
            // 
            this.fieldPfzlC.Location = new System.Drawing.Point(15, 110);
            this.fieldPfzlC.Name = "fieldPfzlC";
            this.fieldPfzlC.Size = new System.Drawing.Size(320, 32);
            this.fieldPfzlC.TabIndex = 2;
            // 
            // fieldXzzlC
            // 
            this.fieldXzzlC.Location = new System.Drawing.Point(15, 150);
            this.fieldXzzlC.Name = "fieldXzzlC";
            this.fieldXzzlC.Size = new System.Drawing.Size(320, 32);
            this.fieldXzzlC.TabIndex = 3;
            // 
            // checkBoxLogExcel
            // 
            this.checkBoxLogExcel.Location = new System.Drawing.Point(20, 195);
            this.checkBoxLogExcel.Name = "checkBoxLogExcel";
            this.checkBoxLogExcel.Size = new System.Drawing.Size(320, 28);
            this.checkBoxLogExcel.TabIndex = 4;
            this.checkBoxLogExcel.Text = "记录运算过程 excel";
            this.checkBoxLogExcel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonSave.Location = new System.Drawing.Point(255, 270);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(120, 40);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmXiuZhengParamInfoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 325);
            this.Controls.Add(this.groupBoxCompute);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmXiuZhengParamInfoSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.groupBoxCompute.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxCompute;
        private ZalviBex.userControl.signText fieldPfzlL;
        private ZalviBex.userControl.signText fieldXzzlL;
        private ZalviBex.userControl.signText fieldPfzlC;
        private ZalviBex.userControl.signText fieldXzzlC;
        private System.Windows.Forms.CheckBox checkBoxLogExcel;
        private System.Windows.Forms.Button buttonSave;
    }
}
