/*
 * Provides a settings form for formula calculation. On construction it builds the controls,
 * replaces their captions with LangugeText strings, and loads stored settings into them. Settings
 * are read with getData.getSystemSetDataByKeyNum using keys from SystemSetDataProperty. The save
 * button reads the controls back, parses the numeric fields, writes everything through one
 * SystemSetDataProperty.saveData call, and on success refreshes the main form and closes. Radio
 * buttons pick one of five color-difference formulas and one of three tolerance modes, each mode
 * with its own threshold boxes.
 */
using ZalviBex.dataBean;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex.SystemSet
{
    public partial class SystemInfoFormulaSet : Form
    {
        /// <summary>
        /// InitializeComponent must run first because setLanguage and loadData assign to controls
        /// it creates.
        /// </summary>
        public SystemInfoFormulaSet()
        {
            InitializeComponent();
            this.setLanguage();
            this.loadData();
        }
        /// <summary>
        /// Captions from the designer are overwritten here. The three checkbox captions are
        /// trimmed, so padding in the language strings does not shift their text.
        /// </summary>
        public void setLanguage()
        {
            this.groupBox1.Text = LangugeText.otherForm_str110;
            this.label7.Text = LangugeText.otherForm_str112;
            this.button_ok.Text = LangugeText.otherForm_str124;
            this.groupBox_SECaiGS.Text = LangugeText.otherForm_str195_1;
            this.label20.Text = LangugeText.otherForm_str222;
            this.checkBoxDiCaiYunSuang.Text = LangugeText.otherForm_str115.Trim();
            this.checkBoxPeiFangLieBiao.Text = LangugeText.otherForm_str195.Trim();
            this.checkBoxIsUseDefaultDataBase.Text = LangugeText.SystemInfoBase_label4.Trim();
            this.Text = LangugeText.SystemInfoFormulaSet_Text;
        }
        #region 配方排列方式
        /// <summary>
        /// KeyPress is raised only for character keys, so typed text never enters the combo. Arrow
        /// keys, which arrive through KeyDown, can still move the selection.
        /// </summary>
        void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//阻止一切键盘事件
        }
        //加载数据
        public void loadData()
        {
            // Clearing first keeps a repeated loadData call from adding the six entries twice.
            this.comboBox_peifangpl.Items.Clear();
            // Each entry keeps the ordering ID under "ID" and the localized name under "Name". The
            // same name is passed to SetToString for display.
            KeyValueBean infoKV1 = new KeyValueBean();
            infoKV1.add("ID", TypeStatus.FormulaList_OrderBy_ChengBen);
            infoKV1.add("Name", LangugeText.SystemInfoFormulaSet_ChengBean);
            infoKV1.SetToString(LangugeText.SystemInfoFormulaSet_ChengBean);

            KeyValueBean infoKV2 = new KeyValueBean();
            infoKV2.add("ID", TypeStatus.FormulaList_OrderBy_MinJDC);
            infoKV2.add("Name", LangugeText.SystemInfoFormulaSet_JinDu);
            infoKV2.SetToString(LangugeText.SystemInfoFormulaSet_JinDu);

            KeyValueBean infoKV3 = new KeyValueBean();
            infoKV3.add("ID", TypeStatus.FormulaList_OrderBy_InkOriginalCount);
            infoKV3.add("Name", LangugeText.SystemInfoFormulaSet_MoZHongLiang);
            infoKV3.SetToString(LangugeText.SystemInfoFormulaSet_MoZHongLiang);

            KeyValueBean infoKV4 = new KeyValueBean();
            infoKV4.add("ID", TypeStatus.FormulaList_OrderBy_PiPeiLv);
            infoKV4.add("Name", LangugeText.SystemInfoFormulaSet_PiPeiLv);
            infoKV4.SetToString(LangugeText.SystemInfoFormulaSet_PiPeiLv);


            KeyValueBean infoKV5 = new KeyValueBean();
            infoKV5.add("ID", TypeStatus.FormulaList_orderByJDCForShow);
            infoKV5.add("Name", LangugeText.SystemInfoFormulaSet_orderByJDCForShow);
            infoKV5.SetToString(LangugeText.SystemInfoFormulaSet_orderByJDCForShow);

            KeyValueBean infoKV6 = new KeyValueBean();
            infoKV6.add("ID", TypeStatus.FormulaList_PeiFangYouHua);
            infoKV6.add("Name", LangugeText.SystemInfoFormulaSet_PeiFangYouHua);
            infoKV6.SetToString(LangugeText.SystemInfoFormulaSet_PeiFangYouHua);


            // The list order is set by these Add calls, not by the build order above.
            // PeiFangYouHua is index 0 and ChengBen is index 5.
            comboBox_peifangpl.Items.Add(infoKV6);
            comboBox_peifangpl.Items.Add(infoKV2);
            comboBox_peifangpl.Items.Add(infoKV5);
            comboBox_peifangpl.Items.Add(infoKV4);
            comboBox_peifangpl.Items.Add(infoKV3);
            comboBox_peifangpl.Items.Add(infoKV1);






            // Selects the entry whose ID equals the stored ordering setting. If none matches,
            // SelectedIndex stays -1, and a later save then fails when it casts the null
            // SelectedItem. A non-numeric stored value throws FormatException out of the
            // constructor, because loadData has no try block.
            for (int i = 0; i < this.comboBox_peifangpl.Items.Count; i++)
            {
                if (Int32.Parse((this.comboBox_peifangpl.Items[i] as KeyValueBean).getValueByKey("ID").ToString()) == int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)))
                {
                    this.comboBox_peifangpl.SelectedIndex = i;
                }
            }
            //合格范围
            this.radio_HeGe_1.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_1).Equals("1") ? true : false;
            // A radio is checked only when its stored value is exactly "1". All three share
            // groupBox1, so checking one unchecks the others, and if several are stored as "1",
            // radio_HeGe_3 ends up checked.
            this.radio_HeGe_2.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_2).Equals("1") ? true : false;
            this.radio_HeGe_3.Checked = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_3).Equals("1") ? true : false;
            // The thresholds are shown as stored text without parsing. tb_HeGe3_DTC_MAX is
            // read-only, so the user cannot edit it, but save still parses and writes it back.
            this.tb_HeGe1_DTE_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei);
            this.tb_HeGe2_DTL_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTL_MIN);
            this.tb_HeGe2_DTa_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTa_MIN);
            this.tb_HeGe2_DTb_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTb_MIN);
            this.tb_HeGe3_DTC_MAX.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTC_MAX);
            this.tb_HeGe3_DTE_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTE_MIN);
            this.tb_HeGe3_DTH_MIN.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTH_MIN);
            // Runs the same match against the same key as the loop above, so the selected index
            // does not change.
            for (int i = 0; i < this.comboBox_peifangpl.Items.Count; i++)
            {
                if (Int32.Parse((this.comboBox_peifangpl.Items[i] as KeyValueBean).getValueByKey("ID").ToString()) == int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi).ToString()))
                {
                    this.comboBox_peifangpl.SelectedIndex = i;
                }
            }
            // The count box is hidden, yet save parses it with int.Parse. An empty or non-numeric
            // stored count therefore makes every save end in the failure message.
            textBoxCompPointCount.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangShuLiang).ToString();
            // 底材运算 opens the substrate chooser at 配方运算, 配方列表 the formula list after it;
            // without the default ink library the database chooser opens.
            checkBoxDiCaiYunSuang.Checked = bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_DiCaiYunSuang));
            // bool.Parse accepts "True" or "False" in any case, which matches what save writes.
            // Any other stored text, such as "1", throws.
            checkBoxPeiFangLieBiao.Checked = bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangLieBiao));
            checkBoxIsUseDefaultDataBase.Checked = bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_IsUseDefaultDataBase));
            // The stored formula ID is compared against each getData.DTEFormla constant in turn.
            // If none matches, none of the five radios is checked, and save then leaves this key
            // out of the dictionary.
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == ZalviBex.dataBean.getData.DTEFormla_DTELAB)
            {
                this.rdb_DTELAB.Checked = true;
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == ZalviBex.dataBean.getData.DTEFormla_DTECMC2B1)
            {
                this.rdb_DTECMC2B1.Checked = true;
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == ZalviBex.dataBean.getData.DTEFormla_DTECMC1D4B1)
            {
                this.rdb_DTECMC1D4B1.Checked = true;
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == ZalviBex.dataBean.getData.DTEFormla_DTE94)
            {
                this.rdb_DET94.Checked = true;
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == ZalviBex.dataBean.getData.DTEFormla_DTE2000)
            {
                this.rdb_DTE2000.Checked = true;
            }

        }



        


        #endregion
        //保存按键
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Every parse sits inside this try. A FormatException or a null combo selection
            // reaches the catch before saveData runs, so nothing is written.
            try
            {
                // All values go into one dictionary and are passed to a single saveData call. Keys
                // that are not added here are not sent.
                Dictionary<int, string> saveDic = new Dictionary<int, string>();
                //合格范围：
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_1] = this.radio_HeGe_1.Checked ? "1" : "0";
                // Stored as "1" or "0" to match the "1" test in loadData.
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_2] = this.radio_HeGe_2.Checked ? "1" : "0";
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_3] = this.radio_HeGe_3.Checked ? "1" : "0";
                // Parsing and reformatting normalizes the text, e.g. " 1.50 " is trimmed, parsed
                // to 1.5, and stored as "1.5". float.Parse uses the current culture, so the
                // decimal separator follows system settings.
                saveDic[SystemSetDataProperty.SystemInfo_HeGeFangWei] = float.Parse(tb_HeGe1_DTE_MIN.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTL_MIN] = float.Parse(tb_HeGe2_DTL_MIN.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTa_MIN] = float.Parse(tb_HeGe2_DTa_MIN.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTb_MIN] = float.Parse(tb_HeGe2_DTb_MIN.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTC_MAX] = float.Parse(tb_HeGe3_DTC_MAX.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTE_MIN] = float.Parse(tb_HeGe3_DTE_MIN.Text.Trim()).ToString();
                saveDic[SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTH_MIN] = float.Parse(tb_HeGe3_DTH_MIN.Text.Trim()).ToString();

                // The saved value is the item's "ID" entry, not its index, so reordering the list
                // does not change stored values.
                saveDic[SystemSetDataProperty.SystemInfo_PeiFangPaiLi] = ((KeyValueBean)this.comboBox_peifangpl.SelectedItem).getValueByKey("ID").ToString();
                // Round-tripping through int normalizes the count, e.g. "05" is stored as "5".
                int tempCompPointCount = int.Parse(textBoxCompPointCount.Text.Trim());
                saveDic[SystemSetDataProperty.SystemInfo_PeiFangShuLiang] = tempCompPointCount.ToString();
                // bool.ToString writes "True" or "False", which bool.Parse in loadData reads back.
                saveDic[SystemSetDataProperty.SystemInfo_DiCaiYunSuang] = checkBoxDiCaiYunSuang.Checked.ToString();
                saveDic[SystemSetDataProperty.SystemInfo_PeiFangLieBiao] = checkBoxPeiFangLieBiao.Checked.ToString();
                saveDic[SystemSetDataProperty.SystemInfo_IsUseDefaultDataBase] = checkBoxIsUseDefaultDataBase.Checked.ToString();


                // Only the checked formula radio supplies an ID. The radios share
                // groupBox_SECaiGS, so at most one is checked.
                if (this.rdb_DTELAB.Checked == true)
                {
                    saveDic[SystemSetDataProperty.SystemInfo_SeCaiGongSiID] = getData.DTEFormla_DTELAB.ToString();
                }
                else if (this.rdb_DTECMC2B1.Checked == true)
                {
                    saveDic[SystemSetDataProperty.SystemInfo_SeCaiGongSiID] = getData.DTEFormla_DTECMC2B1.ToString();
                }
                else if (this.rdb_DTECMC1D4B1.Checked == true)
                {
                    saveDic[SystemSetDataProperty.SystemInfo_SeCaiGongSiID] = getData.DTEFormla_DTECMC1D4B1.ToString();
                }
                else if (this.rdb_DET94.Checked == true)
                {
                    saveDic[SystemSetDataProperty.SystemInfo_SeCaiGongSiID] = getData.DTEFormla_DTE94.ToString();
                }
                else if (this.rdb_DTE2000.Checked == true)
                {
                    saveDic[SystemSetDataProperty.SystemInfo_SeCaiGongSiID] = getData.DTEFormla_DTE2000.ToString();
                }
                bool isSaveSystemInfoFormulaSet = SystemSetDataProperty.saveData(saveDic);
                // When saveData returns false, the failure text is shown and the form stays open.
                if (!isSaveSystemInfoFormulaSet)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                }
                else
                {
                    MessageBox.Show(LangugeText.otherForm_str129);
                    // The main form reloads its settings before this form closes.
                    PublicInfo.mainForm.changeSystemInfo();
                    this.Close();
                }
                // This runs after both branches, even after Close. ORG_SET_ORDER_STR is re-read
                // from the store whether or not the save succeeded.
                PublicInfo.ORG_SET_ORDER_STR = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi);
            }
            catch (Exception)
            {
                // The exception is discarded, and the user sees the same text as when saveData
                // returns false.
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }
    }
}
