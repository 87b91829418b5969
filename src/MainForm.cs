/*
 * Main window that keeps the reference and sample color readings, the L*a*b* and density
 * difference tables, the difference charts and the instrument status icon, and publishes itself
 * through PublicInfo.mainForm so other code can reach its public fields. The constructor points
 * ConnectDB at the database beside the executable, repairs one instrument setting, runs
 * initMainFormData, restores menu check states from stored settings, starts timer1 and registers
 * three Alt hotkeys. Load then shows EnterForm while the serial port is checked for the two Xrite
 * models that need it, and sets the toolbar icon from the result. initMainFormData resets
 * everything through initTableAndImg. clearSmapleData resets only the sample side, so the
 * reference reading, customer and reference columns survive between consecutive sample reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ZalviBex.Formula;
using ZalviBex.OperationForm;
using System.Data.OleDb;
using System.Net.Sockets;
using ZalviBex;
using Microsoft.VisualBasic;
using ZalviBex.dataBean;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;

namespace ZalviBex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Emptied both by a full reset (initTableAndImg) and by clearSmapleData, so a new sample
        /// read starts without it.
        /// </summary>
        public Dictionary<string, double> reference_Base = new Dictionary<string, double>();
        /// <summary>
        /// Emptied only by the full reset in initTableAndImg; clearSmapleData leaves it in place.
        /// </summary>
        public Dictionary<string, string> referenceValue = new Dictionary<string, string>();
        /// <summary>
        /// Emptied only by the full reset in initTableAndImg.
        /// </summary>
        public Dictionary<string, object> sampleDicReadStrValue = new Dictionary<string, object>();
        public List<Dictionary<string, string>> ListReadDataForAvg = new List<Dictionary<string, string>>();
        /// <summary>
        /// Cleared by initMainFormData and again inside initTableAndImg, so every full reset starts
        /// with an empty history.
        /// </summary>
        public List<string> historySampleStr = new List<string>();

        public bool isFindInsData = false;
        public bool currentClickIsFromSftw = false;
        public bool xriteInstruIsForSample = false;
        public bool xriteINstruIsToOtherForm = false;
        public Form xriteINstruIsToOtherFormObj = null;

        private String DataSourcePath = "";

        public float formulaPrice = 0.0f;//返工

        public string specifyColorTextBox_str = "";
        public string bianTongTextBox_str = "";

        public string tbCustomeRemark_str = "";
        public string textBoxStore_str = "";
        public string textBoxYingCai_str = "";

        public string currentUserName = "";

        /// <summary>
        /// Supplies the base image that DrawingImg_rectangular draws on each time the rectangular
        /// difference chart is rebuilt.
        /// </summary>
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(ZalviBex.MainForm));

        public DataTable datatbProvice = new DataTable();
        public Dictionary<int, double> ReferenceRemission = new Dictionary<int, double>();
        private Dictionary<int, double> ReferenceRemission_base = new Dictionary<int, double>();

        public string sstopName = "";
        private int iYuPeiLiangState = 0;

        public Form fromForm = null;

        public string methodName = "";

        public bool isMainFormRead = false;

        /// <summary>
        /// Created and shown at the start of frmMain_Load and closed once the instrument port check
        /// has finished.
        /// </summary>
        EnterForm enterForm = null;

        /// <summary>
        /// Last status passed to setYiQiVisable, which leaves the icon alone when the same status
        /// is reported again.
        /// </summary>
        private bool lastActiveYQResult = false;

        /// <summary>
        /// Set back to false by every full reset in initTableAndImg.
        /// </summary>
        private bool currentPageIsShouDongShuRuPeiFang = false;

        public int runCompactTimes = 0;

        //读取配方仪器按钮显示全部请求状态
        private bool lastReadingIsOutForm = false;
        private Button lastOutReadingFormBt = null;
        private DataGridViewRow lastOutReadingFormRow = null;

        public bool isUserInputLAB = true;

        public int lastReadData_Sample1_reference2 = 1;//1为测试样张读取 2为标准样张读取
        private bool isOnclickStandeButton = true;

        /// <summary>
        /// Reset to 0 together with customerTextBox in initTableAndImg; clearSmapleData keeps it.
        /// </summary>
        private int customerID = 0;

        //连接530或SP 相关变量
        public Dictionary<int, int> DicRead = new System.Collections.Generic.Dictionary<int, int>();
        public Dictionary<int, string> DicRead8num = new System.Collections.Generic.Dictionary<int, string>();

        //SP350
        private bool haseError = false;

        //exact
        private string[] lastReadGelingDaDataArray = new string[43];

        //530 和6264 优化数据读取 减少读取内存
        private bool haseReadToForAvgList = false;//已经读取到ForAvg中了。
        private int stepValue = 1;

        private PiZhongChuangKou pz = null;

        //供水墨程序修正使用
        public double xiuZhengPiZhong = 0.0;
        public double xiuZhengMaoZhong = 0.0;

        //返工
        private int peiFangSaveID = 0;

        private bool isShowEnterKEY = false;

        private int softwareRunCheckCount = 0;
        private int softwareRunCheckSenNum = 5;

        private bool isShowUnPassCheckCode = false;

        private bool currentBiaoZhunRemissionIsUseInput = false;

        public MainForm()
        {
            // Must run first, because every line below touches designer-created controls.
            InitializeComponent();
            //初始化列的名字。
            this.dataGridView_midubiao.Columns[0].Name = "reference";
            // Naming the columns here lets initTableAndImg look up the density grid's columns by
            // "reference", "sample" and "diffvalue".
            this.dataGridView_midubiao.Columns[1].Name = "sample";
            this.dataGridView_midubiao.Columns[2].Name = "diffvalue";

            //不检查线程安全 开启多线程委托。
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Runs before initMainFormData, which takes grid header text from LangugeText fields.
            LangugeText.reSetLanguage();

            // Published before any initialization below, so code that reaches the form through
            // PublicInfo during these steps already finds this instance.
            PublicInfo.mainForm = this;

            // The database path comes from the executable's folder, whatever the working
            // directory. It is handed to ConnectDB before any of the settings reads
            // below.
            DataSourcePath = Application.StartupPath + "/zalvibex.mdb";
            ConnectDB.DataSourcePath = DataSourcePath;//设置数据文档 的路径地址。

            // If the database-use instrument setting is empty or parses to 0, it is filled from
            // the current instrument ID setting and saved. The empty test comes first, so an empty
            // value short-circuits and never reaches int.Parse; a value that is neither empty nor
            // an integer makes int.Parse throw here.
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse).Equals("") || int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse)) == 0)
            {
                Dictionary<int, string> systemDic = new Dictionary<int, string>();
                systemDic[SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse] = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID);
                bool isuse = SystemSetDataProperty.saveData(systemDic);
            }

            // Fills the grids, charts and illuminant/observer lists before SetFormLanguge runs.
            initMainFormData();
            SetFormLanguge();

            //配方面漆重量s
            tbPeiFangMaoZhong.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_tbPeiFangMaoZhong);
            PublicInfo.ORG_SET_ORDER_STR = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi);
            setData.setPeiFangDefaultInkOriginalList_SubstractCurrent_SubstractDataBase();

            // bool.Parse accepts only "True" or "False" (case-insensitive) and throws for anything
            // else, including an empty setting.
            checkBoxAddForAmend.Checked = bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_checkBoxIsDefaultUseZuiJia));
            // For this and the next two menu items, only the exact stored string "1" means
            // checked; any other value, including an empty one, leaves the item unchecked.
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.mianForm_xiuzhengFangshiToolStripMenuItem).Equals("1"))
            {
                xiuzhengFangshiToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                xiuzhengFangshiToolStripMenuItem.CheckState = CheckState.Unchecked;
            }

            //是否需要使用惜清提示。
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_isUseAmendmentTip).Equals("1"))
            {
                isUseAmendmentTip.CheckState = CheckState.Checked;
            }
            else
            {
                isUseAmendmentTip.CheckState = CheckState.Unchecked;
            }

            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_PiZhongChuangKou).Equals("1"))
            {
                pzchaungkou.CheckState = CheckState.Checked;
            }
            else
            {
                pzchaungkou.CheckState = CheckState.Unchecked;
            }

            // The include checkbox is shown only when the current instrument is the Xrite 6264.
            if (getData.getCurrentInstantments()== getData.ReadMode_Instruments_Xrite6264)
            {
                checkBoxInclude.Visible = true;
            }
            else
            {
                checkBoxInclude.Visible = false;
            }

            // Interval is in milliseconds, so timer1 ticks every 5000 ms, which is 5 seconds.
            timer1.Interval = 5 * 1000;   //执行间隔时间,单位为毫秒
            timer1.Start();

            //注册热键
            MainForm.HotKey.RegisterHotKey(this.Handle, 101, MainForm.HotKey.KeyModifiers.Alt, Keys.Y);//热建为Alt+Y
            MainForm.HotKey.RegisterHotKey(this.Handle, 102, MainForm.HotKey.KeyModifiers.Alt, Keys.S);//热建为Alt+S
            MainForm.HotKey.RegisterHotKey(this.Handle, 103, MainForm.HotKey.KeyModifiers.Alt, Keys.X);//热建为Alt+X
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            
            // The entry form stays visible only while the port check below may block, and is
            // closed straight after it.
            enterForm = new EnterForm();
            enterForm.Visible = true;

            
            bool isActiveYQ = false;
            // Only the Xrite 530 and 6264 get a port check here; for every other instrument
            // isActiveYQ stays false when passed to setYiQiVisable.
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite530 || getData.getCurrentInstantments()== getData.ReadMode_Instruments_Xrite6264)
            {
                isActiveYQ = checkOrStartXritePortCom();
            }
            enterForm.Close();

            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
            }

            // The compaction timer starts only when the database is flagged for compaction; its
            // tick handler stops it again once compaction succeeds.
            if (PublicInfo.is_need_to_yasuo_database)
            {
                timerUpgradeDataBaseToYaSuo.Start();
            }
            PublicInfo.initEyeOneOrExactOrSpectroEyeProcess();

            // isFirstTime is true, so the icon is set even when the result equals the initial
            // lastActiveYQResult. For example, with both false, a call without this flag would
            // return before setting any image.
            setYiQiVisable(isActiveYQ, true);

            initPeiLiaoShuChu();
        }
      
        /// <summary>
        /// Picks the toolbar icon for the current instrument from a hidden picture control's
        /// background image and stores the status for the next call. Repeated reports of the same
        /// status return early unless isFirstTime is set. For example, after (true), a second
        /// (true) does nothing and a following (false) updates the icon.
        /// </summary>
        public void setYiQiVisable(bool isActiveYQ,bool isFirstTime=false)
        {
            if (!isFirstTime && lastActiveYQResult == isActiveYQ)
            {
                return;
            }
            lastActiveYQResult = isActiveYQ;

            Image what = null;
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_SpectroEye)
            {
                if (isActiveYQ) what = this.stro_img_spectroEye.BackgroundImage; else what = this.stro_img_spectroEye.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_TECHKON)
            {
                // For TECHKON, the wifi menu item is made visible as well as the icon being set.
                teackonWifiToolStripMenuItem.Visible = true;
                if (isActiveYQ) what = this.stro_img_teachkon.BackgroundImage; else what = this.stro_img_teachkon.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite530)
            {
                if (isActiveYQ) what = this.stro_img_530.BackgroundImage; else what = this.stro_img_530.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
            {
                if (isActiveYQ) what = this.stro_img_SP.BackgroundImage; else what = this.stro_img_SP.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_XritExact)
            {
                if (isActiveYQ) what = this.stro_img_exact.BackgroundImage; else what = this.stro_img_exact.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xriti1Pro)
            {
                if (isActiveYQ) what = this.stro_img_i1.BackgroundImage; else what = this.stro_img_i1.BackgroundImage;
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_CI6X)
            {
                if (isActiveYQ) what = this.stro_img_CI6X.BackgroundImage; else what = this.stro_img_CI6X.BackgroundImage;
            }
            // If the current instrument matches none of the branches, what is still null and the
            // toolbar icon is cleared.
            this.tsbYQ_img.Image = what;
        }

        private void timerUpgradeDataBaseToYaSuo_Tick(object sender, EventArgs e)
        {
            // Starts true, so if the compaction flag has been cleared the timer stops on this tick
            // without compacting. A failed CompactMDB keeps the timer running, and compaction is
            // retried on the next tick.
            bool isOK = true;
            if (PublicInfo.is_need_to_yasuo_database)
            {
                isOK = ConnectDB.CompactMDB();
            }
            if (isOK)
            {
                timerUpgradeDataBaseToYaSuo.Stop();
            }
            Console.WriteLine("**后台压缩数据库 执行***********************" + System.DateTime.Now.ToString());
        }

        ///<summary>
        ///初始化界面。
        ///</Summary>
        public void initMainFormData()
        {
            object thisLock = new object();
            lock (thisLock)//实现加锁，互斥产生
            {
                // Parses the default mix amount into PublicInfo.yupeiliang before initTableAndImg,
                // which formats that value into textBox_peifangliang.
                initReadOnlyInfo();
            }
           
            initTableAndImg();
            historySampleStr.Clear();

            // Both lists are cleared before refilling, so repeated resets (for example from the
            // New menu) do not duplicate entries. There are seven illuminants and two observers.
            comboBoxIlluminant.Items.Clear();
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminant.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxObserver.Items.Clear();
            comboBoxObserver.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserver.Items.Add(IlluminantObserverTECHKON.OBSERVER10);

            // The stored defaults are matched against the items just added, so the lists must be
            // filled first.
            comboBoxIlluminant.SelectedItem = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_IlluminantDefault);
            comboBoxObserver.SelectedItem = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_ObserverDefault);
        }

        /// <summary>
        ///初始配料数量 计算小数点的设置等信息。
        ///</Summary>
        ///
        private void initReadOnlyInfo()
        {
            // double.Parse throws if the stored setting is not a number in the current culture.
            // "f2" then shows two decimals, for example 5 becomes "5.00".
            PublicInfo.yupeiliang = double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_YuPeiLiang));
            textBox_peifangliang.Text = PublicInfo.yupeiliang.ToString("f2");
        }

        /// <summary>
        /// 初始化列表界面。
        ///</Summary>
        ///
        private void initTableAndImg()
        {
            // Full reset: clears shared sample lists, the static chart settings, the PublicInfo
            // calculation totals, all input boxes and both result grids. It then rebuilds the
            // grids with fixed rows and finally disables the navigation and tool buttons.
            clearListForAVG();
            PublicInfo.samples_data_list.Clear();
            historySampleStr.Clear();
            //更改提示
            changeSystemInfo();

            CircleProjects.CIESpace cieSpace = new CircleProjects.CIESpace();
            reference_Base.Clear(); referenceValue.Clear(); sampleDicReadStrValue.Clear();

            // The static ColorDiff offsets and scale are restored to the same values that
            // clearSmapleData uses, before the difference text and charts are redrawn.
            CircleProjects.ColorDiff.defferL = 0.0f;
            CircleProjects.ColorDiff.defferA = 0.0f;
            CircleProjects.ColorDiff.defferB = 0.0f;
            CircleProjects.ColorDiff.showMaxValue = 5f;
            CircleProjects.ColorDiff.showScaleCount = 10;
            reSetColorDiff_imgAndTxt();
            textBox_peifangliang.Enabled = true;
            comboBoxIlluminant.Enabled = true;
            comboBoxObserver.Enabled = true;
            dataGridView_formulaInfo.Enabled = true;

            // Both send buttons start disabled after a reset.
            setPeiFangButtonEnable(btSendOut,btSendOut_hui,false);
            setPeiFangButtonEnable(btSendOutPL, btSendOutPL_hui, false);
            currentPageIsShouDongShuRuPeiFang = false;

            //读取的标准
            pictureBox_color_difference1.Image = new CircleProjects.ColorDiff().DrawingImg_rectangular(resources.GetObject("pictureBox_color_difference1.Image"), pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
            pictureBox_color_difference_round.Image = new CircleProjects.ColorDiff().DrawingImg_round(pictureBox_color_difference_round.Width / 2);

            dateTextBox.Text = "";

            // Static Fslbc scale settings are assigned before the new Fslbc draws pictureBox_fsl.
            Fslbc.showYScaleNum = 30;
            Fslbc.showYScaleCount = 6;
            Fslbc.showYScale = 5;
            pictureBox_fsl.Image = new Fslbc().DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);

            dataGridView_midubiao.Rows.Clear();
            dataGridView_sechabiao.Rows.Clear();
            density_sample_color.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            density_standard_color.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

            //重置计算数据。			
            PublicInfo.js_mocengyl_v=0;
            PublicInfo.js_moyiliang_v=0;
            PublicInfo.js_shidimj_v=0;
            PublicInfo.js_yingcaisl_v=0;
            PublicInfo.js_yujish_v=0;
            PublicInfo.js_yutpl_v=0;
            PublicInfo.js_price_v=0;
            PublicInfo.js_totalmoney_v=0;
            textBoxTongSeYiPu4.Text = "";
            textBoxTongSeYiPu3.Text = "";
            textBoxTongSeYiPu2.Text = "";
            textBoxTongSeYiPu1.Text = "";

            //年度需求设置为默认配置文件中的设置。
            PublicInfo.lastXuQiuNianDu = double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.NianDuXuQiu));
            textBoxNianDu.Text = PublicInfo.lastXuQiuNianDu.ToString();

            //给客户和测试样张值，
            button_chooseCustomer.Enabled = true;
            stande_l_textBox.Text = "";
            stande_a_textBox.Text = "";
            stande_b_textBox.Text = "";

            sample_l_textBox.Text = "";
            sample_a_textBox.Text = "";
            sample_b_textBox.Text = "";
            resultTextBox.Text = "";
            resultTextBox.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            resultTextBox2.Text = "";
            customerID = 0;
            customerTextBox.Text = "";
            txtName.Text = "";
            txtColor.Text = "";

            specifyColorTextBox_str = "";
            bianTongTextBox_str = "";
            //配色备注默认为空。
            tbCustomeRemark_str = "";
            textBoxStore_str = "";
            textBoxYingCai_str = "";
            tb_sd_mainformRemark.Text = "";

            dateTextBox.Text = "";

            // The page indicator shows "0/0" until samples are added again.
            sample_pageInfo.Text = 0 + "/" + 0;

            //重置配方表格信息
            dataGridView_formulaInfo.Rows.Clear();
            setPeiFangButtonEnable(button_peifang,button_peifang_hui,false);
            setPeiFangButtonEnable(button_xiuzheng, button_xiuzheng_hui,false);

            button3.Enabled = true;
            button5.Enabled = true;
            button_chooseCustomer.Enabled = true;

            //菜单可用
            toolStripButton_qianJing.Enabled=true;
            toolStripButton_houtui.Enabled=true;
            sample_pageInfo.Enabled = true;

            setToolButtonEnable(toolStripButton1, toolStripButton1_hui, true);

            dataGridView_sechabiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
            dataGridView_sechabiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            dataGridView_sechabiao.Columns["diffvalue"].HeaderText = " △";


            dataGridView_sechabiao.Columns["reference"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_sechabiao.Columns["sample"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_sechabiao.Columns["diffvalue"].SortMode = DataGridViewColumnSortMode.NotSortable;


            // The grid was cleared above, so it now holds exactly these ten rows. Rows 0 to 4 get
            // "0" in all three columns, rows 5 and 6 get it only in the difference column, and
            // rows 7 to 9 stay empty.
            dataGridView_sechabiao.Rows.Add(10);
            this.dataGridView_sechabiao.Rows[0].HeaderCell.Value = " L*";
            this.dataGridView_sechabiao.Rows[1].HeaderCell.Value = " A*";
            this.dataGridView_sechabiao.Rows[2].HeaderCell.Value = " B*";
            this.dataGridView_sechabiao.Rows[3].HeaderCell.Value = " c*";
            this.dataGridView_sechabiao.Rows[4].HeaderCell.Value = " h*";
            this.dataGridView_sechabiao.Rows[5].HeaderCell.Value = "△H*";
            this.dataGridView_sechabiao.Rows[6].HeaderCell.Value = "△E*";
            this.dataGridView_sechabiao.Rows[7].HeaderCell.Value = "△Ecmc";
            this.dataGridView_sechabiao.Rows[8].HeaderCell.Value = "△E2000";
            this.dataGridView_sechabiao.Rows[9].HeaderCell.Value = "△E94";

            dataGridView_sechabiao.Rows[0].Cells[0].Value = "0";
            dataGridView_sechabiao.Rows[0].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[0].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[1].Cells[0].Value = "0";
            dataGridView_sechabiao.Rows[1].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[1].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[2].Cells[0].Value = "0";
            dataGridView_sechabiao.Rows[2].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[2].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[3].Cells[0].Value = "0";
            dataGridView_sechabiao.Rows[3].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[3].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[4].Cells[0].Value = "0";
            dataGridView_sechabiao.Rows[4].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[4].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[5].Cells[2].Value = "0";
            dataGridView_sechabiao.Rows[6].Cells[2].Value = "0";


            dataGridView_midubiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
            dataGridView_midubiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            dataGridView_midubiao.Columns["diffvalue"].HeaderText = "△";

            dataGridView_midubiao.Columns["reference"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_midubiao.Columns["sample"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_midubiao.Columns["diffvalue"].SortMode = DataGridViewColumnSortMode.NotSortable;


            // Five rows: C, M, Y and K hold reference, sample and difference values, and the fifth
            // row holds only a difference value.
            dataGridView_midubiao.Rows.Add(5);
            this.dataGridView_midubiao.Rows[0].HeaderCell.Value = "  C";
            this.dataGridView_midubiao.Rows[1].HeaderCell.Value = "  M";
            this.dataGridView_midubiao.Rows[2].HeaderCell.Value = "  Y";
            this.dataGridView_midubiao.Rows[3].HeaderCell.Value = "  K";
            this.dataGridView_midubiao.Rows[4].HeaderCell.Value = " △D";
            //table2
            dataGridView_midubiao.Rows[0].Cells[0].Value = "0";
            dataGridView_midubiao.Rows[0].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[0].Cells[2].Value = "0";

            dataGridView_midubiao.Rows[1].Cells[0].Value = "0";
            dataGridView_midubiao.Rows[1].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[1].Cells[2].Value = "0";
            dataGridView_midubiao.Rows[2].Cells[0].Value = "0";
            dataGridView_midubiao.Rows[2].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[2].Cells[2].Value = "0";
            dataGridView_midubiao.Rows[3].Cells[0].Value = "0";
            dataGridView_midubiao.Rows[3].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[3].Cells[2].Value = "0";

            dataGridView_midubiao.Rows[4].Cells[2].Value = "0";

            // When the current instrument has no density reading, every density cell that was just
            // set to "0" shows "-" instead.
            if (!PublicInfo.currentYiQiHasMidu())
            {
                dataGridView_midubiao.Rows[0].Cells[0].Value = "-";
                dataGridView_midubiao.Rows[0].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[0].Cells[2].Value = "-";

                dataGridView_midubiao.Rows[1].Cells[0].Value = "-";
                dataGridView_midubiao.Rows[1].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[1].Cells[2].Value = "-";
                dataGridView_midubiao.Rows[2].Cells[0].Value = "-";
                dataGridView_midubiao.Rows[2].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[2].Cells[2].Value = "-";
                dataGridView_midubiao.Rows[3].Cells[0].Value = "-";
                dataGridView_midubiao.Rows[3].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[3].Cells[2].Value = "-";

                dataGridView_midubiao.Rows[4].Cells[2].Value = "-";
            }
           
            // Sample density text is reset to black. The next block does the same for the L*a*b*
            // difference cells in rows 0 to 3 and row 5.
            dataGridView_midubiao.Rows[0].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[1].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[2].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[3].Cells[1].Style.ForeColor = System.Drawing.Color.Black;

            //table1
            dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[5].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;

            textBox_peifangliang.Text = PublicInfo.yupeiliang.ToString("f2");
            //取消表格默认选中的单元格。
            if (dataGridView_sechabiao.CurrentCell != null) dataGridView_sechabiao.CurrentCell.Selected = false;
            if (dataGridView_midubiao.CurrentCell != null) dataGridView_midubiao.CurrentCell.Selected = false;
            //居中。

            dataGridView_midubiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_sechabiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_formulaInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_midubiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_sechabiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            //208年的需求。
            labelNiandu.Text = LangugeText.MainForm_nianduInput;


            // At the 1920x1080 view size, every row in both grids is made 32 pixels high.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int ifor = 0; ifor < this.dataGridView_sechabiao.Rows.Count; ifor++)
                {
                    dataGridView_sechabiao.Rows[ifor].Height = 32;
                }
                for (int ifor = 0; ifor < this.dataGridView_midubiao.Rows.Count; ifor++)
                {
                    dataGridView_midubiao.Rows[ifor].Height = 32;
                }
            }

            // Navigation, undo and toolStripButton1 all end the reset disabled.
            setToolButtonEnable(toolStripButton_houtui,toolStripButton_houtui_hui,false);
            setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, false);
            setToolButtonEnable(toolStripButtonCeXiao, toolStripButtonCeXiao_hui, false);
            setToolButtonEnable(toolStripButton1, toolStripButton1_hui, false);
        }
        //重置样品的相关操作，部分客户需要连续读取样片，其下面少部分数据不变
        private void clearSmapleData()
        {
            //数据层
            reference_Base.Clear();
            // Sample-only reset: clears reference_Base, the sample list and the sample page, sets
            // the sample index to 0 and redraws the charts. referenceValue, the reference LAB
            // boxes, the customer and the reference columns of both grids are kept.
            PublicInfo.samples_data_list.Clear();
            CircleProjects.ColorDiff.defferL = 0.0f;
            CircleProjects.ColorDiff.defferA = 0.0f;
            CircleProjects.ColorDiff.defferB = 0.0f;
            CircleProjects.ColorDiff.showMaxValue = 5f;
            CircleProjects.ColorDiff.showScaleCount = 10;
            reSetColorDiff_imgAndTxt();
            // Unlike the full reset, this also returns the current sample index to 0, matching the
            // "0/0" page text.
            PublicInfo.currentSampleIndex = 0;
            sample_pageInfo.Text = 0 + "/" + 0;
            CircleProjects.CIESpace cieSpace = new CircleProjects.CIESpace();
            pictureBox_color_difference1.Image = new CircleProjects.ColorDiff().DrawingImg_rectangular(resources.GetObject("pictureBox_color_difference1.Image"), pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
            pictureBox_color_difference_round.Image = new CircleProjects.ColorDiff().DrawingImg_round(pictureBox_color_difference_round.Width / 2);
            pictureBox_fsl.Image = new Fslbc().DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);
            // Only the sample density swatch is reset; the standard swatch keeps its color.
            density_sample_color.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);

            //显示获取到的样片LAB
            sample_l_textBox.Text = "";
            sample_a_textBox.Text = "";
            sample_b_textBox.Text = "";
            resultTextBox.Text = "";
            resultTextBox.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            resultTextBox2.Text = "";
            // Only column 1 (sample) is reset in both grids. Reference and difference cells keep
            // their previous text.
            dataGridView_sechabiao.Rows[0].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[1].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[2].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[3].Cells[1].Value = "0";
            dataGridView_sechabiao.Rows[4].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[0].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[1].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[2].Cells[1].Value = "0";
            dataGridView_midubiao.Rows[3].Cells[1].Value = "0";

            // Instruments without density show "-" in the sample density cells, as the full reset
            // does.
            if (!PublicInfo.currentYiQiHasMidu())
            {
                dataGridView_midubiao.Rows[0].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[1].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[2].Cells[1].Value = "-";
                dataGridView_midubiao.Rows[3].Cells[1].Value = "-";
            }

            dataGridView_midubiao.Rows[0].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[1].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[2].Cells[1].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_midubiao.Rows[3].Cells[1].Style.ForeColor = System.Drawing.Color.Black;

            // Only the first three difference rows (L*, a*, b*) get their text color reset here.
            dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = System.Drawing.Color.Black;
            // Runs last, after every sample field and chart has been reset.
            showProcessReferenceMeasurement();
        }

        private void ToolStripMenuItem_new_Click(object sender, EventArgs e)
        {
            // The New menu runs the full reset, including the reference data and the customer.
            initMainFormData();
        }        

        private void ToolStripMenuItem_searc_Click(object sender, EventArgs e)
        {
            // Search delegates to the toolbar search button's handler with the same sender and
            // arguments.
            toolStripButton3_Click(sender, e);
        }
    }
}
