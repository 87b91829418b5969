/*
 * Lets the user hand-edit an ink formula's content percentages and film amount, then rebuilds the
 * current formula from those edits. setViewCurrentFormula has to be called first. It keeps a copy
 * of the formula in formulat_list_base and fills the grid sorted by quantity, while the
 * constructor fills the ink combo box. buttonAdd_Click appends new inks to both the grid and that
 * copy. buttonOK_Click validates the inputs, may recompute PublicInfo.yupeiliang, and then either
 * hands off to XiuZhengShengYuShuliang or calls doCompAmendmentyMyself, which matches rows to
 * entries by NameID, rescales contents, writes PublicInfo.CurrentShowFormulat and refreshes the
 * views.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using ZalviBex;
using ZalviBex.dataBean;
using ZalviBex.Util;
using ZalviBex.Formula;

namespace ZalviBex
{
    public partial class amendmentMySelf : Form
    {
        /// <summary>
        /// 原始配方
        /// </summary>
        private List<Dictionary<string, object>> formulat_list_base = new List<Dictionary<string, object>>();

        /// <summary>
        /// 当前操作配方的下标
        /// </summary>
        public int samples_formulat_list_index = 0;

        /// <summary>
        /// Rounded film amount put into textBoxZML when the formula was loaded;
        /// doCompAmendmentyMyself compares it with the box to tell whether the user typed a new
        /// amount.
        /// </summary>
        float oldZML = 0;

        /// <summary>
        /// 构造手动修正配方窗体
        /// </summary>
        public amendmentMySelf()
        {
            InitializeComponent();
            // setLanguage sets texts on the controls and the grid columns, so it has to run after
            // InitializeComponent has created them.
            setLanguage();
            comboBox1.Items.Clear();
            // Each item is a KeyValueBean; buttonAdd_Click later reads the "ID" and "Name" keys of
            // the selected item.
            List<ZalviBex.dataBean.KeyValueBean> inkDataList = ZalviBex.dataBean.getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(PublicInfo.currentCompFormulaDataBaseID, true);
            for (int i = 0; i < inkDataList.Count; i++)
            {
                comboBox1.Items.Add(inkDataList[i]);
            }
        }
        /// <summary>
        /// 设置界面显示的语言
        /// </summary>
        public void setLanguage()
        {
            this.Text = LangugeText.otherForm_str215;
            buttonOK.Text = LangugeText.otherForm_str31;
            // Columns are looked up by the names given in the designer, so renaming a column there
            // breaks these lookups.
            dataGridView_formulaInfo.Columns["YMName"].HeaderText = LangugeText.otherForm_str66;
            dataGridView_formulaInfo.Columns["HL"].HeaderText = LangugeText.otherForm_str67;
            dataGridView_formulaInfo.Columns["SL"].HeaderText = LangugeText.otherForm_str68;
            dataGridView_formulaInfo.Columns["YML"].HeaderText = LangugeText.otherForm_str69;
            dataGridView_formulaInfo.Columns["CB"].HeaderText = LangugeText.otherForm_str70;
            dataGridView_formulaInfo.Columns["ZML"].HeaderText = LangugeText.otherForm_str71;
            label1.Text = LangugeText.mainForm_str24_1;
            label2.Text = LangugeText.amendmentMySelf_label2;
            buttonAdd.Text = LangugeText.amendmentMySelf_buttonAdd;
            label3.Text = LangugeText.amendmentMySelf_label3;
        }
        /// <summary>
        /// Appends the ink chosen in comboBox1 to the grid and to formulat_list_base with the typed
        /// content, and refuses an ink whose NameID is already in the grid.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only checks that the film amount box parses; the value is parsed again when the
                // entry is built below.
                double whl = double.Parse(textBoxZML.Text.Trim());
            }
            catch (Exception exc)
            {
                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
            int addNameID = -1;
            double addHL = 0;
            try
            {
                // With nothing selected SelectedItem is null and this throws; the catch below
                // shows the tip and stops the add.
                addNameID = int.Parse(((ZalviBex.dataBean.KeyValueBean)comboBox1.SelectedItem).getValueByKey("ID").ToString());
                addHL = double.Parse(textBoxHnagLiang.Text.Trim());
                // A content above 100 only shows a tip and the add goes on; doCompAmendmentyMyself
                // rejects such rows later, when OK is pressed.
                if (addHL > 100)
                {
                    MessageBox.Show(LangugeText.amendmentMySelf_Tip1);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(LangugeText.amendmentMySelf_Tip2);
                return;
            }
            bool isCanAdd = true;
            // Compares every grid row, including rows added earlier, so the same ink cannot be
            // added twice.
            for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
            {
                if(int.Parse(dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value.ToString())==addNameID)
                {
                    isCanAdd = false;
                }
            }
            if(!isCanAdd)
            {
                MessageBox.Show(LangugeText.amendmentMySelf_Tip3);
            }
            else
            {
                Dictionary<string, object> addItem = new Dictionary<string, object>();
                addItem["NameID"] = addNameID;
                addItem["YMName"] = ((ZalviBex.dataBean.KeyValueBean)comboBox1.SelectedItem).getValueByKey("Name").ToString();
                // The stored entry gets HL 0 while the grid row shows the typed content, so
                // doCompAmendmentyMyself sees the row as edited and takes the grid value, or drops
                // the ink if the typed content is 0.
                addItem["HL"] = 0;
                addItem["SL"] = 0;
                addItem["YML"] = 0;
                // The entry is appended last, so this value is the one doCompAmendmentyMyself
                // rounds into currentZml.
                addItem["ZML"] = double.Parse(textBoxZML.Text.Trim());
                addItem["CB"] = 0;
                formulat_list_base.Add(addItem);
                dataGridView_formulaInfo.Rows.Add(1);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Value = addNameID;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = ((ZalviBex.dataBean.KeyValueBean)comboBox1.SelectedItem).getValueByKey("Name").ToString();
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = addHL;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = 0;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = 0;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["ZML"].Value = 0;
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["CB"].Value = 0;

                // Taller rows for the 1920x1080 layout; reapplied to every row because a new row
                // gets the template height of 23.
                if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                {
                    for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
                    {
                        dataGridView_formulaInfo.Rows[i].Height = 32;
                    }
                }
            }
        }
        /// <summary>
        /// 设置手动修正窗口显示 当前操作配方。
        /// </summary>
        /// <param name="p_formulat_list">需要操作的配方</param>
        public void setViewCurrentFormula(List<Dictionary<string, object>> p_formulat_list)
        {
            // formulat_list_base keeps the incoming order and is the list doCompAmendmentyMyself
            // edits; the grid is filled from a separate copy, so sorting does not reorder the base
            // list.
            formulat_list_base = PublicInfo.getCopyListDictionnary_String_Object(p_formulat_list);
            List<Dictionary<string, object>> copy_formulat_list = PublicInfo.getCopyListDictionnary_String_Object(p_formulat_list);
            // Sorts the display copy by SL, largest first, by swapping any later entry with a
            // larger SL into position i. Example: SL 5, 20, 10 becomes 20, 10, 5.
            for (int i = 0; i < copy_formulat_list.Count; i++)
            {
                for (int j = i; j < copy_formulat_list.Count; j++)
                {
                    if (float.Parse(copy_formulat_list[i]["SL"].ToString()) < float.Parse(copy_formulat_list[j]["SL"].ToString()))
                    {
                        Dictionary<string, object> tempdic = PublicInfo.getCopyDictionary_String_Object(copy_formulat_list[j]);
                        copy_formulat_list[j] = PublicInfo.getCopyDictionary_String_Object(copy_formulat_list[i]);
                        copy_formulat_list[i] = PublicInfo.getCopyDictionary_String_Object(tempdic);
                    }
                }
            }
            // An empty formula leaves the grid, textBoxZML and oldZML unchanged.
            if (copy_formulat_list.Count == 0)
            {
            }
            else
            {
                int zml = 0;
                float allHL = 0;
                for (int i = 0; i < copy_formulat_list.Count; i++)
                {
                    // Adding 0.5 before truncating rounds a non-negative ZML to the nearest
                    // integer: 12.4 gives 12, 12.6 gives 13. Only the last row's value is kept
                    // after the loop.
                    float zmlfloat = float.Parse(copy_formulat_list[i]["ZML"].ToString()) + 0.5f;
                    zml = (int)(zmlfloat);
                    dataGridView_formulaInfo.Rows.Add(1);
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Value = copy_formulat_list[i]["NameID"];
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = copy_formulat_list[i]["Name"];
                    // Contents are shown with three decimals; doCompAmendmentyMyself rounds the
                    // stored HL the same way, so a cell the user did not edit compares equal.
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = float.Parse(copy_formulat_list[i]["HL"].ToString()).ToString("f3");
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = float.Parse(copy_formulat_list[i]["SL"].ToString()).ToString("f3");
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = float.Parse(copy_formulat_list[i]["YML"].ToString()).ToString("f3");
                }
                if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                {
                    for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
                    {
                        dataGridView_formulaInfo.Rows[i].Height = 32;
                    }
                }
                textBoxZML.Text = zml.ToString();
                // Kept so that doCompAmendmentyMyself can detect an unchanged film amount box.
                oldZML = zml;
            }
        }

        /// <summary>
        /// Applies the grid to formulat_list_base in three passes (drop inks with zero content,
        /// take edited contents, rescale the rest), then publishes the formula. Any parse failure,
        /// such as a non-numeric cell, ends in the generic message and leaves the form open.
        /// </summary>
        public void doCompAmendmentyMyself()
        {
            try
            {
                try
                {
                    double whl = double.Parse(textBoxZML.Text.Trim());
                }
                catch (Exception exc)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                    return;
                }
                // Every content must be 100 or less before anything is changed.
                for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
                {
                    float tempHL = float.Parse(dataGridView_formulaInfo.Rows[i].Cells["HL"].Value.ToString());
                    if (tempHL > 100)
                    {
                        MessageBox.Show(LangugeText.otherForm_str134);
                        return;
                    }
                }
                float whl2 = float.Parse(textBoxZML.Text.Trim());
                float allSubHL = 0;
                // First pass: each ink whose grid content is 0 is removed from both the grid and
                // the base list.
                for (int i = 0; i < formulat_list_base.Count; i++)
                {
                    for (int j = 0; j < dataGridView_formulaInfo.Rows.Count; j++)
                    {
                        int newNameID = int.Parse(dataGridView_formulaInfo.Rows[j].Cells["NameID"].Value.ToString());
                        float newHL = float.Parse(dataGridView_formulaInfo.Rows[j].Cells["HL"].Value.ToString());
                        int oldNameID = int.Parse(formulat_list_base[i]["NameID"].ToString());
                        // Rounded to three decimals to match the grid text written by
                        // setViewCurrentFormula.
                        float oldHL = float.Parse(float.Parse(formulat_list_base[i]["HL"].ToString()).ToString("f3"));
                        if (newNameID == oldNameID)
                        {
                            if (newHL == 0)
                            {
                                float itemZML = float.Parse(formulat_list_base[i]["ZML"].ToString());
                                // For inks this check accepts, the removed content is added to
                                // allSubHL, which later shrinks the film amount when the box was
                                // left unchanged.
                                if (ZalviBex.dataBean.getData.checkIsChongDangMo(newNameID))
                                {
                                    allSubHL = allSubHL + (oldHL - newHL);
                                }
                                dataGridView_formulaInfo.Rows.RemoveAt(j);
                                formulat_list_base.RemoveAt(i);
                                // Removing an entry shifts indices in both lists, so the scan
                                // starts over; after the break the loop increment turns -1 into 0.
                                i = -1;
                                break;
                            }
                        }
                    }
                }
                // Second pass: updateIndex records the entries whose content was edited, allHLNew
                // sums their new contents and allHLOld sums the contents left unchanged.
                List<int> updateIndex = new List<int>();
                float allHLNew = 0;
                float allHLOld = 0;
                dataGridView_formulaInfo.Rows[0].Cells[0].Selected = true;
                for (int i = 0; i < formulat_list_base.Count; i++)
                {
                    for (int j = 0; j < dataGridView_formulaInfo.Rows.Count; j++)
                    {
                        int newNameID = int.Parse(dataGridView_formulaInfo.Rows[j].Cells["NameID"].Value.ToString());
                        float newHL = float.Parse(dataGridView_formulaInfo.Rows[j].Cells["HL"].Value.ToString());
                        int oldNameID = int.Parse(formulat_list_base[i]["NameID"].ToString());
                        float oldHL = float.Parse(float.Parse(formulat_list_base[i]["HL"].ToString()).ToString("f3"));
                        if (newNameID == oldNameID)
                        {
                            if (newHL != oldHL)
                            {
                                formulat_list_base[i]["HL"] = newHL;
                                // The quantity in grams follows the content as a percent of
                                // PublicInfo.yupeiliang. Example: 24 % of 500 gives 120.
                                formulat_list_base[i]["SL"] = newHL * PublicInfo.yupeiliang * 0.01;
                                formulat_list_base[i]["YML"] = 0;
                                allHLNew = allHLNew + newHL;
                                updateIndex.Add(i);
                                float itemZML = float.Parse(formulat_list_base[i]["ZML"].ToString());
                                if (ZalviBex.dataBean.getData.checkIsChongDangMo(newNameID))
                                {
                                    allSubHL = allSubHL + (oldHL - newHL);
                                }
                            }
                            else
                            {
                                allHLOld = allHLOld + oldHL;
                            }
                        }
                    }
                }
                // Third pass: each entry not in updateIndex is rescaled so that all contents total
                // 100 again, given that the unchanged ones summed to allHLOld.
                for (int i = 0; i < formulat_list_base.Count; i++)
                {
                    bool isNeedUpdate = true;
                    for (int j = 0; j < updateIndex.Count; j++)
                    {
                        if (updateIndex[j] == i)
                        {
                            isNeedUpdate = false;
                        }
                    }
                    if (isNeedUpdate)
                    {
                        int oldNameID = int.Parse(formulat_list_base[i]["NameID"].ToString());
                        float oldHL = float.Parse(float.Parse(formulat_list_base[i]["HL"].ToString()).ToString("f3"));
                        // Example: A 50, B 30, C 20, with A edited to 60, gives allHLNew 60 and
                        // allHLOld 50, so B becomes 30*40/50 = 24 and C becomes 20*40/50 = 16.
                        float realHL = oldHL * (100 - allHLNew) / allHLOld;
                        formulat_list_base[i]["HL"] = realHL;
                        formulat_list_base[i]["SL"] = realHL * PublicInfo.yupeiliang * 0.01;
                        formulat_list_base[i]["YML"] = 0;
                    }
                }
                List<Dictionary<string, double>> list_namidNum = new List<Dictionary<string, double>>();
                int currentZml = 0;
                float Price = 0;
                // Builds the NameID list for the published formula and adds up the unit costs.
                for (int i = 0; i < formulat_list_base.Count; i++)
                {
                    // Same half-up rounding as in setViewCurrentFormula; only the last entry's ZML
                    // stays in currentZml.
                    float zmlfloat = float.Parse(formulat_list_base[i]["ZML"].ToString()) + 0.5f;
                    currentZml = (int)(zmlfloat);
                    // Each CB is rounded to two decimals before it is added, and the total is
                    // rounded again after the loop.
                    Price = Price + float.Parse(float.Parse(formulat_list_base[i]["CB"].ToString()).ToString("f2"));
                    Dictionary<string, double> singledb1 = new Dictionary<string, double>();
                    singledb1.Add("NameID", float.Parse(formulat_list_base[i]["NameID"].ToString()));
                    // Content is stored as a fraction: 24 becomes 0.24.
                    singledb1.Add("Num", float.Parse(formulat_list_base[i]["HL"].ToString()) / 100f);
                    list_namidNum.Add(singledb1);
                }
                Price = float.Parse(Price.ToString("f2"));
                // If the box still holds the loaded amount, the amount is scaled by allSubHL.
                // Example: 20 with allSubHL 10 gives (int)(20*0.9+0.5) = 18. A raised content
                // makes allSubHL negative and enlarges the amount.
                if (oldZML == whl2)
                {
                    currentZml = (int)(currentZml * ((100 - allSubHL) * 0.01f) + 0.5f);
                }
                else
                {
                    // A typed amount is used directly, rounded half up: 12.6 becomes 13.
                    currentZml = (int)(whl2 + 0.5f);
                }
                // The new contents, cost and film amount replace the values in
                // PublicInfo.CurrentShowFormulat.
                PublicInfo.CurrentShowFormulat["ListNameIDNum"] = PublicInfo.getCopyListDictionnary_String_Double(list_namidNum);
                PublicInfo.CurrentShowFormulat["Price"] = Price;
                PublicInfo.CurrentShowFormulat["zml"] = currentZml;

                // otherData resets the measurement data to one empty point with zero colour values
                // and an empty remission set.
                Dictionary<string, object> otherData = new Dictionary<string, object>();
                Dictionary<string, object> singlePoint = new Dictionary<string, object>();
                Dictionary<string, object> singlePointdb = new Dictionary<string, object>();
                singlePointdb["NOID"] = PublicInfo.getNOID();
                singlePointdb["PointType"] = TypeStatus.PonitType_emptyNullPoint;
                singlePoint["RemarkStrObj"] = PublicInfo.getCopyDictionary_String_Object(singlePointdb);
                singlePoint["L"] = 0;
                singlePoint["A"] = 0;
                singlePoint["B"] = 0;
                singlePoint["C"] = 0;
                singlePoint["H"] = 0;
                singlePoint["JDC"] = 0;
                singlePoint["PiPeiLv"] = 0;
                singlePoint["Price"] = 0;
                singlePoint["zml"] = 0;
                singlePoint["Remission"] = DataFormat.getEmptyRemissionDictionary();
                List<Dictionary<string, double>> namidNum1 = new List<Dictionary<string, double>>();
                singlePoint.Add("ListNameIDNum", namidNum1);
                // The same singlePoint dictionary object is stored under the sample, amendment and
                // result keys.
                otherData.Add(PublicInfo.sample_data_key_SamplePoint, singlePoint);
                otherData.Add(PublicInfo.sample_data_key_AmendmenPoint, singlePoint);
                otherData.Add(PublicInfo.sample_data_key_ResultPoint, singlePoint);
                // The two percent keys get -1, and the remaining values are set to 0.
                otherData.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
                otherData.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
                otherData.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
                otherData.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
                otherData.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);
                otherData.Add(PublicInfo.sample_data_key_CompSysValue, 0);
                otherData.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);
                otherData.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);
                PublicInfo.CurrentShowFormulat["otherData"] = PublicInfo.getCopyDictionary_String_Object(otherData);
                // Both views are refreshed from PublicInfo.CurrentShowFormulat before the form
                // closes.
                new AmendmentFormula().showFormulaInfo();
                PublicInfo.mainForm.showFormulaInfo();
                 Close();
            }
            catch (Exception exc)
            {

                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
        }
        /// <summary>
        /// Validates the inputs the same way doCompAmendmentyMyself does. When
        /// PublicInfo.yupeiliang_isUseAdd is set, it first recomputes PublicInfo.yupeiliang, which
        /// that method uses to turn contents into grams.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    double whl = double.Parse(textBoxZML.Text.Trim());
                }
                catch (Exception exc)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                    return;
                }
                for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
                {
                    float tempHL = float.Parse(dataGridView_formulaInfo.Rows[i].Cells["HL"].Value.ToString());
                    if (tempHL > 100)
                    {
                        MessageBox.Show(LangugeText.otherForm_str134);
                        return;
                    }
                }
                float whl2 = float.Parse(textBoxZML.Text.Trim());
                try
                {
                    if (PublicInfo.yupeiliang_isUseAdd)
                    {
                        try
                        {
                            // With this setting at 0, the base amount is taken from the SL cell of
                            // the second-to-last grid row; with fewer than two rows the index is
                            // out of range and the catch shows the message.
                            if (double.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_ZhangSeShunHao)) == 0)
                            {
                                PublicInfo.yupeiliang = double.Parse(dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 2].Cells["SL"].Value.ToString());
                            }
                            else
                            {
                                // Otherwise the base amount is the sum of SL over the current
                                // sample's SampleCompData entries.
                                List<Dictionary<string, object>> NewFormulat = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)(PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]));
                                double newSalSum = 0;
                                for (int i = 0; i < NewFormulat.Count; i++)
                                {
                                    newSalSum = newSalSum + double.Parse(NewFormulat[i]["SL"].ToString());
                                }
                                PublicInfo.yupeiliang = newSalSum;
                            }
                            // When this setting is false, the remainder-quantity form takes over
                            // and doCompAmendmentyMyself is not called here.
                            if (!bool.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao)))
                            {
                                PublicInfo.yupeiliang = double.Parse(PublicInfo.yupeiliang.ToString("f3"));
                                PublicInfo.isFromShouDongXiuZheng = true;
                                PublicInfo.amendMyself = this;
                                // The form is made invisible instead of closed and is kept in
                                // PublicInfo.amendMyself, so its grid and base list stay
                                // available.
                                this.Size = new Size(0, 0);
                                this.Opacity = 0;
                                new ZalviBex.OperationForm.XiuZhengShengYuShuliang(PublicInfo.yupeiliang).Show();
                                return;
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(LangugeText.otherForm_str134);
                            return;
                        }
                    }
                }
                catch (System.Exception exc)
                {
                    MessageBox.Show(LangugeText.mainForm_str128 + "," + LangugeText.otherForm_str134);
                    return;
                }
                // Reached when yupeiliang_isUseAdd is off or the default setting is true.
                doCompAmendmentyMyself();
            }
            catch (Exception exc)
            {

                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
        }
    }
}
