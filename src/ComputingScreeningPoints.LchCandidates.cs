/*
 * Finds candidate ink recipes whose color comes close to the standard, as part of the
 * ComputingScreeningPoints class. It first picks a base ink and a black ink from the ink library
 * and takes every other ink ID in the current recipe ink list. Single-ink points whose JDC is
 * within requestDTE are kept. Then, for each unordered pair of the remaining inks, it fetches
 * two-ink and four-ink data, groups it and hands it to GetThePointsComputByLchAdd. In normal mode
 * the generated points are merged into the result by ID. In amendment mode the target values come
 * from percentNBColor over a sweep of ratios, and each generated point is paired with a point to
 * amend through getPointToPointDistancePersentPoint. Progress goes to the main form throughout,
 * and each kept point finally gets its match rate and JDC copies refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalviBex {
    partial class ComputingScreeningPoints {
        /// <summary>
        /// Returns the candidate point list, which may be empty. A non-empty amendInkDataList
        /// switches the method into amendment mode through the shared isAmendment field.
        /// </summary>
        private List<Dictionary<string, Object>> GetThePointsComputByLch(List<Dictionary<string, Object>> amendInkDataList) {
            if (amendInkDataList != null && amendInkDataList.Count > 0) {
                // isAmendment is only ever set to true here, never cleared, so a true value left
                // over from an earlier call keeps amendment mode on even when amendInkDataList is
                // empty.
                isAmendment = true;
            }
            List<Dictionary<string, Object>> list = new List<Dictionary<string, Object>>();
            List<string> ends = new List<string>();
            string zeroNumA1_CIELabData = "";
            // The progress bar starts at 10. The pair loop below adds up to 70 more.
            PublicInfo.mainForm.loadingProgressDoWork(10);
            Dictionary<string, Object> inkOriginal_InkType_DefaultDilute = null;//基墨
            Dictionary<string, Object> inkOriginal_InkType_ForBlack = null;//黑墨
            // Every library ink is checked and nothing breaks the loop, so when several inks
            // match, the last one wins for both the base ink and the black ink.
            for (int i = 0; i < dataBean.InitData.YouMoKuAll_JiMo.Count; i++) {
                Dictionary<string, Object> item = dataBean.InitData.YouMoKuAll_JiMo[i];
                if (item == null)
                    continue;
                string itemInkTypeTMP = item["InkType"] + "";
                string itemNameTMP = item["Name"] + "";
                if (itemInkTypeTMP.Equals(dataBean.getData.InkOriginal_InkType_DefaultDilute + "")) {
                    inkOriginal_InkType_DefaultDilute = item;
                }
                // An ink counts as black either by its InkType or, failing that, by a name check.
                // A later ink that passes only the name check still replaces an earlier InkType
                // match.
                if (itemInkTypeTMP.Equals(dataBean.getData.InkOriginal_InkType_IsBlack + "")) {
                    inkOriginal_InkType_ForBlack = item;
                } else {
                    if (itemNameTMP.Contains("黑") || itemNameTMP.ToLower().Contains("black")) {
                        inkOriginal_InkType_ForBlack = item;
                    }
                }
            }
            // Without both a base ink and a black ink, no four-ink group can be built, so the
            // empty result list is returned at once.
            if (inkOriginal_InkType_DefaultDilute == null || inkOriginal_InkType_ForBlack == null) {//没有基墨或者黑墨
                List<Dictionary<string, Object>> returnPointsList = list;
                return returnPointsList;
            }
            string inkIDListTMPStr = "";
            for (int i = 0; i < PublicInfo.PeiFangCompInkOriginalList.Count; i++) {
                // int.Parse throws if any recipe ink ID is not an integer, so IDs must be numeric
                // before this method runs.
                int inkTMPID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i].getValueByKey("ID").ToString());
                if (inkIDListTMPStr.Trim().Equals("")) {
                    inkIDListTMPStr = inkTMPID + "";
                }else {
                    inkIDListTMPStr += "," + inkTMPID;
                }
            }
            // Both the list and the searched ID are wrapped in commas so only whole IDs match. For
            // example, with IDs "3,5,7,9" and base ink 5, ",3,5,7,9," becomes ",3,7,9," and Trim
            // gives "3,7,9".
            if (("," + inkIDListTMPStr + ",").Contains("," + inkOriginal_InkType_DefaultDilute["ID"] + ",")) {//名单里有基墨
                inkIDListTMPStr = ("," + inkIDListTMPStr + ",").Replace("," + inkOriginal_InkType_DefaultDilute["ID"] + ",", ",").Trim(',');
            }
            // The black ink is removed the same way. Continuing the example with black ink 9,
            // "3,7,9" becomes "3,7". Base and black are added back explicitly to every pair below.
            if (("," + inkIDListTMPStr + ",").Contains("," + inkOriginal_InkType_ForBlack["ID"] + ",")) {//名单里有黑墨
                inkIDListTMPStr = ("," + inkIDListTMPStr + ",").Replace("," + inkOriginal_InkType_ForBlack["ID"] + ",", ",").Trim(',');
            }
            string[] inkIDListTMP = null;//墨ID数组
            // A single ID, or an empty string when every ink was base or black, becomes a
            // one-element array. This means the array is never null and always has at least one
            // element.
            if (!inkIDListTMPStr.Contains(",")) {
                inkIDListTMP = new string[] { inkIDListTMPStr };
            }else if (!inkIDListTMPStr.Equals("")) {//所有组合ID
                if (inkIDListTMPStr.Contains(",")) {
                    // With two or more IDs, a "0" entry is appended, so "3,7" splits into ["3",
                    // "7", "0"]. The pair loop skips any pair that contains "0", but the entry
                    // still counts toward the array length used for progress.
                    if (!inkIDListTMPStr.Contains(",0")) {
                        inkIDListTMPStr = inkIDListTMPStr + (",0");
                    }
                    inkIDListTMP = inkIDListTMPStr.Split(',');
                }else {
                    inkIDListTMP = new string[] { inkIDListTMPStr };
                }
            }
            Dictionary<string, double> compLabDic = null;//当前计算所用的L/A/B/C/H
            double[] standardLabCH = null;//标准墨L/A/B/C/H
            {//数据获取并组合成mongo过滤参数
                standardLabCH = initStandardLabCH();
            }
            Dictionary<string, double> standardLabDic = new Dictionary<string, double>();
            standardLabDic.Add("L", standardLabCH[0]);
            standardLabDic.Add("A", standardLabCH[1]);
            standardLabDic.Add("B", standardLabCH[2]);
            standardLabDic.Add("C", standardLabCH[3]);
            standardLabDic.Add("H", standardLabCH[4]);
            // Single-ink data is fetched for every ID in the array, with an empty string as the
            // first argument.
            List<Dictionary<string, Object>> oneInkMongoInkList = dataBean.InitData.GetAllInkListByMogoDB(zeroNumA1_CIELabData, inkIDListTMP);//获取单色配墨数据
            if (oneInkMongoInkList != null && oneInkMongoInkList.Count > 0) {//有100的点
                for (int i = 0; i < oneInkMongoInkList.Count; i++) {
                    Dictionary<string, Object> dicTMP = oneInkMongoInkList[i];//单色墨信息
                    dicTMP = dataBean.InitData.InitPointDteByStandard(standardLabDic, dicTMP);
                    // InitPointDteByStandard scores each point against the standard L/A/B/C/H. The
                    // cast requires JDC to be stored as a boxed double, and only points at or
                    // below requestDTE are kept directly.
                    if ((double)dicTMP["JDC"] <= requestDTE) {
                        // List.Contains compares dictionaries by reference, so this only blocks
                        // adding the very same dictionary object twice.
                        if (!list.Contains(dicTMP)) {
                            dicTMP = dataBean.InitData.AddOrSetPointKeyValue(dicTMP, "fromType", 0);
                            dicTMP = dataBean.InitData.AddOrSetPointKeyValue(dicTMP, "sourceMsg", "A点E值满足条件(小于" + requestDTE + ")，直接返回结果");
                            dicTMP = dataBean.InitData.AddOrSetPointKeyValue(dicTMP, "compE_A", dicTMP["JDC"]);
                            List<string> tmpID = dataBean.InitData.getTheDataBaseInkIDList(dicTMP);
                            // A point is kept only if it uses no more database inks than
                            // PublicInfo.peiFangMoZHongLiangTMP.
                            if (tmpID.Count <= PublicInfo.peiFangMoZHongLiangTMP) {
                                list.Add(dicTMP);
                            }
                        }
                    }
                }
            }
            // This is integer division, so the share is rounded down. With 3 entries each step is
            // 23, which adds 69 in total rather than 70. The length is at least 1, so the division
            // cannot be by zero.
            int singleOneProgressWorkCount = 70 / (inkIDListTMP.Length);//单色墨计算所需要的一个进度条运行量
            // Loops over each unordered pair (i, j) with i < j. For ["3", "7", "0"], that is
            // (3,7), (3,0) and (7,0), and only (3,7) survives the checks below.
            for (int i = 0; i < inkIDListTMP.Length; i++) {//主循环
                for (int j = i + 1; j < inkIDListTMP.Length; j++) {
                    string inkIDTMP_i = inkIDListTMP[i];
                    string inkIDTMP_j = inkIDListTMP[j];
                    string inkIDTMP_B = inkOriginal_InkType_DefaultDilute["ID"] + "";
                    string inkIDTMP_C = inkOriginal_InkType_ForBlack["ID"] + "";
                    // The "null" checks cover values that print as "null" once they have been
                    // concatenated into strings.
                    if (inkIDTMP_i.Equals("") || inkIDTMP_i.Equals("null") || inkIDTMP_j.Equals("") || inkIDTMP_j.Equals("null") || inkIDTMP_B.Equals("") || inkIDTMP_B.Equals("null") || inkIDTMP_C.Equals("") || inkIDTMP_C.Equals("null")) {
                        continue;
                    }
                    // Any pair containing the appended "0" entry is skipped, as is any pair where
                    // the base or black ID is "0".
                    if (inkIDTMP_i.Equals("0") || inkIDTMP_j.Equals("0") || inkIDTMP_B.Equals("0") || inkIDTMP_C.Equals("0")) {//两个以下的组合
                        continue;
                    }
                    if (inkIDTMP_i.Equals(inkIDTMP_j) || inkIDTMP_B.Equals(inkIDTMP_C)) {//重复
                        continue;
                    }
                    // Neither pair ink may equal the base or the black ink, because the four-ink
                    // set must hold four different inks.
                    if (inkIDTMP_i.Equals(inkIDTMP_B) || inkIDTMP_i.Equals(inkIDTMP_C)) {//A和B重复
                        continue;
                    }
                    if (inkIDTMP_j.Equals(inkIDTMP_B) || inkIDTMP_j.Equals(inkIDTMP_C)) {//A和B重复
                        continue;
                    }
                    string[] idAJMList = new string[] { inkIDTMP_i, inkIDTMP_j };
                    string[] idTCAJMList = new string[] { inkIDTMP_B, inkIDTMP_C, inkIDTMP_i, inkIDTMP_j};
                    string[] idB_AList = new string[] { inkIDTMP_B, inkIDTMP_i};
                    string[] idB_JList = new string[] { inkIDTMP_B, inkIDTMP_j};
                    string[] idC_AList = new string[] { inkIDTMP_C, inkIDTMP_i};
                    string[] idC_JList = new string[] { inkIDTMP_C, inkIDTMP_j};
                    string[] idC_BList = new string[] { inkIDTMP_C, inkIDTMP_B};
                    // Fetches the base+black+i+j four-ink data as lists keyed by a string. The
                    // loops below match that key against "ID-Num" of the ink at data index 2 in
                    // each two-ink point.
                    Dictionary<string, List<Dictionary<string, Object>>> list_TCA_J_List = dataBean.InitData.GetThreeInkListByMogoDB(zeroNumA1_CIELabData, idTCAJMList, inkOriginal_InkType_DefaultDilute, inkOriginal_InkType_ForBlack);//获取B+C+A+J组合的列表
                    List<Dictionary<string, Object>> list_A_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idAJMList);//获取A组合的ID列表
                    List<Dictionary<string, Object>> list_B_L_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idB_AList);//获取B+L组合的ID列表
                    List<Dictionary<string, Object>> list_B_R_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idB_JList);//获取B+R组合的ID列表
                    List<Dictionary<string, Object>> list_C_L_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idC_AList);//获取C+L组合的ID列表
                    List<Dictionary<string, Object>> list_C_R_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idC_JList);//获取C+R组合的ID列表
                    List<Dictionary<string, Object>> list_BC_List = dataBean.InitData.GetTwoInkListByMogoDB(zeroNumA1_CIELabData, idC_BList);//获取C+B组合的ID列表
                    Console.WriteLine("Init the data over-------");
                    Console.WriteLine("i:" + i + " j:" + j);//控制台输出
                    //过滤处理
                    if (list_C_L_List != null) {
                        // Each list that contains the black ink is passed through
                        // subTcHInkDataArrPercent with the black ink ID and 75 before it is used.
                        list_C_L_List = subTcHInkDataArrPercent(list_C_L_List, inkIDTMP_C, 75);
                    }
                    if (list_C_R_List != null) {
                        list_C_R_List = subTcHInkDataArrPercent(list_C_R_List, inkIDTMP_C, 75);
                    }
                    if (list_BC_List != null) {
                        list_BC_List = subTcHInkDataArrPercent(list_BC_List, inkIDTMP_C, 75);
                    }
                    if (list_TCA_J_List!= null) {
                        // The four-ink dictionary is rebuilt from its filtered lists, and any key
                        // whose list is null is dropped.
                        Dictionary<string, List<Dictionary<string, Object>>> list_TCA_J_listTMP = new Dictionary<string, List<Dictionary<string, Object>>>();
                        foreach (KeyValuePair<string, List<Dictionary<string, Object>>> item in list_TCA_J_List) {
                            var keyTMP = item.Key;
                            var inkDataList = item.Value;
                            if (inkDataList != null) {
                                inkDataList = subTcHInkDataArrPercent(inkDataList, inkIDTMP_C, 75);
                                list_TCA_J_listTMP.Add(keyTMP + "", inkDataList);
                            }
                        }
                        list_TCA_J_List = list_TCA_J_listTMP;
                    }
                    // Two-ink points are attached to the four-ink group whose key matches them.
                    // Points with no matching group are ignored.
                    for (int k = 0; k < list_B_L_List.Count; k++) {
                        Dictionary<string, Object> tmp = list_B_L_List[k];
                        string idTMP = dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "ID") + "-" + dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "Num");
                        if (list_TCA_J_List.ContainsKey(idTMP)) {
                            List<Dictionary<string, Object>> itemList = list_TCA_J_List[idTMP];
                            itemList.Add(tmp);
                        }
                    }
                    // The j-side points go to the front of a group and the i-side points to the
                    // back. For a group [x], after base+i, base+j, black+i and black+j have been
                    // attached, the order becomes [black+j, base+j, x, base+i, black+i].
                    for (int k = 0; k < list_B_R_List.Count; k++) {
                        Dictionary<string, Object> tmp = list_B_R_List[k];
                        string idTMP = dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "ID") + "-" + dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "Num");
                        if (list_TCA_J_List.ContainsKey(idTMP)) {
                            List<Dictionary<string, Object>> itemList = list_TCA_J_List[idTMP];
                            itemList.Insert(0, tmp);
                        }
                    }
                    for (int k = 0; k < list_C_L_List.Count; k++) {
                        Dictionary<string, Object> tmp = list_C_L_List[k];
                        string idTMP = dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "ID") + "-" + dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "Num");
                        if (list_TCA_J_List.ContainsKey(idTMP)) {
                            List<Dictionary<string, Object>> itemList = list_TCA_J_List[idTMP];
                            itemList.Add(tmp);
                        }
                    }
                    for (int k = 0; k < list_C_R_List.Count; k++) {
                        Dictionary<string, Object> tmp = list_C_R_List[k];
                        string idTMP = dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "ID") + "-" + dataBean.InitData.GetInkInfoByDataIndex(tmp, 2, "Num");
                        if (list_TCA_J_List.ContainsKey(idTMP)) {
                            List<Dictionary<string, Object>> itemList = list_TCA_J_List[idTMP];
                            itemList.Insert(0, tmp);
                        }
                    }
                    if (list_A_List != null && list_A_List.Count > 0) {
                        // The ink IDs at data index 1 and 2 of the first i+j point are used to
                        // look up records. Those records are then placed at the front and at the
                        // end of the i+j list.
                        string bcLDID = dataBean.InitData.GetInkInfoByDataIndex(list_A_List[0], 1, "ID");
                        string bcRID = dataBean.InitData.GetInkInfoByDataIndex(list_A_List[0], 2, "ID");
                        var bcLD = dataBean.InitData.GetInfoByPointsID(bcLDID + "");
                        var bcR = dataBean.InitData.GetInfoByPointsID(bcRID + "");
                        list_A_List.Insert(0, bcLD);
                        list_A_List.Add(bcR);
                    }
                    // Points are only computed when both the i+j list and the four-ink groups have
                    // data. Otherwise the pair contributes nothing.
                    if (list_A_List != null && list_A_List.Count > 0 && list_TCA_J_List != null && list_TCA_J_List.Count > 0) {
                        //有可以计算的数据
                        if (!isAmendment) {//不执行修正（正常点计算）
                            compLabDic = standardLabDic;
                            List<Dictionary<string, Object>> returnPointDataList = GetThePointsComputByLchAdd(compLabDic, list_A_List, list_TCA_J_List, inkOriginal_InkType_DefaultDilute, inkOriginal_InkType_ForBlack, idAJMList, list_B_L_List, inkIDTMP_i, list_B_R_List, inkIDTMP_j, list_C_L_List, list_C_R_List, list_BC_List);
                            if (returnPointDataList != null && returnPointDataList.Count > 0) {
                                for (int x = 0; x < returnPointDataList.Count; x++) {
                                    List<string> ends2 = dataBean.InitData.getTheDataBaseInkIDList(returnPointDataList[x]);
                                    // Points that use at most one database ink are added unless a
                                    // point with the same non-empty ID is already in the result.
                                    // Points with an empty ID are never blocked.
                                    if (ends2.Count <= 1) {
                                        string itemPointStrTMP = "";
                                        string itemTMP2IDTMP = "";
                                        bool canAdd = true;
                                        if (returnPointDataList[x].ContainsKey("ID")) {
                                            itemTMP2IDTMP = returnPointDataList[x]["ID"] + "";
                                        }
                                        for (int a = 0; a < list.Count; a++) {
                                            if (list[a].ContainsKey("ID")) {
                                                itemPointStrTMP = list[a]["ID"] + "";
                                                if (itemTMP2IDTMP.Equals(itemPointStrTMP) && !itemPointStrTMP.Equals("")) {
                                                    canAdd = false;
                                                }
                                            }
                                        }
                                        if (canAdd) {
                                            list.Add(returnPointDataList[x]);
                                        }
                                    } else {
                                        // Points that use more inks are deduplicated through the
                                        // ends list instead, which spans all pairs. Points with an
                                        // empty ID are always added.
                                        string tmpID = (returnPointDataList[x].ContainsKey("ID")) ? (returnPointDataList[x]["ID"] + "") : "";
                                        if (!ends.Contains(tmpID) || tmpID.Length <= 0) {
                                            list.Add(returnPointDataList[x]);
                                            ends.Add(tmpID);
                                        }
                                    }
                                }
                            }
                        } else {//执行修正
                            // Sample values from initSimpleLabCH must supply at least five numbers
                            // in L, A, B, C, H order.
                            double[] standardLabCHSimple = initSimpleLabCH();
                            Dictionary<string, double> standardLabSimpleDic = new Dictionary<string, double>();
                            standardLabSimpleDic.Add("L", standardLabCHSimple[0]);
                            standardLabSimpleDic.Add("A", standardLabCHSimple[1]);
                            standardLabSimpleDic.Add("B", standardLabCHSimple[2]);
                            standardLabSimpleDic.Add("C", standardLabCHSimple[3]);
                            standardLabSimpleDic.Add("H", standardLabCHSimple[4]);
                            Console.WriteLine("样品标准比例：" + standardLabSimpleDic["L"] + " " + standardLabSimpleDic["A"] + " " + standardLabSimpleDic["B"] + " " + standardLabSimpleDic["C"] + " " + standardLabSimpleDic["H"]);
                            List<Dictionary<string, Object>> returnPointList = new List<Dictionary<string, Object>>();
                            int listCountTMP = list.Count;//修正前已有的结果数
                            // The ratio runs from 0.99 down to 0.50 in steps of 0.01. For example,
                            // zcyl = 49 gives 0.99 - 0.49 = 0.50.
                            for (int zcyl = 0; zcyl < 50; zcyl++) {//样墨比例从0.99起每次减0.01，共50次
                                double zcylTMP = 0.99;
                                zcylTMP -= (0.01 * zcyl);
                                System.Console.WriteLine("样品标准比例：" + zcylTMP);
                                // percentNBColor gives the target for this ratio. A null result
                                // skips the ratio.
                                compLabDic = percentNBColor(standardLabDic, standardLabSimpleDic, zcylTMP);//根据当前样墨比例换算新的L/A/B/C/H
                                if (compLabDic == null) {
                                    continue;
                                }
                                try {
                                    double doubleTMP = 0;
                                    double[] lCha = new double[] { compLabDic["L"], compLabDic["A"], compLabDic["B"] };
                                    doubleTMP = lCha[0];
                                    // Targets with L outside ±100, or a or b outside ±120, are
                                    // skipped. An exception raised by these checks is caught, and
                                    // the ratio is then still computed.
                                    if (doubleTMP > 100 || doubleTMP < -100) {//范围外的点直接continue过去
                                        continue;
                                    }
                                    doubleTMP = lCha[1];
                                    if (doubleTMP > 120 || doubleTMP < -120) {//范围外的点直接continue过去
                                        continue;
                                    }
                                    doubleTMP = lCha[2];
                                    if (doubleTMP > 120 || doubleTMP < -120) {//范围外的点直接continue过去
                                        continue;
                                    }
                                } catch (Exception ex) {

                                }
                                Console.WriteLine("样品标准比例：" + compLabDic["L"] + " " + compLabDic["A"] + " " + compLabDic["B"] + " " + compLabDic["C"] + " " + compLabDic["H"]);
                                // Generated points build up in returnPointList across ratios,
                                // because the list is not reset. Each later ratio also tries the
                                // points made at earlier ratios.
                                List<Dictionary<string, Object>> returnPointsList2 = GetThePointsComputByLchAdd(compLabDic, list_A_List, list_TCA_J_List, inkOriginal_InkType_DefaultDilute, inkOriginal_InkType_ForBlack, idAJMList, list_B_L_List, inkIDTMP_i, list_B_R_List, inkIDTMP_j, list_C_L_List, list_C_R_List, list_BC_List);//生成当前样墨比例下的点
                                if (returnPointsList2 != null && returnPointsList2.Count > 0) {
                                    returnPointList.AddRange(returnPointsList2);
                                }
                                // With no points to amend, the current list is returned right
                                // away. This skips the remaining pairs, the remaining progress
                                // steps and the final per-point processing below.
                                if (amendInkDataList == null || amendInkDataList.Count <= 0) {//没有需修正的源头点
                                    return list;
                                }
                                if (returnPointList == null || returnPointList.Count <= 0) {//无点可算修正
                                    continue;
                                }
                                // Each point to amend takes the first generated point, in list
                                // order, for which getPointToPointDistancePersentPoint returns a
                                // new point.
                                for (int tmpi = 0; tmpi < amendInkDataList.Count; tmpi++) {
                                    Dictionary<string, Object> targetPoint = amendInkDataList[tmpi];//目标点
                                    for (int tmpj = 0; tmpj < returnPointList.Count; tmpj++) {
                                        Dictionary<string, Object> returnPoint = returnPointList[tmpj];//生成的点
                                        string sourceMsgTMP = returnPoint["sourceMsg"] + "";//来源标识信息
                                        string tmp2 = "";
                                        string tmp3 = "";
                                        Console.WriteLine("修正运算，标准：" + (standardLabCH[0] + "\u3000\u3000" + standardLabCH[1] + "\u3000\u3000" + standardLabCH[2] + "\u3000\u3000" + standardLabCH[3] + "\u3000\u3000" + standardLabCH[4]));
                                        string tempLabLChString = getTheInkDataLabchNumString(targetPoint, 4);
                                        string temppLabLChString = getTheInkDataLabchNumString(returnPoint, 4);
                                        Console.WriteLine("A：" + tempLabLChString);
                                        Console.WriteLine("B：" + temppLabLChString);
                                        // The new point is derived from the standard, the point to
                                        // amend and the generated point. A null result means that
                                        // pairing is rejected, and the next generated point is
                                        // tried.
                                        Dictionary<string, Object> newPoint = getPointToPointDistancePersentPoint(standardLabDic, targetPoint, returnPoint);//targetPoint，returnPoint，生成新点
                                        if (newPoint != null) {
                                            // Add is used rather than a set, so the new point must
                                            // not already hold fromType or sourceMsg, or Add
                                            // throws.
                                            newPoint.Add("fromType", 0);//0，为正常生成点
                                            tmp2 = "S:" + (standardLabCH[0] + "\u3000\u3000" + standardLabCH[1] + "\u3000\u3000" + standardLabCH[2] + "\u3000\u3000" + standardLabCH[3] + "\u3000\u3000" + standardLabCH[4]);//标准
                                            tmp2 = tmp2 + "\r\n\r\n" + getTheInkDataLogString(targetPoint, 4, 1, 1, 1);//目标样墨
                                            tmp2 = tmp2 + ("\r\n\r\n样品标准比例：" + zcylTMP + "\r\n" + sourceMsgTMP);
                                            tmp2 = tmp2 + ("\r\n\r\n");
                                            tmp3 = getTheInkDataLogString(newPoint, 4, 1, 1, 1);//新生成点
                                            tempLabLChString = "";
                                            string aBai = newPoint["percentA"] + "";//A百分比
                                            string aBaiNew = newPoint["percentAtz"] + "";//调整后的A百分比
                                            string aE = newPoint["AE"] + "";//AE因数
                                            string ty = newPoint["percentTZMin"] + "";//T值因数
                                            string subT = newPoint["subT"] + "";//连线上两点是否需经过修正公式运算过的
                                            if (subT.Equals("")) {//""没有进行修正公式运算
                                            } else if (subT.Equals("1")) {//"1"g_x=d_x,进行了修正公式运算
                                                subT = "100";
                                            } else if (Convert.ToDouble(subT) < 1 && Convert.ToDouble(subT) > -1) {//进行了修正公式运算
                                                subT = (Convert.ToDouble(subT) * 100) + "";
                                            }
                                            string eAtoB = newPoint["eAtoB"] + "";
                                            // The ratio details are only logged when both the
                                            // adjusted A percentage and the T factor are present.
                                            if (!aBaiNew.Equals("") && !aBaiNew.Equals("null") && !ty.Equals("") && !ty.Equals("null")) {
                                                // The B ratio is derived as 1 minus the A
                                                // percentage. For example, percentA 0.6 gives a B
                                                // ratio of 0.4, shown to 5 places.
                                                tempLabLChString = tempLabLChString + ("\r\nAE(因数):" + aE + "，T:" + GetStrByZeroNum(subT, 2) + "，E:" + GetStrByZeroNum(eAtoB, 2) + "，B比例:" + GetStrByZeroNum(1 - Double.Parse(aBai), 5) + "");
                                                tempLabLChString = tempLabLChString + ("\r\nA比例(" + GetStrByZeroNum(aBai, 5) + ")，因数(" + GetStrByZeroNum(ty, 5) + ")，调整后(" + GetStrByZeroNum(aBaiNew, 5) + ")");
                                            }
                                            {
                                                string tmpzz = "修正并调整后结果为：";
                                                Console.WriteLine(tmpzz);
                                                tmp2 = tmp2 + "\r\n" + tmpzz;
                                            }
                                            string labChString1 = (newPoint["eleResMsg1"] + "");
                                            string labChString2 = (newPoint["eleResMsg2"] + "");
                                            Console.WriteLine(labChString1);
                                            tmp2 = tmp2 + labChString1;
                                            Console.WriteLine(tempLabLChString);
                                            tmp2 = tmp2 + tempLabLChString;
                                            Console.WriteLine("\r\n\r\n" + tmp3 + "\r\n" + labChString2);
                                            tmp2 = tmp2 + ("\r\n\r\n" + tmp3 + "\r\n" + labChString2);
                                            newPoint.Add("sourceMsg", tmp2);//来源标识信息
                                            list.Add(newPoint);
                                            // Only one new point is added for each point to amend
                                            // at each ratio. After that the next point to amend is
                                            // tried.
                                            break;
                                        }
                                    }
                                }
                                // The ratio sweep stops at the first ratio that adds an amended
                                // point for this pair.
                                if (list.Count > listCountTMP) {
                                    break;
                                }
                            }
                        }
                    }
                }
                // Progress advances once per outer index, after all of its pairs have been tried.
                PublicInfo.mainForm.loadingProgressDoWork(singleOneProgressWorkCount);//运算进度条
            }
            for (int i = 0; i < list.Count; i++) {//数字精度转换
                Dictionary<string, Object> listTMP = list[i];
                // compE_A is reset from JDC for every point, including single-ink points that
                // already had it set.
                listTMP = dataBean.InitData.AddOrSetPointKeyValue(listTMP, "compE_A", listTMP["JDC"]);//获取比较外部面板的E点为源头E，-属性
                if (listTMP.ContainsKey("PiPeiLv")) {
                    // The match rate is computed from the point's Remission, which must be a
                    // Dictionary<int, double>, and the key is either overwritten or added.
                    listTMP["PiPeiLv"] = Formula.GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)listTMP["Remission"]);
                }else {
                    listTMP.Add("PiPeiLv", Formula.GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)listTMP["Remission"]));
                }
                // JDC1 and JDC2 both start out equal to JDC, whether they already existed or not.
                if (listTMP.ContainsKey("JDC1")) {
                    listTMP["JDC1"] = listTMP["JDC"];
                }else {
                    listTMP.Add("JDC1", listTMP["JDC"]);
                }
                if (listTMP.ContainsKey("JDC2")) {
                    listTMP["JDC2"] = listTMP["JDC"];
                }else {
                    listTMP.Add("JDC2", listTMP["JDC"]);
                }
                // InitPointOtherData fills the remaining fields on each point in turn.
                listTMP = InitPointOtherData(listTMP);
                listTMP =PublicInfo.getCopyDictionary_String_Object(listTMP);
            }
            
            return list;
        }
    }
}
