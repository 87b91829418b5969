namespace ZalviBex.OperationForm
{
    partial class IncludeExclude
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewInEx = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInEx)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewInEx
            // 
            this.dataGridViewInEx.AllowUserToAddRows = false;
            this.dataGridViewInEx.AllowUserToDeleteRows = false;
            this.dataGridViewInEx.AllowUserToResizeRows = false;
            this.dataGridViewInEx.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewInEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Title,
            this.L,
            this.A,
            this.B,
            this.DTE});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewInEx.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewInEx.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewInEx.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewInEx.Name = "dataGridViewInEx";
            this.dataGridViewInEx.ReadOnly = true;
            this.dataGridViewInEx.RowHeadersVisible = false;
            this.dataGridViewInEx.RowTemplate.Height = 32;
            this.dataGridViewInEx.Size = new System.Drawing.Size(620, 170);
            this.dataGridViewInEx.TabIndex = 0;
            // 
            // Title
            // 
            this.Title.HeaderText = "";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 170;
            // 
            // L
            // 
            this.L.HeaderText = "L*";
            this.L.Name = "L";
            this.L.ReadOnly = true;
            // 
            // A
            // 
            this.A.HeaderText = "a*";
            this.A.Name = "A";
            this.A.ReadOnly = true;
            // 
            // B
            // 
            this.B.HeaderText = "b*";
            this.B.Name = "B";
            this.B.ReadOnly = true;
            // 
            // DTE
            // 
            this.DTE.HeaderText = "△E";
            this.DTE.Name = "DTE";
            this.DTE.ReadOnly = true;
            this.DTE.Width = 145;
            // 
            // IncludeExclude
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(644, 194);
            this.Controls.Add(this.dataGridViewInEx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "IncludeExclude";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "包含与不包含";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInEx)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridViewInEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn L;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn B;
        private System.Windows.Forms.DataGridViewTextBoxColumn DTE;
    }
}
