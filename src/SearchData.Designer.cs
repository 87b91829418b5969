namespace ZalviBex
{
    partial class SearchData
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
            this.label_customer = new System.Windows.Forms.Label();
            this.textBox_customer = new System.Windows.Forms.TextBox();
            this.label_colorCode = new System.Windows.Forms.Label();
            this.textBox_colorCode = new System.Windows.Forms.TextBox();
            this.label_number = new System.Windows.Forms.Label();
            this.textBox_number = new System.Windows.Forms.TextBox();
            this.button_search = new System.Windows.Forms.Button();
            this.button_showAll = new System.Windows.Forms.Button();
            this.dataGridView_searchData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specifyColorTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bianTongTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_open = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_searchData)).BeginInit();
            this.SuspendLayout();
            // 
            // label_customer
            // 
            this.label_customer.Location = new System.Drawing.Point(12, 15);
            this.label_customer.Name = "label_customer";
            this.label_customer.Size = new System.Drawing.Size(90, 20);
            this.label_customer.Text = "客户";
            // 
            // textBox_customer
            // 
            this.textBox_customer.Location = new System.Drawing.Point(105, 12);
            this.textBox_customer.Name = "textBox_customer";
            this.textBox_customer.Size = new System.Drawing.Size(140, 21);
            this.textBox_customer.TabIndex = 0;
            // 
            // label_colorCode
            // 
            this.label_colorCode.Location = new System.Drawing.Point(255, 15);
            this.label_colorCode.Name = "label_colorCode";
            this.label_colorCode.Size = new System.Drawing.Size(90, 20);
            this.label_colorCode.Text = "色号";
            // 
            // textBox_colorCode
            // 
            this.textBox_colorCode.Location = new System.Drawing.Point(348, 12);
            this.textBox_colorCode.Name = "textBox_colorCode";
            this.textBox_colorCode.Size = new System.Drawing.Size(140, 21);
            this.textBox_colorCode.TabIndex = 1;
            // 
            // label_number
            // 
            this.label_number.Location = new System.Drawing.Point(498, 15);
            this.label_number.Name = "label_number";
            this.label_number.Size = new System.Drawing.Size(90, 20);
            this.label_number.Text = "编号";
            // 
            // textBox_number
            // 
            this.textBox_number.Location = new System.Drawing.Point(591, 12);
            this.textBox_number.Name = "textBox_number";
            this.textBox_number.Size = new System.Drawing.Size(140, 21);
            this.textBox_number.TabIndex = 2;
            // 
            // button_search
            // 
            this.button_search.Location = new System.Drawing.Point(741, 10);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(90, 25);
            this.button_search.TabIndex = 3;
            this.button_search.Text = "搜索";
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // button_showAll
            // 
            this.button_showAll.Location = new System.Drawing.Point(837, 10);
            this.button_showAll.Name = "button_showAll";
            this.button_showAll.Size = new System.Drawing.Size(90, 25);
            this.button_showAll.TabIndex = 4;
            this.button_showAll.Text = "显示所有";
            this.button_showAll.Click += new System.EventHandler(this.button_showAll_Click);
            // 
            // dataGridView_searchData
            // 
            this.dataGridView_searchData.AllowUserToAddRows = false;
            this.dataGridView_searchData.AllowUserToDeleteRows = false;
            this.dataGridView_searchData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.customerTextBox,
            this.specifyColorTextBox,
            this.bianTongTextBox,
            this.lastUpdate});
            this.dataGridView_searchData.Location = new System.Drawing.Point(12, 45);
            this.dataGridView_searchData.MultiSelect = false;
            this.dataGridView_searchData.Name = "dataGridView_searchData";
            this.dataGridView_searchData.ReadOnly = true;
            this.dataGridView_searchData.RowHeadersVisible = false;
            this.dataGridView_searchData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_searchData.Size = new System.Drawing.Size(915, 400);
            this.dataGridView_searchData.TabIndex = 5;
            this.dataGridView_searchData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_searchData_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // customerTextBox
            // 
            this.customerTextBox.HeaderText = "客户";
            this.customerTextBox.Name = "customerTextBox";
            this.customerTextBox.Width = 250;
            // 
            // specifyColorTextBox
            // 
            this.specifyColorTextBox.HeaderText = "色号";
            this.specifyColorTextBox.Name = "specifyColorTextBox";
            this.specifyColorTextBox.Width = 220;
            // 
            // bianTongTextBox
            // 
            this.bianTongTextBox.HeaderText = "编号";
            this.bianTongTextBox.Name = "bianTongTextBox";
            this.bianTongTextBox.Width = 220;
            // 
            // lastUpdate
            // 
            this.lastUpdate.HeaderText = "日期";
            this.lastUpdate.Name = "lastUpdate";
            this.lastUpdate.Width = 200;
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(741, 455);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(90, 25);
            this.button_open.TabIndex = 6;
            this.button_open.Text = "打开";
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(837, 455);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(90, 25);
            this.button_delete.TabIndex = 7;
            this.button_delete.Text = "删除";
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // SearchData
            // 
            this.AcceptButton = this.button_search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 492);
            this.Controls.Add(this.label_customer);
            this.Controls.Add(this.textBox_customer);
            this.Controls.Add(this.label_colorCode);
            this.Controls.Add(this.textBox_colorCode);
            this.Controls.Add(this.label_number);
            this.Controls.Add(this.textBox_number);
            this.Controls.Add(this.button_search);
            this.Controls.Add(this.button_showAll);
            this.Controls.Add(this.dataGridView_searchData);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_delete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SearchData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "搜索";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_searchData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_customer;
        private System.Windows.Forms.TextBox textBox_customer;
        private System.Windows.Forms.Label label_colorCode;
        private System.Windows.Forms.TextBox textBox_colorCode;
        private System.Windows.Forms.Label label_number;
        private System.Windows.Forms.TextBox textBox_number;
        private System.Windows.Forms.Button button_search;
        private System.Windows.Forms.Button button_showAll;
        private System.Windows.Forms.DataGridView dataGridView_searchData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn specifyColorTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn bianTongTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastUpdate;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button_delete;
    }
}
