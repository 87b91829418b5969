/*
 * Turns a measured sample dictionary (L, A, B, H, C, JDC, PiPeiLv, Remission and an ink list under
 * ListNameIDNum) into a corrected ink formula by mixing it with ink-library entries and keeping
 * the best result. Two dispatchers pick the search, one by a system setting and one by the
 * PublicInfo.amendWayChooseItem flags. Each search scores candidates with ComputingFormula and
 * recomputes its winner with ComputingFormulaLABAndNum. The setting-chosen searches return null
 * when nothing qualifies; the area searches step from area A to B to C, return the sample
 * unchanged if all fail, and otherwise finish in doLastSplitComb. All of them read shared static
 * state in InitData, PublicInfo and getData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZalviBex.Formula;
using ZalviBex.dataBean;
using ZalviBex.Util;

using MySql.Data.MySqlClient;

namespace ZalviBex
{
    /// <summary>
    /// Instance state is limited to the four lists declared at the end of the class. Each search
    /// creates its own ComputingFormula, GongShi and CheckData helpers per call, so results depend
    /// on the static libraries and settings as they are at call time rather than on earlier calls.
    /// </summary>
    class LastStepComputing
    {

        //计算简单决策
        public Dictionary<string, object> chooseToCompMinJDC_MaxPiPeiLv(Dictionary<string, object> p_Point, bool isLastTimesRun = false)
        {
            // Dispatches on the formula-choice setting, which is read and parsed as an int for
            // each comparison. The LAB value runs the JDC search over the filtered library, and
            // the C value runs the concentrate search with its slope correction. Any other value
            // runs the Remission search, which does not receive isLastTimesRun. A non-numeric
            // setting makes int.Parse throw before any search starts.
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_LAB)
            {
                return computingMinJDC_PeiFangXiuZheng_FormulaLAB(p_Point, isLastTimesRun);
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_C)
            {
                // Only this path applies the ink-count limit to candidates and corrects the amount
                // of the added ink with a two-point slope afterwards.
                return computingMinJDC_PeiFangXiuZheng_FormulaC(p_Point, isLastTimesRun);
            }
            else
            {
                // Every setting value that is neither the LAB nor the C constant lands here,
                // including unexpected numbers.
                return computingMaxPiPeiLv_PeiFangXiuZheng_FormulaRemission(p_Point);
            }
        }

        //使用第三计算方法のJDC 的公式计算-调整配方,只有LAB
        public Dictionary<string, object> computingMinJDC_PeiFangXiuZheng_FormulaC(Dictionary<string, object> p_screeningSample, bool isLastTimesRun = false)
        {
            // Passed unchanged as the fifth argument of ComputingFormulaLABAndNum; it is true on
            // this path, while the area searches further down pass false.
            bool isCan = true;
            //---
            double refStdLValue = InitData.referenceLABCH_Base["L"];

            double refStdAValue = InitData.referenceLABCH_Base["A"];

            double refStdBValue = InitData.referenceLABCH_Base["B"];

            // Sample values are read through ToString and double.Parse, so they may be stored
            // either as numbers or as strings; get_FormulaC_lessOrLarg_reset_point writes them
            // back as strings. A missing key throws KeyNotFoundException.
            double LValue = double.Parse(p_screeningSample["L"].ToString());

            double AValue = double.Parse(p_screeningSample["A"].ToString());

            double BValue = double.Parse(p_screeningSample["B"].ToString());
            double HValue = double.Parse(p_screeningSample["H"].ToString());

            double CValue = double.Parse(p_screeningSample["C"].ToString());

            double jdcValue = double.Parse(p_screeningSample["JDC"].ToString());
            //
            //待存储额度点集合
            List<Dictionary<string, double>> listTmpChooseP = new List<Dictionary<string, double>>();

            //待存储额度点点对所选墨块
            List<int> listTmpChooseP_IndexYouMo = new List<int>();
            // Candidates come from InitData.YouMoKuAll_JiMo. The Index1 stored in each scored
            // result is a position in this list, so the lookups made for the winner must read the
            // same list, unchanged in content and order.
            List<Dictionary<string, object>> youmoKuAll_From8QuJianGuoLvHou = InitData.YouMoKuAll_JiMo;
            ComputingFormula computer = new ComputingFormula();
            GongShi gongShi = new GongShi();
            CheckData checkData = new CheckData();

            //--------------希释有墨的添加容差判定
            int newInkId = 0;
            // The sample's current ink list: each element holds NameID and Num as doubles, and
            // NameID is cast to int wherever it is used as a key.
            List<Dictionary<string, double>> IDNumList = (List<Dictionary<string, double>>)p_screeningSample["ListNameIDNum"];
            
            // IDNumListCount ends up as the number of sample inks other than the solvent entry
            // InitData.rongyeFormulaInkId, which does not count toward the ink limit.
            int IDNumListCount = IDNumList.Count;

            // Maximum number of inks a formula may hold. The area searches use the same value to
            // discard full mixes with too many inks.
            int useZhongliang = PublicInfo.peiFangMoZHongLiangTMP;

            // Besides counting, this pass stores in newInkId the last sample ink whose InkOriginal
            // type is Dilute or DefaultDilute, and it stays 0 when the sample holds none. Only IDs
            // other than the solvent are looked up, so each of them must exist in
            // InitData.InkOriginal_ID_KeyValueBean.
            for (int idx = 0; idx < IDNumList.Count; idx++)
            {

                int nameId = (int)IDNumList[idx]["NameID"];
                
                if (nameId == InitData.rongyeFormulaInkId){

                    IDNumListCount--;
                }else if (InitData.InkOriginal_ID_KeyValueBean[nameId].getValueByKey("InkType").ToString().Equals(getData.InkOriginal_InkType_Dilute.ToString())
                        || InitData.InkOriginal_ID_KeyValueBean[nameId].getValueByKey("InkType").ToString().Equals(getData.InkOriginal_InkType_DefaultDilute.ToString()))
                {
                    newInkId = nameId;
                }
            }

            // Gate on the ink-count limit: an entry may be tried freely while one more ink still
            // fits. Example with a limit of 4: a sample with 3 counted inks gives 3 + 1 = 4, which
            // is not above 4, so every entry is tried. With 4 counted inks only two kinds pass:
            // entries whose first ink is already in the sample, and, when the sample has no dilute
            // ink, entries whose first ink is a dilute type.
            for (int idx = 0; idx < youmoKuAll_From8QuJianGuoLvHou.Count; idx++)
            {
                bool isCanTu = false;
                if (!((IDNumListCount + 1) > useZhongliang))
                {
                    isCanTu = true;
                }
                else
                {
                    bool isIn = false;
                    // Only the first ink of the library entry is checked. Entries with an empty
                    // ink list are skipped in this branch, but not in the branch above where one
                    // more ink still fits.
                    List<Dictionary<string, double>> tmpIDNumList = (List<Dictionary<string, double>>)youmoKuAll_From8QuJianGuoLvHou[idx]["ListNameIDNum"];

                    if (tmpIDNumList.Count == 0)
                    {
                        continue;
                    }
                    //判定是否在当前点中使用
                    int nameId = (int)tmpIDNumList[0]["NameID"];

                    // Membership is tested on NameID values cast to int, so the comparison uses
                    // the truncated integer of each stored double.
                    for (int j = 0; j < IDNumList.Count; j++)
                    {
                        if ((int)IDNumList[j]["NameID"] == nameId)
                        {
                            isIn = true;
                            break;
                        }
                    }
                    if (isIn)
                    {
                        isCanTu = true;
                    }
                    else
                    {

                        // When the sample already holds a dilute ink, an entry whose first ink is
                        // new to the sample is always rejected here, even if that ink is dilute
                        // too.
                        if (newInkId == 0)
                        {
                            //稀释有墨没有使用的状态下，不验证是否为解墨，当做调整配方公式计算
                            if (InitData.InkOriginal_ID_KeyValueBean[nameId].getValueByKey("InkType").ToString().Equals(getData.InkOriginal_InkType_Dilute.ToString())
                                || InitData.InkOriginal_ID_KeyValueBean[nameId].getValueByKey("InkType").ToString().Equals(getData.InkOriginal_InkType_DefaultDilute.ToString()))
                            {
                                isCanTu = true;
                            }
                        }
                    }
                }
                //---
                if (!isCanTu)
                {
                    continue;
                }

                //---
                if (checkData.CheckLABComplateCenter(refStdLValue, LValue, double.Parse(youmoKuAll_From8QuJianGuoLvHou[idx]["L"].ToString())))
                {

                    // Each channel is tried separately: the third argument selects L (0), A (1) or
                    // B (2). The same entry can therefore give up to three candidates when
                    // CheckData.CheckLABComplateCenter accepts the reference, sample and entry
                    // values on more than one channel. isLastTimesRun is passed through to the
                    // scorer.
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmoKuAll_From8QuJianGuoLvHou[idx], 0,0, idx, isLastTimesRun);
                    // A result is kept only when its JDC is strictly below both the JDC1 and the
                    // JDC2 returned with it; a tie with either value rejects it.
                    if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                    {
                        // The channel index is added to a parallel list at the same position as
                        // the copied result, so listTmpChooseP and listTmpChooseP_IndexYouMo must
                        // always grow together.
                        listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        listTmpChooseP_IndexYouMo.Add(0);
                    }
                }
                if (checkData.CheckLABComplateCenter(refStdAValue, AValue, double.Parse(youmoKuAll_From8QuJianGuoLvHou[idx]["A"].ToString())))
                {
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmoKuAll_From8QuJianGuoLvHou[idx], 1,0, idx, isLastTimesRun);
                    if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                    {
                        listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        listTmpChooseP_IndexYouMo.Add(1);
                    }
                }
                if (checkData.CheckLABComplateCenter(refStdBValue, BValue, double.Parse(youmoKuAll_From8QuJianGuoLvHou[idx]["B"].ToString())))
                {
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmoKuAll_From8QuJianGuoLvHou[idx], 2,0, idx, isLastTimesRun);
                    if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                    {
                        listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        listTmpChooseP_IndexYouMo.Add(2);
                    }
                }
            }
            //获取jdc最小点対
            if (listTmpChooseP.Count > 0)
            {
                // minIndex starts at 0 and is reused by both selection branches below; isHave
                // records whether any candidate met the bound.
                int minIndex = 0;
                bool isHave = false;
                //临时存储计算结果
                List<Dictionary<string, double>> listTmpResult = new List<Dictionary<string, double>>();
                //临时存储计算结果所对墨块
                List<int> listTmpResult_IndexYouMo = new List<int>();
                for (int i = 0; i < listTmpChooseP.Count; i++)
                {

                    // On the final run the acceptance bound is SystemInfo_HeGeFangWei, on earlier
                    // runs SystemData2_whileRunOverMinJDC. The setting is read and parsed again
                    // for every candidate, and a JDC exactly at the bound passes. Example: with a
                    // bound of 1.0, candidates with JDC 0.8, 1.0 and 1.3 keep the first two.
                    if (isLastTimesRun)
                    { 
                        if (listTmpChooseP[i]["JDC"] <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            // Accepted candidates and their channels go into a second pair of
                            // parallel lists, so one minIndex addresses both.
                            listTmpResult.Add(listTmpChooseP[i]);
                            listTmpResult_IndexYouMo.Add(listTmpChooseP_IndexYouMo[i]);
                            isHave = true;
                        }
                    }
                    else
                    {
                        //加入判定每次并且不是最后一次的是否大于最小jdc
                        if (listTmpChooseP[i]["JDC"] <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            listTmpResult.Add(listTmpChooseP[i]);
                            listTmpResult_IndexYouMo.Add(listTmpChooseP_IndexYouMo[i]);
                            isHave = true;
                        }
                    }
                }

                // Picks the lowest JDC among candidates that met the bound; the strict comparison
                // keeps the earliest of equal values. On an empty list the loop does nothing and
                // minIndex stays 0, and that index is only used when isHave is true.
                for (int i = 0; i < listTmpResult.Count; i++)
                {

                    if (listTmpResult[i]["JDC"] < listTmpResult[minIndex]["JDC"])
                    {
                        minIndex = i;
                    }
                }
                if (isHave)
                {
                    List<Dictionary<string, object>> youmokuonChooseP = InitData.YouMoKuAll_JiMo;
                    // The winner is recomputed as a full mix with its own UseLABMD channel.
                    // get_FormulaC_FormatRun then corrects the amount of the entry's first ink,
                    // using the channel recorded for this candidate.
                    Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(p_screeningSample, youmokuonChooseP[(int)listTmpResult[minIndex]["Index1"]],
                        (int)listTmpResult[minIndex]["UseLABMD"],1, isCan,1,false, 0);
                    // NameID is a double, so its ToString form is handed on.
                    // get_FormulaC_FormatRun compares it with the ToString form of other NameID
                    // doubles, which keeps the two formats alike.
                    List<Dictionary<string, double>> listPGStmp1 = (List<Dictionary<string, double>>)(youmokuonChooseP[(int)listTmpResult[minIndex]["Index1"]]["ListNameIDNum"]);
                    return get_FormulaC_FormatRun(p_screeningSample, computingResult, listTmpResult_IndexYouMo[minIndex], listPGStmp1[0]["NameID"].ToString());
                }
                else
                {
                    //没有最小jdc的情况下判断最小jdc总和
                    minIndex = 0;

                    // When no candidate met the bound, the whole candidate list is ranked instead.
                    // In old-ink remission mode (onlyforOldInkToRunFormulaParam set and the
                    // reference carrying remission data) the highest PiPeiLv wins and ties go to
                    // the lower JDC. Otherwise the lowest JDC wins and ties go to the lower
                    // JDCSum. Example: JDC 1.4 with sum 3.0 followed by JDC 1.4 with sum 2.5 picks
                    // the second.
                    if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) {

                        for (int i = 0; i < listTmpChooseP.Count; i++)
                        {
                            // Index 0 is the starting pick, so comparisons effectively begin at
                            // index 1.
                            if (i > 0)
                            {
                                if (listTmpChooseP[i]["PiPeiLv"] == listTmpChooseP[minIndex]["PiPeiLv"])
                                {
                                    if (listTmpChooseP[i]["JDC"] < listTmpChooseP[minIndex]["JDC"])
                                    {
                                        minIndex = i;
                                    }
                                }
                                else
                                {
                                    if (listTmpChooseP[i]["PiPeiLv"] > listTmpChooseP[minIndex]["PiPeiLv"])
                                    {
                                        minIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < listTmpChooseP.Count; i++)
                        {
                            if (i > 0)
                            {
                                if (listTmpChooseP[i]["JDC"] == listTmpChooseP[minIndex]["JDC"])
                                {
                                    if (listTmpChooseP[i]["JDCSum"] < listTmpChooseP[minIndex]["JDCSum"])
                                    {
                                        minIndex = i;
                                    }
                                }
                                else
                                {
                                    if (listTmpChooseP[i]["JDC"] < listTmpChooseP[minIndex]["JDC"])
                                    {
                                        minIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    List<Dictionary<string, object>> youmokuonChooseP = InitData.YouMoKuAll_JiMo;
                    // Here the channel list is read at the position in listTmpChooseP, which
                    // matches how the two full candidate lists were filled together.
                    Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(p_screeningSample, youmokuonChooseP[(int)listTmpChooseP[minIndex]["Index1"]],
                        (int)listTmpChooseP[minIndex]["UseLABMD"], 1, isCan, 1, false, 0);
                    List<Dictionary<string, double>> listPGStmp1 = (List<Dictionary<string, double>>)(youmokuonChooseP[(int)listTmpChooseP[minIndex]["Index1"]]["ListNameIDNum"]);
                    return get_FormulaC_FormatRun(p_screeningSample, computingResult, listTmpChooseP_IndexYouMo[minIndex], listPGStmp1[0]["NameID"].ToString());
                }

            }
            else
            {
                // No entry passed the gates and the JDC test, so callers receive null and must
                // handle it.
                return null;
            }

        }

        //使用第三计算方法的格式化运行
        private Dictionary<string, object> get_FormulaC_FormatRun(Dictionary<string, object> baseSample, Dictionary<string, object> baseResult, int runType_0L_1A_2B, string newAddNameId)
        {


            //指定通道的调整数量结果集合
            List<Dictionary<string, object>> listPLessSampleC = computingMinJDC_PeiFangXiuZheng_FormulaC_List_listPoint(PublicInfo.getCopyDictionary_String_Object(baseSample),
           runType_0L_1A_2B, 1);

            // Estimates how the chosen channel responds to the share of the new ink, then sets
            // that share so the channel closes its gap to the reference. Two point sets are built
            // from copies of the sample: flag 1 shifts the channel by -2 and flag 0 by +2, and
            // each point is a library formula corrected by one concentrate, sorted by JDC. Copies
            // are needed because the shift writes into the dictionary it is given.
            List<Dictionary<string, object>> listPLargSampleC = computingMinJDC_PeiFangXiuZheng_FormulaC_List_listPoint(PublicInfo.getCopyDictionary_String_Object(baseSample),
             runType_0L_1A_2B, 0);

            // isFindLast turns true at the first pair of points that both hold the ink with a
            // strictly larger share in the second point; this also ends all three loops.
            bool isFindLast = false;

            double findXOne = 0, findXTwo = 0, findYOne = 0, findYTwo = 0, findK = 0;

            // typeXY is the dictionary key of the channel: L for 0, A for 1, and B for 2 or any
            // other value.
            string typeXY = "B";
            if (runType_0L_1A_2B == 0)
            {
                typeXY = "L";
            }
            else if (runType_0L_1A_2B == 1)
            {
                typeXY = "A";
            }

            // For each shifted-down point, findXOne and findYOne take the new ink's Num and the
            // point's channel value. A point without the ink leaves the previous values in place,
            // which start at 0. The inner break only leaves the key loop, so if the ink appeared
            // twice in one list, the later element would win.
            for (int i = 0; i < listPLessSampleC.Count; i++)
            {
                List<Dictionary<string, double>> tmplistIDS = (List<Dictionary<string, double>>)listPLessSampleC[i]["ListNameIDNum"];

                for (int j = 0; j < tmplistIDS.Count; j++)
                {

                    foreach (KeyValuePair<string, double> tmpPG in tmplistIDS[j])
                    {
                        // NameIDs are matched as strings: the double NameID's ToString must equal
                        // newAddNameId exactly.
                        if (tmpPG.Key.Equals("Num") && tmplistIDS[j]["NameID"].ToString().Equals(newAddNameId))
                        {
                            findXOne = tmpPG.Value;
                            findYOne = double.Parse(listPLessSampleC[i][typeXY].ToString());
                            break;
                        }
                    }
                }
                // The shifted-up points are then scanned in order for the first one that holds the
                // ink with a Num strictly above findXOne. The current shifted-down point need not
                // have matched, so findXOne may still be 0 or come from an earlier point.
                for (int k = 0; k < listPLargSampleC.Count; k++)
                {
                    List<Dictionary<string, double>> tmplistIDL = (List<Dictionary<string, double>>)listPLargSampleC[k]["ListNameIDNum"];

                    for (int j = 0; j < tmplistIDL.Count; j++)
                    {
                        foreach (KeyValuePair<string, double> tmpPG in tmplistIDL[j])
                        {
                            if (tmpPG.Key.Equals("Num") && tmplistIDL[j]["NameID"].ToString().Equals(newAddNameId))
                            {
                                if (tmpPG.Value > findXOne)
                                {
                                    findXTwo = tmpPG.Value;
                                    isFindLast = true;
                                    findYTwo = double.Parse(listPLargSampleC[k][typeXY].ToString());

                                    break;
                                }
                            }
                        }

                    }
                    if (isFindLast)
                    {
                        break;
                    }
                }

                if (isFindLast)
                {
                    break;
                }

            }

            if (isFindLast)
            {
                // findK is the drop in the channel value per unit of share between the two points.
                // Example: shares 0.1 and 0.3 with channel values 52 and 48 give (52 - 48) / (0.3
                // - 0.1) = 20, and the denominator is positive because the second share had to be
                // larger. targNum is (sample channel - reference channel) / findK, or 0 when findK
                // is 0. Continuing the example, a sample L of 55 against a reference of 50 gives 5
                // / 20 = 0.25.
                findK = (findYOne - findYTwo) / (findXTwo - findXOne);
                //最终追加数量
                //除去应添加数量
                double lastAddNum = (double.Parse(baseSample[typeXY].ToString()) - InitData.referenceLABCH_Base[typeXY])
                    ;
                //最终追加数量
                double targNum = (findK != 0) ? ((lastAddNum) / findK) : 0;


                // This is the result's own ink list, changed in place, so the later writes back
                // into baseResult store the same list object.
                List<Dictionary<string, double>> listIDNumResult = (List<Dictionary<string, double>>)baseResult["ListNameIDNum"];

                bool isUpdateCur = false;

                // If the ink is already in the result, its Num is overwritten with targNum,
                // whatever its sign. Otherwise it is appended below, but only when targNum is
                // positive.
                for (int i = 0; i < listIDNumResult.Count; i++)
                {
                    foreach (KeyValuePair<string, double> tmpPG in listIDNumResult[i])
                    {
                        if (tmpPG.Key.Equals("Num") && listIDNumResult[i]["NameID"].ToString().Equals(newAddNameId))
                        {
                            listIDNumResult[i][tmpPG.Key] = targNum;
                            isUpdateCur = true;
                            break;
                        }
                    }
                }

                if (!isUpdateCur && targNum > 0)
                {
                    Dictionary<string, double> curNew = new Dictionary<string, double>();
                    // newAddNameId is parsed back to a double so the appended element has the same
                    // NameID form as the others.
                    curNew.Add("NameID", double.Parse(newAddNameId.ToString()));
                    curNew.Add("Num", targNum);
                    listIDNumResult.Add(curNew);
                }
                //--

                double numSum = 0;
                // Shares are renormalized to sum to 1 and priced: each Num is divided by the
                // total, and Price becomes the sum of getData.getInkOriginalPriceByID(NameID)
                // times the new share. Example: Nums 0.5, 0.3 and 0.25 sum to 1.05 and become
                // about 0.476, 0.286 and 0.238.
                for (int j = 0; j < listIDNumResult.Count; j++)
                {
                    numSum += listIDNumResult[j]["Num"];
                }

                /////////-------------- 计算成本费
                double tmpSprice = 0;
                for (int i = 0; i < listIDNumResult.Count; i++)
                {
                    listIDNumResult[i]["Num"] = listIDNumResult[i]["Num"] / numSum;
                    tmpSprice += getData.getInkOriginalPriceByID((int)listIDNumResult[i]["NameID"]) * listIDNumResult[i]["Num"];
                }

                //---
                baseResult["ListNameIDNum"] = listIDNumResult;

                baseResult["Price"] = tmpSprice;
            }


            // Whether or not a slope was found, the caller gets a copy of baseResult. Without a
            // slope, its ink list and price stay as they were passed in.
            return PublicInfo.getCopyDictionary_String_Object(baseResult);
        }

        //指定通过根据大小调整点位
        private Dictionary<string, object> get_FormulaC_lessOrLarg_reset_point(
            Dictionary<string, object> baseSample, int runType_0L_1A_2B, int less0_larg1)
        {
            /////------------
            double refStdLValue = InitData.referenceLABCH_Base["L"];

            double refStdAValue = InitData.referenceLABCH_Base["A"];

            double refStdBValue = InitData.referenceLABCH_Base["B"];

            double LValue = double.Parse(baseSample["L"].ToString());

            double AValue = double.Parse(baseSample["A"].ToString());

            double BValue = double.Parse(baseSample["B"].ToString());
            double HValue = double.Parse(baseSample["H"].ToString());

            double CValue = double.Parse(baseSample["C"].ToString());

            double jdcValue = double.Parse(baseSample["JDC"].ToString());
            // Moves the sample along one channel and recomputes the derived values, writing them
            // into the same dictionary, which is also returned. less0_larg1 equal to 1 gives a
            // step of -2, any other value +2. runType 0, 1 or 2 picks L, A or B; any other runType
            // shifts nothing, but H, C and JDC are still recomputed. Example: A = 10 with flag 0
            // becomes 12.
            int isLarg_IndexValue = less0_larg1 == 1 ? (-2) : (2);
            if (runType_0L_1A_2B == 0)
            {

                LValue = LValue + isLarg_IndexValue;

                // Shifted values are stored as strings; every reader here parses with ToString and
                // double.Parse, so both stored forms work.
                baseSample["L"] = LValue.ToString();
            }
            else if (runType_0L_1A_2B == 1)
            {

                AValue = AValue + isLarg_IndexValue;

                baseSample["A"] = AValue.ToString();
            }
            else if (runType_0L_1A_2B == 2)
            {

                BValue = BValue + isLarg_IndexValue;

                baseSample["B"] = BValue.ToString();


            }

            // H and C are recomputed from the possibly shifted A and B, and JDC from all three
            // channels via GongShi.compJDCWithReferenceFroComp, so the dictionary stays
            // self-consistent after the shift.
            HValue = ZalviBex.Formula.GongShi.GetHValueByAB(AValue, BValue);
            baseSample["H"] = HValue.ToString();

            CValue = ZalviBex.Formula.GongShi.GetCValueByAB(AValue, BValue);
            baseSample["C"] = CValue.ToString();

            jdcValue = ZalviBex.Formula.GongShi.compJDCWithReferenceFroComp(LValue, AValue, BValue);
            baseSample["JDC"] = jdcValue.ToString();
            return baseSample;
        }
        //指定通道的调整数量结果集合
        private List<Dictionary<string, object>> computingMinJDC_PeiFangXiuZheng_FormulaC_List_listPoint(Dictionary<string, object> pSampleTmp
            , int runType_0L_1A_2B, int less0_larg1)
        {
            // Builds the point set for one channel and direction. The sample is shifted, and then
            // up to five library formulas with the lowest stored JDC and distinct ink sets are
            // kept. Each kept formula is shifted the same way and corrected with the best single
            // concentrate, measured against the shifted sample. isCan stays true for
            // ComputingFormulaLABAndNum.
            bool isCan = true;

            //按公式调整试样点位
            pSampleTmp = get_FormulaC_lessOrLarg_reset_point(pSampleTmp, runType_0L_1A_2B, less0_larg1);
            //
            //---

            double refStdLValue = double.Parse(pSampleTmp["L"].ToString());

            // After the shift, these sample values take the role that the reference values play in
            // the other searches. They are the first argument to CheckLABComplateCenter and the
            // base for the concentrate search below.
            double refStdAValue = double.Parse(pSampleTmp["A"].ToString());

            double refStdBValue = double.Parse(pSampleTmp["B"].ToString());
            //
            //临时保存五个使用的最小jdc结果
            List<Dictionary<string, object>> listMinResult = new List<Dictionary<string, object>>();
            //现有油墨库全部配方
            List<Dictionary<string, object>> youmokuallAll_From8QuJianGuoLvHou = InitData.YouMoKuAll;

            GongShi gs = new GongShi();
            //只息计算5个
            int maxComputing = 5;
            // maxIndex marks the kept formula with the largest JDC, which is the one replaced when
            // a lower one appears. JDC values are compared after float.Parse.
            int maxIndex = 0;
            // One pass over InitData.YouMoKuAll: the first five entries are taken as they come,
            // after which an entry replaces the current largest only if its JDC is strictly lower.
            // Example: kept JDCs 3, 5, 2, 4 and 6 with a new 4.5 replace the 6.
            for (int i = 0; i < youmokuallAll_From8QuJianGuoLvHou.Count; i++)
            {

                if (!(maxComputing > 0))
                {
                    break;
                }

                //添加判定是否加入
                bool isCan_ = false;
                if (listMinResult.Count < maxComputing)
                {
                    listMinResult.Add(youmokuallAll_From8QuJianGuoLvHou[i]);
                    if (float.Parse(youmokuallAll_From8QuJianGuoLvHou[i]["JDC"].ToString()) > float.Parse(youmokuallAll_From8QuJianGuoLvHou[maxIndex]["JDC"].ToString()))
                    {
                        maxIndex = listMinResult.Count - 1;
                    }
                    isCan_ = true;
                }
                else
                {
                    if (float.Parse(youmokuallAll_From8QuJianGuoLvHou[i]["JDC"].ToString()) < float.Parse(listMinResult[maxIndex]["JDC"].ToString()))
                    {
                        // The newcomer is appended at the end after the removal; the order inside
                        // listMinResult does not matter because the finished points are sorted
                        // before returning.
                        listMinResult.RemoveAt(maxIndex);
                        listMinResult.Add(youmokuallAll_From8QuJianGuoLvHou[i]);

                        isCan_ = true;
                    }

                }

                // After any change, formulas with the same ink set are removed. Two lists count as
                // equal when they have the same length and the number of matching NameID pairs
                // equals that length, so order is ignored. The later of the two is dropped, which
                // can bring the list below five so that later entries refill it. maxIndex is then
                // recomputed from what remains.
                if (isCan_)
                {
                    //去所有重复
                    for (int j = 0; j < listMinResult.Count; j++)
                    {
                        for (int z = (j + 1); z < listMinResult.Count; z++)
                        {
                            List<Dictionary<string, double>> tmpIDs1 = (List<Dictionary<string, double>>)listMinResult[j]["ListNameIDNum"];
                            List<Dictionary<string, double>> tmpIDs2 = (List<Dictionary<string, double>>)listMinResult[z]["ListNameIDNum"];
                            int haveCommon = 0;

                            for (int m = 0; m < tmpIDs1.Count; m++)
                            {

                                for (int n = 0; n < tmpIDs2.Count; n++)
                                {
                                    if (tmpIDs1[m]["NameID"] == tmpIDs2[n]["NameID"])
                                    {
                                        haveCommon++;
                                    }
                                }
                            }
                            if (tmpIDs1.Count == tmpIDs2.Count && tmpIDs1.Count == haveCommon)
                            {
                                listMinResult.RemoveAt(z);
                            }
                        }
                    }
                    maxIndex = 0;
                    for (int m = 0; m < listMinResult.Count; m++)
                    {
                        if (float.Parse(listMinResult[m]["JDC"].ToString()) > float.Parse(listMinResult[maxIndex]["JDC"].ToString()))
                        {
                            maxIndex = m;
                        }
                    }
                }


            }

            //--------最后再一次根据参考点获取数据
            List<Dictionary<string, object>> listTmpResult = new List<Dictionary<string, object>>();

            // Each kept formula is corrected from the concentrate library
            // InitData.YouMoKuAll_JiMo, and Index1 in each scored result indexes that list.
            List<Dictionary<string, object>> youmoKuAll_From8QuJianGuoLvHou = InitData.YouMoKuAll_JiMo;
            //存储计算过程中临时的最小jdc所选择那点和实际要添加的墨块
            for (int i = 0; i < listMinResult.Count; i++)
            {
                // Working on a copy leaves the library entry untouched while it is shifted by the
                // same step as the sample.
                Dictionary<string, object> tmpMinResult = PublicInfo.getCopyDictionary_String_Object(listMinResult[i]);
                tmpMinResult = get_FormulaC_lessOrLarg_reset_point(tmpMinResult, runType_0L_1A_2B, less0_larg1);

                double LValue = double.Parse(tmpMinResult["L"].ToString());

                double AValue = double.Parse(tmpMinResult["A"].ToString());

                double BValue = double.Parse(tmpMinResult["B"].ToString());
                double HValue = double.Parse(tmpMinResult["H"].ToString());

                double CValue = double.Parse(tmpMinResult["C"].ToString());
                double jdcValue = ZalviBex.Formula.GongShi.compJDCWithTwoPoint(refStdLValue, refStdAValue, refStdBValue, LValue, AValue, BValue);

                //
                List<Dictionary<string, double>> listTmpChooseP = new List<Dictionary<string, double>>();
                List<Dictionary<string, object>> youmokuonChooseP = InitData.YouMoKuAll_JiMo;

                ComputingFormula computer = new ComputingFormula();

                bool isCan_ = false;
                GongShi gongShi = new GongShi();
                CheckData checkData = new CheckData();

                // Every concentrate is tried on each channel whose CheckLABComplateCenter test
                // passes. The shifted sample value is the first argument and the shifted formula's
                // value the second.
                for (int j = 0; j < youmokuonChooseP.Count; j++)
                {
                    if (checkData.CheckLABComplateCenter(refStdLValue, LValue, double.Parse(youmokuonChooseP[j]["L"].ToString())))
                    {
                        // isCan_ is false here and goes in as the scorer's last argument, where
                        // the sample-level search passes isLastTimesRun.
                        Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(tmpMinResult, youmokuonChooseP[j], 0,0, j, isCan_);
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));

                        }
                    }

                    if (checkData.CheckLABComplateCenter(refStdAValue, AValue, double.Parse(youmokuonChooseP[j]["A"].ToString())))
                    {
                        Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(tmpMinResult, youmokuonChooseP[j], 1,0, j, isCan_);
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));

                        }
                    }

                    if (checkData.CheckLABComplateCenter(refStdBValue, BValue, double.Parse(youmokuonChooseP[j]["B"].ToString())))
                    {
                        Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(tmpMinResult, youmokuonChooseP[j], 2,0, j, isCan_);
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));

                        }
                    }
                }
                //获取jdc最小点対
                int minIndex = 0;
                // Picks the lowest JDC, with ties going to the earliest. An empty list is skipped
                // just below before minIndex is ever used.
                for (int j = 0; j < listTmpChooseP.Count; j++)
                {
                    if (listTmpChooseP[j]["JDC"] < listTmpChooseP[minIndex]["JDC"])
                    {
                        minIndex = j;
                    }
                }

                if (listTmpChooseP.Count == 0)
                {
                    continue;
                }

                // The winning concentrate is mixed into the shifted formula with its UseLABMD
                // channel, and a copy of the result becomes one point.
                Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(tmpMinResult, youmoKuAll_From8QuJianGuoLvHou[(int)listTmpChooseP[minIndex]["Index1"]],
                    (int)listTmpChooseP[minIndex]["UseLABMD"], 1, isCan, 1, false, 0);

                listTmpResult.Add(PublicInfo.getCopyDictionary_String_Object(computingResult));
            }
            // Points come back ordered by ComputingScreeningPoints.orderListPointByJDC, so the
            // slope search in get_FormulaC_FormatRun meets them in that order. A formula with no
            // acceptable concentrate yields no point, so the list can hold fewer than five points
            // or none.
            ComputingScreeningPoints CSP = new ComputingScreeningPoints();
            List<Dictionary<string, object>> tmpOrderListP = CSP.orderListPointByJDC(listTmpResult);
            return tmpOrderListP;
        }
        //使用第二计算方法のJDC 的公式计算-调整配方,只有LAB
        private Dictionary<string, object> computingMinJDC_PeiFangXiuZheng_FormulaLAB(Dictionary<string, object> p_screeningSample, bool isLastTimesRun = false)
        {
            // Scores every entry of InitData.get_YouMoKuAll_From8QuJianGuoLvHou() on each channel
            // that passes CheckLABComplateCenter, then picks and recomputes one winner. Unlike the
            // formula-C path, there is no ink-count gate and no slope correction.
            bool isCan = true;
            //---
            double refStdLValue = InitData.referenceLABCH_Base["L"];

            double refStdAValue = InitData.referenceLABCH_Base["A"];

            double refStdBValue = InitData.referenceLABCH_Base["B"];

            double LValue = double.Parse(p_screeningSample["L"].ToString());

            double AValue = double.Parse(p_screeningSample["A"].ToString());

            double BValue = double.Parse(p_screeningSample["B"].ToString());
            double HValue = double.Parse(p_screeningSample["H"].ToString());

            double CValue = double.Parse(p_screeningSample["C"].ToString());

            double jdcValue = double.Parse(p_screeningSample["JDC"].ToString());
            //
            //待存储额度点集合
            List<Dictionary<string, double>> listTmpChooseP = new List<Dictionary<string, double>>();

            // The getter is called again before the winner is recomputed, and Index1 must point
            // into that second list. Both calls therefore need to return the same entries in the
            // same order.
            List<Dictionary<string, object>> youmokuonChooseP = InitData.get_YouMoKuAll_From8QuJianGuoLvHou();
            ComputingFormula computer = new ComputingFormula();
            GongShi gongShi = new GongShi();
            CheckData checkData = new CheckData();

            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                if (checkData.CheckLABComplateCenter(refStdLValue, LValue, double.Parse(youmokuonChooseP[i]["L"].ToString())))
                {
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmokuonChooseP[i], 0,0, i, isLastTimesRun);
                    // In old-ink remission mode a candidate is kept when its PiPeiLv beats the
                    // PiPeiLv stored in the sample. Otherwise its JDC must be strictly below both
                    // JDC1 and JDC2, the same test as the other channels use.
                    if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) {

                        if (double.Parse(tmpOnChooseP["PiPeiLv"].ToString()) > double.Parse(p_screeningSample["PiPeiLv"].ToString()))
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                    else
                    {
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                }
                if (checkData.CheckLABComplateCenter(refStdAValue, AValue, double.Parse(youmokuonChooseP[i]["A"].ToString())))
                {
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmokuonChooseP[i], 1,0, i, isLastTimesRun);
                    if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission)
                    {

                        if (double.Parse(tmpOnChooseP["PiPeiLv"].ToString()) > double.Parse(p_screeningSample["PiPeiLv"].ToString()))
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                    else
                    {
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                }
                if (checkData.CheckLABComplateCenter(refStdBValue, BValue, double.Parse(youmokuonChooseP[i]["B"].ToString())))
                {
                    Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyLAB(p_screeningSample, youmokuonChooseP[i], 2,0, i, isLastTimesRun);
                    if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission)
                    {

                        if (double.Parse(tmpOnChooseP["PiPeiLv"].ToString()) > double.Parse(p_screeningSample["PiPeiLv"].ToString()))
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                    else
                    {
                        if (tmpOnChooseP["JDC"] < tmpOnChooseP["JDC1"] && tmpOnChooseP["JDC"] < tmpOnChooseP["JDC2"])
                        {
                            listTmpChooseP.Add(PublicInfo.getCopyDictionary_String_Double(tmpOnChooseP));
                        }
                    }
                }

            }
            //获取jdc最小点対
            if (listTmpChooseP.Count > 0)
            {
                int minIndex = 0;
                bool isHave = false;

                //临时存储计算结果
                List<Dictionary<string, double>> listTmpResult = new List<Dictionary<string, double>>();
                for (int i = 0; i < listTmpChooseP.Count; i++)
                {

                    // The bound is the same as on the formula-C path: SystemInfo_HeGeFangWei on
                    // the last run and SystemData2_whileRunOverMinJDC before it, with equality
                    // passing.
                    if (isLastTimesRun)
                    {
                        //参考点最后比色，按标准
                        if (listTmpChooseP[i]["JDC"] <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            listTmpResult.Add(listTmpChooseP[i]);
                            isHave = true;
                        }
                    }
                    else
                    {
                        //加入判定每次并且不是最后一次的是否大于最小jdc
                        if (listTmpChooseP[i]["JDC"] <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            listTmpResult.Add(listTmpChooseP[i]);
                            isHave = true;
                        }
                    }
                }
                // Among candidates within the bound, the highest PiPeiLv wins, and equal PiPeiLv
                // goes to the lower JDC. A closer colour can therefore lose to a better match
                // rate. Example: PiPeiLv 0.9 with JDC 1.2 beats PiPeiLv 0.8 with JDC 0.5.
                minIndex = 0;

                //--
                for (int i = 0; i < listTmpResult.Count; i++)
                {
                    if (i > 0)
                    {

                        if (listTmpResult[minIndex]["PiPeiLv"] < listTmpResult[i]["PiPeiLv"])
                        {
                            minIndex = i;
                        }
                        else if (listTmpResult[minIndex]["PiPeiLv"] == listTmpResult[i]["PiPeiLv"])
                        {


                            if (listTmpResult[i]["JDC"] < listTmpResult[minIndex]["JDC"])
                            {
                                minIndex = i;
                            }
                        }
                    }
                }

                // Both outcomes recompute the chosen entry as a full mix with its UseLABMD channel
                // and isCan true, and return that result directly without doLastSplitComb.
                if (isHave)
                {
                    List<Dictionary<string, object>> youmokuonChooseP1 = InitData.get_YouMoKuAll_From8QuJianGuoLvHou();
                    Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(p_screeningSample, youmokuonChooseP1[(int)listTmpResult[minIndex]["Index1"]],
                        (int)listTmpResult[minIndex]["UseLABMD"],1, isCan,1,false,0);



                    return computingResult;

                    /////
                }
                else
                {
                    //没有最小jdc的情况下判断最小jdc总和
                    minIndex = 0;
                    // Fallback ranking when nothing met the bound, the same as on the formula-C
                    // path: PiPeiLv first in old-ink remission mode, otherwise JDC with JDCSum
                    // breaking ties.
                    if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission)
                    {
                        for (int i = 0; i < listTmpChooseP.Count; i++)
                        {
                            if (i > 0)
                            {
                                if (listTmpChooseP[i]["PiPeiLv"] == listTmpChooseP[minIndex]["PiPeiLv"])
                                {
                                    if (listTmpChooseP[i]["JDC"] < listTmpChooseP[minIndex]["JDC"])
                                    {
                                        minIndex = i;
                                    }
                                }
                                else
                                {
                                    if (listTmpChooseP[i]["PiPeiLv"] > listTmpChooseP[minIndex]["PiPeiLv"])
                                    {
                                        minIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //
                        for (int i = 0; i < listTmpChooseP.Count; i++)
                        {
                            if (i > 0)
                            {
                                if (listTmpChooseP[i]["JDC"] == listTmpChooseP[minIndex]["JDC"])
                                {
                                    if (listTmpChooseP[i]["JDCSum"] < listTmpChooseP[minIndex]["JDCSum"])
                                    {
                                        minIndex = i;
                                    }
                                }
                                else
                                {
                                    if (listTmpChooseP[i]["JDC"] < listTmpChooseP[minIndex]["JDC"])
                                    {
                                        minIndex = i;
                                    }
                                }
                            }
                        }
                    }

                    List<Dictionary<string, object>> youmokuonChooseP1 = InitData.get_YouMoKuAll_From8QuJianGuoLvHou();
                    Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(p_screeningSample, youmokuonChooseP1[(int)listTmpChooseP[minIndex]["Index1"]],
                        (int)listTmpChooseP[minIndex]["UseLABMD"], 1, isCan, 1, false, 0);
                    return computingResult;
                }

            }
            else
            {
                // Null when no channel of any entry produced a kept candidate.
                return null;
            }
        }
        //使用第一计算方法-调整配方,只有Remission
        private Dictionary<string, object> computingMaxPiPeiLv_PeiFangXiuZheng_FormulaRemission(Dictionary<string, object> p_screeningSample)
        {
            // Ranks library entries by spectral match rate alone. An entry must pass
            // GongShi.checkTwoPointisCanTuCompuRun against the sample. Its
            // ComputingFormulaOnlyPiPeiLv result, computed from both Remission dictionaries keyed
            // by int with an amend value of 0, must have PiPeiLv strictly above both PiPeiLv1 and
            // PiPeiLv2.
            bool isCan = true;
            //待存储额度点集合
            List<Dictionary<string, double>> listTmpChooseP = new List<Dictionary<string, double>>();


            List<Dictionary<string, object>> youmokuonChooseP = InitData.get_YouMoKuAll_From8QuJianGuoLvHou();
            ComputingFormula computer = new ComputingFormula();
            GongShi gongShi = new GongShi();

            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);

                //---

                if (!isComplateAB)
                {
                    continue;
                }

                Dictionary<string, double> tmpOnChooseP = computer.ComputingFormulaOnlyPiPeiLv((Dictionary<int, double>)p_screeningSample["Remission"], (Dictionary<int, double>)youmokuonChooseP[i]["Remission"], 0, i, 0);
                if (tmpOnChooseP["PiPeiLv"] > tmpOnChooseP["PiPeiLv1"] && tmpOnChooseP["PiPeiLv"] > tmpOnChooseP["PiPeiLv2"])
                {

                    // The scored dictionary is added as returned, without the copy the JDC
                    // searches make.
                    listTmpChooseP.Add(tmpOnChooseP);

                }
            }
            //获取jdc最小点対
            if (listTmpChooseP.Count > 0)
            {
                // The highest PiPeiLv wins; on equal PiPeiLv the larger PiPeiLvSum wins, the
                // opposite direction from the JDCSum tie-break in the JDC searches.
                int maxIndex = 0;
                for (int i = 0; i < listTmpChooseP.Count; i++)
                {
                    if (i > 0)
                    {
                        if (listTmpChooseP[i]["PiPeiLv"] == listTmpChooseP[maxIndex]["PiPeiLv"])
                        {
                            if (listTmpChooseP[i]["PiPeiLvSum"] > listTmpChooseP[maxIndex]["PiPeiLvSum"])
                            {
                                maxIndex = i;
                            }
                        }
                        else
                        {
                            if (listTmpChooseP[i]["PiPeiLv"] > listTmpChooseP[maxIndex]["PiPeiLv"])
                            {
                                maxIndex = i;
                            }
                        }
                    }
                }

                List<Dictionary<string, object>> youmokuonChooseP1 = InitData.get_YouMoKuAll_From8QuJianGuoLvHou();
                // Mode 3 is passed where the JDC searches pass a channel index, so no UseLABMD is
                // read from the candidate.
                Dictionary<string, object> computingResult = computer.ComputingFormulaLABAndNum(p_screeningSample, youmokuonChooseP1[(int)listTmpChooseP[maxIndex]["Index1"]],
                    3, 1, isCan, 1, false, 0);
                return computingResult;

                /////
            }
            else
            {
                // Null when no entry passed both checks.
                return null;
            }
        }



        //使用第四种方法差值计算
        public Dictionary<string, object> computingUsePreferenceData_DianJiXiuZheng(Dictionary<string, object> p_screeningSample)
        {
            // Dispatches on the amend-way flags. If at least one but not all of L, A and B are
            // selected, the per-channel search runs. If none or all are selected, the Remission
            // search runs when FSL47 or FSLInp is set, and the combined LAB search runs otherwise.
            // Example: only A selected goes to the per-channel search, while L, A and B together
            // with no FSL flag go to the LAB search.
            Dictionary<string, object> result = new Dictionary<string, object>();
            //
            if ((!PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] || !PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] || !PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B]) && (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] || PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] || PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B]))
            {
                // Every branch starts with area A; each callee moves on to B and C by itself.
                result = computingUsePreferenceData_DianJiXiuZheng_LorAorB(p_screeningSample, "A");
            }
            else if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSL47] || PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSLInp])
            {
                result = computingUsePreferenceData_DianJiXiuZheng_Remission(p_screeningSample, "A");
            }
            else
            {
                result = computingUsePreferenceData_DianJiXiuZheng_LAB(p_screeningSample, "A");
            }
            return result;
        }
        //使用第四种方法差值计算 LAB
        public Dictionary<string, object> computingUsePreferenceData_DianJiXiuZheng_LAB(Dictionary<string, object> p_screeningSample, string AreaLstr_A_B_C)
        {
            //是否玉米油墨
            bool isCan = false;
            //---
            double refStdLValue = InitData.referenceLABCH_Base["L"];

            // Searches one preference area for the entry whose full mix improves the sample most,
            // in three passes over the same list, one each for L, A and B. A later pass can
            // replace the best result of an earlier one, so pass order can decide between close
            // results. isCan is false for every scorer call in this method.
            double refStdAValue = InitData.referenceLABCH_Base["A"];

            double refStdBValue = InitData.referenceLABCH_Base["B"];

            double LValue = double.Parse(p_screeningSample["L"].ToString());

            double AValue = double.Parse(p_screeningSample["A"].ToString());

            double BValue = double.Parse(p_screeningSample["B"].ToString());
            double HValue = double.Parse(p_screeningSample["H"].ToString());

            double CValue = double.Parse(p_screeningSample["C"].ToString());

            double jdcValue = double.Parse(p_screeningSample["JDC"].ToString());
            //
            CheckData checkData = new CheckData();
            //保存最小jdc的公式
            Dictionary<string, object> minJDCResult = new Dictionary<string, object>();
            Dictionary<string, object> tmpMinJDCResult = new Dictionary<string, object>();
            GongShi gongShi = new GongShi();

            List<Dictionary<string, object>> youmokuonChooseP = new List<Dictionary<string, object>>();
            // Area lists come from InitData. An area string other than A, B or C leaves the list
            // empty, so nothing is found and the sample is returned unchanged at the end.
            if (AreaLstr_A_B_C.Equals("A"))
            {
                youmokuonChooseP = InitData.A_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("B"))
            {
                youmokuonChooseP = InitData.B_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("C"))
            {
                youmokuonChooseP = InitData.C_Area_ListP;
            }
            //---
            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                //去正确百分比传入计算
                bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                if (!isComplateAB)
                {
                    continue;
                }

                bool isJustOneP = false;
                // An entry is tried on this channel only when CheckData.CheckLABComplateCenter
                // accepts the reference, sample and entry L values.
                if (checkData.CheckLABComplateCenter(refStdLValue, LValue, float.Parse(youmokuonChooseP[i]["L"].ToString())))
                {
                    isJustOneP = true;
                }
                //检查限定条件
                if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                    && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                {
                    // Entries whose stored JDC is at or below the SystemData2_dianJiXiuZhengMinDTE
                    // setting and that hold more than one ink are excluded; single-ink entries
                    // stay whatever their JDC. Example with the setting at 2.0: a two-ink entry
                    // with JDC 1.5 is dropped, and a one-ink entry with JDC 1.5 stays.
                    isJustOneP = false;
                }
                //---
                if (isJustOneP)
                {

                    // A cheap per-channel score comes first. Entries whose score does not beat the
                    // sample's own JDC are dropped before the more costly full mix.
                    Dictionary<string, object> curItem = youmokuonChooseP[i];
                    //---计算
                    Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 0,0, i, isCan);
                    //--

                    if (computingOnlyLAB["JDC"] >= float.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        continue;
                    }
                    // 是否找到最小的点
                    bool isFindMinPoint = false;
                    // isFindMinPoint turns true when no best result exists yet, when the quick JDC
                    // is below SystemData2_whileRunOverMinJDC, or when it is below the best
                    // result's JDC; otherwise the entry is skipped. Example with a threshold of
                    // 1.0 and a best of 0.7: a quick 0.9 still passes on the threshold rule
                    // although it is worse than the best.
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count == 0)
                        {
                            isFindMinPoint = true;
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        if (float.Parse(computingOnlyLAB["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            isFindMinPoint = true;
                        }
                    }
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count > 0)
                        {
                            if (float.Parse(computingOnlyLAB["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isFindMinPoint = true;
                            }
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        continue;
                    }
                    //
                    Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 0,1, isCan,1,false, 0);


                    //检检是限定的墨块数
                    if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        // Full mixes with more inks than PublicInfo.peiFangMoZHongLiangTMP are
                        // discarded before any comparison.
                        continue;
                    }
                    //首先要小于从数据库读取min的jdc
                    if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < float.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        //保存数据
                        Dictionary<string, object> tmpSaveLAB = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                       
                        // Acceptance against the current best, with T standing for
                        // SystemData2_whileRunOverMinJDC. Equal ink counts: the higher PiPeiLv
                        // wins and JDC is not compared. Fewer inks than the best: accepted when
                        // its JDC is lower than the best's and either below T, or with both above
                        // T. More inks: accepted when the best is above T and the new JDC below
                        // it, or both are above T and the new JDC is lower. Example with T = 1.0
                        // and a best of 2 inks at 1.5: a 3-ink result at 1.2 is accepted, but it
                        // would not be against a best at 0.9.
                        bool isCanSaveLAB = false;
                        if (minJDCResult.Count > 0)
                        {
                            // isCanSaveLAB is true only when a best exists and the new full JDC is
                            // strictly lower. It feeds only the unequal-ink-count rules below.
                            if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isCanSaveLAB = true;
                            }
                        }
                        //是否可以验证piplv
                        bool isCanCheckDT = false;
                        if (minJDCResult.Count == 0)
                        {
                            isCanCheckDT = true;
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count == ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (double.Parse(tmpMinJDCResult1["PiPeiLv"].ToString()) > double.Parse(minJDCResult["PiPeiLv"].ToString()))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count > ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (isCanSaveLAB && float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (float.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count < ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (float.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        //---
                        if (isCanCheckDT)
                        {
                            // Copies of both the full result and the library entry are kept. Only
                            // the full result reaches doLastSplitComb; the entry copy is used just
                            // in the final non-empty check.
                            minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpSaveLAB);
                            tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                        }

                    }
                }
            }
            //--- A
            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                //去正确百分比传入计算
                bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                if (!isComplateAB)
                {
                    continue;
                }

                bool isJustOneP = false;
                // Second pass, the same as the L pass but testing and scoring the A channel (index
                // 1). The best result carries over from the L pass and can be replaced here.
                if (checkData.CheckLABComplateCenter(refStdAValue, AValue, float.Parse(youmokuonChooseP[i]["A"].ToString())))
                {
                    isJustOneP = true;
                }
                //检查限定条件
                if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                    && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                {
                    isJustOneP = false;
                }
                //---
                if (isJustOneP)
                {

                    Dictionary<string, object> curItem = youmokuonChooseP[i];
                    //---计算
                    Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 1,0, i, isCan);
                    //--

                    if (computingOnlyLAB["JDC"] >= float.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        continue;
                    }
                    // 是否找到最小的点
                    bool isFindMinPoint = false;
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count == 0)
                        {
                            isFindMinPoint = true;
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        if (float.Parse(computingOnlyLAB["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            isFindMinPoint = true;
                        }
                    }
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count > 0)
                        {
                            if (float.Parse(computingOnlyLAB["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isFindMinPoint = true;
                            }
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        continue;
                    }

                    //
                    Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 1,1, isCan,1,false, 0);


                    //检检是限定的墨块数
                    if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        continue;
                    }
                    //首先要小于从数据库读取min的jdc
                    if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < float.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        //保存数据
                        Dictionary<string, object> tmpSaveLAB = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                       
                        bool isCanSaveLAB = false;
                        if (minJDCResult.Count > 0)
                        {
                            if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isCanSaveLAB = true;
                            }
                        }

                        //是否可以验证piplv
                        bool isCanCheckDT = false;
                        if (minJDCResult.Count == 0)
                        {
                            isCanCheckDT = true;
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count == ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (double.Parse(tmpMinJDCResult1["PiPeiLv"].ToString()) > double.Parse(minJDCResult["PiPeiLv"].ToString()))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count > ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (isCanSaveLAB && float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (float.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count < ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (float.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        //---
                        if (isCanCheckDT)
                        {
                            minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpSaveLAB);

                            tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                        }

                    }
                }
            }
            //--- B
            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                //去正确百分比传入计算
                bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                if (!isComplateAB)
                {
                    continue;
                }

                bool isJustOneP = false;
                // Third pass on the B channel (index 2), again continuing from the best found so
                // far.
                if (checkData.CheckLABComplateCenter(refStdBValue, BValue, float.Parse(youmokuonChooseP[i]["B"].ToString())))
                {
                    isJustOneP = true;
                }
                //检查限定条件
                if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                    && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                {
                    isJustOneP = false;
                }
                //---
                if (isJustOneP)
                {

                    Dictionary<string, object> curItem = youmokuonChooseP[i];
                    //---计算
                    Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 2,0, i, isCan);
                    //--

                    if (computingOnlyLAB["JDC"] >= double.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        continue;
                    }

                    // 是否找到最小的点
                    bool isFindMinPoint = false;
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count == 0)
                        {
                            isFindMinPoint = true;
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        if (double.Parse(computingOnlyLAB["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            isFindMinPoint = true;
                        }
                    }
                    if (!isFindMinPoint)
                    {
                        if (minJDCResult.Count > 0)
                        {
                            if (float.Parse(computingOnlyLAB["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isFindMinPoint = true;
                            }
                        }

                    }
                    if (!isFindMinPoint)
                    {
                        continue;
                    }


                    Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 2,1, isCan,1,false, 0);


                    //检检是限定的墨块数
                    if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        continue;
                    }
                    //首先要小于从数据库读取min的jdc
                    if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(p_screeningSample["JDC"].ToString()))
                    {
                        //保存数据
                        Dictionary<string, object> tmpSaveLAB = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                        
                        bool isCanSaveLAB = false;
                        if (minJDCResult.Count > 0)
                        {
                            if (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < float.Parse(minJDCResult["JDC"].ToString()))
                            {
                                isCanSaveLAB = true;
                            }
                        }

                        //是否可以验证piplv
                        bool isCanCheckDT = false;
                        if (minJDCResult.Count == 0)
                        {
                            isCanCheckDT = true;
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count == ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (double.Parse(tmpMinJDCResult1["PiPeiLv"].ToString()) > double.Parse(minJDCResult["PiPeiLv"].ToString()))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count > ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if (isCanSaveLAB && float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (double.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((double.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        else if (((List<Dictionary<string, double>>)minJDCResult["ListNameIDNum"]).Count < ((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count)
                        {
                            if ((float.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && (float.Parse(tmpMinJDCResult1["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))))
                            {
                                isCanCheckDT = true;
                            }
                            else if (
                                (double.Parse(tmpMinJDCResult1["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                                && ((double.Parse(minJDCResult["JDC"].ToString()) > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC))) && isCanSaveLAB))
                            {
                                isCanCheckDT = true;
                            }
                        }
                        //---
                        if (isCanCheckDT)
                        {
                            minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpSaveLAB);
                            tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                        }

                    }
                }
            }

            // Progress is reported once per area tried, so a search that falls through from A to C
            // reports three steps.
            PublicInfo.mainForm.loadingProgressDoWork(1);
            //---
            if (minJDCResult.Count > 0 && tmpMinJDCResult.Count > 0)
            {
                // The winning mix is tidied by doLastSplitComb, which rewrites its ink list and
                // Price, using the instance list listNoChangeID_OldNum for the rescaling step.
                return doLastSplitComb(minJDCResult, listNoChangeID_OldNum);
            }
            else
            {
                // No winner in this area: A falls through to B, B to C, and C returns the
                // untouched sample dictionary. Callers cannot detect failure with a null check
                // here.
                if (AreaLstr_A_B_C.Equals("A"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_LAB(p_screeningSample, "B");
                }
                else if (AreaLstr_A_B_C.Equals("B"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_LAB(p_screeningSample, "C");
                }
                else
                {
                    return p_screeningSample;
                }

            }
        }

        //使用第五种方法差值计算  //LorAorB
        public Dictionary<string, object> computingUsePreferenceData_DianJiXiuZheng_LorAorB(Dictionary<string, object> p_screeningSample, string AreaLstr_A_B_C)
        {
            //是否玉米油墨
            bool isCan = false;
            //---
            double refStdLValue = InitData.referenceLABCH_Base["L"];

            // Same area search and fall-through as the LAB version, but only the channels selected
            // in PublicInfo.amendWayChooseItem are run. Every comparison goes through
            // PublicInfo.isCanPassOnAmendWayDTTwoMinOne instead of plain JDC tests, and there is
            // no threshold or ink-count preference between candidates. The ink-count limit still
            // applies.
            double refStdAValue = InitData.referenceLABCH_Base["A"];

            double refStdBValue = InitData.referenceLABCH_Base["B"];

            double LValue = double.Parse(p_screeningSample["L"].ToString());

            double AValue = double.Parse(p_screeningSample["A"].ToString());

            double BValue = double.Parse(p_screeningSample["B"].ToString());
            double HValue = double.Parse(p_screeningSample["H"].ToString());

            double CValue = double.Parse(p_screeningSample["C"].ToString());

            double jdcValue = double.Parse(p_screeningSample["JDC"].ToString());
            //
            CheckData checkData = new CheckData();
            //保存最小jdc的公式
            Dictionary<string, object> minJDCResult = new Dictionary<string, object>();
            Dictionary<string, object> tmpMinJDCResult = new Dictionary<string, object>();
            GongShi gongShi = new GongShi();

            List<Dictionary<string, object>> youmokuonChooseP = new List<Dictionary<string, object>>();
            if (AreaLstr_A_B_C.Equals("A"))
            {
                youmokuonChooseP = InitData.A_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("B"))
            {
                youmokuonChooseP = InitData.B_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("C"))
            {
                youmokuonChooseP = InitData.C_Area_ListP;
            }
            //---
            if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L])
            {
                // Runs only when L is selected. With no channel selected no pass runs, and the
                // search falls through the areas to return the sample.
                for (int i = 0; i < youmokuonChooseP.Count; i++)
                {
                    //去正确百分比传入计算
                    bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                    if (!isComplateAB)
                    {
                        continue;
                    }

                    bool isJustOneP = false;
                    // The channel and MinDTE gates are the same as in the LAB search.
                    if (checkData.CheckLABComplateCenter(refStdLValue, LValue, float.Parse(youmokuonChooseP[i]["L"].ToString())))
                    {
                        isJustOneP = true;
                    }
                    //检查限定条件
                    if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                        && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                    {
                        isJustOneP = false;
                    }
                    //---
                    if (isJustOneP)
                    {

                        Dictionary<string, object> curItem = youmokuonChooseP[i];
                        //---计算
                        Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 0,0, i, isCan);
                        //--
                        //验证是否可以跳过
                        Dictionary<String, Object> passOnAmendWayDT_One = PublicInfo.formatToCheckIsCanPassOnAmendWayDT(computingOnlyLAB);
                        // The quick score is reshaped by formatToCheckIsCanPassOnAmendWayDT so it
                        // can be compared with full dictionaries. The entry is skipped when the
                        // predicate holds with the quick result first and the sample second.
                        // Argument order matters throughout: the same predicate later gates trying
                        // with (best, quick result), and saving with (sample, full result) and
                        // (best, full result).
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(passOnAmendWayDT_One, p_screeningSample))
                        {
                            continue;
                        }

                        //
                        bool isCanTry = false;
                        // An entry is tried when no best exists yet, or when the predicate holds
                        // for (best, quick result).
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count == 0)
                            {
                                isCanTry = true;
                            }

                        }
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count > 0)
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, passOnAmendWayDT_One))
                                {
                                    isCanTry = true;
                                }
                            }

                        }
                        if (!isCanTry)
                        {
                            continue;
                        }

                        //
                        Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 0,1, isCan,1,false, 0);


                        //检检是限定的墨块数
                        if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            // Full mixes with more inks than PublicInfo.peiFangMoZHongLiangTMP are
                            // discarded.
                            continue;
                        }
                        //验证是否可以传入
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(p_screeningSample, tmpMinJDCResult1))
                        {
                            //首先验证是否为第一条数据
                            bool isCanSave = false;
                            // Saving needs the predicate to hold for (sample, full result) and,
                            // once a best exists, also for (best, full result). There is no
                            // PiPeiLv or threshold rule here as in the LAB search.
                            if (minJDCResult.Count == 0)
                            {
                                isCanSave = true;
                            }
                            else
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, tmpMinJDCResult1))
                                {
                                    isCanSave = true;
                                }
                            }

                            //---
                            if (isCanSave)
                            {
                                minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                                tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                            }

                        }
                    }
                }
            }
            //--- A
            if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A])
            {
                // Runs only when A is selected, with the same steps on channel index 1, continuing
                // from the best of the L pass.
                for (int i = 0; i < youmokuonChooseP.Count; i++)
                {
                    //去正确百分比传入计算
                    bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                    if (!isComplateAB)
                    {
                        continue;
                    }

                    bool isJustOneP = false;
                    if (checkData.CheckLABComplateCenter(refStdAValue, AValue, float.Parse(youmokuonChooseP[i]["A"].ToString())))
                    {
                        isJustOneP = true;
                    }
                    //检查限定条件
                    if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                        && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                    {
                        isJustOneP = false;
                    }
                    //---
                    if (isJustOneP)
                    {

                        Dictionary<string, object> curItem = youmokuonChooseP[i];
                        //---计算
                        Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 1,0, i, isCan);
                        //--
                        //验证是否可以跳过
                        Dictionary<String, Object> passOnAmendWayDT_One = PublicInfo.formatToCheckIsCanPassOnAmendWayDT(computingOnlyLAB);
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(passOnAmendWayDT_One, p_screeningSample))
                        {
                            continue;
                        }
                        //
                        bool isCanTry = false;
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count == 0)
                            {
                                isCanTry = true;
                            }

                        }
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count > 0)
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, passOnAmendWayDT_One))
                                {
                                    isCanTry = true;
                                }
                            }

                        }
                        if (!isCanTry)
                        {
                            continue;
                        }

                        //
                        Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 1,1, isCan,1,false, 0);


                        //检检是限定的墨块数
                        if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            continue;
                        }

                        //验证是否可以传入
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(p_screeningSample, tmpMinJDCResult1))
                        {
                            //首先验证是否为第一条数据
                            bool isCanSave = false;
                            if (minJDCResult.Count == 0)
                            {
                                isCanSave = true;
                            }
                            else
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, tmpMinJDCResult1))
                                {
                                    isCanSave = true;
                                }
                            }

                            //---
                            if (isCanSave)
                            {
                                minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                                tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                            }

                        }
                    }
                }
            }
            //--- B
            if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B])
            {
                // Runs only when B is selected, with the same steps on channel index 2.
                for (int i = 0; i < youmokuonChooseP.Count; i++)
                {
                    //去正确百分比传入计算
                    bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                    if (!isComplateAB)
                    {
                        continue;
                    }

                    bool isJustOneP = false;
                    if (checkData.CheckLABComplateCenter(refStdBValue, BValue, float.Parse(youmokuonChooseP[i]["B"].ToString())))
                    {
                        isJustOneP = true;
                    }
                    //检查限定条件
                    if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                        && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                    {
                        isJustOneP = false;
                    }
                    //---
                    if (isJustOneP)
                    {

                        Dictionary<string, object> curItem = youmokuonChooseP[i];
                        //---计算
                        Dictionary<string, double> computingOnlyLAB = new ComputingFormula().ComputingFormulaOnlyLAB(p_screeningSample, curItem, 2,0, i, isCan);
                        //--
                        //验证是否可以跳过
                        Dictionary<String, Object> passOnAmendWayDT_One = PublicInfo.formatToCheckIsCanPassOnAmendWayDT(computingOnlyLAB);
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(passOnAmendWayDT_One, p_screeningSample))
                        {
                            continue;
                        }
                        //
                        bool isCanTry = false;
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count == 0)
                            {
                                isCanTry = true;
                            }

                        }
                        if (!isCanTry)
                        {
                            if (minJDCResult.Count > 0)
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, passOnAmendWayDT_One))
                                {
                                    isCanTry = true;
                                }
                            }

                        }
                        if (!isCanTry)
                        {
                            continue;
                        }

                        //
                        Dictionary<string, object> tmpMinJDCResult1 = new ComputingFormula().ComputingFormulaLABAndNum(p_screeningSample, curItem, 2,1, isCan,1,false, 0);


                        //检检是限定的墨块数
                        if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            continue;
                        }

                        //验证是否可以传入
                        if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(p_screeningSample, tmpMinJDCResult1))
                        {
                            //首先验证是否为第一条数据
                            bool isCanSave = false;
                            if (minJDCResult.Count == 0)
                            {
                                isCanSave = true;
                            }
                            else
                            {
                                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(minJDCResult, tmpMinJDCResult1))
                                {
                                    isCanSave = true;
                                }
                            }

                            //---
                            if (isCanSave)
                            {
                                minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                                tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);
                            }

                        }
                    }
                }
            }
            //---

            PublicInfo.mainForm.loadingProgressDoWork(1);
            //---
            if (minJDCResult.Count > 0 && tmpMinJDCResult.Count > 0)
            {
                // As in the LAB search: a best mix goes through doLastSplitComb, otherwise the
                // next area is tried, ending with the unchanged sample after C.
                return doLastSplitComb(minJDCResult, listNoChangeID_OldNum);
            }
            else
            {
                if (AreaLstr_A_B_C.Equals("A"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_LorAorB(p_screeningSample, "B");
                }
                else if (AreaLstr_A_B_C.Equals("B"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_LorAorB(p_screeningSample, "C");
                }
                else
                {
                    return p_screeningSample;
                }

            }
        }


        //使用第五种方法差值计算 Remission 
        private Dictionary<string, object> computingUsePreferenceData_DianJiXiuZheng_Remission(Dictionary<string, object> p_screeningSample, string AreaLstr_A_B_C)
        {
            //是否玉米油墨
            bool isCan = false;
            //---
            List<Dictionary<string, object>> youmokuonChooseP = new List<Dictionary<string, object>>();
            // Area search by spectral match. Entries must pass
            // GongShi.checkTwoPointisCanTuCompuRun and must not be multi-ink entries at or below
            // the dianJiXiuZhengMinDTE JDC setting. There are no channel passes: one loop scores
            // each entry's Remission against the sample's.
            if (AreaLstr_A_B_C.Equals("A"))
            {
                youmokuonChooseP = InitData.A_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("B"))
            {
                youmokuonChooseP = InitData.B_Area_ListP;
            }
            else if (AreaLstr_A_B_C.Equals("C"))
            {
                youmokuonChooseP = InitData.C_Area_ListP;
            }
            //保存最小jdc的公式
            Dictionary<string, object> minJDCResult = new Dictionary<string, object>();
            Dictionary<string, object> tmpMinJDCResult = new Dictionary<string, object>();
            GongShi gongShi = new GongShi();
            ComputingFormula computer = new ComputingFormula();
            for (int i = 0; i < youmokuonChooseP.Count; i++)
            {
                //去正确百分比传入计算
                bool isComplateAB = gongShi.checkTwoPointisCanTuCompuRun(p_screeningSample, youmokuonChooseP[i]);
                if (!isComplateAB)
                {
                    continue;
                }

                //检查限定条件
                if ((double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(youmokuonChooseP[i]["JDC"].ToString()))
                    && ((List<Dictionary<string, double>>)youmokuonChooseP[i]["ListNameIDNum"]).Count > 1)
                {
                    // The same MinDTE rule as the LAB searches, applied here by skipping the entry
                    // directly.
                    continue;
                }

                Dictionary<string, object> curItem = youmokuonChooseP[i];

                //--- 添加调整新值
                int amendVal = 0;
                // amendVal is PublicInfo.amend_FSLInp_value when FSLInp is selected, and 0
                // otherwise. It goes to both the quick score and the full mix.
                if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSLInp])
                {
                    amendVal = PublicInfo.amend_FSLInp_value;
                }
                //---
                //--
                Dictionary<string, double> computingOnlyLAB = computer.ComputingFormulaOnlyPiPeiLv((Dictionary<int, double>)p_screeningSample["Remission"],
              (Dictionary<int, double>)curItem["Remission"], 0, i, amendVal);

                //---
                if (computingOnlyLAB["PiPeiLv"] > computingOnlyLAB["PiPeiLv1"])
                {
                    //---

                    bool isCanSaveToMin = false;
                    // A candidate must have PiPeiLv strictly above its PiPeiLv1; PiPeiLv2 is not
                    // checked here. It becomes the new best when none exists or when its quick
                    // PiPeiLv exceeds the PiPeiLv stored in the best full result.
                    if (minJDCResult.Count == 0)
                    {
                        isCanSaveToMin = true;
                    }
                    else
                    {
                        if (computingOnlyLAB["PiPeiLv"] > double.Parse(minJDCResult["PiPeiLv"].ToString()))
                        {
                            isCanSaveToMin = true;
                        }

                    }
                    //---
                    if (isCanSaveToMin)
                    {
                        // The full mix uses mode 3 with the true flag and amendVal. It replaces
                        // the best only when its ink count is within peiFangMoZHongLiangTMP;
                        // otherwise the previous best stays.
                        Dictionary<string, object> tmpMinJDCResult1 = computer.ComputingFormulaLABAndNum(p_screeningSample, curItem, 3, 1, isCan, 1, true, amendVal);

                        //检检是限定的墨块数
                        if (((List<Dictionary<string, double>>)tmpMinJDCResult1["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            minJDCResult = PublicInfo.getCopyDictionary_String_Object(tmpMinJDCResult1);
                            tmpMinJDCResult = PublicInfo.getCopyDictionary_String_Object(curItem);

                        }
                    }
                }
            }


            // Progress is reported once per area, as in the other area searches.
            PublicInfo.mainForm.loadingProgressDoWork(1);
            //---
            if (minJDCResult.Count > 0 && tmpMinJDCResult.Count > 0)
            {
                // A found mix is tidied by doLastSplitComb; otherwise areas B and C are tried, and
                // after C the sample comes back unchanged.
                return doLastSplitComb(minJDCResult, listNoChangeID_OldNum);
            }
            else
            {
                if (AreaLstr_A_B_C.Equals("A"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_Remission(p_screeningSample, "B");
                }
                else if (AreaLstr_A_B_C.Equals("B"))
                {
                    return computingUsePreferenceData_DianJiXiuZheng_Remission(p_screeningSample, "C");
                }
                else
                {
                    return p_screeningSample;
                }

            }

        }

        //最后统一调整配方
        private Dictionary<string, object> doLastSplitComb(Dictionary<string, object> sampleDic, List<Dictionary<string, double>> nochangeNumIDs)
        {




            //格式化内容
            List<Dictionary<string, double>> lastResult = PublicInfo.getCopyListDictionnary_String_Double((List<Dictionary<string, double>>)sampleDic["ListNameIDNum"]);
            //第一步
            for (int i = 0; i < lastResult.Count; i++)
            {
                // Tidies a winning mix in place. It works on a copy of the ink list, merges
                // repeated inks, drops non-positive shares, and optionally rescales against
                // nochangeNumIDs. It then normalizes shares to sum to 1, floors tiny ones and
                // recomputes Price, writing list and Price back into sampleDic, which is also the
                // return value.
                for (int j = (i + 1); j < lastResult.Count; j++)
                {
                    // NameIDs are compared exactly with ==. On a match the later Num is added to
                    // the earlier element, the later one is removed, and both indices are moved
                    // back to the front. Example: IDs 3, 5, 3 with Nums 0.2, 0.5, 0.1 become ID 3
                    // at 0.3 and ID 5 at 0.5.
                    if (lastResult[i]["NameID"] == lastResult[j]["NameID"])
                    {
                        lastResult[i]["Num"] = lastResult[i]["Num"] + lastResult[j]["Num"];
                        lastResult.RemoveAt(j);
                        i = 0;
                        j = 1;
                    }
                }
            }
            //----格式话小于0
            double tmpNum1 = 0;
            double tmpNum2 = 0;
            // Elements with Num at or below 0 are removed. Setting i to -1 restarts the scan at
            // index 0 after the loop increment, so no element is skipped after a removal.
            for (int i = 0; i < lastResult.Count; i++)
            {
                if (lastResult[i]["Num"] <= 0)
                {
                    lastResult.RemoveAt(i);
                    i = -1;
                    continue;
                }


            }

            //---换算标准参考墨
            if (nochangeNumIDs.Count > 0)
            {
                // Rescaling applies only when nochangeNumIDs has a first element with a positive
                // Num and the merged list holds that NameID with a nonzero share; only that first
                // element is used. Every share is then multiplied by (1 - current share of that
                // ink) / (1 - its listed share). Example: listed 0.4 and current 0.5 give 0.5 /
                // 0.6, so a share of 0.3 becomes 0.25.
                if (nochangeNumIDs[0]["Num"] > 0)
                {

                    for (int i = 0; i < lastResult.Count; i++)
                    {
                        if (lastResult[i]["NameID"] == nochangeNumIDs[0]["NameID"])
                        {
                            tmpNum1 = nochangeNumIDs[0]["Num"];
                            tmpNum2 = lastResult[i]["Num"];
                        }
                    }
                    // tmpNum1 and tmpNum2 remain 0 when the ink is missing from the merged list,
                    // and a zero in either one skips the rescale.
                    if (tmpNum1 != 0 && tmpNum2 != 0)
                    {
                        for (int i = 0; i < lastResult.Count; i++)
                        {
                            lastResult[i]["Num"] = lastResult[i]["Num"] * (1 - tmpNum2) / (1 - tmpNum1);
                        }
                    }

                }
            }
            //强制复制
            double sumNum = 0;
            // Non-positive shares are removed again after the rescale, with the same
            // restart-from-zero scan.
            for (int i = 0; i < lastResult.Count; i++)
            {
                if (lastResult[i]["Num"] <= 0)
                {
                    lastResult.RemoveAt(i);
                    i = -1;
                    continue;
                }


            }
            //---
            tmpNum1 = 0;
            // Normalization: every share is divided by the total. Example: 0.25, 0.5 and 0.35 sum
            // to 1.1 and become about 0.227, 0.455 and 0.318. An empty list leaves both loops
            // idle.
            for (int i = 0; i < lastResult.Count; i++)
            {
                tmpNum1 += lastResult[i]["Num"];
            }
            for (int i = 0; i < lastResult.Count; i++)
            {
                lastResult[i]["Num"] = lastResult[i]["Num"] / tmpNum1;
            }
            // Shares below about 1e-5 are raised to that floor after normalization, so the sum can
            // end slightly above 1. Price is the sum of getData.getInkOriginalPriceByID(NameID)
            // times each floored share.
            for (int i = 0; i < lastResult.Count; i++)
            {
                //添加保留小数点
                if (lastResult[i]["Num"] < 0.000009999999747378752)
                {
                    lastResult[i]["Num"] = 0.000009999999747378752;
                }
                sumNum += getData.getInkOriginalPriceByID((int)lastResult[i]["NameID"]) * lastResult[i]["Num"];
            }

            //显示所取内容
            sampleDic["ListNameIDNum"] = PublicInfo.getCopyListDictionnary_String_Double(lastResult);
            //价格数量变化
            sampleDic["Price"] = sumNum;
            // The caller's dictionary itself is modified and returned; the ink list stored in it
            // is a fresh copy of lastResult.
            return sampleDic;
        }

        //计算用的数据源---------
        private List<Dictionary<string, object>> listTmpResult = new List<Dictionary<string, object>>();
        /// <summary>
        /// Several methods declare locals named listTmpResult and listTmpChooseP, which hide these
        /// instance lists inside those methods.
        /// </summary>
        private List<Dictionary<string, object>> listTmpChooseP = new List<Dictionary<string, object>>();
        private List<Dictionary<string, double>> listLinShi = new List<Dictionary<string, double>>();
        /// <summary>
        /// Passed as nochangeNumIDs to doLastSplitComb by all three area searches. It starts empty,
        /// and while it is empty doLastSplitComb skips its rescaling step.
        /// </summary>
        private List<Dictionary<string, double>> listNoChangeID_OldNum = new List<Dictionary<string, double>>();


    }
}
