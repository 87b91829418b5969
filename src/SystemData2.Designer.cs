namespace ZalviBex
{
    partial class SystemData2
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemData2));
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txbprH = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbKeyWizardPath = new System.Windows.Forms.TextBox();
            this.txbprW = new System.Windows.Forms.TextBox();
            this.checkBoxViewComputeStep = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_FormulaC = new System.Windows.Forms.RadioButton();
            this.radioButton_FormulaRemission31 = new System.Windows.Forms.RadioButton();
            this.radioButton_FormulaLAB = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.buttonToGreen1 = new System.Windows.Forms.Button();
            this.buttonToRed0 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonCK_ZML = new System.Windows.Forms.Button();
            this.tbpage3 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgrvCtab = new System.Windows.Forms.DataGridView();
            this.CC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgrvMtab = new System.Windows.Forms.DataGridView();
            this.CM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CM4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CM5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgrvYtab = new System.Windows.Forms.DataGridView();
            this.CY1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CY2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CY3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CY4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CY5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgrvKtab = new System.Windows.Forms.DataGridView();
            this.L1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCK_TD = new System.Windows.Forms.Button();
            this.tbmiduABmax = new System.Windows.Forms.TextBox();
            this.buttonSC_ZML = new System.Windows.Forms.Button();
            this.tbmiduLmin = new System.Windows.Forms.TextBox();
            this.buttonSC_TD = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.chbIsUseMiduComp = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxPiPeiLvJiSuanZongShu = new System.Windows.Forms.TextBox();
            this.amendmentTipDTEMax = new System.Windows.Forms.TextBox();
            this.labPiPeiCans = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxPeiFangYouHuaND = new System.Windows.Forms.TextBox();
            this.tBChaoGuoMoZhongLinagYunSuanCiShu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.whileRunOverMinJDC = new System.Windows.Forms.TextBox();
            this.YuLiangLAB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTouGuangLv = new System.Windows.Forms.TextBox();
            this.checkBoxRunAreaABC = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.B_AreaMinDTE = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxZmLAddLessXS = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbdianJiXiuZhengMinDTE = new System.Windows.Forms.TextBox();
            this.A_AreaMinDTE = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdYPGP_all = new System.Windows.Forms.RadioButton();
            this.rdYPGP_zuixin = new System.Windows.Forms.RadioButton();
            this.rdYPGP_last = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxLoginName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxOneEnterTimes = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbDataCatherPath = new System.Windows.Forms.TextBox();
            this.textBoxOneEnterPWD = new System.Windows.Forms.TextBox();
            this.textBoxTwoEnterTimes = new System.Windows.Forms.TextBox();
            this.textBoxTwoEnterPWD = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxBuGuoLvXiangTongMZL = new System.Windows.Forms.CheckBox();
            this.cBUsePeiFangYangPingDianXiuZheng = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_result = new System.Windows.Forms.TabPage();
            this.dataGridView_References = new System.Windows.Forms.DataGridView();
            this.button_Result = new System.Windows.Forms.Button();
            this.tabPage_CanShu = new System.Windows.Forms.TabPage();
            this.progressBarSC = new System.Windows.Forms.ProgressBar();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView_caitong = new System.Windows.Forms.DataGridView();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.pantone_taotal = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxKey = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonSerach = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelGJ = new System.Windows.Forms.ToolStripLabel();
            this.timerYaSuDataBase = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbpage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvCtab)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvMtab)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvYtab)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvKtab)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_References)).BeginInit();
            this.tabPage_CanShu.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_caitong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1284, 404);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 45);
            this.button1.TabIndex = 2;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(16, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1819, 727);
            this.panel1.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txbprH);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.tbKeyWizardPath);
            this.groupBox2.Controls.Add(this.txbprW);
            this.groupBox2.Controls.Add(this.checkBoxViewComputeStep);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.buttonToGreen1);
            this.groupBox2.Controls.Add(this.buttonToRed0);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.buttonCK_ZML);
            this.groupBox2.Controls.Add(this.tbpage3);
            this.groupBox2.Controls.Add(this.buttonCK_TD);
            this.groupBox2.Controls.Add(this.tbmiduABmax);
            this.groupBox2.Controls.Add(this.buttonSC_ZML);
            this.groupBox2.Controls.Add(this.tbmiduLmin);
            this.groupBox2.Controls.Add(this.buttonSC_TD);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.chbIsUseMiduComp);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(16, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1757, 705);
            this.groupBox2.TabIndex = 125;
            this.groupBox2.TabStop = false;
            // 
            // txbprH
            // 
            this.txbprH.Location = new System.Drawing.Point(1349, 326);
            this.txbprH.Name = "txbprH";
            this.txbprH.Size = new System.Drawing.Size(71, 30);
            this.txbprH.TabIndex = 164;
            this.txbprH.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(1174, 329);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(169, 20);
            this.label20.TabIndex = 163;
            this.label20.Text = "配方打印纸张高度";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(735, 631);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(129, 20);
            this.label35.TabIndex = 51;
            this.label35.Text = "查看运算过程";
            this.label35.Visible = false;
            // 
            // tbKeyWizardPath
            // 
            this.tbKeyWizardPath.Location = new System.Drawing.Point(687, 498);
            this.tbKeyWizardPath.Name = "tbKeyWizardPath";
            this.tbKeyWizardPath.Size = new System.Drawing.Size(177, 30);
            this.tbKeyWizardPath.TabIndex = 152;
            this.tbKeyWizardPath.Visible = false;
            // 
            // txbprW
            // 
            this.txbprW.Location = new System.Drawing.Point(1076, 326);
            this.txbprW.Name = "txbprW";
            this.txbprW.Size = new System.Drawing.Size(71, 30);
            this.txbprW.TabIndex = 155;
            // 
            // checkBoxViewComputeStep
            // 
            this.checkBoxViewComputeStep.AccessibleDescription = "";
            this.checkBoxViewComputeStep.AutoSize = true;
            this.checkBoxViewComputeStep.Location = new System.Drawing.Point(710, 634);
            this.checkBoxViewComputeStep.Name = "checkBoxViewComputeStep";
            this.checkBoxViewComputeStep.Size = new System.Drawing.Size(15, 14);
            this.checkBoxViewComputeStep.TabIndex = 52;
            this.checkBoxViewComputeStep.UseVisualStyleBackColor = true;
            this.checkBoxViewComputeStep.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(901, 329);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(169, 20);
            this.label19.TabIndex = 155;
            this.label19.Text = "配方打印纸张宽度";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_FormulaC);
            this.groupBox1.Controls.Add(this.radioButton_FormulaRemission31);
            this.groupBox1.Controls.Add(this.radioButton_FormulaLAB);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(604, 554);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 61);
            this.groupBox1.TabIndex = 97;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "运算方式";
            this.groupBox1.Visible = false;
            // 
            // radioButton_FormulaC
            // 
            this.radioButton_FormulaC.AutoSize = true;
            this.radioButton_FormulaC.Location = new System.Drawing.Point(194, 29);
            this.radioButton_FormulaC.Name = "radioButton_FormulaC";
            this.radioButton_FormulaC.Size = new System.Drawing.Size(37, 24);
            this.radioButton_FormulaC.TabIndex = 82;
            this.radioButton_FormulaC.TabStop = true;
            this.radioButton_FormulaC.Text = "C";
            this.radioButton_FormulaC.UseVisualStyleBackColor = true;
            // 
            // radioButton_FormulaRemission31
            // 
            this.radioButton_FormulaRemission31.AutoSize = true;
            this.radioButton_FormulaRemission31.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_FormulaRemission31.Location = new System.Drawing.Point(19, 29);
            this.radioButton_FormulaRemission31.Name = "radioButton_FormulaRemission31";
            this.radioButton_FormulaRemission31.Size = new System.Drawing.Size(67, 24);
            this.radioButton_FormulaRemission31.TabIndex = 81;
            this.radioButton_FormulaRemission31.TabStop = true;
            this.radioButton_FormulaRemission31.Text = "光谱";
            this.radioButton_FormulaRemission31.UseVisualStyleBackColor = true;
            // 
            // radioButton_FormulaLAB
            // 
            this.radioButton_FormulaLAB.AutoSize = true;
            this.radioButton_FormulaLAB.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_FormulaLAB.Location = new System.Drawing.Point(106, 29);
            this.radioButton_FormulaLAB.Name = "radioButton_FormulaLAB";
            this.radioButton_FormulaLAB.Size = new System.Drawing.Size(57, 24);
            this.radioButton_FormulaLAB.TabIndex = 80;
            this.radioButton_FormulaLAB.TabStop = true;
            this.radioButton_FormulaLAB.Text = "LAB";
            this.radioButton_FormulaLAB.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(516, 348);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(209, 20);
            this.label51.TabIndex = 23;
            this.label51.Text = "当前油墨库颜色标识：";
            // 
            // buttonToGreen1
            // 
            this.buttonToGreen1.Location = new System.Drawing.Point(730, 398);
            this.buttonToGreen1.Name = "buttonToGreen1";
            this.buttonToGreen1.Size = new System.Drawing.Size(170, 56);
            this.buttonToGreen1.TabIndex = 22;
            this.buttonToGreen1.Text = "全部更新为绿色";
            this.buttonToGreen1.UseVisualStyleBackColor = true;
            this.buttonToGreen1.Click += new System.EventHandler(this.buttonToGreen1_Click);
            // 
            // buttonToRed0
            // 
            this.buttonToRed0.Location = new System.Drawing.Point(520, 398);
            this.buttonToRed0.Name = "buttonToRed0";
            this.buttonToRed0.Size = new System.Drawing.Size(170, 56);
            this.buttonToRed0.TabIndex = 21;
            this.buttonToRed0.Text = "全部更新为红色";
            this.buttonToRed0.UseVisualStyleBackColor = true;
            this.buttonToRed0.Click += new System.EventHandler(this.buttonToRed0_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(382, 501);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(299, 20);
            this.label22.TabIndex = 151;
            this.label22.Text = "GretagMacbeth KeyWizard  路径";
            this.label22.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(958, 404);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 50);
            this.button2.TabIndex = 18;
            this.button2.Text = "查看修正";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonCK_ZML
            // 
            this.buttonCK_ZML.Location = new System.Drawing.Point(57, 426);
            this.buttonCK_ZML.Name = "buttonCK_ZML";
            this.buttonCK_ZML.Size = new System.Drawing.Size(37, 56);
            this.buttonCK_ZML.TabIndex = 116;
            this.buttonCK_ZML.Text = "查看墨膜量数据";
            this.buttonCK_ZML.UseVisualStyleBackColor = true;
            this.buttonCK_ZML.Visible = false;
            this.buttonCK_ZML.Click += new System.EventHandler(this.buttonCK_ZML_Click);
            // 
            // tbpage3
            // 
            this.tbpage3.Controls.Add(this.tabPage2);
            this.tbpage3.Controls.Add(this.tabPage3);
            this.tbpage3.Controls.Add(this.tabPage4);
            this.tbpage3.Controls.Add(this.tabPage5);
            this.tbpage3.Location = new System.Drawing.Point(24, 348);
            this.tbpage3.Name = "tbpage3";
            this.tbpage3.SelectedIndex = 0;
            this.tbpage3.Size = new System.Drawing.Size(25, 70);
            this.tbpage3.TabIndex = 162;
            this.tbpage3.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgrvCtab);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(17, 36);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "密度C系数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgrvCtab
            // 
            this.dgrvCtab.AllowUserToAddRows = false;
            this.dgrvCtab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvCtab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CC1,
            this.C1,
            this.CC2,
            this.C2,
            this.CC3,
            this.C3,
            this.CC4,
            this.C4,
            this.CC5,
            this.C5});
            this.dgrvCtab.Location = new System.Drawing.Point(13, 6);
            this.dgrvCtab.Name = "dgrvCtab";
            this.dgrvCtab.RowTemplate.Height = 23;
            this.dgrvCtab.Size = new System.Drawing.Size(957, 260);
            this.dgrvCtab.TabIndex = 148;
            // 
            // CC1
            // 
            this.CC1.HeaderText = "差值1";
            this.CC1.Name = "CC1";
            this.CC1.Width = 90;
            // 
            // C1
            // 
            this.C1.HeaderText = "系数1";
            this.C1.Name = "C1";
            this.C1.Width = 90;
            // 
            // CC2
            // 
            this.CC2.HeaderText = "差值2";
            this.CC2.Name = "CC2";
            this.CC2.Width = 90;
            // 
            // C2
            // 
            this.C2.HeaderText = "系数2";
            this.C2.Name = "C2";
            this.C2.Width = 90;
            // 
            // CC3
            // 
            this.CC3.HeaderText = "差值3";
            this.CC3.Name = "CC3";
            this.CC3.Width = 90;
            // 
            // C3
            // 
            this.C3.HeaderText = "系数3";
            this.C3.Name = "C3";
            this.C3.Width = 90;
            // 
            // CC4
            // 
            this.CC4.HeaderText = "差值4";
            this.CC4.Name = "CC4";
            this.CC4.Width = 90;
            // 
            // C4
            // 
            this.C4.HeaderText = "系数4";
            this.C4.Name = "C4";
            this.C4.Width = 90;
            // 
            // CC5
            // 
            this.CC5.HeaderText = "差值5";
            this.CC5.Name = "CC5";
            this.CC5.Width = 90;
            // 
            // C5
            // 
            this.C5.HeaderText = "系数5";
            this.C5.Name = "C5";
            this.C5.Width = 90;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgrvMtab);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(17, 36);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "密度M系数";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgrvMtab
            // 
            this.dgrvMtab.AllowUserToAddRows = false;
            this.dgrvMtab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvMtab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CM1,
            this.M1,
            this.CM2,
            this.M2,
            this.CM3,
            this.M3,
            this.CM4,
            this.M4,
            this.CM5,
            this.M5});
            this.dgrvMtab.Location = new System.Drawing.Point(13, 6);
            this.dgrvMtab.Name = "dgrvMtab";
            this.dgrvMtab.RowTemplate.Height = 23;
            this.dgrvMtab.Size = new System.Drawing.Size(957, 260);
            this.dgrvMtab.TabIndex = 147;
            // 
            // CM1
            // 
            this.CM1.HeaderText = "差值1";
            this.CM1.Name = "CM1";
            this.CM1.Width = 90;
            // 
            // M1
            // 
            this.M1.HeaderText = "系数1";
            this.M1.Name = "M1";
            this.M1.Width = 90;
            // 
            // CM2
            // 
            this.CM2.HeaderText = "差值2";
            this.CM2.Name = "CM2";
            this.CM2.Width = 90;
            // 
            // M2
            // 
            this.M2.HeaderText = "系数2";
            this.M2.Name = "M2";
            this.M2.Width = 90;
            // 
            // CM3
            // 
            this.CM3.HeaderText = "差值3";
            this.CM3.Name = "CM3";
            this.CM3.Width = 90;
            // 
            // M3
            // 
            this.M3.HeaderText = "系数3";
            this.M3.Name = "M3";
            this.M3.Width = 90;
            // 
            // CM4
            // 
            this.CM4.HeaderText = "差值4";
            this.CM4.Name = "CM4";
            this.CM4.Width = 90;
            // 
            // M4
            // 
            this.M4.HeaderText = "系数4";
            this.M4.Name = "M4";
            this.M4.Width = 90;
            // 
            // CM5
            // 
            this.CM5.HeaderText = "差值5";
            this.CM5.Name = "CM5";
            this.CM5.Width = 90;
            // 
            // M5
            // 
            this.M5.HeaderText = "系数5";
            this.M5.Name = "M5";
            this.M5.Width = 90;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgrvYtab);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(17, 36);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "密度Y系数";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgrvYtab
            // 
            this.dgrvYtab.AllowUserToAddRows = false;
            this.dgrvYtab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvYtab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CY1,
            this.Y1,
            this.CY2,
            this.Y2,
            this.CY3,
            this.Y3,
            this.CY4,
            this.Y4,
            this.CY5,
            this.Y5});
            this.dgrvYtab.Location = new System.Drawing.Point(13, 6);
            this.dgrvYtab.Name = "dgrvYtab";
            this.dgrvYtab.RowTemplate.Height = 23;
            this.dgrvYtab.Size = new System.Drawing.Size(957, 260);
            this.dgrvYtab.TabIndex = 146;
            // 
            // CY1
            // 
            this.CY1.HeaderText = "差值1";
            this.CY1.Name = "CY1";
            this.CY1.Width = 90;
            // 
            // Y1
            // 
            this.Y1.HeaderText = "系数1";
            this.Y1.Name = "Y1";
            this.Y1.Width = 90;
            // 
            // CY2
            // 
            this.CY2.HeaderText = "差值2";
            this.CY2.Name = "CY2";
            this.CY2.Width = 90;
            // 
            // Y2
            // 
            this.Y2.HeaderText = "系数2";
            this.Y2.Name = "Y2";
            this.Y2.Width = 90;
            // 
            // CY3
            // 
            this.CY3.HeaderText = "差值3";
            this.CY3.Name = "CY3";
            this.CY3.Width = 90;
            // 
            // Y3
            // 
            this.Y3.HeaderText = "系数3";
            this.Y3.Name = "Y3";
            this.Y3.Width = 90;
            // 
            // CY4
            // 
            this.CY4.HeaderText = "差值4";
            this.CY4.Name = "CY4";
            this.CY4.Width = 90;
            // 
            // Y4
            // 
            this.Y4.HeaderText = "系数4";
            this.Y4.Name = "Y4";
            this.Y4.Width = 90;
            // 
            // CY5
            // 
            this.CY5.HeaderText = "差值5";
            this.CY5.Name = "CY5";
            this.CY5.Width = 90;
            // 
            // Y5
            // 
            this.Y5.HeaderText = "系数5";
            this.Y5.Name = "Y5";
            this.Y5.Width = 90;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgrvKtab);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(17, 36);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "密度K系数";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgrvKtab
            // 
            this.dgrvKtab.AllowUserToAddRows = false;
            this.dgrvKtab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrvKtab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.L1,
            this.K1,
            this.L2,
            this.K2,
            this.L3,
            this.K3,
            this.L4,
            this.K4,
            this.L5,
            this.K5});
            this.dgrvKtab.Location = new System.Drawing.Point(16, 7);
            this.dgrvKtab.Name = "dgrvKtab";
            this.dgrvKtab.RowTemplate.Height = 23;
            this.dgrvKtab.Size = new System.Drawing.Size(957, 260);
            this.dgrvKtab.TabIndex = 145;
            // 
            // L1
            // 
            this.L1.HeaderText = "L1";
            this.L1.Name = "L1";
            this.L1.Width = 90;
            // 
            // K1
            // 
            this.K1.HeaderText = "K1";
            this.K1.Name = "K1";
            this.K1.Width = 90;
            // 
            // L2
            // 
            this.L2.HeaderText = "L2";
            this.L2.Name = "L2";
            this.L2.Width = 90;
            // 
            // K2
            // 
            this.K2.HeaderText = "K2";
            this.K2.Name = "K2";
            this.K2.Width = 90;
            // 
            // L3
            // 
            this.L3.HeaderText = "L3";
            this.L3.Name = "L3";
            this.L3.Width = 90;
            // 
            // K3
            // 
            this.K3.HeaderText = "K3";
            this.K3.Name = "K3";
            this.K3.Width = 90;
            // 
            // L4
            // 
            this.L4.HeaderText = "L4";
            this.L4.Name = "L4";
            this.L4.Width = 90;
            // 
            // K4
            // 
            this.K4.HeaderText = "K4";
            this.K4.Name = "K4";
            this.K4.Width = 90;
            // 
            // L5
            // 
            this.L5.HeaderText = "L5";
            this.L5.Name = "L5";
            this.L5.Width = 90;
            // 
            // K5
            // 
            this.K5.HeaderText = "K5";
            this.K5.Name = "K5";
            this.K5.Width = 90;
            // 
            // buttonCK_TD
            // 
            this.buttonCK_TD.Location = new System.Drawing.Point(24, 483);
            this.buttonCK_TD.Name = "buttonCK_TD";
            this.buttonCK_TD.Size = new System.Drawing.Size(25, 56);
            this.buttonCK_TD.TabIndex = 115;
            this.buttonCK_TD.Text = "查看梯度数据";
            this.buttonCK_TD.UseVisualStyleBackColor = true;
            this.buttonCK_TD.Visible = false;
            this.buttonCK_TD.Click += new System.EventHandler(this.buttonCK_TD_Click);
            // 
            // tbmiduABmax
            // 
            this.tbmiduABmax.Location = new System.Drawing.Point(147, 425);
            this.tbmiduABmax.Name = "tbmiduABmax";
            this.tbmiduABmax.Size = new System.Drawing.Size(74, 30);
            this.tbmiduABmax.TabIndex = 161;
            this.tbmiduABmax.Visible = false;
            // 
            // buttonSC_ZML
            // 
            this.buttonSC_ZML.Location = new System.Drawing.Point(24, 426);
            this.buttonSC_ZML.Name = "buttonSC_ZML";
            this.buttonSC_ZML.Size = new System.Drawing.Size(32, 56);
            this.buttonSC_ZML.TabIndex = 114;
            this.buttonSC_ZML.Text = "墨膜量数据生成";
            this.buttonSC_ZML.UseVisualStyleBackColor = true;
            this.buttonSC_ZML.Visible = false;
            this.buttonSC_ZML.Click += new System.EventHandler(this.buttonSC_ZML_Click);
            // 
            // tbmiduLmin
            // 
            this.tbmiduLmin.Location = new System.Drawing.Point(147, 481);
            this.tbmiduLmin.Name = "tbmiduLmin";
            this.tbmiduLmin.Size = new System.Drawing.Size(74, 30);
            this.tbmiduLmin.TabIndex = 153;
            this.tbmiduLmin.Visible = false;
            // 
            // buttonSC_TD
            // 
            this.buttonSC_TD.Location = new System.Drawing.Point(62, 364);
            this.buttonSC_TD.Name = "buttonSC_TD";
            this.buttonSC_TD.Size = new System.Drawing.Size(32, 56);
            this.buttonSC_TD.TabIndex = 113;
            this.buttonSC_TD.Text = "梯度数据生成";
            this.buttonSC_TD.UseVisualStyleBackColor = true;
            this.buttonSC_TD.Visible = false;
            this.buttonSC_TD.Click += new System.EventHandler(this.buttonSC_TD_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(143, 398);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 20);
            this.label26.TabIndex = 160;
            this.label26.Text = "a*与b*≤";
            this.label26.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(156, 458);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 20);
            this.label25.TabIndex = 159;
            this.label25.Text = "L*＞";
            this.label25.Visible = false;
            // 
            // chbIsUseMiduComp
            // 
            this.chbIsUseMiduComp.AutoSize = true;
            this.chbIsUseMiduComp.Location = new System.Drawing.Point(190, 348);
            this.chbIsUseMiduComp.Name = "chbIsUseMiduComp";
            this.chbIsUseMiduComp.Size = new System.Drawing.Size(15, 14);
            this.chbIsUseMiduComp.TabIndex = 144;
            this.chbIsUseMiduComp.UseVisualStyleBackColor = true;
            this.chbIsUseMiduComp.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(143, 365);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(129, 20);
            this.label24.TabIndex = 158;
            this.label24.Text = "浓度计算方式";
            this.label24.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBoxPiPeiLvJiSuanZongShu);
            this.groupBox4.Controls.Add(this.amendmentTipDTEMax);
            this.groupBox4.Controls.Add(this.labPiPeiCans);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.textBoxPeiFangYouHuaND);
            this.groupBox4.Controls.Add(this.tBChaoGuoMoZhongLinagYunSuanCiShu);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.whileRunOverMinJDC);
            this.groupBox4.Controls.Add(this.YuLiangLAB);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBoxTouGuangLv);
            this.groupBox4.Controls.Add(this.checkBoxRunAreaABC);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.B_AreaMinDTE);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBoxZmLAddLessXS);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tbdianJiXiuZhengMinDTE);
            this.groupBox4.Controls.Add(this.A_AreaMinDTE);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(876, 477);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(866, 286);
            this.groupBox4.TabIndex = 144;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 20);
            this.label14.TabIndex = 130;
            this.label14.Text = "配方运算";
            // 
            // textBoxPiPeiLvJiSuanZongShu
            // 
            this.textBoxPiPeiLvJiSuanZongShu.Location = new System.Drawing.Point(194, 245);
            this.textBoxPiPeiLvJiSuanZongShu.Name = "textBoxPiPeiLvJiSuanZongShu";
            this.textBoxPiPeiLvJiSuanZongShu.Size = new System.Drawing.Size(83, 30);
            this.textBoxPiPeiLvJiSuanZongShu.TabIndex = 99;
            // 
            // amendmentTipDTEMax
            // 
            this.amendmentTipDTEMax.Location = new System.Drawing.Point(649, 154);
            this.amendmentTipDTEMax.Name = "amendmentTipDTEMax";
            this.amendmentTipDTEMax.Size = new System.Drawing.Size(75, 30);
            this.amendmentTipDTEMax.TabIndex = 143;
            // 
            // labPiPeiCans
            // 
            this.labPiPeiCans.AutoSize = true;
            this.labPiPeiCans.Location = new System.Drawing.Point(38, 248);
            this.labPiPeiCans.Name = "labPiPeiCans";
            this.labPiPeiCans.Size = new System.Drawing.Size(149, 20);
            this.labPiPeiCans.TabIndex = 98;
            this.labPiPeiCans.Text = "匹配率计算总数";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(414, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(229, 20);
            this.label12.TabIndex = 142;
            this.label12.Text = "手动修正提示值 △E  ≤";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(162, 204);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(69, 20);
            this.label53.TabIndex = 112;
            this.label53.Text = "不运算";
            // 
            // textBoxPeiFangYouHuaND
            // 
            this.textBoxPeiFangYouHuaND.Location = new System.Drawing.Point(297, 154);
            this.textBoxPeiFangYouHuaND.Name = "textBoxPeiFangYouHuaND";
            this.textBoxPeiFangYouHuaND.Size = new System.Drawing.Size(85, 30);
            this.textBoxPeiFangYouHuaND.TabIndex = 141;
            // 
            // tBChaoGuoMoZhongLinagYunSuanCiShu
            // 
            this.tBChaoGuoMoZhongLinagYunSuanCiShu.Location = new System.Drawing.Point(113, 108);
            this.tBChaoGuoMoZhongLinagYunSuanCiShu.Name = "tBChaoGuoMoZhongLinagYunSuanCiShu";
            this.tBChaoGuoMoZhongLinagYunSuanCiShu.Size = new System.Drawing.Size(74, 30);
            this.tBChaoGuoMoZhongLinagYunSuanCiShu.TabIndex = 54;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(279, 20);
            this.label4.TabIndex = 140;
            this.label4.Text = "配方优化匹配率最高的前N个点";
            // 
            // whileRunOverMinJDC
            // 
            this.whileRunOverMinJDC.Location = new System.Drawing.Point(78, 198);
            this.whileRunOverMinJDC.Name = "whileRunOverMinJDC";
            this.whileRunOverMinJDC.Size = new System.Drawing.Size(78, 30);
            this.whileRunOverMinJDC.TabIndex = 50;
            // 
            // YuLiangLAB
            // 
            this.YuLiangLAB.Location = new System.Drawing.Point(687, 245);
            this.YuLiangLAB.Name = "YuLiangLAB";
            this.YuLiangLAB.Size = new System.Drawing.Size(52, 30);
            this.YuLiangLAB.TabIndex = 139;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 117;
            this.label1.Text = "透光率";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(572, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 20);
            this.label2.TabIndex = 138;
            this.label2.Text = "修正点余量";
            // 
            // textBoxTouGuangLv
            // 
            this.textBoxTouGuangLv.Location = new System.Drawing.Point(297, 108);
            this.textBoxTouGuangLv.Name = "textBoxTouGuangLv";
            this.textBoxTouGuangLv.Size = new System.Drawing.Size(85, 30);
            this.textBoxTouGuangLv.TabIndex = 118;
            // 
            // checkBoxRunAreaABC
            // 
            this.checkBoxRunAreaABC.AccessibleDescription = "";
            this.checkBoxRunAreaABC.AutoSize = true;
            this.checkBoxRunAreaABC.Location = new System.Drawing.Point(17, 74);
            this.checkBoxRunAreaABC.Name = "checkBoxRunAreaABC";
            this.checkBoxRunAreaABC.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRunAreaABC.TabIndex = 137;
            this.checkBoxRunAreaABC.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(11, 204);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 20);
            this.label34.TabIndex = 49;
            this.label34.Text = "△E <";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(43, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(139, 20);
            this.label18.TabIndex = 136;
            this.label18.Text = "ABC区完全计算";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(388, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 20);
            this.label5.TabIndex = 119;
            this.label5.Text = "%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(522, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(159, 20);
            this.label17.TabIndex = 135;
            this.label17.Text = "C区 △E > B区的";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(462, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 20);
            this.label6.TabIndex = 120;
            this.label6.Text = "曲线系数";
            // 
            // B_AreaMinDTE
            // 
            this.B_AreaMinDTE.Location = new System.Drawing.Point(438, 23);
            this.B_AreaMinDTE.Name = "B_AreaMinDTE";
            this.B_AreaMinDTE.Size = new System.Drawing.Size(67, 30);
            this.B_AreaMinDTE.TabIndex = 134;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 111);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 20);
            this.label33.TabIndex = 47;
            this.label33.Text = "运算次数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(333, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 20);
            this.label16.TabIndex = 133;
            this.label16.Text = "B区 △E <";
            // 
            // textBoxZmLAddLessXS
            // 
            this.textBoxZmLAddLessXS.Location = new System.Drawing.Point(559, 108);
            this.textBoxZmLAddLessXS.Name = "textBoxZmLAddLessXS";
            this.textBoxZmLAddLessXS.Size = new System.Drawing.Size(53, 30);
            this.textBoxZmLAddLessXS.TabIndex = 121;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(132, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 20);
            this.label15.TabIndex = 132;
            this.label15.Text = "A区 △E <";
            // 
            // tbdianJiXiuZhengMinDTE
            // 
            this.tbdianJiXiuZhengMinDTE.Location = new System.Drawing.Point(649, 198);
            this.tbdianJiXiuZhengMinDTE.Name = "tbdianJiXiuZhengMinDTE";
            this.tbdianJiXiuZhengMinDTE.Size = new System.Drawing.Size(52, 30);
            this.tbdianJiXiuZhengMinDTE.TabIndex = 23;
            // 
            // A_AreaMinDTE
            // 
            this.A_AreaMinDTE.Location = new System.Drawing.Point(237, 23);
            this.A_AreaMinDTE.Name = "A_AreaMinDTE";
            this.A_AreaMinDTE.Size = new System.Drawing.Size(65, 30);
            this.A_AreaMinDTE.TabIndex = 131;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(625, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(239, 20);
            this.label9.TabIndex = 122;
            this.label9.Text = "%(墨膜量与反射率的系数)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 204);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(349, 20);
            this.label3.TabIndex = 22;
            this.label3.Text = "修正点(除了原墨库点外）的△E必须 >";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBoxLoginName);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxOneEnterTimes);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.tbDataCatherPath);
            this.groupBox3.Controls.Add(this.textBoxOneEnterPWD);
            this.groupBox3.Controls.Add(this.textBoxTwoEnterTimes);
            this.groupBox3.Controls.Add(this.textBoxTwoEnterPWD);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.checkBoxBuGuoLvXiangTongMZL);
            this.groupBox3.Controls.Add(this.cBUsePeiFangYangPingDianXiuZheng);
            this.groupBox3.Location = new System.Drawing.Point(109, 29);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1475, 286);
            this.groupBox3.TabIndex = 126;
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdYPGP_all);
            this.groupBox5.Controls.Add(this.rdYPGP_zuixin);
            this.groupBox5.Controls.Add(this.rdYPGP_last);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(689, 72);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(260, 138);
            this.groupBox5.TabIndex = 154;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "主界面样品反射率图";
            // 
            // rdYPGP_all
            // 
            this.rdYPGP_all.AutoSize = true;
            this.rdYPGP_all.Location = new System.Drawing.Point(19, 102);
            this.rdYPGP_all.Name = "rdYPGP_all";
            this.rdYPGP_all.Size = new System.Drawing.Size(187, 24);
            this.rdYPGP_all.TabIndex = 82;
            this.rdYPGP_all.TabStop = true;
            this.rdYPGP_all.Text = "显示所有读入样品";
            this.rdYPGP_all.UseVisualStyleBackColor = true;
            // 
            // rdYPGP_zuixin
            // 
            this.rdYPGP_zuixin.AutoSize = true;
            this.rdYPGP_zuixin.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYPGP_zuixin.Location = new System.Drawing.Point(19, 30);
            this.rdYPGP_zuixin.Name = "rdYPGP_zuixin";
            this.rdYPGP_zuixin.Size = new System.Drawing.Size(187, 24);
            this.rdYPGP_zuixin.TabIndex = 81;
            this.rdYPGP_zuixin.TabStop = true;
            this.rdYPGP_zuixin.Text = "只留当前样品光谱";
            this.rdYPGP_zuixin.UseVisualStyleBackColor = true;
            // 
            // rdYPGP_last
            // 
            this.rdYPGP_last.AutoSize = true;
            this.rdYPGP_last.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYPGP_last.Location = new System.Drawing.Point(19, 65);
            this.rdYPGP_last.Name = "rdYPGP_last";
            this.rdYPGP_last.Size = new System.Drawing.Size(227, 24);
            this.rdYPGP_last.TabIndex = 80;
            this.rdYPGP_last.TabStop = true;
            this.rdYPGP_last.Text = "显示所有修正后的样品";
            this.rdYPGP_last.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(111, 56);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(129, 20);
            this.label38.TabIndex = 108;
            this.label38.Text = "登陆用户名：";
            // 
            // textBoxLoginName
            // 
            this.textBoxLoginName.Location = new System.Drawing.Point(252, 50);
            this.textBoxLoginName.Name = "textBoxLoginName";
            this.textBoxLoginName.Size = new System.Drawing.Size(320, 30);
            this.textBoxLoginName.TabIndex = 109;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(169, 20);
            this.label7.TabIndex = 100;
            this.label7.Text = "登陆第一层密码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(71, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 20);
            this.label8.TabIndex = 101;
            this.label8.Text = "登陆第二层密码：";
            // 
            // textBoxOneEnterTimes
            // 
            this.textBoxOneEnterTimes.Location = new System.Drawing.Point(496, 103);
            this.textBoxOneEnterTimes.Name = "textBoxOneEnterTimes";
            this.textBoxOneEnterTimes.Size = new System.Drawing.Size(76, 30);
            this.textBoxOneEnterTimes.TabIndex = 106;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(373, 106);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(109, 20);
            this.label36.TabIndex = 102;
            this.label36.Text = "输入次数：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(373, 155);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(109, 20);
            this.label37.TabIndex = 103;
            this.label37.Text = "输入次数：";
            // 
            // tbDataCatherPath
            // 
            this.tbDataCatherPath.Location = new System.Drawing.Point(372, 201);
            this.tbDataCatherPath.Name = "tbDataCatherPath";
            this.tbDataCatherPath.Size = new System.Drawing.Size(200, 30);
            this.tbDataCatherPath.TabIndex = 145;
            // 
            // textBoxOneEnterPWD
            // 
            this.textBoxOneEnterPWD.Location = new System.Drawing.Point(252, 103);
            this.textBoxOneEnterPWD.Name = "textBoxOneEnterPWD";
            this.textBoxOneEnterPWD.Size = new System.Drawing.Size(100, 30);
            this.textBoxOneEnterPWD.TabIndex = 104;
            // 
            // textBoxTwoEnterTimes
            // 
            this.textBoxTwoEnterTimes.Location = new System.Drawing.Point(496, 150);
            this.textBoxTwoEnterTimes.Name = "textBoxTwoEnterTimes";
            this.textBoxTwoEnterTimes.Size = new System.Drawing.Size(76, 30);
            this.textBoxTwoEnterTimes.TabIndex = 107;
            // 
            // textBoxTwoEnterPWD
            // 
            this.textBoxTwoEnterPWD.Location = new System.Drawing.Point(252, 150);
            this.textBoxTwoEnterPWD.Name = "textBoxTwoEnterPWD";
            this.textBoxTwoEnterPWD.Size = new System.Drawing.Size(100, 30);
            this.textBoxTwoEnterPWD.TabIndex = 105;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(77, 204);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(289, 20);
            this.label13.TabIndex = 144;
            this.label13.Text = "Xrite Exact DataCatcher 路径";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1126, 106);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(249, 20);
            this.label11.TabIndex = 126;
            this.label11.Text = "配方列表不过滤相同墨总量";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1124, 157);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 20);
            this.label10.TabIndex = 123;
            this.label10.Text = "使用配方样品点修正";
            // 
            // checkBoxBuGuoLvXiangTongMZL
            // 
            this.checkBoxBuGuoLvXiangTongMZL.AccessibleDescription = "";
            this.checkBoxBuGuoLvXiangTongMZL.AutoSize = true;
            this.checkBoxBuGuoLvXiangTongMZL.Location = new System.Drawing.Point(1104, 110);
            this.checkBoxBuGuoLvXiangTongMZL.Name = "checkBoxBuGuoLvXiangTongMZL";
            this.checkBoxBuGuoLvXiangTongMZL.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBuGuoLvXiangTongMZL.TabIndex = 125;
            this.checkBoxBuGuoLvXiangTongMZL.UseVisualStyleBackColor = true;
            // 
            // cBUsePeiFangYangPingDianXiuZheng
            // 
            this.cBUsePeiFangYangPingDianXiuZheng.AutoSize = true;
            this.cBUsePeiFangYangPingDianXiuZheng.Location = new System.Drawing.Point(1103, 161);
            this.cBUsePeiFangYangPingDianXiuZheng.Name = "cBUsePeiFangYangPingDianXiuZheng";
            this.cBUsePeiFangYangPingDianXiuZheng.Size = new System.Drawing.Size(15, 14);
            this.cBUsePeiFangYangPingDianXiuZheng.TabIndex = 124;
            this.cBUsePeiFangYangPingDianXiuZheng.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_result);
            this.tabControl2.Controls.Add(this.tabPage_CanShu);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1808, 820);
            this.tabControl2.TabIndex = 21;
            // 
            // tabPage_result
            // 
            this.tabPage_result.Controls.Add(this.dataGridView_References);
            this.tabPage_result.Controls.Add(this.button_Result);
            this.tabPage_result.Location = new System.Drawing.Point(4, 30);
            this.tabPage_result.Name = "tabPage_result";
            this.tabPage_result.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_result.Size = new System.Drawing.Size(1800, 786);
            this.tabPage_result.TabIndex = 0;
            this.tabPage_result.Text = "结论设置";
            this.tabPage_result.UseVisualStyleBackColor = true;
            // 
            // dataGridView_References
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_References.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_References.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_References.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_References.Location = new System.Drawing.Point(7, 6);
            this.dataGridView_References.Name = "dataGridView_References";
            this.dataGridView_References.RowHeadersWidth = 55;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_References.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_References.RowTemplate.Height = 23;
            this.dataGridView_References.Size = new System.Drawing.Size(1790, 706);
            this.dataGridView_References.TabIndex = 1;
            this.dataGridView_References.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_References_RowPostPaint);
            // 
            // button_Result
            // 
            this.button_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Result.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Result.Location = new System.Drawing.Point(1699, 727);
            this.button_Result.Name = "button_Result";
            this.button_Result.Size = new System.Drawing.Size(80, 40);
            this.button_Result.TabIndex = 2;
            this.button_Result.Text = "保存";
            this.button_Result.UseVisualStyleBackColor = true;
            this.button_Result.Click += new System.EventHandler(this.button_Result_Click);
            // 
            // tabPage_CanShu
            // 
            this.tabPage_CanShu.Controls.Add(this.progressBarSC);
            this.tabPage_CanShu.Controls.Add(this.panel1);
            this.tabPage_CanShu.Location = new System.Drawing.Point(4, 30);
            this.tabPage_CanShu.Name = "tabPage_CanShu";
            this.tabPage_CanShu.Size = new System.Drawing.Size(1800, 786);
            this.tabPage_CanShu.TabIndex = 4;
            this.tabPage_CanShu.Text = "参数设置";
            this.tabPage_CanShu.UseVisualStyleBackColor = true;
            // 
            // progressBarSC
            // 
            this.progressBarSC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarSC.Location = new System.Drawing.Point(16, 753);
            this.progressBarSC.Name = "progressBarSC";
            this.progressBarSC.Size = new System.Drawing.Size(1773, 18);
            this.progressBarSC.TabIndex = 117;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView_caitong);
            this.tabPage1.Controls.Add(this.bindingNavigator1);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1800, 786);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "PANTONE";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView_caitong
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_caitong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_caitong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_caitong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_caitong.Location = new System.Drawing.Point(3, 30);
            this.dataGridView_caitong.Name = "dataGridView_caitong";
            this.dataGridView_caitong.RowHeadersWidth = 100;
            this.dataGridView_caitong.RowTemplate.Height = 23;
            this.dataGridView_caitong.Size = new System.Drawing.Size(1794, 753);
            this.dataGridView_caitong.TabIndex = 3;
            this.dataGridView_caitong.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_caitong_CellContentClick);
            this.dataGridView_caitong.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_caitong_RowPostPaint);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pantone_taotal,
            this.bindingNavigatorSeparator1,
            this.toolStripLabel1,
            this.toolStripTextBoxKey,
            this.toolStripButtonSerach,
            this.toolStripLabel2,
            this.toolStripLabelGJ});
            this.bindingNavigator1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(1794, 27);
            this.bindingNavigator1.TabIndex = 2;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // pantone_taotal
            // 
            this.pantone_taotal.Name = "pantone_taotal";
            this.pantone_taotal.Size = new System.Drawing.Size(49, 24);
            this.pantone_taotal.Text = "数量";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(79, 24);
            this.toolStripLabel1.Text = "PANTONE";
            // 
            // toolStripTextBoxKey
            // 
            this.toolStripTextBoxKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxKey.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.toolStripTextBoxKey.Name = "toolStripTextBoxKey";
            this.toolStripTextBoxKey.Size = new System.Drawing.Size(100, 27);
            // 
            // toolStripButtonSerach
            // 
            this.toolStripButtonSerach.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSerach.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSerach.Image")));
            this.toolStripButtonSerach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSerach.Name = "toolStripButtonSerach";
            this.toolStripButtonSerach.Size = new System.Drawing.Size(73, 24);
            this.toolStripButtonSerach.Text = " 搜索 ";
            this.toolStripButtonSerach.Click += new System.EventHandler(this.toolStripButtonSerach_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(189, 24);
            this.toolStripLabel2.Text = "                  ";
            // 
            // toolStripLabelGJ
            // 
            this.toolStripLabelGJ.Name = "toolStripLabelGJ";
            this.toolStripLabelGJ.Size = new System.Drawing.Size(89, 24);
            this.toolStripLabelGJ.Text = "光源角度";
            // 
            // timerYaSuDataBase
            // 
            this.timerYaSuDataBase.Interval = 2000;
            this.timerYaSuDataBase.Tick += new System.EventHandler(this.timerYaSuDataBase_Tick);
            // 
            // SystemData2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1808, 820);
            this.Controls.Add(this.tabControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemData2";
            this.Load += new System.EventHandler(this.SystemData2_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统参数";
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbpage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrvCtab)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrvMtab)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrvYtab)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrvKtab)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_result.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_References)).EndInit();
            this.tabPage_CanShu.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_caitong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbdianJiXiuZhengMinDTE;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox whileRunOverMinJDC;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox checkBoxViewComputeStep;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage_result;
        private System.Windows.Forms.DataGridView dataGridView_References;
        private System.Windows.Forms.Button button_Result;
        private System.Windows.Forms.TabPage tabPage_CanShu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tBChaoGuoMoZhongLinagYunSuanCiShu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_FormulaRemission31;
        private System.Windows.Forms.RadioButton radioButton_FormulaLAB;
        private System.Windows.Forms.TextBox textBoxPiPeiLvJiSuanZongShu;
        private System.Windows.Forms.Label labPiPeiCans;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTwoEnterTimes;
        private System.Windows.Forms.TextBox textBoxOneEnterTimes;
        private System.Windows.Forms.TextBox textBoxTwoEnterPWD;
        private System.Windows.Forms.TextBox textBoxOneEnterPWD;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxLoginName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button buttonToGreen1;
        private System.Windows.Forms.Button buttonToRed0;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button buttonSC_TD;
        private System.Windows.Forms.Button buttonCK_TD;
        private System.Windows.Forms.Button buttonSC_ZML;
        private System.Windows.Forms.Button buttonCK_ZML;
        private System.Windows.Forms.ProgressBar progressBarSC;
        private System.Windows.Forms.Timer timerYaSuDataBase;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridView_caitong;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxKey;
        private System.Windows.Forms.ToolStripLabel toolStripLabelGJ;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxTouGuangLv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxZmLAddLessXS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cBUsePeiFangYangPingDianXiuZheng;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripLabel pantone_taotal;
        private System.Windows.Forms.ToolStripButton toolStripButtonSerach;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBoxBuGuoLvXiangTongMZL;
        private System.Windows.Forms.CheckBox checkBoxRunAreaABC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox B_AreaMinDTE;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox A_AreaMinDTE;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox YuLiangLAB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPeiFangYouHuaND;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox amendmentTipDTEMax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbDataCatherPath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbKeyWizardPath;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgrvKtab;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chbIsUseMiduComp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbmiduABmax;
        private System.Windows.Forms.TextBox tbmiduLmin;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabControl tbpage3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgrvCtab;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC3;
        private System.Windows.Forms.DataGridViewTextBoxColumn C3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC4;
        private System.Windows.Forms.DataGridViewTextBoxColumn C4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC5;
        private System.Windows.Forms.DataGridViewTextBoxColumn C5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgrvMtab;
        private System.Windows.Forms.DataGridViewTextBoxColumn CM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn M1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn M2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn M3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CM4;
        private System.Windows.Forms.DataGridViewTextBoxColumn M4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CM5;
        private System.Windows.Forms.DataGridViewTextBoxColumn M5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgrvYtab;
        private System.Windows.Forms.DataGridViewTextBoxColumn CY1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CY2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CY3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CY4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CY5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridViewTextBoxColumn L1;
        private System.Windows.Forms.DataGridViewTextBoxColumn K1;
        private System.Windows.Forms.DataGridViewTextBoxColumn L2;
        private System.Windows.Forms.DataGridViewTextBoxColumn K2;
        private System.Windows.Forms.DataGridViewTextBoxColumn L3;
        private System.Windows.Forms.DataGridViewTextBoxColumn K3;
        private System.Windows.Forms.DataGridViewTextBoxColumn L4;
        private System.Windows.Forms.DataGridViewTextBoxColumn K4;
        private System.Windows.Forms.DataGridViewTextBoxColumn L5;
        private System.Windows.Forms.DataGridViewTextBoxColumn K5;
        private System.Windows.Forms.RadioButton radioButton_FormulaC;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdYPGP_all;
        private System.Windows.Forms.RadioButton rdYPGP_zuixin;
        private System.Windows.Forms.RadioButton rdYPGP_last;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txbprH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txbprW;
        private CaiTongDAO caitongdb = new CaiTongDAO();
        public int runAddNewRow = 0;
        public int runCompactTimes = 0;
    }
}
