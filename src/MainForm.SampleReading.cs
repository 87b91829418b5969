/*
 * Fills the main form's sample panels from a reading and compares it with the reference. A reading
 * comes either from a serial instrument polled by timerListenXriteInstrument_Tick or from a manual
 * spectrum, and goes through iniSampleReadData. That method averages the last few readings, stores
 * the averaged strings in sampleDicReadStrValue and calls showProcessSampleMeasurement. That
 * copies them into the current sample entry of PublicInfo.samples_data_list and calls
 * showSampleMeasurement. It writes the sample cells of the colour-difference and density grids and
 * ends in computingDiff, which fills the difference column and the pass/fail boxes. The grids'
 * cell texts act as shared state, so the sample cells must be written before computingDiff parses
 * them back.
 */
using CircleProjects;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Microsoft.VisualBasic;
using System.Linq;

namespace ZalviBex
{
    /// <summary>
    /// 程序主界面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 计算标准与试样差值
        /// </summary>
        void computingDiff()
        {
            // Rows 0–2 of the colour grid hold L, a, b and rows 3–4 hold C and H. If the sample L,
            // a and b are all exactly zero, nothing is compared and every difference cell keeps
            // its old text.
            if (float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()) == 0
                && float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()) == 0
                 && float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()) == 0)
            {
                return;
            }
            //L差
            float L_diff = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString())
                - float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString());
            // Each difference is sample minus reference. For example, sample L 52.30 and reference
            // L 50.10 give +2.20, shown with two decimals.
            this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value = (L_diff).ToString("f2");

            //a差
            float a_diff = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString())
                - float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value = (a_diff).ToString("f2");
            //b差
            float b_diff = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString())
                - float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value = (b_diff).ToString("f2");

            //C差
            float C_diff = float.Parse(this.dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString())
                - float.Parse(this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value.ToString());
            // C and H are read from cells that showSampleMeasurement filled through
            // GongShi.GetCValueByAB and GetHValueByAB, so they are already rounded to two
            // decimals.
            this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Value = (C_diff).ToString("f2");
            //H差
            float H_diff = float.Parse(this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString())
                - float.Parse(this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value.ToString());
            this.dataGridView_sechabiao.Rows[4].Cells["diffvalue"].Value = (H_diff).ToString("f2");

            // These reparse the rounded difference text, not the raw floats.
            float a_diff_output = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value.ToString());
            float b_diff_output = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value.ToString());
            float c_diff_output = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value.ToString());



            double real_de = 0;
            // Both Lab sets are widened from float to double so they can be passed to the GongShi
            // difference formulas.
            Dictionary<String, double> sample_lab_renew = new Dictionary<string, double>();
            sample_lab_renew.Add("L", (double)float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()));
            sample_lab_renew.Add("A", (double)float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()));
            sample_lab_renew.Add("B", (double)float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()));

            Dictionary<String, double> refence_lab_renew = new Dictionary<string, double>();
            refence_lab_renew.Add("L", (double)float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString()));
            refence_lab_renew.Add("A", (double)float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString()));
            refence_lab_renew.Add("B", (double)float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString()));
            // Tab-joined reference L, a, b, C and H texts. They are used only as the second
            // argument of the pass/fail check further down.
            string c3 = this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString()
                        + "\t" + this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString()
                        + "\t" + this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString()
                        + "\t" + this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value.ToString()
                        + "\t" + this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value.ToString();



            // Four separate total-difference formulas are run on the same reference and sample
            // pair. Their results go to rows 6–9.
            double jdc_cmc = GongShi.compJDCWithTwoPoint_cmc(refence_lab_renew["L"], refence_lab_renew["A"],
               refence_lab_renew["B"], sample_lab_renew["L"],
               sample_lab_renew["A"], sample_lab_renew["B"]);
            double jdc_2000 = GongShi.compJDCWithTwoPoint_2000(refence_lab_renew["L"], refence_lab_renew["A"],
               refence_lab_renew["B"], sample_lab_renew["L"],
               sample_lab_renew["A"], sample_lab_renew["B"]);
            double jdc_94 = GongShi.compJDCWithTwoPoint_94(refence_lab_renew["L"], refence_lab_renew["A"],
               refence_lab_renew["B"], sample_lab_renew["L"],
               sample_lab_renew["A"], sample_lab_renew["B"]);
            double jdc = GongShi.compJDCWithTwoPoint(refence_lab_renew["L"], refence_lab_renew["A"],
               refence_lab_renew["B"], sample_lab_renew["L"],
               sample_lab_renew["A"], sample_lab_renew["B"]);
            // ΔH is derived by removing ΔL and ΔC from the total: ΔH² = ΔE² − ΔL² − ΔC². For
            // example, ΔE 5, ΔL 3 and ΔC 3 give 25 − 9 − 9 = 7, so |ΔH| ≈ 2.65.
            double jdc_c_h_2 = (jdc * jdc - L_diff * L_diff - C_diff * C_diff);
            double jdc_dan_yi = 0;
            // Rounding in the inputs can make the remainder negative. Its absolute value is used
            // instead, so ΔE 3, ΔL 2 and ΔC 3 give −4, then 4, so |ΔH| = 2.
            if (jdc_c_h_2 < 0)
            {
                jdc_c_h_2 = -1 * jdc_c_h_2;
            }
            // A remainder of exactly zero skips the square root and leaves ΔH at 0.
            if (jdc_c_h_2 > 0)
            {
                jdc_dan_yi = Math.Sqrt(jdc_c_h_2);
            }
            // Equals is used because == never matches NaN, while Double.Equals treats NaN as equal
            // to itself. The text test compares against one culture's printed form of NaN.
            if (jdc_dan_yi.ToString() == "非数字" || jdc_dan_yi.Equals(Double.NaN))
            {
                jdc_dan_yi = 0;
            }
            else {
                // The square root is never negative, so the sign of ΔH is copied from the
                // hue-angle difference in row 4, taken the short way round: 350 to 10 is +20.
                if ((H_diff < 0 && H_diff > -180) || H_diff > 180)
                {
                    jdc_dan_yi = jdc_dan_yi * (-1);
                }
            }

            // Rows 5–9 take ΔH and the four totals, in the order in which they were computed
            // above.
            this.dataGridView_sechabiao.Rows[5].Cells["diffvalue"].Value = jdc_dan_yi.ToString("f2");
            this.dataGridView_sechabiao.Rows[6].Cells["diffvalue"].Value = jdc.ToString("f2");
            this.dataGridView_sechabiao.Rows[7].Cells["diffvalue"].Value = jdc_cmc.ToString("f2");
            this.dataGridView_sechabiao.Rows[8].Cells["diffvalue"].Value = jdc_2000.ToString("f2");
            this.dataGridView_sechabiao.Rows[9].Cells["diffvalue"].Value = jdc_94.ToString("f2");

            //C 差粉色
            if (C_diff < 0)
            {
                // A negative ΔC turns red. The colour is reset to black otherwise, because cell
                // styles persist between readings.
                this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = Color.Red;
            }
            else {
                this.dataGridView_sechabiao.Rows[3].Cells["diffvalue"].Style.ForeColor = Color.Black;
            }

            // Density differences are computed only when the current instrument measures density.
            // Otherwise the whole column shows "-".
            if (PublicInfo.currentYiQiHasMidu())
            {
                //密度蓝项差值计算
                //C差
                float measure_C_diff = float.Parse(this.dataGridView_midubiao.Rows[0].Cells["sample"].Value.ToString())
                    - float.Parse(this.dataGridView_midubiao.Rows[0].Cells["reference"].Value.ToString());
                // Rows 0–3 of the density grid are C, M, Y and K, each sample minus reference.
                this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = (measure_C_diff).ToString("f2");
                //M差
                float measure_M_diff = float.Parse(this.dataGridView_midubiao.Rows[1].Cells["sample"].Value.ToString())
                    - float.Parse(this.dataGridView_midubiao.Rows[1].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = (measure_M_diff).ToString("f2");
                //Y差
                float measure_Y_diff = float.Parse(this.dataGridView_midubiao.Rows[2].Cells["sample"].Value.ToString())
                    - float.Parse(this.dataGridView_midubiao.Rows[2].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = (measure_Y_diff).ToString("f2");
                //K差
                float measure_K_diff = float.Parse(this.dataGridView_midubiao.Rows[3].Cells["sample"].Value.ToString())
                    - float.Parse(this.dataGridView_midubiao.Rows[3].Cells["reference"].Value.ToString());
                this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = (measure_K_diff).ToString("f2");
                //总差
                float measure_sum_diff = Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value.ToString()))
                    + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value.ToString()))
                    + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value.ToString()))
                    + Math.Abs(float.Parse(this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value.ToString()));
                // The total is the sum of the absolute values of the four rounded difference
                // texts. For example, +0.12, −0.05, 0.00 and +0.30 give 0.47.
                this.dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = measure_sum_diff.ToString("f2");
            }
            else
            {
                this.dataGridView_midubiao.Rows[0].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["diffvalue"].Value = "-";
                this.dataGridView_midubiao.Rows[4].Cells["diffvalue"].Value = "-";
            }

            // ColorDiff takes ΔL, Δa and Δb back from the rounded cell text, so later drawing sees
            // the same values that are displayed.
            ColorDiff.defferL = float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value.ToString());
            ColorDiff.defferA = float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value.ToString());
            ColorDiff.defferB = float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value.ToString());
            //L  A  B 差值 最大的 文本颜色变蓝色
            float diff_max = Math.Max(Math.Abs(ColorDiff.defferL), Math.Abs(ColorDiff.defferA));
            // diff_max is the largest absolute value among ΔL, Δa and Δb.
            diff_max = Math.Max(diff_max, Math.Abs(ColorDiff.defferB));
            // All three cells are reset to black before one is marked, so only one is ever blue.
            this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = Color.Black;
            this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = Color.Black;
            // The largest absolute difference is marked blue. Because of the else-if order, a tie
            // goes to L, then a, then b. For example, |ΔL| = |Δb| = 1.5 marks L.
            if (diff_max == Math.Abs(ColorDiff.defferL))
            {
                this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Style.ForeColor = Color.Blue;
            }
            else if (diff_max == Math.Abs(ColorDiff.defferA))
            {
                this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Style.ForeColor = Color.Blue;
            }
            else if (diff_max == Math.Abs(ColorDiff.defferB))
            {
                this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Style.ForeColor = Color.Blue;
            }

            // An exact zero difference is replaced with 1e-8. This happens after the highlight has
            // been chosen, so the highlight still sees the true zero.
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
            // This recomputes a difference from the reference and sample cells through a further
            // GongShi variant.
            double real_jdc_490 = GongShi.compJDCWithTwoPointUseSetComp(float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value.ToString()),
                                            float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value.ToString()),
                                            float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value.ToString()),
                                            float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()),
                                            float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()),
                                            float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()));

            // The chart, swatch and verdict are refreshed only when a sample list or a stored
            // reading exists.
            if (PublicInfo.samples_data_list.Count > 0 || PublicInfo.mainForm.sampleDicReadStrValue.Count > 0)
            {
                // Both strings come from the current sample's stored data through PublicInfo. Of
                // the two, only the remission string is passed on below.
                string Remission_current_str = PublicInfo.getSamepleDataList_SampleRemission();
                string LChab_current_str = PublicInfo.getSamepleDataList_SampleLChab();
                //满量程
                ColorDiff.showMaxValue = diff_max * 2;
                // The full scale is twice the largest difference, rounded up to a whole number.
                // For example, diff_max 1.3 gives 2.6, then (int)3.59999 = 3, while 2.0 stays 2.
                ColorDiff.showMaxValue = (int)(Math.Abs(ColorDiff.showMaxValue) + 0.99999f);
                // A zero largest difference would give a scale of 0, so the scale is never allowed
                // below 1.
                if (ColorDiff.showMaxValue < 1)
                {
                    ColorDiff.showMaxValue = 1;
                }

                // The colour-difference picture is refreshed after showMaxValue has been set,
                // because the picture uses that scale.
                reSetColorDiff_imgAndTxt();
                Fslbc fs = new Fslbc();
                // The remission curve of the current sample is drawn in blue, sized to the picture
                // box.
                this.pictureBox_fsl.Image = fs.DrawingImg_Sample_lines(Remission_current_str,
                    Color.Blue, 0, this.pictureBox_fsl.Width, this.pictureBox_fsl.Height, true);



                //颜色
                int[] rgb = CIEEvaluator.lABtoRGB(double.Parse(this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString()),
                    double.Parse(this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString()),
                    double.Parse(this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString()));
                // The swatch shows the sample's Lab converted to RGB by CIEEvaluator.
                this.density_sample_color.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);

                // The check gets an empty first argument and the tab-joined reference values. True
                // paints the result box green with one language string, and false paints it red
                // with another.
                if (PublicInfo.checkPointIsHeGeOnlyForMainForm("", c3))
                {
                    this.resultTextBox.ForeColor = Color.Black;
                    this.resultTextBox.BackColor = Color.LimeGreen;
                    this.resultTextBox.Text = LangugeText.mainForm_str9;
                }
                else
                {
                    this.resultTextBox.ForeColor = Color.White;
                    this.resultTextBox.BackColor = Color.Red;
                    this.resultTextBox.Text = LangugeText.mainForm_str10;
                }
                // The verdict box is made read-only, so the user cannot type over the result.
                this.resultTextBox.ReadOnly = true;
                //结论
                PreferenceData pre_data = new PreferenceData();
                // The text conclusion is built from the rounded ΔL, Δa and Δb and the sample hue
                // in row 4.
                this.resultTextBox2.Text = pre_data.sampleResult(float.Parse(this.dataGridView_sechabiao.Rows[0].Cells["diffvalue"].Value.ToString()),
                    float.Parse(this.dataGridView_sechabiao.Rows[1].Cells["diffvalue"].Value.ToString()),
                    float.Parse(this.dataGridView_sechabiao.Rows[2].Cells["diffvalue"].Value.ToString()),
                    float.Parse(this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString()));
            }

            // The averaging count is read from the system settings. Above 1, the label shows the
            // readings collected so far against the target, for example "φ2/3".
            if (int.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu)) > 1)
            {
                labelAVGText.Visible = true;
                labelAVGText.Text = "φ" + ListReadDataForAvg.Count + "/" + int.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu));
            }
            else
            {
                labelAVGText.Visible = false;
            }

        }
        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_chooseCustomer_Click(object sender, EventArgs e)
        {
            // The customer window opens without blocking the form. The selection returns through
            // chooseCustomer.
            CustomerInfo info = new CustomerInfo();
            info.Show();
        }
        /// <summary>
        /// 选择客户回调
        /// </summary>
        /// <param name="customerStr"></param>
        /// <param name="p_customerID"></param>
        public void chooseCustomer(String customerStr, string p_customerID)
        {

            this.customerTextBox.Text = customerStr;
            // The ID arrives as text. Anything that is not an integer makes int.Parse throw, after
            // the name has already been written to the text box.
            this.customerID = int.Parse(p_customerID);
        }
        /// <summary>
        /// 初始化一个样品的读取数据
        /// </summary>
        /// <param name="SampleLab"></param>
        /// <param name="SampleCMYK"></param>
        /// <param name="SampleRemission"></param>
        /// <param name="SampleLChab"></param>
        public void iniSampleReadData(String SampleLab, String SampleCMYK, String SampleRemission, String SampleLChab, string IncludeRemission = "", string ExcludeRemission = "")
        {
            // The CMYK string is recomputed from the Lab, remission and given CMYK texts before
            // anything is stored.
            SampleCMYK = GongShi.getCMYKStr(SampleLab, SampleRemission, SampleCMYK);

            // The raw remission of every reading is kept in the history, before any averaging.
            historySampleStr.Add(SampleRemission);

            // This is the number of readings to average, taken from the system settings.
            int avg_num = int.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu));
            //平均次数已够，清除表中数据重新计算
            if (ListReadDataForAvg.Count >= avg_num || avg_num <= 1)
            {
                clearListForAVG();
            }
            // Empty include or exclude spectra are replaced with PublicInfo.emptyRemissionStr31,
            // so every reading has all six keys filled before averaging.
            if (IncludeRemission.Equals(""))
            {
                IncludeRemission = PublicInfo.emptyRemissionStr31;
            }
            if (ExcludeRemission.Equals(""))
            {
                ExcludeRemission = PublicInfo.emptyRemissionStr31;
            }
            Dictionary<string, string> itemlistsampleReadStrValue = new Dictionary<string, string>();
            itemlistsampleReadStrValue.Add("SampleLab", SampleLab);
            itemlistsampleReadStrValue.Add("SampleRemission", SampleRemission);
            itemlistsampleReadStrValue.Add("SampleCMYK", SampleCMYK);
            itemlistsampleReadStrValue.Add("SampleLChab", SampleLChab);
            itemlistsampleReadStrValue.Add("IncludeRemission", IncludeRemission);
            itemlistsampleReadStrValue.Add("ExcludeRemission", ExcludeRemission);
            // The new reading is added before getAVGvalue runs, so the averages include it.
            ListReadDataForAvg.Add(itemlistsampleReadStrValue);
            //求平均值
            SampleLab = getAVGvalue("SampleLab");
            SampleRemission = getAVGvalue("SampleRemission");
            SampleCMYK = getAVGvalue("SampleCMYK");
            SampleLChab = getAVGvalue("SampleLChab");
            IncludeRemission = getAVGvalue("IncludeRemission");
            ExcludeRemission = getAVGvalue("ExcludeRemission");


            // The form's current reading is rebuilt from the averaged strings. It is cleared
            // first, because Add throws on a key that is already present.
            this.sampleDicReadStrValue.Clear();
            this.sampleDicReadStrValue.Add("SampleLab", SampleLab);
            this.sampleDicReadStrValue.Add("SampleCMYK", SampleCMYK);
            this.sampleDicReadStrValue.Add("SampleRemission", SampleRemission);
            this.sampleDicReadStrValue.Add("SampleLChab", SampleLChab);
            this.sampleDicReadStrValue.Add("IncludeRemission", IncludeRemission);
            this.sampleDicReadStrValue.Add("ExcludeRemission", ExcludeRemission);

            //设备读取完成后激活 撤消和重做
            setToolButtonEnable(this.toolStripButtonCeXiao, this.toolStripButtonCeXiao_hui, true);

            //展示样品测量
            showProcessSampleMeasurement();
        }
        /// <summary>
        /// 展示一个样品
        /// 1.保存读取的数据
        /// 2.展示样品测量的数据
        /// </summary>
        public void processSampleMeasurement()
        {
            //处理一个样品
            iniSampleReadData(getDeviceValue("SampleLab"), getDeviceValue("SampleCMYK"),
                                getDeviceValue("SampleRemission"), getDeviceValue("SampleLChab"), "", "");
        }
        /// <summary>
        /// This is the entry point for readings that arrive as Lab plus spectrum, from the serial
        /// timer or manual entry. LChab is passed as three zeros, and CMYK defaults to four zeros
        /// before getCMYKStr recomputes it.
        /// </summary>
        public void processSampleMeasurement_ShouDongShuRuGuangPuRemission(string lab, string remission, string IncludeRemission = "", string ExcludeRemission = "", string cmyk = "0\t0\t0\t0")
        {
            //处理一个样品
            iniSampleReadData(lab, cmyk,
                                remission, "0\t0\t0", IncludeRemission, ExcludeRemission);
        }

        public void showProcessSampleMeasurement()
        {
            // This stamp is written to the stored sample. showSampleMeasurement then reloads the
            // box from the stored date.
            this.dateTextBox.Text = DateTime.Now.ToString();

            // With no sample list the reading lives only in sampleDicReadStrValue. Otherwise the
            // reading and its date are written into the entry at currentSampleIndex.
            if (PublicInfo.samples_data_list.Count > 0)
            {
                PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData] = PublicInfo.getCopyDictionary_String_Object(this.sampleDicReadStrValue);
                PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCreateDate] = dateTextBox.Text;
            }

            // This must run after the store above, because showSampleMeasurement reads the sample
            // back through PublicInfo's getters.
            this.showSampleMeasurement();
        }

        public void showSampleMeasurement()
        {
            // The formula panel is refreshed first, before the sample values are filled in.
            showFormulaInfo();

            dateTextBox.Text = PublicInfo.getSamepleDataList_SampleCreateDate();

            if (PublicInfo.samples_data_list.Count > 0)
            {
                // The page label is one-based, for example index 0 of 4 samples shows "1/4". With
                // no samples it shows "0/0".
                sample_pageInfo.Text = (PublicInfo.readSampleIndex() + 1) + "/" + PublicInfo.samples_data_list.Count;
            }
            else {
                sample_pageInfo.Text = "0/0";
            }

            String sample_lab_str = PublicInfo.getSamepleDataList_SampleLab();
            // The stored Lab is tab-separated. Fewer than three fields, or a non-numeric field,
            // throws here.
            string[] lab = sample_lab_str.Split('\t');
            float l = float.Parse(lab[0]);
            float a = float.Parse(lab[1]);
            float b = float.Parse(lab[2]);
            this.sample_l_textBox.Text = l.ToString("f2");
            this.sample_a_textBox.Text = a.ToString("f2");
            this.sample_b_textBox.Text = b.ToString("f2");
            // The radio buttons are switched to the sample view whenever a sample is shown.
            this.rbtnCompute.Checked = false;
            this.rbtnSample.Checked = true;
            this.lbSampleLtxt.Text = "L:" + l.ToString("f2");
            this.lbSampleatxt.Text = "a:" + a.ToString("f2");
            this.lbSamplebtxt.Text = "b:" + b.ToString("f2");

            // The sample's ΔE against reference_Base is computed with the DTE formula chosen in
            // the settings and shown with two decimals.
            string sample_dte = new DTEFormula().getFormulaDTE(ZalviBex.dataBean.getData.DTEFormla_DTELAB, PublicInfo.mainForm.reference_Base["L"],
            PublicInfo.mainForm.reference_Base["A"], PublicInfo.mainForm.reference_Base["B"], l, a, b).ToString("f2");
            this.lbSampleEtxt.Text = "E:" + sample_dte;
            /// 表1数据
            this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value = l.ToString("f2");
            this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value = a.ToString("f2");
            this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value = b.ToString("f2");
            int[] rgb = CIEEvaluator.lABtoRGB(l, a, b);
            this.density_sample_color.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            //C
            this.dataGridView_sechabiao.Rows[3].Cells["sample"].Value = GongShi.GetCValueByAB(a, b).ToString("f2");
            //H
            this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value = GongShi.GetHValueByAB(a, b).ToString("f2");
            // Rows 5 and 6 are blanked here because computingDiff fills only their difference
            // column.
            this.dataGridView_sechabiao.Rows[5].Cells["sample"].Value = "";
            this.dataGridView_sechabiao.Rows[6].Cells["sample"].Value = "";

            /// 表1数据结束

            string sample_cmyk_str = PublicInfo.getSamepleDataList_SampleCMYK();
            string[] cmyk = sample_cmyk_str.Split('\t');

            // The largest of the four CMYK densities is found. The else-if chain below marks it
            // blue, with ties going to C, then M, Y and K.
            float maxdensity = Math.Max(float.Parse(cmyk[0]), float.Parse(cmyk[1]));
            maxdensity = Math.Max(maxdensity, float.Parse(cmyk[2]));
            maxdensity = Math.Max(maxdensity, float.Parse(cmyk[3]));
            // All four cells are reset to black first, so a mark left by an earlier sample never
            // stays.
            this.dataGridView_midubiao.Rows[0].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[1].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[2].Cells["sample"].Style.ForeColor = Color.Black;
            this.dataGridView_midubiao.Rows[3].Cells["sample"].Style.ForeColor = Color.Black;
            if (maxdensity == float.Parse(cmyk[0]))
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Style.ForeColor = Color.Blue;
            }
            else if (maxdensity == float.Parse(cmyk[1]))
            {
                this.dataGridView_midubiao.Rows[1].Cells["sample"].Style.ForeColor = Color.Blue;
            }
            else if (maxdensity == float.Parse(cmyk[2]))
            {
                this.dataGridView_midubiao.Rows[2].Cells["sample"].Style.ForeColor = Color.Blue;
            }
            else if (maxdensity == float.Parse(cmyk[3]))
            {
                this.dataGridView_midubiao.Rows[3].Cells["sample"].Style.ForeColor = Color.Blue;
            }
            // Density numbers are shown only for instruments that measure density. The dashes
            // otherwise match what computingDiff writes into the difference column.
            if (PublicInfo.currentYiQiHasMidu())
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Value = float.Parse(cmyk[0]).ToString("f2");
                this.dataGridView_midubiao.Rows[1].Cells["sample"].Value = float.Parse(cmyk[1]).ToString("f2");
                this.dataGridView_midubiao.Rows[2].Cells["sample"].Value = float.Parse(cmyk[2]).ToString("f2");
                this.dataGridView_midubiao.Rows[3].Cells["sample"].Value = float.Parse(cmyk[3]).ToString("f2");
            }
            else
            {
                this.dataGridView_midubiao.Rows[0].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["sample"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["sample"].Value = "-";
            }
            //激活 修正 配方设计可点击
            toCheckXiuZhengPeiFangButtonEnable();
            // computingDiff runs last because it parses the sample cells written above.
            changeSystemInfo();
            this.computingDiff();
        }

        public void toCheckXiuZhengPeiFangButtonEnable(bool xiuZhengVisMustTo = false,
            bool XZMustToBool = false, bool PeiFangVisMustTo = false, bool PFMustToBool = false)
        {
            // The formula button is only ever enabled here, when there are samples or reference
            // values, and is never disabled except by the forcing flags.
            if (PublicInfo.samples_data_list.Count > 0 || referenceValue.Count > 0)
            {
                setPeiFangButtonEnable(this.button_peifang, this.button_peifang_hui, true);
            }
            // The correction button needs at least one sample, and the current sample must already
            // hold read data.
            if (PublicInfo.samples_data_list.Count == 0)
            {
                setPeiFangButtonEnable(this.button_xiuzheng, this.button_xiuzheng_hui, false);
            }
            else
            {
                if (PublicInfo.checkCurrentSampleIsReadToSampleData())
                {
                    setPeiFangButtonEnable(this.button_xiuzheng, this.button_xiuzheng_hui, true);
                }
                else
                {
                    setPeiFangButtonEnable(this.button_xiuzheng, this.button_xiuzheng_hui, false);
                }
            }
            //强制 不可用
            if (xiuZhengVisMustTo)
            {
                // The forcing flags are applied last, so they override the checks above. For
                // example, (true, false) disables correction even when a read sample exists.
                setPeiFangButtonEnable(this.button_xiuzheng, this.button_xiuzheng_hui, XZMustToBool);
            }
            if (PeiFangVisMustTo)
            {
                setPeiFangButtonEnable(this.button_peifang, this.button_peifang_hui, PFMustToBool);
            }
        }

        /// <summary>
        /// 探测或开启 x-rite设备接口串口
        /// </summary>
        /// <returns></returns>
        public bool checkOrStartXritePortCom()
        {
            try
            {
                // The include checkbox is enabled only for the 6264 model. Its state follows the
                // IsUseInclude setting, where "0" means unchecked. Any other instrument gets it
                // unchecked and disabled.
                if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
                {
                    checkBoxInclude.Enabled = true;
                    if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_IsUseInclude).Equals("0"))
                    {
                        checkBoxInclude.Checked = false;
                    }
                    else
                    {
                        checkBoxInclude.Checked = true;
                    }
                }
                else
                {
                    checkBoxInclude.Checked = false;
                    checkBoxInclude.Enabled = false;
                }

                // The port is opened only for the two supported X-Rite models. Any other
                // instrument falls through and returns false.
                if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite530
                    || getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
                {
                    // The port is reconfigured only when its name or read-buffer size differs from
                    // the settings.
                    if (!this.serialPortInstrument.PortName.Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PortName))
                        || this.serialPortInstrument.ReadBufferSize != int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PortSpeed)))
                    {
                        // SerialPort refuses a PortName change while open, so the port is closed
                        // before it is reconfigured.
                        if (this.serialPortInstrument.IsOpen)
                        {
                            this.serialPortInstrument.Close();
                        }
                        // The PortSpeed setting is applied to ReadBufferSize, and both values come
                        // from the system settings.
                        this.serialPortInstrument.PortName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PortName);
                        this.serialPortInstrument.ReadBufferSize = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PortSpeed));
                    }
                    if (!this.serialPortInstrument.IsOpen)
                    {
                        this.serialPortInstrument.Open();
                    }
                    // The polling timer is started before activeSelfPort, which also starts it
                    // when the port is open.
                    this.timerListenXriteInstrument.Start();
                    activeSelfPort();
                    return true;
                }
            }
            catch (Exception)
            {
            }
            // Any exception, such as a busy or missing port, is swallowed and reported only as
            // false.
            return false;
        }
        /// <summary>
        /// 定时查看接受状态是否为true(SerialPort转线程传消息)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerListenXriteInstrument_Tick(object sender, EventArgs e)
        {
            // Mono raises no DataReceived on a serial port, so what has arrived is handed on here.
            if (Type.GetType("Mono.Runtime") != null && serialPortInstrument.IsOpen && serialPortInstrument.BytesToRead > 0) serialPortInstrument_DataReceived(serialPortInstrument, null);
            // The block runs only when a reading has been flagged and
            // PublicInfo.isActiveedFirstTime is set. The flag is cleared at once, so each flag is
            // handled on one tick.
            if (isFindInsData && PublicInfo.isActiveedFirstTime)
            {
                isFindInsData = false;

                //在此实现解析读取的数据
                string include_rstr = "";
                string exclude_rstr = "";
                string rstr = "";
                string result_rstr = "";
                // Processing needs either 36 collected values or a non-empty 6264 include
                // spectrum. Otherwise the cleared flag means this notification is dropped.
                if (PublicInfo.mainForm.DicRead8num.Count == 36 || !Xrite6264.include_rstr.Equals(""))
                {

                    // The 6264 model supplies both an include and an exclude spectrum. The
                    // checkbox picks which one becomes the output spectrum.
                    if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
                    {
                        exclude_rstr = Xrite6264.exclude_rstr;
                        include_rstr = Xrite6264.include_rstr;
                        if (checkBoxInclude.Checked)
                        {
                            rstr = include_rstr;
                        }
                        else
                        {
                            rstr = exclude_rstr;
                        }
                        // The spectrum is converted to Lab under the current illuminant and
                        // observer. It is passed on as tab-joined L, a and b.
                        ColorLABBean lab1 = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(rstr));
                        result_rstr = lab1.GetL() + "\t" + lab1.GetA() + "\t" + lab1.GetB();
                        //如果开启编辑光谱时 ，切换 在仪器 包和不包切换时，使用设置过的那个光谱 输出
                        if (xriteINstruIsToOtherForm && PublicInfo.inkstoreIsOpening && PublicInfo.inkstoreOpeningChooedDataBaseID > 0)
                        {
                            // When forwarding to an open ink-store database, the checkbox is
                            // overridden. A database flagged for SPEX always gets the exclude
                            // spectrum, and any other database always gets the include spectrum.
                            if (getData.cretaeDataBaseIsUseSPEX(PublicInfo.inkstoreOpeningChooedDataBaseID))
                            {
                                if (checkBoxInclude.Checked)
                                {
                                    rstr = exclude_rstr;
                                    lab1 = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(rstr));
                                    result_rstr = lab1.GetL() + "\t" + lab1.GetA() + "\t" + lab1.GetB();
                                }
                            }
                            else
                            {
                                //没有则使用 默认包含的
                                if (!checkBoxInclude.Checked)
                                {
                                    rstr = include_rstr;
                                    lab1 = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(rstr));
                                    result_rstr = lab1.GetL() + "\t" + lab1.GetA() + "\t" + lab1.GetB();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The other model sends 36 values. They are turned into a result string,
                        // newlines become tabs, and the string is cut down to 31 remission values.
                        XriteInstrument insobj = new XriteInstrument();
                        string result36Nums = insobj.getCompResultStr(DicRead8num);
                        rstr = DataFormat.parse36NumStrTo31NumStr(result36Nums.Replace('\n', '\t'));
                        ColorLABBean lab2 = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(rstr));
                        result_rstr = lab2.GetL() + "\t" + lab2.GetA() + "\t" + lab2.GetB();
                    }
                    //光谱显示展示转发界面
                    if (xriteINstruIsToOtherForm && PublicInfo.mainForm.xriteINstruIsToOtherFormObj != null && !PublicInfo.mainForm.xriteINstruIsToOtherFormObj.IsDisposed)
                    {
                        // An open, undisposed target form takes the reading instead of the main
                        // form.
                        InstrumentsOperation.xriteInstruReadToOtherForm(result_rstr, rstr);
                    }
                    else
                    {
                        // xriteInstruIsForSample decides whether the spectrum becomes a new sample
                        // or a new reference.
                        if (xriteInstruIsForSample)
                        {
                            //直接做为试样
                            processSampleMeasurement_ShouDongShuRuGuangPuRemission(result_rstr, rstr, include_rstr, exclude_rstr);
                        }
                        else
                        {
                            //直接做为标准
                            processReferenceMeasurement_ShouDongShuRuGuangPuRemission(result_rstr, rstr, include_rstr, exclude_rstr);
                        }
                    }
                    // Both branches finish by switching the instrument indicators.
                    setYiQiVisable(true, false);
                }
            }
        }
        /// <summary>
        /// 激活串口端口
        /// </summary>
        public void activeSelfPort()
        {
            // The open is tried only when the port is closed. A failure is shown to the user with
            // the port name.
            if (!this.serialPortInstrument.IsOpen)
            {
                try
                {
                    this.serialPortInstrument.Open();
                }
                catch (Exception e)
                {
                    MessageBox.Show("open " + this.serialPortInstrument.PortName + " fail!");
                }
            }
            // The timer starts only if the port ended up open, so a failed open leaves polling
            // stopped.
            if (this.serialPortInstrument.IsOpen)
            {
                this.timerListenXriteInstrument.Start();
            }

        }

        /// <summary>
        /// 检测当前端口名是否未打开
        /// </summary>
        /// <returns></returns>
        public bool checkCurrentPortNameIsOpen()
        {
            // The result starts as true and becomes false only when the configured port is listed
            // and a second SerialPort can open and close it. A port that is not listed stays true.
            bool flag = true;
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                string item = ports[i];

                // Only the entry matching serialPortInstrument's current name is tested. The other
                // ports are ignored.
                if (item.Equals(this.serialPortInstrument.PortName))
                {
                    //再次测试
                    SerialPort s1 = new SerialPort();
                    s1.PortName = item;
                    try
                    {
                        // The probe port is closed again at once, so a successful test leaves
                        // nothing open.
                        s1.Open();
                        s1.Close();
                        flag = false;
                    }
                    catch (Exception e)
                    {
                        // A failed open counts the port as unavailable and returns true.
                        flag = true;
                    }
                }
            }
            return flag;
        }

    }
}
