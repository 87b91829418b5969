/*
 * Lets the user choose the substrate for a formula computation: the ink series' database
 * substrate, a substrate measured on the instrument, or one picked from the substrate library.
 * Measuring starts with InkStore.measureToForm, and the reading comes back through
 * xriteInstruReadToOtherForm, which stores it in measured. On OK the choice goes into PublicInfo.
 * The form then either starts the computation on the main window or opens the database ink
 * chooser.
 */
using System;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.InkSet;
using ZalviBex.OperationForm;

namespace ZalviBex
{
    /// <summary>
    /// Chooses the substrate a formula is computed on (measured, the ink series' own, or one
    /// from the substrate library), then goes on with the computation as the main window does
    /// without this choice.
    /// </summary>
    public partial class PeiFangChooseSubstrate : Form, IInstrumentReadingForm
    {
        /// <summary>
        /// Null until an instrument reading arrives. OK uses it when the measure option is checked.
        /// </summary>
        private ColorLABBean measured = null;

        public PeiFangChooseSubstrate()
        {
            InitializeComponent();
            this.Text = LangugeText.PeiFangChooseSubstrate_Text;
            radioButtonTest.Text = LangugeText.PeiFangChooseSubstrate_radioButtonTest;
            radioButtonCurrentDataBaseUse.Text = LangugeText.PeiFangChooseSubstrate_radioButtonCurrentDataBaseUse;
            radioButtonFromChoose.Text = LangugeText.PeiFangChooseSubstrate_radioButtonFromChoose;
            buttonTest.Text = LangugeText.PeiFangChooseSubstrate_Test;
            buttonOK.Text = LangugeText.PeiFangChooseSubstrate_buttonOK;
            buttonCancle.Text = LangugeText.PeiFangChooseSubstrate_buttonCancle;
            foreach (KeyValueBean substrate in getData.getSubstrateList())
            {
                comboBoxSubstrate.Items.Add(substrate);
            }
            if (comboBoxSubstrate.Items.Count > 0)
            {
                comboBoxSubstrate.SelectedIndex = 0;
            }
            // The database substrate is the default choice, so OK works without a measurement or
            // library pick.
            radioButtonCurrentDataBaseUse.Checked = true;
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            radioButtonTest.Checked = true;
            // The test option is checked before measuring begins, so the reading that follows is
            // the one OK uses.
            InkStore.measureToForm(this, null);
        }

        /// <summary>
        /// A reading (tab-separated L a b, and the 31 remission values) of the substrate.
        /// </summary>
        public void xriteInstruReadToOtherForm(string labTab, string remissionTab)
        {
            // Only the remission text is used: L, a and b are computed from it under the current
            // illuminant and observer, and labTab is ignored. The label shows two decimals, for
            // example "L 95.23  a -0.41  b 2.10".
            InkStore.endMeasure(this);
            measured = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseInstrumentsRemissionStrToDictionary(remissionTab));
            labelLab.Text = "L " + measured.GetL().ToString("f2") + "  a " + measured.GetA().ToString("f2") + "  b " + measured.GetB().ToString("f2");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The flag is set from the option before the substrate is checked.
            PublicInfo.isChooseCurrentDataBaseSubstrate = radioButtonCurrentDataBaseUse.Checked;
            if (!radioButtonCurrentDataBaseUse.Checked)
            {
                ColorLABBean chosen = measured;
                if (radioButtonFromChoose.Checked)
                {
                    KeyValueBean substrate = (KeyValueBean)comboBoxSubstrate.SelectedItem;
                    chosen = substrate == null ? null : new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), DataFormat.parseByteArrayToRemission(substrate.getValueByKey("Remission")));
                }
                // With no measurement yet, or an empty library list, the form stays open after the
                // message.
                if (chosen == null)
                {
                    MessageBox.Show(LangugeText.mainForm_str17);
                    return;
                }
                PublicInfo.SubStractColorLABBeanFromCurrent = chosen;
            }
            // The setting must hold text that bool.Parse accepts.
            if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_IsUseDefaultDataBase)))
            {
                // The chosen substrate is kept across the default-list call and put back
                // afterwards unless the database substrate was chosen. That way the computation
                // sees the measured or library value, whatever the call leaves in PublicInfo.
                ColorLABBean current = PublicInfo.SubStractColorLABBeanFromCurrent;
                setData.setPeiFangDefaultInkOriginalList_SubstractCurrent_SubstractDataBase();
                if (!PublicInfo.isChooseCurrentDataBaseSubstrate)
                {
                    PublicInfo.SubStractColorLABBeanFromCurrent = current;
                }
                PublicInfo.mainForm.StartRunCompPeiFang();
            }
            else
            {
                // Otherwise the inks are picked next in PeiFangChooseDataBaseZMLInk. This form
                // closes in both cases.
                new PeiFangChooseDataBaseZMLInk().Show();
            }
            Close();
        }

        private void buttonCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PeiFangChooseSubstrate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This ends any measurement begun here even when the form closes through Cancel or the
            // title bar.
            InkStore.endMeasure(this);
        }
    }
}
