/*
 * Screens library ink recipes against the reference Lab colour in PublicInfo.currentReferenceLAB
 * and builds the text lines that describe each candidate. ComputeByConduit keeps only candidates
 * whose zml is in the allowed list and sorts them by JDC, ascending. In library mode (inkDataA
 * null) it splits them into up to 10 A points and a B pool. In amendment mode the given recipe is
 * the only A point. ConduitComputeing then returns good-enough A points directly, searches B
 * combinations for the rest, and writes a sourceMsg report on each result. isAmendment and
 * PublicInfo.peiFangMoZHongLiangTMP are state shared by the two, and progress ticks go to
 * PublicInfo.mainForm along the way.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using System.Resources;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Returns a copy of item1 with a "numN" entry for each ink slot N from 1 to 6 that has
        /// both a name and a count; the count is formatted to 3 places by GetStrByZeroNum.
        /// Dictionary.Add throws if the copy already holds a "numN" key for a slot that passes the
        /// checks.
        /// </summary>
        public Dictionary<String, Object> exchangeInkDataNumFloat(Dictionary<String, Object> item1)
        {
            Dictionary<String, Object> searchPointTMP = new Dictionary<String, Object>();
            searchPointTMP = PublicInfo.getCopyDictionary_String_Object(item1);
            for (int i1A = 1; i1A < 7; i1A++)
            {
                String inkNameA = InitData.GetInkInfoByDataIndex(item1, (i1A), "Name");     //油墨名
                String inkNumAStr = InitData.GetInkInfoByDataIndex(item1, (i1A), "Num") + ""; //数量
                // A count or name of "0", "" or the text "null" marks an empty slot; a null object
                // also lands here, because null + "" gives "".
                if (inkNumAStr.Equals("0") || inkNumAStr.Equals("") || inkNumAStr.Equals("null"))
                {
                    continue;//跳过后面的计算
                }
                if (inkNameA.Equals("0") || inkNameA.Equals("") || inkNameA.Equals("null"))
                {
                    continue;//跳过后面的计算
                }
                searchPointTMP.Add("num" + (i1A), GetStrByZeroNum(inkNumAStr, 3));
            }
            return searchPointTMP;
        }

        /// <summary>
        /// Insertion sort, ascending by the numeric value under skey. The strict &lt; puts an equal
        /// key after the entries already placed, so ties keep input order: keys 3a,1,3b give
        /// [1,3a,3b]. double.Parse throws if the value is missing or not numeric in the current
        /// culture.
        /// </summary>
        public List<Dictionary<String, Object>> getInkArrOrderByKey(List<Dictionary<String, Object>> inkDataArr, String skey)
        {
            String zmlStr = "";
            double zmlNum = 0.0;

            List<Dictionary<String, Object>> resultArr = new List<Dictionary<String, Object>>();
            for (int i = 0; i < inkDataArr.Count; i++)
            {
                Dictionary<String, Object> inkItem = inkDataArr[(i)];
                zmlNum = double.Parse(inkItem[skey] + "");
                Boolean insertPointTmp = false;
                for (int j = 0; j < resultArr.Count; j++)
                {
                    zmlStr = resultArr[(j)][skey] + "";
                    if (zmlNum < double.Parse(zmlStr))
                    {
                        resultArr.Insert(j, inkItem);
                        insertPointTmp = true;
                        break;
                    }
                }
                if (!insertPointTmp)
                {
                    resultArr.Add(inkItem);
                }
            }
            return resultArr;
        }

        /// <summary>
        /// Builds one log line: the Lab and ink prefix, then zml, the T value and the optional E,
        /// P1/P2 and tzP parts, padded to column 195 and followed by the spectrum text.
        /// </summary>
        public String getTheInkDataLogString(Dictionary<String, Object> inkItem1, int iNum, int iDisplayP, int iDisplayPtz, int iDisplayDte)
        {
            String result = "";
            String besePointsMsgTmp = getTheInkDataLabchNumString(inkItem1, iNum);
            result = besePointsMsgTmp;

            String spectrum = GetThePointSpectrum(inkItem1);
            // Strips runs of zero readings from the spectrum text; for example "1.2|0.0|0.0|0.0"
            // becomes "1.2" and "0.0|0.0|0.5" becomes "0.5". The integer forms below handle
            // spectra written without decimals.
            spectrum = spectrum.Replace("|0.0|0.0|0.0", "");
            spectrum = spectrum.Replace("0.0|0.0|0.", "0.");

            spectrum = spectrum.Replace("|0|0|0", "");
            spectrum = spectrum.Replace("0|0|0.", "0.");

            String TransparentNum = getTheInkDataStringByKey(inkItem1, "TransparentNum");
            if (TransparentNum == "")
            {
            }
            else if (TransparentNum == "1")
            {
                TransparentNum = "100";
            }
            else if (Convert.ToDouble(TransparentNum) < 1)
            {
                TransparentNum = Convert.ToDouble(TransparentNum) * 100 + "";
            }
            String sourceP1 = getTheInkDataStringByKey(inkItem1, "sourceP1");
            String sourceP2 = getTheInkDataStringByKey(inkItem1, "sourceP2");
            String sourceP1_tz = getTheInkDataStringByKey(inkItem1, "sourceP1_tz");
            String sourceP2_tz = getTheInkDataStringByKey(inkItem1, "sourceP2_tz");
            String JDC_tmp = getTheInkDataStringByKey(inkItem1, "JDC");
            String zml = getTheInkDataStringByKey(inkItem1, "zml");

            String tzP = "";
            // The tzP text is built only when sourceP1_tz is present, and it is appended only when
            // iDisplayPtz is 1.
            if (!sourceP1_tz.Equals(""))
            {
                tzP = "　　" + "tzP1:" + GetStrByZeroNum(sourceP1_tz, 5) + "　　tzP2:" + GetStrByZeroNum(sourceP2_tz, 5);
            }

            // zml is formatted with 0 decimals and T with 2; each flag below adds its part only
            // when it is exactly 1.
            result = besePointsMsgTmp + "　　" + GetStrByZeroNum(zml, 0) + "　　T:" + GetStrByZeroNum(TransparentNum, 2) + "";
            if (iDisplayDte == 1)
            {
                result = result + "　　E:" + JDC_tmp + "";
            }
            if (iDisplayP == 1)
            {
                result = result + "　　P1:" + GetStrByZeroNum(sourceP1, 5) + "　　P2:" + GetStrByZeroNum(sourceP2, 5) + "";
            }
            if (iDisplayPtz == 1)
            {
                result += tzP;
            }
            // PadRight pads shorter prefixes so the spectrum starts at a fixed column; it does not
            // cut a prefix longer than 195 characters.
            result = result.PadRight(195, ' ');
            result += spectrum;
            // Turns any leftover "null" placeholder for P1, P2 or E into 0.
            result = result.Replace("P1:null", "P1:0");
            result = result.Replace("P2:null", "P2:0");
            result = result.Replace("E:null", "E:0");
            return result;
        }

        /// <summary>
        /// Returns L, A, B, C and H separated by full-width spaces and padded to 35 characters,
        /// then " name:count" for ink slots 1 to iNum, comma-separated, with the whole line padded
        /// to 100. A missing L/A/B/C/H key throws KeyNotFoundException.
        /// </summary>
        public String getTheInkDataLabchNumString(Dictionary<String, Object> inkItem1, int iNum)
        {
            String result = "";

            result += inkItem1["L"] + "　　" + inkItem1["A"] + "　　" + inkItem1["B"] + "　　" + inkItem1["C"] + "　　" + inkItem1["H"];
            result = result.PadRight(35, ' ');

            int i1A = 0;
            //获得n个油墨数据
            for (i1A = 1; i1A <= iNum; i1A++)
            {
                String inkNameA = InitData.GetInkInfoByDataIndex(inkItem1, (i1A), "Name");     //油墨名
                String inkNumAStr = InitData.GetInkInfoByDataIndex(inkItem1, (i1A), "Num") + ""; //数量
                if (inkNumAStr.Equals("0") || inkNumAStr.Equals("") || inkNumAStr.Equals("null"))
                {
                    continue;//跳过后面的计算
                }
                if (inkNameA.Equals("0") || inkNameA.Equals("") || inkNameA.Equals("null"))
                {
                    continue;//跳过后面的计算
                }
                String inkMsg = " " + InitData.GetInkInfoByDataIndex(inkItem1, (i1A), "Name") + ":" + GetStrByZeroNum(inkNumAStr, 3);
                // Removes the literal text "null" left by an unset name, then drops entries that
                // reduce to a bare zero count.
                inkMsg = inkMsg.Replace("null", "");
                if (inkMsg.Trim().Equals(" :0.000"))
                {
                    inkMsg = inkMsg.Replace(" :0.000", "").Trim();
                }
                if (inkMsg.Trim().Equals(" :0.00"))
                {
                    inkMsg = inkMsg.Replace(" :0.00", "").Trim();
                }
                if (inkMsg.Trim().Equals(" :0.0"))
                {
                    inkMsg = inkMsg.Replace(" :0.0", "").Trim();
                }
                if (inkMsg.Trim().Equals(":0"))
                {
                    inkMsg = inkMsg.Replace(":0", "").Trim();
                }
                // Slot 1 is appended without a comma and every later slot with one. If slot 1 was
                // skipped, the first entry still starts with ",", so slot 2 alone gives ",
                // X:0.500".
                if (i1A == 1)
                {
                    result += inkMsg;
                }
                else
                {
                    result = result + "," + inkMsg;
                }
            }
            result = result.PadRight(100, ' ');
            return result;
        }

        /// <summary>
        /// Returns "" when the key is absent, and removes every "null" substring from the value,
        /// including "null" inside a longer text.
        /// </summary>
        public String getTheInkDataStringByKey(Dictionary<String, Object> inkItem1, String skey)
        {
            String result = "";
            if (inkItem1.ContainsKey(skey))
            {
                result = inkItem1[skey] + "";
                result = result.Replace("null", "");
            }
            return result;
        }

        /// <summary>
        /// Unlike getTheInkDataStringByKey, this uses the indexer directly, so a missing key throws
        /// KeyNotFoundException; the initial "" is always replaced.
        /// </summary>
        public Object getTheInkDataObjectByKey(Dictionary<String, Object> inkItem1, String skey)
        {
            Object result = "";
            result = inkItem1[skey];
            return result;
        }

        public List<Dictionary<String, Object>> ComputeByConduit(Dictionary<String, Object> inkDataA)
        {
            // The reference is held as "L&A&B"; fewer than three parts throws
            // IndexOutOfRangeException, and the parts are parsed in the current culture.
            String LAB_SIMAR = PublicInfo.currentReferenceLAB;
            String[] conduitLAB = (LAB_SIMAR.Split('&'));
            Dictionary<String, double> conduitLAB_D = new Dictionary<String, double>();
            conduitLAB_D.Add("L", Convert.ToDouble(conduitLAB[0]));
            conduitLAB_D.Add("A", Convert.ToDouble(conduitLAB[1]));
            conduitLAB_D.Add("B", Convert.ToDouble(conduitLAB[2]));
            // Upper limit on A points taken in library mode.
            int total_conduit_count = 10;
            List<Dictionary<String, Object>> pointsArrTMP = new List<Dictionary<String, Object>>();
            List<Dictionary<String, Object>> pointsArr2TMP = new List<Dictionary<String, Object>>();
            List<Dictionary<String, Object>> pointsInkTMPArr = new List<Dictionary<String, Object>>();
            // JiMo entries come first, so on equal JDC they stay ahead of the rest after the
            // stable sort below.
            pointsInkTMPArr.AddRange(InitData.YouMoKuAll_JiMo);
            pointsInkTMPArr.AddRange(InitData.YouMoKuAll);

            // Progress goes to the main form: 10 here, about ten single ticks in the loop, then 10
            // after the pool is copied and 10 after the computation.
            PublicInfo.mainForm.loadingProgressDoWork(10);

            List<Double> pai_zmls = new List<Double>();
            // PeiFangCompZMLIDList holds 1-based indexes into InitData.dZMLdata, so ID 3 reads
            // dZMLdata[2]; each entry's ToString is parsed as the allowed zml.
            for (int i = 0; i < PublicInfo.PeiFangCompZMLIDList.Count; i++)
            {
                KeyValueBean item1 = InitData.dZMLdata[PublicInfo.PeiFangCompZMLIDList[i] - 1];
                double tmp222 = Convert.ToDouble(item1.ToString());
                pai_zmls.Add(tmp222);
            }

            int jindu = 10;
            // Ticks every m2 candidates: 250 candidates give m2 = 25 and ten ticks; fewer than 10
            // candidates give m2 = 1 and a tick on every item.
            int m2 = pointsInkTMPArr.Count / jindu;
            if (m2 <= 0)
            {
                m2 = 1;
            }
            for (int m1 = 0; m1 < pointsInkTMPArr.Count; m1++)
            {
                if (m1 % m2 == 0)
                {
                    PublicInfo.mainForm.loadingProgressDoWork(1);
                }

                Dictionary<String, Object> pointsInkTMP = pointsInkTMPArr[m1];
                {
                    // zml and JDC are read before init_InkDataTransparent replaces pointsInkTMP,
                    // so the filter and the sort use the values of the library entry.
                    Object zml = pointsInkTMP["zml"];
                    Object JDC = pointsInkTMP["JDC"];

                    pointsInkTMP = InitData.init_InkDataTransparent(pointsInkTMP);

                    double dzml = Convert.ToDouble(zml);
                    double JDC_tmp = Convert.ToDouble(JDC);

                    // Exact double comparison with the allowed list; a candidate whose zml is not
                    // in it is skipped entirely.
                    if (!pai_zmls.Contains(dzml))
                    {
                        continue;
                    }

                    List<String> inkIDListA = InitData.getTheDataBaseInkIDList(pointsInkTMP);

                    // In library mode every zml-matched candidate enters the pool; in amendment
                    // mode only candidates with at most two ink IDs do.
                    if (inkDataA == null || (inkIDListA.Count <= 2))
                    {
                        if (pointsArr2TMP.Count <= 0)
                        {
                            pointsArr2TMP.Add(pointsInkTMP);
                        }
                        else
                        {
                            // Same stable ascending insertion as getInkArrOrderByKey, keyed on
                            // JDC; an equal JDC goes after the existing entries.
                            Boolean insertPointTmp = true;
                            for (int j = 0; j < pointsArr2TMP.Count; j++)
                            {
                                Dictionary<String, Object> item2 = pointsArr2TMP[j];
                                Object zmlstr = item2["JDC"];
                                double double_zmlTmp = Convert.ToDouble(zmlstr);
                                if ((JDC_tmp < double_zmlTmp)
                                )
                                {
                                    pointsArr2TMP.Insert(j, pointsInkTMP);
                                    insertPointTmp = false;
                                    break;
                                }
                            }
                            if (insertPointTmp)
                            {
                                pointsArr2TMP.Add(pointsInkTMP);
                            }
                        }
                    }
                }
            }
            Thread.Sleep(80);
            if (pointsArr2TMP.Count > 0)
            {
                // From here on the pool is the list returned by
                // getCopyListDictionnary_String_Object, not the list built above.
                pointsArr2TMP = PublicInfo.getCopyListDictionnary_String_Object(pointsArr2TMP);
                PublicInfo.mainForm.loadingProgressDoWork(10);
            }

            if (inkDataA == null)
            {
                // Take the 10 lowest-JDC candidates as A points and drop them from the B pool, so
                // no recipe is in both. With fewer than 10 candidates, all of them are taken.
                total_conduit_count = Math.Min(total_conduit_count, pointsArr2TMP.Count);
                for (int i = 0; i < total_conduit_count; i++)
                {
                    pointsArrTMP.Add(PublicInfo.getCopyDictionary_String_Object(pointsArr2TMP[i]));
                }

                // Each RemoveAt(0) shifts the list, so index 0 is always the next of the items
                // just copied; this must run after the copying loop.
                for (int i = 0; i < total_conduit_count; i++)
                {
                    pointsArr2TMP.RemoveAt(0);
                }
                // isAmendment is not changed on this path, so ConduitComputeing reads whatever
                // value it holds.
                List<Dictionary<String, Object>> toReturnData = ConduitComputeing(pointsArrTMP, pointsArr2TMP);
                PublicInfo.mainForm.loadingProgressDoWork(10);

                // The results are stored in list_youmoku_alreadyCanOut before ComputingLastStep is
                // called.
                list_youmoku_alreadyCanOut.Clear();
                list_youmoku_alreadyCanOut.AddRange(toReturnData);

                ComputingLastStep();
                return toReturnData;
            }
            else
            {
                // Amendment mode: the A list holds only the given recipe, after its transparency
                // is initialised and its colour difference to the reference is set. The B pool is
                // the sorted list of candidates with at most two inks.
                pointsArrTMP.Clear();
                inkDataA = InitData.init_InkDataTransparent(inkDataA);
                inkDataA = InitData.InitPointDteByStandard(conduitLAB_D, inkDataA);
                pointsArrTMP.Add(inkDataA);

                // Setting this makes ConduitComputeing skip its direct-return pass and skip the
                // fallback that returns an A point with no search result.
                isAmendment = true;

                List<Dictionary<String, Object>> toReturnData = ConduitComputeing(pointsArrTMP, pointsArr2TMP);
                PublicInfo.mainForm.loadingProgressDoWork(10);

                // Amendment results are reordered by inkDataSortByDte before being returned.
                toReturnData = inkDataSortByDte(toReturnData);
                return toReturnData;
            }
        }

        /// <summary>
        /// Computes one result per A point, using the B list as search material. Direct hits are
        /// removed from inkDataAlist, so the caller's list is changed.
        /// </summary>
        public List<Dictionary<String, Object>> ConduitComputeing(List<Dictionary<String, Object>> inkDataAlist, List<Dictionary<String, Object>> inkDataBlist)
        {
            List<Dictionary<String, Object>> conduitComputeResult = new List<Dictionary<String, Object>>();
            ComputeCenterHelper compFormula = new ComputeCenterHelper();

            if (!isAmendment)
            {
                // Direct-return pass: from the front of the list, every A point with JDC at most
                // requestDTE is returned as fromType 0 with its own JDC as compE_A, JDC1 and JDC2.
                // The pass stops at the first A point above the limit, which relies on the
                // ascending JDC order set by ComputeByConduit.
                for (int i = 0; i < inkDataAlist.Count; i++)
                {
                    Dictionary<String, Object> inkDataAListItem = inkDataAlist[i];
                    inkDataAListItem = PublicInfo.getCopyDictionary_String_Object(inkDataAListItem);
                    inkDataAListItem.Add("sortid", i);
                    if (Convert.ToDouble(inkDataAListItem["JDC"] + "") <= requestDTE)
                    {
                        if (!conduitComputeResult.Contains(inkDataAListItem))
                        {
                            inkDataAListItem.Add("fromType", 0);
                            // The message says the A point's E value already meets the limit, so
                            // it is returned as it is.
                            inkDataAListItem.Add("sourceMsg", "A点E值满足条件(小于" + requestDTE + ")，直接返回结果");
                            inkDataAListItem.Add("compE_A", inkDataAListItem["JDC"]);

                            if (inkDataAListItem.ContainsKey("PiPeiLv"))
                            {
                                // The cast requires "Remission" to be a Dictionary<int, double>;
                                // any other type throws InvalidCastException.
                                inkDataAListItem["PiPeiLv"] = GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)inkDataAListItem["Remission"]);
                            }
                            else
                            {
                                inkDataAListItem.Add("PiPeiLv", GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)inkDataAListItem["Remission"]));
                            }

                            if (inkDataAListItem.ContainsKey("JDC1"))
                            {
                                inkDataAListItem["JDC1"] = inkDataAListItem["JDC"];
                            }
                            else
                            {
                                inkDataAListItem.Add("JDC1", inkDataAListItem["JDC"]);
                            }

                            if (inkDataAListItem.ContainsKey("JDC2"))
                            {
                                inkDataAListItem["JDC2"] = inkDataAListItem["JDC"];
                            }
                            else
                            {
                                inkDataAListItem.Add("JDC2", inkDataAListItem["JDC"]);
                            }

                            inkDataAListItem = InitPointOtherData(inkDataAListItem);
                            conduitComputeResult.Add(inkDataAListItem);
                        }
                        // Removing and stepping back moves the next A point into index i, so no
                        // entry is skipped.
                        inkDataAlist.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The reference Lab is parsed again, in the same "L&A&B" format as in
            // ComputeByConduit.
            string temp_p0222 = PublicInfo.currentReferenceLAB;
            string[] LAB111 = (temp_p0222.Split('&'));
            Dictionary<String, double> staedLAB = new Dictionary<String, double>();
            staedLAB.Add("L", Convert.ToDouble(LAB111[0]));
            staedLAB.Add("A", Convert.ToDouble(LAB111[1]));
            staedLAB.Add("B", Convert.ToDouble(LAB111[2]));
            String conduitSpectrumStr = "";
            conduitSpectrumStr = InitData.getSpectrumStr(InitData.reference_remission_Base);
            PublicInfo.mainForm.loadingProgressDoWork(10);

            // Saved so that each A point's search, and the retry below, starts from the same value
            // of PublicInfo.peiFangMoZHongLiangTMP.
            int tmp_peiFangMoZHongLiangTMP = PublicInfo.peiFangMoZHongLiangTMP;
            for (int i = 0; i < inkDataAlist.Count; i++)
            {
                Console.WriteLine("inkDataAlist:" + (i) + "\r\n");
                if (i > 0)
                {
                    // One progress tick at the middle index: 7 A points tick at i = 3; a single A
                    // point gives no tick here.
                    int faTmp = inkDataAlist.Count / 2;
                    if (i == faTmp)
                    {
                        PublicInfo.mainForm.loadingProgressDoWork(10);
                    }
                }

                Dictionary<String, Object> inkDataAListItem = inkDataAlist[i];
                {
                    inkDataAListItem = PublicInfo.getCopyDictionary_String_Object(inkDataAListItem);
                    String jdcStrAToconduitLAB = inkDataAListItem["JDC"] + "";
                    String msgLineOne = "";
                    String msgLineTwo = "";

                    List<Dictionary<String, double>> middle111_in_as = new List<Dictionary<String, double>>();

                    // jdcTrue11 is the colour difference between referenceLABCH_Base and the
                    // standard point returned for 0.5 by GetTheFalseStandardNBCByPercent; it sets
                    // where the chain of targets starts.
                    Dictionary<String, double> false222Number11 = GetTheFalseStandardNBCByPercent(staedLAB, inkDataAListItem, 0.5);
                    double peceDte = 8.0;
                    double jdcTrue11 = GongShi.compJDCWithTwoPoint(InitData.referenceLABCH_Base["L"], InitData.referenceLABCH_Base["A"], InitData.referenceLABCH_Base["B"], false222Number11["L"], false222Number11["A"], false222Number11["B"]);
                    // Builds up to 29 intermediate targets at distances of 8, 16 and so on up to
                    // 232. The chain stops on a null target or on a target outside L 0..100 or a/b
                    // -120..120; that last target has already been added to the list.
                    for (int ii = 1; ii < 30; ii++)
                    {
                        Dictionary<String, double> middle111_in_a = GetTheFalseStandardNBCByLen(staedLAB, inkDataAListItem, jdcTrue11, peceDte * ii);

                        if (middle111_in_a == null)
                        {
                            break;
                        }
                        middle111_in_as.Add(middle111_in_a);

                        double l_0 = middle111_in_a["L"];
                        double A_0 = middle111_in_a["A"];
                        double B_0 = middle111_in_a["B"];
                        if (l_0 < 0 || l_0 > 100)
                        {
                            break;
                        }
                        if (A_0 < -120 || A_0 > 120)
                        {
                            break;
                        }
                        if (B_0 < -120 || B_0 > 120)
                        {
                            break;
                        }
                    }

                    Dictionary<String, Object> copyitems = null;

                    PublicInfo.peiFangMoZHongLiangTMP = tmp_peiFangMoZHongLiangTMP;

                    // If the best point still exceeds requestDTE, the search runs once more with
                    // the value raised by one and capped at 6 (4 becomes 5, 6 stays 6). The retry
                    // result replaces the first one, even if it is null, and is marked
                    // MoreThanLimit = 1; the saved value is then restored.
                    Dictionary<String, Object> A_pint = getSqlPointQuick10_Add(inkDataAlist, inkDataBlist, inkDataAListItem, middle111_in_as, jdcTrue11, peceDte);

                    if (A_pint != null)
                    {
                        String Ddte = A_pint["JDC"] + "";
                        if (Convert.ToDouble(Ddte) > requestDTE)
                        {
                            PublicInfo.peiFangMoZHongLiangTMP++;
                            if (PublicInfo.peiFangMoZHongLiangTMP > 6)
                            {
                                PublicInfo.peiFangMoZHongLiangTMP = 6;
                            }
                            A_pint = getSqlPointQuick10_Add(inkDataAlist, inkDataBlist, inkDataAListItem, middle111_in_as, jdcTrue11, peceDte);
                            if (A_pint != null)
                            {
                                A_pint = InitData.AddOrSetPointKeyValue(A_pint, "MoreThanLimit", 1);
                            }
                            PublicInfo.peiFangMoZHongLiangTMP = tmp_peiFangMoZHongLiangTMP;
                        }
                    }
                    if (A_pint != null)
                    {
                        // Resets the result's colour difference against the reference Lab before
                        // the report is built.
                        A_pint = InitData.InitPointDteByStandard(staedLAB, A_pint);
                        String fromType = "";
                        if (A_pint.ContainsKey("fromType"))
                        {
                            fromType = A_pint["fromType"] + "";
                        }

                        // copyitems is reset to null for each A point, so either branch takes a
                        // copy of A_pint.
                        if (fromType.Equals("4") || fromType.Equals("42") || fromType.Equals("52"))
                        {
                            copyitems = PublicInfo.getCopyDictionary_String_Object(A_pint);
                        }
                        else
                        {
                            if (copyitems == null)
                            {
                                copyitems = PublicInfo.getCopyDictionary_String_Object(A_pint);
                            }
                        }
                        if (copyitems != null)
                        {
                            // sourceMsg, sourceMsgF and sourceMsgF_S must be present, or the
                            // indexer throws; the first two build the first block and the third
                            // starts the second.
                            msgLineOne = A_pint["sourceMsg"] + "";

                            String msgLineOne1 = A_pint["sourceMsgF"] + "";
                            String msgLineOne2 = A_pint["sourceMsgF_S"] + "";

                            msgLineOne = msgLineOne + "\r\n" + msgLineOne1;
                            msgLineTwo += msgLineOne2;

                            String spectrumSrringTMP = GetThePointSpectrum(copyitems);

                            String temp_L = copyitems["L"] + "";
                            String temp_A = copyitems["A"] + "";
                            String temp_B = copyitems["B"] + "";
                            String temp_C = copyitems["C"] + "";
                            String temp_H = copyitems["H"] + "";
                            String temp_JDC = copyitems["JDC"] + "";
                            String temp_zml = copyitems["zml"] + "";
                            // percentA is required; the other fields default to "0" or "" when
                            // absent.
                            String temp_percentA = copyitems["percentA"] + "";
                            String temp_percentB = "0";
                            if (copyitems.ContainsKey("percentAtz"))
                            {
                                temp_percentB = copyitems["percentAtz"] + "";
                            }
                            String temp_percentC = "0";
                            if (copyitems.ContainsKey("percentTZMin"))
                            {
                                temp_percentC = copyitems["percentTZMin"] + "";
                            }
                            String temp_subT = "0";
                            if (copyitems.ContainsKey("subT"))
                            {
                                temp_subT = copyitems["subT"] + "";
                            }
                            String temp_eAtoB = "0";
                            if (copyitems.ContainsKey("eAtoB"))
                            {
                                temp_eAtoB = copyitems["eAtoB"] + "";
                            }
                            String temp_AE = "0";
                            if (copyitems.ContainsKey("AE"))
                            {
                                temp_AE = copyitems["AE"] + "";
                            }

                            String temp_eleSubTCC = "0";
                            if (copyitems.ContainsKey("eleSubTCC"))
                            {
                                temp_eleSubTCC = copyitems["eleSubTCC"] + "";
                            }
                            String temp_eleResTCC = "";
                            if (copyitems.ContainsKey("eleResTCC"))
                            {
                                temp_eleResTCC = copyitems["eleResTCC"] + "";
                            }
                            String temp_eleSubTCH = "";
                            if (copyitems.ContainsKey("eleSubTCH"))
                            {
                                temp_eleSubTCH = copyitems["eleSubTCH"] + "";
                            }
                            String temp_eleResTCH = "";
                            if (copyitems.ContainsKey("eleResTCH"))
                            {
                                temp_eleResTCH = copyitems["eleResTCH"] + "";
                            }
                            String temp_eleResMsg1 = "";
                            if (copyitems.ContainsKey("eleResMsg1"))
                            {
                                temp_eleResMsg1 = copyitems["eleResMsg1"] + "";
                            }
                            String temp_eleResMsg2 = "";
                            if (copyitems.ContainsKey("eleResMsg2"))
                            {
                                temp_eleResMsg2 = copyitems["eleResMsg2"] + "";
                            }

                            // Same percentage rule as T, but only for values strictly between -1
                            // and 1: "0.5" gives "50" and "-0.2" gives "-20".
                            if (temp_subT == "")
                            {
                            }
                            else if (temp_subT == "1")
                            {
                                temp_subT = "100";
                            }
                            else if (Convert.ToDouble(temp_subT) < 1 && Convert.ToDouble(temp_subT) > -1)
                            {
                                temp_subT = Convert.ToDouble(temp_subT) * 100 + "";
                            }
                            msgLineOne += "\r\n";

                            // Relabels the Z: prefix of eleResMsg1 as J: in the report.
                            msgLineOne = msgLineOne + "\r\n" + (temp_eleResMsg1.Replace("Z:", "J: "));

                            // For fromType 42, eleResMsg2 goes here; other types instead get the
                            // factor line, with 1 - percentA shown as the P ratio for type 4 and
                            // as the B ratio otherwise (percentA 0.25 shows 0.75). They get
                            // eleResMsg2 after the J line.
                            if (fromType.Equals("42"))
                            {
                                msgLineOne = msgLineOne + "\r\n" + temp_eleResMsg2;
                            }
                            else
                            {
                                if (fromType.Equals("4"))
                                {
                                    msgLineOne = msgLineOne + "\r\nAE(因数):" + temp_AE + ",　T:" + compFormula.Round(temp_subT, 2) + ",　E:" + compFormula.Round(Convert.ToDouble(temp_eAtoB), 2) + ",　P比例:" + compFormula.Round((1 - Convert.ToDouble(temp_percentA)), 6) + "";
                                }
                                else
                                {
                                    msgLineOne = msgLineOne + "\r\nAE(因数):" + temp_AE + ",　T:" + compFormula.Round(temp_subT, 2) + ",　E:" + compFormula.Round(Convert.ToDouble(temp_eAtoB), 2) + ",　B比例:" + compFormula.Round((1 - Convert.ToDouble(temp_percentA)), 6) + "";
                                }
                                msgLineOne = msgLineOne + ",　因数(" + compFormula.Round(Convert.ToDouble(temp_percentC), 5) + ")";
                            }
                            String temp_inknum = getThePointInkNameNumList(copyitems);
                            msgLineOne += "\r\n";

                            // J summary: Lab rounded to 2 places, the ink list, zml rounded to 0
                            // places and E.
                            msgLineOne = msgLineOne + "\r\nJ:" + compFormula.Round(Convert.ToDouble(temp_L), 2) + "　　" + compFormula.Round(Convert.ToDouble(temp_A), 2) + "　　" + compFormula.Round(Convert.ToDouble(temp_B), 2) + "";
                            msgLineOne += "　　" + temp_inknum;
                            msgLineOne += "　　" + compFormula.Round(Convert.ToDouble(temp_zml), 0);
                            msgLineOne += "　　E:" + compFormula.Round(Convert.ToDouble(temp_JDC), 2) + "";
                            msgLineTwo += "\r\nJ:" + spectrumSrringTMP;
                            if (!fromType.Equals("42"))
                            {
                                msgLineOne = msgLineOne + "\r\n" + temp_eleResMsg2;
                            }
                            // The order matters: "P_A:0" is a substring of "tzP_A:0", so the tz
                            // placeholders must be replaced first or they would become "tz"
                            // followed by the P value. With percentA 0.3, "P_B:0" becomes "P:0.7".
                            msgLineOne = msgLineOne.Replace("tzP_A:0", "tzP:" + compFormula.Round(temp_percentB, 6));
                            msgLineOne = msgLineOne.Replace("P_A:0", "P:" + compFormula.Round(temp_percentA, 6));
                            msgLineOne = msgLineOne.Replace("tzP_B:0", "tzP:" + compFormula.Round(1 - (compFormula.Round(temp_percentB, 6)), 6));
                            msgLineOne = msgLineOne.Replace("P_B:0", "P:" + compFormula.Round(1 - (compFormula.Round(temp_percentA, 6)), 6));

                            // The spectrum block passes through SpectrumOnlyone and is appended
                            // after a blank line.
                            msgLineTwo = SpectrumOnlyone(msgLineTwo);
                            msgLineOne = msgLineOne + "\r\n\r\n" + msgLineTwo;
                            msgLineOne += "\r\n";

                            // Removes empty ink entries left in the report, such as ",:0.00" or
                            // ",:null", with or without a full-width space.
                            msgLineOne = msgLineOne.Replace(",0:0.00", "");
                            msgLineOne = msgLineOne.Replace(",:0.00", "");
                            msgLineOne = msgLineOne.Replace(",:null", "");

                            msgLineOne = msgLineOne.Replace(",　0:0.00", "");
                            msgLineOne = msgLineOne.Replace(",　:0.00", "");
                            msgLineOne = msgLineOne.Replace(",　:0.0", "");
                            msgLineOne = msgLineOne.Replace(",　:0", "");
                            msgLineOne = msgLineOne.Replace(",　:null", "");
                            msgLineOne = msgLineOne.Replace("\\|0.0\\|0.0\\|0.0", "");
                            msgLineOne = msgLineOne.Replace("0.0\\|0.0\\|", "");
                            msgLineOne = msgLineOne.Replace("\\|0\\|0\\|0", "");
                            msgLineOne = msgLineOne.Replace("0\\|0\\|", "");
                            if (copyitems.ContainsKey("sourceMsg"))
                            {
                                copyitems["sourceMsg"] = msgLineOne;
                            }
                            else
                            {
                                copyitems.Add("sourceMsg", msgLineOne);
                            }

                            // compE_A keeps the JDC text of the A point captured before the
                            // search, so the report can compare it with the result's JDC.
                            copyitems = InitData.AddOrSetPointKeyValue(copyitems, "compE_A", jdcStrAToconduitLAB);

                            if (copyitems.ContainsKey("PiPeiLv"))
                            {
                                copyitems["PiPeiLv"] = GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)copyitems["Remission"]);
                            }
                            else
                            {
                                copyitems.Add("PiPeiLv", GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)copyitems["Remission"]));
                            }

                            if (copyitems.ContainsKey("JDC1"))
                            {
                                copyitems["JDC1"] = copyitems["JDC"];
                            }
                            else
                            {
                                copyitems.Add("JDC1", copyitems["JDC"]);
                            }

                            if (copyitems.ContainsKey("JDC2"))
                            {
                                copyitems["JDC2"] = copyitems["JDC"];
                            }
                            else
                            {
                                copyitems.Add("JDC2", copyitems["JDC"]);
                            }

                            // The finished entry is filled by InitPointOtherData and added as a
                            // copy, like the direct hits.
                            copyitems = InitPointOtherData(copyitems);
                            copyitems = PublicInfo.getCopyDictionary_String_Object(copyitems);
                            conduitComputeResult.Add(copyitems);
                        }
                    }
                    else
                    {
                        // With no search result, amendment mode adds nothing for this A point.
                        if (isAmendment)
                        {
                        }
                        else
                        {
                            // Otherwise the working copy of the A point is returned with a message
                            // saying there was no result. Dictionary.Add throws if that copy
                            // already holds a sourceMsg or compE_A key.
                            copyitems = inkDataAListItem;
                            copyitems.Add("sourceMsg", "没有运算结果，直接返回A点");
                            copyitems.Add("compE_A", jdcStrAToconduitLAB);

                            if (copyitems.ContainsKey("PiPeiLv"))
                            {
                                copyitems["PiPeiLv"] = GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)copyitems["Remission"]);
                            }
                            else
                            {
                                copyitems.Add("PiPeiLv", GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)copyitems["Remission"]));
                            }

                            if (copyitems.ContainsKey("JDC1"))
                            {
                                copyitems["JDC1"] = copyitems["JDC"];
                            }
                            else
                            {
                                copyitems.Add("JDC1", copyitems["JDC"]);
                            }

                            if (copyitems.ContainsKey("JDC2"))
                            {
                                copyitems["JDC2"] = copyitems["JDC"];
                            }
                            else
                            {
                                copyitems.Add("JDC2", copyitems["JDC"]);
                            }

                            copyitems = InitPointOtherData(copyitems);
                            copyitems = PublicInfo.getCopyDictionary_String_Object(copyitems);
                            conduitComputeResult.Add(copyitems);
                        }
                    }
                }
            }
            return conduitComputeResult;
        }
    }
}
