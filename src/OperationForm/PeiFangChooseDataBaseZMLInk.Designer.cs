namespace ZalviBex.OperationForm
{
    partial class PeiFangChooseDataBaseZMLInk
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeiFangChooseDataBaseZMLInk));
            this.comboBoxChooseDataBase = new System.Windows.Forms.ComboBox();
            this.buttonCancle = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonBackAll = new System.Windows.Forms.Button();
            this.buttonGoAll = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonGo = new System.Windows.Forms.Button();
            this.comboBoxZML = new System.Windows.Forms.ComboBox();
            this.dataGridViewForChoose = new System.Windows.Forms.DataGridView();
            this.ColorImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewChooseed = new System.Windows.Forms.DataGridView();
            this.ColorImgChooseed = new System.Windows.Forms.DataGridViewImageColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMoZhongLiang = new System.Windows.Forms.TextBox();
            this.radioButtonWangQuan = new System.Windows.Forms.RadioButton();
            this.radioButtonXuanDing = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.labelNiandu = new System.Windows.Forms.Label();
            this.textBoxNiandu = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewForChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChooseed)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxChooseDataBase
            // 
            this.comboBoxChooseDataBase.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxChooseDataBase.FormattingEnabled = true;
            this.comboBoxChooseDataBase.Location = new System.Drawing.Point(1227, 88);
            this.comboBoxChooseDataBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxChooseDataBase.Name = "comboBoxChooseDataBase";
            this.comboBoxChooseDataBase.Size = new System.Drawing.Size(217, 28);
            this.comboBoxChooseDataBase.TabIndex = 20;
            this.comboBoxChooseDataBase.Text = "--请选择数据库--";
            this.comboBoxChooseDataBase.SelectedIndexChanged += new System.EventHandler(this.comboBoxChooseDataBase_SelectedIndexChanged);
            this.comboBoxChooseDataBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // buttonCancle
            // 
            this.buttonCancle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCancle.Location = new System.Drawing.Point(1235, 312);
            this.buttonCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCancle.Name = "buttonCancle";
            this.buttonCancle.Size = new System.Drawing.Size(80, 40);
            this.buttonCancle.TabIndex = 19;
            this.buttonCancle.Text = "取消";
            this.buttonCancle.UseVisualStyleBackColor = true;
            this.buttonCancle.Click += new System.EventHandler(this.buttonCancle_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonOK.Location = new System.Drawing.Point(1356, 312);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 40);
            this.buttonOK.TabIndex = 18;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonBackAll
            // 
            this.buttonBackAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonBackAll.Location = new System.Drawing.Point(574, 322);
            this.buttonBackAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonBackAll.Name = "buttonBackAll";
            this.buttonBackAll.Size = new System.Drawing.Size(50, 35);
            this.buttonBackAll.TabIndex = 16;
            this.buttonBackAll.Text = "<<";
            this.buttonBackAll.UseVisualStyleBackColor = true;
            this.buttonBackAll.Click += new System.EventHandler(this.buttonBackAll_Click);
            // 
            // buttonGoAll
            // 
            this.buttonGoAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGoAll.Location = new System.Drawing.Point(574, 256);
            this.buttonGoAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGoAll.Name = "buttonGoAll";
            this.buttonGoAll.Size = new System.Drawing.Size(50, 35);
            this.buttonGoAll.TabIndex = 15;
            this.buttonGoAll.Text = ">>";
            this.buttonGoAll.UseVisualStyleBackColor = true;
            this.buttonGoAll.Click += new System.EventHandler(this.buttonGoAll_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonBack.Location = new System.Drawing.Point(574, 191);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(50, 35);
            this.buttonBack.TabIndex = 14;
            this.buttonBack.Text = "<";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonGo
            // 
            this.buttonGo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGo.Location = new System.Drawing.Point(574, 129);
            this.buttonGo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(50, 35);
            this.buttonGo.TabIndex = 13;
            this.buttonGo.Text = ">";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // comboBoxZML
            // 
            this.comboBoxZML.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxZML.FormattingEnabled = true;
            this.comboBoxZML.Location = new System.Drawing.Point(1328, 146);
            this.comboBoxZML.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxZML.Name = "comboBoxZML";
            this.comboBoxZML.Size = new System.Drawing.Size(116, 28);
            this.comboBoxZML.TabIndex = 21;
            this.comboBoxZML.SelectedIndexChanged += new System.EventHandler(this.comboBoxZML_SelectedIndexChanged);
            this.comboBoxZML.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // dataGridViewForChoose
            // 
            this.dataGridViewForChoose.AllowUserToAddRows = false;
            this.dataGridViewForChoose.AllowUserToOrderColumns = true;
            this.dataGridViewForChoose.AllowUserToResizeColumns = false;
            this.dataGridViewForChoose.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewForChoose.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewForChoose.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewForChoose.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewForChoose.ColumnHeadersHeight = 32;
            this.dataGridViewForChoose.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColorImg});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewForChoose.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewForChoose.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dataGridViewForChoose.Location = new System.Drawing.Point(10, 40);
            this.dataGridViewForChoose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridViewForChoose.Name = "dataGridViewForChoose";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewForChoose.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewForChoose.RowHeadersVisible = false;
            this.dataGridViewForChoose.RowTemplate.Height = 23;
            this.dataGridViewForChoose.Size = new System.Drawing.Size(520, 551);
            this.dataGridViewForChoose.TabIndex = 22;
            this.dataGridViewForChoose.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewForChoose_CellClick);
            // 
            // ColorImg
            // 
            this.ColorImg.HeaderText = "";
            this.ColorImg.Name = "ColorImg";
            this.ColorImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColorImg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColorImg.Width = 80;
            // 
            // dataGridViewChooseed
            // 
            this.dataGridViewChooseed.AllowUserToAddRows = false;
            this.dataGridViewChooseed.AllowUserToOrderColumns = true;
            this.dataGridViewChooseed.AllowUserToResizeColumns = false;
            this.dataGridViewChooseed.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewChooseed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewChooseed.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChooseed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewChooseed.ColumnHeadersHeight = 32;
            this.dataGridViewChooseed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColorImgChooseed});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChooseed.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewChooseed.GridColor = System.Drawing.SystemColors.ScrollBar;
            this.dataGridViewChooseed.Location = new System.Drawing.Point(663, 40);
            this.dataGridViewChooseed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridViewChooseed.Name = "dataGridViewChooseed";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChooseed.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewChooseed.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewChooseed.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewChooseed.RowTemplate.Height = 23;
            this.dataGridViewChooseed.Size = new System.Drawing.Size(520, 551);
            this.dataGridViewChooseed.TabIndex = 23;
            this.dataGridViewChooseed.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChooseed_CellClick);
            // 
            // ColorImgChooseed
            // 
            this.ColorImgChooseed.HeaderText = "";
            this.ColorImgChooseed.Name = "ColorImgChooseed";
            this.ColorImgChooseed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColorImgChooseed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColorImgChooseed.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(319, 20);
            this.label1.TabIndex = 24;
            this.label1.Text = "标准    L = 0    C = 0    H = 0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(1223, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 25;
            this.label2.Text = "墨 种 量 ";
            // 
            // textBoxMoZhongLiang
            // 
            this.textBoxMoZhongLiang.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMoZhongLiang.Location = new System.Drawing.Point(1328, 205);
            this.textBoxMoZhongLiang.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxMoZhongLiang.Name = "textBoxMoZhongLiang";
            this.textBoxMoZhongLiang.Size = new System.Drawing.Size(116, 30);
            this.textBoxMoZhongLiang.TabIndex = 26;
            // 
            // radioButtonWangQuan
            // 
            this.radioButtonWangQuan.AutoSize = true;
            this.radioButtonWangQuan.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonWangQuan.Location = new System.Drawing.Point(1235, 404);
            this.radioButtonWangQuan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonWangQuan.Name = "radioButtonWangQuan";
            this.radioButtonWangQuan.Size = new System.Drawing.Size(187, 24);
            this.radioButtonWangQuan.TabIndex = 27;
            this.radioButtonWangQuan.Text = "完全计算        ";
            this.radioButtonWangQuan.UseVisualStyleBackColor = true;
            this.radioButtonWangQuan.Visible = false;
            // 
            // radioButtonXuanDing
            // 
            this.radioButtonXuanDing.AutoSize = true;
            this.radioButtonXuanDing.Checked = true;
            this.radioButtonXuanDing.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonXuanDing.Location = new System.Drawing.Point(1235, 448);
            this.radioButtonXuanDing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButtonXuanDing.Name = "radioButtonXuanDing";
            this.radioButtonXuanDing.Size = new System.Drawing.Size(227, 24);
            this.radioButtonXuanDing.TabIndex = 28;
            this.radioButtonXuanDing.TabStop = true;
            this.radioButtonXuanDing.Text = "选定计算            ";
            this.radioButtonXuanDing.UseVisualStyleBackColor = true;
            this.radioButtonXuanDing.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(1223, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 20);
            this.label3.TabIndex = 29;
            this.label3.Text = "墨 膜 量";
            // 
            // labelNiandu
            // 
            this.labelNiandu.AutoSize = true;
            this.labelNiandu.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNiandu.Location = new System.Drawing.Point(1213, 256);
            this.labelNiandu.Name = "labelNiandu";
            this.labelNiandu.Size = new System.Drawing.Size(99, 20);
            this.labelNiandu.TabIndex = 30;
            this.labelNiandu.Text = " 需求粘度";
            // 
            // textBoxNiandu
            // 
            this.textBoxNiandu.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNiandu.Location = new System.Drawing.Point(1328, 253);
            this.textBoxNiandu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxNiandu.Name = "textBoxNiandu";
            this.textBoxNiandu.Size = new System.Drawing.Size(116, 30);
            this.textBoxNiandu.TabIndex = 31;
            // 
            // PeiFangChooseDataBaseZMLInk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1489, 606);
            this.Controls.Add(this.textBoxNiandu);
            this.Controls.Add(this.labelNiandu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radioButtonXuanDing);
            this.Controls.Add(this.radioButtonWangQuan);
            this.Controls.Add(this.textBoxMoZhongLiang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewChooseed);
            this.Controls.Add(this.dataGridViewForChoose);
            this.Controls.Add(this.comboBoxZML);
            this.Controls.Add(this.comboBoxChooseDataBase);
            this.Controls.Add(this.buttonCancle);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBackAll);
            this.Controls.Add(this.buttonGoAll);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonGo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeiFangChooseDataBaseZMLInk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择油墨";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewForChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChooseed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxChooseDataBase;
        private System.Windows.Forms.Button buttonCancle;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonBackAll;
        private System.Windows.Forms.Button buttonGoAll;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonGo;
        private System.Windows.Forms.ComboBox comboBoxZML;
        private System.Windows.Forms.DataGridView dataGridViewForChoose;
        private System.Windows.Forms.DataGridView dataGridViewChooseed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMoZhongLiang;
        private System.Windows.Forms.RadioButton radioButtonWangQuan;
        private System.Windows.Forms.RadioButton radioButtonXuanDing;
        private System.Windows.Forms.DataGridViewImageColumn ColorImg;
        private System.Windows.Forms.DataGridViewImageColumn ColorImgChooseed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelNiandu;
        private System.Windows.Forms.TextBox textBoxNiandu;
    }
}
