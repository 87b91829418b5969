namespace ZalviBex
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_new = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_searc = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDataBaseBaseSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_copyData = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_huifu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_clearData = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_youmo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDataBaseYouMoKu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDataBaseYouMoKu_oi = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDataBaseDiCaiKu = new System.Windows.Forms.ToolStripMenuItem();
            this.oldInkMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pANTONEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pANTONEoiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PeiFang = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystenInfoFormulaOut = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystenInfoFormulaSet = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystenInfoFormulaSet2 = new System.Windows.Forms.ToolStripMenuItem();
            this.printFormulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Equipment = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemEquipment = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_userINput = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_readMonx = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemShouDongShuRuGuangPu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystemInfoBase = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemSystemParam = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemLanguageSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemFunctionSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemSignalSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPassWordUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_chageLAB = new System.Windows.Forms.ToolStripMenuItem();
            this.pzchaungkou = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemShouDongShuRu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAgreement = new System.Windows.Forms.ToolStripMenuItem();
            this.isUseAmendmentTip = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSDXZ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemXiuZheng = new System.Windows.Forms.ToolStripMenuItem();
            this.xiuzhengFangshiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TStripMenuItem_XiuZhengSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemJiSuanQi = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemYongLiang = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemPiLiangYunSuan = new System.Windows.Forms.ToolStripMenuItem();
            this.输料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemSignalSetting2 = new System.Windows.Forms.ToolStripMenuItem();
            this.peiliaojieshezhi = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemPeiLiaoJIEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_view = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_viewFor = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemStandardSpectrum = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMItemSampleSpectrum = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_viedata = new System.Windows.Forms.ToolStripMenuItem();
            this.peifangguochengToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemColorContrast = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMiDuContrast = new System.Windows.Forms.ToolStripMenuItem();
            this.inexcludecomptool = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPrintFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GongNeng = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCheXiao = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PeiFangGuoCheng = new System.Windows.Forms.ToolStripMenuItem();
            this.TlStMenuItemParamSet = new System.Windows.Forms.ToolStripMenuItem();
            this.TlStMenuItemYinziParamSet = new System.Windows.Forms.ToolStripMenuItem();
            this.TlStMenuItemResultYinziParamSet = new System.Windows.Forms.ToolStripMenuItem();
            this.TStMenuItemResultSet = new System.Windows.Forms.ToolStripMenuItem();
            this.TlStMenuItemPantone = new System.Windows.Forms.ToolStripMenuItem();
            this.teackonWifiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_about = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_active = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemupg = new System.Windows.Forms.ToolStripMenuItem();
            this.button_chooseCustomer = new System.Windows.Forms.Button();
            this.resultTextBox2 = new System.Windows.Forms.TextBox();
            this.dataGridView_sechabiao = new System.Windows.Forms.DataGridView();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample_pageInfo = new System.Windows.Forms.Label();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.testSampleButton = new System.Windows.Forms.Button();
            this.testStandeButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.stande_b_textBox = new System.Windows.Forms.TextBox();
            this.stande_a_textBox = new System.Windows.Forms.TextBox();
            this.stande_l_textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sample_b_textBox = new System.Windows.Forms.TextBox();
            this.sample_a_textBox = new System.Windows.Forms.TextBox();
            this.sample_l_textBox = new System.Windows.Forms.TextBox();
            this.progressBar1280X800 = new System.Windows.Forms.ProgressBar();
            this.checkBoxAddForAmend = new System.Windows.Forms.CheckBox();
            this.panel_CIE = new System.Windows.Forms.Panel();
            this.colorDiff__fdb = new System.Windows.Forms.Label();
            this.colorDiff__fda = new System.Windows.Forms.Label();
            this.colorDiff__zdb = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.colorDiff__zdl = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.colorDiff__zda = new System.Windows.Forms.Label();
            this.pictureBox_color_difference1 = new System.Windows.Forms.PictureBox();
            this.colorDiff__fdl = new System.Windows.Forms.Label();
            this.pictureBox_color_difference_round = new System.Windows.Forms.PictureBox();
            this.button_xiuzheng = new System.Windows.Forms.Button();
            this.button_peifang = new System.Windows.Forms.Button();
            this.textBox_peifangliang = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.dataGridView_formulaInfo = new System.Windows.Forms.DataGridView();
            this.YMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_CaiDanLan = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_reload = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_youmoku = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonJiuMoKu = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_houtui = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_houtui_hui = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_qianJing = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_qianJing_hui = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonCeXiao = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCeXiao_hui = new System.Windows.Forms.ToolStripLabel();
            this.tsbColorComp = new System.Windows.Forms.ToolStripButton();
            this.tsbColorComp_hui = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1_hui = new System.Windows.Forms.ToolStripLabel();
            this.tsbYongLinag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PiLiang = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PiLiang_hui = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_daying = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsbYQ_img = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.printDocument_mian = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog_main = new System.Windows.Forms.PageSetupDialog();
            this.panelReadData = new System.Windows.Forms.Panel();
            this.checkBoxInclude = new System.Windows.Forms.CheckBox();
            this.LbSetInfo = new System.Windows.Forms.Label();
            this.testStandeButton_hui = new System.Windows.Forms.Label();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.customerTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelAVGText = new System.Windows.Forms.Label();
            this.plPoint = new System.Windows.Forms.Panel();
            this.btDetail = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxObserver = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminant = new System.Windows.Forms.ComboBox();
            this.textBoxTongSeYiPu2 = new System.Windows.Forms.TextBox();
            this.density_standard_color = new System.Windows.Forms.Label();
            this.density_sample_color = new System.Windows.Forms.Label();
            this.lbTongSeYiPu1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbTongSeYiPu2 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu1 = new System.Windows.Forms.TextBox();
            this.panelColorImag = new System.Windows.Forms.Panel();
            this.rbtnCompute = new System.Windows.Forms.RadioButton();
            this.rbtnSample = new System.Windows.Forms.RadioButton();
            this.lbSampleEtxt = new System.Windows.Forms.Label();
            this.lbSamplebtxt = new System.Windows.Forms.Label();
            this.lbStandardbtxt = new System.Windows.Forms.Label();
            this.lbSampleatxt = new System.Windows.Forms.Label();
            this.lbStandardatxt = new System.Windows.Forms.Label();
            this.lbSampleLtxt = new System.Windows.Forms.Label();
            this.lbStandardLtxt = new System.Windows.Forms.Label();
            this.btnGP_samp = new System.Windows.Forms.Button();
            this.btnGP_refe = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stro_img_sctdian = new System.Windows.Forms.PictureBox();
            this.stro_img_exact = new System.Windows.Forms.Panel();
            this.stro_img_exact_hui = new System.Windows.Forms.Panel();
            this.stro_img_CI6X = new System.Windows.Forms.Panel();
            this.stro_img_CI6X_hui = new System.Windows.Forms.Panel();
            this.stro_img_SP = new System.Windows.Forms.Panel();
            this.stro_img_SP_hui = new System.Windows.Forms.Panel();
            this.stro_img_teachkon_hui = new System.Windows.Forms.Panel();
            this.stro_img_teachkon = new System.Windows.Forms.Panel();
            this.stro_img_530_hui = new System.Windows.Forms.Panel();
            this.stro_img_530 = new System.Windows.Forms.Panel();
            this.stro_img_i1_hui = new System.Windows.Forms.Panel();
            this.stro_img_i1 = new System.Windows.Forms.Panel();
            this.stro_img_spectroEye_hui = new System.Windows.Forms.Panel();
            this.stro_img_spectroEye = new System.Windows.Forms.Panel();
            this.panelTableSeCha = new System.Windows.Forms.Panel();
            this.panelOperation = new System.Windows.Forms.Panel();
            this.textBoxNianDu = new System.Windows.Forms.TextBox();
            this.labelNiandu = new System.Windows.Forms.Label();
            this.btSendOutPL_hui = new System.Windows.Forms.Label();
            this.btSendOut_hui = new System.Windows.Forms.Label();
            this.button_xiuzheng_hui = new System.Windows.Forms.Label();
            this.button_peifang_hui = new System.Windows.Forms.Label();
            this.tbPeiFangMaoZhong = new System.Windows.Forms.TextBox();
            this.labelMaoZhong = new System.Windows.Forms.Label();
            this.btSendOutPL = new System.Windows.Forms.Button();
            this.btSendOut = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerYaSuDataBase = new System.Windows.Forms.Timer(this.components);
            this.timerUpgradeDataBaseToYaSuo = new System.Windows.Forms.Timer(this.components);
            this.timerListenXriteInstrument = new System.Windows.Forms.Timer(this.components);
            this.serialPortInstrument = new System.IO.Ports.SerialPort(this.components);
            this.tb_sd_mainformRemark = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox_fsl = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dataGridView_midubiao = new System.Windows.Forms.DataGridView();
            this.mreference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdiffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sportForPeiLiaoShuChu = new System.IO.Ports.SerialPort(this.components);
            this.lbTongSeYiPu3 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu3 = new System.Windows.Forms.TextBox();
            this.lbTongSeYiPu4 = new System.Windows.Forms.Label();
            this.textBoxTongSeYiPu4 = new System.Windows.Forms.TextBox();
            this.printDocumentFormula = new System.Drawing.Printing.PrintDocument();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pcbfslt = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelIlluObs40 = new System.Windows.Forms.Label();
            this.labelIlluObs4 = new System.Windows.Forms.Label();
            this.labelSamp4 = new System.Windows.Forms.Label();
            this.labelSampleColor4 = new System.Windows.Forms.Label();
            this.labelRef4 = new System.Windows.Forms.Label();
            this.labelRefColor4 = new System.Windows.Forms.Label();
            this.labelIlluObs30 = new System.Windows.Forms.Label();
            this.labelIlluObs3 = new System.Windows.Forms.Label();
            this.labelSamp3 = new System.Windows.Forms.Label();
            this.labelSampleColor3 = new System.Windows.Forms.Label();
            this.labelRef3 = new System.Windows.Forms.Label();
            this.labelRefColor3 = new System.Windows.Forms.Label();
            this.labelIlluObs20 = new System.Windows.Forms.Label();
            this.labelIlluObs2 = new System.Windows.Forms.Label();
            this.labelSamp2 = new System.Windows.Forms.Label();
            this.labelSampleColor2 = new System.Windows.Forms.Label();
            this.labelRef2 = new System.Windows.Forms.Label();
            this.labelIlluObs10 = new System.Windows.Forms.Label();
            this.labelRefColor2 = new System.Windows.Forms.Label();
            this.labelIlluObs1 = new System.Windows.Forms.Label();
            this.labelSamp1 = new System.Windows.Forms.Label();
            this.labelSampleColor1 = new System.Windows.Forms.Label();
            this.labelRef1 = new System.Windows.Forms.Label();
            this.labelRefColor1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).BeginInit();
            this.panel_CIE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).BeginInit();
            this.panel_CaiDanLan.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelReadData.SuspendLayout();
            this.panelColorImag.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stro_img_sctdian)).BeginInit();
            this.panelTableSeCha.SuspendLayout();
            this.panelOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbfslt)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fielToolStripMenuItem,
            this.ToolStripMenuItem_youmo,
            this.ToolStripMenuItem_PeiFang,
            this.ToolStripMenuItem_Equipment,
            this.ToolStripMenuItem,
            this.ToolStripMenuItemAgreement,
            this.ToolStripMenuItemTools,
            this.输料ToolStripMenuItem,
            this.ToolStripMenuItem_view,
            this.打印ToolStripMenuItem,
            this.ToolStripMenuItem_GongNeng,
            this.ToolStripMenuItem_help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(1597, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fielToolStripMenuItem
            // 
            this.fielToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_new,
            this.ToolStripMenuItem_searc,
            this.ToolStripMenuItemDataBaseBaseSet,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_copyData,
            this.ToolStripMenuItem_huifu,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_clearData,
            this.ToolStripMenuItem_exit});
            this.fielToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fielToolStripMenuItem.Name = "fielToolStripMenuItem";
            this.fielToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.fielToolStripMenuItem.Text = "文件";
            // 
            // ToolStripMenuItem_new
            // 
            this.ToolStripMenuItem_new.Name = "ToolStripMenuItem_new";
            this.ToolStripMenuItem_new.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_new.Text = "新配方";
            this.ToolStripMenuItem_new.Click += new System.EventHandler(this.ToolStripMenuItem_new_Click);
            // 
            // ToolStripMenuItem_searc
            // 
            this.ToolStripMenuItem_searc.Name = "ToolStripMenuItem_searc";
            this.ToolStripMenuItem_searc.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_searc.Text = "配方搜索";
            this.ToolStripMenuItem_searc.Click += new System.EventHandler(this.ToolStripMenuItem_searc_Click);
            // 
            // ToolStripMenuItemDataBaseBaseSet
            // 
            this.ToolStripMenuItemDataBaseBaseSet.Name = "ToolStripMenuItemDataBaseBaseSet";
            this.ToolStripMenuItemDataBaseBaseSet.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItemDataBaseBaseSet.Text = "数据管理";
            this.ToolStripMenuItemDataBaseBaseSet.Click += new System.EventHandler(this.ToolStripMenuItemDataBaseBaseSet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // ToolStripMenuItem_copyData
            // 
            this.ToolStripMenuItem_copyData.Name = "ToolStripMenuItem_copyData";
            this.ToolStripMenuItem_copyData.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_copyData.Text = "数据库备份";
            this.ToolStripMenuItem_copyData.Click += new System.EventHandler(this.ToolStripMenuItem_copyData_Click);
            // 
            // ToolStripMenuItem_huifu
            // 
            this.ToolStripMenuItem_huifu.Name = "ToolStripMenuItem_huifu";
            this.ToolStripMenuItem_huifu.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_huifu.Text = "数据库恢复";
            this.ToolStripMenuItem_huifu.Click += new System.EventHandler(this.ToolStripMenuItem_huifu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(215, 6);
            // 
            // ToolStripMenuItem_clearData
            // 
            this.ToolStripMenuItem_clearData.Name = "ToolStripMenuItem_clearData";
            this.ToolStripMenuItem_clearData.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_clearData.Text = "系统数据初始化";
            this.ToolStripMenuItem_clearData.Click += new System.EventHandler(this.ToolStripMenuItem_clearData_Click);
            // 
            // ToolStripMenuItem_exit
            // 
            this.ToolStripMenuItem_exit.Name = "ToolStripMenuItem_exit";
            this.ToolStripMenuItem_exit.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_exit.Text = "退出";
            this.ToolStripMenuItem_exit.Click += new System.EventHandler(this.ToolStripMenuItem_exit_Click);
            // 
            // ToolStripMenuItem_youmo
            // 
            this.ToolStripMenuItem_youmo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDataBaseYouMoKu,
            this.ToolStripMenuItemDataBaseYouMoKu_oi,
            this.ToolStripMenuItemDataBaseDiCaiKu,
            this.oldInkMenuToolStripMenuItem,
            this.pANTONEToolStripMenuItem,
            this.pANTONEoiToolStripMenuItem});
            this.ToolStripMenuItem_youmo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_youmo.Name = "ToolStripMenuItem_youmo";
            this.ToolStripMenuItem_youmo.Size = new System.Drawing.Size(81, 24);
            this.ToolStripMenuItem_youmo.Text = "数据库";
            // 
            // ToolStripMenuItemDataBaseYouMoKu
            // 
            this.ToolStripMenuItemDataBaseYouMoKu.Name = "ToolStripMenuItemDataBaseYouMoKu";
            this.ToolStripMenuItemDataBaseYouMoKu.Size = new System.Drawing.Size(228, 24);
            this.ToolStripMenuItemDataBaseYouMoKu.Text = "油墨库";
            this.ToolStripMenuItemDataBaseYouMoKu.Click += new System.EventHandler(this.ToolStripMenuItemDataBaseYouMoKu_Click);
            // 
            // ToolStripMenuItemDataBaseYouMoKu_oi
            // 
            this.ToolStripMenuItemDataBaseYouMoKu_oi.Name = "ToolStripMenuItemDataBaseYouMoKu_oi";
            this.ToolStripMenuItemDataBaseYouMoKu_oi.Size = new System.Drawing.Size(228, 24);
            this.ToolStripMenuItemDataBaseYouMoKu_oi.Text = "油墨导入导出";
            this.ToolStripMenuItemDataBaseYouMoKu_oi.Click += new System.EventHandler(this.ToolStripMenuItemDataBaseYouMoKu_oi_Click);
            // 
            // ToolStripMenuItemDataBaseDiCaiKu
            // 
            this.ToolStripMenuItemDataBaseDiCaiKu.Name = "ToolStripMenuItemDataBaseDiCaiKu";
            this.ToolStripMenuItemDataBaseDiCaiKu.Size = new System.Drawing.Size(228, 24);
            this.ToolStripMenuItemDataBaseDiCaiKu.Text = "底材库";
            this.ToolStripMenuItemDataBaseDiCaiKu.Click += new System.EventHandler(this.ToolStripMenuItemDataBaseDiCaiKu_Click);
            // 
            // oldInkMenuToolStripMenuItem
            // 
            this.oldInkMenuToolStripMenuItem.Name = "oldInkMenuToolStripMenuItem";
            this.oldInkMenuToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.oldInkMenuToolStripMenuItem.Text = "旧墨库";
            this.oldInkMenuToolStripMenuItem.Click += new System.EventHandler(this.oldInkMenuToolStripMenuItem_Click);
            // 
            // pANTONEToolStripMenuItem
            // 
            this.pANTONEToolStripMenuItem.Name = "pANTONEToolStripMenuItem";
            this.pANTONEToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.pANTONEToolStripMenuItem.Text = "PANTONE";
            this.pANTONEToolStripMenuItem.Click += new System.EventHandler(this.pANTONEToolStripMenuItem_Click);
            // 
            // pANTONEoiToolStripMenuItem
            // 
            this.pANTONEoiToolStripMenuItem.Name = "pANTONEoiToolStripMenuItem";
            this.pANTONEoiToolStripMenuItem.Size = new System.Drawing.Size(228, 24);
            this.pANTONEoiToolStripMenuItem.Text = "PANTONE导入导出";
            this.pANTONEoiToolStripMenuItem.Click += new System.EventHandler(this.pANTONEoiToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_PeiFang
            // 
            this.ToolStripMenuItem_PeiFang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSystenInfoFormulaOut,
            this.ToolStripMenuItemSystenInfoFormulaSet,
            this.ToolStripMenuItemSystenInfoFormulaSet2,
            this.printFormulaToolStripMenuItem});
            this.ToolStripMenuItem_PeiFang.Font = new System.Drawing.Font("宋体", 15F);
            this.ToolStripMenuItem_PeiFang.Name = "ToolStripMenuItem_PeiFang";
            this.ToolStripMenuItem_PeiFang.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItem_PeiFang.Text = "配方";
            // 
            // ToolStripMenuItemSystenInfoFormulaOut
            // 
            this.ToolStripMenuItemSystenInfoFormulaOut.Name = "ToolStripMenuItemSystenInfoFormulaOut";
            this.ToolStripMenuItemSystenInfoFormulaOut.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMenuItemSystenInfoFormulaOut.Text = "配方导出";
            this.ToolStripMenuItemSystenInfoFormulaOut.Click += new System.EventHandler(this.ToolStripMenuItemSystenInfoFormulaOut_Click);
            // 
            // ToolStripMenuItemSystenInfoFormulaSet
            // 
            this.ToolStripMenuItemSystenInfoFormulaSet.Name = "ToolStripMenuItemSystenInfoFormulaSet";
            this.ToolStripMenuItemSystenInfoFormulaSet.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMenuItemSystenInfoFormulaSet.Text = "配方要求";
            this.ToolStripMenuItemSystenInfoFormulaSet.Click += new System.EventHandler(this.ToolStripMenuItemSystenInfoFormulaSet_Click);
            // 
            // ToolStripMenuItemSystenInfoFormulaSet2
            // 
            this.ToolStripMenuItemSystenInfoFormulaSet2.Name = "ToolStripMenuItemSystenInfoFormulaSet2";
            this.ToolStripMenuItemSystenInfoFormulaSet2.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMenuItemSystenInfoFormulaSet2.Text = "配方设置";
            this.ToolStripMenuItemSystenInfoFormulaSet2.Click += new System.EventHandler(this.ToolStripMenuItemSystenInfoFormulaSet2_Click);
            // 
            // printFormulaToolStripMenuItem
            // 
            this.printFormulaToolStripMenuItem.Name = "printFormulaToolStripMenuItem";
            this.printFormulaToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.printFormulaToolStripMenuItem.Text = "打印配方";
            this.printFormulaToolStripMenuItem.Click += new System.EventHandler(this.printFormulaToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Equipment
            // 
            this.ToolStripMenuItem_Equipment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMItemEquipment,
            this.ToolStripMenuItem_userINput,
            this.ToolStripMenuItem_readMonx,
            this.ToolStripMenuItemShouDongShuRuGuangPu});
            this.ToolStripMenuItem_Equipment.Font = new System.Drawing.Font("宋体", 15F);
            this.ToolStripMenuItem_Equipment.Name = "ToolStripMenuItem_Equipment";
            this.ToolStripMenuItem_Equipment.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItem_Equipment.Text = "仪器";
            // 
            // ToolStripMItemEquipment
            // 
            this.ToolStripMItemEquipment.Name = "ToolStripMItemEquipment";
            this.ToolStripMItemEquipment.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMItemEquipment.Text = "仪器参数";
            this.ToolStripMItemEquipment.Click += new System.EventHandler(this.ToolStripMItemEquipment_Click);
            // 
            // ToolStripMenuItem_userINput
            // 
            this.ToolStripMenuItem_userINput.Checked = true;
            this.ToolStripMenuItem_userINput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_userINput.Name = "ToolStripMenuItem_userINput";
            this.ToolStripMenuItem_userINput.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMenuItem_userINput.Text = "手动输入LAB";
            this.ToolStripMenuItem_userINput.Click += new System.EventHandler(this.ToolStripMenuItem_userINput_Click);
            // 
            // ToolStripMenuItem_readMonx
            // 
            this.ToolStripMenuItem_readMonx.Name = "ToolStripMenuItem_readMonx";
            this.ToolStripMenuItem_readMonx.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMenuItem_readMonx.Text = "仪器读入LAB";
            this.ToolStripMenuItem_readMonx.Click += new System.EventHandler(this.ToolStripMenuItem_readMonx_Click);
            // 
            // ToolStripMenuItemShouDongShuRuGuangPu
            // 
            this.ToolStripMenuItemShouDongShuRuGuangPu.Name = "ToolStripMenuItemShouDongShuRuGuangPu";
            this.ToolStripMenuItemShouDongShuRuGuangPu.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMenuItemShouDongShuRuGuangPu.Text = "粘贴光谱";
            this.ToolStripMenuItemShouDongShuRuGuangPu.Click += new System.EventHandler(this.ToolStripMenuItemShouDongShuRuGuangPu_Click);
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSystemInfoBase,
            this.ToolStripMItemSystemParam,
            this.ToolStripMItemLanguageSetting,
            this.ToolStripMItemFunction,
            this.ToolStripMItemSignalSetting,
            this.ToolStripMenuItemPassWordUpdate,
            this.ToolStripMenuItem_chageLAB,
            this.pzchaungkou,
            this.ToolStripMenuItemShouDongShuRu});
            this.ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItem.Text = "设置";
            // 
            // ToolStripMenuItemSystemInfoBase
            // 
            this.ToolStripMenuItemSystemInfoBase.Name = "ToolStripMenuItemSystemInfoBase";
            this.ToolStripMenuItemSystemInfoBase.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItemSystemInfoBase.Text = "系统设置";
            this.ToolStripMenuItemSystemInfoBase.Click += new System.EventHandler(this.ToolStripMenuItemSystemInfoBase_Click);
            // 
            // ToolStripMItemSystemParam
            // 
            this.ToolStripMItemSystemParam.Name = "ToolStripMItemSystemParam";
            this.ToolStripMItemSystemParam.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMItemSystemParam.Text = "参数设置";
            this.ToolStripMItemSystemParam.Click += new System.EventHandler(this.ToolStripMItemSystemParam_Click);
            // 
            // ToolStripMItemLanguageSetting
            // 
            this.ToolStripMItemLanguageSetting.Name = "ToolStripMItemLanguageSetting";
            this.ToolStripMItemLanguageSetting.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMItemLanguageSetting.Text = "语言设置";
            this.ToolStripMItemLanguageSetting.Click += new System.EventHandler(this.ToolStripMItemLanguageSetting_Click);
            // 
            // ToolStripMItemFunction
            // 
            this.ToolStripMItemFunction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMItemPrint1,
            this.ToolStripMItemFunctionSetting});
            this.ToolStripMItemFunction.Name = "ToolStripMItemFunction";
            this.ToolStripMItemFunction.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMItemFunction.Text = "功能设置";
            // 
            // ToolStripMItemPrint1
            // 
            this.ToolStripMItemPrint1.Name = "ToolStripMItemPrint1";
            this.ToolStripMItemPrint1.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMItemPrint1.Text = "配方打印";
            this.ToolStripMItemPrint1.Click += new System.EventHandler(this.ToolStripMItemPrint1_Click);
            // 
            // ToolStripMItemFunctionSetting
            // 
            this.ToolStripMItemFunctionSetting.Name = "ToolStripMItemFunctionSetting";
            this.ToolStripMItemFunctionSetting.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMItemFunctionSetting.Text = "系统参数";
            this.ToolStripMItemFunctionSetting.Click += new System.EventHandler(this.ToolStripMItemFunctionSetting_Click);
            // 
            // ToolStripMItemSignalSetting
            // 
            this.ToolStripMItemSignalSetting.Name = "ToolStripMItemSignalSetting";
            this.ToolStripMItemSignalSetting.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMItemSignalSetting.Text = "通信设置";
            this.ToolStripMItemSignalSetting.Click += new System.EventHandler(this.ToolStripMItemSignalSetting_Click);
            // 
            // ToolStripMenuItemPassWordUpdate
            // 
            this.ToolStripMenuItemPassWordUpdate.Name = "ToolStripMenuItemPassWordUpdate";
            this.ToolStripMenuItemPassWordUpdate.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItemPassWordUpdate.Text = "修改油墨库密码";
            this.ToolStripMenuItemPassWordUpdate.Click += new System.EventHandler(this.ToolStripMenuItemPassWordUpdate_Click);
            // 
            // ToolStripMenuItem_chageLAB
            // 
            this.ToolStripMenuItem_chageLAB.Name = "ToolStripMenuItem_chageLAB";
            this.ToolStripMenuItem_chageLAB.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItem_chageLAB.Text = "切换LAB读入";
            this.ToolStripMenuItem_chageLAB.Visible = false;
            // 
            // pzchaungkou
            // 
            this.pzchaungkou.Checked = true;
            this.pzchaungkou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pzchaungkou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pzchaungkou.Name = "pzchaungkou";
            this.pzchaungkou.Size = new System.Drawing.Size(218, 24);
            this.pzchaungkou.Text = "皮重窗口";
            this.pzchaungkou.Visible = false;
            this.pzchaungkou.Click += new System.EventHandler(this.pzchaungkou_Click);
            // 
            // ToolStripMenuItemShouDongShuRu
            // 
            this.ToolStripMenuItemShouDongShuRu.Name = "ToolStripMenuItemShouDongShuRu";
            this.ToolStripMenuItemShouDongShuRu.Size = new System.Drawing.Size(218, 24);
            this.ToolStripMenuItemShouDongShuRu.Text = "手动输入配方";
            this.ToolStripMenuItemShouDongShuRu.Visible = false;
            this.ToolStripMenuItemShouDongShuRu.Click += new System.EventHandler(this.ToolStripMenuItemShouDongShuRu_Click);
            // 
            // ToolStripMenuItemAgreement
            // 
            this.ToolStripMenuItemAgreement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.isUseAmendmentTip,
            this.ToolStripMenuItemSDXZ,
            this.ToolStripMItemXiuZheng,
            this.xiuzhengFangshiToolStripMenuItem,
            this.TStripMenuItem_XiuZhengSetting});
            this.ToolStripMenuItemAgreement.Font = new System.Drawing.Font("宋体", 15F);
            this.ToolStripMenuItemAgreement.Name = "ToolStripMenuItemAgreement";
            this.ToolStripMenuItemAgreement.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItemAgreement.Text = "修正";
            // 
            // isUseAmendmentTip
            // 
            this.isUseAmendmentTip.Name = "isUseAmendmentTip";
            this.isUseAmendmentTip.Size = new System.Drawing.Size(168, 24);
            this.isUseAmendmentTip.Text = "修正窗口";
            this.isUseAmendmentTip.Click += new System.EventHandler(this.isUseAmendmentTip_Click);
            // 
            // ToolStripMenuItemSDXZ
            // 
            this.ToolStripMenuItemSDXZ.Name = "ToolStripMenuItemSDXZ";
            this.ToolStripMenuItemSDXZ.Size = new System.Drawing.Size(168, 24);
            this.ToolStripMenuItemSDXZ.Text = "手动修正";
            this.ToolStripMenuItemSDXZ.Click += new System.EventHandler(this.ToolStripMenuItemSDXZ_Click);
            // 
            // ToolStripMItemXiuZheng
            // 
            this.ToolStripMItemXiuZheng.Name = "ToolStripMItemXiuZheng";
            this.ToolStripMItemXiuZheng.Size = new System.Drawing.Size(168, 24);
            this.ToolStripMItemXiuZheng.Text = "修正窗口*";
            this.ToolStripMItemXiuZheng.Visible = false;
            this.ToolStripMItemXiuZheng.Click += new System.EventHandler(this.ToolStripMItemXiuZheng_Click);
            // 
            // xiuzhengFangshiToolStripMenuItem
            // 
            this.xiuzhengFangshiToolStripMenuItem.Checked = true;
            this.xiuzhengFangshiToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xiuzhengFangshiToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.xiuzhengFangshiToolStripMenuItem.Name = "xiuzhengFangshiToolStripMenuItem";
            this.xiuzhengFangshiToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.xiuzhengFangshiToolStripMenuItem.Text = "修正选项";
            this.xiuzhengFangshiToolStripMenuItem.Visible = false;
            this.xiuzhengFangshiToolStripMenuItem.Click += new System.EventHandler(this.xiuzhengFangshiToolStripMenuItem_Click);
            // 
            // TStripMenuItem_XiuZhengSetting
            // 
            this.TStripMenuItem_XiuZhengSetting.Name = "TStripMenuItem_XiuZhengSetting";
            this.TStripMenuItem_XiuZhengSetting.Size = new System.Drawing.Size(168, 24);
            this.TStripMenuItem_XiuZhengSetting.Text = "修正设置";
            this.TStripMenuItem_XiuZhengSetting.Click += new System.EventHandler(this.TStripMenuItem_XiuZhengSetting_Click);
            // 
            // ToolStripMenuItemTools
            // 
            this.ToolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMItemJiSuanQi,
            this.ToolStripMItemYongLiang,
            this.ToolStripMItemPiLiangYunSuan});
            this.ToolStripMenuItemTools.Font = new System.Drawing.Font("宋体", 15F);
            this.ToolStripMenuItemTools.Name = "ToolStripMenuItemTools";
            this.ToolStripMenuItemTools.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItemTools.Text = "工具";
            // 
            // ToolStripMItemJiSuanQi
            // 
            this.ToolStripMItemJiSuanQi.Name = "ToolStripMItemJiSuanQi";
            this.ToolStripMItemJiSuanQi.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMItemJiSuanQi.Text = "计算器";
            this.ToolStripMItemJiSuanQi.Click += new System.EventHandler(this.ToolStripMItemJiSuanQi_Click);
            // 
            // ToolStripMItemYongLiang
            // 
            this.ToolStripMItemYongLiang.Name = "ToolStripMItemYongLiang";
            this.ToolStripMItemYongLiang.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMItemYongLiang.Text = "油墨用量";
            this.ToolStripMItemYongLiang.Click += new System.EventHandler(this.ToolStripMItemYongLiang_Click);
            // 
            // ToolStripMItemPiLiangYunSuan
            // 
            this.ToolStripMItemPiLiangYunSuan.Name = "ToolStripMItemPiLiangYunSuan";
            this.ToolStripMItemPiLiangYunSuan.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMItemPiLiangYunSuan.Text = "批量运算";
            this.ToolStripMItemPiLiangYunSuan.Click += new System.EventHandler(this.ToolStripMItemPiLiangYunSuan_Click);
            // 
            // 输料ToolStripMenuItem
            // 
            this.输料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMItemSignalSetting2,
            this.peiliaojieshezhi,
            this.ToolStripMItemPeiLiaoJIEnable});
            this.输料ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.输料ToolStripMenuItem.Name = "输料ToolStripMenuItem";
            this.输料ToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.输料ToolStripMenuItem.Text = "输料";
            // 
            // ToolStripMItemSignalSetting2
            // 
            this.ToolStripMItemSignalSetting2.Name = "ToolStripMItemSignalSetting2";
            this.ToolStripMItemSignalSetting2.Size = new System.Drawing.Size(178, 24);
            this.ToolStripMItemSignalSetting2.Text = "通讯设置";
            this.ToolStripMItemSignalSetting2.Click += new System.EventHandler(this.ToolStripMItemSignalSetting2_Click);
            // 
            // peiliaojieshezhi
            // 
            this.peiliaojieshezhi.Name = "peiliaojieshezhi";
            this.peiliaojieshezhi.Size = new System.Drawing.Size(178, 24);
            this.peiliaojieshezhi.Text = "配料机设置";
            this.peiliaojieshezhi.Click += new System.EventHandler(this.peiliaojieshezhi_Click);
            // 
            // ToolStripMItemPeiLiaoJIEnable
            // 
            this.ToolStripMItemPeiLiaoJIEnable.Checked = true;
            this.ToolStripMItemPeiLiaoJIEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMItemPeiLiaoJIEnable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMItemPeiLiaoJIEnable.Name = "ToolStripMItemPeiLiaoJIEnable";
            this.ToolStripMItemPeiLiaoJIEnable.Size = new System.Drawing.Size(178, 24);
            this.ToolStripMItemPeiLiaoJIEnable.Text = "启用/停用";
            this.ToolStripMItemPeiLiaoJIEnable.Click += new System.EventHandler(this.ToolStripMItemPeiLiaoJIEnable_Click);
            // 
            // ToolStripMenuItem_view
            // 
            this.ToolStripMenuItem_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_viewFor,
            this.ToolStripMItemStandardSpectrum,
            this.ToolStripMItemSampleSpectrum,
            this.ToolStripMenuItem_viedata,
            this.peifangguochengToolStripMenuItem,
            this.ToolStripMenuItemColorContrast,
            this.ToolStripMenuItemMiDuContrast,
            this.inexcludecomptool});
            this.ToolStripMenuItem_view.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_view.Name = "ToolStripMenuItem_view";
            this.ToolStripMenuItem_view.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItem_view.Text = "查看";
            // 
            // ToolStripMenuItem_viewFor
            // 
            this.ToolStripMenuItem_viewFor.Name = "ToolStripMenuItem_viewFor";
            this.ToolStripMenuItem_viewFor.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMenuItem_viewFor.Text = "原配方";
            this.ToolStripMenuItem_viewFor.Click += new System.EventHandler(this.ToolStripMenuItem_viewFor_Click);
            // 
            // ToolStripMItemStandardSpectrum
            // 
            this.ToolStripMItemStandardSpectrum.Name = "ToolStripMItemStandardSpectrum";
            this.ToolStripMItemStandardSpectrum.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMItemStandardSpectrum.Text = "标准光谱";
            this.ToolStripMItemStandardSpectrum.Click += new System.EventHandler(this.ToolStripMItemStandardSpectrum_Click);
            // 
            // ToolStripMItemSampleSpectrum
            // 
            this.ToolStripMItemSampleSpectrum.Name = "ToolStripMItemSampleSpectrum";
            this.ToolStripMItemSampleSpectrum.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMItemSampleSpectrum.Text = "样品光谱";
            this.ToolStripMItemSampleSpectrum.Click += new System.EventHandler(this.ToolStripMItemSampleSpectrum_Click);
            // 
            // ToolStripMenuItem_viedata
            // 
            this.ToolStripMenuItem_viedata.Name = "ToolStripMenuItem_viedata";
            this.ToolStripMenuItem_viedata.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMenuItem_viedata.Text = "搜索数据";
            this.ToolStripMenuItem_viedata.Click += new System.EventHandler(this.ToolStripMenuItem_viedata_Click);
            // 
            // peifangguochengToolStripMenuItem
            // 
            this.peifangguochengToolStripMenuItem.Name = "peifangguochengToolStripMenuItem";
            this.peifangguochengToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.peifangguochengToolStripMenuItem.Text = "配方过程";
            this.peifangguochengToolStripMenuItem.Click += new System.EventHandler(this.peifangguochengToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemColorContrast
            // 
            this.ToolStripMenuItemColorContrast.Name = "ToolStripMenuItemColorContrast";
            this.ToolStripMenuItemColorContrast.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMenuItemColorContrast.Text = "颜色对比";
            this.ToolStripMenuItemColorContrast.Click += new System.EventHandler(this.ToolStripMenuItemColorContrast_Click);
            // 
            // ToolStripMenuItemMiDuContrast
            // 
            this.ToolStripMenuItemMiDuContrast.Name = "ToolStripMenuItemMiDuContrast";
            this.ToolStripMenuItemMiDuContrast.Size = new System.Drawing.Size(198, 24);
            this.ToolStripMenuItemMiDuContrast.Text = "密度对比";
            this.ToolStripMenuItemMiDuContrast.Click += new System.EventHandler(this.ToolStripMenuItemMiDuContrast_Click);
            // 
            // inexcludecomptool
            // 
            this.inexcludecomptool.Name = "inexcludecomptool";
            this.inexcludecomptool.Size = new System.Drawing.Size(198, 24);
            this.inexcludecomptool.Text = "包含与不包含";
            this.inexcludecomptool.Visible = false;
            this.inexcludecomptool.Click += new System.EventHandler(this.inexcludecomptool_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemPrintView,
            this.ToolStripMenuItemPrintFormula});
            this.打印ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 15F);
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(61, 24);
            this.打印ToolStripMenuItem.Text = "打印";
            // 
            // ToolStripMenuItemPrintView
            // 
            this.ToolStripMenuItemPrintView.Name = "ToolStripMenuItemPrintView";
            this.ToolStripMenuItemPrintView.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMenuItemPrintView.Text = "报表打印";
            this.ToolStripMenuItemPrintView.Click += new System.EventHandler(this.ToolStripMenuItemPrintView_Click);
            // 
            // ToolStripMenuItemPrintFormula
            // 
            this.ToolStripMenuItemPrintFormula.Name = "ToolStripMenuItemPrintFormula";
            this.ToolStripMenuItemPrintFormula.Size = new System.Drawing.Size(158, 24);
            this.ToolStripMenuItemPrintFormula.Text = "配方打印";
            this.ToolStripMenuItemPrintFormula.Click += new System.EventHandler(this.ToolStripMenuItemPrintFormula_Click);
            // 
            // ToolStripMenuItem_GongNeng
            // 
            this.ToolStripMenuItem_GongNeng.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemCheXiao,
            this.ToolStripMenuItem_PeiFangGuoCheng,
            this.teackonWifiToolStripMenuItem});
            this.ToolStripMenuItem_GongNeng.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_GongNeng.Name = "ToolStripMenuItem_GongNeng";
            this.ToolStripMenuItem_GongNeng.Size = new System.Drawing.Size(101, 24);
            this.ToolStripMenuItem_GongNeng.Text = "功能设置";
            this.ToolStripMenuItem_GongNeng.Visible = false;
            // 
            // ToolStripMenuItemCheXiao
            // 
            this.ToolStripMenuItemCheXiao.Name = "ToolStripMenuItemCheXiao";
            this.ToolStripMenuItemCheXiao.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMenuItemCheXiao.Text = "撤销";
            this.ToolStripMenuItemCheXiao.Click += new System.EventHandler(this.ToolStripMenuItemCheXiao_Click);
            // 
            // ToolStripMenuItem_PeiFangGuoCheng
            // 
            this.ToolStripMenuItem_PeiFangGuoCheng.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlStMenuItemParamSet,
            this.TlStMenuItemYinziParamSet,
            this.TlStMenuItemResultYinziParamSet,
            this.TStMenuItemResultSet,
            this.TlStMenuItemPantone});
            this.ToolStripMenuItem_PeiFangGuoCheng.Name = "ToolStripMenuItem_PeiFangGuoCheng";
            this.ToolStripMenuItem_PeiFangGuoCheng.Size = new System.Drawing.Size(188, 24);
            this.ToolStripMenuItem_PeiFangGuoCheng.Text = "系统参数";
            this.ToolStripMenuItem_PeiFangGuoCheng.Click += new System.EventHandler(this.ToolStripMenuItem_PeiFangGuoCheng_Click);
            // 
            // TlStMenuItemParamSet
            // 
            this.TlStMenuItemParamSet.Name = "TlStMenuItemParamSet";
            this.TlStMenuItemParamSet.Size = new System.Drawing.Size(238, 24);
            this.TlStMenuItemParamSet.Text = "参数设置";
            this.TlStMenuItemParamSet.Visible = false;
            this.TlStMenuItemParamSet.Click += new System.EventHandler(this.TlStMenuItemParamSet_Click);
            // 
            // TlStMenuItemYinziParamSet
            // 
            this.TlStMenuItemYinziParamSet.Name = "TlStMenuItemYinziParamSet";
            this.TlStMenuItemYinziParamSet.Size = new System.Drawing.Size(238, 24);
            this.TlStMenuItemYinziParamSet.Text = "运算因子设置";
            this.TlStMenuItemYinziParamSet.Visible = false;
            this.TlStMenuItemYinziParamSet.Click += new System.EventHandler(this.TlStMenuItemYinziParamSet_Click);
            // 
            // TlStMenuItemResultYinziParamSet
            // 
            this.TlStMenuItemResultYinziParamSet.Name = "TlStMenuItemResultYinziParamSet";
            this.TlStMenuItemResultYinziParamSet.Size = new System.Drawing.Size(238, 24);
            this.TlStMenuItemResultYinziParamSet.Text = "运算结果因子设置";
            this.TlStMenuItemResultYinziParamSet.Visible = false;
            this.TlStMenuItemResultYinziParamSet.Click += new System.EventHandler(this.TlStMenuItemResultYinziParamSet_Click);
            // 
            // TStMenuItemResultSet
            // 
            this.TStMenuItemResultSet.Name = "TStMenuItemResultSet";
            this.TStMenuItemResultSet.Size = new System.Drawing.Size(238, 24);
            this.TStMenuItemResultSet.Text = "结论设置";
            this.TStMenuItemResultSet.Visible = false;
            this.TStMenuItemResultSet.Click += new System.EventHandler(this.TStMenuItemResultSet_Click);
            // 
            // TlStMenuItemPantone
            // 
            this.TlStMenuItemPantone.Name = "TlStMenuItemPantone";
            this.TlStMenuItemPantone.Size = new System.Drawing.Size(238, 24);
            this.TlStMenuItemPantone.Text = "PANTONE管理";
            this.TlStMenuItemPantone.Visible = false;
            this.TlStMenuItemPantone.Click += new System.EventHandler(this.TlStMenuItemPantone_Click);
            // 
            // teackonWifiToolStripMenuItem
            // 
            this.teackonWifiToolStripMenuItem.Name = "teackonWifiToolStripMenuItem";
            this.teackonWifiToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.teackonWifiToolStripMenuItem.Text = "TechkonWifi";
            this.teackonWifiToolStripMenuItem.Visible = false;
            // 
            // ToolStripMenuItem_help
            // 
            this.ToolStripMenuItem_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_about,
            this.ToolStripMenuItem_active,
            this.ToolStripMenuItemupg});
            this.ToolStripMenuItem_help.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_help.Name = "ToolStripMenuItem_help";
            this.ToolStripMenuItem_help.Size = new System.Drawing.Size(61, 24);
            this.ToolStripMenuItem_help.Text = "帮助";
            // 
            // ToolStripMenuItem_about
            // 
            this.ToolStripMenuItem_about.Name = "ToolStripMenuItem_about";
            this.ToolStripMenuItem_about.Size = new System.Drawing.Size(178, 24);
            this.ToolStripMenuItem_about.Text = "关于配色达";
            this.ToolStripMenuItem_about.Click += new System.EventHandler(this.ToolStripMenuItem_about_Click);
            // 
            // ToolStripMenuItem_active
            // 
            this.ToolStripMenuItem_active.Name = "ToolStripMenuItem_active";
            this.ToolStripMenuItem_active.Size = new System.Drawing.Size(178, 24);
            this.ToolStripMenuItem_active.Text = "软件激活";
            this.ToolStripMenuItem_active.Click += new System.EventHandler(this.ToolStripMenuItem_active_Click);
            // 
            // ToolStripMenuItemupg
            // 
            this.ToolStripMenuItemupg.Name = "ToolStripMenuItemupg";
            this.ToolStripMenuItemupg.Size = new System.Drawing.Size(178, 24);
            this.ToolStripMenuItemupg.Text = "软件升级";
            this.ToolStripMenuItemupg.Click += new System.EventHandler(this.ToolStripMenuItemupg_Click);
            // 
            // button_chooseCustomer
            // 
            this.button_chooseCustomer.FlatAppearance.BorderSize = 0;
            this.button_chooseCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_chooseCustomer.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_chooseCustomer.Image = ((System.Drawing.Image)(resources.GetObject("button_chooseCustomer.Image")));
            this.button_chooseCustomer.Location = new System.Drawing.Point(454, 16);
            this.button_chooseCustomer.Name = "button_chooseCustomer";
            this.button_chooseCustomer.Size = new System.Drawing.Size(30, 30);
            this.button_chooseCustomer.TabIndex = 57;
            this.button_chooseCustomer.UseVisualStyleBackColor = true;
            this.button_chooseCustomer.Click += new System.EventHandler(this.button_chooseCustomer_Click);
            // 
            // resultTextBox2
            // 
            this.resultTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.resultTextBox2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.resultTextBox2.Location = new System.Drawing.Point(287, 307);
            this.resultTextBox2.MaxLength = 20;
            this.resultTextBox2.Name = "resultTextBox2";
            this.resultTextBox2.ReadOnly = true;
            this.resultTextBox2.Size = new System.Drawing.Size(263, 30);
            this.resultTextBox2.TabIndex = 55;
            // 
            // dataGridView_sechabiao
            // 
            this.dataGridView_sechabiao.AllowUserToAddRows = false;
            this.dataGridView_sechabiao.AllowUserToDeleteRows = false;
            this.dataGridView_sechabiao.AllowUserToResizeColumns = false;
            this.dataGridView_sechabiao.AllowUserToResizeRows = false;
            this.dataGridView_sechabiao.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sechabiao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_sechabiao.ColumnHeadersHeight = 32;
            this.dataGridView_sechabiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dataGridView_sechabiao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_sechabiao.GridColor = System.Drawing.SystemColors.AppWorkspace;
            this.dataGridView_sechabiao.Location = new System.Drawing.Point(15, 35);
            this.dataGridView_sechabiao.Name = "dataGridView_sechabiao";
            this.dataGridView_sechabiao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sechabiao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_sechabiao.RowHeadersWidth = 120;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 13F);
            this.dataGridView_sechabiao.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_sechabiao.RowTemplate.Height = 16;
            this.dataGridView_sechabiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_sechabiao.ShowCellErrors = false;
            this.dataGridView_sechabiao.ShowCellToolTips = false;
            this.dataGridView_sechabiao.ShowEditingIcon = false;
            this.dataGridView_sechabiao.ShowRowErrors = false;
            this.dataGridView_sechabiao.Size = new System.Drawing.Size(598, 351);
            this.dataGridView_sechabiao.TabIndex = 54;
            // 
            // reference
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reference.DefaultCellStyle = dataGridViewCellStyle5;
            this.reference.HeaderText = "标准";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            this.reference.Width = 170;
            // 
            // sample
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample.DefaultCellStyle = dataGridViewCellStyle6;
            this.sample.HeaderText = "样品";
            this.sample.Name = "sample";
            this.sample.ReadOnly = true;
            this.sample.Width = 170;
            // 
            // diffvalue
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.diffvalue.DefaultCellStyle = dataGridViewCellStyle7;
            this.diffvalue.HeaderText = "△";
            this.diffvalue.Name = "diffvalue";
            this.diffvalue.ReadOnly = true;
            this.diffvalue.Width = 140;
            // 
            // sample_pageInfo
            // 
            this.sample_pageInfo.AutoSize = true;
            this.sample_pageInfo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_pageInfo.Location = new System.Drawing.Point(324, 192);
            this.sample_pageInfo.Name = "sample_pageInfo";
            this.sample_pageInfo.Size = new System.Drawing.Size(39, 20);
            this.sample_pageInfo.TabIndex = 53;
            this.sample_pageInfo.Text = "0/0";
            this.sample_pageInfo.Visible = false;
            // 
            // resultTextBox
            // 
            this.resultTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.resultTextBox.ForeColor = System.Drawing.SystemColors.Window;
            this.resultTextBox.Location = new System.Drawing.Point(157, 306);
            this.resultTextBox.MaxLength = 20;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.Size = new System.Drawing.Size(121, 30);
            this.resultTextBox.TabIndex = 25;
            this.resultTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(79, 310);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 20);
            this.label11.TabIndex = 24;
            this.label11.Text = " 结 论";
            // 
            // dateTextBox
            // 
            this.dateTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.dateTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTextBox.Location = new System.Drawing.Point(157, 361);
            this.dateTextBox.MaxLength = 20;
            this.dateTextBox.Name = "dateTextBox";
            this.dateTextBox.ReadOnly = true;
            this.dateTextBox.Size = new System.Drawing.Size(200, 30);
            this.dateTextBox.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(11, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 20);
            this.label12.TabIndex = 27;
            this.label12.Text = "色差表";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(79, 367);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 22;
            this.label10.Text = " 日 期";
            // 
            // testSampleButton
            // 
            this.testSampleButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("testSampleButton.BackgroundImage")));
            this.testSampleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.testSampleButton.FlatAppearance.BorderSize = 0;
            this.testSampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testSampleButton.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.testSampleButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.testSampleButton.Location = new System.Drawing.Point(522, 252);
            this.testSampleButton.Name = "testSampleButton";
            this.testSampleButton.Size = new System.Drawing.Size(91, 36);
            this.testSampleButton.TabIndex = 19;
            this.testSampleButton.Text = "测量";
            this.testSampleButton.UseVisualStyleBackColor = true;
            this.testSampleButton.Click += new System.EventHandler(this.testSampleButton_Click);
            // 
            // testStandeButton
            // 
            this.testStandeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("testStandeButton.BackgroundImage")));
            this.testStandeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.testStandeButton.FlatAppearance.BorderSize = 0;
            this.testStandeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testStandeButton.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.testStandeButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.testStandeButton.Location = new System.Drawing.Point(522, 189);
            this.testStandeButton.Name = "testStandeButton";
            this.testStandeButton.Size = new System.Drawing.Size(91, 36);
            this.testStandeButton.TabIndex = 15;
            this.testStandeButton.Text = "测量";
            this.testStandeButton.UseVisualStyleBackColor = true;
            this.testStandeButton.Click += new System.EventHandler(this.testStandeButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(28, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 20);
            this.label9.TabIndex = 15;
            this.label9.Text = " 样 品";
            // 
            // stande_b_textBox
            // 
            this.stande_b_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.stande_b_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_b_textBox.Location = new System.Drawing.Point(416, 193);
            this.stande_b_textBox.MaxLength = 20;
            this.stande_b_textBox.Name = "stande_b_textBox";
            this.stande_b_textBox.Size = new System.Drawing.Size(87, 30);
            this.stande_b_textBox.TabIndex = 14;
            // 
            // stande_a_textBox
            // 
            this.stande_a_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.stande_a_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_a_textBox.Location = new System.Drawing.Point(287, 193);
            this.stande_a_textBox.MaxLength = 20;
            this.stande_a_textBox.Name = "stande_a_textBox";
            this.stande_a_textBox.Size = new System.Drawing.Size(87, 30);
            this.stande_a_textBox.TabIndex = 13;
            // 
            // stande_l_textBox
            // 
            this.stande_l_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.stande_l_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stande_l_textBox.Location = new System.Drawing.Point(157, 193);
            this.stande_l_textBox.MaxLength = 20;
            this.stande_l_textBox.Multiline = true;
            this.stande_l_textBox.Name = "stande_l_textBox";
            this.stande_l_textBox.Size = new System.Drawing.Size(87, 30);
            this.stande_l_textBox.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(380, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "b*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(249, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 20);
            this.label7.TabIndex = 9;
            this.label7.Text = "a*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(119, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "L*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(28, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 20);
            this.label5.TabIndex = 7;
            this.label5.Text = " 标 准";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "  客    户";
            // 
            // sample_b_textBox
            // 
            this.sample_b_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.sample_b_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_b_textBox.Location = new System.Drawing.Point(416, 257);
            this.sample_b_textBox.MaxLength = 20;
            this.sample_b_textBox.Name = "sample_b_textBox";
            this.sample_b_textBox.Size = new System.Drawing.Size(87, 30);
            this.sample_b_textBox.TabIndex = 18;
            // 
            // sample_a_textBox
            // 
            this.sample_a_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.sample_a_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_a_textBox.Location = new System.Drawing.Point(287, 257);
            this.sample_a_textBox.MaxLength = 20;
            this.sample_a_textBox.Name = "sample_a_textBox";
            this.sample_a_textBox.Size = new System.Drawing.Size(87, 30);
            this.sample_a_textBox.TabIndex = 17;
            // 
            // sample_l_textBox
            // 
            this.sample_l_textBox.BackColor = System.Drawing.SystemColors.Window;
            this.sample_l_textBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample_l_textBox.Location = new System.Drawing.Point(157, 257);
            this.sample_l_textBox.MaxLength = 20;
            this.sample_l_textBox.Name = "sample_l_textBox";
            this.sample_l_textBox.Size = new System.Drawing.Size(87, 30);
            this.sample_l_textBox.TabIndex = 16;
            // 
            // progressBar1280X800
            // 
            this.progressBar1280X800.Location = new System.Drawing.Point(650, 570);
            this.progressBar1280X800.Name = "progressBar1280X800";
            this.progressBar1280X800.Size = new System.Drawing.Size(569, 11);
            this.progressBar1280X800.TabIndex = 52;
            this.progressBar1280X800.Visible = false;
            // 
            // checkBoxAddForAmend
            // 
            this.checkBoxAddForAmend.AutoSize = true;
            this.checkBoxAddForAmend.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAddForAmend.Checked = true;
            this.checkBoxAddForAmend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddForAmend.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAddForAmend.Location = new System.Drawing.Point(438, 20);
            this.checkBoxAddForAmend.Name = "checkBoxAddForAmend";
            this.checkBoxAddForAmend.Size = new System.Drawing.Size(68, 24);
            this.checkBoxAddForAmend.TabIndex = 51;
            this.checkBoxAddForAmend.Text = "追加";
            this.checkBoxAddForAmend.UseVisualStyleBackColor = true;
            this.checkBoxAddForAmend.CheckedChanged += new System.EventHandler(this.checkBoxAddForAmend_CheckedChanged);
            // 
            // panel_CIE
            // 
            this.panel_CIE.Controls.Add(this.colorDiff__fdb);
            this.panel_CIE.Controls.Add(this.colorDiff__fda);
            this.panel_CIE.Controls.Add(this.colorDiff__zdb);
            this.panel_CIE.Controls.Add(this.button5);
            this.panel_CIE.Controls.Add(this.label14);
            this.panel_CIE.Controls.Add(this.colorDiff__zdl);
            this.panel_CIE.Controls.Add(this.button3);
            this.panel_CIE.Controls.Add(this.colorDiff__zda);
            this.panel_CIE.Controls.Add(this.pictureBox_color_difference1);
            this.panel_CIE.Controls.Add(this.colorDiff__fdl);
            this.panel_CIE.Controls.Add(this.pictureBox_color_difference_round);
            this.panel_CIE.Location = new System.Drawing.Point(7, 6);
            this.panel_CIE.Name = "panel_CIE";
            this.panel_CIE.Size = new System.Drawing.Size(553, 395);
            this.panel_CIE.TabIndex = 47;
            // 
            // colorDiff__fdb
            // 
            this.colorDiff__fdb.AutoSize = true;
            this.colorDiff__fdb.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdb.Location = new System.Drawing.Point(274, 367);
            this.colorDiff__fdb.Name = "colorDiff__fdb";
            this.colorDiff__fdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdb.TabIndex = 44;
            this.colorDiff__fdb.Text = "-DB5";
            // 
            // colorDiff__fda
            // 
            this.colorDiff__fda.AutoSize = true;
            this.colorDiff__fda.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fda.Location = new System.Drawing.Point(71, 190);
            this.colorDiff__fda.Name = "colorDiff__fda";
            this.colorDiff__fda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fda.TabIndex = 43;
            this.colorDiff__fda.Text = "-DA5";
            // 
            // colorDiff__zdb
            // 
            this.colorDiff__zdb.AutoSize = true;
            this.colorDiff__zdb.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdb.Location = new System.Drawing.Point(270, 7);
            this.colorDiff__zdb.Name = "colorDiff__zdb";
            this.colorDiff__zdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdb.TabIndex = 42;
            this.colorDiff__zdb.Text = "+DB5";
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(492, 340);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(45, 45);
            this.button5.TabIndex = 32;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(82, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 20);
            this.label14.TabIndex = 24;
            this.label14.Text = "色差图";
            this.label14.Visible = false;
            // 
            // colorDiff__zdl
            // 
            this.colorDiff__zdl.AutoSize = true;
            this.colorDiff__zdl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdl.Location = new System.Drawing.Point(18, 8);
            this.colorDiff__zdl.Name = "colorDiff__zdl";
            this.colorDiff__zdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdl.TabIndex = 25;
            this.colorDiff__zdl.Text = "+DL5";
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(492, 50);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(45, 45);
            this.button3.TabIndex = 31;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // colorDiff__zda
            // 
            this.colorDiff__zda.AutoSize = true;
            this.colorDiff__zda.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zda.Location = new System.Drawing.Point(465, 190);
            this.colorDiff__zda.Name = "colorDiff__zda";
            this.colorDiff__zda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zda.TabIndex = 29;
            this.colorDiff__zda.Text = "+DA5";
            // 
            // pictureBox_color_difference1
            // 
            this.pictureBox_color_difference1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference1.BackgroundImage")));
            this.pictureBox_color_difference1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_color_difference1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_color_difference1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference1.Image")));
            this.pictureBox_color_difference1.Location = new System.Drawing.Point(27, 34);
            this.pictureBox_color_difference1.Name = "pictureBox_color_difference1";
            this.pictureBox_color_difference1.Size = new System.Drawing.Size(34, 329);
            this.pictureBox_color_difference1.TabIndex = 21;
            this.pictureBox_color_difference1.TabStop = false;
            // 
            // colorDiff__fdl
            // 
            this.colorDiff__fdl.AutoSize = true;
            this.colorDiff__fdl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdl.Location = new System.Drawing.Point(18, 367);
            this.colorDiff__fdl.Name = "colorDiff__fdl";
            this.colorDiff__fdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdl.TabIndex = 26;
            this.colorDiff__fdl.Text = "-DL5";
            // 
            // pictureBox_color_difference_round
            // 
            this.pictureBox_color_difference_round.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference_round.BackgroundImage")));
            this.pictureBox_color_difference_round.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_color_difference_round.Location = new System.Drawing.Point(131, 34);
            this.pictureBox_color_difference_round.Name = "pictureBox_color_difference_round";
            this.pictureBox_color_difference_round.Size = new System.Drawing.Size(330, 330);
            this.pictureBox_color_difference_round.TabIndex = 22;
            this.pictureBox_color_difference_round.TabStop = false;
            // 
            // button_xiuzheng
            // 
            this.button_xiuzheng.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_xiuzheng.BackgroundImage")));
            this.button_xiuzheng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_xiuzheng.FlatAppearance.BorderSize = 0;
            this.button_xiuzheng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_xiuzheng.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_xiuzheng.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_xiuzheng.Location = new System.Drawing.Point(1265, 709);
            this.button_xiuzheng.Name = "button_xiuzheng";
            this.button_xiuzheng.Size = new System.Drawing.Size(130, 40);
            this.button_xiuzheng.TabIndex = 17;
            this.button_xiuzheng.Text = "修正运算";
            this.button_xiuzheng.UseVisualStyleBackColor = true;
            this.button_xiuzheng.Click += new System.EventHandler(this.button_xiuzheng_Click);
            // 
            // button_peifang
            // 
            this.button_peifang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_peifang.BackgroundImage")));
            this.button_peifang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_peifang.FlatAppearance.BorderSize = 0;
            this.button_peifang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_peifang.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_peifang.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_peifang.Location = new System.Drawing.Point(1265, 651);
            this.button_peifang.Name = "button_peifang";
            this.button_peifang.Size = new System.Drawing.Size(130, 40);
            this.button_peifang.TabIndex = 56;
            this.button_peifang.Text = "配方运算";
            this.button_peifang.UseVisualStyleBackColor = true;
            this.button_peifang.Click += new System.EventHandler(this.button_peifang_Click);
            // 
            // textBox_peifangliang
            // 
            this.textBox_peifangliang.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_peifangliang.Location = new System.Drawing.Point(228, 15);
            this.textBox_peifangliang.MaxLength = 20;
            this.textBox_peifangliang.Name = "textBox_peifangliang";
            this.textBox_peifangliang.Size = new System.Drawing.Size(86, 30);
            this.textBox_peifangliang.TabIndex = 15;
            this.textBox_peifangliang.TextChanged += new System.EventHandler(this.textBox_peifangliang_TextChanged);
            this.textBox_peifangliang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_peifangliang_KeyDown);
            this.textBox_peifangliang.Leave += new System.EventHandler(this.textBox_peifangliang_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(153, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(69, 20);
            this.label41.TabIndex = 14;
            this.label41.Text = "  净重";
            // 
            // dataGridView_formulaInfo
            // 
            this.dataGridView_formulaInfo.AllowUserToAddRows = false;
            this.dataGridView_formulaInfo.AllowUserToDeleteRows = false;
            this.dataGridView_formulaInfo.AllowUserToResizeColumns = false;
            this.dataGridView_formulaInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_formulaInfo.ColumnHeadersHeight = 32;
            this.dataGridView_formulaInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YMName,
            this.NameID,
            this.HL,
            this.SL,
            this.YML,
            this.CB,
            this.ZML});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_formulaInfo.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_formulaInfo.Location = new System.Drawing.Point(647, 650);
            this.dataGridView_formulaInfo.Name = "dataGridView_formulaInfo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_formulaInfo.RowHeadersVisible = false;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_formulaInfo.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_formulaInfo.RowTemplate.Height = 23;
            this.dataGridView_formulaInfo.Size = new System.Drawing.Size(574, 316);
            this.dataGridView_formulaInfo.TabIndex = 49;
            this.dataGridView_formulaInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_formulaInfo_CellEndEdit);
            // 
            // YMName
            // 
            this.YMName.HeaderText = "油墨名称";
            this.YMName.Name = "YMName";
            this.YMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YMName.Width = 170;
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
            this.HL.Width = 120;
            // 
            // SL
            // 
            this.SL.HeaderText = "数量g";
            this.SL.Name = "SL";
            this.SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL.Width = 120;
            // 
            // YML
            // 
            this.YML.HeaderText = "原墨追加量g";
            this.YML.Name = "YML";
            this.YML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YML.Width = 160;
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
            // panel_CaiDanLan
            // 
            this.panel_CaiDanLan.Controls.Add(this.toolStrip1);
            this.panel_CaiDanLan.Location = new System.Drawing.Point(4, 27);
            this.panel_CaiDanLan.Name = "panel_CaiDanLan";
            this.panel_CaiDanLan.Size = new System.Drawing.Size(1597, 90);
            this.panel_CaiDanLan.TabIndex = 55;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 70);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_reload,
            this.toolStripButton3,
            this.toolStripButton_youmoku,
            this.toolStripButtonJiuMoKu,
            this.toolStripLabel4,
            this.toolStripButton_houtui,
            this.toolStripButton_houtui_hui,
            this.toolStripButton_qianJing,
            this.toolStripButton_qianJing_hui,
            this.toolStripButtonCeXiao,
            this.toolStripButtonCeXiao_hui,
            this.tsbColorComp,
            this.tsbColorComp_hui,
            this.toolStripButton1,
            this.toolStripButton1_hui,
            this.tsbYongLinag,
            this.toolStripButton_PiLiang,
            this.toolStripButton_PiLiang_hui,
            this.toolStripButton_daying,
            this.toolStripLabel3,
            this.tsbYQ_img,
            this.toolStripLabel17});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.toolStrip1.Size = new System.Drawing.Size(1597, 90);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_reload
            // 
            this.toolStripButton_reload.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_reload.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_reload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_reload.Image")));
            this.toolStripButton_reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_reload.Name = "toolStripButton_reload";
            this.toolStripButton_reload.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_reload.Size = new System.Drawing.Size(112, 84);
            this.toolStripButton_reload.Text = "新 配 方";
            this.toolStripButton_reload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_reload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_reload.Click += new System.EventHandler(this.toolStripButton_reload_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton3.ForeColor = System.Drawing.Color.White;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton3.Size = new System.Drawing.Size(112, 84);
            this.toolStripButton3.Text = "配方搜索";
            this.toolStripButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton_youmoku
            // 
            this.toolStripButton_youmoku.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_youmoku.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_youmoku.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_youmoku.Image")));
            this.toolStripButton_youmoku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_youmoku.Name = "toolStripButton_youmoku";
            this.toolStripButton_youmoku.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_youmoku.Size = new System.Drawing.Size(112, 84);
            this.toolStripButton_youmoku.Text = "油 墨 库";
            this.toolStripButton_youmoku.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_youmoku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_youmoku.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButtonJiuMoKu
            // 
            this.toolStripButtonJiuMoKu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonJiuMoKu.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonJiuMoKu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonJiuMoKu.Image")));
            this.toolStripButtonJiuMoKu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJiuMoKu.Name = "toolStripButtonJiuMoKu";
            this.toolStripButtonJiuMoKu.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButtonJiuMoKu.Size = new System.Drawing.Size(112, 84);
            this.toolStripButtonJiuMoKu.Text = "旧 墨 库";
            this.toolStripButtonJiuMoKu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonJiuMoKu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonJiuMoKu.Click += new System.EventHandler(this.toolStripButtonJiuMoKu_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(0, 84);
            // 
            // toolStripButton_houtui
            // 
            this.toolStripButton_houtui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_houtui.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_houtui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_houtui.Image")));
            this.toolStripButton_houtui.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_houtui.Name = "toolStripButton_houtui";
            this.toolStripButton_houtui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_houtui.Size = new System.Drawing.Size(100, 84);
            this.toolStripButton_houtui.Text = "后 退";
            this.toolStripButton_houtui.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_houtui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_houtui.Click += new System.EventHandler(this.toolStripButton_houtui_Click);
            // 
            // toolStripButton_houtui_hui
            // 
            this.toolStripButton_houtui_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_houtui_hui.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_houtui_hui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_houtui_hui.Image")));
            this.toolStripButton_houtui_hui.Name = "toolStripButton_houtui_hui";
            this.toolStripButton_houtui_hui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_houtui_hui.Size = new System.Drawing.Size(96, 84);
            this.toolStripButton_houtui_hui.Text = "后 退";
            this.toolStripButton_houtui_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_houtui_hui.Visible = false;
            // 
            // toolStripButton_qianJing
            // 
            this.toolStripButton_qianJing.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_qianJing.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_qianJing.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_qianJing.Image")));
            this.toolStripButton_qianJing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_qianJing.Name = "toolStripButton_qianJing";
            this.toolStripButton_qianJing.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_qianJing.Size = new System.Drawing.Size(100, 84);
            this.toolStripButton_qianJing.Text = "前 进";
            this.toolStripButton_qianJing.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_qianJing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_qianJing.Click += new System.EventHandler(this.toolStripButton_qianJing_Click);
            // 
            // toolStripButton_qianJing_hui
            // 
            this.toolStripButton_qianJing_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_qianJing_hui.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_qianJing_hui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_qianJing_hui.Image")));
            this.toolStripButton_qianJing_hui.Name = "toolStripButton_qianJing_hui";
            this.toolStripButton_qianJing_hui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton_qianJing_hui.Size = new System.Drawing.Size(96, 84);
            this.toolStripButton_qianJing_hui.Text = "前  进";
            this.toolStripButton_qianJing_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_qianJing_hui.Visible = false;
            // 
            // toolStripButtonCeXiao
            // 
            this.toolStripButtonCeXiao.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonCeXiao.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonCeXiao.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCeXiao.Image")));
            this.toolStripButtonCeXiao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCeXiao.Name = "toolStripButtonCeXiao";
            this.toolStripButtonCeXiao.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButtonCeXiao.Size = new System.Drawing.Size(100, 84);
            this.toolStripButtonCeXiao.Text = "撤 销";
            this.toolStripButtonCeXiao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonCeXiao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCeXiao.Click += new System.EventHandler(this.toolStripButtonCeXiao_Click);
            // 
            // toolStripButtonCeXiao_hui
            // 
            this.toolStripButtonCeXiao_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButtonCeXiao_hui.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonCeXiao_hui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCeXiao_hui.Image")));
            this.toolStripButtonCeXiao_hui.Name = "toolStripButtonCeXiao_hui";
            this.toolStripButtonCeXiao_hui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButtonCeXiao_hui.Size = new System.Drawing.Size(96, 84);
            this.toolStripButtonCeXiao_hui.Text = "撤  销";
            this.toolStripButtonCeXiao_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCeXiao_hui.Visible = false;
            // 
            // tsbColorComp
            // 
            this.tsbColorComp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbColorComp.ForeColor = System.Drawing.Color.White;
            this.tsbColorComp.Image = ((System.Drawing.Image)(resources.GetObject("tsbColorComp.Image")));
            this.tsbColorComp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColorComp.Name = "tsbColorComp";
            this.tsbColorComp.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.tsbColorComp.Size = new System.Drawing.Size(112, 84);
            this.tsbColorComp.Text = "颜色对比";
            this.tsbColorComp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbColorComp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbColorComp.Visible = false;
            this.tsbColorComp.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsbColorComp_hui
            // 
            this.tsbColorComp_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbColorComp_hui.ForeColor = System.Drawing.Color.White;
            this.tsbColorComp_hui.Image = ((System.Drawing.Image)(resources.GetObject("tsbColorComp_hui.Image")));
            this.tsbColorComp_hui.Name = "tsbColorComp_hui";
            this.tsbColorComp_hui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.tsbColorComp_hui.Size = new System.Drawing.Size(108, 84);
            this.tsbColorComp_hui.Text = "颜色对比";
            this.tsbColorComp_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbColorComp_hui.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(112, 84);
            this.toolStripButton1.Text = "配方储存";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton1_hui
            // 
            this.toolStripButton1_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1_hui.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1_hui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1_hui.Image")));
            this.toolStripButton1_hui.Name = "toolStripButton1_hui";
            this.toolStripButton1_hui.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.toolStripButton1_hui.Size = new System.Drawing.Size(108, 84);
            this.toolStripButton1_hui.Text = "配方存储";
            this.toolStripButton1_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1_hui.Visible = false;
            // 
            // tsbYongLinag
            // 
            this.tsbYongLinag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbYongLinag.ForeColor = System.Drawing.Color.White;
            this.tsbYongLinag.Image = ((System.Drawing.Image)(resources.GetObject("tsbYongLinag.Image")));
            this.tsbYongLinag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbYongLinag.Name = "tsbYongLinag";
            this.tsbYongLinag.Padding = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.tsbYongLinag.Size = new System.Drawing.Size(112, 84);
            this.tsbYongLinag.Text = "油墨用量";
            this.tsbYongLinag.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbYongLinag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbYongLinag.Visible = false;
            this.tsbYongLinag.Click += new System.EventHandler(this.tsbYongLinag_Click);
            // 
            // toolStripButton_PiLiang
            // 
            this.toolStripButton_PiLiang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_PiLiang.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_PiLiang.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PiLiang.Image")));
            this.toolStripButton_PiLiang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PiLiang.Name = "toolStripButton_PiLiang";
            this.toolStripButton_PiLiang.Padding = new System.Windows.Forms.Padding(29, 0, 29, 0);
            this.toolStripButton_PiLiang.Size = new System.Drawing.Size(134, 84);
            this.toolStripButton_PiLiang.Text = "批量计算";
            this.toolStripButton_PiLiang.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_PiLiang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_PiLiang.Visible = false;
            this.toolStripButton_PiLiang.Click += new System.EventHandler(this.toolStripButton_js_Click);
            // 
            // toolStripButton_PiLiang_hui
            // 
            this.toolStripButton_PiLiang_hui.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_PiLiang_hui.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_PiLiang_hui.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PiLiang_hui.Image")));
            this.toolStripButton_PiLiang_hui.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_PiLiang_hui.Name = "toolStripButton_PiLiang_hui";
            this.toolStripButton_PiLiang_hui.Padding = new System.Windows.Forms.Padding(31, 0, 31, 0);
            this.toolStripButton_PiLiang_hui.Size = new System.Drawing.Size(134, 84);
            this.toolStripButton_PiLiang_hui.Text = "批量计算";
            this.toolStripButton_PiLiang_hui.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_PiLiang_hui.Visible = false;
            // 
            // toolStripButton_daying
            // 
            this.toolStripButton_daying.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton_daying.ForeColor = System.Drawing.Color.White;
            this.toolStripButton_daying.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_daying.Image")));
            this.toolStripButton_daying.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_daying.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_daying.Name = "toolStripButton_daying";
            this.toolStripButton_daying.Padding = new System.Windows.Forms.Padding(29, 0, 29, 0);
            this.toolStripButton_daying.Size = new System.Drawing.Size(132, 84);
            this.toolStripButton_daying.Text = "打 印";
            this.toolStripButton_daying.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton_daying.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_daying.Visible = false;
            this.toolStripButton_daying.Click += new System.EventHandler(this.toolStripButton_daying_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(0, 84);
            // 
            // tsbYQ_img
            // 
            this.tsbYQ_img.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbYQ_img.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbYQ_img.ForeColor = System.Drawing.Color.White;
            this.tsbYQ_img.Image = ((System.Drawing.Image)(resources.GetObject("tsbYQ_img.Image")));
            this.tsbYQ_img.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbYQ_img.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbYQ_img.Margin = new System.Windows.Forms.Padding(0, 1, 50, 2);
            this.tsbYQ_img.Name = "tsbYQ_img";
            this.tsbYQ_img.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbYQ_img.Size = new System.Drawing.Size(130, 84);
            this.tsbYQ_img.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbYQ_img.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Size = new System.Drawing.Size(12, 84);
            this.toolStripLabel17.Text = " ";
            // 
            // printDocument_mian
            // 
            this.printDocument_mian.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_mian_PrintPage);
            // 
            // pageSetupDialog_main
            // 
            this.pageSetupDialog_main.Document = this.printDocument_mian;
            // 
            // panelReadData
            // 
            this.panelReadData.Controls.Add(this.checkBoxInclude);
            this.panelReadData.Controls.Add(this.LbSetInfo);
            this.panelReadData.Controls.Add(this.testStandeButton_hui);
            this.panelReadData.Controls.Add(this.txtColor);
            this.panelReadData.Controls.Add(this.txtName);
            this.panelReadData.Controls.Add(this.customerTextBox);
            this.panelReadData.Controls.Add(this.label21);
            this.panelReadData.Controls.Add(this.button_chooseCustomer);
            this.panelReadData.Controls.Add(this.label20);
            this.panelReadData.Controls.Add(this.labelAVGText);
            this.panelReadData.Controls.Add(this.label1);
            this.panelReadData.Controls.Add(this.plPoint);
            this.panelReadData.Controls.Add(this.btDetail);
            this.panelReadData.Controls.Add(this.label4);
            this.panelReadData.Controls.Add(this.label3);
            this.panelReadData.Controls.Add(this.label2);
            this.panelReadData.Controls.Add(this.comboBoxObserver);
            this.panelReadData.Controls.Add(this.comboBoxIlluminant);
            this.panelReadData.Controls.Add(this.dateTextBox);
            this.panelReadData.Controls.Add(this.label10);
            this.panelReadData.Controls.Add(this.resultTextBox2);
            this.panelReadData.Controls.Add(this.stande_l_textBox);
            this.panelReadData.Controls.Add(this.label11);
            this.panelReadData.Controls.Add(this.resultTextBox);
            this.panelReadData.Controls.Add(this.label7);
            this.panelReadData.Controls.Add(this.testSampleButton);
            this.panelReadData.Controls.Add(this.sample_b_textBox);
            this.panelReadData.Controls.Add(this.sample_a_textBox);
            this.panelReadData.Controls.Add(this.label9);
            this.panelReadData.Controls.Add(this.label6);
            this.panelReadData.Controls.Add(this.sample_l_textBox);
            this.panelReadData.Controls.Add(this.stande_b_textBox);
            this.panelReadData.Controls.Add(this.stande_a_textBox);
            this.panelReadData.Controls.Add(this.label8);
            this.panelReadData.Controls.Add(this.testStandeButton);
            this.panelReadData.Controls.Add(this.label5);
            this.panelReadData.Location = new System.Drawing.Point(6, 142);
            this.panelReadData.Name = "panelReadData";
            this.panelReadData.Size = new System.Drawing.Size(641, 435);
            this.panelReadData.TabIndex = 62;
            // 
            // checkBoxInclude
            // 
            this.checkBoxInclude.AutoSize = true;
            this.checkBoxInclude.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxInclude.Location = new System.Drawing.Point(128, 398);
            this.checkBoxInclude.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxInclude.Name = "checkBoxInclude";
            this.checkBoxInclude.Size = new System.Drawing.Size(148, 24);
            this.checkBoxInclude.TabIndex = 55;
            this.checkBoxInclude.Text = "包含镜面反射";
            this.checkBoxInclude.UseVisualStyleBackColor = true;
            this.checkBoxInclude.Visible = false;
            this.checkBoxInclude.CheckedChanged += new System.EventHandler(this.checkBoxInclude_CheckedChanged);
            // 
            // LbSetInfo
            // 
            this.LbSetInfo.AutoSize = true;
            this.LbSetInfo.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSetInfo.Location = new System.Drawing.Point(368, 399);
            this.LbSetInfo.Name = "LbSetInfo";
            this.LbSetInfo.Size = new System.Drawing.Size(259, 20);
            this.LbSetInfo.TabIndex = 78;
            this.LbSetInfo.Text = "noPOL  ABS  M0  DIN_16536";
            this.LbSetInfo.Visible = false;
            // 
            // testStandeButton_hui
            // 
            this.testStandeButton_hui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testStandeButton_hui.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.testStandeButton_hui.Image = ((System.Drawing.Image)(resources.GetObject("testStandeButton_hui.Image")));
            this.testStandeButton_hui.Location = new System.Drawing.Point(569, 306);
            this.testStandeButton_hui.Name = "testStandeButton_hui";
            this.testStandeButton_hui.Size = new System.Drawing.Size(15, 36);
            this.testStandeButton_hui.TabIndex = 77;
            this.testStandeButton_hui.Text = "测量";
            this.testStandeButton_hui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.testStandeButton_hui.Visible = false;
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.SystemColors.Window;
            this.txtColor.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtColor.Location = new System.Drawing.Point(157, 136);
            this.txtColor.MaxLength = 100;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(276, 30);
            this.txtColor.TabIndex = 56;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(157, 76);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(276, 30);
            this.txtName.TabIndex = 56;
            // 
            // customerTextBox
            // 
            this.customerTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.customerTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.customerTextBox.Location = new System.Drawing.Point(157, 16);
            this.customerTextBox.MaxLength = 100;
            this.customerTextBox.Name = "customerTextBox";
            this.customerTextBox.ReadOnly = true;
            this.customerTextBox.Size = new System.Drawing.Size(276, 30);
            this.customerTextBox.TabIndex = 56;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(18, 139);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(109, 20);
            this.label21.TabIndex = 0;
            this.label21.Text = "  专色名称";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(18, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(109, 20);
            this.label20.TabIndex = 0;
            this.label20.Text = "  产品名称";
            // 
            // labelAVGText
            // 
            this.labelAVGText.AutoSize = true;
            this.labelAVGText.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAVGText.Location = new System.Drawing.Point(291, 398);
            this.labelAVGText.Name = "labelAVGText";
            this.labelAVGText.Size = new System.Drawing.Size(64, 21);
            this.labelAVGText.TabIndex = 74;
            this.labelAVGText.Text = "φ1/3";
            this.labelAVGText.Visible = false;
            // 
            // plPoint
            // 
            this.plPoint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plPoint.BackgroundImage")));
            this.plPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.plPoint.Location = new System.Drawing.Point(622, 200);
            this.plPoint.Name = "plPoint";
            this.plPoint.Size = new System.Drawing.Size(16, 16);
            this.plPoint.TabIndex = 75;
            this.plPoint.Visible = false;
            // 
            // btDetail
            // 
            this.btDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btDetail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDetail.BackgroundImage")));
            this.btDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.btDetail.FlatAppearance.BorderSize = 0;
            this.btDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDetail.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btDetail.Location = new System.Drawing.Point(509, 16);
            this.btDetail.Name = "btDetail";
            this.btDetail.Size = new System.Drawing.Size(75, 30);
            this.btDetail.TabIndex = 70;
            this.btDetail.Text = "详细";
            this.btDetail.UseVisualStyleBackColor = false;
            this.btDetail.Click += new System.EventHandler(this.btDetail_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(380, 260);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 20);
            this.label4.TabIndex = 73;
            this.label4.Text = "b*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(249, 260);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 72;
            this.label3.Text = "a*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(119, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 20);
            this.label2.TabIndex = 71;
            this.label2.Text = "L*";
            // 
            // comboBoxObserver
            // 
            this.comboBoxObserver.Font = new System.Drawing.Font("宋体", 17F);
            this.comboBoxObserver.FormattingEnabled = true;
            this.comboBoxObserver.Location = new System.Drawing.Point(479, 361);
            this.comboBoxObserver.MaxLength = 20;
            this.comboBoxObserver.Name = "comboBoxObserver";
            this.comboBoxObserver.Size = new System.Drawing.Size(95, 31);
            this.comboBoxObserver.TabIndex = 67;
            this.comboBoxObserver.SelectedIndexChanged += new System.EventHandler(this.illuminant_observer_SelectedIndexChanged);
            this.comboBoxObserver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxIlluminant
            // 
            this.comboBoxIlluminant.Font = new System.Drawing.Font("宋体", 17F);
            this.comboBoxIlluminant.FormattingEnabled = true;
            this.comboBoxIlluminant.Location = new System.Drawing.Point(372, 361);
            this.comboBoxIlluminant.MaxLength = 20;
            this.comboBoxIlluminant.Name = "comboBoxIlluminant";
            this.comboBoxIlluminant.Size = new System.Drawing.Size(95, 31);
            this.comboBoxIlluminant.TabIndex = 69;
            this.comboBoxIlluminant.SelectedIndexChanged += new System.EventHandler(this.illuminant_observer_SelectedIndexChanged);
            this.comboBoxIlluminant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // textBoxTongSeYiPu2
            // 
            this.textBoxTongSeYiPu2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu2.Location = new System.Drawing.Point(352, 6);
            this.textBoxTongSeYiPu2.MaxLength = 20;
            this.textBoxTongSeYiPu2.Name = "textBoxTongSeYiPu2";
            this.textBoxTongSeYiPu2.ReadOnly = true;
            this.textBoxTongSeYiPu2.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu2.TabIndex = 71;
            this.textBoxTongSeYiPu2.Visible = false;
            // 
            // density_standard_color
            // 
            this.density_standard_color.BackColor = System.Drawing.SystemColors.Control;
            this.density_standard_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.density_standard_color.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.density_standard_color.Location = new System.Drawing.Point(27, 5);
            this.density_standard_color.Name = "density_standard_color";
            this.density_standard_color.Size = new System.Drawing.Size(224, 163);
            this.density_standard_color.TabIndex = 72;
            this.density_standard_color.Text = "    ";
            this.density_standard_color.Click += new System.EventHandler(this.density_standard_color_Click);
            this.density_standard_color.DoubleClick += new System.EventHandler(this.density_standard_color_DoubleClick);
            // 
            // density_sample_color
            // 
            this.density_sample_color.BackColor = System.Drawing.SystemColors.Control;
            this.density_sample_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.density_sample_color.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.density_sample_color.Location = new System.Drawing.Point(27, 189);
            this.density_sample_color.Name = "density_sample_color";
            this.density_sample_color.Size = new System.Drawing.Size(224, 164);
            this.density_sample_color.TabIndex = 73;
            this.density_sample_color.Text = "    ";
            this.density_sample_color.Click += new System.EventHandler(this.density_sample_color_Click);
            this.density_sample_color.DoubleClick += new System.EventHandler(this.density_sample_color_DoubleClick);
            // 
            // lbTongSeYiPu1
            // 
            this.lbTongSeYiPu1.AutoSize = true;
            this.lbTongSeYiPu1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu1.Location = new System.Drawing.Point(167, 11);
            this.lbTongSeYiPu1.Name = "lbTongSeYiPu1";
            this.lbTongSeYiPu1.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu1.TabIndex = 68;
            this.lbTongSeYiPu1.Text = "D50/10";
            this.lbTongSeYiPu1.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(1086, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 20);
            this.label17.TabIndex = 75;
            this.label17.Text = "标准:";
            this.label17.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(1151, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 20);
            this.label15.TabIndex = 74;
            this.label15.Text = "样品:";
            this.label15.Visible = false;
            // 
            // lbTongSeYiPu2
            // 
            this.lbTongSeYiPu2.AutoSize = true;
            this.lbTongSeYiPu2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu2.Location = new System.Drawing.Point(288, 12);
            this.lbTongSeYiPu2.Name = "lbTongSeYiPu2";
            this.lbTongSeYiPu2.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu2.TabIndex = 70;
            this.lbTongSeYiPu2.Text = "D65/10";
            this.lbTongSeYiPu2.Visible = false;
            // 
            // textBoxTongSeYiPu1
            // 
            this.textBoxTongSeYiPu1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu1.Location = new System.Drawing.Point(231, 6);
            this.textBoxTongSeYiPu1.MaxLength = 20;
            this.textBoxTongSeYiPu1.Name = "textBoxTongSeYiPu1";
            this.textBoxTongSeYiPu1.ReadOnly = true;
            this.textBoxTongSeYiPu1.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu1.TabIndex = 69;
            this.textBoxTongSeYiPu1.Visible = false;
            // 
            // panelColorImag
            // 
            this.panelColorImag.Controls.Add(this.rbtnCompute);
            this.panelColorImag.Controls.Add(this.rbtnSample);
            this.panelColorImag.Controls.Add(this.lbSampleEtxt);
            this.panelColorImag.Controls.Add(this.lbSamplebtxt);
            this.panelColorImag.Controls.Add(this.lbStandardbtxt);
            this.panelColorImag.Controls.Add(this.lbSampleatxt);
            this.panelColorImag.Controls.Add(this.lbStandardatxt);
            this.panelColorImag.Controls.Add(this.lbSampleLtxt);
            this.panelColorImag.Controls.Add(this.lbStandardLtxt);
            this.panelColorImag.Controls.Add(this.sample_pageInfo);
            this.panelColorImag.Controls.Add(this.btnGP_samp);
            this.panelColorImag.Controls.Add(this.density_standard_color);
            this.panelColorImag.Controls.Add(this.btnGP_refe);
            this.panelColorImag.Controls.Add(this.density_sample_color);
            this.panelColorImag.Location = new System.Drawing.Point(1223, 164);
            this.panelColorImag.Name = "panelColorImag";
            this.panelColorImag.Size = new System.Drawing.Size(360, 406);
            this.panelColorImag.TabIndex = 64;
            // 
            // rbtnCompute
            // 
            this.rbtnCompute.AutoSize = true;
            this.rbtnCompute.Font = new System.Drawing.Font("宋体", 15F);
            this.rbtnCompute.Location = new System.Drawing.Point(257, 377);
            this.rbtnCompute.Name = "rbtnCompute";
            this.rbtnCompute.Size = new System.Drawing.Size(87, 24);
            this.rbtnCompute.TabIndex = 101;
            this.rbtnCompute.TabStop = true;
            this.rbtnCompute.Text = "计算样";
            this.rbtnCompute.UseVisualStyleBackColor = true;
            this.rbtnCompute.CheckedChanged += new System.EventHandler(this.rbtnCompute_CheckedChanged);
            // 
            // rbtnSample
            // 
            this.rbtnSample.AutoSize = true;
            this.rbtnSample.Font = new System.Drawing.Font("宋体", 15F);
            this.rbtnSample.Location = new System.Drawing.Point(152, 379);
            this.rbtnSample.Name = "rbtnSample";
            this.rbtnSample.Size = new System.Drawing.Size(87, 24);
            this.rbtnSample.TabIndex = 101;
            this.rbtnSample.TabStop = true;
            this.rbtnSample.Text = "实际样";
            this.rbtnSample.UseVisualStyleBackColor = true;
            this.rbtnSample.CheckedChanged += new System.EventHandler(this.rbtnSample_CheckedChanged);
            // 
            // lbSampleEtxt
            // 
            this.lbSampleEtxt.AutoSize = true;
            this.lbSampleEtxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbSampleEtxt.Location = new System.Drawing.Point(267, 330);
            this.lbSampleEtxt.Name = "lbSampleEtxt";
            this.lbSampleEtxt.Size = new System.Drawing.Size(39, 20);
            this.lbSampleEtxt.TabIndex = 100;
            this.lbSampleEtxt.Text = "E:0";
            // 
            // lbSamplebtxt
            // 
            this.lbSamplebtxt.AutoSize = true;
            this.lbSamplebtxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbSamplebtxt.Location = new System.Drawing.Point(267, 295);
            this.lbSamplebtxt.Name = "lbSamplebtxt";
            this.lbSamplebtxt.Size = new System.Drawing.Size(39, 20);
            this.lbSamplebtxt.TabIndex = 100;
            this.lbSamplebtxt.Text = "b:0";
            // 
            // lbStandardbtxt
            // 
            this.lbStandardbtxt.AutoSize = true;
            this.lbStandardbtxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbStandardbtxt.Location = new System.Drawing.Point(264, 143);
            this.lbStandardbtxt.Name = "lbStandardbtxt";
            this.lbStandardbtxt.Size = new System.Drawing.Size(39, 20);
            this.lbStandardbtxt.TabIndex = 100;
            this.lbStandardbtxt.Text = "b:0";
            // 
            // lbSampleatxt
            // 
            this.lbSampleatxt.AutoSize = true;
            this.lbSampleatxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbSampleatxt.Location = new System.Drawing.Point(267, 261);
            this.lbSampleatxt.Name = "lbSampleatxt";
            this.lbSampleatxt.Size = new System.Drawing.Size(39, 20);
            this.lbSampleatxt.TabIndex = 100;
            this.lbSampleatxt.Text = "a:0";
            // 
            // lbStandardatxt
            // 
            this.lbStandardatxt.AutoSize = true;
            this.lbStandardatxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbStandardatxt.Location = new System.Drawing.Point(264, 98);
            this.lbStandardatxt.Name = "lbStandardatxt";
            this.lbStandardatxt.Size = new System.Drawing.Size(39, 20);
            this.lbStandardatxt.TabIndex = 100;
            this.lbStandardatxt.Text = "a:0";
            // 
            // lbSampleLtxt
            // 
            this.lbSampleLtxt.AutoSize = true;
            this.lbSampleLtxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbSampleLtxt.Location = new System.Drawing.Point(267, 229);
            this.lbSampleLtxt.Name = "lbSampleLtxt";
            this.lbSampleLtxt.Size = new System.Drawing.Size(39, 20);
            this.lbSampleLtxt.TabIndex = 100;
            this.lbSampleLtxt.Text = "L:0";
            // 
            // lbStandardLtxt
            // 
            this.lbStandardLtxt.AutoSize = true;
            this.lbStandardLtxt.Font = new System.Drawing.Font("宋体", 15F);
            this.lbStandardLtxt.Location = new System.Drawing.Point(264, 53);
            this.lbStandardLtxt.Name = "lbStandardLtxt";
            this.lbStandardLtxt.Size = new System.Drawing.Size(39, 20);
            this.lbStandardLtxt.TabIndex = 100;
            this.lbStandardLtxt.Text = "L:0";
            // 
            // btnGP_samp
            // 
            this.btnGP_samp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGP_samp.Location = new System.Drawing.Point(266, 188);
            this.btnGP_samp.Name = "btnGP_samp";
            this.btnGP_samp.Size = new System.Drawing.Size(52, 30);
            this.btnGP_samp.TabIndex = 99;
            this.btnGP_samp.Text = "样品";
            this.btnGP_samp.UseVisualStyleBackColor = true;
            this.btnGP_samp.Click += new System.EventHandler(this.btnGP_samp_Click);
            // 
            // btnGP_refe
            // 
            this.btnGP_refe.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGP_refe.Location = new System.Drawing.Point(266, 4);
            this.btnGP_refe.Name = "btnGP_refe";
            this.btnGP_refe.Size = new System.Drawing.Size(52, 30);
            this.btnGP_refe.TabIndex = 98;
            this.btnGP_refe.Text = "标准";
            this.btnGP_refe.UseVisualStyleBackColor = true;
            this.btnGP_refe.Click += new System.EventHandler(this.btnGP_refe_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.stro_img_sctdian);
            this.panel2.Controls.Add(this.stro_img_exact);
            this.panel2.Controls.Add(this.stro_img_exact_hui);
            this.panel2.Controls.Add(this.stro_img_CI6X);
            this.panel2.Controls.Add(this.stro_img_CI6X_hui);
            this.panel2.Controls.Add(this.stro_img_SP);
            this.panel2.Controls.Add(this.stro_img_SP_hui);
            this.panel2.Controls.Add(this.stro_img_teachkon_hui);
            this.panel2.Controls.Add(this.stro_img_teachkon);
            this.panel2.Controls.Add(this.stro_img_530_hui);
            this.panel2.Controls.Add(this.stro_img_530);
            this.panel2.Controls.Add(this.stro_img_i1_hui);
            this.panel2.Controls.Add(this.stro_img_i1);
            this.panel2.Controls.Add(this.stro_img_spectroEye_hui);
            this.panel2.Controls.Add(this.stro_img_spectroEye);
            this.panel2.Location = new System.Drawing.Point(1588, 278);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(259, 390);
            this.panel2.TabIndex = 73;
            this.panel2.Visible = false;
            // 
            // stro_img_sctdian
            // 
            this.stro_img_sctdian.Image = ((System.Drawing.Image)(resources.GetObject("stro_img_sctdian.Image")));
            this.stro_img_sctdian.Location = new System.Drawing.Point(129, 144);
            this.stro_img_sctdian.Name = "stro_img_sctdian";
            this.stro_img_sctdian.Size = new System.Drawing.Size(52, 29);
            this.stro_img_sctdian.TabIndex = 15;
            this.stro_img_sctdian.TabStop = false;
            // 
            // stro_img_exact
            // 
            this.stro_img_exact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_exact.BackgroundImage")));
            this.stro_img_exact.Location = new System.Drawing.Point(13, 144);
            this.stro_img_exact.Name = "stro_img_exact";
            this.stro_img_exact.Size = new System.Drawing.Size(52, 60);
            this.stro_img_exact.TabIndex = 2;
            // 
            // stro_img_exact_hui
            // 
            this.stro_img_exact_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_exact_hui.BackgroundImage")));
            this.stro_img_exact_hui.Location = new System.Drawing.Point(71, 144);
            this.stro_img_exact_hui.Name = "stro_img_exact_hui";
            this.stro_img_exact_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_exact_hui.TabIndex = 3;
            // 
            // stro_img_CI6X
            // 
            this.stro_img_CI6X.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_CI6X.BackgroundImage")));
            this.stro_img_CI6X.Location = new System.Drawing.Point(129, 210);
            this.stro_img_CI6X.Name = "stro_img_CI6X";
            this.stro_img_CI6X.Size = new System.Drawing.Size(52, 60);
            this.stro_img_CI6X.TabIndex = 8;
            // 
            // stro_img_CI6X_hui
            // 
            this.stro_img_CI6X_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_CI6X_hui.BackgroundImage")));
            this.stro_img_CI6X_hui.Location = new System.Drawing.Point(187, 210);
            this.stro_img_CI6X_hui.Name = "stro_img_CI6X_hui";
            this.stro_img_CI6X_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_CI6X_hui.TabIndex = 9;
            // 
            // stro_img_SP
            // 
            this.stro_img_SP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_SP.BackgroundImage")));
            this.stro_img_SP.Location = new System.Drawing.Point(13, 210);
            this.stro_img_SP.Name = "stro_img_SP";
            this.stro_img_SP.Size = new System.Drawing.Size(52, 60);
            this.stro_img_SP.TabIndex = 8;
            // 
            // stro_img_SP_hui
            // 
            this.stro_img_SP_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_SP_hui.BackgroundImage")));
            this.stro_img_SP_hui.Location = new System.Drawing.Point(71, 210);
            this.stro_img_SP_hui.Name = "stro_img_SP_hui";
            this.stro_img_SP_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_SP_hui.TabIndex = 9;
            // 
            // stro_img_teachkon_hui
            // 
            this.stro_img_teachkon_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_teachkon_hui.BackgroundImage")));
            this.stro_img_teachkon_hui.Location = new System.Drawing.Point(187, 76);
            this.stro_img_teachkon_hui.Name = "stro_img_teachkon_hui";
            this.stro_img_teachkon_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_teachkon_hui.TabIndex = 11;
            // 
            // stro_img_teachkon
            // 
            this.stro_img_teachkon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_teachkon.BackgroundImage")));
            this.stro_img_teachkon.Location = new System.Drawing.Point(129, 76);
            this.stro_img_teachkon.Name = "stro_img_teachkon";
            this.stro_img_teachkon.Size = new System.Drawing.Size(52, 60);
            this.stro_img_teachkon.TabIndex = 10;
            // 
            // stro_img_530_hui
            // 
            this.stro_img_530_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_530_hui.BackgroundImage")));
            this.stro_img_530_hui.Location = new System.Drawing.Point(71, 73);
            this.stro_img_530_hui.Name = "stro_img_530_hui";
            this.stro_img_530_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_530_hui.TabIndex = 7;
            // 
            // stro_img_530
            // 
            this.stro_img_530.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_530.BackgroundImage")));
            this.stro_img_530.Location = new System.Drawing.Point(13, 72);
            this.stro_img_530.Name = "stro_img_530";
            this.stro_img_530.Size = new System.Drawing.Size(52, 60);
            this.stro_img_530.TabIndex = 6;
            // 
            // stro_img_i1_hui
            // 
            this.stro_img_i1_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_i1_hui.BackgroundImage")));
            this.stro_img_i1_hui.Location = new System.Drawing.Point(187, 7);
            this.stro_img_i1_hui.Name = "stro_img_i1_hui";
            this.stro_img_i1_hui.Size = new System.Drawing.Size(52, 60);
            this.stro_img_i1_hui.TabIndex = 5;
            // 
            // stro_img_i1
            // 
            this.stro_img_i1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_i1.BackgroundImage")));
            this.stro_img_i1.Location = new System.Drawing.Point(129, 7);
            this.stro_img_i1.Name = "stro_img_i1";
            this.stro_img_i1.Size = new System.Drawing.Size(52, 60);
            this.stro_img_i1.TabIndex = 4;
            // 
            // stro_img_spectroEye_hui
            // 
            this.stro_img_spectroEye_hui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_spectroEye_hui.BackgroundImage")));
            this.stro_img_spectroEye_hui.Location = new System.Drawing.Point(71, 7);
            this.stro_img_spectroEye_hui.Name = "stro_img_spectroEye_hui";
            this.stro_img_spectroEye_hui.Size = new System.Drawing.Size(52, 47);
            this.stro_img_spectroEye_hui.TabIndex = 1;
            // 
            // stro_img_spectroEye
            // 
            this.stro_img_spectroEye.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stro_img_spectroEye.BackgroundImage")));
            this.stro_img_spectroEye.Location = new System.Drawing.Point(13, 7);
            this.stro_img_spectroEye.Name = "stro_img_spectroEye";
            this.stro_img_spectroEye.Size = new System.Drawing.Size(52, 47);
            this.stro_img_spectroEye.TabIndex = 0;
            // 
            // panelTableSeCha
            // 
            this.panelTableSeCha.Controls.Add(this.label12);
            this.panelTableSeCha.Controls.Add(this.dataGridView_sechabiao);
            this.panelTableSeCha.Location = new System.Drawing.Point(6, 583);
            this.panelTableSeCha.Name = "panelTableSeCha";
            this.panelTableSeCha.Size = new System.Drawing.Size(637, 392);
            this.panelTableSeCha.TabIndex = 65;
            // 
            // panelOperation
            // 
            this.panelOperation.Controls.Add(this.textBoxNianDu);
            this.panelOperation.Controls.Add(this.labelNiandu);
            this.panelOperation.Controls.Add(this.btSendOutPL_hui);
            this.panelOperation.Controls.Add(this.btSendOut_hui);
            this.panelOperation.Controls.Add(this.button_xiuzheng_hui);
            this.panelOperation.Controls.Add(this.button_peifang_hui);
            this.panelOperation.Controls.Add(this.tbPeiFangMaoZhong);
            this.panelOperation.Controls.Add(this.labelMaoZhong);
            this.panelOperation.Controls.Add(this.checkBoxAddForAmend);
            this.panelOperation.Controls.Add(this.label41);
            this.panelOperation.Controls.Add(this.textBox_peifangliang);
            this.panelOperation.Location = new System.Drawing.Point(647, 583);
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Size = new System.Drawing.Size(574, 61);
            this.panelOperation.TabIndex = 69;
            // 
            // textBoxNianDu
            // 
            this.textBoxNianDu.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNianDu.Location = new System.Drawing.Point(380, 15);
            this.textBoxNianDu.MaxLength = 20;
            this.textBoxNianDu.Name = "textBoxNianDu";
            this.textBoxNianDu.ReadOnly = true;
            this.textBoxNianDu.Size = new System.Drawing.Size(46, 30);
            this.textBoxNianDu.TabIndex = 63;
            this.textBoxNianDu.Text = "0";
            // 
            // labelNiandu
            // 
            this.labelNiandu.AutoSize = true;
            this.labelNiandu.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNiandu.Location = new System.Drawing.Point(325, 22);
            this.labelNiandu.Name = "labelNiandu";
            this.labelNiandu.Size = new System.Drawing.Size(49, 20);
            this.labelNiandu.TabIndex = 62;
            this.labelNiandu.Text = "粘度";
            // 
            // btSendOutPL_hui
            // 
            this.btSendOutPL_hui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOutPL_hui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSendOutPL_hui.Image = ((System.Drawing.Image)(resources.GetObject("btSendOutPL_hui.Image")));
            this.btSendOutPL_hui.Location = new System.Drawing.Point(1166, 5);
            this.btSendOutPL_hui.Name = "btSendOutPL_hui";
            this.btSendOutPL_hui.Size = new System.Drawing.Size(34, 50);
            this.btSendOutPL_hui.TabIndex = 61;
            this.btSendOutPL_hui.Text = "配料输出";
            this.btSendOutPL_hui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSendOutPL_hui.Visible = false;
            // 
            // btSendOut_hui
            // 
            this.btSendOut_hui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOut_hui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSendOut_hui.Image = ((System.Drawing.Image)(resources.GetObject("btSendOut_hui.Image")));
            this.btSendOut_hui.Location = new System.Drawing.Point(1124, 6);
            this.btSendOut_hui.Name = "btSendOut_hui";
            this.btSendOut_hui.Size = new System.Drawing.Size(34, 50);
            this.btSendOut_hui.TabIndex = 59;
            this.btSendOut_hui.Text = "配方输出";
            this.btSendOut_hui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSendOut_hui.Visible = false;
            // 
            // button_xiuzheng_hui
            // 
            this.button_xiuzheng_hui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_xiuzheng_hui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_xiuzheng_hui.Image = ((System.Drawing.Image)(resources.GetObject("button_xiuzheng_hui.Image")));
            this.button_xiuzheng_hui.Location = new System.Drawing.Point(1086, 6);
            this.button_xiuzheng_hui.Name = "button_xiuzheng_hui";
            this.button_xiuzheng_hui.Size = new System.Drawing.Size(30, 50);
            this.button_xiuzheng_hui.TabIndex = 58;
            this.button_xiuzheng_hui.Text = "   修正...";
            this.button_xiuzheng_hui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_xiuzheng_hui.Visible = false;
            // 
            // button_peifang_hui
            // 
            this.button_peifang_hui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_peifang_hui.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_peifang_hui.Image = ((System.Drawing.Image)(resources.GetObject("button_peifang_hui.Image")));
            this.button_peifang_hui.Location = new System.Drawing.Point(1049, 6);
            this.button_peifang_hui.Name = "button_peifang_hui";
            this.button_peifang_hui.Size = new System.Drawing.Size(30, 50);
            this.button_peifang_hui.TabIndex = 57;
            this.button_peifang_hui.Text = "   配方...";
            this.button_peifang_hui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_peifang_hui.Visible = false;
            // 
            // tbPeiFangMaoZhong
            // 
            this.tbPeiFangMaoZhong.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbPeiFangMaoZhong.Location = new System.Drawing.Point(59, 15);
            this.tbPeiFangMaoZhong.MaxLength = 20;
            this.tbPeiFangMaoZhong.Name = "tbPeiFangMaoZhong";
            this.tbPeiFangMaoZhong.Size = new System.Drawing.Size(86, 30);
            this.tbPeiFangMaoZhong.TabIndex = 54;
            this.tbPeiFangMaoZhong.Text = "0";
            this.tbPeiFangMaoZhong.TextChanged += new System.EventHandler(this.tbPeiFangMaoZhong_TextChanged);
            // 
            // labelMaoZhong
            // 
            this.labelMaoZhong.AutoSize = true;
            this.labelMaoZhong.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMaoZhong.Location = new System.Drawing.Point(4, 21);
            this.labelMaoZhong.Name = "labelMaoZhong";
            this.labelMaoZhong.Size = new System.Drawing.Size(49, 20);
            this.labelMaoZhong.TabIndex = 53;
            this.labelMaoZhong.Text = "皮重";
            // 
            // btSendOutPL
            // 
            this.btSendOutPL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSendOutPL.BackgroundImage")));
            this.btSendOutPL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSendOutPL.FlatAppearance.BorderSize = 0;
            this.btSendOutPL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOutPL.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSendOutPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btSendOutPL.Location = new System.Drawing.Point(1431, 651);
            this.btSendOutPL.Name = "btSendOutPL";
            this.btSendOutPL.Size = new System.Drawing.Size(130, 40);
            this.btSendOutPL.TabIndex = 60;
            this.btSendOutPL.Text = "配料输出";
            this.btSendOutPL.UseVisualStyleBackColor = true;
            this.btSendOutPL.Click += new System.EventHandler(this.btSendOutPL_Click);
            // 
            // btSendOut
            // 
            this.btSendOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSendOut.BackgroundImage")));
            this.btSendOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSendOut.FlatAppearance.BorderSize = 0;
            this.btSendOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSendOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btSendOut.Location = new System.Drawing.Point(1431, 709);
            this.btSendOut.Name = "btSendOut";
            this.btSendOut.Size = new System.Drawing.Size(130, 40);
            this.btSendOut.TabIndex = 55;
            this.btSendOut.Text = "配方输出";
            this.btSendOut.UseVisualStyleBackColor = true;
            this.btSendOut.Click += new System.EventHandler(this.btSendOut_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerYaSuDataBase
            // 
            this.timerYaSuDataBase.Interval = 2000;
            this.timerYaSuDataBase.Tick += new System.EventHandler(this.timerYaSuDataBase_Tick);
            // 
            // timerUpgradeDataBaseToYaSuo
            // 
            this.timerUpgradeDataBaseToYaSuo.Interval = 2000;
            this.timerUpgradeDataBaseToYaSuo.Tick += new System.EventHandler(this.timerUpgradeDataBaseToYaSuo_Tick);
            // 
            // timerListenXriteInstrument
            // 
            this.timerListenXriteInstrument.Interval = 1000;
            this.timerListenXriteInstrument.Tick += new System.EventHandler(this.timerListenXriteInstrument_Tick);
            // 
            // serialPortInstrument
            // 
            this.serialPortInstrument.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortInstrument_DataReceived);
            // 
            // tb_sd_mainformRemark
            // 
            this.tb_sd_mainformRemark.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_sd_mainformRemark.Location = new System.Drawing.Point(1246, 806);
            this.tb_sd_mainformRemark.Multiline = true;
            this.tb_sd_mainformRemark.Name = "tb_sd_mainformRemark";
            this.tb_sd_mainformRemark.Size = new System.Drawing.Size(337, 160);
            this.tb_sd_mainformRemark.TabIndex = 71;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(1241, 780);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 20);
            this.label19.TabIndex = 72;
            this.label19.Text = "备注：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(511, 386);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 80;
            this.label27.Text = "700";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(371, 386);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 79;
            this.label26.Text = "600";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(216, 386);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 78;
            this.label23.Text = "500";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(65, 386);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 77;
            this.label13.Text = "400";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(27, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 20);
            this.label16.TabIndex = 75;
            this.label16.Text = "光谱反射率 %";
            // 
            // pictureBox_fsl
            // 
            this.pictureBox_fsl.Location = new System.Drawing.Point(34, 35);
            this.pictureBox_fsl.Name = "pictureBox_fsl";
            this.pictureBox_fsl.Size = new System.Drawing.Size(503, 343);
            this.pictureBox_fsl.TabIndex = 74;
            this.pictureBox_fsl.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.Window;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(1219, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 81;
            this.label18.Text = " 密度表";
            this.label18.Visible = false;
            // 
            // dataGridView_midubiao
            // 
            this.dataGridView_midubiao.AllowUserToAddRows = false;
            this.dataGridView_midubiao.AllowUserToDeleteRows = false;
            this.dataGridView_midubiao.AllowUserToResizeColumns = false;
            this.dataGridView_midubiao.AllowUserToResizeRows = false;
            this.dataGridView_midubiao.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_midubiao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_midubiao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_midubiao.ColumnHeadersHeight = 32;
            this.dataGridView_midubiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mreference,
            this.msample,
            this.mdiffvalue});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_midubiao.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView_midubiao.Enabled = false;
            this.dataGridView_midubiao.Location = new System.Drawing.Point(1213, 124);
            this.dataGridView_midubiao.Name = "dataGridView_midubiao";
            this.dataGridView_midubiao.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_midubiao.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView_midubiao.RowHeadersWidth = 90;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_midubiao.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView_midubiao.RowTemplate.Height = 23;
            this.dataGridView_midubiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_midubiao.ShowCellErrors = false;
            this.dataGridView_midubiao.ShowCellToolTips = false;
            this.dataGridView_midubiao.ShowEditingIcon = false;
            this.dataGridView_midubiao.ShowRowErrors = false;
            this.dataGridView_midubiao.Size = new System.Drawing.Size(370, 36);
            this.dataGridView_midubiao.TabIndex = 82;
            this.dataGridView_midubiao.Visible = false;
            // 
            // mreference
            // 
            this.mreference.HeaderText = "标准";
            this.mreference.Name = "mreference";
            this.mreference.ReadOnly = true;
            // 
            // msample
            // 
            this.msample.HeaderText = "样品";
            this.msample.Name = "msample";
            this.msample.ReadOnly = true;
            // 
            // mdiffvalue
            // 
            this.mdiffvalue.HeaderText = "△";
            this.mdiffvalue.Name = "mdiffvalue";
            this.mdiffvalue.ReadOnly = true;
            this.mdiffvalue.Width = 80;
            // 
            // sportForPeiLiaoShuChu
            // 
            this.sportForPeiLiaoShuChu.PortName = "COM5";
            this.sportForPeiLiaoShuChu.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sportForPeiLiaoShuChu_DataReceived);
            // 
            // lbTongSeYiPu3
            // 
            this.lbTongSeYiPu3.AutoSize = true;
            this.lbTongSeYiPu3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu3.Location = new System.Drawing.Point(415, 12);
            this.lbTongSeYiPu3.Name = "lbTongSeYiPu3";
            this.lbTongSeYiPu3.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu3.TabIndex = 94;
            this.lbTongSeYiPu3.Text = "D65/10";
            this.lbTongSeYiPu3.Visible = false;
            // 
            // textBoxTongSeYiPu3
            // 
            this.textBoxTongSeYiPu3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu3.Location = new System.Drawing.Point(479, 6);
            this.textBoxTongSeYiPu3.MaxLength = 20;
            this.textBoxTongSeYiPu3.Name = "textBoxTongSeYiPu3";
            this.textBoxTongSeYiPu3.ReadOnly = true;
            this.textBoxTongSeYiPu3.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu3.TabIndex = 95;
            this.textBoxTongSeYiPu3.Visible = false;
            // 
            // lbTongSeYiPu4
            // 
            this.lbTongSeYiPu4.AutoSize = true;
            this.lbTongSeYiPu4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTongSeYiPu4.Location = new System.Drawing.Point(510, 13);
            this.lbTongSeYiPu4.Name = "lbTongSeYiPu4";
            this.lbTongSeYiPu4.Size = new System.Drawing.Size(62, 16);
            this.lbTongSeYiPu4.TabIndex = 96;
            this.lbTongSeYiPu4.Text = "D65/10";
            this.lbTongSeYiPu4.Visible = false;
            // 
            // textBoxTongSeYiPu4
            // 
            this.textBoxTongSeYiPu4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTongSeYiPu4.Location = new System.Drawing.Point(574, 8);
            this.textBoxTongSeYiPu4.MaxLength = 20;
            this.textBoxTongSeYiPu4.Name = "textBoxTongSeYiPu4";
            this.textBoxTongSeYiPu4.ReadOnly = true;
            this.textBoxTongSeYiPu4.Size = new System.Drawing.Size(55, 26);
            this.textBoxTongSeYiPu4.TabIndex = 97;
            this.textBoxTongSeYiPu4.Visible = false;
            // 
            // printDocumentFormula
            // 
            this.printDocumentFormula.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentFormula_PrintPage);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(650, 144);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(571, 426);
            this.tabControl1.TabIndex = 100;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel_CIE);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(563, 400);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "色差图";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.pcbfslt);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.pictureBox_fsl);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.lbTongSeYiPu4);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.textBoxTongSeYiPu4);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.textBoxTongSeYiPu3);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.lbTongSeYiPu3);
            this.tabPage2.Controls.Add(this.textBoxTongSeYiPu1);
            this.tabPage2.Controls.Add(this.lbTongSeYiPu1);
            this.tabPage2.Controls.Add(this.textBoxTongSeYiPu2);
            this.tabPage2.Controls.Add(this.lbTongSeYiPu2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(563, 400);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "光谱图";
            // 
            // pcbfslt
            // 
            this.pcbfslt.Image = ((System.Drawing.Image)(resources.GetObject("pcbfslt.Image")));
            this.pcbfslt.Location = new System.Drawing.Point(58, 353);
            this.pcbfslt.Name = "pcbfslt";
            this.pcbfslt.Size = new System.Drawing.Size(476, 25);
            this.pcbfslt.TabIndex = 98;
            this.pcbfslt.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(563, 400);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "颜色比对";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelIlluObs40);
            this.panel1.Controls.Add(this.labelIlluObs4);
            this.panel1.Controls.Add(this.labelSamp4);
            this.panel1.Controls.Add(this.labelSampleColor4);
            this.panel1.Controls.Add(this.labelRef4);
            this.panel1.Controls.Add(this.labelRefColor4);
            this.panel1.Controls.Add(this.labelIlluObs30);
            this.panel1.Controls.Add(this.labelIlluObs3);
            this.panel1.Controls.Add(this.labelSamp3);
            this.panel1.Controls.Add(this.labelSampleColor3);
            this.panel1.Controls.Add(this.labelRef3);
            this.panel1.Controls.Add(this.labelRefColor3);
            this.panel1.Controls.Add(this.labelIlluObs20);
            this.panel1.Controls.Add(this.labelIlluObs2);
            this.panel1.Controls.Add(this.labelSamp2);
            this.panel1.Controls.Add(this.labelSampleColor2);
            this.panel1.Controls.Add(this.labelRef2);
            this.panel1.Controls.Add(this.labelIlluObs10);
            this.panel1.Controls.Add(this.labelRefColor2);
            this.panel1.Controls.Add(this.labelIlluObs1);
            this.panel1.Controls.Add(this.labelSamp1);
            this.panel1.Controls.Add(this.labelSampleColor1);
            this.panel1.Controls.Add(this.labelRef1);
            this.panel1.Controls.Add(this.labelRefColor1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 394);
            this.panel1.TabIndex = 0;
            // 
            // labelIlluObs40
            // 
            this.labelIlluObs40.AutoSize = true;
            this.labelIlluObs40.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs40.Location = new System.Drawing.Point(449, 342);
            this.labelIlluObs40.Name = "labelIlluObs40";
            this.labelIlluObs40.Size = new System.Drawing.Size(59, 19);
            this.labelIlluObs40.TabIndex = 36;
            this.labelIlluObs40.Text = "D50/2";
            // 
            // labelIlluObs4
            // 
            this.labelIlluObs4.AutoSize = true;
            this.labelIlluObs4.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs4.Location = new System.Drawing.Point(441, 365);
            this.labelIlluObs4.Name = "labelIlluObs4";
            this.labelIlluObs4.Size = new System.Drawing.Size(58, 19);
            this.labelIlluObs4.TabIndex = 36;
            this.labelIlluObs4.Text = "△E=0";
            // 
            // labelSamp4
            // 
            this.labelSamp4.AutoSize = true;
            this.labelSamp4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp4.Location = new System.Drawing.Point(483, 18);
            this.labelSamp4.Name = "labelSamp4";
            this.labelSamp4.Size = new System.Drawing.Size(49, 20);
            this.labelSamp4.TabIndex = 35;
            this.labelSamp4.Text = "样品";
            // 
            // labelSampleColor4
            // 
            this.labelSampleColor4.BackColor = System.Drawing.Color.Black;
            this.labelSampleColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor4.Location = new System.Drawing.Point(481, 45);
            this.labelSampleColor4.Name = "labelSampleColor4";
            this.labelSampleColor4.Size = new System.Drawing.Size(55, 286);
            this.labelSampleColor4.TabIndex = 34;
            // 
            // labelRef4
            // 
            this.labelRef4.AutoSize = true;
            this.labelRef4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef4.Location = new System.Drawing.Point(430, 18);
            this.labelRef4.Name = "labelRef4";
            this.labelRef4.Size = new System.Drawing.Size(49, 20);
            this.labelRef4.TabIndex = 33;
            this.labelRef4.Text = "标准";
            // 
            // labelRefColor4
            // 
            this.labelRefColor4.BackColor = System.Drawing.Color.Black;
            this.labelRefColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor4.Location = new System.Drawing.Point(427, 45);
            this.labelRefColor4.Name = "labelRefColor4";
            this.labelRefColor4.Size = new System.Drawing.Size(55, 286);
            this.labelRefColor4.TabIndex = 32;
            // 
            // labelIlluObs30
            // 
            this.labelIlluObs30.AutoSize = true;
            this.labelIlluObs30.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs30.Location = new System.Drawing.Point(312, 342);
            this.labelIlluObs30.Name = "labelIlluObs30";
            this.labelIlluObs30.Size = new System.Drawing.Size(59, 19);
            this.labelIlluObs30.TabIndex = 31;
            this.labelIlluObs30.Text = "D50/2";
            // 
            // labelIlluObs3
            // 
            this.labelIlluObs3.AutoSize = true;
            this.labelIlluObs3.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs3.Location = new System.Drawing.Point(301, 365);
            this.labelIlluObs3.Name = "labelIlluObs3";
            this.labelIlluObs3.Size = new System.Drawing.Size(58, 19);
            this.labelIlluObs3.TabIndex = 31;
            this.labelIlluObs3.Text = "△E=0";
            // 
            // labelSamp3
            // 
            this.labelSamp3.AutoSize = true;
            this.labelSamp3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp3.Location = new System.Drawing.Point(346, 18);
            this.labelSamp3.Name = "labelSamp3";
            this.labelSamp3.Size = new System.Drawing.Size(49, 20);
            this.labelSamp3.TabIndex = 30;
            this.labelSamp3.Text = "样品";
            // 
            // labelSampleColor3
            // 
            this.labelSampleColor3.BackColor = System.Drawing.Color.Black;
            this.labelSampleColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor3.Location = new System.Drawing.Point(344, 45);
            this.labelSampleColor3.Name = "labelSampleColor3";
            this.labelSampleColor3.Size = new System.Drawing.Size(55, 286);
            this.labelSampleColor3.TabIndex = 29;
            // 
            // labelRef3
            // 
            this.labelRef3.AutoSize = true;
            this.labelRef3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef3.Location = new System.Drawing.Point(292, 18);
            this.labelRef3.Name = "labelRef3";
            this.labelRef3.Size = new System.Drawing.Size(49, 20);
            this.labelRef3.TabIndex = 28;
            this.labelRef3.Text = "标准";
            // 
            // labelRefColor3
            // 
            this.labelRefColor3.BackColor = System.Drawing.Color.Black;
            this.labelRefColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor3.Location = new System.Drawing.Point(290, 45);
            this.labelRefColor3.Name = "labelRefColor3";
            this.labelRefColor3.Size = new System.Drawing.Size(55, 286);
            this.labelRefColor3.TabIndex = 27;
            // 
            // labelIlluObs20
            // 
            this.labelIlluObs20.AutoSize = true;
            this.labelIlluObs20.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs20.Location = new System.Drawing.Point(175, 342);
            this.labelIlluObs20.Name = "labelIlluObs20";
            this.labelIlluObs20.Size = new System.Drawing.Size(59, 19);
            this.labelIlluObs20.TabIndex = 26;
            this.labelIlluObs20.Text = "D50/2";
            // 
            // labelIlluObs2
            // 
            this.labelIlluObs2.AutoSize = true;
            this.labelIlluObs2.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs2.Location = new System.Drawing.Point(166, 365);
            this.labelIlluObs2.Name = "labelIlluObs2";
            this.labelIlluObs2.Size = new System.Drawing.Size(58, 19);
            this.labelIlluObs2.TabIndex = 26;
            this.labelIlluObs2.Text = "△E=0";
            // 
            // labelSamp2
            // 
            this.labelSamp2.AutoSize = true;
            this.labelSamp2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp2.Location = new System.Drawing.Point(211, 18);
            this.labelSamp2.Name = "labelSamp2";
            this.labelSamp2.Size = new System.Drawing.Size(49, 20);
            this.labelSamp2.TabIndex = 25;
            this.labelSamp2.Text = "样品";
            // 
            // labelSampleColor2
            // 
            this.labelSampleColor2.BackColor = System.Drawing.Color.Black;
            this.labelSampleColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor2.Location = new System.Drawing.Point(207, 45);
            this.labelSampleColor2.Name = "labelSampleColor2";
            this.labelSampleColor2.Size = new System.Drawing.Size(55, 286);
            this.labelSampleColor2.TabIndex = 24;
            // 
            // labelRef2
            // 
            this.labelRef2.AutoSize = true;
            this.labelRef2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef2.Location = new System.Drawing.Point(157, 18);
            this.labelRef2.Name = "labelRef2";
            this.labelRef2.Size = new System.Drawing.Size(49, 20);
            this.labelRef2.TabIndex = 23;
            this.labelRef2.Text = "标准";
            // 
            // labelIlluObs10
            // 
            this.labelIlluObs10.AutoSize = true;
            this.labelIlluObs10.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs10.Location = new System.Drawing.Point(40, 342);
            this.labelIlluObs10.Name = "labelIlluObs10";
            this.labelIlluObs10.Size = new System.Drawing.Size(59, 19);
            this.labelIlluObs10.TabIndex = 21;
            this.labelIlluObs10.Text = "D50/2";
            // 
            // labelRefColor2
            // 
            this.labelRefColor2.BackColor = System.Drawing.Color.Black;
            this.labelRefColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor2.Location = new System.Drawing.Point(153, 45);
            this.labelRefColor2.Name = "labelRefColor2";
            this.labelRefColor2.Size = new System.Drawing.Size(55, 286);
            this.labelRefColor2.TabIndex = 22;
            // 
            // labelIlluObs1
            // 
            this.labelIlluObs1.AutoSize = true;
            this.labelIlluObs1.Font = new System.Drawing.Font("宋体", 14F);
            this.labelIlluObs1.Location = new System.Drawing.Point(31, 365);
            this.labelIlluObs1.Name = "labelIlluObs1";
            this.labelIlluObs1.Size = new System.Drawing.Size(58, 19);
            this.labelIlluObs1.TabIndex = 21;
            this.labelIlluObs1.Text = "△E=0";
            // 
            // labelSamp1
            // 
            this.labelSamp1.AutoSize = true;
            this.labelSamp1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp1.Location = new System.Drawing.Point(73, 18);
            this.labelSamp1.Name = "labelSamp1";
            this.labelSamp1.Size = new System.Drawing.Size(49, 20);
            this.labelSamp1.TabIndex = 20;
            this.labelSamp1.Text = "样品";
            // 
            // labelSampleColor1
            // 
            this.labelSampleColor1.BackColor = System.Drawing.Color.Black;
            this.labelSampleColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor1.Location = new System.Drawing.Point(72, 45);
            this.labelSampleColor1.Name = "labelSampleColor1";
            this.labelSampleColor1.Size = new System.Drawing.Size(55, 286);
            this.labelSampleColor1.TabIndex = 19;
            // 
            // labelRef1
            // 
            this.labelRef1.AutoSize = true;
            this.labelRef1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef1.Location = new System.Drawing.Point(19, 18);
            this.labelRef1.Name = "labelRef1";
            this.labelRef1.Size = new System.Drawing.Size(49, 20);
            this.labelRef1.TabIndex = 18;
            this.labelRef1.Text = "标准";
            // 
            // labelRefColor1
            // 
            this.labelRefColor1.BackColor = System.Drawing.Color.Black;
            this.labelRefColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor1.Location = new System.Drawing.Point(18, 45);
            this.labelRefColor1.Name = "labelRefColor1";
            this.labelRefColor1.Size = new System.Drawing.Size(55, 286);
            this.labelRefColor1.TabIndex = 17;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1597, 980);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btSendOutPL);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dataGridView_midubiao);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btSendOut);
            this.Controls.Add(this.tb_sd_mainformRemark);
            this.Controls.Add(this.dataGridView_formulaInfo);
            this.Controls.Add(this.panelOperation);
            this.Controls.Add(this.panelColorImag);
            this.Controls.Add(this.progressBar1280X800);
            this.Controls.Add(this.button_peifang);
            this.Controls.Add(this.panelTableSeCha);
            this.Controls.Add(this.button_xiuzheng);
            this.Controls.Add(this.panelReadData);
            this.Controls.Add(this.panel_CaiDanLan);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1800, 1030);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配色达8.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).EndInit();
            this.panel_CIE.ResumeLayout(false);
            this.panel_CIE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).EndInit();
            this.panel_CaiDanLan.ResumeLayout(false);
            this.panel_CaiDanLan.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelReadData.ResumeLayout(false);
            this.panelReadData.PerformLayout();
            this.panelColorImag.ResumeLayout(false);
            this.panelColorImag.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stro_img_sctdian)).EndInit();
            this.panelTableSeCha.ResumeLayout(false);
            this.panelTableSeCha.PerformLayout();
            this.panelOperation.ResumeLayout(false);
            this.panelOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbfslt)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion


	}
}
