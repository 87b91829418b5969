namespace ZalviBex
{
    partial class OldFormulaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OldFormulaForm));
            this.dataGridView_formulaInfo = new System.Windows.Forms.DataGridView();
            this.YMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_refresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_formulaInfo
            // 
            this.dataGridView_formulaInfo.AllowUserToAddRows = false;
            this.dataGridView_formulaInfo.AllowUserToDeleteRows = false;
            this.dataGridView_formulaInfo.AllowUserToResizeColumns = false;
            this.dataGridView_formulaInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_formulaInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_formulaInfo.ColumnHeadersHeight = 32;
            this.dataGridView_formulaInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YMName,
            this.NameID,
            this.HL,
            this.SL,
            this.YML,
            this.CB,
            this.ZML});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_formulaInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_formulaInfo.Location = new System.Drawing.Point(12, 54);
            this.dataGridView_formulaInfo.Name = "dataGridView_formulaInfo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_formulaInfo.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_formulaInfo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_formulaInfo.RowTemplate.Height = 23;
            this.dataGridView_formulaInfo.Size = new System.Drawing.Size(680, 256);
            this.dataGridView_formulaInfo.TabIndex = 50;
            // 
            // YMName
            // 
            this.YMName.HeaderText = "油墨名称";
            this.YMName.Name = "YMName";
            this.YMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YMName.Width = 180;
            // 
            // NameID
            // 
            this.NameID.HeaderText = "NameID";
            this.NameID.Name = "NameID";
            this.NameID.Visible = false;
            // 
            // HL
            // 
            this.HL.HeaderText = "含量%";
            this.HL.Name = "HL";
            this.HL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HL.Width = 155;
            // 
            // SL
            // 
            this.SL.HeaderText = "数量g";
            this.SL.Name = "SL";
            this.SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL.Width = 155;
            // 
            // YML
            // 
            this.YML.HeaderText = "原墨追加量g";
            this.YML.Name = "YML";
            this.YML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YML.Width = 155;
            // 
            // CB
            // 
            this.CB.HeaderText = "单价";
            this.CB.Name = "CB";
            this.CB.Visible = false;
            this.CB.Width = 115;
            // 
            // ZML
            // 
            this.ZML.HeaderText = "墨膜量";
            this.ZML.Name = "ZML";
            this.ZML.Visible = false;
            // 
            // button_refresh
            // 
            this.button_refresh.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_refresh.Location = new System.Drawing.Point(12, 9);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(75, 38);
            this.button_refresh.TabIndex = 51;
            this.button_refresh.Text = "刷新";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // OldFormulaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 322);
            this.Controls.Add(this.button_refresh);
            this.Controls.Add(this.dataGridView_formulaInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OldFormulaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原配方信息";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_formulaInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn YMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL;
        private System.Windows.Forms.DataGridViewTextBoxColumn YML;
        private System.Windows.Forms.DataGridViewTextBoxColumn CB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZML;
        private System.Windows.Forms.Button button_refresh;
    }
}
