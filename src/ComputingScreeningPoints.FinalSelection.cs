/*
 * Finishes a formula computation by filtering the two shared static candidate lists,
 * list_youmoku_alreadyCanOut and list_youmoku_CompuCanOut, and publishing the result through
 * PublicInfo. ComputeByConduit and ComputeByConduitByLch fill the candidate list and then call
 * ComputingLastStep. That step removes duplicate points and caps the total at the configured
 * formula count. It then copies the entries with JDC up to 30 into PublicInfo.formulat_list_HeGe
 * and makes the first one PublicInfo.CurrentShowFormulat. showFormulaInfo must run after that,
 * because it reads CurrentShowFormulat and its "otherData" to build a sample record. The Lch entry
 * point first checks a per-user count in a MySQL client table through subClientnb, which also
 * decrements that count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZalviBex.Formula;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Removes duplicate points from list_youmoku_CompuCanOut. Two entries count as duplicates
        /// when L, A and B match after formatting to two decimals, zml and JDC match as exact
        /// strings, and both dictionaries have the same number of keys. The later entry of each
        /// pair (index j) is the one removed, so the first occurrence keeps its place in the order.
        /// </summary>
        public static void operationSamePoint()
        {
            //这个是过滤模中相同点
            for (int i = 0; i < list_youmoku_CompuCanOut.Count; i++)
            {
                for (int j = i + 1; j < list_youmoku_CompuCanOut.Count; j++)
                {
                    // Each value is parsed and reformatted with "f2", so 50.004 and 50.001 both
                    // become "50.00" and match, while 50.006 becomes "50.01" and does not.
                    if (double.Parse(list_youmoku_CompuCanOut[i]["L"].ToString()).ToString("f2").Equals(double.Parse(list_youmoku_CompuCanOut[j]["L"].ToString()).ToString("f2")))
                    {
                        if (double.Parse(list_youmoku_CompuCanOut[i]["A"].ToString()).ToString("f2").Equals(double.Parse(list_youmoku_CompuCanOut[j]["A"].ToString()).ToString("f2")))
                        {
                            if (double.Parse(list_youmoku_CompuCanOut[i]["B"].ToString()).ToString("f2").Equals(double.Parse(list_youmoku_CompuCanOut[j]["B"].ToString()).ToString("f2")))
                            {
                                if (list_youmoku_CompuCanOut[i]["zml"].ToString().Equals(list_youmoku_CompuCanOut[j]["zml"].ToString()))
                                {
                                    if (list_youmoku_CompuCanOut[i]["JDC"].ToString().Equals(list_youmoku_CompuCanOut[j]["JDC"].ToString()))
                                    {
                                        // Entries whose key sets differ in size are kept even when
                                        // their colour, total and difference all match.
                                        if (list_youmoku_CompuCanOut[i].Count == list_youmoku_CompuCanOut[j].Count)
                                        {
                                            list_youmoku_CompuCanOut.RemoveAt(j);
                                            // The break leaves the inner loop, and the outer i++
                                            // cancels the i--, so the same entry i is scanned
                                            // again against the shortened list. This catches a
                                            // third or later copy of the same point.
                                            j--; i--;
                                            break;
                                        }
                                    }
                                }

                            }

                        }

                    }
                }//j
            }//i

        }

        /// <summary>
        /// Uses the shared candidate lists and the SystemInfo_PeiFangShuLiang setting as the
        /// formula quota. It fills PublicInfo.formulat_list_HeGe and sets CurrentShowFormulat and
        /// computingFormulaSeccu. Callers must have filled list_youmoku_alreadyCanOut before
        /// calling it.
        /// </summary>
        public static void ComputingLastStep()
        {
            double jdc_HeGe_Overvan = 20;
            //你可以在这里，过滤掉执行配方运算的算法，比如有些算法有问题所以，你禁止掉，或则添加一些算法
            //你还可以过滤些油墨不能够被配出来的信息，比如你指定哪种油墨不能被配出来这个时候，你可以过滤掉有这个编号的算法

            Formula.IlluminantObserverTECHKON illuminantObserverTECHKON = new IlluminantObserverTECHKON();

            // Computed candidates are only deduplicated while the already-available list is below
            // the quota. When it has reached the quota, the computed list is emptied, because
            // there is no room left for its entries.
            if (list_youmoku_alreadyCanOut.Count < int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
            {
                operationSamePoint();
            }
            else
            {
                list_youmoku_CompuCanOut.Clear();
            }
            // Advances the main form's progress bar by 5. This method advances it three times in
            // total.
            PublicInfo.mainForm.loadingProgressDoWork(5);
            //过滤模中两种相同如果是保留两种则不过滤
            if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL)) == 0)
            {
                // When the setting is 0, GongShi.GuoLvMoZhongXiangTongDian runs on copies of the
                // lists and its results replace the shared lists.
                list_youmoku_alreadyCanOut = GongShi.GuoLvMoZhongXiangTongDian(PublicInfo.getCopyListDictionnary_String_Object(list_youmoku_alreadyCanOut));
                list_youmoku_alreadyCanOut = GongShi.GuoLvMoZhongXiangTongDian(PublicInfo.getCopyListDictionnary_String_Object(list_youmoku_alreadyCanOut));
                list_youmoku_CompuCanOut = GongShi.GuoLvMoZhongXiangTongDian(PublicInfo.getCopyListDictionnary_String_Object(list_youmoku_CompuCanOut));
            }

            int value;
            do
            {
                // Drops computed candidates from the tail until the combined count fits the quota.
                // Example: quota 10, 4 already-available and 9 computed gives 3 removals, leaving
                // 6 computed. If the already-available list alone exceeds the quota and nothing
                // computed is left, the break keeps it whole, so 12 entries against a quota of 10
                // all remain.
                value = list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count;
                if (value > int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
                {
                    if (list_youmoku_CompuCanOut.Count > 0)
                    {
                        list_youmoku_CompuCanOut.RemoveAt(list_youmoku_CompuCanOut.Count - 1);
                    }
                    else
                    {
                        break;
                    }
                }
            } while (value > int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_PeiFangShuLiang)));

            PublicInfo.mainForm.loadingProgressDoWork(5);
            //在这里要重新判一次下接近程度
            double tmpDE = double.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_HeGeFangWei));
            // The threshold used below is 30, whatever value was just read from the setting.
            tmpDE = 30;//初次排查30之内的都算是可以的
            // Copies of qualifying entries are appended to formulat_list_HeGe, already-available
            // ones first and then computed ones. An already-available point therefore comes first
            // whenever one qualifies. This method does not clear the list before appending.
            for (int i = 0; i < list_youmoku_alreadyCanOut.Count; i++)
            {
                Dictionary<String, Object> tmpHegeDic = PublicInfo.getCopyDictionary_String_Object(list_youmoku_alreadyCanOut[i]);
                

                // JDC must parse as a number, otherwise float.Parse throws.
                if ((float.Parse(tmpHegeDic["JDC"].ToString())) <= tmpDE)
                {
                    PublicInfo.formulat_list_HeGe.Add(tmpHegeDic);
                }
            }
            for (int i = 0; i < list_youmoku_CompuCanOut.Count; i++)
            {
                Dictionary<String, Object> tmpHegeDic = PublicInfo.getCopyDictionary_String_Object(list_youmoku_CompuCanOut[i]);
               
                if ((float.Parse(tmpHegeDic["JDC"].ToString())) <= tmpDE)
                {
                    PublicInfo.formulat_list_HeGe.Add(tmpHegeDic);
                }
            }
            PublicInfo.mainForm.loadingProgressDoWork(5);
            // Success is set here and reset to false only when no entry passed the JDC threshold.
            PublicInfo.computingFormulaSeccu = true;
            //设置显示出来的编辑号
            if (PublicInfo.formulat_list_HeGe.Count > 0)
            {
                //初始化合格配方的其它信息及风格显示的属性宣标数据。
                for (int i = 0; i < PublicInfo.formulat_list_HeGe.Count; i++)
                {
                    // Every entry must carry a "RemarkStrObj" dictionary with a numeric
                    // "PointType". Only new-ink points get their otherData built, and that is done
                    // on a copy which then replaces the list entry.
                    if (int.Parse(((Dictionary<String, Object>)PublicInfo.formulat_list_HeGe[i]["RemarkStrObj"])["PointType"].ToString()) == Util.TypeStatus.PointType_InkNewPoint)
                    {
                        Dictionary<String, Object> tmp_formula = PublicInfo.getCopyDictionary_String_Object(PublicInfo.formulat_list_HeGe[i]);
                        InitHeGeFormulat(tmp_formula);
                        PublicInfo.formulat_list_HeGe[i] = tmp_formula;
                    }
                }
                // The first qualifying entry, as a copy, becomes the formula that showFormulaInfo
                // displays.
                PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.formulat_list_HeGe[0]);
            }
            else 
            {
                PublicInfo.computingFormulaSeccu = false;
            }
        
        }
        //给和格信息初始化比较点值。
        public static void InitHeGeFormulat(Dictionary<String, Object> tmpHegeDic){
            
            // Builds a zeroed placeholder point with an empty remission, an empty ingredient list
            // and an empty-point remark with a fresh NOID. It then writes it into the caller's
            // dictionary under "otherData".
            Dictionary<String, Object> tmp_otherDic = new Dictionary<string, object>();
            Dictionary<String, Object> tmpSampleDic = new Dictionary<string, object>();
            tmpSampleDic["L"] = 0;
            tmpSampleDic["A"] = 0;
            tmpSampleDic["B"] = 0;
            tmpSampleDic["C"] = 0;
            tmpSampleDic["H"] = 0;
            tmpSampleDic["JDC"] = 0;
            tmpSampleDic["PiPeiLv"] = 0;
            tmpSampleDic["Price"] = 0;
            tmpSampleDic["zml"] = 0;

            tmpSampleDic["Remission"] = Formula.DataFormat.getEmptyRemissionDictionary();
            
            Dictionary<String, Object> tmpDic_Dot = new Dictionary<String, Object>();
            tmpDic_Dot["NOID"] = PublicInfo.getNOID();
            tmpDic_Dot["PointType"] = Util.TypeStatus.PonitType_emptyNullPoint;
            // Gives each placeholder its own NOID from PublicInfo.getNOID, marked with the
            // empty-point type.
            tmpSampleDic.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object( tmpDic_Dot));

            List<Dictionary<String, double>> tmpNameNumList = new List<Dictionary<String, double>>();
            tmpSampleDic.Add("ListNameIDNum", tmpNameNumList);

            // The same tmpSampleDic instance is stored under all three point keys, so a change
            // made through one key shows through the others. showFormulaInfo copies each of them
            // separately before use.
            tmp_otherDic.Add(PublicInfo.sample_data_key_SamplePoint, tmpSampleDic);
            tmp_otherDic.Add(PublicInfo.sample_data_key_AmendmenPoint, tmpSampleDic);
            tmp_otherDic.Add(PublicInfo.sample_data_key_ResultPoint, tmpSampleDic);

            // Both percentage fields start at -1, and the difference and system-value fields start
            // at 0.
            tmp_otherDic.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
            tmp_otherDic.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
            tmp_otherDic.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
            tmp_otherDic.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
            tmp_otherDic.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);
            tmp_otherDic.Add(PublicInfo.sample_data_key_CompSysValue, 0);
            tmp_otherDic.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);
            tmp_otherDic.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);

            // The argument dictionary itself is changed, which is why ComputingLastStep passes a
            // copy and stores that copy back.
            tmpHegeDic["otherData"] = tmp_otherDic;
        
        }

        /// <summary>
        /// 显示配方公式
        /// </summary>
        public void showFormulaInfo()
        {
            // Turns PublicInfo.CurrentShowFormulat into one ingredient row per ink and a sample
            // record holding the sample, amendment and result points. It appends the record to
            // PublicInfo.samples_data_list. CurrentShowFormulat must contain "zml",
            // "ListNameIDNum", "otherData" and "Remission".
            List<Dictionary<String, Object>> tmpList = new List<Dictionary<string, object>>();

            String zml = PublicInfo.CurrentShowFormulat["zml"].ToString();  //获取总量
            //获取油墨及油墨的方案百分比信息。
            List<Dictionary<String, double>> tmpProListDict = ((List<Dictionary<String, double>>)PublicInfo.CurrentShowFormulat["ListNameIDNum"]);
            // The shares returned by GongShi.compNiandu replace the stored list before they are
            // rounded below.
            tmpProListDict = GongShi.compNiandu(tmpProListDict); //这里是配方的精度算法
            double tmpCompValue = 0;
            // Rows whose NameID or Num is 0 are skipped. Every other row except the last is
            // rounded to 5 decimals and summed, and the last row gets 1 minus that sum, so the
            // shares total 1. Example: 0.333333, 0.333333 and a last row give 0.33333, 0.33333 and
            // 0.33334. If the last row is itself skipped, no row absorbs the remainder.
            for (int i = 0; i < tmpProListDict.Count; i++)
            {
                if (tmpProListDict[i]["NameID"] != 0 && tmpProListDict[i]["Num"] != 0)
                {
                    if (i == tmpProListDict.Count - 1)
                    {
                        tmpProListDict[i]["Num"] = 1 - tmpCompValue;
                    }
                    else
                    {
                        tmpProListDict[i]["Num"] = double.Parse(tmpProListDict[i]["Num"].ToString("f5"));
                        tmpCompValue += tmpProListDict[i]["Num"];
                    }

                    Dictionary<String, Object> tmpInfoDict = new Dictionary<String, Object>();
                    tmpInfoDict.Add("NameID",tmpProListDict[i]["NameID"]);
                    tmpInfoDict.Add("Name", dataBean.getData.getInkOriginalNameByID(int.Parse(tmpProListDict[i]["NameID"].ToString())));
                    // HL is the share as a percentage string, SL is the share times
                    // PublicInfo.yupeiliang, and CB is the ink price times the share. Example: Num
                    // 0.25 with yupeiliang 1000 gives HL "25" and SL 250.
                    tmpInfoDict.Add("HL", tmpProListDict[i]["Num"] * 100 + "");
                    tmpInfoDict.Add("SL", tmpProListDict[i]["Num"] * PublicInfo.yupeiliang);
                    tmpInfoDict.Add("YML", 0);
                    tmpInfoDict.Add("ZML", zml);
                    tmpInfoDict.Add("CB", dataBean.getData.getInkOriginalPriceByID((int)tmpProListDict[i]["NameID"]) * tmpProListDict[i]["Num"]);
                    
                    tmpList.Add(tmpInfoDict);
                }
            }
            Dictionary<String, Object> tmpCopyDicOK = new Dictionary<String, Object>();
            Dictionary<String, Object> otherDic = ((Dictionary<String, Object>)PublicInfo.CurrentShowFormulat["otherData"]);
            // The remission is copied so that later edits to the sample do not reach
            // CurrentShowFormulat.
            Dictionary<Int32, double> tmpReMission = (Dictionary<Int32, double> )PublicInfo.CurrentShowFormulat["Remission"];
            tmpReMission = PublicInfo.getCopyDictionary_Int_Double(tmpReMission);

            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SampleCompData, PublicInfo.getCopyListDictionnary_String_Object(tmpList));
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SamplePoint, PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)otherDic[PublicInfo.sample_data_key_SamplePoint]));
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_AmendmenPoint, PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)otherDic[PublicInfo.sample_data_key_AmendmenPoint]));
            //在这里oinkname 要与 量的信息同时往下传递
            String oinkName = PublicInfo.CurrentShowFormulat["sourceMsg"]+"";
            Dictionary<String, Object> resultPointData = PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)otherDic[PublicInfo.sample_data_key_ResultPoint]);
            if (resultPointData.ContainsKey("sourceMsg"))
            {
                resultPointData["sourceMsg"] = oinkName;
            }
            else
            {
                resultPointData.Add("sourceMsg", oinkName);
            }

            // The remission is written only when the current formula has a non-empty one.
            // Otherwise the result point keeps whatever remission it already had, or stays without
            // one.
            if (resultPointData.ContainsKey("Remission"))
            {
                if (tmpReMission != null && tmpReMission.Count > 0)
                {
                    resultPointData["Remission"] = PublicInfo.getCopyDictionary_Int_Double(tmpReMission);
                }
            }
            else
            {
                if (tmpReMission != null && tmpReMission.Count > 0)
                {
                    resultPointData.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(tmpReMission));
                }
            }

            // Colour values come from the current formula, and a missing key becomes the string
            // "0".
            resultPointData["L"] = PublicInfo.CurrentShowFormulat.ContainsKey("L") ? PublicInfo.CurrentShowFormulat["L"] : "0";
            resultPointData["A"] = PublicInfo.CurrentShowFormulat.ContainsKey("A") ? PublicInfo.CurrentShowFormulat["A"] : "0";
            resultPointData["B"] = PublicInfo.CurrentShowFormulat.ContainsKey("B") ? PublicInfo.CurrentShowFormulat["B"] : "0";
            resultPointData["C"] = PublicInfo.CurrentShowFormulat.ContainsKey("C") ? PublicInfo.CurrentShowFormulat["C"] : "0";
            resultPointData["H"] = PublicInfo.CurrentShowFormulat.ContainsKey("H") ? PublicInfo.CurrentShowFormulat["H"] : "0";
            resultPointData["JDC"] = PublicInfo.CurrentShowFormulat.ContainsKey("JDC") ? PublicInfo.CurrentShowFormulat["JDC"] : "0";


            tmpCopyDicOK.Add(PublicInfo.sample_data_key_ResultPoint, resultPointData);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SamplePointBFB, otherDic[PublicInfo.sample_data_key_SamplePointBFB]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_AmendmentPointBFB, otherDic[PublicInfo.sample_data_key_AmendmentPointBFB]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SamplePointJDC, otherDic[PublicInfo.sample_data_key_SamplePointJDC]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_AmendmentPointJDC, otherDic[PublicInfo.sample_data_key_AmendmentPointJDC]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_ResultPointJDC, otherDic[PublicInfo.sample_data_key_ResultPointJDC]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_CompByL0A1B2, otherDic[PublicInfo.sample_data_key_CompByL0A1B2]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_CompSysValue, otherDic[PublicInfo.sample_data_key_CompSysValue]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_AginUseSysValue, otherDic[PublicInfo.sample_data_key_AginUseSysValue]);
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SampleReadData, new Dictionary<String, Object>());
            tmpCopyDicOK.Add(PublicInfo.sample_data_key_SampleCreateDate, "");

            // A copy of the record is appended, and the current sample index is moved to that new
            // last entry.
            PublicInfo.samples_data_list.Add(PublicInfo.getCopyDictionary_String_Object(tmpCopyDicOK));
            PublicInfo.currentSampleIndex = PublicInfo.samples_data_list.Count-1;
        }

        /// <summary>
        /// Looks up the client row whose code is the current user name and whose status is 1. It
        /// parses the "nb" column, where any value that fails to convert counts as 0.
        /// </summary>
        public Boolean subClientnb()
        {
            bool rtn = false;
            string lsql = "select * from client where code=@code and status=1";
            MySql.Data.MySqlClient.MySqlDataAdapter msda = new MySql.Data.MySqlClient.MySqlDataAdapter(lsql, Util.SQLManage.getConnection2());
            msda.SelectCommand.Parameters.AddWithValue("@code", PublicInfo.mainForm.currentUserName);
            DataTable dt = new DataTable();
            msda.Fill(dt);
            // The second connection is closed straight after the fill, before any update is made.
            Util.SQLManage.closeDB2();
            if (dt != null && dt.Rows.Count > 0)
            {
                string nb = dt.Rows[0]["nb"] + "";
                int num = 0;
                try
                {
                    num = Convert.ToInt32(nb);
                }
                catch { }
                // Only a positive count permits the computation. The count is then decremented in
                // the database by one.
                if (num > 0)
                {
                    rtn = true;
                    lsql = "update client set nb=nb-1 where code=@code";
                    MySql.Data.MySqlClient.MySqlCommand mc = new MySql.Data.MySqlClient.MySqlCommand(lsql, Util.SQLManage.getConnection2());
                    mc.Parameters.AddWithValue("@code", PublicInfo.mainForm.currentUserName);
                    // The connection is closed again only when the update reports affected rows.
                    if (mc.ExecuteNonQuery() > 0)
                    {
                        Util.SQLManage.closeDB2();
                    }
                }
            }
            // rtn is set before the update runs, so true is returned whatever the update reports.
            return rtn;
        }
        /// <summary>
        /// Runs a computation with no amendment. It clears the already-available list, gets
        /// candidate points for the standard colour from SelroLin.filterDataAndComp and passes them
        /// to ComputingLastStep.
        /// </summary>
        public void ComputeByConduit()
        {
            //在配比运算前需要先清空这个集合，因为会影响排序算法.
            list_youmoku_alreadyCanOut.Clear();//客户油墨与计算出来的油墨集合

            //不进行重量修正，不用进行准确定位
            double[] LAB_data = initStandardLabCH();

            // initStandardLabCH must return at least five values, in the order L, A, B, C, H.
            Dictionary<String, double> dicSampleeLAB = new Dictionary<string, double>();
            dicSampleeLAB.Add("L", LAB_data[0]);
            dicSampleeLAB.Add("A", LAB_data[1]);
            dicSampleeLAB.Add("B", LAB_data[2]);
            dicSampleeLAB.Add("C", LAB_data[3]);
            dicSampleeLAB.Add("H", LAB_data[4]);

            list_youmoku_alreadyCanOut.AddRange(SelroLin.filterDataAndComp(dicSampleeLAB));
            //以往没去掉重复点的时候，会在配方数量在不够最终运算数量的时候去运算，
            //由于现在去掉了点，所以要把配方数量运算改为和客户量一样就去掉配方数量控制

            ComputingLastStep();//最后一步了，通过这个就会生成最终结果
        }

        /// <summary>
        /// 通过L0A1B2 开始计算配方
        /// </summary>
        public List<Dictionary<String, Object>> ComputeByConduitByLch(List<Dictionary<String, Object>> amendInkDataList)
        {
            // Each call reloads the ink library data and then consumes one unit of the user's
            // count through subClientnb before any computation is done.
            dataBean.InitData.InitYouMoKuAllJiMo();

            Boolean tmpCanCompZh = subClientnb();
            if (tmpCanCompZh == false)
            {
                // Without a remaining count, a message box tells the user they have no permission
                // for formula computation and must contact the service provider, and null is
                // returned.
                System.Windows.Forms.MessageBox.Show("您没有权限进行配方运算和修正，请联系服务商进行开通", "提示");
                return null;
            }

           //判断油墨数据是否使用交集算法，计算出一部分点数据
            List<Dictionary<String, Object>> basePointsData = GetThePointsComputByLch(amendInkDataList);
            PublicInfo.mainForm.loadingProgressDoWork(10);
            // With no amendment list, the base points replace the already-available list and
            // ComputingLastStep publishes the filtered results. The returned list is the
            // unfiltered basePointsData.
            if (amendInkDataList == null)
            {
                list_youmoku_alreadyCanOut.Clear();//客户油墨与计算出来的油墨集合
                list_youmoku_alreadyCanOut.AddRange(basePointsData);
                ComputingLastStep();//最后一步了，通过这个就会生成最终结果
             
                return basePointsData;
            }
            /*******修正时考虑的部份************/
            else //判断是不是进行过修正
            {
                //方案对比后需要继续对比修正
                basePointsData = inkDataSortByDte(basePointsData);
                //在此修正
                if (basePointsData != null && basePointsData.Count > 0) 
                {
                    // Only the first entry of amendInkDataList is used, and getInkArrOrderByTongMo
                    // reorders the sorted points against it.
                    Dictionary<String, Object> oldAmendInkData = (Dictionary<String, Object>)amendInkDataList[0];
                    basePointsData = getInkArrOrderByTongMo(oldAmendInkData, basePointsData);
                }

                return basePointsData;
            }

        }

    }
}
