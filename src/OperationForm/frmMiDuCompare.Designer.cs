namespace ZalviBex.OperationForm
{
    partial class frmMiDuCompare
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_midubiao = new System.Windows.Forms.DataGridView();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_midubiao
            // 
            this.dataGridView_midubiao.AllowUserToAddRows = false;
            this.dataGridView_midubiao.AllowUserToDeleteRows = false;
            this.dataGridView_midubiao.AllowUserToResizeColumns = false;
            this.dataGridView_midubiao.AllowUserToResizeRows = false;
            this.dataGridView_midubiao.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_midubiao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_midubiao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_midubiao.ColumnHeadersHeight = 32;
            this.dataGridView_midubiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reference,
            this.sample,
            this.diffvalue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_midubiao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_midubiao.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_midubiao.Name = "dataGridView_midubiao";
            this.dataGridView_midubiao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_midubiao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_midubiao.RowHeadersWidth = 90;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_midubiao.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_midubiao.RowTemplate.Height = 23;
            this.dataGridView_midubiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_midubiao.ShowCellErrors = false;
            this.dataGridView_midubiao.ShowCellToolTips = false;
            this.dataGridView_midubiao.ShowEditingIcon = false;
            this.dataGridView_midubiao.ShowRowErrors = false;
            this.dataGridView_midubiao.Size = new System.Drawing.Size(372, 237);
            this.dataGridView_midubiao.TabIndex = 83;
            // 
            // reference
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.reference.DefaultCellStyle = dataGridViewCellStyle5;
            this.reference.HeaderText = "标准";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // sample
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sample.DefaultCellStyle = dataGridViewCellStyle6;
            this.sample.HeaderText = "样品";
            this.sample.Name = "sample";
            this.sample.ReadOnly = true;
            // 
            // diffvalue
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.diffvalue.DefaultCellStyle = dataGridViewCellStyle7;
            this.diffvalue.HeaderText = "△";
            this.diffvalue.Name = "diffvalue";
            this.diffvalue.ReadOnly = true;
            this.diffvalue.Width = 80;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.Window;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(18, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 84;
            this.label18.Text = " 密度表";
            // 
            // frmMiDuCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 261);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dataGridView_midubiao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMiDuCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密度对比";
            this.Load += new System.EventHandler(this.frmMiDuCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView_midubiao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample;
        private System.Windows.Forms.DataGridViewTextBoxColumn diffvalue;
    }
}
