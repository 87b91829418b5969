using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// A standard or sample typed or pasted as 31 reflectance values (400 to 700 nm in 10 nm
    /// steps). On OK the Lab under the current illuminant and observer is worked out and the
    /// reading goes to the main window as if an instrument had measured it.
    /// </summary>
    public partial class ShouDongShuRuGuangPu : Form
    {
        /// <summary>True: the values are the standard; false: a sample. Set before ShowDialog().</summary>
        public bool isRefeenceData = true;

        public ShouDongShuRuGuangPu()
        {
            InitializeComponent();
            this.buttonOK.Text = LangugeText.ShouDongShuRuGuangPu_buttonOK;
            this.button2.Text = LangugeText.ShouDongShuRuGuangPu_button2;
            this.button3.Text = LangugeText.ShouDongShuRuGuangPu_button3;
        }

        private void ShouDongShuRuGuangPu_Load(object sender, EventArgs e)
        {
            this.Text = LangugeText.ShouDongShuRuGuangPu_Text + " - " + (isRefeenceData ? LangugeText.mainForm_str112_1 : LangugeText.mainForm_str113_1);
        }

        /// <summary>
        /// The 31 values as one tab-separated string, or null when the text does not hold exactly
        /// 31 numbers. Values may be split by tabs, line ends, spaces, commas, semicolons or '|';
        /// a list with any value above 2 is taken as percent and divided by 100.
        /// </summary>
        internal static string parseRemission(string text)
        {
            string[] fields = text.Split(new char[] { '\t', '\r', '\n', ' ', ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries);
            double[] values = new double[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                if (!double.TryParse(fields[i], out values[i]))
                {
                    return null;
                }
            }
            if (values.Length != 31)
            {
                return null;
            }
            if (values.Max() > 2)
            {
                values = values.Select(v => v / 100).ToArray();
            }
            return String.Join("\t", values);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string remission = parseRemission(textBoxRemission.Text);
            if (remission == null)
            {
                MessageBox.Show(LangugeText.ShouDongShuRuGuangPu_Tip1);
                return;
            }
            ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(remission));
            string labStr = lab.GetL() + "\t" + lab.GetA() + "\t" + lab.GetB();
            if (isRefeenceData)
            {
                PublicInfo.mainForm.processReferenceMeasurement_ShouDongShuRuGuangPuRemission(labStr, remission);
            }
            else
            {
                PublicInfo.mainForm.processSampleMeasurement_ShouDongShuRuGuangPuRemission(labStr, remission);
            }
            this.Close();
        }

        //切入: the clipboard's text replaces the box
        private void button2_Click(object sender, EventArgs e)
        {
            textBoxRemission.Text = Clipboard.GetText();
        }

        //清空
        private void button3_Click(object sender, EventArgs e)
        {
            textBoxRemission.Text = "";
        }
    }
}
