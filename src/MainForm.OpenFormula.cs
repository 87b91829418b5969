/*
 * Restores a saved colour-matching record from the searchData table into the main form. It reads
 * the serialized state, checks that the formula database the record points to still exists,
 * rebuilds a manually entered recipe grid when the record is of that type, and then pushes the
 * stored values back into text boxes, PublicInfo and InitData fields and the sample pager.
 * changeSystemInfo refreshes the labels that depend on settings and recomputes four colour
 * differences between the current sample and ReferenceRemission_base. Alt+Y, Alt+S and Alt+X are
 * registered as system hot keys when the form is activated and dispatched in WndProc. The display
 * routines called near the end read PublicInfo fields that the loader writes first, so the order
 * of those writes matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using System.Management;

namespace ZalviBex
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm : Form
    {
         #region 调色配方打开
        /// <summary>
            /// 打开客户用量数据
            /// </summary>
            /// <param name="p_SearchDataID">需打开的ID</param>
            public void opentCustomerData(int p_SearchDataID)
            {
                // The grid, the images and the cached base-data list are reset first, so a record
                // that fails to load still leaves an empty form rather than the previous record.
                initTableAndImg();
                PublicInfo.list_NOID_BaseDataInfo.Clear();//多次调用清除上次使用的数据    

                string sql = "select * from searchData where ID=@ID";

                MySqlCommand comm = new MySqlCommand(sql, SQLManage.getConnection());
                comm.Parameters.AddWithValue("@ID", p_SearchDataID);
                // The parameterized query matches at most one ID. If several rows did come back,
                // the loop keeps the values of the last one.
                MySqlDataReader dr = comm.ExecuteReader();

                Dictionary<int, Object> readDataDictionary = null;
                int dataType = 0;
                while (dr.Read())
                {
                    // SaveObject holds the whole form state serialized as an int-keyed dictionary,
                    // and every later step reads its keys through SearchDataProperty constants.
                    readDataDictionary = DataFormat.parseOlESaveObjectToDictionaryInt_Object(dr["SaveObject"]);
                    dataType = int.Parse(dr["DataType"].ToString());//数据类型

                    try
                    {
                        // A missing or non-numeric customerID column is swallowed here, so
                        // customerID keeps whatever value it had before.
                        customerID = int.Parse(dr["customerID"].ToString());
                    }
                    catch (Exception ec)
                    {
                    }

                    //2016/3/7 增加客户ID和色号
                   customerTextBox.Text= dr["customerTextBox"].ToString();
                   specifyColorTextBox_str= dr["specifyColorTextBox"].ToString();
                   txtColor.Text = specifyColorTextBox_str;

                  bianTongTextBox_str=   dr["bianTongTextBox"].ToString();
                }
                // The connection must be closed before the second query, because both commands
                // obtain their connection from SQLManage.getConnection.
                SQLManage.closeDB();

                // No matching row leaves the dictionary null. The method then returns with the
                // form already cleared by the calls at the top.
                if (readDataDictionary == null)
                {
                    return;
                }
                // This is the ID of the formula database the record was computed against. If the
                // key is missing or not an int, an exception leaves this method, because it is
                // outside any try block.
                int currentBaseDataID
                        = int.Parse((readDataDictionary[SearchDataProperty.sd_currentCompFormulaDataBaseID]).ToString());
                string sqlDataBase = "select * from dataBaseList where ID=@ID";
                MySqlCommand commDatabase = new MySqlCommand(sqlDataBase, SQLManage.getConnection());
                commDatabase.Parameters.AddWithValue("@ID", currentBaseDataID);
                MySqlDataReader drD = commDatabase.ExecuteReader();
                bool isHasRemission = false;
                // Only the existence of a row matters, so the loop just flags that one was read.
                while (drD.Read())
                {
                    isHasRemission = true;
                }
                SQLManage.closeDB();
                // Without the referenced database the record cannot be shown meaningfully, so the
                // form is cleared again and the user is told that nothing matches.
                if (isHasRemission == false)
                {
                    initTableAndImg();//清空界面
                    PublicInfo.list_NOID_BaseDataInfo.Clear();//多次调用清除上次使用的数据 
                    MessageBox.Show(LangugeText.searchData_notMatchTip, LangugeText.otherForm_str25, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // peiFangSaveID is set only after both lookups succeed, so a failed open does not
                // change which saved record the form refers to.
                peiFangSaveID = p_SearchDataID;


                //新版配方sd_PeiFangFormalRatioFromShouDongLuRu
                if (dataType == TypeStatus.SearchDataType_ShouDongLuRu)
                {
                    // Manually entered recipes are rebuilt row by row from the stored list. Other
                    // data types skip straight to restoring the shared fields below.
                    dataGridView_formulaInfo.Rows.Clear();
                    List<Dictionary<string, object>> PeiFangFormulaFormShouDongLuRu
                        = (List<Dictionary<string, object>>)readDataDictionary[SearchDataProperty.sd_PeiFangFormulaFormShouDongLuRu];

             

                    try
                    {
                        // This reads the saved amount from the record, the same value written to
                        // the box further down. A missing or non-numeric amount leaves
                        // PublicInfo.yupeiliang as it was.
                        double shouldPeiLiang
                               = double.Parse(readDataDictionary[SearchDataProperty.sd_textBox_peifangliang].ToString().Trim());
                        PublicInfo.yupeiliang = shouldPeiLiang;
                    }
                    catch (Exception ec)
                    {
                    
                    }

                    // HLCount, SLCount and CBCount accumulate the column totals for the two
                    // summary rows appended after the loop.
                    double HLCount = 0, SLCount = 0, CBCount = 0;
                    for (int i = 0; i < PeiFangFormulaFormShouDongLuRu.Count; i++)
                    {
                        dataGridView_formulaInfo.Rows.Add(1);
                        dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value
                         = PeiFangFormulaFormShouDongLuRu[i]["Name"];
                        dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value
                         = PeiFangFormulaFormShouDongLuRu[i]["HL"].ToString();
                        // SL is the amount of this ink: its percentage HL times the batch amount
                        // divided by 100. For example, HL 12.34 with yupeiliang 3 gives 0.3702,
                        // which the next line rounds to 0.370.
                        double sl = double.Parse(PeiFangFormulaFormShouDongLuRu[i]["HL"].ToString()) * (PublicInfo.yupeiliang / 100);
                        // Rounding goes through a three-decimal string and back, so SL, and
                        // therefore SLCount, holds the rounded value rather than the raw product.
                        sl = double.Parse(sl.ToString("f3"));
                        dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = sl;
                        dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Height = 32;
                        HLCount += double.Parse(PeiFangFormulaFormShouDongLuRu[i]["HL"].ToString());
                        SLCount +=  sl;
                        // CB is parsed as float before being added to the double total, so it
                        // carries only float precision.
                        CBCount += float.Parse(PeiFangFormulaFormShouDongLuRu[i]["CB"].ToString());
                    }
                    // A manually entered recipe is opened read-only: customer choice, illuminant,
                    // observer, amount, the navigation tool buttons and the grid itself are all
                    // disabled.
                    button_chooseCustomer.Enabled = false;
                    comboBoxIlluminant.Enabled = false;
                    comboBoxObserver.Enabled = false;
                    textBox_peifangliang.Enabled = false;

                    toCheckXiuZhengPeiFangButtonEnable(true, false, false, false);
                    setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, false);
                    setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, false);
                    setToolButtonEnable(toolStripButton1, toolStripButton1_hui, false);
                    dataGridView_formulaInfo.Enabled = false;
                    // The flag marks the form as showing a manually entered recipe.
                    currentPageIsShouDongShuRuPeiFang = true;//打开的是手动录入配方

                    // A copy of the row list is kept in PublicInfo, separate from the list held in
                    // the record dictionary.
                    PublicInfo.listTmpOpenShouDongShuRuPeiFangRows = PublicInfo.getCopyListDictionnary_String_Object(PeiFangFormulaFormShouDongLuRu);

                    // The first extra row is the totals row. Its cells are greyed, and its HL and
                    // SL cells take the summed percentages and amounts.
                    dataGridView_formulaInfo.Rows.Add(1);
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色

                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["ZML"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色

                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["CB"].Style.BackColor
                       = Color.FromKnownColor(System.Drawing.KnownColor.InactiveBorder);//灰色

                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value
                      = HLCount;
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value
                      = SLCount;

                    // The second extra row shows CBCount in the HL column, with the label texts
                    // mainForm_str23 and mainForm_str24 in the name and SL columns.
                    dataGridView_formulaInfo.Rows.Add(1);
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor
                        = Color.FromKnownColor(System.Drawing.KnownColor.AppWorkspace);//工作区
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value
                      = LangugeText.mainForm_str23;
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value
                     = CBCount;
                    dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value
                        = LangugeText.mainForm_str24;

                }

                    // This block runs for every data type. Any failed key lookup, cast or parse
                    // jumps to the empty catch, which skips all remaining restore steps, including
                    // the pager and tool-button updates at the end.
                    try
                    {
                        //2016/3/7 增加打开客户ID
                        try
                        {
                            // The customer ID stored inside the dictionary overrides the column
                            // value read earlier. A failure here is swallowed separately so the
                            // rest of the block still runs.
                            customerID = int.Parse(readDataDictionary[SearchDataProperty.sd_customerID].ToString());
                        }
                        catch (Exception ec)
                        {
                        }

                        customerTextBox.Text
                            = readDataDictionary[SearchDataProperty.sd_customerTextBox].ToString();
                        specifyColorTextBox_str
                            = readDataDictionary[SearchDataProperty.sd_specifyColorTextBox].ToString();
                        txtColor.Text = specifyColorTextBox_str;
                        bianTongTextBox_str
                            = readDataDictionary[SearchDataProperty.sd_bianTongTextBox].ToString();
                        sample_pageInfo.Text
                            = readDataDictionary[SearchDataProperty.sd_sample_pageInfo].ToString();


                        // The saved amount replaces the box text here. The recipe amounts above
                        // were computed from the same saved value.
                        textBox_peifangliang.Text
                            = readDataDictionary[SearchDataProperty.sd_textBox_peifangliang].ToString();
                        comboBoxIlluminant.Text
                            = readDataDictionary[SearchDataProperty.sd_comboBoxIlluminant].ToString();
                        comboBoxObserver.Text
                            = readDataDictionary[SearchDataProperty.sd_comboBoxObserver].ToString();

                        // The js_ values are restored as doubles, and a non-numeric stored value
                        // ends the whole block at that point.
                        PublicInfo.js_mocengyl_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_mocengyl_v].ToString());
                        PublicInfo.js_moyiliang_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_moyiliang_v].ToString());
                        PublicInfo.js_shidimj_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_shidimj_v].ToString());
                        PublicInfo.js_yingcaisl_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_yingcaisl_v].ToString());
                        PublicInfo.js_yujish_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_yujish_v].ToString());
                        PublicInfo.js_yutpl_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_yutpl_v].ToString());
                        PublicInfo.js_price_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_price_v].ToString());
                        PublicInfo.js_totalmoney_v
                            = double.Parse(readDataDictionary[SearchDataProperty.sd_js_totalmoney_v].ToString());
                        resultTextBox.Text
                            = readDataDictionary[SearchDataProperty.sd_resultTextBox].ToString();
                        resultTextBox2.Text
                            = readDataDictionary[SearchDataProperty.sd_resultTextBox2].ToString();

                        //2016/4/17
                        try
                        {
                            // Fields in this inner try are optional. The first missing key skips
                            // only the fields after it in this group, and the outer restore
                            // continues.
                            tb_sd_mainformRemark.Text
                     = readDataDictionary[SearchDataProperty.sd_mainformRemark].ToString();

                            tbCustomeRemark_str
                                = readDataDictionary[SearchDataProperty.tbCustomeRemark].ToString();
                            textBoxStore_str
                                = readDataDictionary[SearchDataProperty.textBoxStore_str].ToString();
                            textBoxYingCai_str
                                = readDataDictionary[SearchDataProperty.textBoxYingCai_str].ToString();
                            textBoxNianDu.Text
                                = readDataDictionary[SearchDataProperty.textBoxNianDu].ToString();
                            // The viscosity text is parsed a second time to seed lastXuQiuNianDu
                            // with the stored value.
                            PublicInfo.lastXuQiuNianDu = double.Parse(readDataDictionary[SearchDataProperty.textBoxNianDu].ToString());

                        }
                        catch (Exception ec)
                        {
                        }

                        // txtName shows tbCustomeRemark_str, which holds its previous value if the
                        // inner try above failed before setting it.
                        txtName.Text = tbCustomeRemark_str;
                        // The stored boolean decides whether the correction button is shown
                        // enabled or in its grey form.
                        setPeiFangButtonEnable(button_xiuzheng
                            , button_xiuzheng_hui
                            , Boolean.Parse(readDataDictionary[SearchDataProperty.sd_button_xiuzheng].ToString()));


                        // These casts assume the objects were saved with exactly these runtime
                        // types. A different type throws InvalidCastException and ends the outer
                        // block.
                        PublicInfo.SubStractColorLABBeanFromDataBase
                            = (ColorLABBean)readDataDictionary[SearchDataProperty.sd_SubStractColorLABBeanFromDataBase];
                        PublicInfo.SubStractColorLABBeanFromCurrent
                            = (ColorLABBean)readDataDictionary[SearchDataProperty.sd_SubStractColorLABBeanFromCurrent];
                        InitData.referenceLABCH_Base
                            = (Dictionary<String, double>)readDataDictionary[SearchDataProperty.sd_referenceLABCH_Base];
                        InitData.reference_remission_Base
                            = (Dictionary<int, double>)readDataDictionary[SearchDataProperty.sd_reference_remission_Base];
                        PublicInfo.PeiFangCompInkOriginalList
                            = (List<KeyValueBean>)readDataDictionary[SearchDataProperty.sd_PeiFangCompInkOriginalList];
                        PublicInfo.PeiFangCompZMLIDList
                            = (List<int>)readDataDictionary[SearchDataProperty.sd_PeiFangCompZMLIDList];
                        PublicInfo.currentCompFormulaDataBaseID
                            = int.Parse((readDataDictionary[SearchDataProperty.sd_currentCompFormulaDataBaseID]).ToString());
                        PublicInfo.CurrentShowFormulat
                            = (Dictionary<String, Object>)readDataDictionary[SearchDataProperty.sd_CurrentShowFormulat];
                        PublicInfo.peiFangMoZHongLiangTMP
                            = int.Parse(readDataDictionary[SearchDataProperty.sd_peiFangMoZHongLiangTMP].ToString());

                        // Focus is placed on the customer box after the restore steps above.
                        customerTextBox.Focus();

                        // The stored result text is matched against the two outcome strings and
                        // replaced by the display wording with matching colours: green for the
                        // first string, red for the second. Any other text is left unchanged.
                        if (resultTextBox.Text.Equals(LangugeText.mainForm_str36))//满足
                        {
                            resultTextBox.ForeColor = System.Drawing.Color.Black;
                            resultTextBox.BackColor = System.Drawing.Color.LimeGreen;
                            resultTextBox.Text = LangugeText.mainForm_str37; //符合打样标准
                        }
                        else if (resultTextBox.Text.Equals(LangugeText.mainForm_str38))//不满足
                        {
                            resultTextBox.ForeColor = System.Drawing.Color.White;
                            resultTextBox.BackColor = System.Drawing.Color.Red;
                            resultTextBox.Text = LangugeText.mainForm_str39; //不符合打样标准
                        }
                        resultTextBox.ReadOnly = true;

                        // The stored sample index is used only when the sample list is empty,
                        // because a non-empty list overwrites it with the last index below.
                        PublicInfo.currentSampleIndex
                            = int.Parse(readDataDictionary[SearchDataProperty.sd_currentSampleIndex].ToString());
                        referenceValue
                            = (Dictionary<String, String>)readDataDictionary[SearchDataProperty.sd_referenceValue];
                        // The reference measurement is shown only when the reference dictionary
                        // has more than one entry.
                        if (referenceValue.Count > 1)
                        {
                            showProcessReferenceMeasurement();
                        }
                        PublicInfo.samples_data_list
                            = (List<Dictionary<string, object>>)readDataDictionary[SearchDataProperty.sd_samples_data_list];

                        if (PublicInfo.samples_data_list.Count > 0)
                        {

                            // The pager opens on the last sample. For example, with 3 samples the
                            // index becomes 2 and the page text reads 3/3.
                            PublicInfo.currentSampleIndex = PublicInfo.samples_data_list.Count - 1;//2016-12-28改，默认打开要显示的应该是最后一个样本的数据
                            sample_pageInfo.Text = (PublicInfo.currentSampleIndex + 1) + "/" + PublicInfo.samples_data_list.Count;
                            // The last sample counts as measured when its read-data dictionary has
                            // at least one entry. Its stored Lab, CMYK, remission and LCh strings
                            // are then replayed through iniSampleReadData.
                            if (((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData]).Count > 0)
                            {//判断样张index处是否有读取到保存数据


                                iniSampleReadData(((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleCMYK"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLChab"].ToString()
                                            , ""
                                            , ""
                                            );

                            }
                            else
                            {//样张处无读取数据，直接将彩色显示为配方色与配方数据

                                // If the only sample has no readings, the formula colour is shown
                                // and the pager reads 0/0.
                                if (PublicInfo.samples_data_list.Count == 1)
                                {
                                    showFormulaInfo();//显示的时候需要显示为第0行的数据
                                    sample_pageInfo.Text = 0 + "/" + 0;
                                }
                                else
                                {
                                    // With several samples and an unmeasured last one, the
                                    // previous sample is displayed instead. For 3 samples the
                                    // index goes 2 to 1, the pager reads 2/2, and the index
                                    // returns to 2.
                                    PublicInfo.currentSampleIndex--;
                                    iniSampleReadData(((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleCMYK"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString()
                                            , ((Dictionary<String, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLChab"].ToString()
                                            , ""
                                            , ""
                                            );
                                    sample_pageInfo.Text = (PublicInfo.currentSampleIndex + 1) + "/" + (PublicInfo.samples_data_list.Count - 1);
                                    // The index is moved back to the last slot so the next
                                    // measurement is written into that slot, not into the sample
                                    // just displayed.
                                    PublicInfo.currentSampleIndex++;

                                    // The formula colour is drawn over the last slot, and the
                                    // correction buttons are reset.
                                    showFormulaInfo();//显示最后的彩色（配方彩色
                                    toCheckXiuZhengPeiFangButtonEnable(true, false, false, false);

                                    // The last slot's read data is replaced with a new empty
                                    // dictionary, so it stays marked as unmeasured.
                                    PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData]
                                   = new Dictionary<string, object>();//将该位置的样本读取数据清0
                                }
                            }
                        }

                        // The tool button is re-enabled and the forward/back navigation is
                        // recomputed, but only when every step above succeeded.
                        setToolButtonEnable(toolStripButton1, toolStripButton1_hui, true);
                        checkEnAbelNextBack();
                    }
                    catch (Exception ec)
                    {
                    }
            }
            #endregion


         public void changeSystemInfo()
     {

         // The batch amount box is rewritten from yupeiliang with two decimals, and the four
         // labels below are rebuilt from the current settings.
         textBox_peifangliang.Text = PublicInfo.yupeiliang.ToString("f2");
         label12.Text = LangugeText.mainForm_str122;
         lbTongSeYiPu1.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1) + "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1);
         lbTongSeYiPu2.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2) + "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2);
         lbTongSeYiPu3.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3) + "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3);
         lbTongSeYiPu4.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4) + "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4);

         // Each label is left-padded with spaces to six characters. The count is computed once
         // before the loop, so a 4-character text gets 2 spaces, and a text of 6 or more
         // characters gets none.
         int tmpInt_ = 6 - lbTongSeYiPu1.Text.Length;
         for (int i = 0; i < tmpInt_; i++)
         {
             lbTongSeYiPu1.Text = " " + lbTongSeYiPu1.Text;
         }
         tmpInt_ = 6 - lbTongSeYiPu2.Text.Length;
         for (int i = 0; i < tmpInt_; i++)
         {
             lbTongSeYiPu2.Text = " " + lbTongSeYiPu2.Text;
         }
         tmpInt_ = 6 - lbTongSeYiPu3.Text.Length;
         for (int i = 0; i < tmpInt_; i++)
         {
             lbTongSeYiPu3.Text = " " + lbTongSeYiPu3.Text;
         }
         tmpInt_ = 6 - lbTongSeYiPu4.Text.Length;
         for (int i = 0; i < tmpInt_; i++)
         {
             lbTongSeYiPu4.Text = " " + lbTongSeYiPu4.Text;
         }


         // The averaging label is shown only when more than one reading is averaged. A non-numeric
         // setting throws here, because this parse is outside the try.
         if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu)) > 1)
         {
             labelAVGText.Visible = true;
         }
         else
         {
             labelAVGText.Visible = false;
         }


         // Any failure in this block, including an empty or non-numeric colour-difference cell,
         // leaves the four difference boxes with their previous text.
         try
         {
             // The first five rows of the sample column are parsed as L, A, B, C and H, so those
             // cells must all hold numbers for the computations below to run.
             Dictionary<String, Double> cha456 = new Dictionary<string, double>();
             cha456["L"] = double.Parse(dataGridView_sechabiao.Rows[0].Cells["sample"].Value.ToString());
             cha456["A"] =  double.Parse(dataGridView_sechabiao.Rows[1].Cells["sample"].Value.ToString());
             cha456["B"] =  double.Parse(dataGridView_sechabiao.Rows[2].Cells["sample"].Value.ToString());
             cha456["C"] =  double.Parse(dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString());
             cha456["H"] =  double.Parse(dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString());

             bool isHasStd = false;
             // For each configured illuminant/observer pair, the current sample's remission and
             // the reference remission are both converted to Lab under that pair.
             ColorLABBean tmp = new  Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1)
                 , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1), DataFormat.parseInstrumentsRemissionStrToDictionary(PublicInfo.getSamepleDataList_SampleRemission()));
             ColorLABBean stdTmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1)
                     , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1), ReferenceRemission_base);


             // The colour difference takes the reference Lab first and the sample Lab second, and
             // is shown with two decimals. The same steps repeat for pairs 2 to 4.
             double cha456jdc = Formula.GongShi.compJDCWithTwoPointUseSetComp(stdTmp.GetL(), stdTmp.GetA(), stdTmp.GetB(), tmp.GetL(), tmp.GetA(), tmp.GetB());
             textBoxTongSeYiPu1.Text = cha456jdc.ToString("f2");

             isHasStd = false;
             tmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2)
                 , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2), DataFormat.parseInstrumentsRemissionStrToDictionary(PublicInfo.getSamepleDataList_SampleRemission()));
             stdTmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2)
                     , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2), ReferenceRemission_base);
             cha456jdc = Formula.GongShi.compJDCWithTwoPointUseSetComp(stdTmp.GetL(), stdTmp.GetA(), stdTmp.GetB(), tmp.GetL(), tmp.GetA(), tmp.GetB());
             textBoxTongSeYiPu2.Text = cha456jdc.ToString("f2");
             isHasStd = false;
             tmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3)
                 , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3), DataFormat.parseInstrumentsRemissionStrToDictionary(PublicInfo.getSamepleDataList_SampleRemission()));
             stdTmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3)
                     , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3), ReferenceRemission_base);
             cha456jdc = Formula.GongShi.compJDCWithTwoPointUseSetComp(stdTmp.GetL(), stdTmp.GetA(), stdTmp.GetB(), tmp.GetL(), tmp.GetA(), tmp.GetB());
             textBoxTongSeYiPu3.Text = cha456jdc.ToString("f2");
             isHasStd = false;
             tmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4)
                 , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4), DataFormat.parseInstrumentsRemissionStrToDictionary(PublicInfo.getSamepleDataList_SampleRemission()));
             stdTmp = new Formula.IlluminantObserverTECHKON().computingLAB(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4)
                     , getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4), ReferenceRemission_base);
             cha456jdc = Formula.GongShi.compJDCWithTwoPointUseSetComp(stdTmp.GetL(), stdTmp.GetA(), stdTmp.GetB(), tmp.GetL(), tmp.GetA(), tmp.GetB());
             textBoxTongSeYiPu4.Text = cha456jdc.ToString("f2");

         }
         catch (Exception ec)
         {
         }
         // The language texts are reset before the status line is rebuilt.
         LangugeText.reSetLanguage();
         String settingStr = "";
            // The status line starts with the name of the polarization filter whose ID string
            // equals the stored setting. Only the first match is used.
            List<KeyValueBean> listFilter= getData.getListPolarizationFilter();
            for(int i=0;i<listFilter.Count;i++)
            {
                if (listFilter[i].getValueByKey("ID").ToString().Equals( getData.getSystemSetDataByKeyNum(SystemSetDataProperty.comboBox_PolarizationFilter)))
                {
                    settingStr+= listFilter[i].getValueByKey("Name").ToString();
                    break;
                }
            }
            // The white reference name is appended after two spaces. If no filter matched above,
            // the line therefore begins with two spaces.
            List<KeyValueBean> listWhiteReference = getData.getListWhiteReference();
            for (int i = 0; i < listWhiteReference.Count; i++)
            {
                if (listWhiteReference[i].getValueByKey("ID").ToString().Equals(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.comboBox_WhiteReference)))
                {
                    settingStr = settingStr +"  "+ listWhiteReference[i].getValueByKey("Name").ToString();
                    break;
                }
            }
            // The test mode and density filter settings are appended as stored, each after two
            // spaces.
            settingStr = settingStr+ "  " + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.Set_testModel);
            settingStr = settingStr + "  " + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.comboBox_DensityFilter);
            LbSetInfo.Text = settingStr;
     }

        /// <summary>
        /// Both check boxes write the same PublicInfo flag, so the one changed last decides whether
        /// the amount is added.
        /// </summary>
        private void checkBoxAddForAmend1400900_CheckedChanged(object sender, EventArgs e)
        {
            PublicInfo.yupeiliang_isUseAdd = checkBoxAddForAmend1400900.Checked;
        }

        private void checkBoxAddForAmend_CheckedChanged(object sender, EventArgs e)
        {
            PublicInfo.yupeiliang_isUseAdd = checkBoxAddForAmend.Checked;
        }

        
        /// <summary>
        /// The IDs 101 to 103 registered here are the values that WndProc reads back from WParam.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            HotKey.RegisterHotKey(Handle, 101, HotKey.KeyModifiers.Alt, Keys.Y);//读取仪器数据
            HotKey.RegisterHotKey(Handle, 102, HotKey.KeyModifiers.Alt, Keys.S);//输入Lab
            HotKey.RegisterHotKey(Handle, 103, HotKey.KeyModifiers.Alt, Keys.X);//设定选择
        }

        /// <summary>
        /// The same three IDs are released when the form raises Leave, so the hot keys stop
        /// reaching this window.
        /// </summary>
        private void MainForm_Leave(object sender, EventArgs e)
        {
            HotKey.UnregisterHotKey(Handle, 101);
            HotKey.UnregisterHotKey(Handle, 102);
            HotKey.UnregisterHotKey(Handle, 103);
        }
        protected  override void WndProc(ref Message m)
        {
            // WM_HOTKEY is the Windows message posted for a registered hot key. Its WParam carries
            // the ID passed at registration.
            const int WM_HOTKEY = 0x0312;
            //按快捷键 
            switch (m.Msg)
            {
                case WM_HOTKEY:
                    // Each registered ID maps to one action: instrument read mode, manual Lab
                    // input mode, or the settings selection. Unknown IDs are ignored.
                    switch (m.WParam.ToInt32())
                    {
                        case 101:
                            setReadMode_Instruments();
                            break;
                        case 102:
                            setReadMode_UseInput();
                            break;
                        case 103:
                            doSDXZ();
                            break;
                        default:
                            break;
                    }
                    break;
            }
            // Every message, hot key or not, is still passed to the base handler, so normal window
            // processing continues.
            base.WndProc(ref m);
        }

        public void clearListForAVG()
        {
            // The averaging buffer is emptied before the label is rebuilt, so the label always
            // starts at zero readings.
            ListReadDataForAvg.Clear();

            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu)) > 1)
            {
                labelAVGText.Visible = true;
                // The label reads φ followed by the number of readings collected and the required
                // count. For example, with averaging set to 3 it shows φ0/3 right after clearing.
                labelAVGText.Text = "φ" + ListReadDataForAvg.Count + "/" + int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu));
            }
            else
            {
                labelAVGText.Visible = false;
            }
        }
    }

}
