/*
 * Screens candidate ink formulas against a standard colour given as L, A, B, C and H, and returns
 * those whose JDC is at or below requestDTE, plus points built by interpolation. Candidates from
 * the two-ink list and from every grouped list are first checked directly. Then each list is
 * interpolated at the standard hue, and group results also go into a filler or a black list when
 * that ink's share lands in fixed bands. Those lists, framed by the filler and black points moved
 * to the standard A, B and C, are interpolated at the standard chroma, and the results are
 * interpolated at the standard lightness to yield at most one more result. passArrDict collects
 * accepted points and exchangePassArr the IDs already taken, so a non-empty ID is accepted once
 * across all stages, while allLog builds the trace that is stored as sourceMsg.
 */
using System;
using System.Collections.Generic;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        #region 新算法配方筛选区间值（2018-05-29）
        /// <summary>
        /// 配方墨数据内容：ID、C、A、B、H、R、G、B、k、s、JDC、BDWC、JDB、CWC、JDH、HWC、JDK、JDS、JDW
        /// </summary>
        /// <param name="standardNBC">lab标准值</param>
        /// <param name="inkArr2">两个墨数据</param>
        /// <param name="inkArr3List">大于等于3个墨数据分组，key-分组标识，value-墨水列表</param>
        /// <param name="tccInkData">填充墨数据</param>
        /// <param name="tchInkData">黑墨数据</param>
        public List<Dictionary<string, object>> getSqlPointQuick11(Dictionary<String, double> standardNBC, List<Dictionary<string, object>> inkArr2, Dictionary<string, List<Dictionary<string, object>>> inkArr3List, Dictionary<string, object> tccInkData, Dictionary<string, object> tchInkData, string[] inkList2)
        {
            // resultArr holds only results from the final lightness stage. It is appended to
            // passArrDict just before returning, so those results come after every direct and
            // hue-stage match in the returned list.
            List<Dictionary<string, object>> resultArr = new List<Dictionary<string, object>>();
            // Contains on this list compares dictionaries by reference, because Dictionary does
            // not override Equals. It only skips the very same object, and points with equal
            // content are caught instead by the ID list below.
            List<Dictionary<string, object>> passArrDict = new List<Dictionary<string, object>>();        //经过E判断后的数据不需要再次判断
            List<string> exchangePassArr = new List<string>();  //经过E判断后的数据ID不重复验证
            // Both reference inks are recalculated against the standard first, and the returned
            // dictionaries replace the parameters. The later filler and black copies are taken
            // from these updated objects.
            tccInkData = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, tccInkData);
            tchInkData = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, tchInkData);
            //上层的墨水数组-----------------------------------------------
            double[] outArr = new double[] { standardNBC["L"], standardNBC["A"], standardNBC["B"] };
            // C and H are read through a string round trip. H selects the branches for hues above
            // 270 and is the target of every hue interpolation, and C is the target of the chroma
            // interpolation.
            double standardC = double.Parse(standardNBC["C"] + "");
            double standardH = double.Parse(standardNBC["H"] + "");

            //运算使用到的墨水数据-----------------------------------------
            string tccID = tccInkData["ID"] + "";
            string tchID = tchInkData["ID"] + "";
            // inkList2 must hold at least two entries, and its first two values appear only in
            // console and trace text.
            string inkID = inkList2[0];
            string inkName = inkList2[1];
            // allLog is restarted when the lightness stage is set up, so only text written from
            // then on reaches a lightness-stage sourceMsg.
            string allLog = "";
            //------------------------------------------------------------

            string log = "分组数据开始：" + inkID + "，" + inkName + ",";
            log += tccID + "," + tchID;
            log += "---------------------------------------";
            Console.WriteLine(log);

            log = "两个墨数据---------------------------------------";
            allLog = log;
            Console.WriteLine(allLog);
            // For a standard hue above 270, the two-ink list is replaced by what
            // exchangeInkDataArrH0360 returns, and the hue interpolation later works on that
            // replaced list.
            if (standardH > 270)
                inkArr2 = exchangeInkDataArrH0360(inkArr2);
            //--------------------------判断符合条件的配方--------------------------
            for (int i = 0; i < inkArr2.Count; i++)
            {
                Dictionary<string, object> inkData = inkArr2[i];
                // The printed text describes the point as received, before its JDC is
                // recalculated.
                string inkDataMsg = getTheInkDataLabchNumString(inkData, 3);
                Console.WriteLine(inkDataMsg);
                allLog += "\r\n" + inkDataMsg;
                // JDC is read right after this call and unboxed with a cast to Double, so the call
                // must leave a boxed double under that key or the cast throws.
                inkData = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, inkData);
                // A point is taken directly only when its JDC is at or below requestDTE. For
                // example, with requestDTE at 1.0, a JDC of 1.0 passes and 1.01 does not.
                if ((Double)inkData["JDC"] <= requestDTE)
                {
                    //判断本次点是否已经添加过
                    if (!passArrDict.Contains(inkData))
                    {
                        inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "fromType", 0);
                        inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "sourceMsg", "A点E值满足条件(小于" + requestDTE + ")，直接返回结果");
                        // compE_A keeps the JDC value that qualified the point.
                        inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "compE_A", inkData["JDC"]);

                        List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkData);
                        // The point is kept only if the ink IDs it uses number no more than
                        // peiFangMoZHongLiangTMP.
                        if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            // A point without an ID key is given the empty string as its ID.
                            string inkDataID = (inkData.ContainsKey("ID") ? inkData["ID"] + "" : "");
                            // A non-empty ID is accepted once: the first point carrying it wins,
                            // and later ones are skipped. An empty ID passes the test every time,
                            // so every point without an ID is kept, and the empty string is still
                            // recorded.
                            if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                            {
                                passArrDict.Add(inkData);
                                exchangePassArr.Add(inkDataID);
                            }
                        }
                    }
                }
            }
            //--------------------------判断符合条件的配方--------------------------
            #region 分组数据
            log = "填充、黑组合数据---------------------------------------";
            Console.WriteLine(log);
            allLog += "\r\n" + log;
            // Each grouped list is screened with the same rules as the two-ink list and shares
            // passArrDict and exchangePassArr with it, so an ID accepted earlier blocks the same
            // ID in every later group.
            foreach (KeyValuePair<string, List<Dictionary<string, object>>> pair in inkArr3List)
            {
                KeyValuePair<string, List<Dictionary<string, object>>> pairDemo = pair;
                object inkDataTitleKey = pairDemo.Key;
                List<Dictionary<string, object>> inkArray = pairDemo.Value;
                // The reassignment changes only the local variable, and the grouped dictionary
                // still holds its own list. The hue stage below therefore makes the same call
                // again for each group.
                if (standardH > 270)
                    inkArray = exchangeInkDataArrH0360(inkArray);

                log = "分组" + inkDataTitleKey + "数据开始：---------------------------------------";
                Console.WriteLine(log);
                allLog += "\r\n" + log;
                //--------------------------判断符合条件的配方--------------------------
                for (int i = 0; i < inkArray.Count; i++)
                {
                    Dictionary<string, object> inkData = inkArray[i];
                    string inkDataMsg = getTheInkDataLabchNumString(inkData, 3);
                    Console.WriteLine(inkDataMsg);
                    allLog += "\r\n" + inkDataMsg;

                    inkData = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, inkData);
                    if ((Double)inkData["JDC"] <= requestDTE)
                    {
                        //在此验证比较是否已经添加过，如已经添加过使用，如果没有则添加
                        if (!passArrDict.Contains(inkData))
                        {
                            inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "fromType", 0);
                            inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "sourceMsg", "A点E值满足条件(小于" + requestDTE + ")，直接返回结果");
                            inkData = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkData, "compE_A", inkData["JDC"]);

                            List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkData);
                            if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                string inkDataID = (inkData.ContainsKey("ID") ? inkData["ID"] + "" : "");
                                if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                                {
                                    passArrDict.Add(inkData);
                                    exchangePassArr.Add(inkDataID);
                                }
                            }
                        }
                    }
                }
                //--------------------------判断符合条件的配方--------------------------
            }

            log = "分组数据结束：" + inkID + "，" + inkName + ",";
            log += tccID + "," + tchID;
            log += "---------------------------------------";
            Console.WriteLine(log);
            allLog += "\r\n" + log;

            #endregion
            #region 运算

            log = "根据分组数据开始运算---------------------------------------";
            Console.WriteLine(log);
            allLog += "\r\n\r\n" + log;


            // dougArrH gathers hue-stage points whose filler-ink share falls in set bands, and
            // blaArrH those whose black-ink share does. Both lists later feed the chroma
            // interpolation.
            List<Dictionary<string, object>> dougArrH = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> blaArrH = new List<Dictionary<string, object>>();

            //按照大于H值的点集合
            List<Dictionary<string, object>> arrH1Grow = getTwoBeteenInkDataByArr(inkArr2, "H", standardH, 1);
            // When no pair is found, the list is passed through exchangeInkDataArrH0360 and
            // searched once more. With a hue above 270, this is a second pass over a list that has
            // already gone through that call.
            if (arrH1Grow == null || arrH1Grow.Count <= 0)
            {
                //如果为空，更换起始选择，再计算一次
                List<Dictionary<string, object>> inkArrExchange = exchangeInkDataArrH0360(inkArr2);
                if (inkArrExchange != null && inkArrExchange.Count > 0)
                    arrH1Grow = getTwoBeteenInkDataByArr(inkArrExchange, "H", standardH, 1);
            }
            //H1grow运算
            Dictionary<string, object> tempPoint1 = null;
            if (arrH1Grow != null && arrH1Grow.Count > 0)
                tempPoint1 = getThePointByBeteenArr(arrH1Grow, "H", standardH);
            if (tempPoint1 != null)
            {
                // H is set to the standard hue before JDC is recalculated, so the threshold test
                // measures the interpolated point at exactly that hue.
                tempPoint1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint1, "H", standardH);
                tempPoint1 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, tempPoint1);
                // Unlike the direct checks, fromType and the sourceMsg trace are written here only
                // after the ink-count test has passed.
                if ((Double)tempPoint1["JDC"] <= requestDTE)
                {
                    //在此验证比较是否已经添加过，如已经添加过使用，如果没有则添加
                    if (!passArrDict.Contains(tempPoint1))
                    {
                        List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(tempPoint1);
                        if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {

                            tempPoint1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint1, "fromType", 0);

                            string logMsg = "H运算后满足结果";
                            // The trace lists the two bracketing points, then the ratio details,
                            // then the interpolated point itself.
                            logMsg += "\r\n" + getTheInkDataLogString(arrH1Grow[0], 4, 1, 1, 1);
                            logMsg += "\r\n" + getTheInkDataLogString(arrH1Grow[1], 4, 1, 1, 1);
                            string toAddString = "";
                            string tempAPercent = getTheInkDataStringByKey(tempPoint1, "percentA");
                            string tempAPercent_xz = getTheInkDataStringByKey(tempPoint1, "percentAtz");
                            string tempAE = getTheInkDataStringByKey(tempPoint1, "AE");
                            string tempA_percentmin = getTheInkDataStringByKey(tempPoint1, "percentTZMin");
                            string tempK = getTheInkDataStringByKey(tempPoint1, "subT");
                            // subT is turned into a percent-style text. Empty stays empty and "1"
                            // becomes "100". A value strictly between -1 and 1 is multiplied by
                            // 100, so "0.25" gives "25", and anything else, such as "2" or "-1",
                            // is kept as it is.
                            if (tempK == string.Empty)
                                tempK = "";
                            else if (tempK == "1")
                                tempK = "100";
                            else if (Convert.ToDouble(tempK) < 1 && Convert.ToDouble(tempK) > -1)
                                tempK = (Convert.ToDouble(tempK) * 100) + "";

                            string tempE = getTheInkDataStringByKey(tempPoint1, "eAtoB");
                            // The ratio lines are added only when percentAtz and percentTZMin both
                            // hold something other than empty or "null". percentA is then parsed,
                            // and the B share is 1 minus it, so percentA 0.7 gives 0.3.
                            if (!tempAPercent_xz.Equals("") && !tempAPercent_xz.Equals("null") && !tempA_percentmin.Equals("") && !tempA_percentmin.Equals("null"))
                            {
                                toAddString = toAddString +
                                    "\r\nAE(因数):" + tempAE +
                                    "，T:" + GetStrByZeroNum(tempK, 2) +
                                    "，E:" + GetStrByZeroNum(tempE, 2) +
                                    "，B比例:" + GetStrByZeroNum(1 - double.Parse(tempAPercent), 5);
                                toAddString = toAddString +
                                        "\r\nA比例(" + GetStrByZeroNum(tempAPercent, 5) +
                                        ")，因数(" + GetStrByZeroNum(tempA_percentmin, 5) + ")，调整后(" + GetStrByZeroNum(tempAPercent_xz, 5) + ")";
                            }

                            logMsg += toAddString;
                            logMsg += "\r\n结果\r\n" + getTheInkDataLogString(tempPoint1, 4, 1, 1, 1);

                            tempPoint1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint1, "sourceMsg", logMsg);
                            string inkDataID = (tempPoint1.ContainsKey("ID") ? tempPoint1["ID"] + "" : "");
                            if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                            {
                                passArrDict.Add(tempPoint1);
                                exchangePassArr.Add(inkDataID);
                            }
                        }
                    }
                }

            }
            // inkDIndex only numbers the groups in console output.
            int inkDIndex = 0;
            // For each group, the hue stage finds points around the standard hue and interpolates
            // between them, then stores trace keys. The new point goes into the filler or black
            // list by ink share and is also offered as a result if its JDC qualifies.
            foreach (KeyValuePair<string, List<Dictionary<string, object>>> pair in inkArr3List)
            {
                KeyValuePair<string, List<Dictionary<string, object>>> pairDemo = pair;
                object inkDataTitleKey = pairDemo.Key;
                List<Dictionary<string, object>> inkArray = pairDemo.Value;

                //处理角度大于360
                if (standardH > 270)
                    inkArray = exchangeInkDataArrH0360(inkArray);

                inkDIndex++;
                Console.WriteLine(inkDIndex);
                //按照大于H值的点集合
                List<Dictionary<string, object>> arrH2Grow = getTwoBeteenInkDataByArr(inkArray, "H", standardH, 1);
                if (arrH2Grow == null || arrH2Grow.Count <= 0)
                {
                    //如果为空，更换起始选择，再计算一次
                    List<Dictionary<string, object>> inkArrExchange = exchangeInkDataArrH0360(inkArray);
                    if (inkArrExchange != null && inkArrExchange.Count > 0)
                        arrH2Grow = getTwoBeteenInkDataByArr(inkArrExchange, "H", standardH, 1);
                }
                // A group with no bracketing pair even after the retry, or whose interpolation
                // gives null, is skipped and adds nothing to any list.
                if (arrH2Grow == null || arrH2Grow.Count <= 0)
                {
                    continue;
                }
                else
                {
                    //H2grow运算
                    Dictionary<string, object> tempPoint3 = getThePointByBeteenArr(arrH2Grow, "H", standardH);
                    if (tempPoint3 == null)
                        continue;
                    tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "H", standardH);
                    tempPoint3 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, tempPoint3);

                    string arrmsg1 = getTheInkDataLogString(arrH2Grow[0], 4, 1, 1, 1);
                    string arrmsg2 = getTheInkDataLogString(arrH2Grow[1], 4, 1, 1, 1);
                    string tempmsg = getTheInkDataLogString(tempPoint3, 4, 1, 1, 1);
                    // MsgH, MsgH1 and MsgH2 hold the traces of this point and its two bracketing
                    // points. The chroma stage reads them back and passes them on under nested
                    // names.
                    tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "MsgH", tempmsg);
                    tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "MsgH1", arrmsg1);
                    tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "MsgH2", arrmsg2);

                    // Only ink positions 1 to 3 are read, so the filler and black checks below
                    // look for their IDs in these three positions only.
                    string inkID1 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 1, "ID");
                    string inkID2 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 2, "ID");
                    string inkID3 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 3, "ID");

                    string inkNum1 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 1, "Num");
                    string inkNum2 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 2, "Num");
                    string inkNum3 = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(tempPoint3, 3, "Num");
                    // The filler share is Num times 100 and must fall in 97–101 (two touching
                    // bands), 89–91 or 49–51, bounds included. For example, Num "0.5" gives 50 and
                    // passes, while "0.95" gives 95 and fails. If the filler ID sits in more than
                    // one position, the last match sets the share.
                    if (tccID.Equals(inkID1) || tccID.Equals(inkID2) || tccID.Equals(inkID3))
                    {
                        double result = 0;
                        if (tccID.Equals(inkID1))
                            result = double.Parse(inkNum1) * 100;
                        if (tccID.Equals(inkID2))
                            result = double.Parse(inkNum2) * 100;
                        if (tccID.Equals(inkID3))
                            result = double.Parse(inkNum3) * 100;
                        bool canPass = false;
                        if (result <= 101 && result >= 99) canPass = true;
                        if (result <= 99 && result >= 97) canPass = true;
                        if (result <= 91 && result >= 89) canPass = true;

                        if (result <= 51 && result >= 49) canPass = true;
                        if (canPass)
                        {
                            dougArrH.Add(PublicInfo.getCopyDictionary_String_Object(tempPoint3));
                        }
                    }

                    //黑墨
                    if (tchID.Equals(inkID1) || tchID.Equals(inkID2) || tchID.Equals(inkID3))
                    {
                        double result = 0;
                        if (tchID.Equals(inkID1))
                            result = double.Parse(inkNum1) * 100;
                        if (tchID.Equals(inkID2))
                            result = double.Parse(inkNum2) * 100;
                        if (tchID.Equals(inkID3))
                            result = double.Parse(inkNum3) * 100;
                        bool canPass = false;
                        if (result <= 101 && result >= 99) canPass = true;
                        if (result <= 51 && result >= 49) canPass = true;
                        if (result <= 26 && result >= 24) canPass = true;

                        if (result <= 16 && result >= 14) canPass = true;
                        if (result <= 9 && result >= 7) canPass = true;
                        if (result <= 3 && result >= 1) canPass = true;
                        if (canPass)
                        {
                            blaArrH.Add(PublicInfo.getCopyDictionary_String_Object(tempPoint3));
                        }
                    }

                    //-----------------------作为配方返回结果
                    if ((Double)tempPoint3["JDC"] <= requestDTE)
                    {
                        //在此验证比较是否已经添加过，如已经添加过使用，如果没有则添加
                        if (!passArrDict.Contains(tempPoint3))
                        {
                            tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "fromType", 0);

                            string logMsg = "H运算后满足结果";
                            logMsg += "\r\n" + getTheInkDataLogString(arrH2Grow[0], 4, 1, 1, 1);
                            logMsg += "\r\n" + getTheInkDataLogString(arrH2Grow[1], 4, 1, 1, 1);
                            string toAddString = "";
                            string tempAPercent = getTheInkDataStringByKey(tempPoint3, "percentA");
                            string tempAPercent_xz = getTheInkDataStringByKey(tempPoint3, "percentAtz");
                            string tempAE = getTheInkDataStringByKey(tempPoint3, "AE");
                            string tempA_percentmin = getTheInkDataStringByKey(tempPoint3, "percentTZMin");
                            string tempK = getTheInkDataStringByKey(tempPoint3, "subT");
                            // Same subT conversion as in the two-ink hue step.
                            if (tempK == string.Empty)
                                tempK = "";
                            else if (tempK == "1")
                                tempK = "100";
                            else if (Convert.ToDouble(tempK) < 1 && Convert.ToDouble(tempK) > -1)
                                tempK = (Convert.ToDouble(tempK) * 100) + "";

                            string tempE = getTheInkDataStringByKey(tempPoint3, "eAtoB");
                            if (!tempAPercent_xz.Equals("") && !tempAPercent_xz.Equals("null") && !tempA_percentmin.Equals("") && !tempA_percentmin.Equals("null"))
                            {
                                toAddString = toAddString +
                                    "\r\nAE(因数):" + tempAE +
                                    "，T:" + GetStrByZeroNum(tempK, 2) +
                                    "，E:" + GetStrByZeroNum(tempE, 2) +
                                    "，B比例:" + GetStrByZeroNum(1 - double.Parse(tempAPercent), 5);
                                toAddString = toAddString +
                                        "\r\nA比例(" + GetStrByZeroNum(tempAPercent, 5) +
                                        ")，因数(" + GetStrByZeroNum(tempA_percentmin, 5) + ")，调整后(" + GetStrByZeroNum(tempAPercent_xz, 5) + ")";
                            }

                            logMsg += toAddString;
                            logMsg += "\r\n结果\r\n" + getTheInkDataLogString(tempPoint3, 4, 1, 1, 1);

                            tempPoint3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempPoint3, "sourceMsg", logMsg);

                            // Here fromType and sourceMsg are set before the ink-count test, the
                            // reverse of the order in the two-ink hue step.
                            List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(tempPoint3);
                            if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                string inkDataID = (tempPoint3.ContainsKey("ID") ? tempPoint3["ID"] + "" : "");
                                if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                                {
                                    passArrDict.Add(tempPoint3);
                                    exchangePassArr.Add(inkDataID);
                                }
                            }

                        }
                    }
                }

            }

            #endregion
            #region 添加填充墨、黑墨到集合

            // The reference inks are placed into the lists at the standard hue. The filler point
            // is inserted at the front and the black point appended at the end before sorting, and
            // only into a list that already holds a hue-stage point, so an empty list stays empty.
            Dictionary<string, object> tempTcc = PublicInfo.getCopyDictionary_String_Object(tccInkData);
            Dictionary<string, object> tempTch = PublicInfo.getCopyDictionary_String_Object(tchInkData);
            tempTcc = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempTcc, "H", standardH);
            tempTch = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempTch, "H", standardH);

            if (dougArrH.Count > 0)
                dougArrH.Insert(0, tempTcc);
            if (blaArrH.Count > 0)
                blaArrH.Add(tempTch);

            // Both lists are ordered by C through getInkArrOrderByKey before the chroma search
            // runs on them.
            dougArrH = getInkArrOrderByKey(dougArrH, "C");
            blaArrH = getInkArrOrderByKey(blaArrH, "C");

            //使用H运算的数据，直接加到C范围集合
            if (dougArrH.Count > 0)
                if (tempPoint1 != null)
                    dougArrH.Add(tempPoint1);
            if (blaArrH.Count > 0)
                if (tempPoint1 != null)
                    blaArrH.Add(tempPoint1);

            // Second copies of the reference points, with A, B and C set to the standard, become
            // the two ends of newInkArr: filler first, black last, and up to two chroma-stage
            // points in between.
            Dictionary<string, object> tempDTCC = PublicInfo.getCopyDictionary_String_Object(tempTcc);
            Dictionary<string, object> tempDTCH = PublicInfo.getCopyDictionary_String_Object(tempTch);
            tempDTCC = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCC, "A", outArr[1]);
            tempDTCC = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCC, "B", outArr[2]);
            tempDTCC = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCC, "C", standardC);


            tempDTCH = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCH, "A", outArr[1]);
            tempDTCH = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCH, "B", outArr[2]);
            tempDTCH = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(tempDTCH, "C", standardC);


            //开始按照 标准L相同和C运算开始

            List<Dictionary<string, object>> newInkArr = new List<Dictionary<string, object>>();//L+C+H
            newInkArr.Add(tempDTCC);
            //加入-C相邻数据
            log = "S: " + outArr[0] + "　　" + outArr[1] + "　　" + outArr[2] + "　　" + standardC + "　　" + standardH;
            allLog = log + "\r\n";

            log = "填充墨列表按照C排序---------------------";
            Console.WriteLine(log);
            for (int i = 0; i < dougArrH.Count; i++)
            {
                Dictionary<string, object> temp = dougArrH[i];
                string tempMsg = getTheInkDataLogString(temp, 3, 1, 1, 1);
                Console.WriteLine("\r\n" + tempMsg);
                allLog += "\r\n" + tempMsg;
            }

            log = "黑墨列表按照C排序---------------------";
            Console.WriteLine(log);
            // The black list is printed from its second-to-last element back to the first. The
            // last element is left out, and a list of zero or one points prints nothing.
            for (int i = blaArrH.Count - 2; i >= 0; i--)
            {
                Dictionary<string, object> temp = blaArrH[i];
                string tempMsg = getTheInkDataLogString(temp, 3, 1, 1, 1);
                Console.WriteLine("\r\n" + tempMsg);
                allLog += "\r\n" + tempMsg;
            }
            log = "分别使用填充、黑列表C相邻运算---------------------";
            Console.WriteLine(log);
            //根据C求相邻数据------------------针对H集合数据
            List<Dictionary<string, object>> arr1_2C = getTwoBeteenInkDataByArr(dougArrH, "C", standardC, 1);
            if (arr1_2C != null && arr1_2C.Count > 0)
            {
                Dictionary<string, object> temp1 = getThePointByBeteenArr(arr1_2C, "C", standardC);
                if (temp1 != null)
                {
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "A", outArr[1]);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "B", outArr[2]);
                    temp1 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, temp1);

                    string arrmsg1 = getTheInkDataLogString(arr1_2C[0], 4, 1, 1, 1);
                    string arrmsg2 = getTheInkDataLogString(arr1_2C[1], 4, 1, 1, 1);
                    string tempmsg = getTheInkDataLogString(temp1, 4, 1, 1, 1);

                    // The hue traces of the two bracketing points move one level down. Each
                    // point's MsgH becomes MsgH1 or MsgH2 on the new point, and its MsgH1 and
                    // MsgH2 become MsgH11 and MsgH12, or MsgH21 and MsgH22.
                    string arr1_C_arr1_strMsgH = getTheInkDataStringByKey(arr1_2C[0], "MsgH");
                    string arr1_C_arr1_strMsgH1 = getTheInkDataStringByKey(arr1_2C[0], "MsgH1");
                    string arr1_C_arr1_strMsgH2 = getTheInkDataStringByKey(arr1_2C[0], "MsgH2");

                    string arr1_C_arr2_strMsgH = getTheInkDataStringByKey(arr1_2C[1], "MsgH");
                    string arr1_C_arr2_strMsgH1 = getTheInkDataStringByKey(arr1_2C[1], "MsgH1");
                    string arr1_C_arr2_strMsgH2 = getTheInkDataStringByKey(arr1_2C[1], "MsgH2");

                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC", tempmsg);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC1", arrmsg1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC2", arrmsg2);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH1", arr1_C_arr1_strMsgH);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH11", arr1_C_arr1_strMsgH1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH12", arr1_C_arr1_strMsgH2);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH2", arr1_C_arr2_strMsgH);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH21", arr1_C_arr2_strMsgH1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH22", arr1_C_arr2_strMsgH2);
                    newInkArr.Add(temp1);

                }
            }
            // The black list goes through the same chroma interpolation, and its trace keys follow
            // the same nesting.
            List<Dictionary<string, object>> arr2_2C = getTwoBeteenInkDataByArr(blaArrH, "C", standardC, 1);
            if (arr2_2C != null && arr2_2C.Count > 0)
            {
                Dictionary<string, object> temp1 = getThePointByBeteenArr(arr2_2C, "C", standardC);
                if (temp1 != null)
                {
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "A", outArr[1]);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "B", outArr[2]);
                    temp1 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, temp1);

                    string arrmsg1 = getTheInkDataLogString(arr2_2C[0], 4, 1, 1, 1);
                    string arrmsg2 = getTheInkDataLogString(arr2_2C[1], 4, 1, 1, 1);
                    string tempmsg = getTheInkDataLogString(temp1, 4, 1, 1, 1);

                    string arr1_C_arr1_strMsgH = getTheInkDataStringByKey(arr2_2C[0], "MsgH");
                    string arr1_C_arr1_strMsgH1 = getTheInkDataStringByKey(arr2_2C[0], "MsgH1");
                    string arr1_C_arr1_strMsgH2 = getTheInkDataStringByKey(arr2_2C[0], "MsgH2");

                    string arr1_C_arr2_strMsgH = getTheInkDataStringByKey(arr2_2C[1], "MsgH");
                    string arr1_C_arr2_strMsgH1 = getTheInkDataStringByKey(arr2_2C[1], "MsgH1");
                    string arr1_C_arr2_strMsgH2 = getTheInkDataStringByKey(arr2_2C[1], "MsgH2");

                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC", tempmsg);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC1", arrmsg1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgC2", arrmsg2);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH1", arr1_C_arr1_strMsgH);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH11", arr1_C_arr1_strMsgH1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH12", arr1_C_arr1_strMsgH2);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH2", arr1_C_arr2_strMsgH);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH21", arr1_C_arr2_strMsgH1);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "MsgH22", arr1_C_arr2_strMsgH2);
                    newInkArr.Add(temp1);
                }
            }

            //把黑墨的数据放到集合里面
            newInkArr.Add(tempDTCH);


            if (newInkArr != null && newInkArr.Count > 2)
            {
                log = "即将进行L运算，数据为---------------------";
                Console.WriteLine(log);
                allLog += "\r\n";
                for (int i = 0; i < newInkArr.Count; i++)
                {
                    Dictionary<string, object> temp = newInkArr[i];
                    string tempMsg = getTheInkDataLogString(temp, 3, 1, 1, 1);
                    Console.WriteLine("\r\n" + tempMsg);
                    allLog += "\r\n" + tempMsg;
                }
            }
            else
            {
                // When neither chroma interpolation gave a point, the method returns early with
                // the direct and hue-stage matches, since resultArr is still empty here.
                passArrDict.AddRange(resultArr);
                return passArrDict;
            }
            //lab---------------------------------------------------------------
            //根据L求相邻数据
            List<Dictionary<string, object>> arr3L = getTwoBeteenInkDataByArr(newInkArr, "L", outArr[0], 1);
            if (arr3L != null && arr3L.Count > 0)
            {
                arr3L[0] = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, arr3L[0]);
                arr3L[1] = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, arr3L[1]);
                Dictionary<string, object> temp1 = arr3L[0];
                Dictionary<string, object> temp2 = arr3L[1];
                // The first bracketing point is used as it is when its L lies strictly within 1 of
                // the standard L: against 50, a value of 50.6 qualifies but 51 does not. Otherwise
                // the second point is tried the same way, and only if both miss is a new point
                // interpolated. A point used as it is keeps its own L but takes the standard A and
                // B.
                if ((outArr[0] - 1 < double.Parse(temp1["L"] + "") && double.Parse(temp1["L"] + "") < outArr[0] + 1))
                {
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "A", outArr[1]);
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "B", outArr[2]);
                    // LAB is stored as the point's L and the standard A and B, joined with '|'.
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "LAB", temp1["L"] + "|" + outArr[1] + "|" + outArr[2]);
                    temp1 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, temp1);

                    string strLog1 = getTheInkDataLogString(temp1, 4, 1, 1, 1);
                    log = "L与标准L相差小于1，当前运算结果为：";
                    Console.WriteLine(log);
                    allLog += "\r\n" + log;
                    allLog += "\r\n" + strLog1;

                    // The whole lightness-stage trace becomes this result's sourceMsg.
                    temp1 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp1, "sourceMsg", allLog);
                    List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(temp1);
                    if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        // The dictionary returned by exchangeInkDataNumFloat is the one checked
                        // against the taken IDs and added to resultArr.
                        Dictionary<string, object> _temp1 = exchangeInkDataNumFloat(temp1);
                        string inkDataID = (_temp1.ContainsKey("ID") ? _temp1["ID"] + "" : "");
                        if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                        {
                            resultArr.Add(_temp1);
                            exchangePassArr.Add(inkDataID);
                        }
                    }
                }
                else if ((outArr[0] - 1 < double.Parse(temp2["L"] + "") && double.Parse(temp2["L"] + "") < outArr[0] + 1))
                {
                    temp2 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp2, "A", outArr[1]);
                    temp2 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp2, "B", outArr[2]);
                    temp2 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp2, "LAB", temp2["L"] + "|" + outArr[1] + "|" + outArr[2]);
                    temp2 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, temp2);

                    string strLog1 = getTheInkDataLogString(temp2, 4, 1, 1, 1);
                    log = "L与标准L相差小于1，当前运算结果为：";
                    Console.WriteLine(log);
                    allLog += "\r\n" + log;
                    allLog += "\r\n" + strLog1;

                    temp2 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp2, "sourceMsg", allLog);
                    List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(temp2);
                    if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        Dictionary<string, object> _temp2 = exchangeInkDataNumFloat(temp2);
                        string inkDataID = (_temp2.ContainsKey("ID") ? _temp2["ID"] + "" : "");
                        if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                        {
                            resultArr.Add(_temp2);
                            exchangePassArr.Add(inkDataID);
                        }
                    }
                }
                else
                {
                    // Neither bracketing point is close enough, so a point is interpolated at the
                    // standard L and then given all five standard values and the LAB text.
                    Dictionary<string, object> temp3 = getThePointByBeteenArr(arr3L, "L", outArr[0]);
                    if (temp3 != null)
                    {
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "L", outArr[0]);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "A", outArr[1]);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "B", outArr[2]);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "C", standardC);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "H", standardH);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "LAB", outArr[0] + "|" + outArr[1] + "|" + outArr[2]);
                        temp3 = ZalviBex.dataBean.InitData.InitPointDteByStandard(standardNBC, temp3);

                        // strLog1 is captured before init_InkDataTransparent and
                        // InitResultPointByTZSpectrum run. MsgL and the trace line after "调整后结果为"
                        // therefore show the point before those two calls, while dataStr3_temp
                        // shows it after them.
                        string strLog1 = getTheInkDataLogString(temp3, 4, 1, 1, 1);
                        temp3 = ZalviBex.dataBean.InitData.init_InkDataTransparent(temp3);
                        temp3 = (InitResultPointByTZSpectrum(standardNBC, temp3));
                        //为输出结果做准备--------------------------------------------------
                        string toAddString = "";
                        string tempAPercent = getTheInkDataStringByKey(temp3, "percentA");
                        string tempAPercent_xz = getTheInkDataStringByKey(temp3, "percentAtz");
                        string tempAE = getTheInkDataStringByKey(temp3, "AE");
                        string tempA_percentmin = getTheInkDataStringByKey(temp3, "percentTZMin");
                        string tempK = getTheInkDataStringByKey(temp3, "subT");
                        // Same subT conversion as in the hue steps.
                        if (tempK == string.Empty)
                            tempK = "";
                        else if (tempK == "1")
                            tempK = "100";
                        else if (Convert.ToDouble(tempK) < 1 && Convert.ToDouble(tempK) > -1)
                            tempK = (Convert.ToDouble(tempK) * 100) + "";

                        string tempE = getTheInkDataStringByKey(temp3, "eAtoB");
                        if (!tempAPercent_xz.Equals("") && !tempAPercent_xz.Equals("null") && !tempA_percentmin.Equals("") && !tempA_percentmin.Equals("null"))
                        {
                            toAddString = toAddString +
                                "\r\nAE(因数):" + tempAE +
                                "，T:" + GetStrByZeroNum(tempK, 2) +
                                "，E:" + GetStrByZeroNum(tempE, 2) +
                                "，B比例:" + GetStrByZeroNum(1 - double.Parse(tempAPercent), 5);
                            toAddString = toAddString +
                                    "\r\nA比例(" + GetStrByZeroNum(tempAPercent, 5) +
                                    ")，因数(" + GetStrByZeroNum(tempA_percentmin, 5) + ")，调整后(" + GetStrByZeroNum(tempAPercent_xz, 5) + ")";
                        }
                        //------------------------------------------------------------------

                        string dataStr1_temp = getTheInkDataLogString(arr3L[0], 4, 0, 0, 0);
                        string dataStr2_temp = getTheInkDataLogString(arr3L[1], 4, 0, 0, 0);
                        string dataStr3_temp = getTheInkDataLogString(temp3, 4, 1, 1, 1);
                        string logMsg = getTheInkDataStringByKey(temp3, "logMsg_tzq");
                        string logMsg1 = getTheInkDataStringByKey(temp3, "eleResMsg1");
                        string logMsg2 = getTheInkDataStringByKey(temp3, "eleResMsg2");
                        //为输出结果做准备
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "MsgL", strLog1);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "MsgL1", dataStr1_temp);
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "MsgL2", dataStr2_temp);
                        allLog += "\r\n";
                        if (tempAPercent == string.Empty)
                        {
                            allLog += "\r\nA:" + dataStr1_temp;
                            allLog += "\r\nB:" + dataStr2_temp;
                        }
                        else if (Convert.ToDouble(tempAPercent) > 0.5)
                        {
                            allLog += "\r\nA:" + dataStr1_temp;
                            allLog += "\r\nB:" + dataStr2_temp;
                        }
                        else
                        {
                            allLog += "\r\nB:" + dataStr1_temp;
                            allLog += "\r\nA:" + dataStr2_temp;
                        }
                        allLog += "\r\n";
                        // Every ": :" sequence in the trace so far is removed.
                        allLog = allLog.Replace(": :", "");
                        log = "当前运算结果为：";
                        Console.WriteLine(log);
                        allLog += "\r\n" + log;
                        Console.WriteLine(logMsg);
                        allLog += "\r\n" + logMsg;
                        Console.WriteLine(logMsg1);
                        allLog += "\r\n" + logMsg1;
                        Console.WriteLine(toAddString);
                        allLog += toAddString;
                        log = "调整后结果为：";
                        Console.WriteLine(log);
                        allLog += "\r\n" + log;
                        Console.WriteLine("\r\n" + strLog1 + "\r\n" + logMsg2);
                        allLog = allLog + "\r\n" + strLog1 + "\r\n" + logMsg2;
                        Console.WriteLine("\r\n标准调整\r\n" + dataStr3_temp);
                        allLog += "\r\n标准调整\r\n" + dataStr3_temp;
                        temp3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(temp3, "sourceMsg", allLog);

                        // The ink-count and ID tests match those for a directly used point. Only
                        // the dictionary returned by exchangeInkDataNumFloat goes into resultArr.
                        List<string> inkList = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(temp3);
                        if (inkList.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            Dictionary<string, object> temp4 = exchangeInkDataNumFloat(temp3);
                            string inkDataID = (temp4.ContainsKey("ID") ? temp4["ID"] + "" : "");
                            if (!exchangePassArr.Contains(inkDataID) || inkDataID.Length <= 0)
                            {
                                resultArr.Add(temp4);
                                exchangePassArr.Add(inkDataID);
                            }
                        }
                    }
                }
            }
            //---------------------------------------------------------------------------
            //一定要做的加到最后，别删了
            passArrDict.AddRange(resultArr);

            // The whole lightness-stage trace is printed once more before returning.
            Console.WriteLine(allLog);
            return passArrDict;
            #endregion
        }

        #endregion
    }
}
