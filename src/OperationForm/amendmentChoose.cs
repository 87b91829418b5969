using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace ZalviBex.OperationForm
{
    public partial class amendmentChoose : Form
    {

        private GroupBox groupBox1;
        private RadioButton rbRow3;
        private RadioButton rbRow2;
        private RadioButton rbRow1;
        private GroupBox groupBox2;
        private CheckBox cbR1C_L;
        private GroupBox groupBox3;
        private CheckBox cbR1C_B;
        private CheckBox cbR1C_A;
        private CheckBox cbR2C_H;
        private CheckBox cbR2C_C;
        private Button buttonOK;
        private GroupBox groupBox4;
        private TextBox tb_FangSeLv;
        private RadioButton cbR3C_FSL_47;
        private RadioButton cbR3C_FSL_input;
        private RadioButton rbRow4_zml;
        private GroupBox groupBox5;
        private Button buttonAdd;
        private Label labelDTE;
        private TextBox textBoxZML;
        private Label labelZML;
        private Button buttonLess;
        private Button buttonFSLLess;
        private Button buttonFSVAdd;

        /// <summary>
        /// Order matters here. Setting rbRow1.Checked raises CheckedChanged, and setChooseedRow
        /// then ticks all three L/a/b boxes. The following lines overwrite those ticks with the
        /// saved choices, so the saved state wins. reComputDTE(0) then shows the colour difference
        /// for the unchanged ink amount without recomputing reflectance.
        /// </summary>
        public amendmentChoose()
        {
            InitializeComponent();
            this.Text = LangugeText.amendmentChoose_Text;
            cbR3C_FSL_input.Text = LangugeText.amendmentChoose_labelFangSeLv;
            cbR3C_FSL_47.Text = LangugeText.amendmentChoose_cbR3C_FSL_47;
            buttonOK.Text = LangugeText.InkOriginal_chooseButton_1;
            labelZML.Text = LangugeText.amendmentForm_labelZML;
            labelDTE.Text = dataBean.getData.getDTECompName();

            //默认选中第一行All98的修正方式
            rbRow1.Checked = true;
            cbR1C_L.Checked = PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L];
            cbR1C_A.Checked = PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A];
            cbR1C_B.Checked = PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B];
            // float.Parse throws here if the formula's "zml" entry is not a number, so the dialog
            // cannot be built.
            baseZhuMuLiang = float.Parse(PublicInfo.CurrentShowFormulat["zml"].ToString());
            this.textBoxZML.Text = baseZhuMuLiang + "";
            reComputDTE(0);
        }
        /// <summary>
        /// Enables and ticks the controls of the checked row, and disables and clears every other
        /// row. The result depends only on the current Checked states, so calling it several times
        /// during one radio switch gives the same end state.
        /// </summary>
        public void setChooseedRow()
        {
            if (rbRow1.Checked)
            {
                cbR1C_L.Enabled = true;
                cbR1C_A.Enabled = true;
                cbR1C_B.Enabled = true;
                cbR1C_L.Checked = true;
                cbR1C_A.Checked = true;
                cbR1C_B.Checked = true;
            }
            else
            {
                cbR1C_L.Enabled = false;
                cbR1C_A.Enabled = false;
                cbR1C_B.Enabled = false;
                cbR1C_L.Checked = false;
                cbR1C_A.Checked = false;
                cbR1C_B.Checked = false;
            }
            if (rbRow2.Checked)
            {
                cbR2C_C.Enabled = true;
                cbR2C_C.Checked = true;
            }
            else
            {
                cbR2C_C.Enabled = false;
                cbR2C_C.Checked = false;
            }

            if (rbRow3.Checked)
            {
                cbR3C_FSL_47.Enabled = true;
                cbR3C_FSL_input.Enabled = true;
                this.buttonFSVAdd.Enabled = true;
                this.buttonFSLLess.Enabled = true;
                //默认选中反射率400-700
                cbR3C_FSL_47.Checked = true;
            }
            else
            {
                cbR3C_FSL_47.Enabled = false;
                cbR3C_FSL_input.Enabled = false;
                this.buttonFSVAdd.Enabled = false;
                this.buttonFSLLess.Enabled = false;
                cbR3C_FSL_47.Checked = false;
                cbR3C_FSL_input.Checked = false;
            }
            // rbRow4_zml has no handler of its own. Its radio buttons share groupBox1, so checking
            // it unchecks another row, and that row's CheckedChanged handler calls this method.
            if (rbRow4_zml.Checked)
            {
                this.textBoxZML.Enabled = true;
                this.buttonAdd.Enabled = true;
                this.buttonLess.Enabled = true;
            }
            else
            {
                this.textBoxZML.Enabled = false;
                this.buttonAdd.Enabled = false;
                this.buttonLess.Enabled = false;
            }
        }
        /// <summary>
        /// 点击确认 修正方式属性 跳转原页面 
        /// 并传入 修正数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The wavelength must be a multiple of 10 within 400..700. For example, 450
                // passes, while 455 (remainder 5) and 710 show the tip and keep the dialog open.
                if (cbR3C_FSL_input.Checked)
                {
                    int FSVInpNum = int.Parse(this.tb_FangSeLv.Text.Trim());
                    int mod = FSVInpNum % 10;
                    if (!(mod == 0 && FSVInpNum >= 400 && FSVInpNum <= 700))//反射率输入非法
                    {
                        MessageBox.Show(LangugeText.amendmentChoose_inputTip);
                        return;
                    }
                    PublicInfo.amend_FSLInp_value = FSVInpNum;
                }
                // A non-numeric ink amount throws here and is reported by the catch below.
                float newZhuMoLiang = float.Parse(this.textBoxZML.Text.Trim());
                PublicInfo.amend_ZhuMoLiang_value = newZhuMoLiang;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] = cbR1C_L.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] = cbR1C_A.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B] = cbR1C_B.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_DTCLg0] = cbR2C_C.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_H] = cbR2C_H.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSL47] = cbR3C_FSL_47.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSLInp] = cbR3C_FSL_input.Checked;
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_ZhuMoLiang] = rbRow4_zml.Checked;

                //DTE大于0 强制 L*a*b* 耦合
                if (cbR2C_C.Checked == true)
                {
                    PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] = true;
                    PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] = true;
                    PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B] = true;
                }
                // Counts every true flag in the shared dictionary. With none set, the user is
                // warned and the dialog stays open.
                int itemCount = 0;
                foreach (KeyValuePair<int, bool> item in PublicInfo.amendWayChooseItem)
                {
                    if (item.Value == true)
                    {
                        itemCount += 1;
                    }
                }
                if (itemCount == 0)
                {
                    MessageBox.Show(LangugeText.amendmentChoose_chooseTip);
                    return;
                }

                // The form is made zero-sized and fully transparent before Close. Close raises
                // FormClosing, so the main form's reflectance image is reset with 0 before
                // doButtonXiuZhengClick runs.
                Size = new Size(0, 0);
                Opacity = 0;
                Close();
                PublicInfo.mainForm.doButtonXiuZhengClick();

            }
            catch (Exception)
            {
                MessageBox.Show(LangugeText.amendmentChoose_inputTip);
            }
        }

        private void rbRow1_CheckedChanged(object sender, EventArgs e)
        {
            setChooseedRow();
        }

        private void rbRow2_CheckedChanged(object sender, EventArgs e)
        {
            setChooseedRow();
        }

        private void rbRow3_CheckedChanged(object sender, EventArgs e)
        {
            setChooseedRow();
        }
        /// <summary>
        /// Ink amount of the current formula at the time the dialog opens. It is the centre of the
        /// ±10 window and the reference for scaling reflectance.
        /// </summary>
        private float baseZhuMuLiang = 0;
        /// <summary>
        /// 使用单吨刻度的数据，计算墨量变化后的坯样总体色差
        /// </summary>
        /// <param name="addZML">增加或减少设定的墨量</param>
        private void reComputDTE(int addZML)
        {
            // Rejects a step that would leave the window base ± 10. For example, with base 50 and
            // text 60, adding 1 gives 61 and nothing changes, while subtracting 1 gives 59 and is
            // accepted.
            if (baseZhuMuLiang + 10 < (float.Parse(this.textBoxZML.Text.Trim()) + addZML)
                || baseZhuMuLiang - 10 > (float.Parse(this.textBoxZML.Text.Trim()) + addZML))
            {
                return;
            }
            this.textBoxZML.Text = (float.Parse(this.textBoxZML.Text.Trim()) + addZML) + "";
            // With no sample data only the ink amount text is updated, and the label keeps its old
            // value.
            if (PublicInfo.samples_data_list.Count == 0)
            {
                return;
            }
            // The sample Lab string is tab-separated, with L, a and b as its first three fields.
            string Lab = PublicInfo.getSamepleDataList_SampleLab();
            string[] Labs = Lab.Split('\t');
            double L = double.Parse(Labs[0]);
            double a = double.Parse(Labs[1]);
            double b = double.Parse(Labs[2]);
            float changedZhuMoLiang = float.Parse(this.textBoxZML.Text.Trim());
            Dictionary<int, double> BaseRemission = Formula.DataFormat.parseInstrumentsRemissionStrToDictionary
                (PublicInfo.mainForm.sampleDicReadStrValue["SampleRemission"].ToString());


            //只有用户更改了墨量且墨量不同于原墨量时才重新计算 L a b，否则维持原来的数值
            if (addZML != 0 && changedZhuMoLiang != baseZhuMuLiang)
            {
                //获取当前数据
                Dictionary<int, double> SAMcurrent = PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission();
                // Each wavelength is recomputed from the base values, not from the previous step,
                // so repeated clicks do not accumulate error.
                for (int i = dataBean.ColorLABBean.REMISSION_START;
                    i <= dataBean.ColorLABBean.REMISSION_END;
                    i = i + dataBean.ColorLABBean.REMISSION_STEP)
                {
                    // Slope per unit of ink is (current remission − sample remission) / base ink,
                    // scaled by the configured percentage. With 0.5, 0.4, base 50 and 100%, xy =
                    // 0.002. Ink 52 then gives 0.4 − 2 × 0.002 = 0.396, and ink 48 gives 0.404.
                    double xy = (SAMcurrent[i] - BaseRemission[i]) / baseZhuMuLiang;
                    xy = xy * (float.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxZmLAddLessXS)) / 100f);
                    if (changedZhuMoLiang > baseZhuMuLiang)
                    {
                        BaseRemission[i] = BaseRemission[i] - (changedZhuMoLiang - baseZhuMuLiang) * xy;
                    }
                    else
                    {
                        BaseRemission[i] = BaseRemission[i] + (baseZhuMuLiang - changedZhuMoLiang) * xy;
                    }
                    // Predicted reflectance is clamped to the range 0..2.
                    if (BaseRemission[i] < 0)
                    {
                        BaseRemission[i] = 0;
                    }
                    if (BaseRemission[i] > 2)
                    {
                        BaseRemission[i] = 2;
                    }

                }
                Formula.IlluminantObserverTECHKON ioT = new Formula.IlluminantObserverTECHKON();
                // Converts the adjusted reflectance to Lab under the currently configured
                // illuminant and observer.
                dataBean.ColorLABBean LABBeanCurrent = ioT.computingLAB(dataBean.getData.getCurrentIlluminant(), dataBean.getData.getCurrentObserver(), BaseRemission);
                L = LABBeanCurrent.GetL();
                a = LABBeanCurrent.GetA();
                b = LABBeanCurrent.GetB();
            }
            // The main form redraws with the adjusted curve, or with the measured sample curve
            // when no recomputation happened.
            PublicInfo.mainForm.tmpToViewFangSeLvImageChange(BaseRemission);

            // An all-zero Lab leaves the colour difference label unchanged.
            if (L == 0 && a == 0 && b == 0)
            {
                return;
            }
            //获取当前标准的Lab数值：L、a、b
            string Lab_DTE = PublicInfo.currentReferenceLAB;
            // The reference Lab is '&'-separated. Each part is rounded to two decimals through
            // formatting, so 52.3456 becomes 52.35.
            string[] Labs_DTE = Lab_DTE.Split('&');
            double LO = double.Parse(double.Parse(Labs_DTE[0]).ToString("f2"));
            double ao = double.Parse(double.Parse(Labs_DTE[1]).ToString("f2"));
            double bo = double.Parse(double.Parse(Labs_DTE[2]).ToString("f2"));
            // Colour difference between the rounded reference and the predicted or measured
            // sample, using the configured formula. It is shown after that formula's name with two
            // decimals.
            double dte = Formula.GongShi.compJDCWithTwoPointUseSetComp(LO, ao, bo, L, a, b);
            labelDTE.Text = (dataBean.getData.getDTECompName() + "     " + dte.ToString("f2"));
        }
        /// <summary>
        /// 点击加号 墨量加1  DTE减小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            reComputDTE(1);
        }
        /// <summary>
        /// 点击减号 墨量减1 DTE增大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLess_Click(object sender, EventArgs e)
        {
            reComputDTE(-1);
        }

        /// <summary>
        /// Runs on every close, including the Close called by OK.
        /// </summary>
        private void amendmentChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果 该窗口关闭 不修正 需要恢复反射率图形
            PublicInfo.mainForm.rebackMainFormFSLImage(0);
        }

        /// <summary>
        /// Steps the reflectance wavelength by num. A result outside 400..700, such as 700 + 10, is
        /// dropped, and the main form is not notified. Otherwise the new wavelength is shown and
        /// passed to the main form.
        /// </summary>
        public void changeFSVInputValue(int num)
        {
            int FSV = int.Parse(this.tb_FangSeLv.Text);
            FSV += num;
            if (FSV >= 400 && FSV <= 700)
            {
                this.tb_FangSeLv.Text = FSV + "";
                PublicInfo.mainForm.rebackMainFormFSLImage(FSV);
            }
        }

        private void buttonFSVAdd_Click(object sender, EventArgs e)
        {
            this.changeFSVInputValue(10);
        }

        private void buttonFSLLess_Click(object sender, EventArgs e)
        {
            this.changeFSVInputValue(-10);
        }
    }
}
