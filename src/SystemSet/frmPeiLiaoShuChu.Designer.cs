namespace ZalviBex.SystemSet
{
    partial class frmPeiLiaoShuChu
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
            this.ckbIsUse = new System.Windows.Forms.CheckBox();
            this.dataGridViewRule = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRule)).BeginInit();
            this.SuspendLayout();
            // 
            // ckbIsUse
            // 
            this.ckbIsUse.Font = new System.Drawing.Font("宋体", 15F);
            this.ckbIsUse.Location = new System.Drawing.Point(20, 15);
            this.ckbIsUse.Name = "ckbIsUse";
            this.ckbIsUse.Size = new System.Drawing.Size(200, 30);
            this.ckbIsUse.TabIndex = 0;
            this.ckbIsUse.Text = "是否使用";
            this.ckbIsUse.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRule
            // 
            this.dataGridViewRule.AllowUserToAddRows = false;
            this.dataGridViewRule.AllowUserToDeleteRows = false;
            this.dataGridViewRule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.UnitName});
            this.dataGridViewRule.Location = new System.Drawing.Point(20, 55);
            this.dataGridViewRule.Name = "dataGridViewRule";
            this.dataGridViewRule.RowTemplate.Height = 23;
            this.dataGridViewRule.Size = new System.Drawing.Size(1100, 560);
            this.dataGridViewRule.TabIndex = 1;
            this.dataGridViewRule.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewRule_CellFormatting);
            this.dataGridViewRule.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewRule_DataError);
            // 
            // Number
            // 
            this.Number.HeaderText = "标识";
            this.Number.Name = "Number";
            this.Number.Width = 60;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "名称";
            this.UnitName.Name = "UnitName";
            this.UnitName.Width = 120;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonSave.Location = new System.Drawing.Point(1000, 630);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(120, 40);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmPeiLiaoShuChu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 690);
            this.Controls.Add(this.ckbIsUse);
            this.Controls.Add(this.dataGridViewRule);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPeiLiaoShuChu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配料机设置";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRule)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox ckbIsUse;
        private System.Windows.Forms.DataGridView dataGridViewRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.Button buttonSave;
    }
}
