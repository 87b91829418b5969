using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// Waits for a reading from the instruments driven by the vendor's reading program (IDs 2, 5
    /// and 6). That program types the measurement into the focused box; when the text stops
    /// changing and holds at least 31 numbers, the last 31 are taken as the reflectance from 400
    /// to 700 nm (as percentages when any exceeds 1.5) and passed to the main window as the
    /// reference or the sample, chosen by currentReadType.
    /// </summary>
    public partial class exactRead : Form
    {
        public static int READTYPE_REFRENCE = 0;
        public static int READTYPE_SAMPLE = 1;

        public int currentReadType = READTYPE_REFRENCE;

        private DateTime lastTextChange = DateTime.MaxValue;

        public exactRead()
        {
            InitializeComponent();
            this.Text = LangugeText.InstrumentsOperation_Tip1;
            this.labelTip.Text = LangugeText.InstrumentsOperation_Tip1;
        }

        private void exactRead_Shown(object sender, EventArgs e)
        {
            // GlobalMouseHandler reports clicks while this is set; each one returns the focus to
            // the box the reading program types into.
            PublicInfo.isHappenedMouseClikedEvenForI1Exa = false;
            PublicInfo.isActiveListenIOneExactMouse = true;
            this.textBoxRead.Focus();
            this.timerRead.Start();
        }

        private void exactRead_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timerRead.Stop();
            PublicInfo.isActiveListenIOneExactMouse = false;
        }

        private void textBoxRead_TextChanged(object sender, EventArgs e)
        {
            lastTextChange = DateTime.Now;
        }

        private void timerRead_Tick(object sender, EventArgs e)
        {
            if (PublicInfo.isHappenedMouseClikedEvenForI1Exa)
            {
                PublicInfo.isHappenedMouseClikedEvenForI1Exa = false;
                this.textBoxRead.Focus();
            }
            if ((DateTime.Now - lastTextChange).TotalMilliseconds > 600)
            {
                lastTextChange = DateTime.MaxValue;
                if (read(this.textBoxRead.Text))
                {
                    this.Close();
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (read(this.textBoxRead.Text))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show(LangugeText.InputBox_Tip1);
                this.textBoxRead.Clear();
                this.textBoxRead.Focus();
            }
        }

        /// <summary>
        /// Parses one reading and hands it to the main window. Returns false when the text holds
        /// fewer than 31 numbers.
        /// </summary>
        internal bool read(string text)
        {
            List<double> numbers = new List<double>();
            foreach (string part in text.Split(new char[] { ' ', '\t', '\r', '\n', ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                double d;
                if (double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    numbers.Add(d);
                }
            }
            if (numbers.Count < 31)
            {
                return false;
            }
            numbers = numbers.GetRange(numbers.Count - 31, 31);
            double scale = numbers.Exists(n => n > 1.5) ? 0.01 : 1;
            string remission = string.Join("\t", numbers.ConvertAll(n => (n * scale).ToString(CultureInfo.InvariantCulture)));

            ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(remission));
            string labStr = lab.GetL() + "\t" + lab.GetA() + "\t" + lab.GetB();
            if (currentReadType == READTYPE_SAMPLE)
            {
                PublicInfo.mainForm.processSampleMeasurement_ShouDongShuRuGuangPuRemission(labStr, remission);
            }
            else
            {
                PublicInfo.mainForm.processReferenceMeasurement_ShouDongShuRuGuangPuRemission(labStr, remission);
            }
            return true;
        }
    }
}
