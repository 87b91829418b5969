/*
 * Shows a four-panel color comparison between a reference remission passed in by the caller and
 * the remission of the sample currently selected in the shared sample list. Each panel uses its
 * own illuminant and observer pair from system settings, pairs 1 to 4. For each panel, both
 * remissions are turned into L, a, b values under that pair, and a difference value computed from
 * the two LAB triples is written beneath the panel. Each LAB triple is also converted to RGB to
 * fill a color swatch. Any failure shows a message and closes the window as soon as it appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.Formula;
using ZalviBex.dataBean;

namespace ZalviBex.OperationForm
{
    public partial class ColorContrastForm : Form
    {
        /// <summary>
        /// ReferenceRemission_base is the reference remission keyed by int. It is passed unchanged
        /// to the LAB computation for all four panels, while the sample side is always read from
        /// PublicInfo at the current sample index.
        /// </summary>
        public ColorContrastForm(Dictionary<int, double> ReferenceRemission_base)
        {
            // Must run first: it creates every label touched below, so assigning Text, BorderStyle
            // or BackColor before it would throw NullReferenceException.
            InitializeComponent();

            #region 设置 界面语言和边框
            // Localized texts replace the designer's fixed captions; all four reference headers
            // share one string and all four sample headers share another.
            this.Text = LangugeText.mainForm_ToolStripMenuItemColorContrast;

            labelRef1.Text = LangugeText.mainForm_str112_1;
            labelRef2.Text = LangugeText.mainForm_str112_1;
            labelRef3.Text = LangugeText.mainForm_str112_1;
            labelRef4.Text = LangugeText.mainForm_str112_1;


            labelSamp1.Text = LangugeText.mainForm_str113_1;
            labelSamp2.Text = LangugeText.mainForm_str113_1;
            labelSamp3.Text = LangugeText.mainForm_str113_1;
            labelSamp4.Text = LangugeText.mainForm_str113_1;

            // The designer draws the swatches with a single border; setting None here leaves only
            // the fill color assigned later.
            labelRefColor1.BorderStyle = BorderStyle.None;
            labelRefColor2.BorderStyle = BorderStyle.None;
            labelRefColor3.BorderStyle = BorderStyle.None;
            labelRefColor4.BorderStyle = BorderStyle.None;

            labelSampleColor1.BorderStyle = BorderStyle.None;
            labelSampleColor2.BorderStyle = BorderStyle.None;
            labelSampleColor3.BorderStyle = BorderStyle.None;
            labelSampleColor4.BorderStyle = BorderStyle.None;

            #endregion



            // One try covers all four panels, so an exception in any panel stops the remaining
            // ones; panels already filled keep their colors, but the form still closes.
            try
            {
                #region 颜色显示1

                // refLAB, sampleLAB and JDC are shared by every panel, and each block overwrites
                // them before use.
                ColorLABBean refLAB;
                ColorLABBean sampleLAB;
                double JDC = 0;

                // The sample remission is looked up as
                // samples_data_list[currentSampleIndex][sample_data_key_SampleReadData], cast to
                // Dictionary<string, object>, and its "SampleRemission" entry is turned into a
                // string and parsed. A missing key, a bad cast or an out-of-range index throws
                // here and lands in the catch.
                sampleLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1), DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()));
                // The reference goes through the same computation with the same setting pair, so
                // the two LAB values compared below share illuminant and observer.
                refLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1), ReferenceRemission_base);

                // Reference values come first and sample values second in the argument list.
                JDC = GongShi.compJDCWithTwoPoint(refLAB.GetL(), refLAB.GetA(), refLAB.GetB(), sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                // The text is the illuminant, "/", the observer, then " △E=" and the double in its
                // default string form; for example, setting values D65 and 10 with a difference of
                // 1.5 give "D65/10 △E=1.5".
                labelIlluObs1.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1) + @"/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1) + " △E=" + JDC;
                int[] RGB = CIEEvaluator.lABtoRGB(refLAB.GetL(), refLAB.GetA(), refLAB.GetB());
                // Color.FromArgb throws ArgumentException if any component lies outside 0 to 255,
                // and that also takes the catch path.
                labelRefColor1.BackColor = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
                int[] sampleRGB = CIEEvaluator.lABtoRGB(sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelSampleColor1.BackColor = Color.FromArgb(sampleRGB[0], sampleRGB[1], sampleRGB[2]);

                #endregion

                #region 颜色显示2

                // Panels 2 to 4 repeat panel 1 step for step, changing only the setting pair
                // (Illuminant2/Observer2 here) and the target labels; the sample remission is
                // parsed again from the same entry each time.
                sampleLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2), DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()));
                refLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2), ReferenceRemission_base);
                JDC = GongShi.compJDCWithTwoPoint(refLAB.GetL(), refLAB.GetA(), refLAB.GetB(), sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelIlluObs2.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2) + @"/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2) + " △E=" + JDC;
                RGB = CIEEvaluator.lABtoRGB(refLAB.GetL(), refLAB.GetA(), refLAB.GetB());
                labelRefColor2.BackColor = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
                sampleRGB = CIEEvaluator.lABtoRGB(sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelSampleColor2.BackColor = Color.FromArgb(sampleRGB[0], sampleRGB[1], sampleRGB[2]);

                #endregion

                #region 颜色显示3

                sampleLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3), DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()));
                refLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3), ReferenceRemission_base);
                JDC = GongShi.compJDCWithTwoPoint(refLAB.GetL(), refLAB.GetA(), refLAB.GetB(), sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelIlluObs3.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3) + @"/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3) + " △E=" + JDC;
                RGB = CIEEvaluator.lABtoRGB(refLAB.GetL(), refLAB.GetA(), refLAB.GetB());
                labelRefColor3.BackColor = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
                sampleRGB = CIEEvaluator.lABtoRGB(sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelSampleColor3.BackColor = Color.FromArgb(sampleRGB[0], sampleRGB[1], sampleRGB[2]);

                #endregion

                #region 颜色显示4

                // The last panel uses setting pair 4 and fills the fourth set of labels.
                sampleLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4), DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()));
                refLAB = new IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4), getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4), ReferenceRemission_base);
                JDC = GongShi.compJDCWithTwoPoint(refLAB.GetL(), refLAB.GetA(), refLAB.GetB(), sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelIlluObs4.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4) + @"/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4) + " △E=" + JDC;
                RGB = CIEEvaluator.lABtoRGB(refLAB.GetL(), refLAB.GetA(), refLAB.GetB());
                labelRefColor4.BackColor = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
                sampleRGB = CIEEvaluator.lABtoRGB(sampleLAB.GetL(), sampleLAB.GetA(), sampleLAB.GetB());
                labelSampleColor4.BackColor = Color.FromArgb(sampleRGB[0], sampleRGB[1], sampleRGB[2]);
                #endregion
            }
            catch (Exception)
            {
                // The constructor runs before the form is displayed, so this message appears
                // before the window does.
                MessageBox.Show(LangugeText.ColorContrastForm_tip1);
                // Closing is deferred to the Shown event, so the form closes itself right after it
                // first appears, whatever code shows it.
                this.Shown += (s, e) => this.Close();
            }
        }
    }
}
