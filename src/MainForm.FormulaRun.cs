/*
 * Runs the formula computation and amendment for the main window, and also holds serial-port
 * helpers for the instrument and progress-bar helpers. button_peifang_Click checks the network and
 * the batch amount, resets the per-run counters and flags in PublicInfo and
 * ComputingScreeningPoints, and normalises the list-order setting through
 * checkReSetFormulaListOrder. It then either opens a chooser form or calls StartRunCompPeiFang.
 * StartRunCompPeiFang clears every per-run list, runs ComputingScreeningPoints.ComputeByConduit,
 * and then either shows a chooser or calls doComputingFormulaResult. That call ends in
 * showFormulaInfo, which fills dataGridView_formulaInfo from the current sample's computed rows
 * and rebuilds PublicInfo.CurrentShowFormulat. All of these methods share the static state in
 * PublicInfo and InitData, so the order of the resets matters.
 */
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.OperationForm;
using ZalviBex.Util;
using DorroVio.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Action = System.Action;

namespace ZalviBex
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 仪器校正相关操作
        /// </summary>
        /// <param name="msg"></param>
        public void writeData(string msg)
        {
            // The message is converted with GongShi.strToToHexByte and the whole byte array is
            // written in one call. A write failure, such as a closed port, is only printed to the
            // console, and the method returns normally, so callers cannot tell that the write
            // failed.
            byte[] buf = GongShi.strToToHexByte(msg);
            try
            {
                this.serialPortInstrument.Write(buf, 0, buf.Length); //write命令数据
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception : " + ex.Message);
            }
        }

        /// <summary>
        /// 仪器校正接收数据方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPortInstrument_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Each DataReceived event builds a new XriteInstrument and passes it the original
                // sender and event args, so the received bytes are read and parsed inside that
                // object rather than in this form.
                XriteInstrument instrument = new XriteInstrument();
                instrument.dataReceived(sender, e);
            } catch (Exception ex)
            {

            }
        }

        public string getDeviceValue(string dataType)
        {
            // Values are only supplied in manual-input mode; when isUserInputLAB is false, every
            // dataType, known or not, gets an empty string.
            if (!isUserInputLAB)
            {
                return "";
            }
            
            switch (dataType)
            {
                case "ReferenceLab"://L,a,b
                    // The three text boxes are parsed with float.Parse and joined with tabs, so
                    // inputs "50.00", "1.5" and "-3" come back as "50\t1.5\t-3". Non-numeric text
                    // throws a FormatException, and this method does not catch it.
                    return float.Parse(stande_l_textBox.Text) + "\t" + float.Parse(stande_a_textBox.Text) + "\t" + float.Parse(stande_b_textBox.Text); ;

                case "ReferenceRemission"://赤反射率    31个反射率参数
                    // Only L, a and b come from user input; the remission, CMYK and LCh fields are
                    // filled with zeros of the right width so the tab-separated layout still
                    // matches what instrument readings produce.
                    string value_tmp = "0";
                    // The string starts with one "0" and the loop adds i = 1..30, so the result
                    // holds 31 zero values separated by 30 tabs.
                    for (int i = 1; i < 31; i++)
                    {
                        value_tmp += "\t0";
                    }
                    return value_tmp;

                case "ReferenceCMYK"://CMYK
                    // Four zeros stand for the four CMYK fields, and three zeros for the three LCh
                    // fields below.
                    return "0\t0\t0\t0";
                case "ReferenceLChab":
                    return "0\t0\t0";


                case "SampleLab"://L,a,b
                    // Same parsing as the reference case, but the values are read from the sample
                    // text boxes.
                    return float.Parse(sample_l_textBox.Text) + "\t" + float.Parse(sample_a_textBox.Text) + "\t" + float.Parse(sample_b_textBox.Text); ;

                case "SampleRemission"://赤反射率    31个反射率参数
                    string value_tmp_s = "0";
                    for (int i = 1; i < 31; i++)
                    {
                        value_tmp_s += "\t0";
                    }
                    return value_tmp_s;

                case "SampleCMYK"://CMYK
                    return "0\t0\t0\t0";

                case "SampleLChab":
                    return "0\t0\t0";
                default:
                    // Any other key yields an empty string and no exception.
                    return "";

            }
        }

        /// <summary>
        /// 获取平均后的数值
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private string getAVGvalue(string dataType)
        {
            //如果平均测试次数小于2
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu)) < 2)
            {
                // When the configured averaging count is below 2, the newest reading is returned
                // unchanged. With an empty ListReadDataForAvg, the index becomes -1 and the lookup
                // throws.
                return ListReadDataForAvg[ListReadDataForAvg.Count - 1][dataType];
            }
            else//平均测试次数大于等于2
            {
                string valueStr = "";
                // With a single stored reading, no averaging happens and its original string is
                // returned without the four-decimal reformat used below.
                if (ListReadDataForAvg.Count == 1)
                {
                    return ListReadDataForAvg[0][dataType];
                }

                // Each reading's tab-separated string is split into one float list per reading; a
                // non-numeric field makes float.Parse throw.
                List<List<float>> list = new List<List<float>>();

                //将数据切割开
                for (int i = 0; i < ListReadDataForAvg.Count; i++)
                {
                    List<float> tmp = new List<float>();
                    string dataStr = ListReadDataForAvg[i][dataType];

                    string[] floatValue = dataStr.Split('\t');

                    for (int j = 0; j < floatValue.Length; j++)
                    {
                        float floatTmp = float.Parse(floatValue[j]);
                        tmp.Add(floatTmp);
                    }
                    list.Add(tmp);
                }

                if (list.Count == 0)
                {
                    // Reached when averaging is configured but no readings are stored at all; the
                    // caller then gets an empty string.
                    return "";
                }

                //存储每个位置的平均数
                List<float> listValue = new List<float>();
                //每个id的平均数全部清空为0
                for (int i = 0; i < list[0].Count; i++)
                {
                    listValue.Add(0);
                }

                //所有数据相加
                for (int i = 0; i < list.Count; i++)
                {
                    List<float> tmp = list[i];
                    for (int j = 0; j < tmp.Count; j++)
                    {
                        listValue[j] += tmp[j];
                    }
                }

                //求每个id平均
                for (int i = 0; i < listValue.Count; i++)
                {
                    // Each position is the column sum divided by the number of readings, printed
                    // to four decimals. For example, readings "50\t2" and "52\t4" sum to 102 and
                    // 6, which gives "51.0000\t3.0000".
                    float value = (float)(listValue[i] / list.Count);

                    if (!valueStr.Equals(""))
                    {
                        valueStr += "\t";
                    }

                    valueStr += value.ToString("f4");
                }
                return valueStr;
            }
        }


        /// <summary>
        /// 如果是有空点的样品，就执行
        /// </summary>
        public bool readSampleDataIsNullOperation()
        {
            // A sample is dropped only when it is the last entry, it is the current one, and its
            // SampleReadData dictionary is empty. For example, with 3 samples and the current
            // index at 2 and empty, sample 2 is removed, the index moves to 1, and the grid is
            // redrawn. If the list becomes empty, the index is clamped to 0.
            bool isRemoveSample = false;
            if (PublicInfo.samples_data_list.Count > 0
                && PublicInfo.currentSampleIndex == PublicInfo.samples_data_list.Count - 1)
            {
                if (((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData]).Count == 0)
                {
                    PublicInfo.samples_data_list.RemoveAt(PublicInfo.currentSampleIndex);
                    PublicInfo.currentSampleIndex = PublicInfo.samples_data_list.Count - 1;
                    if (PublicInfo.currentSampleIndex < 0)
                    {
                        PublicInfo.currentSampleIndex = 0;
                    }
                    showFormulaInfo();
                    isRemoveSample = true;
                }
            }

            return isRemoveSample;

        }

        public void loadingProgressSetVisible(bool p_isVisible)
        {
            // The value is reset on both show and hide, so the next run starts from an empty bar.
            progressBar1280X800.Value = 0;
            progressBar1280X800.Visible = p_isVisible;
        }

        public void loadingProgressSetMaxiMuM(int p_maxiMuM)
        {
            progressBar1280X800.Value = 0;
            // The value is zeroed before the new Maximum is applied, so the bar starts empty for
            // the new range.
            progressBar1280X800.Maximum = p_maxiMuM;
        }

        public void loadingProgressDoWork(int stepCount)
        {
            if (stepCount > 0)
            {
                // The bar moves by stepValue times stepCount only if the result stays within
                // Maximum; otherwise the whole step is dropped rather than clamped. With Maximum
                // 100, Value 95, stepValue 2 and stepCount 3, the target is 101, so the bar stays
                // at 95.
                if (progressBar1280X800.Value + (stepValue * stepCount) <= progressBar1280X800.Maximum)
                    progressBar1280X800.Value += stepValue * stepCount;

            }
        }

        public void loadingProgressDoWork_ReSetValue(int currentValue)
        {
            // Values above Maximum are ignored and the bar keeps its old value; values below the
            // bar's Minimum are passed on, and ProgressBar rejects those with an exception.
            if (currentValue <= progressBar1280X800.Maximum)
                progressBar1280X800.Value = currentValue;
        }

        public int getProgressMaxNum()
        {
            return progressBar1280X800.Maximum;
        }

        public int loadingProgress_GetCurrentValue()
        {
            return progressBar1280X800.Value;
        }

        public int loadingProgress_GetStepValue()
        {
            return stepValue;
        }

        public void checkReSetFormulaListOrder()
        {
            // The reference remission values are summed from REMISSION_START to REMISSION_END in
            // REMISSION_STEP increments; the sum stays 0 when reference_remission_Base is empty.
            double referenceRemissionSum = 0;
            if (InitData.reference_remission_Base.Count > 0)
            {
                for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i = i + ColorLABBean.REMISSION_STEP)
                {
                    referenceRemissionSum += InitData.reference_remission_Base[i];
                }
            }


            // A reference with remission data restores the original order setting from
            // PublicInfo.ORG_SET_ORDER_STR. Without remission, the two orders PeiFangYouHua and
            // OrderBy_PiPeiLv are replaced by OrderBy_MinJDC, and every other order value is left
            // as it is. Only the in-memory InitData.systemSetData is changed, and
            // StartRunCompPeiFang reads it afterwards.
            if (referenceRemissionSum > 0)
            {
                PublicInfo.referenceHasRemission = true;
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_PeiFangPaiLi] = PublicInfo.ORG_SET_ORDER_STR;
            }
            else
            {
                PublicInfo.referenceHasRemission = false;
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) == TypeStatus.FormulaList_PeiFangYouHua)
                {
                    InitData.systemSetData[SystemSetDataProperty.SystemInfo_PeiFangPaiLi] = TypeStatus.FormulaList_OrderBy_MinJDC.ToString();
                }
                else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) == TypeStatus.FormulaList_OrderBy_PiPeiLv)
                {
                    InitData.systemSetData[SystemSetDataProperty.SystemInfo_PeiFangPaiLi] = TypeStatus.FormulaList_OrderBy_MinJDC.ToString();
                }
            }
        }


        private void button_peifang_Click(object sender, EventArgs e)
        {
            // Without a network connection, the handler stops before any state is touched.
            if (!InternetCheck.IsConnectInternet())
            {
                MessageBox.Show("网络未连通，无法执行该操作！请检查网络是否连通", "提示");
                return;
            }

            // Both send buttons stay disabled until showFormulaInfo re-enables them after a
            // formula is shown.
            setPeiFangButtonEnable(btSendOut, btSendOut_hui, false);
            setPeiFangButtonEnable(btSendOutPL, btSendOutPL_hui, false);

            // These counters and flags are shared with the computation classes; they are reset
            // here so a new run does not inherit values from the previous one.
            PublicInfo.wanQuanJiSuang = false;

            PublicInfo.onlyforOldInkToRunFormulaParam = null;

            PublicInfo.currentMaxNOID = 0;
            ComputingScreeningPoints.threadTotalRunCount = 0;

            PublicInfo.RunCompFormulaQuJianAddTimes = 0;
            PublicInfo.isFirstInYouHua = true;

            PublicInfo.formulaIsUseFromMinDTEOnNoFormualList = false;

            // The first row's remark of datatbProvice is kept, or an empty string when the table
            // has no rows.
            sstopName = datatbProvice.Rows.Count > 0 ? datatbProvice.Rows[0]["remark"].ToString() : "";

            PublicInfo.iniAmendChooseWay();

            // The order setting must be normalised before computing, because StartRunCompPeiFang
            // branches on it afterwards.
            checkReSetFormulaListOrder();


            try
            {
                // A non-numeric batch amount ends the handler with a message. Because the catch
                // also covers reInitReFerenceDataForCompute, a failure there shows the same
                // message.
                double yupeiliang1 = double.Parse(textBox_peifangliang.Text.Trim());
                PublicInfo.yupeiliang = yupeiliang1;

                if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
                {
                    reInitReFerenceDataForCompute();//如果是EXart数据库模式使用，重新处理目标值
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LangugeText.mainForm_str128 + "," + LangugeText.otherForm_str134);
                return;
            }

            // There are three routes. With the substrate setting on, PeiFangChooseSubstrate is
            // opened. With the default database, the default ink lists are set up and computation
            // starts at once. Otherwise PeiFangChooseDataBaseZMLInk is opened. Both forms are
            // shown modelessly, so this handler does not itself start computation in those two
            // routes.
            if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_DiCaiYunSuang)))
            {
                PeiFangChooseSubstrate form2 = new PeiFangChooseSubstrate();
                form2.Show();
            }
            else
            {
                if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_IsUseDefaultDataBase)))
                {
                    setData.setPeiFangDefaultInkOriginalList_SubstractCurrent_SubstractDataBase();
                    StartRunCompPeiFang();
                }
                else
                {
                    PeiFangChooseDataBaseZMLInk form2 = new PeiFangChooseDataBaseZMLInk();
                    form2.Show();
                }
            }
        }


        public void StartRunCompPeiFang()
        {
            // The bar is shown on a 0 to 100 scale; every exit path below hides it again.
            loadingProgressSetVisible(true);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(100);

            // For the Xrite6264 instrument, checkBoxInclude is brought in line with whether the
            // current database uses SPEX. A SPEX database requires the box to be unchecked, and a
            // non-SPEX database requires it to be checked. After a change, the data and page are
            // refreshed and the code pauses 500 ms before the reference values are rebuilt.
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
            {
                if (getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)
                    && checkBoxInclude.Checked)
                {
                    checkBoxInclude.Checked = false;
                    doChangeInExludexDataAndPage();

                    System.Threading.Thread.Sleep(500);

                    reInitReFerenceDataForCompute();

                } else if (!getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)
                    && !checkBoxInclude.Checked)
                {
                    checkBoxInclude.Checked = true;
                    doChangeInExludexDataAndPage();

                    System.Threading.Thread.Sleep(500);

                    reInitReFerenceDataForCompute();
                }
            }

            // Every list from a previous run is cleared in place, including the stored samples,
            // the history and the screening lists, so anything else holding these same list
            // objects sees them empty.
            PublicInfo.isAmendmentFormula = false;
            PublicInfo.isAmendmentMaxDiff = false;
            dataGridView_formulaInfo.Rows.Clear();
            PublicInfo.samples_data_list.Clear();
            historySampleStr.Clear();
            sampleDicReadStrValue.Clear();
            InitData.YouMoKuAll.Clear();
            PublicInfo.formulat_list_HeGe.Clear();
            PublicInfo.list_NOID_BaseDataInfo.Clear();
            ComputingScreeningPoints.list_youmoku_alreadyCanOut.Clear();
            ComputingScreeningPoints.list_youmoku_CompuCanOut.Clear();
            clearListForAVG();

            clearSmapleData();
            toCheckXiuZhengPeiFangButtonEnable(true, false, false, false);

            PublicInfo.iniAmendChooseWay();

            try
            {
                // The batch amount is parsed again only as a check; the value itself is discarded,
                // and a failure hides the bar and shows a message.
                float piFangRanLiao = float.Parse(textBox_peifangliang.Text);
            }
            catch (Exception ex)
            {
                loadingProgressSetVisible(false);
                MessageBox.Show(LangugeText.mainForm_str16);
                return;
            }

            //检测目标值是否有数据输入

            if (reference_Base.Count > 0)
            {
                // This block runs only when reference_Base holds data; with an empty reference,
                // nothing is computed and the bar is simply hidden with no message. When substrate
                // computation is on, a substrate colour from the current measurement is required.
                if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_DiCaiYunSuang)))
                {
                    if (PublicInfo.SubStractColorLABBeanFromCurrent == null)
                    {
                        loadingProgressSetVisible(false);
                        toCheckXiuZhengPeiFangButtonEnable(true, false, false, false);
                        MessageBox.Show(LangugeText.mainForm_str17);
                        return;
                    }

                    // The run is rejected when the substrate's L is at or below the reference L
                    // and its absolute a and b are at or above the reference A and B. For example,
                    // a substrate of L 90, a 5, b -8 against a reference of L 92, A 3, B 6 passes
                    // all three tests, so it is refused.
                    if (
                        (PublicInfo.SubStractColorLABBeanFromCurrent.GetL() <= reference_Base["L"]) &&
                        Math.Abs(PublicInfo.SubStractColorLABBeanFromCurrent.GetA()) >= reference_Base["A"] &&
                        Math.Abs( PublicInfo.SubStractColorLABBeanFromCurrent.GetB()) >= reference_Base["B"]
                    )
                    {
                        loadingProgressSetVisible(false);
                        MessageBox.Show(LangugeText.mainForm_str18);
                        return;
                    }
                }

                ComputingScreeningPoints lf = new ComputingScreeningPoints();

                // The success flag is read right after the computation to choose the outcome, so
                // it is cleared first; otherwise a previous run's result would carry over.
                PublicInfo.computingFormulaSeccu = false;
                PublicInfo.CurrentShowFormulat = null;

                bool isUseNewMethod = true;
                if (isUseNewMethod)
                {
                    lf.ComputeByConduit();

                    loadingProgressDoWork(10);
                }
                else
                {
                    lf.ScreeningFormula_ForComputing();
                }


                loadingProgressSetVisible(false);
                if (!PublicInfo.computingFormulaSeccu)
                {
                    // On failure, the log is finished to Excel before the message is shown.
                    SelroLin_log.logFinishToExcel(true);

                    MessageBox.Show(LangugeText.mainForm_str19);
                }
                else
                {
                    // The result is shown directly when the order setting is PeiFangYouHua, when
                    // onlyforOldInkToRunFormulaParam is set, or when
                    // formulaIsUseFromMinDTEOnNoFormualList is true. Otherwise, if the
                    // PeiFangLieBiao setting is on, a chooser lists the passing formulas, and
                    // nothing is displayed when that list is empty. If that setting is off, the
                    // result is again shown directly.
                    if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) == TypeStatus.FormulaList_PeiFangYouHua
                        || PublicInfo.onlyforOldInkToRunFormulaParam != null)
                    {
                        doComputingFormulaResult();
                    }
                    else
                    {
                        if (PublicInfo.formulaIsUseFromMinDTEOnNoFormualList)
                        {
                            doComputingFormulaResult();
                        }
                        else
                        {
                            if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangLieBiao)))
                            {
                                if (PublicInfo.formulat_list_HeGe.Count > 0)
                                {
                                    // The chooser receives this form and is kept on top; it is
                                    // shown modelessly, so this method continues straight on to
                                    // hide the bar.
                                    PeiFangChooseCompFormula sx = new PeiFangChooseCompFormula(this);
                                    sx.TopMost = true;//弹窗置顶
                                    sx.TopLevel = true;
                                    sx.Show();
                                }
                            }
                            else
                            {
                                doComputingFormulaResult();
                            }
                        }


                    }
                }
            }

            loadingProgressSetVisible(false);
        }

        public void doComputingFormulaResult()
        {
            // The PiZhongChuangKou window is created lazily, so the dispose call below always has
            // an instance to act on.
            if (pz == null)
            {
                pz = new PiZhongChuangKou();
            }

            ComputingScreeningPoints ff = new ComputingScreeningPoints();
            // This is the computation object's own showFormulaInfo, not the grid method of this
            // form. The lookup below requires samples_data_list to hold an entry at
            // currentSampleIndex.
            ff.showFormulaInfo();
            // The grid is only refreshed when the current sample has a non-null, non-empty
            // SampleCompData list.
            if ((List<Dictionary<string, object>>)ZalviBex.PublicInfo.samples_data_list[ZalviBex.PublicInfo.currentSampleIndex][ZalviBex.PublicInfo.sample_data_key_SampleCompData] != null
                && ((List<Dictionary<string, object>>)ZalviBex.PublicInfo.samples_data_list[ZalviBex.PublicInfo.currentSampleIndex][ZalviBex.PublicInfo.sample_data_key_SampleCompData]).Count > 0)
            {
                showFormulaInfo();
            }

            // With the window setting "1", the previous window is disposed and a new one is shown,
            // so at most one such window stays open from this path.
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_PiZhongChuangKou).Equals("1"))
            {
                pz.Dispose();   //释放资源
                pz = new PiZhongChuangKou();
                pz.Show();
            }
        }

        public void showFormulaInfo()
        {
            // The grid is cleared first, so with no samples it ends up empty and the send buttons
            // keep their current state.
            dataGridView_formulaInfo.Rows.Clear();

            ComputeCenterHelper sj = new ComputeCenterHelper();

            if (ZalviBex.PublicInfo.samples_data_list.Count == 0)
            {
                return;
            }

            List<Dictionary<string, object>> list = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)ZalviBex.PublicInfo.samples_data_list[ZalviBex.PublicInfo.currentSampleIndex][ZalviBex.PublicInfo.sample_data_key_SampleCompData]);


            // This exchange sort orders rows by SL from largest to smallest. For example, SL
            // values 10, 30 and 20 become 30, 10, 20 after the first pass and 30, 20, 10 after the
            // second. Swaps go through getCopyDictionary_String_Object.
            for (int count = 0; count < list.Count; count++)
            {
                for (int count2 = count; count2 < list.Count; count2++)
                {
                    if (
                        float.Parse(list[count]["SL"].ToString())
                        <
                        float.Parse(list[count2]["SL"].ToString())
                        )
                    {
                        Dictionary<string, object> tmp = PublicInfo.getCopyDictionary_String_Object(list[count2]);
                        list[count2] = PublicInfo.getCopyDictionary_String_Object(list[count]);
                        list[count] = PublicInfo.getCopyDictionary_String_Object(tmp);
                    }
                }
            }

            //排除用户不小心填入了负数的情况
            for (int count = 0; count < list.Count; count++)
            {
                // A negative YML is set to 0 before display and before it enters the YML total.
                if (float.Parse(list[count]["YML"].ToString()) < 0)
                {
                    list[count]["YML"] = 0;
                }
            }


            //将排序问题修正
            Dictionary<string, object> rongye_other = null;
            // The first row whose NameID equals InitData.rongyeFormulaInkId is moved to the end,
            // unless it is already last. For example, IDs [5, R, 7] become [5, 7, R]. Only the
            // first match moves, because the loop breaks after it.
            for (int count = 0; count < list.Count; count++)
            {
                if (int.Parse(list[count]["NameID"].ToString()) == InitData.rongyeFormulaInkId && count < list.Count - 1)
                {
                    rongye_other = PublicInfo.getCopyDictionary_String_Object(list[count]);
                    list.RemoveAt(count);
                    break;
                }
            }

            if (rongye_other != null)
            {
                list.Add(rongye_other);
            }

            if (list.Count == 0)
            {
                // When no rows remain, CurrentShowFormulat is left as it was and the send buttons
                // are not re-enabled.
                return;
            }

            float allPrice = 0;//总油墨价格


            // The colour values of the shown formula start at zero with an empty remission
            // dictionary; only ListNameIDNum, Price and zml are filled in from the rows further
            // down.
            PublicInfo.CurrentShowFormulat = new Dictionary<string, object>();
            PublicInfo.CurrentShowFormulat.Add("L", 0);
            PublicInfo.CurrentShowFormulat.Add("A", 0);
            PublicInfo.CurrentShowFormulat.Add("B", 0);
            PublicInfo.CurrentShowFormulat.Add("C", 0);
            PublicInfo.CurrentShowFormulat.Add("H", 0);
            PublicInfo.CurrentShowFormulat.Add("JDC", 0);
            PublicInfo.CurrentShowFormulat.Add("Remission", DataFormat.getEmptyRemissionDictionary());
            Dictionary<string, object> otherData = new Dictionary<string, object>();
            // One placeholder point dictionary, with a fresh NOID and the emptyNullPoint type, is
            // stored under the sample, amendment and result keys. All three keys share the same
            // instance, so a change made through one key is visible through the others.
            Dictionary<string, object> point_tmp = new Dictionary<string, object>();
            Dictionary<string, object> RemarkStr = new Dictionary<string, object>();
            RemarkStr["NOID"] = PublicInfo.getNOID();
            RemarkStr["PointType"] = TypeStatus.PonitType_emptyNullPoint;
            point_tmp["RemarkStrObj"] = PublicInfo.getCopyDictionary_String_Object(RemarkStr);
            point_tmp["L"] = 0;
            point_tmp["A"] = 0;
            point_tmp["B"] = 0;
            point_tmp["C"] = 0;
            point_tmp["H"] = 0;
            point_tmp["JDC"] = 0;
            point_tmp["PiPeiLv"] = 0;
            point_tmp["Price"] = 0;
            point_tmp["zml"] = 0;
            point_tmp["Remission"] = DataFormat.getEmptyRemissionDictionary();

            // The placeholder point's ListNameIDNum stays empty; the list filled from the rows is
            // the separate listNameIDNum declared further down.
            List<Dictionary<string, double>> listNameIdNum = new List<Dictionary<string, double>>();

            point_tmp.Add("ListNameIDNum", listNameIdNum);


            otherData.Add(PublicInfo.sample_data_key_SamplePoint, point_tmp);
            otherData.Add(PublicInfo.sample_data_key_AmendmenPoint, point_tmp);
            otherData.Add(PublicInfo.sample_data_key_ResultPoint, point_tmp);
            otherData.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
            otherData.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
            otherData.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);
            otherData.Add(PublicInfo.sample_data_key_CompSysValue, 0);
            otherData.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);
            otherData.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);
            PublicInfo.CurrentShowFormulat.Add("otherData", otherData);


            List<Dictionary<string, double>> listNameIDNum = new List<Dictionary<string, double>>();


            int zml = 0;

            float HeJiPinShu = 0;
            float HeJiZhongLiang = 0;
            float HeJiYongMoBiaoZhunZhongLiang = 0;

            for (int count = 0; count < list.Count; count++)
            {
                dataGridView_formulaInfo.Rows.Add(1);
                // Each formula row shows its NameID and name, with HL, SL and YML rounded to three
                // places by ComputeCenterHelper.Round.
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Value = list[count]["NameID"];
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = list[count]["Name"];
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = sj.Round(list[count]["HL"].ToString(), 3);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = sj.Round(list[count]["SL"].ToString(), 3);
                dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = sj.Round(list[count]["YML"].ToString(), 3);

                //总量，默认取第一个id的
                double aginZmlValue = (double.Parse((list[count]["ZML"].ToString())));
                // zml is reassigned on every row, so after the loop it holds the last row's ZML
                // truncated toward zero; for example, 1500.9 becomes 1500.
                zml = (int)aginZmlValue;
                //当油墨配方重新算的时候，如果油墨有标准油墨中的总量，就根据id去填充
                if (PublicInfo.PeiFangCompZMLIDList.Count == 1)//根据默认列表0号配方的总量去添加
                {
                    try
                    {
                        KeyValueBean kvState = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);
                        zml = int.Parse(kvState.getValueByKey("ZML" + PublicInfo.PeiFangCompZMLIDList[0]).ToString());
                    }
                    catch (Exception ee)
                    {

                    }
                }


                // Each row's CB is rounded to two places before it is added; for example, 1.234
                // and 2.0 give a total of 3.23.
                allPrice += float.Parse(sj.Round(list[count]["CB"].ToString(), 2) + "");

                Dictionary<string, double> list_NameIdNum = new Dictionary<string, double>();
                list_NameIdNum.Add("NameID", float.Parse(list[count]["NameID"].ToString()));
                // Num is the HL share as a fraction, so HL 25 is stored as 0.25; the NameID is
                // also kept as a number in this dictionary.
                list_NameIdNum.Add("Num", float.Parse(list[count]["HL"].ToString()) / 100);
                list_NameIdNum.Add("SL", float.Parse(list[count]["SL"].ToString()));
                listNameIDNum.Add(list_NameIdNum);


                // The totals add up the unrounded HL, SL and YML values and are rounded once
                // afterwards, so a total can differ slightly from the sum of the rounded cells
                // shown above it.
                HeJiPinShu += float.Parse(list[count]["HL"].ToString());
                HeJiZhongLiang += float.Parse(list[count]["SL"].ToString());
                HeJiYongMoBiaoZhunZhongLiang += float.Parse(list[count]["YML"].ToString());
            }

            HeJiPinShu = float.Parse(sj.Round(HeJiPinShu, 3) + "");
            HeJiZhongLiang = float.Parse(sj.Round(HeJiZhongLiang, 3) + "");
            HeJiYongMoBiaoZhunZhongLiang = float.Parse(sj.Round(HeJiYongMoBiaoZhunZhongLiang, 3) + "");

            allPrice = float.Parse(allPrice.ToString("f2"));
            // The total price is kept in formulaPrice as well as in CurrentShowFormulat for use
            // outside this method.
            formulaPrice = allPrice;



            PublicInfo.CurrentShowFormulat.Add("ListNameIDNum", listNameIDNum);
            PublicInfo.CurrentShowFormulat.Add("Price", allPrice);
            PublicInfo.CurrentShowFormulat.Add("zml", zml);


            // A totals row follows the formula rows; its background is tinted and it has no
            // NameID, which leaves that cell null.
            dataGridView_formulaInfo.Rows.Add(1);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["ZML"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["CB"].Style.BackColor = Color.FromKnownColor(KnownColor.InactiveBorder);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = HeJiPinShu;
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = HeJiZhongLiang;
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = HeJiYongMoBiaoZhunZhongLiang;



            // The last row reuses the grid columns: the name column holds a label, HL holds the
            // total price, SL holds a second label and YML holds zml, with negative values shown
            // as 0.
            dataGridView_formulaInfo.Rows.Add(1);

            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["NameID"].Style.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YMName"].Value = LangugeText.mainForm_str23;
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["HL"].Value = allPrice;
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["SL"].Value = LangugeText.mainForm_str24;
            dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 1].Cells["YML"].Value = (zml > 0 ? zml : 0);


            //根据分辨率调整行高
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                // At 1920X1080 every row is set to 32 pixels high; at other resolutions, rows keep
                // their default height.
                for (int count = 0; count < dataGridView_formulaInfo.Rows.Count; count++)
                {
                    dataGridView_formulaInfo.Rows[count].Height = 32;
                }
            }



            // The send buttons disabled when the run started are enabled again, and the next/back
            // navigation is re-checked for the current sample index.
            setPeiFangButtonEnable(btSendOut, btSendOut_hui, true);
            setPeiFangButtonEnable(btSendOutPL, btSendOutPL_hui, true);
            checkEnAbelNextBack();
        }


        /// <summary>
        /// 修正配方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void button_xiuzheng_Click(object sender, EventArgs e)
        {
            try
            {
                // The amendment needs a network connection and at least one stored sample; without
                // them the handler returns, and only the network case shows a message.
                if (!InternetCheck.IsConnectInternet())
                {
                    MessageBox.Show("网络未连通，无法执行该操作！请检查网络是否连通", "提示");
                    return;
                }

                if (ZalviBex.PublicInfo.samples_data_list == null || ZalviBex.PublicInfo.samples_data_list.Count <= 0)
                {
                    return;
                }

                PublicInfo.onlyforOldInkToRunFormulaParam = null;


                // The gross weight is parsed into both the local value and the xiuZhengMaoZhong
                // field. A parse failure and a negative value lead to the same prompt, the first
                // through the catch below.
                double xiuzhengmaozhong = Double.Parse(tbPeiFangMaoZhong.Text);
                xiuZhengMaoZhong = Double.Parse(tbPeiFangMaoZhong.Text);

                if (xiuzhengmaozhong < 0)
                {
                    MessageBox.Show(LangugeText.mianForm_tipInputMaoZhong);
                    return;
                }


                // The same SPEX and checkBoxInclude alignment as in StartRunCompPeiFang is applied
                // before amending, so the reference values match the database mode.
                if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xrite6264)
                {
                    if (getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)
                    && checkBoxInclude.Checked)
                    {
                        checkBoxInclude.Checked = false;
                        doChangeInExludexDataAndPage();

                        System.Threading.Thread.Sleep(500);

                        reInitReFerenceDataForCompute();//如果是EXart数据库模式使用，重新处理目标值

                    }
                    else if (!getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)
                        && !checkBoxInclude.Checked)
                    {
                        checkBoxInclude.Checked = true;
                        doChangeInExludexDataAndPage();

                        System.Threading.Thread.Sleep(500);

                        reInitReFerenceDataForCompute();//如果是EXart数据库模式使用，重新处理目标值
                    }

                }

                // xiuZhengPiZhong is set only after every check and the reference rebuild have
                // succeeded.
                xiuZhengPiZhong = xiuzhengmaozhong;
            }
            catch (Exception ee)
            {
                MessageBox.Show(LangugeText.mianForm_tipInputMaoZhong);
                return;
            }

            // The order setting and the amendment choice are refreshed before either amendment
            // route runs.
            checkReSetFormulaListOrder();
            PublicInfo.iniAmendChooseWay();

            // With setting "1", the amendmentChoose form handles the amendment. Otherwise, the
            // grid values are copied back first and doButtonXiuZhengClick is run.
            if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.mianForm_xiuzhengFangshiToolStripMenuItem).Equals("1"))
            {
                amendmentChoose xz = new amendmentChoose();
                xz.Show();
            }
            else
            {
                // old_list is the list object stored on the current sample, so the writes below
                // change the stored formula itself.
                List<Dictionary<string, object>> old_list = (List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData];
                for (int i = 0; i < old_list.Count; i++)
                {
                    string nameIdStr = old_list[i]["NameID"] + "";
                    // Grid rows are matched to stored rows by NameID text. The totals and price
                    // rows have a null NameID, which becomes "" and so matches no numbered
                    // ingredient. The rounded cell values shown in the grid, including any user
                    // edits, replace SL, HL and YML.
                    for (int j = 0; j < dataGridView_formulaInfo.Rows.Count; j++)
                    {
                        string dataGridviewNameidStr = dataGridView_formulaInfo.Rows[j].Cells["NameID"].Value + "";
                        if (nameIdStr == dataGridviewNameidStr)
                        {
                            old_list[i]["SL"] = dataGridView_formulaInfo.Rows[j].Cells["SL"].Value;
                            old_list[i]["HL"] = dataGridView_formulaInfo.Rows[j].Cells["HL"].Value;
                            old_list[i]["YML"] = dataGridView_formulaInfo.Rows[j].Cells["YML"].Value;
                        }
                    }
                }

                doButtonXiuZhengClick();
            }
        }

        public void clearCurrentSampleIndexAfterData()
        {
            // Every sample after currentSampleIndex is removed, one from the end per recursive
            // call. For example, with 5 samples and the index at 1, the entries at 4, 3 and 2 are
            // removed and two remain. Nothing happens when the index is already at the last entry
            // or beyond.
            if (PublicInfo.samples_data_list.Count > 0)
            {
                if (PublicInfo.currentSampleIndex < PublicInfo.samples_data_list.Count - 1)
                {
                    PublicInfo.samples_data_list.RemoveAt(PublicInfo.samples_data_list.Count - 1);
                    clearCurrentSampleIndexAfterData();
                }

            }
        }
    }
}
