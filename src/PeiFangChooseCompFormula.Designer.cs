namespace ZalviBex
{
    partial class PeiFangChooseCompFormula
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_1;
        private System.Windows.Forms.Button buttonMoreFormula;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeiFangChooseCompFormula));
            this.dataGridView_1 = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JDCMSG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JDCMSG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JDCMSG3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zml = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PiPeiLv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hidden1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hidden2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hidden3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultJDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonMoreFormula = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_1.ColumnHeadersHeight = 32;
            this.dataGridView_1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Name1,
            this.Name2,
            this.Name3,
            this.Name4,
            this.Name5,
            this.L,
            this.A,
            this.B,
            this.C,
            this.H,
            this.JDCMSG1,
            this.JDCMSG2,
            this.JDCMSG3,
            this.Price,
            this.zml,
            this.PiPeiLv,
            this.hidden1,
            this.hidden2,
            this.hidden3,
            this.ResultJDC});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_1.Location = new System.Drawing.Point(5, 12);
            this.dataGridView_1.Name = "dataGridView_1";
            this.dataGridView_1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_1.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_1.RowTemplate.Height = 23;
            this.dataGridView_1.Size = new System.Drawing.Size(1840, 713);
            this.dataGridView_1.TabIndex = 13;
            this.dataGridView_1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_1_CellContentClick);
            this.dataGridView_1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_1_ColumnHeaderMouseClick_1);
            // 
            // Index
            // 
            this.Index.HeaderText = "Index";
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            this.Index.Visible = false;
            this.Index.Width = 5;
            // 
            // Name1
            // 
            this.Name1.HeaderText = "油墨1-比例";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            this.Name1.Width = 150;
            // 
            // Name2
            // 
            this.Name2.HeaderText = "油墨2-比例";
            this.Name2.Name = "Name2";
            this.Name2.ReadOnly = true;
            this.Name2.Width = 150;
            // 
            // Name3
            // 
            this.Name3.HeaderText = "油墨3-比例";
            this.Name3.Name = "Name3";
            this.Name3.ReadOnly = true;
            this.Name3.Width = 150;
            // 
            // Name4
            // 
            this.Name4.HeaderText = "油墨4-比例";
            this.Name4.Name = "Name4";
            this.Name4.ReadOnly = true;
            this.Name4.Width = 150;
            // 
            // Name5
            // 
            this.Name5.HeaderText = "油墨5-比例";
            this.Name5.Name = "Name5";
            this.Name5.ReadOnly = true;
            this.Name5.Width = 150;
            // 
            // L
            // 
            this.L.HeaderText = "L*";
            this.L.Name = "L";
            this.L.ReadOnly = true;
            this.L.Width = 80;
            // 
            // A
            // 
            this.A.HeaderText = "A*";
            this.A.Name = "A";
            this.A.ReadOnly = true;
            this.A.Width = 80;
            // 
            // B
            // 
            this.B.HeaderText = "B*";
            this.B.Name = "B";
            this.B.ReadOnly = true;
            this.B.Width = 80;
            // 
            // C
            // 
            this.C.HeaderText = "C*";
            this.C.Name = "C";
            this.C.ReadOnly = true;
            this.C.Width = 80;
            // 
            // H
            // 
            this.H.HeaderText = "H*";
            this.H.Name = "H";
            this.H.ReadOnly = true;
            this.H.Width = 80;
            // 
            // JDCMSG1
            // 
            this.JDCMSG1.HeaderText = "1";
            this.JDCMSG1.Name = "JDCMSG1";
            this.JDCMSG1.ReadOnly = true;
            this.JDCMSG1.Visible = false;
            this.JDCMSG1.Width = 80;
            // 
            // JDCMSG2
            // 
            this.JDCMSG2.HeaderText = "2";
            this.JDCMSG2.Name = "JDCMSG2";
            this.JDCMSG2.ReadOnly = true;
            this.JDCMSG2.Visible = false;
            this.JDCMSG2.Width = 80;
            // 
            // JDCMSG3
            // 
            this.JDCMSG3.HeaderText = "3";
            this.JDCMSG3.Name = "JDCMSG3";
            this.JDCMSG3.ReadOnly = true;
            this.JDCMSG3.Visible = false;
            this.JDCMSG3.Width = 80;
            // 
            // Price
            // 
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 140;
            // 
            // zml
            // 
            this.zml.HeaderText = "墨膜量";
            this.zml.Name = "zml";
            this.zml.ReadOnly = true;
            this.zml.Width = 135;
            // 
            // PiPeiLv
            // 
            this.PiPeiLv.HeaderText = "匹配率%";
            this.PiPeiLv.Name = "PiPeiLv";
            this.PiPeiLv.ReadOnly = true;
            this.PiPeiLv.Width = 130;
            // 
            // hidden1
            // 
            this.hidden1.HeaderText = "hidden1";
            this.hidden1.Name = "hidden1";
            this.hidden1.ReadOnly = true;
            this.hidden1.Visible = false;
            // 
            // hidden2
            // 
            this.hidden2.HeaderText = "hidden2";
            this.hidden2.Name = "hidden2";
            this.hidden2.ReadOnly = true;
            this.hidden2.Visible = false;
            // 
            // hidden3
            // 
            this.hidden3.HeaderText = "hidden3";
            this.hidden3.Name = "hidden3";
            this.hidden3.ReadOnly = true;
            this.hidden3.Visible = false;
            // 
            // ResultJDC
            // 
            this.ResultJDC.HeaderText = " △E";
            this.ResultJDC.Name = "ResultJDC";
            this.ResultJDC.ReadOnly = true;
            this.ResultJDC.Width = 80;
            // 
            // buttonMoreFormula
            // 
            this.buttonMoreFormula.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonMoreFormula.Location = new System.Drawing.Point(1750, 729);
            this.buttonMoreFormula.Name = "buttonMoreFormula";
            this.buttonMoreFormula.Size = new System.Drawing.Size(103, 5);
            this.buttonMoreFormula.TabIndex = 14;
            this.buttonMoreFormula.Text = "更多配方";
            this.buttonMoreFormula.UseVisualStyleBackColor = true;
            this.buttonMoreFormula.Visible = false;
            this.buttonMoreFormula.Click += new System.EventHandler(this.buttonMoreFormula_Click);
            // 
            // PeiFangChooseCompFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1852, 732);
            this.Controls.Add(this.buttonMoreFormula);
            this.Controls.Add(this.dataGridView_1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PeiFangChooseCompFormula";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.PeiFangChooseCompFormula_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name5;
        private System.Windows.Forms.DataGridViewTextBoxColumn L;
        private System.Windows.Forms.DataGridViewTextBoxColumn A;
        private System.Windows.Forms.DataGridViewTextBoxColumn B;
        private System.Windows.Forms.DataGridViewTextBoxColumn C;
        private System.Windows.Forms.DataGridViewTextBoxColumn H;
        private System.Windows.Forms.DataGridViewTextBoxColumn JDCMSG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn JDCMSG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn JDCMSG3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn zml;
        private System.Windows.Forms.DataGridViewTextBoxColumn PiPeiLv;
        private System.Windows.Forms.DataGridViewTextBoxColumn hidden1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hidden2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hidden3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultJDC;
    }
}
