namespace ZalviBex.OperationForm
{
    partial class frmResultSet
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
            this.dataGridView_References = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCanccel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_References)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_References
            // 
            this.dataGridView_References.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_References.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_References.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_References.Name = "dataGridView_References";
            this.dataGridView_References.RowTemplate.Height = 23;
            this.dataGridView_References.Size = new System.Drawing.Size(1200, 560);
            this.dataGridView_References.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCanccel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 560);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 70);
            this.panel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("宋体", 15F);
            this.btnOK.Location = new System.Drawing.Point(920, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCanccel
            // 
            this.btnCanccel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCanccel.Font = new System.Drawing.Font("宋体", 15F);
            this.btnCanccel.Location = new System.Drawing.Point(1060, 15);
            this.btnCanccel.Name = "btnCanccel";
            this.btnCanccel.Size = new System.Drawing.Size(120, 40);
            this.btnCanccel.TabIndex = 1;
            this.btnCanccel.Text = "取消";
            this.btnCanccel.UseVisualStyleBackColor = true;
            this.btnCanccel.Click += new System.EventHandler(this.btnCanccel_Click);
            // 
            // frmResultSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 630);
            this.Controls.Add(this.dataGridView_References);
            this.Controls.Add(this.panel1);
            this.Name = "frmResultSet";
            this.Load += new System.EventHandler(this.frmResultSet_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结论设置";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_References)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_References;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCanccel;
    }
}
