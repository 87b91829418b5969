/*
 * Lets the user try changes to the current sample's ink formula and see their predicted effect
 * before keeping them. reIniFirstData copies the formula rows, ink shares and measured sample
 * strings out of PublicInfo. startLoadPage then draws the reference and sample Lab, density and
 * reflectance values and the formula grid. An edited ink percentage passes through
 * checkChangeNumIsAllow and then reComputeByChangeHL, which rescales the other inks, works out
 * amounts and predicts a new reflectance curve for reLoadNewResult; that method recomputes Lab and
 * CMYK and redraws everything. The film amount buttons feed reLoadNewResult directly, btnOK writes
 * the edited rows back to PublicInfo, and buttonCancal reloads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using CircleProjects;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// formulat_list_BASE holds the live formula rows that every redraw shows. formulat_list_First
    /// keeps the rows as loaded and is the baseline for the YML column. formulat_list_Last holds
    /// the rows after the last accepted change and is the baseline for the next percentage delta.
    /// The two NameID/Num lists hold fractional shares, so 20 % is stored as 0.2. The First list
    /// bounds edits in checkChangeNumIsAllow, and the last list is what btnOK saves. SampleLab and
    /// SampleCMYK are tab-separated strings that showSampleMeasurement splits, and reLoadNewResult
    /// rewrites all Sample* strings after each simulated change.
    /// </summary>
    public class MoNiXiuZhengForm : Form
    {
        /// <summary>
        /// 如果不是软件生成的 基础配方集合
        /// </summary>
        public List<Dictionary<string, object>> formulat_list_BASE = new List<Dictionary<string, object>>();

        /// <summary>
        /// 第一次 修正时 的基础配方集合
        /// </summary>
        public List<Dictionary<string, object>> formulat_list_First = new List<Dictionary<string, object>>();

        /// <summary>
        /// 最后一次 修正时 的基础配方集合
        /// </summary>
        public List<Dictionary<string, object>> formulat_list_Last = new List<Dictionary<string, object>>();

        /// <summary>
        /// 最后一次 修正时 的基础配方集合(NameID和Num)
        /// </summary>
        public List<Dictionary<string, double>> formulat_list_BASE_lastListNameId = new List<Dictionary<string, double>>();
        /// <summary>
        /// 第一次 修正时 的基础配方集合(NameID和Num)
        /// </summary>
        public List<Dictionary<string, double>> formulat_list_BASE_FirstListNameId = new List<Dictionary<string, double>>();

        /// <summary>
        /// 修正用的LAB
        /// </summary>
        public string SampleLab = "";
        /// <summary>
        /// 修正用的CMYK
        /// </summary>
        public string SampleCMYK = "";
        /// <summary>
        /// 修正用的光谱反射率
        /// </summary>
        public string SampleRemissionValue = "";

        /// <summary>
        /// 修正用的光谱反射率
        /// </summary>
        public string SampleRemissionValueFirst = "";


        /// <summary>
        /// 修正用的LChab
        /// </summary>
        public string SampleLChabValue = "";

        /// <summary>
        /// 最后一次修改的YuPeiLiang
        /// </summary>
        public double lastyuPeiLiang = 0;

        /// <summary>
        /// Kept so reSetColorDiff_imgAndTxt can reload the bar's base image from the form resources
        /// each time the rectangular colour difference picture is redrawn.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(MoNiXiuZhengForm));

        /// <summary>
        /// Lower bound for the ink count label; btnInkNumSub never lets the shown count drop below
        /// this value read from the system settings.
        /// </summary>
        public int iInkNum = 0;//配方墨种量
        /// <summary>
        /// Film amount baseline, set by the first showFormulaInfo call while it is still 0.
        /// buttonAdd limits lastMomuLiang to dzml*120/100 and buttonLess to 80*dzml/100, both in
        /// integer arithmetic: dzml 56 gives 67 and 44.
        /// </summary>
        public int dzml = 0;//默认墨膜量

        /// <summary>
        /// Loads data in the constructor, so PublicInfo must already hold a current sample, its
        /// composition data and CurrentShowFormulat before the form is created.
        /// </summary>
        public MoNiXiuZhengForm()
        {
            InitializeComponent();
            reIniFirstData();
        }
        
        /// <summary>
        /// Rebuilds all form state from PublicInfo and redraws. The constructor and buttonCancal
        /// both call it, so whatever was edited since the last btnOK is discarded.
        /// </summary>
        public void reIniFirstData()
        {
            double p = PublicInfo.yupeiliang;

            this.formulat_list_BASE.Clear();
            this.formulat_list_First.Clear();
            this.formulat_list_Last.Clear();
            this.formulat_list_BASE_lastListNameId.Clear();
            this.formulat_list_BASE_FirstListNameId.Clear();

            // The rows come from the current sample's composition entry. Until btnOK stores
            // formulat_list_BASE back under the same key, edits are meant to stay in this form.
            formulat_list_BASE = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);

            for (int i = 0; i < formulat_list_BASE.Count; i++)
            {
                // Each ink's amount is the global batch amount times its percentage. For example,
                // p = 500 and HL = 20 give SL = 100. YML starts at 0 because nothing has been
                // added yet.
                formulat_list_BASE[i]["SL"] = p * double.Parse(this.formulat_list_BASE[i]["HL"].ToString()) / 100;
                formulat_list_BASE[i]["YML"] = 0;
            }

            // Last and First start equal to BASE. Last then moves forward with every recompute,
            // while First stays as the loaded state for the whole session.
            this.formulat_list_Last = PublicInfo.getCopyListDictionnary_String_Object(formulat_list_BASE);
            this.formulat_list_First = PublicInfo.getCopyListDictionnary_String_Object(formulat_list_BASE);

            // Both share lists start from the displayed formula's ListNameIDNum entry. The First
            // copy is the reference for the change limit; the last copy is replaced after every
            // recompute.
            this.formulat_list_BASE_lastListNameId = PublicInfo.getCopyListDictionnary_String_Double((List<Dictionary<string, double>>)PublicInfo.CurrentShowFormulat["ListNameIDNum"]);
            this.formulat_list_BASE_FirstListNameId = PublicInfo.getCopyListDictionnary_String_Double((List<Dictionary<string, double>>)PublicInfo.CurrentShowFormulat["ListNameIDNum"]);

            // These strings describe the sample being adjusted. reLoadNewResult later overwrites
            // them with values computed from a predicted reflectance curve.
            this.SampleLab = PublicInfo.getSamepleDataList_SampleLab();
            this.SampleCMYK = PublicInfo.getSamepleDataList_SampleCMYK();

            this.SampleRemissionValue = PublicInfo.getSamepleDataList_SampleRemission();
            this.SampleRemissionValueFirst = PublicInfo.getSamepleDataList_SampleRemission();

            this.SampleLChabValue = PublicInfo.getSamepleDataList_SampleLChab();

            // The starting batch amount for the first recompute; reComputeByChangeHL rounds it to
            // 3 decimals and replaces it with the new amount each time.
            lastyuPeiLiang = PublicInfo.yupeiliang;

            // A missing setting, a null value or the text "null" all count as 0 ink kinds; any
            // other non-numeric text would make Convert.ToInt32 throw.
            string iinknum = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangMoZhongLiang) ?? "";
            if (iinknum == "null" || iinknum == "")
            {
                iinknum = "0";
            }
            iInkNum = System.Convert.ToInt32(iinknum);
            // The label text is the localized caption, one space, then the number. buttonAmend and
            // both ink count buttons recover the number by stripping that exact prefix, so this
            // format must stay the same.
            lbInkNum.Text = LangugeText.SystemInfoFormulaSet_MoZHongLiang+" "+iinknum;

            startLoadPage();
        }



        /// <summary>
        /// Order matters here. initTableAndImg recreates the grid rows with "0" placeholders, the
        /// show methods fill the reference and then the sample cells, and computingDiff reads both
        /// columns, so it only has real sample values after showSampleMeasurement.
        /// </summary>
        public void startLoadPage()
        {
            //初始化列表和图片
            initTableAndImg();


            // Runs after initTableAndImg, so the colour difference table's reference and sample
            // headers end up with the str1/str2 texts set here, not the str3/str4 texts set
            // earlier.
            SetFormLanguge();

            //显示参考数据
            showProcessReferenceMeasurement();

            //显示样品数据
            showSampleMeasurement();

        }

        /// <summary>
        /// The film amount shown in label5. showFormulaInfo sets it from the formula rows, and
        /// buttonAdd and buttonLess step it by one.
        /// </summary>
        int lastMomuLiang = 0;
        /// <summary>
        /// The ink id of the last HL cell edit. The edit handler stores it, and timer1_Tick reads
        /// it to know which ink to recompute.
        /// </summary>
        private string lastSetNameId = "";
        /// <summary>
        /// Resets the three grids, the shared static drawing settings of ColorDiff and Fslbc, and
        /// the PublicInfo js_* totals, then recreates the fixed rows of the two measurement tables.
        /// </summary>
        private void initTableAndImg()
        {


            // The density grid's designer column names are mreference, msample and mdiffvalue.
            // Renaming them here lets all later code use the same "reference", "sample" and
            // "diffvalue" keys for both tables.
            dataGridView_midubiao.Columns[0].Name = "reference";
            dataGridView_midubiao.Columns[1].Name = "sample";
            dataGridView_midubiao.Columns[2].Name = "diffvalue";

            //色差的初始化
            CIESpace space = new CIESpace();
            // ColorDiff keeps its offsets and scale in static fields, so they are cleared before
            // the first plots. computingDiff later sets the real offsets and scale.
            ColorDiff.defferL = 0;
            ColorDiff.defferA = 0;
            ColorDiff.defferB = 0;
            ColorDiff.showMaxValue = 5;
            ColorDiff.showScaleCount = 10;

            //配方显示
            dataGridView_formulaInfo.Enabled = true;

            //色差显示
            pictureBox_color_difference1.Image = new ColorDiff().DrawingImg_rectangular((Image)resources.GetObject("pictureBox_color_difference1.Image"), pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
            // The round plot is drawn with a radius of half the picture box width.
            pictureBox_color_difference_round.Image = new ColorDiff().DrawingImg_round(pictureBox_color_difference_round.Width / 2);

            //光谱反射率显示

            Fslbc.showYScaleNum = 30;
            Fslbc.showYScaleCount = 6;
            Fslbc.showYScale = 5;
            pictureBox_fsl.Image = new Fslbc().DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);

            // The rows are cleared before fixed rows are added; without this, each startLoadPage
            // call would append another 9 and 5 rows.
            dataGridView_midubiao.Rows.Clear();
            dataGridView_sechabiao.Rows.Clear();

            // Zeroes calculation totals that live in PublicInfo and are shared with the rest of
            // the program.
            PublicInfo.js_mocengyl_v = 0;
            PublicInfo.js_moyiliang_v = 0;

            PublicInfo.js_shidimj_v = 0;
            PublicInfo.js_yingcaisl_v = 0;

            PublicInfo.js_yujish_v = 0;
            PublicInfo.js_yutpl_v = 0;
            PublicInfo.js_price_v = 0;
            PublicInfo.js_totalmoney_v = 0;

            dataGridView_formulaInfo.Rows.Clear();




            this.dataGridView_sechabiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
            this.dataGridView_sechabiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            this.dataGridView_sechabiao.Columns["diffvalue"].HeaderText = " △";
            this.dataGridView_sechabiao.Columns["reference"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView_sechabiao.Columns["sample"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView_sechabiao.Columns["diffvalue"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // Rows 0 to 4 hold L*, a*, b*, C* and h*, and rows 5 and 6 stay blank. Row 7 captions
            // the three ΔE columns (CMC, 2000, and the configured formula). Row 8 holds their
            // values, with ΔH shown in its header cell by computingDiff.
            this.dataGridView_sechabiao.Rows.Add(9);
            this.dataGridView_sechabiao.Rows[0].HeaderCell.Value = " L*";
            this.dataGridView_sechabiao.Rows[1].HeaderCell.Value = " A*";
            this.dataGridView_sechabiao.Rows[2].HeaderCell.Value = " B*";
            this.dataGridView_sechabiao.Rows[3].HeaderCell.Value = " c*";
            this.dataGridView_sechabiao.Rows[4].HeaderCell.Value = " h*";
            this.dataGridView_sechabiao.Rows[7].HeaderCell.Value = "△H*";
            this.dataGridView_sechabiao.Rows[8].HeaderCell.Value = "0";

            this.dataGridView_sechabiao.Rows[0].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[0].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[0].Cells[2].Value = "0";
            this.dataGridView_sechabiao.Rows[1].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[1].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[1].Cells[2].Value = "0";
            this.dataGridView_sechabiao.Rows[2].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[2].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[2].Cells[2].Value = "0";
            this.dataGridView_sechabiao.Rows[3].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[3].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[3].Cells[2].Value = "0";
            this.dataGridView_sechabiao.Rows[4].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[4].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[4].Cells[2].Value = "0";
            this.dataGridView_sechabiao.Rows[7].Cells[0].Value = "△E CMC";
            this.dataGridView_sechabiao.Rows[7].Cells[1].Value = "△E 2000";
            this.dataGridView_sechabiao.Rows[7].Cells[2].Value = "△E*";
            this.dataGridView_sechabiao.Rows[8].Cells[0].Value = "0";
            this.dataGridView_sechabiao.Rows[8].Cells[1].Value = "0";
            this.dataGridView_sechabiao.Rows[8].Cells[2].Value = "0";


            this.dataGridView_midubiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
            this.dataGridView_midubiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            this.dataGridView_midubiao.Columns["diffvalue"].HeaderText = "△";
            this.dataGridView_midubiao.Columns["reference"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView_midubiao.Columns["sample"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView_midubiao.Columns["diffvalue"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // Rows 0 to 3 are the C, M, Y and K densities, and row 4 is the total density
            // difference; only its diff cell is used.
            this.dataGridView_midubiao.Rows.Add(5);
            this.dataGridView_midubiao.Rows[0].HeaderCell.Value = "  C";
            this.dataGridView_midubiao.Rows[1].HeaderCell.Value = "  M";
            this.dataGridView_midubiao.Rows[2].HeaderCell.Value = "  Y";
            this.dataGridView_midubiao.Rows[3].HeaderCell.Value = "  K";
            this.dataGridView_midubiao.Rows[4].HeaderCell.Value = " △D";
            this.dataGridView_midubiao.Rows[0].Cells[0].Value = "0";
            this.dataGridView_midubiao.Rows[0].Cells[1].Value = "0";
            this.dataGridView_midubiao.Rows[0].Cells[2].Value = "0";
            this.dataGridView_midubiao.Rows[1].Cells[0].Value = "0";
            this.dataGridView_midubiao.Rows[1].Cells[1].Value = "0";
            this.dataGridView_midubiao.Rows[1].Cells[2].Value = "0";
            this.dataGridView_midubiao.Rows[2].Cells[0].Value = "0";
            this.dataGridView_midubiao.Rows[2].Cells[1].Value = "0";
            this.dataGridView_midubiao.Rows[2].Cells[2].Value = "0";
            this.dataGridView_midubiao.Rows[3].Cells[0].Value = "0";
            this.dataGridView_midubiao.Rows[3].Cells[1].Value = "0";
            this.dataGridView_midubiao.Rows[3].Cells[2].Value = "0";
            this.dataGridView_midubiao.Rows[4].Cells[2].Value = "0";


            // Without density support on the current instrument, every density cell shows a dash.
            // computingDiff checks the same condition before it tries to parse these cells.
            if (!PublicInfo.currentYiQiHasMidu())
            {
                this.dataGridView_midubiao.Rows[0].Cells[0].Value = "-";
                this.dataGridView_midubiao.Rows[0].Cells[1].Value = "-";
                this.dataGridView_midubiao.Rows[0].Cells[2].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells[0].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells[1].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells[2].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells[0].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells[1].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells[2].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells[0].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells[1].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells[2].Value = "-";
                this.dataGridView_midubiao.Rows[4].Cells[2].Value = "-";
            }








            this.dataGridView_midubiao.Rows[0].Cells[1].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[1].Cells[1].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[2].Cells[1].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[3].Cells[1].Style.ForeColor = Color.Black;


            this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[5].Cells["diffvalue"].Style.ForeColor = Color.Black;

            // Drops the default current-cell highlight so no value looks selected after a rebuild.
            if (this.dataGridView_sechabiao.CurrentCell != null) this.dataGridView_sechabiao.CurrentCell.Selected = false;
            if (this.dataGridView_midubiao.CurrentCell != null) this.dataGridView_midubiao.CurrentCell.Selected = false;



            this.dataGridView_midubiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            this.dataGridView_sechabiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            this.dataGridView_formulaInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dataGridView_midubiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_sechabiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;




        }


        /// <summary>
        /// 显示参考数据
        /// </summary>
        public void showProcessReferenceMeasurement()
        {
            // Reads the main form's referenceValue entries. ReferenceLab must contain at least
            // three tab-separated numbers (L, a, b), or the parsing below throws.
            string[] data;
            //LAB
            string Referencelab = PublicInfo.mainForm.referenceValue["ReferenceLab"];

            data = Referencelab.Split('\t');

            //填充LAB数据
            float L = float.Parse(data[0]);
            float A = float.Parse(data[1]);
            float B = float.Parse(data[2]);

            // Reference L, a and b are stored as float objects, while sample cells hold formatted
            // strings; computingDiff parses both through ToString, so either works.
            this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value = L;
            this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value = A;
            this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value = B;
            int[] rgb = CIEEvaluator.lABtoRGB(L, A, B);
            // C* and h* are derived from a* and b* by GongShi. These are the values computingDiff
            // subtracts for the chroma and hue differences.
            this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value = GongShi.GetCValueByAB(A, B).ToString("f2");
            this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value = GongShi.GetHValueByAB(A, B).ToString("f2");
            this.dataGridView_sechabiao.Rows[5].Cells["reference"].Value = "";
            this.dataGridView_sechabiao.Rows[6].Cells["reference"].Value = "";
            //处理密度表

            string referenceCMYK = PublicInfo.mainForm.referenceValue["ReferenceCMYK"];

            // ReferenceCMYK holds C, M, Y and K densities in its first four tab-separated fields.
            string[] cMYKH = referenceCMYK.Split('\t');
            this.dataGridView_midubiao.Rows[0].Cells["reference"].Value = float.Parse(cMYKH[0]).ToString("f2");
            this.dataGridView_midubiao.Rows[1].Cells["reference"].Value = float.Parse(cMYKH[1]).ToString("f2");
            this.dataGridView_midubiao.Rows[2].Cells["reference"].Value = float.Parse(cMYKH[2]).ToString("f2");
            this.dataGridView_midubiao.Rows[3].Cells["reference"].Value = float.Parse(cMYKH[3]).ToString("f2");
            if (!PublicInfo.currentYiQiHasMidu())
            {
                this.dataGridView_midubiao.Rows[0].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["reference"].Value = "-";
            }
            //处理反射率表
            string reference = PublicInfo.mainForm.referenceValue["ReferenceRemission"];

            pictureBox_fsl.Image = new Fslbc().DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);
            // The empty grid image is replaced by a drawing of the reference curve in red, the
            // colour of the legend mark beside label1. When startLoadPage calls the computingDiff
            // that follows, the sample L, a and b cells still hold "0" from initTableAndImg, so it
            // returns without computing anything.
            pictureBox_fsl.Image = new Fslbc().DrawingImg_Reference_lines(reference, Color.Red, pictureBox_fsl.Width, pictureBox_fsl.Height);


            //计算差异
            computingDiff();
        }
        #region 显示样本数据
        /// <summary>
        /// 显示样本数据
        /// </summary>
        public void showSampleMeasurement()
        {
            //显示配方
            showFormulaInfo();



            //LAB
            string lab = SampleLab;
            // SampleLab holds L, a and b separated by tabs; reLoadNewResult builds it in exactly
            // that layout.
            string[] data = lab.Split('\t');
            float L = float.Parse(data[0]);
            float A = float.Parse(data[1]);
            float B = float.Parse(data[2]);

            this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value = L.ToString("f2");
            this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value = A.ToString("f2");
            this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value = B.ToString("f2");



            int[] rgb = CIEEvaluator.lABtoRGB(L, A, B);
            this.dataGridView_sechabiao.Rows[3].Cells["sample"].Value = GongShi.GetCValueByAB(A, B).ToString("f2");
            this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value = GongShi.GetHValueByAB(A, B).ToString("f2");
            this.dataGridView_sechabiao.Rows[5].Cells["sample"].Value = "";
            this.dataGridView_sechabiao.Rows[6].Cells["sample"].Value = "";
            //密度表
            string str1 = SampleCMYK;
            string[] data1 = str1.Split('\t');

            // The largest of the four sample densities is shown in blue. On a tie the first
            // matching channel wins in C, M, Y, K order: C 1.2, M 1.5, Y 1.5 marks M.
            float maxInMidu = Math.Max(float.Parse(data1[0]), float.Parse(data1[1]));
            maxInMidu = Math.Max(maxInMidu, float.Parse(data1[2]));
            maxInMidu = Math.Max(maxInMidu, float.Parse(data1[3]));

            this.dataGridView_midubiao.Rows[0].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[1].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[2].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[3].Cells["sample"].Style.ForeColor = Color.Black;

            if (maxInMidu == float.Parse(data1[0]))
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Style.ForeColor = Color.Blue;
            }
            else
                if (maxInMidu == float.Parse(data1[1]))
                {
                    this.dataGridView_midubiao.Rows[1].Cells["sample"].Style.ForeColor = Color.Blue;
                }
                else
                    if (maxInMidu == float.Parse(data1[2]))
                    {
                        this.dataGridView_midubiao.Rows[2].Cells["sample"].Style.ForeColor = Color.Blue;
                    }
                    else
                        if (maxInMidu == float.Parse(data1[3]))
                        {
                            this.dataGridView_midubiao.Rows[3].Cells["sample"].Style.ForeColor = Color.Blue;
                        }
            // The colour highlight above is set either way, but the values are only shown when the
            // instrument measures density.
            if (PublicInfo.currentYiQiHasMidu())
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Value = float.Parse(data1[0]).ToString("f2");
                this.dataGridView_midubiao.Rows[1].Cells["sample"].Value = float.Parse(data1[1]).ToString("f2");
                this.dataGridView_midubiao.Rows[2].Cells["sample"].Value = float.Parse(data1[2]).ToString("f2");
                this.dataGridView_midubiao.Rows[3].Cells["sample"].Value = float.Parse(data1[3]).ToString("f2");
            }
            else
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["sample"].Value = "-";
            }



            //计算差异
            computingDiff();
        }
        #endregion


        /// <summary>
        /// Works only from the grid cell texts filled by the two show methods. A sample of exactly
        /// L = a = b = 0 counts as "not yet shown" and leaves every diff cell unchanged. Each
        /// difference is sample minus reference, rounded to two decimals in its cell.
        /// </summary>
        private void computingDiff()
        {

            if (float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()) == 0 &&
           float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()) == 0 &&
           float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()) == 0)
            {
                return;
            }
            //计算差异
            float l0 = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value = l0.ToString("f2");

            float a0 = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value = a0.ToString("f2");

            float b0 = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value = b0.ToString("f2");

            float c0 = float.Parse(this.dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Value = c0.ToString("f2");

            float h0 = float.Parse(this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[4].Cells["diffvalue"].Value = h0.ToString("f2");
            float mC = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value.ToString());
            float mM = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value.ToString());
            float mY = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value.ToString());
            double M = 0;

            Dictionary<string, double> sampleLAB = new Dictionary<string, double>();
            sampleLAB.Add("L", float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()));
            sampleLAB.Add("A", float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()));
            sampleLAB.Add("B", float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()));
            Dictionary<string, double> referenceLAB = new Dictionary<string, double>();
            referenceLAB.Add("L", float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString()));
            referenceLAB.Add("A", float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString()));
            referenceLAB.Add("B", float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString()));

            string str1 = this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString() + "\t" +
                          this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString() + "\t" +
                          this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString() + "\t" +
                          //c*
                          this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value.ToString() + "\t" +
                          //h*
                          this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value.ToString();
            // M keeps the ΔE from compJDCWithTwoPointUseSetComp for the ΔE* column. R is then
            // replaced by compJDCWithTwoPoint, which is the value used for the hue difference.
            double R = GongShi.compJDCWithTwoPointUseSetComp(referenceLAB["L"], referenceLAB["A"], referenceLAB["B"], sampleLAB["L"], sampleLAB["A"], sampleLAB["B"]);
            M = R;
            R = GongShi.compJDCWithTwoPoint(referenceLAB["L"], referenceLAB["A"], referenceLAB["B"], sampleLAB["L"], sampleLAB["A"], sampleLAB["B"]);
            // ΔH² = ΔE² − ΔL² − ΔC². A negative remainder is flipped to positive before the square
            // root. For example, R = 3, ΔL = 1 and ΔC = 2 give 9 − 1 − 4 = 4, so ΔH = 2.
            double Maoyi = R * R - l0 * l0 - c0 * c0;
            double MHaoyi = 0;
            if (Maoyi < 0)
            {
                Maoyi = -1 * Maoyi;
            }
            if (Maoyi > 0)
            {
                MHaoyi = Math.Sqrt(Maoyi);
            }
            if (MHaoyi.ToString() == "非数字")
            {
                MHaoyi = 0;
            }
            else
            {
                // ΔH takes the sign of the hue angle difference h0, so a negative Δh shows as a
                // negative ΔH.
                if (h0 < 0)
                {
                    MHaoyi *= -1;
                }
            }
            // Row 8 shows ΔH in its header cell and, in its cells, ΔE CMC, ΔE 2000 and the M
            // value, in the order of the row 7 captions.
            this.dataGridView_sechabiao.Rows[8].HeaderCell.Value = MHaoyi.ToString("f2");
            this.dataGridView_sechabiao.Rows[8].Cells[0].Value = new Formula.DTEFormula().getFormulaDTE(getData.DTEFormla_DTECMC2B1, referenceLAB["L"], referenceLAB["A"], referenceLAB["B"], sampleLAB["L"], sampleLAB["A"], sampleLAB["B"]).ToString("f2");
            this.dataGridView_sechabiao.Rows[8].Cells[1].Value = new Formula.DTEFormula().getFormulaDTE(getData.DTEFormla_DTE2000, referenceLAB["L"], referenceLAB["A"], referenceLAB["B"], sampleLAB["L"], sampleLAB["A"], sampleLAB["B"]).ToString("f2");
            this.dataGridView_sechabiao.Rows[8].Cells[2].Value = M.ToString("f2");



            // A negative chroma difference is shown in red.
            if (c0 < 0)
            {
                this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = Color.Red;
            }
            else
            {
                this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = Color.Black;
            }




            //密度值


            if (PublicInfo.currentYiQiHasMidu())
            {
                // Each density difference is sample minus reference. ΔD is the sum of the absolute
                // rounded differences: 0.10, −0.05, 0.02 and 0 give 0.17.
                float mi_c = float.Parse(this.dataGridView_midubiao.Rows[0].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_midubiao.Rows[0].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = mi_c.ToString("f2");

                float mi_m = float.Parse(this.dataGridView_midubiao.Rows[1].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_midubiao.Rows[1].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = mi_m.ToString("f2");

                float mi_y = float.Parse(this.dataGridView_midubiao.Rows[2].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_midubiao.Rows[2].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = mi_y.ToString("f2");

                float mi_k = float.Parse(this.dataGridView_midubiao.Rows[3].Cells["sample"].Value.ToString()) - float.Parse(this.dataGridView_midubiao.Rows[3].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = mi_k.ToString("f2");

                float mi_total = Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value.ToString())) + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value.ToString())) + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value.ToString())) + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value.ToString()));
                this.dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = mi_total.ToString("f2");
            }
            else
            {
                this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = "-";
            }


            //------------------设置颜色值-----------




            ColorDiff.defferL = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value.ToString());

            // The plot offsets are parsed back from the rounded diff cells, so the plotted point
            // matches the shown values to two decimals.
            ColorDiff.defferA = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value.ToString());

            ColorDiff.defferB = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value.ToString());



            // cd is the largest absolute ΔL, Δa or Δb. That axis is marked blue, with ties going
            // to L, then a, then b, and cd also sets the plot scale below.
            float cd = Math.Max(Math.Abs(ColorDiff.defferL), Math.Abs(ColorDiff.defferA));
            cd = Math.Max(cd, Math.Abs(ColorDiff.defferB));

            this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = Color.Black;

            if (cd == Math.Abs(ColorDiff.defferL))
            {
                this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = Color.Blue;
            }
            else
                if (cd == Math.Abs(ColorDiff.defferA))
                {
                    this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = Color.Blue;
                }
                else
                    if (cd == Math.Abs(ColorDiff.defferB))
                    {
                        this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = Color.Blue;
                    }

            if (ColorDiff.defferL == 0)
            {
                ColorDiff.defferL = 0.00000001f;
            }
            if (ColorDiff.defferA == 0)
            {
                ColorDiff.defferA = 0.00000001f;
            }
            if (ColorDiff.defferB == 0)
            {
                ColorDiff.defferB = 0.00000001f;
            }


            double i = GongShi.compJDCWithTwoPointUseSetComp(float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString()),
            float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString()),
                float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString()),
                float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()),
                float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()),
                float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()));


            // The plots are only redrawn when there is sample data, either in PublicInfo or read
            // by the main form.
            if (PublicInfo.samples_data_list.Count > 0 || PublicInfo.mainForm.sampleDicReadStrValue.Count > 0)
            {
                string quality_str = SampleRemissionValue;
                string lchab_str = SampleLChabValue;

                #region 色差
                // The scale is 2·cd rounded up, with a minimum of 1. For example, cd = 1.3 gives
                // 2.6 and then 3; cd = 0 gives 1.
                ColorDiff.showMaxValue = (float)cd * 2;
                ColorDiff.showMaxValue = (int)(Math.Abs(ColorDiff.showMaxValue) + 0.99999f);
                if (ColorDiff.showMaxValue < 1f)
                {
                    ColorDiff.showMaxValue = 1f;
                }
                reSetColorDiff_imgAndTxt();


                // The sample curve is drawn in blue, the colour of the legend mark beside label4,
                // and the result becomes the picture's image.
                pictureBox_fsl.Image = new Fslbc().DrawingImg_Sample_lines(quality_str, Color.Blue, 0, pictureBox_fsl.Width, pictureBox_fsl.Height, false);
                #endregion
            }
        }

        /// <summary>
        /// 重新生成色差
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Shrinks the plot scale by one step, but only while it is above 1, so the scale never
            // reaches 0.
            if (ColorDiff.showMaxValue > 1f)
            {
                ColorDiff.showMaxValue--;
                reSetColorDiff_imgAndTxt();
            }
        }

        /// <summary>
        /// 重新生成色差
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            ColorDiff.showMaxValue++;
            reSetColorDiff_imgAndTxt();
        }

        /// <summary>
        /// The axis end labels show the current scale as an integer, for example "+DA3", and both
        /// colour difference pictures are redrawn with the static ColorDiff settings.
        /// </summary>
        private void reSetColorDiff_imgAndTxt()
        {
            colorDiff__zda.Text = "+DA" + (int)ColorDiff.showMaxValue;
            colorDiff__fda.Text = "-DA" + (int)ColorDiff.showMaxValue;
            colorDiff__zdb.Text = "+DB" + (int)ColorDiff.showMaxValue;
            colorDiff__fdb.Text = "-DB" + (int)ColorDiff.showMaxValue;
            colorDiff__zdl.Text = "+DL" + (int)ColorDiff.showMaxValue;
            colorDiff__fdl.Text = "-DL" + (int)ColorDiff.showMaxValue;

            pictureBox_color_difference_round.Image = new ColorDiff().DrawingImg_round(pictureBox_color_difference_round.Width / 2);
            pictureBox_color_difference1.Image = new ColorDiff().DrawingImg_rectangular((Image)resources.GetObject("pictureBox_color_difference1.Image"), pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
        }


        /// <summary>
        /// computeData is the same list object as formulat_list_BASE, so the sorting, clamping and
        /// moving below change BASE itself, and later code sees the rows in display order. The grid
        /// gets one row per ink plus a totals row.
        /// </summary>
        public void showFormulaInfo()
        {
            this.dataGridView_formulaInfo.Rows.Clear();

            // With no sample loaded, the grid stays empty and no totals row is added.
            if (PublicInfo.samples_data_list.Count == 0)
                return;

            List<Dictionary<string, object>> computeData = formulat_list_BASE;

            #region 配方计算



            #region 排序

            // Sorts the rows by amount SL, largest first, by swapping whenever a later row is
            // larger. For example, 10, 30, 20 becomes 30, 10, 20 and then 30, 20, 10.
            for (int i = 0; i < computeData.Count; i++)
            {
                for (int j = i; j < computeData.Count; j++)
                {
                    if (float.Parse(computeData[i]["SL"].ToString()) < float.Parse(computeData[j]["SL"].ToString()))
                    {
                        Dictionary<string, object> dic = PublicInfo.getCopyDictionary_String_Object(computeData[j]);
                        computeData[j] = PublicInfo.getCopyDictionary_String_Object(computeData[i]);
                        computeData[i] = PublicInfo.getCopyDictionary_String_Object(dic);
                    }
                }
            }
            // A negative addition amount is shown as 0; reComputeByChangeHL can leave YML negative
            // when an ink's amount fell below its starting amount.
            for (int i = 0; i < computeData.Count; i++)
            {
                if (float.Parse(this.formulat_list_BASE[i]["YML"].ToString()) < 0)
                {

                    this.formulat_list_BASE[i]["YML"] = 0;
                }
            }

            Dictionary<string, object> dic2 = null;

            for (int i = 0; i < computeData.Count; i++)
            {

                // Moves the first row whose NameID equals InitData.rongyeFormulaInkId to the end
                // of the list. The i < Count − 1 test skips the move when that row is already
                // last.
                if (int.Parse(computeData[i]["NameID"].ToString()) == InitData.rongyeFormulaInkId && i < computeData.Count - 1)
                {
                    dic2 = PublicInfo.getCopyDictionary_String_Object(computeData[i]);
                    computeData.RemoveAt(i);
                    break;
                }
            }
            if (dic2 != null)
            {
                computeData.Add(dic2);
            }

            if (computeData.Count == 0)
            {
                return;
            }


            #endregion


            Dictionary<string, object> data_json = new Dictionary<string, object>();
            Dictionary<string, object> data_json_ink = new Dictionary<string, object>();
            #region 转换为json

            List<Dictionary<string, double>> computeDataJsonDic = new List<Dictionary<string, double>>();
            int zml = 0;

            float sumHL = 0;
            float sumSL = 0;
            float sumYML = 0;

            float sumCB = 0;



            for (int i = 0; i < computeData.Count; i++)
            {
                // The hidden NameID cell is what the click and edit handlers read to find which
                // ink a row belongs to. HL, SL and YML are shown with three decimals.
                this.dataGridView_formulaInfo.Rows.Add(1);
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Value = computeData[i]["NameID"];
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = computeData[i]["Name"];
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = float.Parse(computeData[i]["HL"].ToString()).ToString("f3");
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = float.Parse(computeData[i]["SL"].ToString()).ToString("f3");
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = float.Parse(computeData[i]["YML"].ToString()).ToString("f3");
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["btAdd"].Value = "+";
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["btLess"].Value = "-";

                // The label shows the last row's ZML, unless exactly one ZML id is set, the
                // database value can be read, and this is the first build or the rows do not hold
                // the film amount last shown.
                double ml = double.Parse(computeData[i]["ZML"].ToString());
                zml = (int)ml;
                if (PublicInfo.PeiFangCompZMLIDList.Count == 1 && (dzml == 0 || zml != lastMomuLiang))
                {
                    try
                    {
                        KeyValueBean dataBase = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);
                        zml = int.Parse(dataBase.getValueByKey("ZML" + PublicInfo.PeiFangCompZMLIDList[0]).ToString());
                    }
                    catch (Exception)
                    {
                    }
                }

                sumCB += float.Parse(float.Parse(computeData[i]["CB"].ToString()).ToString("f2"));

                Dictionary<string, double> num_json = new Dictionary<string, double>();
                num_json.Add("NameID", float.Parse(computeData[i]["NameID"].ToString()));
                num_json.Add("Num", float.Parse(computeData[i]["HL"].ToString()) / 100);
                num_json.Add("SL", float.Parse(computeData[i]["SL"].ToString()));

                computeDataJsonDic.Add(num_json);


                // The totals are rounded to three decimals by formatting and parsing back, to
                // match the three-decimal row cells.
                sumHL += float.Parse(computeData[i]["HL"].ToString());
                sumSL += float.Parse(computeData[i]["SL"].ToString());
                sumYML += float.Parse(computeData[i]["YML"].ToString());
            }

            sumHL = float.Parse(sumHL.ToString("f3"));
            sumSL = float.Parse(sumSL.ToString("f3"));
            sumYML = float.Parse(sumYML.ToString("f3"));


            sumCB = float.Parse(sumCB.ToString("f2"));
            #endregion


            #region 合计行

            // The totals row has no NameID. reComputeByChangeHL stops one row before the end and
            // the click handler returns on a missing id, so this row is never treated as an ink.
            this.dataGridView_formulaInfo.Rows.Add(1);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["ZML"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["CB"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = sumHL;
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = sumSL;
            this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = sumYML;


            // Only the final loop value of zml reaches the label and lastMomuLiang. dzml keeps the
            // value from the first build for the whole session, or until reIniFirstData is called
            // again.
            label5.Text=LangugeText.mainForm_str24 + " " + zml;
            lastMomuLiang = zml;
            if (dzml == 0)
            {
                dzml = zml;
            }

            #endregion
            // At the 1920x1080 view size, every row, including the totals row, is made 32 pixels
            // tall.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int i = 0; i < this.dataGridView_formulaInfo.Rows.Count; i++)
                {
                    this.dataGridView_formulaInfo.Rows[i].Height = 32;
                }
            }
            #endregion
        }






        /// <summary>
        /// Applies the localized texts. The try block covers the header changes addressed by column
        /// name, and a missing column there is ignored.
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.mainForm_strMoNiPeiFang;
            label12.Text = LangugeText.mainForm_str122;
            label16.Text = LangugeText.mainForm_str125;
            label18.Text = LangugeText.mainForm_str131;

            label4.Text= LangugeText.mainForm_str4;
            btnViewSampGP.Text= LangugeText.mainForm_str4;
            label1.Text = LangugeText.mainForm_str3;

            btnAddInk.Text = LangugeText.moniXiuZheng_Add;
            btnOK.Text = LangugeText.moniXiuZheng_OK;
            buttonCancal.Text = LangugeText.moniXiuZheng_Cancel;
            buttonAmend.Text = LangugeText.moniXiuZheng_Amend;

            #region 表格
            this.dataGridView_formulaInfo.Columns["YMName"].HeaderText = LangugeText.otherForm_str66;
            this.dataGridView_formulaInfo.Columns["HL"].HeaderText = LangugeText.otherForm_str67;
            this.dataGridView_formulaInfo.Columns["SL"].HeaderText = LangugeText.otherForm_str68;
            this.dataGridView_formulaInfo.Columns["YML"].HeaderText = LangugeText.otherForm_str69;
            this.dataGridView_formulaInfo.Columns["CB"].HeaderText = LangugeText.otherForm_str70;
            this.dataGridView_formulaInfo.Columns["ZML"].HeaderText = LangugeText.otherForm_str71;
            this.dataGridView_formulaInfo.Columns["btAdd"].HeaderText = LangugeText.mainForm_strFrmAdd;
            this.dataGridView_formulaInfo.Columns["btLess"].HeaderText = LangugeText.mainForm_strFrmReduce;

            #endregion
            try
            {
                dataGridView_sechabiao.Columns["reference"].HeaderText = LangugeText.mainForm_str1;
                dataGridView_sechabiao.Columns["sample"].HeaderText = LangugeText.mainForm_str2;
                dataGridView_midubiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
                dataGridView_midubiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            }
            catch (Exception)
            {

            }
        }


        #region     页面一 计算按钮的操作


        /// <summary>
        /// 重新计算 根据改动的HL
        /// </summary>
        /// <param name="changeNameID"></param>
        public void reComputeByChangeHL(int changeNameID)
        {

            // Runs after the user changes one ink's percentage. It turns the grid into fractional
            // shares and rescales the other inks so that all shares add up to 1. It then
            // recomputes the amount, addition and price of each row, estimates the new reflectance
            // curve from stored two-ink mix measurements, and passes that curve to
            // reLoadNewResult.
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();


            // Stops the timer so an edit started through CellEndEdit triggers only one recompute.
            timer1.Stop();

            //基材
            string Substrate_ID = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID).getValueByKey("SubstrateID").ToString();
            // The substrate belongs to the current formula database. Its reflectance is the upper
            // bound for every predicted value and the reference for how much light the inks
            // remove.
            KeyValueBean Substrate = getData.getSubstrateByID(int.Parse(Substrate_ID));
            Dictionary<int, double> resultJCRemission = DataFormat.parseByteArrayToRemission(Substrate.getValueByKey("Remission"));

            //配方
            Dictionary<int, double> sampleRemission = DataFormat.parseInstrumentsRemissionStrToDictionary(this.SampleRemissionValue);


            //修改的数据
            double zml = 0;
            try
            {

                // The film amount comes from CurrentShowFormulat; a missing or unreadable value
                // leaves 0. Its index selects which Remission and TransparentNum columns are read
                // for every ink and mix below.
                zml = double.Parse(PublicInfo.CurrentShowFormulat["zml"].ToString());
            }
            catch (Exception)
            {

            }
            int zml_index = getData.getZMLIndexByZMLNum(zml);
            Dictionary<int, double> changeInkRemission = DataFormat.parseByteArrayToRemission(InitData.InkOriginal_ID_KeyValueBean[changeNameID].getValueByKey("Remission" + zml_index));



            double changePYuanZiJin = 0;

            double changePHanLiang = 0;


            // The change is measured against formulat_list_Last, the state after the previous
            // recompute, not against the loaded formula.
            List<Dictionary<string, object>> oldList = this.formulat_list_Last;

            //老的nameID和百分比
            List<Dictionary<string, double>> newListNameIdNum = new List<Dictionary<string, double>>();

            // Count − 1 excludes the totals row, and rows without a NameID are skipped, such as a
            // row added by btnAddInk whose ink has not been chosen yet.
            for (int i = 0; i < this.dataGridView_formulaInfo.Rows.Count - 1; i++)
            {
                if (this.dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value == null)
                {
                    continue;
                }
                string nameId = this.dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value.ToString();

                if (nameId.Equals(changeNameID.ToString()))
                {
                    float nowInkValue = float.Parse(this.dataGridView_formulaInfo.Rows[i].Cells["HL"].Value.ToString());
                    float lastInkValue = 0;
                    for (int j = 0; j < oldList.Count; j++)
                    {
                        string nameidOldTemp = oldList[j]["NameID"].ToString();
                        if (nameidOldTemp.Equals(nameId))
                        {
                            lastInkValue = float.Parse(oldList[j]["HL"].ToString());
                            break;
                        }
                    }
                    // changePYuanZiJin is the step in percent and changePHanLiang is the new
                    // percentage, both rounded to six decimals. For example, 20 → 19.9 gives −0.1
                    // and 19.9.
                    changePYuanZiJin = nowInkValue - lastInkValue;
                    changePHanLiang = nowInkValue;

                    changePYuanZiJin = double.Parse(changePYuanZiJin.ToString("f6"));
                    changePHanLiang = double.Parse(changePHanLiang.ToString("f6"));
                }
                Dictionary<string, double> newDDD = new Dictionary<string, double>();
                newDDD.Add("NameID", double.Parse(this.dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value.ToString()));
                // Shares are fractions of 1, so an HL of 19.9 becomes 0.199.
                newDDD.Add("Num", double.Parse(this.dataGridView_formulaInfo.Rows[i].Cells["HL"].Value.ToString()) / 100);
                newListNameIdNum.Add(newDDD);
            }

            #region
            bool isDilute = InitData.InkOriginal_ID_KeyValueBean[changeNameID].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_Dilute) || InitData.InkOriginal_ID_KeyValueBean[changeNameID].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_DefaultDilute);


            isDilute = false;
            //不开放修改稀墨
            if (isDilute)
            {
            }
            else
            {
                //默认稀墨
                bool isHasDefult = false;

                //自动计算白墨
                bool isWhiteBlackStrike = false;
                double massPunishmentAmount = 0;

                for (int i = 0; i < newListNameIdNum.Count; i++)
                {
                    int nameid = int.Parse(newListNameIdNum[i]["NameID"].ToString());
                    bool isDiluteInk = InitData.InkOriginal_ID_KeyValueBean[nameid].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_Dilute) || InitData.InkOriginal_ID_KeyValueBean[nameid].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_DefaultDilute);

                    bool isWhiteBlack = InitData.InkOriginal_ID_KeyValueBean[nameid].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_IsBlack) || InitData.InkOriginal_ID_KeyValueBean[nameid].getValueByKey("InkType").ToString().Equals("" + getData.InkOriginal_InkType_IsBlack);

                    if (isWhiteBlack)
                    {
                        isWhiteBlackStrike = isWhiteBlack;
                    }
                    if (!(nameid == changeNameID))
                    {
                        double tempHL = double.Parse(newListNameIdNum[i]["Num"].ToString()) * 100;
                        massPunishmentAmount += tempHL;
                    }
                    if (changePYuanZiJin < 0 && nameid == InitData.getDefaultDiluteId(PublicInfo.currentCompFormulaDataBaseID))
                    {
                        isHasDefult = true;
                        newListNameIdNum[i]["Num"] += Math.Abs(changePYuanZiJin) / 100;
                    }
                }

                bool isOK = true;
                // A decrease is made up with the default dilute ink at the size of the decrease.
                // Example: 20 -> 19.9 adds 0.001 of it. When it is already listed, its share grows
                // by that amount instead.
                if (!isHasDefult && changePYuanZiJin < 0)
                {
                    Dictionary<string, double> newDDD = new Dictionary<string, double>();
                    newDDD.Add("NameID", InitData.getDefaultDiluteId(PublicInfo.currentCompFormulaDataBaseID));
                    newDDD.Add("Num", Math.Abs(changePYuanZiJin) / 100);
                    newListNameIdNum.Add(newDDD);
                }
            }


            #endregion



            double val = 0;

            // Drops a share that is zero or negative when the scan reaches it. After a removal,
            // the scan continues from index 1.
            for (int i = 0; i < newListNameIdNum.Count;)
            {
                if (newListNameIdNum[i]["Num"] <= 0)
                {
                    newListNameIdNum.RemoveAt(i);
                    i = 0;
                }
                i++;
            }






            // val is the sum of all shares except the changed ink's.
            val = 0;
            for (int i = 0; i < newListNameIdNum.Count; i++)
            {

                if ((int)newListNameIdNum[i]["NameID"] != changeNameID)
                {
                    val += newListNameIdNum[i]["Num"];
                }
            }

            // The changed ink gets exactly its new share, and the others share the rest in
            // proportion. For example, with new HL 19.9 and others at 0.5 and 0.3 (val 0.8), they
            // become 0.500625 and 0.300375. If the changed ink is the only entry, no division
            // happens.
            for (int i = 0; i < newListNameIdNum.Count; i++)
            {

                if ((int)newListNameIdNum[i]["NameID"] == changeNameID)
                {
                    newListNameIdNum[i]["Num"] = changePHanLiang / 100;
                }
                else
                {
                    newListNameIdNum[i]["Num"] = newListNameIdNum[i]["Num"] / val * (1 - changePHanLiang / 100);
                }
            }

            // No ink falls below this small floor share, so every remaining ink keeps a positive
            // amount.
            for (int i = 0; i < newListNameIdNum.Count; i++)
            {
                if (newListNameIdNum[i]["Num"] < 0.0000099999997473787516)
                {
                    newListNameIdNum[i]["Num"] = 0.0000099999997473787516;
                }
            }

            // Removes BASE rows whose ink no longer has a share. After a removal, the scan
            // continues from index 1.
            for (int i = 0; i < this.formulat_list_BASE.Count; i++)
            {
                bool isExist = false;
                for (int j = 0; j < newListNameIdNum.Count; j++)
                {
                    if ((int)newListNameIdNum[j]["NameID"] == int.Parse(this.formulat_list_BASE[i]["NameID"].ToString()))
                    {
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    this.formulat_list_BASE.RemoveAt(i);
                    i = 0;
                }
            }







            lastyuPeiLiang = computeCenterHelper.Round(lastyuPeiLiang, 3);
            double new_yuPeiLiang = lastyuPeiLiang;
            // In adding mode, the batch amount is first reduced by ZhangSeShunHao ×
            // amendmentTotalUseSys when the default-loss setting is "True". Each BASE amount is
            // then reset to its percentage of that amount. bool.Parse throws if the setting is not
            // True or False.
            if (PublicInfo.yupeiliang_isUseAdd)
            {
                if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao)))
                {
                    new_yuPeiLiang = (float)(new_yuPeiLiang - double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_ZhangSeShunHao)) * double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_amendmentTotalUseSys)));
                }
                for (int i = 0; i < this.formulat_list_BASE.Count; i++)
                {
                    this.formulat_list_BASE[i]["SL"] = computeCenterHelper.Round(double.Parse(this.formulat_list_BASE[i]["HL"].ToString()) * 0.01f * new_yuPeiLiang, 3);
                }
            }
            // Every share except the last is rounded to 8 decimals, and the last gets 1 minus
            // their sum, so the shares add up to exactly 1. For example, 0.500625 and 0.199 leave
            // 0.300375.
            double changeVal = 0;
            double valSumNew = 0;
            for (int i = 0; i < newListNameIdNum.Count; i++)
            {
                if (i == newListNameIdNum.Count - 1)
                {
                    newListNameIdNum[i]["Num"] = 1 - valSumNew;
                }
                else
                {
                    newListNameIdNum[i]["Num"] = double.Parse(newListNameIdNum[i]["Num"].ToString("f8"));
                    valSumNew += newListNameIdNum[i]["Num"];
                }
                // changeVal is the largest of previous amount ÷ new share over the unchanged,
                // non-rongye inks found in formulat_list_Last. This is the smallest batch that
                // keeps every such ink at or above its previous amount. For example, A with 50 g
                // at 0.5 gives 100 and B with 30 g at 0.25 gives 120, so changeVal = 120.
                for (int j = 0; j < this.formulat_list_Last.Count; j++)
                {
                    if (int.Parse(this.formulat_list_Last[j]["NameID"].ToString()) != changeNameID)
                    {
                        if (int.Parse(newListNameIdNum[i]["NameID"].ToString()) != InitData.rongyeFormulaInkId)
                        {
                            if (int.Parse(newListNameIdNum[i]["NameID"].ToString()) == int.Parse(this.formulat_list_Last[j]["NameID"].ToString()))
                            {
                                double val2 = computeCenterHelper.Round(double.Parse(this.formulat_list_Last[j]["SL"].ToString()), 3) / computeCenterHelper.Round(newListNameIdNum[i]["Num"], 6);
                                if (val2 > changeVal)
                                {
                                    changeVal = val2;
                                }
                            }
                        }
                    }
                }
            }
            changeVal = computeCenterHelper.Round(changeVal, 3);
            //修改余配量
            if (PublicInfo.yupeiliang_isUseAdd)
            {
                // In adding mode, the new batch amount becomes changeVal; either way,
                // lastyuPeiLiang carries it into the next recompute.
                new_yuPeiLiang = computeCenterHelper.Round(changeVal, 3);
            }
            lastyuPeiLiang = new_yuPeiLiang;

            //计算墨量
            newListNameIdNum = GongShi.compNiandu(newListNameIdNum);
            // Each share, as GongShi.compNiandu returns it, either updates the BASE row with the
            // same NameID or creates a new row for it.
            for (int i = 0; i < newListNameIdNum.Count; i++)
            {
                bool isExist = true;
                for (int j = 0; j < this.formulat_list_BASE.Count; j++)
                {
                    if ((double)newListNameIdNum[i]["NameID"] == double.Parse(this.formulat_list_BASE[j]["NameID"].ToString()))
                    {
                        // The addition is the new batch's amount for this ink minus what the row
                        // already holds. It is clamped to 0 when negative or when adding mode is
                        // off. HL, SL and CB are then rebuilt from the share, with CB being unit
                        // price × HL / 100.
                        double YuanMJ = changeVal * newListNameIdNum[i]["Num"] - double.Parse(this.formulat_list_BASE[j]["SL"].ToString());
                        if (!PublicInfo.yupeiliang_isUseAdd || YuanMJ < 0)
                        {
                            YuanMJ = 0;
                        }
                        this.formulat_list_BASE[j]["YML"] = YuanMJ.ToString("f8");
                        this.formulat_list_BASE[j]["HL"] = newListNameIdNum[i]["Num"] * 100;
                        this.formulat_list_BASE[j]["SL"] = newListNameIdNum[i]["Num"] * new_yuPeiLiang;
                        this.formulat_list_BASE[j]["ZML"] = zml;
                        this.formulat_list_BASE[j]["CB"] = getData.getInkOriginalPriceByID(int.Parse(this.formulat_list_BASE[j]["NameID"].ToString())) * double.Parse(this.formulat_list_BASE[j]["HL"].ToString()) / 100;

                        isExist = false;
                        break;
                    }
                }
                // A new ink row's addition is its full amount in the new batch, or 0 when adding
                // mode is off.
                if (isExist)
                {
                    Dictionary<string, object> newDicNewName = new Dictionary<string, object>();
                    newDicNewName.Add("NameID", newListNameIdNum[i]["NameID"]);
                    newDicNewName.Add("Name", getData.getInkOriginalNameByID(int.Parse(newListNameIdNum[i]["NameID"].ToString())));
                    newDicNewName.Add("HL", newListNameIdNum[i]["Num"] * 100);
                    newDicNewName.Add("SL", newListNameIdNum[i]["Num"] * new_yuPeiLiang);
                    double YuanMJ = changeVal * newListNameIdNum[i]["Num"];
                    if (!PublicInfo.yupeiliang_isUseAdd)
                    {
                        YuanMJ = 0;
                    }
                    newDicNewName.Add("YML", YuanMJ);
                    newDicNewName.Add("ZML", zml);
                    newDicNewName.Add("CB", getData.getInkOriginalPriceByID((int)newListNameIdNum[i]["NameID"]) * newListNameIdNum[i]["Num"]);

                    this.formulat_list_BASE.Add(newDicNewName);
                }
            }


            // For inks present at load time, YML is overwritten with the amount now minus the
            // amount at load. It is therefore the total addition over the whole session and can be
            // negative; showFormulaInfo displays negatives as 0.
            for (int i = 0; i < this.formulat_list_BASE.Count; i++)
            {
                for (int j = 0; j < this.formulat_list_First.Count; j++)
                {
                    if (this.formulat_list_BASE[i]["NameID"].ToString().Equals(formulat_list_First[j]["NameID"].ToString()))
                    {
                        this.formulat_list_BASE[i]["YML"] = double.Parse(this.formulat_list_BASE[i]["SL"].ToString()) - double.Parse(this.formulat_list_First[j]["SL"].ToString());
                    }
                }
            }

            // If the total addition exceeds txbAmendTPL percent of the main form's batch amount,
            // all additions are dropped and every amount is reset to its percentage of that batch.
            // For example, batch 1000 and setting 20 give a limit of 200. A setting of 0 makes the
            // limit the whole batch.
            double yuanMoJia = 0;
            for (int i = 0; i < this.formulat_list_BASE.Count; i++)
            {
                yuanMoJia += double.Parse(this.formulat_list_BASE[i]["YML"].ToString());
            }

            double new_ = PublicInfo.mainForm.getMainFormPeifangliang();

            double xsmmml = new_ * (double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.txbAmendTPL)) / 100);

            if (xsmmml == 0)
            {
                xsmmml = new_;
            }
            if (yuanMoJia > xsmmml)
            {
                for (int i = 0; i < this.formulat_list_BASE.Count; i++)
                {
                    this.formulat_list_BASE[i]["YML"] = 0;
                    this.formulat_list_BASE[i]["SL"] = double.Parse(this.formulat_list_BASE[i]["HL"].ToString()) / 100 * new_;
                }
            }



            //更新数据
            this.formulat_list_BASE_lastListNameId = PublicInfo.getCopyListDictionnary_String_Double(newListNameIdNum);
            // The current state becomes the baseline for the next change; lastListNameId is also
            // what btnOK saves.
            this.formulat_list_Last = PublicInfo.getCopyListDictionnary_String_Object(this.formulat_list_BASE);


            Dictionary<int, double> target = new Dictionary<int, double>();

            #region 
            //部墨计算
            if (isDilute)
            {
                if (changePHanLiang >= 100)
                {
                    target = PublicInfo.getCopyDictionary_Int_Double(changeInkRemission);
                }
                else
                {
                    double changNumLast = 0;
                    for (int i = 0; i < this.formulat_list_BASE_lastListNameId.Count; i++)
                    {
                        if ((int)this.formulat_list_BASE_lastListNameId[i]["NameID"] == changeNameID)
                        {
                            changNumLast = this.formulat_list_BASE_lastListNameId[i]["Num"] * 100;
                        }
                    }

                    Dictionary<int, double> newSampleRemission = new Dictionary<int, double>();


                    #region 方式1
                    foreach (KeyValuePair<int, double> item in changeInkRemission)
                    {
                        newSampleRemission[item.Key] = (item.Value - sampleRemission[item.Key]) / (100 - changNumLast) * changePYuanZiJin;
                        newSampleRemission[item.Key] = double.Parse(newSampleRemission[item.Key].ToString("f4"));
                    }

                    foreach (KeyValuePair<int, double> item in newSampleRemission)
                    {
                        target[item.Key] = sampleRemission[item.Key] + item.Value;
                        if (target[item.Key] < 0)
                            target[item.Key] = 0;
                        if (target[item.Key] > resultJCRemission[item.Key])
                            target[item.Key] = resultJCRemission[item.Key];
                    }
                    #endregion
                }

            }
            else
            {
                #region 正常颜料合成

                    IlluminantObserverTECHKON tecn = new IlluminantObserverTECHKON();
                    ColorLABBean CIELAB = tecn.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), changeInkRemission);

                    Dictionary<int, double> target1 = PublicInfo.getCopyDictionary_Int_Double(changeInkRemission);


                // minAlerL ends as the smallest stored percentage of the changed ink among its
                // mixes with the dilute ink, or stays 100 if there is none.
                float minAlerL = 100;

                string whiteInkPY = "0";
                // Finds the database's dilute or default-dilute ink entry, which has no component
                // inks. If several rows match, the last one read wins. whiteInkPY stays "0" when
                // none exists.
                string sql = "select * from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and (InkType=@inkTypeDilute or InkType=@inkTypeDefaultDilute) and InkID=@inkId order by InkType";

                MySqlCommand comamnd = new MySqlCommand(sql, SQLManage.getConnection());
                comamnd.Parameters.AddWithValue("@inkTypeDilute", getData.InkOriginal_InkType_Dilute);
                comamnd.Parameters.AddWithValue("@inkTypeDefaultDilute", getData.InkOriginal_InkType_DefaultDilute);
                comamnd.Parameters.AddWithValue("@inkId", PublicInfo.currentCompFormulaDataBaseID);
                MySqlDataReader reader = comamnd.ExecuteReader();
                while (reader.Read())
                {
                    whiteInkPY = reader["ID"].ToString();
                }
                reader.Close();
                comamnd.Dispose();

                // Selects two-ink mixes of the changed ink with that dilute ink, in either
                // Ink1/Ink2 order. Num1 or Num2 gives the changed ink's percentage in the mix.
                string hexiao_sql = "select * from ink_store where ((Ink1=@changeId and Ink2=@whiteId) or (Ink1=@whiteId and Ink2=@changeId)) and Ink3=0 and Ink4=0 and InkID=@inkId";

                MySqlCommand comamnd2 = new MySqlCommand(hexiao_sql, SQLManage.getConnection());
                comamnd2.Parameters.AddWithValue("@changeId", changeNameID);
                comamnd2.Parameters.AddWithValue("@whiteId", whiteInkPY);
                comamnd2.Parameters.AddWithValue("@inkId", PublicInfo.currentCompFormulaDataBaseID);
                MySqlDataReader hxReader = comamnd2.ExecuteReader();
                while (hxReader.Read())
                {
                    float len = 0;
                    if (hxReader["Ink1"].ToString().Equals("" + changeNameID))
                    {
                        len = float.Parse(hxReader["Num1"].ToString());
                    }
                    else if (hxReader["Ink2"].ToString().Equals("" + changeNameID))
                    {
                        len = float.Parse(hxReader["Num2"].ToString());
                    }
                    if (len < minAlerL)
                    {
                        minAlerL = len;
                        target1 = DataFormat.parseByteArrayToRemission(hxReader["Remission" + zml_index]);
                    }
                }
                hxReader.Close();
                comamnd2.Dispose();




                 double changePWhiteInk = 0;


                // changePWhiteInk is the share-weighted TransparentNum of every ink except the
                // dilute one. An ink whose value cannot be read adds nothing.
                for (int i = 0; i < newListNameIdNum.Count; i++)
                {
                    try
                    {
                        if (!newListNameIdNum[i]["NameID"].ToString().Equals(whiteInkPY))
                        {
                            changePWhiteInk += double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)newListNameIdNum[i]["NameID"]].getValueByKey("TransparentNum" + zml_index).ToString()) * newListNameIdNum[i]["Num"];
                        }
                    }
                    catch (Exception)
                    {
                    }

                }


                // The changed ink's own TransparentNum is capped at 100 and is 0 when unreadable.
                double mchanzhongbaimoTransparentNum = 0;
                try
                {
                    mchanzhongbaimoTransparentNum = double.Parse(InitData.InkOriginal_ID_KeyValueBean[changeNameID].getValueByKey("TransparentNum" + zml_index).ToString());
                    if (mchanzhongbaimoTransparentNum > 100)
                    {
                        mchanzhongbaimoTransparentNum = 100;
                    }
                }
                catch (Exception)
                {
                }


                // Both values scale the distance from 100 by (100 − minAlerL)/100, and yuanLilv2
                // is their average. For example, with minAlerL 20, changePWhiteInk 40 gives 52 and
                // an ink value of 70 gives 76, so the average is 64.
                double yuanLilv1 = 100 - (100 - changePWhiteInk) * (100 - minAlerL) / 100;
                double changeInkLilv1 = 100 - (100 - mchanzhongbaimoTransparentNum) * (100 - minAlerL) / 100;

                double yuanLilv2 = (yuanLilv1 + changeInkLilv1) / 2;

                Dictionary<int, double> processIn = null;
                float processIn_float = 0;
                Dictionary<int, double> processBig = null;
                float processBig_float = 100;
                Dictionary<int, double> processWhiteInk = null;



                // Runs the same mix query again. It looks for a mix whose changed-ink percentage
                // equals yuanLilv2, or otherwise the nearest mix above it (processBig) and the
                // nearest below it (processIn).
                string hexiao_sql_wb = "select * from ink_store where ((Ink1=@changeId and Ink2=@whiteId) or (Ink1=@whiteId and Ink2=@changeId)) and Ink3=0 and Ink4=0 and InkID=@inkId";

                MySqlCommand comamnd2_wb = new MySqlCommand(hexiao_sql_wb, SQLManage.getConnection());
                comamnd2_wb.Parameters.AddWithValue("@changeId", changeNameID);
                comamnd2_wb.Parameters.AddWithValue("@whiteId", whiteInkPY);
                comamnd2_wb.Parameters.AddWithValue("@inkId", PublicInfo.currentCompFormulaDataBaseID);
                MySqlDataReader hxReader_wb = comamnd2_wb.ExecuteReader();
                while (hxReader_wb.Read())
                {
                    float len = 0;
                    if (hxReader_wb["Ink1"].ToString().Equals(changeNameID.ToString()))
                    {
                        len = float.Parse(hxReader_wb["Num1"].ToString());
                    }
                    else if (hxReader_wb["Ink2"].ToString().Equals(changeNameID.ToString()))
                    {
                        len = float.Parse(hxReader_wb["Num2"].ToString());
                    }
                    if (len == yuanLilv2)
                    {
                        processWhiteInk = PublicInfo.getCopyDictionary_Int_Double(DataFormat.parseByteArrayToRemission(hxReader_wb["Remission" + zml_index]));


                        break;
                    }
                    else
                    {
                        if (len > yuanLilv2 && len < processBig_float)
                        {
                            processBig_float = len;
                            processBig = PublicInfo.getCopyDictionary_Int_Double(DataFormat.parseByteArrayToRemission(hxReader_wb["Remission" + zml_index]));
                        }
                        else if (len < yuanLilv2 && len > processIn_float)
                        {
                            processIn_float = len;
                            processIn = PublicInfo.getCopyDictionary_Int_Double(DataFormat.parseByteArrayToRemission(hxReader_wb["Remission" + zml_index]));
                        }
                    }
                }
                hxReader_wb.Close();
                comamnd2_wb.Dispose();

                // Without an exact match, the curve is interpolated linearly per wavelength
                // between the two neighbours, rounded to 4 decimals and clamped at 0. If either
                // neighbour is missing, the pure ink curve is used instead. For example, 70 % at
                // 40 and 60 % at 50 give 46 at 64 %.
                if (processWhiteInk == null)
                {
                    if (processIn == null || processBig == null)
                    {
                        processWhiteInk = changeInkRemission;
                    }
                    else
                    {
                        processWhiteInk = new Dictionary<int, double>();

                        foreach (KeyValuePair<int, double> item in processBig)
                        {
                            if (processBig_float - processIn_float != 0)
                            {


                                processWhiteInk[item.Key] = item.Value - (processBig_float - yuanLilv2) * (item.Value - processIn[item.Key]) / (processBig_float - processIn_float);
                                processWhiteInk[item.Key] = double.Parse(processWhiteInk[item.Key].ToString("f4"));
                                if (processWhiteInk[item.Key] < 0)
                                    processWhiteInk[item.Key] = 0;
                            }
                            else
                            {
                                processWhiteInk[item.Key] = 0;
                            }
                        }
                    }
                }


                // o is how much the mix lowers the substrate's reflectance at each wavelength,
                // never below 0.
                Dictionary<int, double> o = new Dictionary<int, double>();
                foreach (KeyValuePair<int, double> item in resultJCRemission)
                {
                    o[item.Key] = item.Value - processWhiteInk[item.Key];
                    if (o[item.Key] < 0)
                    {
                        o[item.Key] = 0;

                    }
                }

                // The drop per percent (o ÷ yuanLilv2) times the step in percent gives the extra
                // drop. A negative step gives a negative extra drop, which raises reflectance.
                Dictionary<int, double> fk2 = new Dictionary<int, double>();
                foreach (KeyValuePair<int, double> item in o)
                {
                    fk2[item.Key] = double.Parse((item.Value / yuanLilv2 * changePYuanZiJin).ToString("f4"));
                }

                // fg is how far the current sample lies below the substrate.
                Dictionary<int, double> fg = new Dictionary<int, double>();
                foreach (KeyValuePair<int, double> item in resultJCRemission)
                {
                    fg[item.Key] = double.Parse((item.Value - sampleRemission[item.Key]).ToString("f4"));
                }

                Dictionary<int, double> targetFg = new Dictionary<int, double>();

                foreach (KeyValuePair<int, double> item in fg)
                {
                    targetFg[item.Key] = double.Parse((item.Value + fk2[item.Key]).ToString("f4"));
                    if (targetFg[item.Key] < 0)
                    {
                        targetFg[item.Key] = 0;
                    }
                }

                // The predicted reflectance is the substrate minus the adjusted drop, limited to
                // between 0 and the substrate value. For example, substrate 90, sample 50, o 30,
                // yuanLilv2 60 and step +2 give an extra drop of 1, so the result is 49.
                foreach (KeyValuePair<int, double> item in resultJCRemission)
                {
                    target[item.Key] = double.Parse((item.Value - targetFg[item.Key]).ToString("f4"));
                    if (target[item.Key] < 0)
                        target[item.Key] = 0;
                    else if (target[item.Key] > item.Value)
                        target[item.Key] = item.Value;
                }

                #endregion
            }







            #endregion

            // −100 is passed so reLoadNewResult leaves every row's ZML unchanged.
            reLoadNewResult(target, -100);
        }

        /// <summary>
        /// 检查当前修改是否符合条件
        /// </summary>
        public double checkChangeNumIsAllow(int nameID, double num)
        {
            // Returns -1 when the new HL is allowed. Otherwise it shows a message and returns the
            // last accepted HL for that ink (3 decimals), or 0 when that ink is not in
            // lastListNameId. Callers treat a negative value as allowed.
            bool isAllowNum = true;
            bool isExist = true;

            // The maximum step comes from the settings, and 0 means 100. An empty or non-numeric
            // setting makes double.Parse throw.
            double canAllowMaxNum = double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.txbAddLessMaxNum).ToString());


            if (canAllowMaxNum == 0)
            {
                canAllowMaxNum = 100;
            }

            // An ink present at load may move at most canAllowMaxNum points away from its loaded
            // percentage. For example, loaded 0.20, asked 26 and maximum 5 give 6 points, which is
            // rejected. An ink added during the session is checked on its own percentage instead.
            for (int i = 0; i < this.formulat_list_BASE_FirstListNameId.Count; i++)
            {
                if ((int)this.formulat_list_BASE_FirstListNameId[i]["NameID"] == nameID)
                {
                    isExist = false;
                    double tempValue = Math.Abs(this.formulat_list_BASE_FirstListNameId[i]["Num"] - num / 100) * 100;
                    if (tempValue > canAllowMaxNum)
                    {
                        isAllowNum = false;
                    }
                    break;
                }
            }

            if (isExist)
            {
                if (num > canAllowMaxNum)
                {
                    isAllowNum = false;
                }
            }

            if (isAllowNum)
            {
                return -1;
            }
            else
            {
                MessageBox.Show(LangugeText.AmendMentTipMsgTooMaxNum + canAllowMaxNum + "%");


                for (int i = 0; i < this.formulat_list_BASE_lastListNameId.Count; i++)
                {
                    if ((int)this.formulat_list_BASE_lastListNameId[i]["NameID"] == nameID)
                    {
                        return double.Parse(((double)this.formulat_list_BASE_lastListNameId[i]["Num"] * 100).ToString("f3"));
                    }
                }

                return 0;
            }
        }


        /// <summary>
        /// Turns a predicted reflectance curve into the sample strings and redraws the page. A
        /// non-negative newZML first stamps that film amount on every BASE row. The Lab values use
        /// the current illuminant and observer.
        /// </summary>
        public void reLoadNewResult(Dictionary<int, double> resRemi, int newZML)
        {
            if (newZML >= 0)
            {
                for (int i = 0; i < this.formulat_list_BASE.Count; i++)
                {
                    this.formulat_list_BASE[i]["ZML"] = newZML;


                }
            }


            ColorLABBean CIELAB = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), resRemi);
            // Built as L, a and b separated by tabs, the layout showSampleMeasurement splits.
            SampleLab = CIELAB.GetL() + "\t" + CIELAB.GetA() + "\t" + CIELAB.GetB();

            SampleCMYK = GongShi.getCMYK_TBy31Remission(resRemi);

            SampleRemissionValue = DataFormat.parseRemissionDicToStr(resRemi);

            SampleLChabValue = CIELAB.GetL() + "\t" + CIELAB.GetC() + "\t" + CIELAB.GetH();

            startLoadPage();
        }
        #endregion
   
        /// <summary>
        /// Nothing has been written to PublicInfo before btnOK, so reloading from it drops every
        /// change made in this form.
        /// </summary>
        private void buttonCancal_Click(object sender, EventArgs e)
        {
            reIniFirstData();
        }

        /// <summary>
        /// PublicInfo.peiFangMoZHongLiangTMP is only ever raised by this method, never lowered. The
        /// form closes before the main form starts its default amendment.
        /// </summary>
        private void buttonAmend_Click(object sender, EventArgs e)
        {
            string iinknum = lbInkNum.Text;
            iinknum = iinknum.Replace(LangugeText.SystemInfoFormulaSet_MoZHongLiang + " ", "");
            if (iinknum == "null" || iinknum == "")
            {
                iinknum = "0";
            }
            int iiInkNum2 = System.Convert.ToInt32(iinknum);
            if (PublicInfo.peiFangMoZHongLiangTMP < iiInkNum2)
            {
                PublicInfo.peiFangMoZHongLiangTMP = iiInkNum2;
            }

            this.Close();
            PublicInfo.mainForm.useDefaultTypeRunAmendment();
        }

        /// <summary>
        /// Stores the latest shares and formula rows for the current sample, then refreshes the
        /// main form's formula display.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //保存修改的值
            PublicInfo.CurrentShowFormulat["ListNameIDNum"] = PublicInfo.getCopyListDictionnary_String_Double(formulat_list_BASE_lastListNameId);

            PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData] = PublicInfo.getCopyListDictionnary_String_Object(this.formulat_list_BASE);


            this.Close();

            PublicInfo.mainForm.showFormulaInfo();

        }




        /// <summary>
        /// Header clicks arrive with RowIndex −1 and are ignored. The step comes from the
        /// amendAddLessChangeNum setting: empty or "0" means 0.1, and an unreadable value keeps
        /// 0.1.
        /// </summary>
        private void dataGridView_formulaInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            //增
            if (this.dataGridView_formulaInfo.Columns[e.ColumnIndex].Name.Equals("btAdd") ||
                this.dataGridView_formulaInfo.Columns[e.ColumnIndex].Name.Equals("btLess"))
            {
                double changeVal = 0.1;
                try
                {
                    string changeValTe = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.amendAddLessChangeNum).ToString();
                    if (changeValTe.Equals("") || changeValTe.Equals("0"))
                    {
                        changeValTe = "0.1";
                    }
                    changeVal = double.Parse(changeValTe);
                }
                catch (Exception)
                {
                }

                int nameId = this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value != null ? int.Parse(this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value.ToString()) : 0;
                // The totals row and an unassigned new row have no NameID, so their buttons do
                // nothing.
                if (nameId == 0)
                {
                    return;
                }
                if (this.dataGridView_formulaInfo.Columns[e.ColumnIndex].Name.Equals("btAdd"))
                {
                    // The new percentage is written into the cell before the check because
                    // reComputeByChangeHL reads HL from the grid. For example, 19.900 plus 0.1
                    // becomes 20.000, capped at 100. A rejected value is replaced by the one
                    // checkChangeNumIsAllow returns.
                    double val = (double.Parse(this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value.ToString()) + changeVal);
                    if (val > 100)
                    {
                        val = 100;
                    }
                    this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = val.ToString("f3");

                    double getVal = checkChangeNumIsAllow(nameId, val);

                    if (getVal < 0)
                    {
                        reComputeByChangeHL(nameId);
                    }
                    else
                    {
                        this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = getVal;
                    }
                }
                else if (this.dataGridView_formulaInfo.Columns[e.ColumnIndex].Name.Equals("btLess"))
                {
                    // A decrease is floored at 0; as with increases, the cell is written before
                    // the check and restored if rejected.
                    double val = (double.Parse(this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value.ToString()) - changeVal);
                    if (val < 0)
                    {
                        val = 0;
                    }
                    this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = val.ToString("f3");
                    double getVal = checkChangeNumIsAllow(nameId, val);
                    if (getVal < 0)
                    {
                        reComputeByChangeHL(nameId);
                    }
                    else
                    {
                        this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = getVal;
                    }
                }
            }



        }

        /// <summary>
        /// For a row added by btnAddInk, the ink chosen in comboBoxTmp is written into the row's
        /// NameID and name cells when the HL edit ends, and the combo box is hidden.
        /// </summary>
        private void dataGridView_formulaInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView_formulaInfo.Columns[e.ColumnIndex].Name.Equals("HL"))
            {
                if (this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value == null)
                {
                    if (comboBoxTmp.Visible)
                    {
                        if (comboBoxTmp.SelectedItem != null)
                        {
                            KeyValueBean item = (KeyValueBean)comboBoxTmp.SelectedItem;
                            this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value = item.getValueByKey("ID");
                            this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["YMName"].Value = item.getValueByKey("Name");

                            comboBoxTmp.Visible = false;
                        }
                    }
                }
                string nameId = this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value != null ? this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["NameID"].Value.ToString() : "0";
                if (nameId.Equals("") || nameId.Equals("0"))
                {
                    return;
                }


                // The percentage comes from the cell's formatted text, so a non-numeric entry
                // makes double.Parse throw. Values over 100 are capped in the cell too.
                double changeNum = double.Parse(this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].FormattedValue.ToString());


                if (changeNum > 100)
                {
                    this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = "100";
                    changeNum = 100;
                }
                lastSetNameId = nameId;
                double getVal = checkChangeNumIsAllow(int.Parse(nameId), changeNum);

                // An accepted edit starts timer1 instead of recomputing at once; the tick runs
                // reComputeByChangeHL, which stops the timer first so it fires only once.
                if (getVal < 0)
                {
                    timer1.Start();
                }
                else
                {
                    this.dataGridView_formulaInfo.Rows[e.RowIndex].Cells["HL"].Value = getVal;

                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            reComputeByChangeHL(int.Parse(lastSetNameId));
        }

        /// <summary>
        /// Each step up darkens the predicted curve by multiplying every reflectance by 0.999,
        /// until the cap of 120 % of dzml. At the cap, it returns without redrawing.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            double vv = 0.001;

            lastMomuLiang++;
            int xiuZhengZDML = dzml*120/100;
            if (lastMomuLiang > xiuZhengZDML)
            {
                lastMomuLiang = xiuZhengZDML;
                return;
            }
            label5.Text=LangugeText.mainForm_str24 + " " + lastMomuLiang;
            Dictionary<int, double> resRemi = new Dictionary<int, double>();
            // lastMomuLiang can only be 1 here after a step up from 0. In that case the curve
            // saved by buttonLess when it stepped down to 1 is restored instead of scaling the
            // substrate curve.
            if (lastMomuLiang==1)
            {
                resRemi = PublicInfo.getCopyDictionary_Int_Double(LastOneMMLRemi);
            }
            else
            {


                Dictionary<int, double> lastRemi = PublicInfo.getCopyDictionary_Int_Double(DataFormat.parseInstrumentsRemissionStrToDictionary(SampleRemissionValue));

                foreach (KeyValuePair<int, double> item in lastRemi)
                {
                    resRemi[item.Key] = (item.Value * (1 - 1 * vv));
                }
            }


            // The new ZML is written to every BASE row so the grid rebuild in reLoadNewResult
            // keeps it, also when exactly one ZML id is set.
            reLoadNewResult(resRemi, lastMomuLiang);
        }
        /// <summary>
        /// The curve buttonLess saved when the film amount was stepped down to 1; it is empty until
        /// that happens.
        /// </summary>
        Dictionary<int, double> LastOneMMLRemi = new Dictionary<int, double>();
        /// <summary>
        /// Each step down lightens the curve by multiplying by 1.001, until the floor of 80 % of
        /// dzml. The floor is 0 only when dzml is 0 or 1, and at 0 the substrate's own reflectance
        /// is used.
        /// </summary>
        private void buttonLess_Click(object sender, EventArgs e)
        {
            double vv = 0.001;

            lastMomuLiang--;

            int xiuZhengZDML = 80 * dzml / 100;
            if (lastMomuLiang < xiuZhengZDML)
            {
                lastMomuLiang = xiuZhengZDML;
                return;
            }
            label5.Text =  LangugeText.mainForm_str24 + " " + lastMomuLiang;
            Dictionary<int, double> resRemi = new Dictionary<int, double>();
            
            if (lastMomuLiang > 0)
            {
                Dictionary<int, double> lastRemi = PublicInfo.getCopyDictionary_Int_Double(DataFormat.parseInstrumentsRemissionStrToDictionary(SampleRemissionValue));

                foreach (KeyValuePair<int, double> item in lastRemi)
                {
                    resRemi[item.Key] = (item.Value * (1 + 1 * vv));
                }

                if (lastMomuLiang == 1)
                {
                    LastOneMMLRemi = PublicInfo.getCopyDictionary_Int_Double(lastRemi);
                }
            }
            else
            {
                string zhipeihao = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID).getValueByKey("SubstrateID").ToString();
                KeyValueBean Substrate = getData.getSubstrateByID(int.Parse(zhipeihao));
                resRemi = DataFormat.parseByteArrayToRemission(Substrate.getValueByKey("Remission"));
            }

            reLoadNewResult(resRemi, lastMomuLiang);
        }

        /// <summary>
        /// Fills the combo box with the database's inks not yet in the last shares list. It then
        /// adds a row and swaps the cell values of the last two rows, so the totals row stays at
        /// the bottom and the new empty row sits above it.
        /// </summary>
        private void btnAddInk_Click(object sender, EventArgs e)
        {
            comboBoxTmp.Items.Clear();
            comboBoxTmp.SelectedValue = null;
            comboBoxTmp.Text = "";

            List<KeyValueBean> listX = getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(PublicInfo.currentCompFormulaDataBaseID, true);
            for (int i = 0; i < listX.Count; i++)
            {
                bool isAdd = true;
                for (int j = 0; j < this.formulat_list_BASE_lastListNameId.Count; j++)
                {
                    if ((int)formulat_list_BASE_lastListNameId[j]["NameID"] == (int)listX[i].getValueByKey("ID"))
                    {
                        isAdd = false;
                    }
                }
                if (isAdd)
                {
                    comboBoxTmp.Items.Add(listX[i]);
                }
            }

            dataGridView_formulaInfo.Rows.AddCopy(dataGridView_formulaInfo.Rows.Count - 1);
            for (int j = 0; j < dataGridView_formulaInfo.Columns.Count; j++)
            {
                object cellValue = dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells[j].Value;

                this.dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells[j].Value = this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 2].Cells[j].Value;
                this.dataGridView_formulaInfo.Rows[this.dataGridView_formulaInfo.Rows.Count - 2].Cells[j].Value = cellValue;
            }

            // Places the combo box over the new row, counting about 33 pixels per row below a
            // 27-pixel header.
            comboBoxTmp.Location = new Point(dataGridView_formulaInfo.Location.X + 10, dataGridView_formulaInfo.Location.Y + 27 + (dataGridView_formulaInfo.Rows.Count - 2) * 33);
            comboBoxTmp.Visible = true;
        }

        /// <summary>
        /// The ink count label goes up by one and never above 6.
        /// </summary>
        private void btnInkNumAdd_Click(object sender, EventArgs e)
        {
            string iinknum = lbInkNum.Text;
            iinknum = iinknum.Replace(LangugeText.SystemInfoFormulaSet_MoZHongLiang + " ", "");
            int iiInkNum2 = System.Convert.ToInt32(iinknum);
            iiInkNum2++;
            if (iiInkNum2 > 6)
            {
                iiInkNum2 = 6;
            }

            lbInkNum.Text = LangugeText.SystemInfoFormulaSet_MoZHongLiang + " " + iiInkNum2;

        }

        /// <summary>
        /// The ink count label goes down by one and never below iInkNum, the configured count.
        /// </summary>
        private void btnInkNumSub_Click(object sender, EventArgs e)
        {
            string iinknum = lbInkNum.Text;
            iinknum = iinknum.Replace(LangugeText.SystemInfoFormulaSet_MoZHongLiang + " ", "");
            int iiInkNum2 = System.Convert.ToInt32(iinknum);
            iiInkNum2--;
            if (iiInkNum2 < iInkNum)
            {
                iiInkNum2 = iInkNum;
            }

            lbInkNum.Text = LangugeText.SystemInfoFormulaSet_MoZHongLiang + " " + iiInkNum2;
        }

        /// <summary>
        /// Swallows every key press, so an ink can only be picked from the list.
        /// </summary>
        private void comboBoxTmp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Opens a separate window with the current sample curve; any failure while building it is
        /// ignored.
        /// </summary>
        private void btnViewSampGP_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGuangPuForView showGuangPuForView = new ShowGuangPuForView(btnViewSampGP.Text, DataFormat.parseInstrumentsRemissionStrToDictionary(SampleRemissionValue));
                showGuangPuForView.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the MainForm_isUseAmendmentTip setting is "0", the form runs the buttonAmend path
        /// while loading, closing itself and starting the main form's default amendment.
        /// </summary>
        private void MoNiXiuZhengForm_Load(object sender, EventArgs e)
        {
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_isUseAmendmentTip).Equals("0"))
            {
                buttonAmend_Click(null,null);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid click and edit handlers, the buttons, timer1's
        /// tick, the combo box key handler and the Load handler. timer1 keeps the default interval
        /// of 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoNiXiuZhengForm));
            this.dataGridView_midubiao = new System.Windows.Forms.DataGridView();
            this.mreference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdiffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label18 = new System.Windows.Forms.Label();
            this.dataGridView_sechabiao = new System.Windows.Forms.DataGridView();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sample = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diffvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox_fsl = new System.Windows.Forms.PictureBox();
            this.dataGridView_formulaInfo = new System.Windows.Forms.DataGridView();
            this.YMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAdd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btLess = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDiff__fdb = new System.Windows.Forms.Label();
            this.colorDiff__fda = new System.Windows.Forms.Label();
            this.colorDiff__zdb = new System.Windows.Forms.Label();
            this.colorDiff__zdl = new System.Windows.Forms.Label();
            this.colorDiff__zda = new System.Windows.Forms.Label();
            this.pictureBox_color_difference1 = new System.Windows.Forms.PictureBox();
            this.colorDiff__fdl = new System.Windows.Forms.Label();
            this.pictureBox_color_difference_round = new System.Windows.Forms.PictureBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonLess = new System.Windows.Forms.Button();
            this.buttonCancal = new System.Windows.Forms.Button();
            this.buttonAmend = new System.Windows.Forms.Button();
            this.btnAddInk = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBoxTmp = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnViewSampGP = new System.Windows.Forms.Button();
            this.btnInkNumAdd = new System.Windows.Forms.Button();
            this.btnInkNumSub = new System.Windows.Forms.Button();
            this.lbInkNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_midubiao
            // 
            this.dataGridView_midubiao.AllowUserToAddRows = false;
            this.dataGridView_midubiao.AllowUserToDeleteRows = false;
            this.dataGridView_midubiao.AllowUserToResizeColumns = false;
            this.dataGridView_midubiao.AllowUserToResizeRows = false;
            this.dataGridView_midubiao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_midubiao.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_midubiao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_midubiao.ColumnHeadersHeight = 32;
            this.dataGridView_midubiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mreference,
            this.msample,
            this.mdiffvalue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_midubiao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_midubiao.Enabled = false;
            this.dataGridView_midubiao.GridColor = System.Drawing.SystemColors.AppWorkspace;
            this.dataGridView_midubiao.Location = new System.Drawing.Point(433, 454);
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
            this.dataGridView_midubiao.Size = new System.Drawing.Size(335, 307);
            this.dataGridView_midubiao.TabIndex = 83;
            // 
            // mreference
            // 
            this.mreference.HeaderText = "标准";
            this.mreference.Name = "mreference";
            this.mreference.ReadOnly = true;
            this.mreference.Width = 80;
            // 
            // msample
            // 
            this.msample.HeaderText = "样品";
            this.msample.Name = "msample";
            this.msample.ReadOnly = true;
            this.msample.Width = 80;
            // 
            // mdiffvalue
            // 
            this.mdiffvalue.HeaderText = "△";
            this.mdiffvalue.Name = "mdiffvalue";
            this.mdiffvalue.ReadOnly = true;
            this.mdiffvalue.Width = 80;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.Window;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(439, 459);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 84;
            this.label18.Text = " 密度表";
            // 
            // dataGridView_sechabiao
            // 
            this.dataGridView_sechabiao.AllowUserToAddRows = false;
            this.dataGridView_sechabiao.AllowUserToDeleteRows = false;
            this.dataGridView_sechabiao.AllowUserToResizeColumns = false;
            this.dataGridView_sechabiao.AllowUserToResizeRows = false;
            this.dataGridView_sechabiao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_sechabiao.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sechabiao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_sechabiao.ColumnHeadersHeight = 32;
            this.dataGridView_sechabiao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reference,
            this.sample,
            this.diffvalue});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_sechabiao.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_sechabiao.Enabled = false;
            this.dataGridView_sechabiao.GridColor = System.Drawing.SystemColors.AppWorkspace;
            this.dataGridView_sechabiao.Location = new System.Drawing.Point(14, 453);
            this.dataGridView_sechabiao.Name = "dataGridView_sechabiao";
            this.dataGridView_sechabiao.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sechabiao.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_sechabiao.RowHeadersWidth = 120;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_sechabiao.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_sechabiao.RowTemplate.Height = 23;
            this.dataGridView_sechabiao.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_sechabiao.ShowCellErrors = false;
            this.dataGridView_sechabiao.ShowCellToolTips = false;
            this.dataGridView_sechabiao.ShowEditingIcon = false;
            this.dataGridView_sechabiao.ShowRowErrors = false;
            this.dataGridView_sechabiao.Size = new System.Drawing.Size(402, 308);
            this.dataGridView_sechabiao.TabIndex = 85;
            // 
            // reference
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reference.DefaultCellStyle = dataGridViewCellStyle9;
            this.reference.HeaderText = "标准";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            // 
            // sample
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sample.DefaultCellStyle = dataGridViewCellStyle10;
            this.sample.HeaderText = "样品";
            this.sample.Name = "sample";
            this.sample.ReadOnly = true;
            // 
            // diffvalue
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.diffvalue.DefaultCellStyle = dataGridViewCellStyle11;
            this.diffvalue.HeaderText = "△";
            this.diffvalue.Name = "diffvalue";
            this.diffvalue.ReadOnly = true;
            this.diffvalue.Width = 80;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(1600, 398);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 16);
            this.label27.TabIndex = 92;
            this.label27.Text = "700";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(1299, 398);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 16);
            this.label26.TabIndex = 91;
            this.label26.Text = "600";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(999, 398);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 16);
            this.label23.TabIndex = 90;
            this.label23.Text = "500";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(705, 398);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 16);
            this.label13.TabIndex = 89;
            this.label13.Text = "400";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(924, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 20);
            this.label16.TabIndex = 88;
            this.label16.Text = "光谱反射率 %";
            // 
            // pictureBox_fsl
            // 
            this.pictureBox_fsl.Location = new System.Drawing.Point(690, 38);
            this.pictureBox_fsl.Name = "pictureBox_fsl";
            this.pictureBox_fsl.Size = new System.Drawing.Size(926, 375);
            this.pictureBox_fsl.TabIndex = 87;
            this.pictureBox_fsl.TabStop = false;
            // 
            // dataGridView_formulaInfo
            // 
            this.dataGridView_formulaInfo.AllowUserToAddRows = false;
            this.dataGridView_formulaInfo.AllowUserToDeleteRows = false;
            this.dataGridView_formulaInfo.AllowUserToOrderColumns = true;
            this.dataGridView_formulaInfo.AllowUserToResizeColumns = false;
            this.dataGridView_formulaInfo.AllowUserToResizeRows = false;
            this.dataGridView_formulaInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_formulaInfo.ColumnHeadersHeight = 32;
            this.dataGridView_formulaInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YMName,
            this.NameID,
            this.HL,
            this.btAdd,
            this.btLess,
            this.SL,
            this.YML,
            this.CB,
            this.ZML});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_formulaInfo.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView_formulaInfo.Location = new System.Drawing.Point(783, 453);
            this.dataGridView_formulaInfo.Name = "dataGridView_formulaInfo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_formulaInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView_formulaInfo.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_formulaInfo.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView_formulaInfo.RowTemplate.Height = 23;
            this.dataGridView_formulaInfo.Size = new System.Drawing.Size(726, 308);
            this.dataGridView_formulaInfo.TabIndex = 94;
            this.dataGridView_formulaInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_formulaInfo_CellContentClick);
            this.dataGridView_formulaInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_formulaInfo_CellEndEdit);
            // 
            // YMName
            // 
            this.YMName.HeaderText = "油墨名称";
            this.YMName.Name = "YMName";
            this.YMName.ReadOnly = true;
            this.YMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YMName.Width = 160;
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
            this.HL.Width = 130;
            // 
            // btAdd
            // 
            this.btAdd.HeaderText = "增";
            this.btAdd.Name = "btAdd";
            this.btAdd.Width = 50;
            // 
            // btLess
            // 
            this.btLess.HeaderText = "减";
            this.btLess.Name = "btLess";
            this.btLess.Width = 50;
            // 
            // SL
            // 
            this.SL.HeaderText = "数量g";
            this.SL.Name = "SL";
            this.SL.ReadOnly = true;
            this.SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL.Width = 130;
            // 
            // YML
            // 
            this.YML.HeaderText = "原墨追加量g";
            this.YML.Name = "YML";
            this.YML.ReadOnly = true;
            this.YML.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YML.Width = 200;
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
            this.ZML.ReadOnly = true;
            this.ZML.Visible = false;
            // 
            // colorDiff__fdb
            // 
            this.colorDiff__fdb.AutoSize = true;
            this.colorDiff__fdb.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdb.Location = new System.Drawing.Point(362, 420);
            this.colorDiff__fdb.Name = "colorDiff__fdb";
            this.colorDiff__fdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdb.TabIndex = 44;
            this.colorDiff__fdb.Text = "-DB5";
            // 
            // colorDiff__fda
            // 
            this.colorDiff__fda.AutoSize = true;
            this.colorDiff__fda.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fda.Location = new System.Drawing.Point(117, 217);
            this.colorDiff__fda.Name = "colorDiff__fda";
            this.colorDiff__fda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fda.TabIndex = 43;
            this.colorDiff__fda.Text = "-DA5";
            // 
            // colorDiff__zdb
            // 
            this.colorDiff__zdb.AutoSize = true;
            this.colorDiff__zdb.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdb.Location = new System.Drawing.Point(362, 11);
            this.colorDiff__zdb.Name = "colorDiff__zdb";
            this.colorDiff__zdb.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdb.TabIndex = 42;
            this.colorDiff__zdb.Text = "+DB5";
            // 
            // colorDiff__zdl
            // 
            this.colorDiff__zdl.AutoSize = true;
            this.colorDiff__zdl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zdl.Location = new System.Drawing.Point(32, 12);
            this.colorDiff__zdl.Name = "colorDiff__zdl";
            this.colorDiff__zdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zdl.TabIndex = 25;
            this.colorDiff__zdl.Text = "+DL5";
            // 
            // colorDiff__zda
            // 
            this.colorDiff__zda.AutoSize = true;
            this.colorDiff__zda.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__zda.Location = new System.Drawing.Point(603, 217);
            this.colorDiff__zda.Name = "colorDiff__zda";
            this.colorDiff__zda.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__zda.TabIndex = 29;
            this.colorDiff__zda.Text = "+DA5";
            // 
            // pictureBox_color_difference1
            // 
            this.pictureBox_color_difference1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference1.BackgroundImage")));
            this.pictureBox_color_difference1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_color_difference1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference1.Image")));
            this.pictureBox_color_difference1.Location = new System.Drawing.Point(41, 38);
            this.pictureBox_color_difference1.Name = "pictureBox_color_difference1";
            this.pictureBox_color_difference1.Size = new System.Drawing.Size(34, 375);
            this.pictureBox_color_difference1.TabIndex = 21;
            this.pictureBox_color_difference1.TabStop = false;
            // 
            // colorDiff__fdl
            // 
            this.colorDiff__fdl.AutoSize = true;
            this.colorDiff__fdl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colorDiff__fdl.Location = new System.Drawing.Point(30, 420);
            this.colorDiff__fdl.Name = "colorDiff__fdl";
            this.colorDiff__fdl.Size = new System.Drawing.Size(49, 20);
            this.colorDiff__fdl.TabIndex = 26;
            this.colorDiff__fdl.Text = "-DL5";
            // 
            // pictureBox_color_difference_round
            // 
            this.pictureBox_color_difference_round.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_color_difference_round.BackgroundImage")));
            this.pictureBox_color_difference_round.Location = new System.Drawing.Point(203, 38);
            this.pictureBox_color_difference_round.Name = "pictureBox_color_difference_round";
            this.pictureBox_color_difference_round.Size = new System.Drawing.Size(375, 375);
            this.pictureBox_color_difference_round.TabIndex = 22;
            this.pictureBox_color_difference_round.TabStop = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdd.Location = new System.Drawing.Point(1527, 472);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(35, 35);
            this.buttonAdd.TabIndex = 96;
            this.buttonAdd.Text = "+";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonLess
            // 
            this.buttonLess.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLess.Location = new System.Drawing.Point(1593, 472);
            this.buttonLess.Name = "buttonLess";
            this.buttonLess.Size = new System.Drawing.Size(35, 35);
            this.buttonLess.TabIndex = 97;
            this.buttonLess.Text = "-";
            this.buttonLess.UseVisualStyleBackColor = true;
            this.buttonLess.Click += new System.EventHandler(this.buttonLess_Click);
            // 
            // buttonCancal
            // 
            this.buttonCancal.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCancal.Location = new System.Drawing.Point(1527, 634);
            this.buttonCancal.Name = "buttonCancal";
            this.buttonCancal.Size = new System.Drawing.Size(101, 35);
            this.buttonCancal.TabIndex = 98;
            this.buttonCancal.Text = "撤消";
            this.buttonCancal.UseVisualStyleBackColor = true;
            this.buttonCancal.Click += new System.EventHandler(this.buttonCancal_Click);
            // 
            // buttonAmend
            // 
            this.buttonAmend.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAmend.Location = new System.Drawing.Point(1527, 724);
            this.buttonAmend.Name = "buttonAmend";
            this.buttonAmend.Size = new System.Drawing.Size(101, 35);
            this.buttonAmend.TabIndex = 99;
            this.buttonAmend.Text = "默认修正";
            this.buttonAmend.UseVisualStyleBackColor = true;
            this.buttonAmend.Click += new System.EventHandler(this.buttonAmend_Click);
            // 
            // btnAddInk
            // 
            this.btnAddInk.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddInk.Location = new System.Drawing.Point(1527, 589);
            this.btnAddInk.Name = "btnAddInk";
            this.btnAddInk.Size = new System.Drawing.Size(101, 35);
            this.btnAddInk.TabIndex = 100;
            this.btnAddInk.Text = "添加";
            this.btnAddInk.UseVisualStyleBackColor = true;
            this.btnAddInk.Click += new System.EventHandler(this.btnAddInk_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(1527, 679);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 35);
            this.btnOK.TabIndex = 101;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1086, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 102;
            this.label1.Text = "标准";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(1125, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 103;
            this.label2.Text = "■";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(1189, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 105;
            this.label3.Text = "■";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(1151, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 104;
            this.label4.Text = "样品";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.Window;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(43, 458);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 20);
            this.label12.TabIndex = 106;
            this.label12.Text = "色差表";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(1524, 453);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 107;
            this.label5.Text = "墨膜量 56";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // comboBoxTmp
            // 
            this.comboBoxTmp.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxTmp.FormattingEnabled = true;
            this.comboBoxTmp.Location = new System.Drawing.Point(800, 423);
            this.comboBoxTmp.Name = "comboBoxTmp";
            this.comboBoxTmp.Size = new System.Drawing.Size(150, 27);
            this.comboBoxTmp.TabIndex = 108;
            this.comboBoxTmp.Visible = false;
            this.comboBoxTmp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxTmp_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(759, 398);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 16);
            this.label6.TabIndex = 109;
            this.label6.Text = "420";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(820, 397);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 110;
            this.label7.Text = "440";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(879, 398);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 111;
            this.label8.Text = "460";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(940, 398);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 16);
            this.label9.TabIndex = 112;
            this.label9.Text = "480";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(1238, 398);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 116;
            this.label10.Text = "580";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(1177, 398);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 115;
            this.label11.Text = "560";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(1118, 397);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 114;
            this.label14.Text = "540";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(1057, 398);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 16);
            this.label15.TabIndex = 113;
            this.label15.Text = "520";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(1540, 398);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 16);
            this.label17.TabIndex = 120;
            this.label17.Text = "680";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(1479, 398);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 16);
            this.label19.TabIndex = 119;
            this.label19.Text = "660";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(1420, 397);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 16);
            this.label20.TabIndex = 118;
            this.label20.Text = "640";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(1359, 398);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 16);
            this.label21.TabIndex = 117;
            this.label21.Text = "620";
            // 
            // btnViewSampGP
            // 
            this.btnViewSampGP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewSampGP.Location = new System.Drawing.Point(1253, 4);
            this.btnViewSampGP.Name = "btnViewSampGP";
            this.btnViewSampGP.Size = new System.Drawing.Size(78, 30);
            this.btnViewSampGP.TabIndex = 121;
            this.btnViewSampGP.Text = "样品";
            this.btnViewSampGP.UseVisualStyleBackColor = true;
            this.btnViewSampGP.Click += new System.EventHandler(this.btnViewSampGP_Click);
            // 
            // btnInkNumAdd
            // 
            this.btnInkNumAdd.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInkNumAdd.Location = new System.Drawing.Point(1527, 540);
            this.btnInkNumAdd.Name = "btnInkNumAdd";
            this.btnInkNumAdd.Size = new System.Drawing.Size(35, 35);
            this.btnInkNumAdd.TabIndex = 96;
            this.btnInkNumAdd.Text = "+";
            this.btnInkNumAdd.UseVisualStyleBackColor = true;
            this.btnInkNumAdd.Click += new System.EventHandler(this.btnInkNumAdd_Click);
            // 
            // btnInkNumSub
            // 
            this.btnInkNumSub.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInkNumSub.Location = new System.Drawing.Point(1593, 540);
            this.btnInkNumSub.Name = "btnInkNumSub";
            this.btnInkNumSub.Size = new System.Drawing.Size(35, 35);
            this.btnInkNumSub.TabIndex = 97;
            this.btnInkNumSub.Text = "-";
            this.btnInkNumSub.UseVisualStyleBackColor = true;
            this.btnInkNumSub.Click += new System.EventHandler(this.btnInkNumSub_Click);
            // 
            // lbInkNum
            // 
            this.lbInkNum.AutoSize = true;
            this.lbInkNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInkNum.Location = new System.Drawing.Point(1524, 521);
            this.lbInkNum.Name = "lbInkNum";
            this.lbInkNum.Size = new System.Drawing.Size(72, 16);
            this.lbInkNum.TabIndex = 107;
            this.lbInkNum.Text = "墨种量 4";
            // 
            // MoNiXiuZhengForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1641, 773);
            this.Controls.Add(this.btnViewSampGP);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBoxTmp);
            this.Controls.Add(this.lbInkNum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAddInk);
            this.Controls.Add(this.colorDiff__fdb);
            this.Controls.Add(this.buttonAmend);
            this.Controls.Add(this.colorDiff__fda);
            this.Controls.Add(this.buttonCancal);
            this.Controls.Add(this.colorDiff__zdb);
            this.Controls.Add(this.btnInkNumSub);
            this.Controls.Add(this.buttonLess);
            this.Controls.Add(this.colorDiff__zdl);
            this.Controls.Add(this.btnInkNumAdd);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.colorDiff__zda);
            this.Controls.Add(this.pictureBox_color_difference1);
            this.Controls.Add(this.dataGridView_formulaInfo);
            this.Controls.Add(this.colorDiff__fdl);
            this.Controls.Add(this.pictureBox_color_difference_round);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.pictureBox_fsl);
            this.Controls.Add(this.dataGridView_sechabiao);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dataGridView_midubiao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoNiXiuZhengForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模拟修正";
            this.Load += new System.EventHandler(this.MoNiXiuZhengForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_midubiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sechabiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_fsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_formulaInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color_difference_round)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView_midubiao;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridView dataGridView_sechabiao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox_fsl;
        /// <summary>
        /// The formula grid's NameID, CB and ZML columns are hidden; NameID still carries the ink
        /// id each handler reads.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView_formulaInfo;
        private System.Windows.Forms.Label colorDiff__fdb;
        private System.Windows.Forms.Label colorDiff__fda;
        private System.Windows.Forms.Label colorDiff__zdb;
        private System.Windows.Forms.Label colorDiff__zdl;
        private System.Windows.Forms.Label colorDiff__zda;
        public System.Windows.Forms.PictureBox pictureBox_color_difference1;
        private System.Windows.Forms.Label colorDiff__fdl;
        public System.Windows.Forms.PictureBox pictureBox_color_difference_round;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonLess;
        private System.Windows.Forms.Button buttonCancal;
        private System.Windows.Forms.Button buttonAmend;
        private System.Windows.Forms.DataGridViewTextBoxColumn mreference;
        private System.Windows.Forms.DataGridViewTextBoxColumn msample;
        private System.Windows.Forms.DataGridViewTextBoxColumn mdiffvalue;
        private System.Windows.Forms.Button btnAddInk;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewTextBoxColumn sample;
        private System.Windows.Forms.DataGridViewTextBoxColumn diffvalue;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Delays the recompute after a cell edit, and is started only by
        /// dataGridView_formulaInfo_CellEndEdit.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Hidden until btnAddInk shows it over the new row; CellEndEdit hides it again after a
        /// selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTmp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridViewTextBoxColumn YMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HL;
        private System.Windows.Forms.DataGridViewButtonColumn btAdd;
        private System.Windows.Forms.DataGridViewButtonColumn btLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL;
        private System.Windows.Forms.DataGridViewTextBoxColumn YML;
        private System.Windows.Forms.DataGridViewTextBoxColumn CB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZML;
        private System.Windows.Forms.Button btnViewSampGP;
        private System.Windows.Forms.Button btnInkNumAdd;
        private System.Windows.Forms.Button btnInkNumSub;
        private System.Windows.Forms.Label lbInkNum;
    }
}
