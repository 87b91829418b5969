/*
 * Computes adjustment factors for ink recipes and uses them to rescale ink shares. It also picks
 * or derives mixing points in Lab space. Recipes are string-keyed dictionaries.
 * InitResultPointByTZYinZi compares the filler and black shares of two recipes and turns the
 * differences into factors through getResultTZYinZi, which reads tiered values out of settings
 * text with getTheYinZiValueByRand. It then rescales a third recipe through InitPointByOnePercent.
 * getGetPointQuick8B and getPointToLineDistancePoint test a second point against the line it forms
 * with a first point and the standard L, A, B values, using the triangle and distance helpers of
 * ComputeCenterHelper; the remaining methods sort points by JDC, move one point to the front of a
 * list, list ink names with percentages and back-solve a standard from a mixing share.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.model;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalviBex
{
    /// <summary>
    /// 配方程序的核心计算处理类（点选，调整）
    /// </summary>
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Compares recipe B with recipe A and rescales recipe R. Each ink's Num is read as a
        /// fraction and turned into a percent. In each recipe it finds the filler ink (type
        /// DefaultDilute) and the black ink (type IsBlack, or else one whose name contains 黑 or
        /// black); B minus A on those percentages gives the two differences. R's shares of the same
        /// inks feed getResultTZYinZi, then R is rescaled around one of them and the differences,
        /// factors and two summary messages are written into R before it is returned.
        /// </summary>
        public Dictionary<String, Object> InitResultPointByTZYinZi(Dictionary<String, Object> inkDataA, 
            Dictionary<String, Object> inkDataB, Dictionary<String, Object> inkDataR)
        {
            Dictionary<String, Object> dteResult = null;

            ComputeCenterHelper ch = new ComputeCenterHelper();

            double fillerPercentA = 0;
            double fillerPercentB = 0;
            double blacknum0 = 0;
            double blacknum1 = 0;

            int fillerIndexA = -1;
            int fillerIndexB = -1;
            int blacknum0Index = -1;
            int blacknum1Index = -1;

            string fillerId = "";
            string blacknumS = "";

            List<string> keyList1 = InitData.getTheDataBaseInkIDList(inkDataA);
            List<string> keyList2 = InitData.getTheDataBaseInkIDList(inkDataB);


            for (int i = 0; i < keyList1.Count; i++)
            {
                String inkId = keyList1[i];
                // Empty IDs and IDs that GetInfoByPointsID cannot resolve are skipped, but i still
                // counts them, so the stored indices refer to positions in keyList1.
                if (inkId.Equals("")) continue;

                Dictionary<String, Object> inkInfo = InitData.GetInfoByPointsID(inkId);
                if (inkInfo == null) continue;
                string stypetc = "" + inkInfo["InkType"];
                string sname = "" + inkInfo["Name"];


                // Num is stored as a fraction, so 0.35 becomes 35 here; every threshold below
                // works in percent.
                double dTCNum = Convert.ToDouble(getTheDataBaseInkInfo(inkDataA, inkId, "Num"));
                dTCNum *= 100;
                // A later filler entry in the list overwrites an earlier one, and its ID is kept
                // for the lookup in R.
                if (stypetc.Equals("" + getData.InkOriginal_InkType_DefaultDilute))
                {
                    fillerPercentA = dTCNum;
                    fillerIndexA = i;
                    fillerId = inkId;
                }

                // An ink typed as black always takes over, even after a name-based match earlier
                // in the list; the name fallback below only runs while no black share or ID has
                // been recorded.
                if (stypetc.Equals("" + getData.InkOriginal_InkType_IsBlack))
                {
                    blacknum0 = dTCNum;
                    blacknum0Index = i;
                    blacknumS = inkId;
                }
                else if (blacknum0 == 0 && blacknumS == "")
                {
                    //获取默认的黑墨
                    if (blacknum0Index < 0 && blacknum0 <= 0)
                    {
                        // ToLower makes the English match case-insensitive, so Black or BLACK also
                        // qualify; the first such name wins because blacknum0Index and blacknumS
                        // are set once it matches, even when its share is zero.
                        if (sname.Contains("黑") || sname.ToLower().Contains("black"))
                        {
                            blacknum0 = dTCNum;
                            blacknum0Index = i;
                            blacknumS = inkId;
                        }
                    }
                }

            }

            // fillerId and blacknumS are shared with the loop over A, so an ID found in B replaces
            // one found in A, and that ID is later looked up in R. When several entries match, the
            // last one wins.
            for (int i = 0; i < keyList2.Count; i++)
            {
                String inkId = keyList2[i];

                if (inkId.Equals("")) continue;

                Dictionary<String, Object> inkInfo = InitData.GetInfoByPointsID(inkId);
                if (inkInfo == null) continue;
                string stypetc = "" + inkInfo["InkType"];
                string sname = "" + inkInfo["Name"];

                double dTCNum = Convert.ToDouble(getTheDataBaseInkInfo(inkDataB, inkId, "Num"));
                dTCNum *= 100;
                if (stypetc.Equals("" + getData.InkOriginal_InkType_DefaultDilute))
                {
                    fillerPercentB = dTCNum;
                    fillerIndexB = i;
                    fillerId = inkId;
                }
                if (stypetc.Equals("" + getData.InkOriginal_InkType_IsBlack))
                {
                    blacknum1 = dTCNum;
                    blacknum1Index = i;
                    blacknumS = inkId;
                }
                else if (blacknum1 == 0)
                {
                    //获取默认的黑墨
                    if (blacknum1Index < 0 && blacknum1 <= 0)
                    {
                        // Unlike the loop over A, this fallback does not check blacknumS, so it
                        // still runs when A already set an ID, and a match in B replaces that ID.
                        if (sname.Contains("黑") || sname.ToLower().Contains("black"))
                        {
                            blacknum1 = dTCNum;
                            blacknum1Index = i;
                            blacknumS = inkId;
                        }
                    }
                }
            }

            // Both differences are B minus A in percent: a filler share of 20 in A and 55 in B
            // gives fillerDiff 35; a negative value means A holds more.
            double fillerDiff = fillerPercentB - fillerPercentA;
            double blacknumsub = blacknum1 - blacknum0;

            double yizitc = 1;
            double yizitch = 1;


            // Each band looks up a value from setting YZ_RESULT_TC by a label such as ">=30，<40";
            // the literal assigned just before each call is replaced by that lookup, which gives
            // -100 when the label is missing. A negative difference keeps 1.
            if (fillerDiff < 0)
            {
                //黑墨数更多
                yizitc = 1;
            }
            else if (fillerDiff < 30)
            {
                yizitc = 1;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, "<30");
            }
            else if (fillerDiff >= 30 && fillerDiff < 40)
            {
                yizitc = 1.2;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=30，<40");
            }
            else if (fillerDiff >= 40 && fillerDiff < 50)
            {
                yizitc = 1.2;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=40，<50");
            }
            else if (fillerDiff >= 50 && fillerDiff < 60)
            {
                yizitc = 1.2;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=50，<60");
            }
            else if (fillerDiff >= 60 && fillerDiff < 70)
            {
                yizitc = 1.4;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=60，<70");
            }
            else if (fillerDiff >= 70 && fillerDiff < 80)
            {
                yizitc = 1.6;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=70，<80");
            }
            else if (fillerDiff >= 80 && fillerDiff < 90)
            {
                yizitc = 1.8;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=80，<90");
            }
            else
            {
                yizitc = 2;
                yizitc = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TC, ">=90");
            }


            // Same banding for the black difference, read from setting YZ_RESULT_TCH; a
            // blacknumsub of 45 uses the label ">=40，<50".
            if (blacknumsub < 0)
            {
                yizitch = 1;
            }
            else if (blacknumsub < 30)
            {
                yizitch = 1;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, "<30");
            }
            else if (blacknumsub >= 30 && blacknumsub < 40)
            {
                yizitch = 1.1;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=30，<40");
            }
            else if (blacknumsub >= 40 && blacknumsub < 50)
            {
                yizitch = 1.1;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=40，<50");
            }
            else if (blacknumsub >= 50 && blacknumsub < 60)
            {
                yizitch = 1.1;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=50，<60");
            }
            else if (blacknumsub >= 60 && blacknumsub < 70)
            {
                yizitch = 1.2;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=60，<70");
            }
            else if (blacknumsub >= 70 && blacknumsub < 80)
            {
                yizitch = 1.3;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=70，<80");
            }
            else if (blacknumsub >= 80 && blacknumsub < 90)
            {
                yizitch = 1.4;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=80，<90");
            }
            else
            {
                yizitch = 1.8;
                yizitch = getTheYinZiValueByRand(SystemSetDataProperty.YZ_RESULT_TCH, ">=90");
            }


            /////

            double tIDDiVal = 0;

            double blackIDDiVal = 0;

            //调整因子表格
            System.Collections.Generic.List<string> keyListX
                = InitData.getTheDataBaseInkIDList(inkDataR);

            // tIDDiVal stays 0 when no filler was found or R does not list that ink; only the
            // first matching key is read.
            if (fillerId.Length > 0)
            {
                for (int i = 0; i < keyListX.Count; i++)
                {
                    if (fillerId.Equals(keyListX[i]))
                    {
                        tIDDiVal = Convert.ToDouble(getTheDataBaseInkInfo(inkDataR, keyListX[i], "Num"));
                        break;
                    }
                }
            }

            // Same lookup for the black ink; blacknumS holds the ID found in B when B had one,
            // otherwise the one found in A.
            if (blacknumS.Length > 0)
            {
                for (int i = 0; i < keyListX.Count; i++)
                {
                    if (blacknumS.Equals(keyListX[i]))
                    {
                        blackIDDiVal = Convert.ToDouble(getTheDataBaseInkInfo(inkDataR, keyListX[i], "Num"));
                        break;
                    }
                }
            }




            // R's shares are passed in percent. Both calls get identical arguments, so the two
            // factors are equal at this point and only the clamps below can make them differ;
            // these results are the factors used from here on.
            yizitc = getResultTZYinZi(fillerDiff, blacknumsub,
                tIDDiVal * 100, blackIDDiVal * 100);
            yizitch = getResultTZYinZi(fillerDiff, blacknumsub,
                tIDDiVal * 100, blackIDDiVal * 100);


            // A difference of zero or less means B adds no filler or black over A, so that factor
            // is forced back to 1.
            if (fillerDiff <= 0) yizitc = 1;
            if (blacknumsub <= 0) yizitch = 1;


            string message = "";

            // Z is the Lab text from getTheInkDataLabchNumString, followed by zml rounded to a
            // whole number and JDC to two places; the gaps are full-width spaces.
            message += "\r\nZ:" + getTheInkDataLabchNumString(inkDataR, 4);
            message += "　　" + ch.Round("" + inkDataR["zml"], 0);
            message += "　　E:" + ch.Round("" + inkDataR["JDC"], 2);

            string tmpStr = "" + inkDataR["TransparentNum"];

            // TransparentNum may be a fraction or a percent: "1" becomes 100, a value strictly
            // between -1 and 1 such as 0.45 becomes 45, and anything else, including an empty
            // string, reaches Round unchanged.
            if (tmpStr == String.Empty) ;
            else if (tmpStr == "1")
            {
                tmpStr = "100";
            }
            else if (Convert.ToDouble(tmpStr) < 1 && Convert.ToDouble(tmpStr) > -1)
            {
                tmpStr = "" + (Convert.ToDouble(tmpStr) * 100);
            }
            message += "　　T:" + ch.Round(tmpStr, 2);

            // message2 holds the two differences and the two factors, each rounded to two places,
            // for display.
            string message2 = "" + "填充差:" + ch.Round(fillerDiff, 2);
            message2 += ",　填充因数:" + ch.Round(yizitc, 2);
            message2 += ",　黑墨差:" + ch.Round(blacknumsub, 2);
            message2 += ",　黑墨因数:" + ch.Round(yizitch, 2);

            // R is rescaled only when B has a positive filler share or a positive black share.
            if (fillerPercentB <= 0 && blacknum1 <= 0)
            {

            }
            else
            {
                //再次微调数据？
                double MinNumNum = 0;
                double MinNumProportion = 0;
                // The ink with the larger share in B decides which ink of R is adjusted; on a tie
                // the black ink is used.
                if (fillerPercentB > blacknum1)
                {
                    MinNumNum = tIDDiVal;
                    // The chosen ink's share in R is multiplied by its factor and the other inks
                    // absorb the change: with tIDDiVal 0.2 and yizitc 1.2 the filler goes to 0.24
                    // and every other ink is scaled by 0.76 / 0.8 = 0.95, so the total is kept.
                    inkDataR = InitPointByOnePercent(inkDataR, fillerId, tIDDiVal, tIDDiVal * yizitc);
                }
                else
                {
                    MinNumNum = blackIDDiVal;
                    inkDataR = InitPointByOnePercent(inkDataR, blacknumS, blackIDDiVal, blackIDDiVal * yizitch);
                }
            }
            // The differences and factors are stored in R under these keys whether or not R was
            // rescaled.
            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleSubTCC", fillerDiff);
            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleResTCC", yizitc);
            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleSubTCH", blacknumsub);
            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleResTCH", yizitch);

            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleResMsg1", message);
            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "eleResMsg2", message2);

            dteResult = PublicInfo.getCopyDictionary_String_Object(inkDataR);

            return dteResult;
        }

        /// <summary>
        /// 根据当前的调整因子来初始化弹出点的油墨数据
        /// </summary>
        /// <param name="inkDataR"></param>
        /// <param name="sTccOrTch">需要计算的颜料ID</param>
        /// <param name="percentOld">未调整前-原始的比例</param>
        /// <param name="percentNew">调整后的百分比</param>
        /// <param name="dtzYinZi"></param>
        /// <returns></returns>
        public Dictionary<String, Object> InitResultPointByTZTccTchDengBi(Dictionary<String, Object>
            inkDataR, String sTccOrTch, double percentOld, double percentNew, double dtzYinZi)
        {
            // Moves one ink's share from percentOld toward percentNew, scaled by dtzYinZi, and
            // scales the other inks so the total is kept. With old 0.2, new 0.3 and factor 1.5 the
            // ink gets 0.2 + 0.1 × 1.5 = 0.35, and each other ink is multiplied by 0.65 / 0.8 =
            // 0.8125. A null recipe or a factor of exactly 1 returns the input untouched.
            if (null != inkDataR)
            {
                if (dtzYinZi != 1)
                {
                    List<String> inkIDList1 = InitData.getTheDataBaseInkIDList(inkDataR);

                    double dPercent = percentOld + ((percentNew - percentOld) * dtzYinZi);

                    // percentOld must be below 1, otherwise dPercentOther is zero and the other
                    // shares are divided by it.
                    double dPercentOther = 1 - percentOld;
                    double dPercentOther2 = 1 - dPercent;


                    ComputeCenterHelper ch = new ComputeCenterHelper();

                    // Slots are numbered from 1 and read through the ink and num keys with the
                    // slot number appended, for as many slots as getTheDataBaseInkIDList returns
                    // IDs; each num value must parse as a number.
                    for (int j = 1; j <= inkIDList1.Count; j++)
                    {
                        String dtetInkId = "" + inkDataR["ink" + j];
                        String stNum = "" + inkDataR["num" + j];

                        if (dtetInkId.Equals(sTccOrTch))
                        {
                            // Values are rounded to eight places before being written back.
                            dPercent = ch.Round(dPercent, 8);
                            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "num" + j, dPercent);
                            continue;
                        }
                        else
                        {
                            double dPercentNum = double.Parse(stNum) * dPercentOther2 / dPercentOther;
                            dPercentNum = ch.Round(dPercentNum, 8);
                            inkDataR = InitData.AddOrSetPointKeyValue(inkDataR, "num" + j, dPercentNum);
                        }
                    }
                }
            }
            return inkDataR;
        }

 

        /// <summary>
        /// 统一计算调整因子。
        /// 根据差值和百分比？？
        /// </summary>
        /// <param name="dsubtcc"></param>
        /// <param name="dsubtch"></param>
        /// <param name="dpercenttcc"></param>
        /// <param name="dpercenttch"></param>
        /// <returns></returns>
        public double getResultTZYinZi(double dsubtcc, double dsubtch,
            double dpercenttcc, double dpercenttch)
        {
            // Picks one factor from the larger of the two differences and that ink's share.
            // Negative differences count as 0. When the filler difference is not strictly larger,
            // the black difference and dpercenttch are used with setting YZ_RESULT2_TCH; otherwise
            // the filler pair is used with YZ_RESULT2_TC. If no band or bucket matches, or the
            // looked-up value is zero or less, the result is 1.
            double dyinzi = 0;

            double dMax = 100;
            double dMin = 90;

            double dValue = 10;

            if (dsubtcc < 0) dsubtcc = 0;
            if (dsubtch < 0) dsubtch = 0;

            // Upper bounds of the share buckets: a share falls in the bucket of the first bound
            // above it whose previous bound is at most the share, so 12 uses 15 and 60 uses 61;
            // the leading 0 matches nothing, and shares of 61 or more or below 0 match no bucket.
            List<int> indexArr = new List<int>();
            indexArr.Add(0);
            indexArr.Add(2);
            indexArr.Add(5);
            indexArr.Add(10);
            indexArr.Add(15);
            indexArr.Add(20);
            indexArr.Add(25);
            indexArr.Add(30);
            indexArr.Add(35);
            indexArr.Add(40);
            indexArr.Add(45);
            indexArr.Add(50);
            indexArr.Add(55);
            indexArr.Add(60);
            indexArr.Add(61);

            // The difference bands narrow from the top: the first pass tests [90, 100), each later
            // pass moves both ends down by 10, and the eighth pass widens to [0, 30) because
            // dValue becomes 30 before dMin is lowered. A difference of 100 or more matches no
            // band.
            for (int i = 0; i < 8; i++)
            {
                if (i > 0)
                {
                    dMax -= dValue;
                    if (i >= 7)
                    {
                        dValue = 30;
                    }
                    dMin -= dValue;

                }

                if (dsubtcc > dsubtch)
                {
                    if (dMin <= dsubtcc && dsubtcc < dMax)
                    {
                        int indexi = 0;
                        for (int j = 0; j < indexArr.Count; j++)
                        {
                            int indexj = indexArr[j];
                            if (indexi <= dpercenttcc && dpercenttcc < indexj)
                            {
                                // The label joins the band and the bucket bound: a filler
                                // difference of 45 with a share of 12 looks up ">=40，<50,15". dMin
                                // and dMax print without decimals because they stay whole numbers.
                                dyinzi = getTheYinZiValueByRand(
                                    SystemSetDataProperty.YZ_RESULT2_TC, ">=" + dMin + "，<" + dMax + "," + indexj);
                                break;
                            }
                            indexi = indexj;
                        }
                        // A positive value ends the search; otherwise the later bands are still
                        // tried, but they cannot contain the same difference.
                        if (dyinzi > 0) break;
                    }
                }
                else
                {
                    if (dMin <= dsubtch && dsubtch < dMax)
                    {
                        int indexi = 0;
                        for (int j = 0; j < indexArr.Count; j++)
                        {
                            int indexj = indexArr[j];
                            if (indexi <= dpercenttch && dpercenttch < indexj)
                            {
                                dyinzi = getTheYinZiValueByRand(
                                    SystemSetDataProperty.YZ_RESULT2_TCH, ">=" + dMin + "，<" + dMax + "," + indexj);
                                break;
                            }
                            indexi = indexj;
                        }
                        if (dyinzi > 0) break;
                    }
                }
            }

            if (dyinzi <= 0) dyinzi = 1;
            return dyinzi;
        }


        public String getThePointInkNameNumList(Dictionary<String, Object> inkDataA)
        {
            System.Collections.Generic.List<string> keyList1 = InitData.getTheDataBaseInkIDList(inkDataA);

            String message = "";

            ComputeCenterHelper ch = new ComputeCenterHelper();

            for (int i = 0; i < keyList1.Count; i++)
            {
                string inkId = keyList1[i];

                string stcname = GetNameByPointsID(inkId);
                string sttcnumA = getTheDataBaseInkInfo(inkDataA, inkId, "Num");

                double dtct00 = Convert.ToDouble(sttcnumA) * 100;

                dtct00 = ch.Round(dtct00, 3);

                if (message.Length > 0)
                {
                    message += ",　" + stcname + ":" + dtct00;
                }
                else
                {
                    message += "" + stcname + ":" + dtct00;
                }
            }
            return message;
        }


        /// <summary>
        /// Sets ink sink to percent2 and scales every other ink by (1 − percent2) / (1 − percent1),
        /// so the recipe total is kept. Either percent may be given as a fraction or, if above 1,
        /// as a percent: 24 is read as 0.24. percent1 must be below 1 once converted. The result is
        /// what PublicInfo.getCopyDictionary_String_Object returns for the updated data.
        /// </summary>
        public Dictionary<String, Object> InitPointByOnePercent(Dictionary<String, Object> inkDataA, String sink, double percent1, double percent2)
        {
            Dictionary<String, Object> newSink = null;

            System.Collections.Generic.List<string> keyList
                = InitData.getTheDataBaseInkIDList(inkDataA);


            ComputeCenterHelper ch = new ComputeCenterHelper();

            if (percent1 > 1) percent1 /= 100;
            if (percent2 > 1) percent2 /= 100;

            for (int j2 = 0; j2 < keyList.Count; j2++)
            {
                string dtetInkId = "" + (keyList[j2]);
                if (sink.Equals(dtetInkId))
                {
                    // Values are stored as text rounded to eight places.
                    percent2 = ch.Round(percent2, 8);
                    setTheDataBaseInkInfo(inkDataA, dtetInkId, "Num", "" + percent2);
                    continue;
                }
                else
                {
                    double dsinknum = Convert.ToDouble(getTheDataBaseInkInfo(inkDataA,
                        dtetInkId, "Num"));
                    dsinknum = dsinknum * (1 - percent2) / (1 - percent1);
                    dsinknum = ch.Round(dsinknum, 8);

                    setTheDataBaseInkInfo(inkDataA, dtetInkId, "Num", "" + dsinknum);
                }
            }
            newSink = PublicInfo.getCopyDictionary_String_Object(inkDataA);
            return newSink;
        }

        /// <summary>
        /// 根据点集和调整因子
        /// </summary>
        /// <param name="skey"></param>
        /// <param name="skeyrandstr"></param>
        /// <returns></returns>
        public double getTheYinZiValueByRand(int skey, String skeyrandstr)
        {
            // Reads the settings text for skey, using the per-database value from getSetting_yinzi
            // when there is one. It returns the number stored in the entry whose text contains
            // skeyrandstr. Entries are split by ';', optionally grouped by 'I'; an entry like
            // "<30|1.2" with label "<30" gives 1.2. When nothing matches, the result is -100.
            double ss = -100;

            string dsResult = getData.getSystemSetDataByKeyNum(skey);

            KeyValueBean factorSetting = getData.getSetting_yinzi(skey, "" + PublicInfo.currentRunCompuFormulaDataBaseID);
            if (factorSetting != null)
            {
                dsResult = "" + factorSetting.getValueByKey("KeyValue");
            }
            // A missing, "null" or empty setting becomes "0", which has no ';' and so yields -100.
            if (dsResult == null || dsResult.Equals("null") || dsResult.Equals(""))
            {
                dsResult = "0";
            }
            String[] strarr1 = null;
            // In the grouped form only groups containing ';' are scanned, and the first match
            // returns at once.
            if (dsResult.Contains("I"))
            {
                strarr1 = dsResult.Split(new String[] { "I" },
                    StringSplitOptions.None);
                for (int i = 0; i < strarr1.Length; i++)
                {
                    String dsitempart = strarr1[i];
                    String[] strsarr1 = null;
                    if (dsitempart.Contains(";"))
                    {
                        strsarr1 = dsitempart.Split(new String[] { ";" }, StringSplitOptions.None);

                        for (int j = 0; j < strsarr1.Length; j++)
                        {
                            String dsitemjpart = strsarr1[j];
                            // Matching is by substring, so the first entry that contains the label
                            // wins even if that entry carries a longer label; the variants also
                            // try the label with backslash-pipe turned into a pipe, and with pipes
                            // or backslash-pipes removed.
                            if (dsitemjpart.Contains(skeyrandstr)
                                || dsitemjpart.Contains(skeyrandstr.Replace("\\|", "|"))
                                || dsitemjpart.Contains(skeyrandstr.Replace("|", ""))
                                || dsitemjpart.Contains(skeyrandstr.Replace("\\|", ""))
                                )
                            {
                                dsitemjpart = dsitemjpart.Replace(skeyrandstr, "");
                                dsitemjpart = dsitemjpart.Replace("|", "\\|");
                                dsitemjpart = dsitemjpart.Replace("\\|", "");

                                ss = Convert.ToDouble(dsitemjpart);
                                return ss;
                            }
                        }
                    }
                }
            }
            else
            {
                // In the flat form the text must contain ';' to be searched at all, so a single
                // entry without ';' yields -100.
                String[] strsarr1 = null;
                if (dsResult.Contains(";"))
                {
                    strsarr1 = dsResult.Split(new String[] { ";" }, StringSplitOptions.None);

                    for (int j = 0; j < strsarr1.Length; j++)
                    {
                        String dsitemjpart = strsarr1[j];

                        if (dsitemjpart.Contains(skeyrandstr)
                            || dsitemjpart.Contains(skeyrandstr.Replace("\\|", "|"))
                            || dsitemjpart.Contains(skeyrandstr.Replace("|", ""))
                            || dsitemjpart.Contains(skeyrandstr.Replace("\\|", ""))
                            )
                        {
                            dsitemjpart = dsitemjpart.Replace(skeyrandstr, "");
                            dsitemjpart = dsitemjpart.Replace("|", "\\|");
                            dsitemjpart = dsitemjpart.Replace("\\|", "");

                            ss = Convert.ToDouble(dsitemjpart);
                            break;
                        }
                    }
                }
            }
            return ss;
        }






        /// <summary>
        /// 获取量配方不
        /// </summary>
        /// <param name="_standardNBC"></param>
        /// <param name="inkDataA"></param>
        /// <param name="inkDataArr20"></param>
        /// <returns></returns>
        public Dictionary<String, Object> getGetPointQuick8B(Dictionary<String, double> _standardNBC,
            Dictionary<String, Object> inkDataA, List<Dictionary<String, Object>> inkDataArr20)
        {
            // Chooses from inkDataArr20 the point B that passes every filter and has the smallest
            // jldistance from DistanceOfPointToLine for A, B and the standard L, A, B values. It
            // returns that entry with the distance in distanceB and its list index in IndexB, or
            // null when no candidate passes.
            Dictionary<String, Object> result = new Dictionary<string, object>();

            double standardNBC0 = _standardNBC["L"];
            double standardNBC1 = _standardNBC["A"];
            double standardNBC2 = _standardNBC["B"];
            double[] lab1 = { standardNBC0, standardNBC1, standardNBC2 };

            string ponitID = "";

            if (inkDataA.ContainsKey("ID"))
            {
                ponitID = "" + inkDataA["ID"];
            }

            //计算光谱值
            String dsSpect = GetThePointSpectrum(inkDataA);

            String L = "" + inkDataA["L"];
            String A = "" + inkDataA["A"];
            String B = "" + inkDataA["B"];
            String C = "" + inkDataA["C"];
            String H = "" + inkDataA["H"];
            String JDC = "" + inkDataA["JDC"];
            string distance = "";

            if (inkDataA.ContainsKey("distance"))
            {
                distance = "" + inkDataA["distance"];
            }
            // A missing, empty or "null" distance becomes -1, which turns off the distance limit
            // applied further down.
            if (distance == null || distance.Equals("") || distance.Equals("null"))
            {
                distance = "-1";
            }


            double itemjdc = 0;
            int itemindex = -1;

            for (int i = 0; i < inkDataArr20.Count; i++)
            {
                //以当前点为基准，查找当前色域内离基准点最近的点
                Dictionary<String, Object> good20 = inkDataArr20[i];

                string ponitID2 = "";

                if (good20.ContainsKey("ID"))
                {
                    ponitID2 = "" + good20["ID"];
                }

                //计算光谱值2
                string dsSpect2 = GetThePointSpectrum(good20);

                String L2 = "" + good20["L"];
                String A2 = "" + good20["A"];
                String B2 = "" + good20["B"];
                String C2 = "" + good20["C"];
                String H2 = "" + good20["H"];
                String JDC2 = "" + good20["JDC"];

                // A candidate with the same ID or the same spectrum text as A is skipped, unless
                // neither point has an ID.
                if (ponitID.Equals(ponitID2) || dsSpect.Equals(dsSpect2))
                {
                    //点相同
                    if (ponitID == "" && ponitID2 == "")
                    {

                    }
                    else
                    {
                        continue;
                    }
                }

                // Candidates whose JDC is below A's JDC are dropped.
                if (Convert.ToDouble(JDC2) < Convert.ToDouble(JDC))
                {
                    //当前点的色度小于默认的色度，不选取
                    continue;
                }

                //计算弹出队列和基准点直接使用的集合数量
                List<String> ink1List = InitData.getTheDataBaseInkIDList(inkDataA, good20);
                // The ink list that getTheDataBaseInkIDList builds from both points may not be
                // longer than PublicInfo.peiFangMoZHongLiangTMP.
                if (ink1List.Count > PublicInfo.peiFangMoZHongLiangTMP)
                {
                    //大于选择的最大油墨数量
                    continue;
                }

                ComputeCenterHelper cch = new ComputeCenterHelper();

                Pvector standardLab = new Pvector();

                standardLab.SetL(lab1[0]);
                standardLab.SetA(lab1[1]);
                standardLab.SetB(lab1[2]);



                Pvector dLab1 = new Pvector();

                dLab1.SetL(Convert.ToDouble(L));
                dLab1.SetA(Convert.ToDouble(A));
                dLab1.SetB(Convert.ToDouble(B));


                Pvector dLab2 = new Pvector();
                dLab2.SetL(Convert.ToDouble(L2));
                dLab2.SetA(Convert.ToDouble(A2));
                dLab2.SetB(Convert.ToDouble(B2));

                // If either of the first two angles returned by GetTheHornOfTriangle is 90 or
                // more, the candidate is skipped.
                double[] triAngle = cch.GetTheHornOfTriangle(dLab1, dLab2, standardLab);

                double dtriAngle1 = triAngle[0];
                double dtriAngle2 = triAngle[1];

                //计算钝角，不能基准位于钝角
                if (dtriAngle1 >= 90)
                {
                    continue;
                }
                if (dtriAngle2 >= 90)
                {
                    continue;
                }



                //计算最大距离
                double jldistance = cch.DistanceOfPointToLine(dLab1, dLab2, standardLab);

                double linelenght = cch.PointToPointLenght(dLab1.GetL(), dLab1.GetA(), dLab1.GetB(),
                    dLab2.GetL(), dLab2.GetA(), dLab2.GetB());

                // dtanheight is sqrt(JDC2² − jldistance²); dividing it by the length of AB gives
                // the ratio that must reach 0.5. With JDC2 5, jldistance 3 and a length of 6 the
                // ratio is 4 / 6 ≈ 0.67, so the point is kept.
                double dtanheight = Math.Sqrt(Convert.ToDouble(JDC2) * Convert.ToDouble(JDC2) - jldistance * jldistance);

                double dpianchalv = dtanheight / linelenght;
                double cc = 0.5;
                if (isAmendment)
                {
                    cc = 0.5;
                }

                if (dpianchalv < cc)
                {
                    continue;
                }



                //色域内的所有点进行计算
                if (Convert.ToDouble(distance) > 0 && jldistance > Convert.ToDouble(distance))
                {
                    //大于距离参数
                    continue;
                }



                // An itemjdc of zero or less means nothing is chosen yet; after that the smallest
                // jldistance wins and ties keep the earlier candidate.
                if (itemjdc <= 0)
                {
                    itemjdc = jldistance;
                    itemindex = i;
                }
                else
                {
                    if (jldistance < itemjdc)
                    {
                        itemjdc = jldistance;
                        itemindex = i;
                    }
                }
            }

            if (itemindex < 0)
            {
                return null;
            }

            //选择配方点进行配方计算，并弹出配方点

            Dictionary<String, Object> good = inkDataArr20[itemindex];
            //复制一份数据（String，类型的 二级数据）
            good = PublicInfo.getCopyDictionary_String_Object(good);
            // The winner's distance and index are stored under distanceB and IndexB, replacing any
            // values already there.
            if (good.ContainsKey("distanceB"))
            {
                good["distanceB"] = itemjdc;
            }
            else
            {
                good.Add("distanceB", itemjdc);
            }

            if (good.ContainsKey("IndexB"))
            {
                good["IndexB"] = itemindex;
            }
            else
            {
                good.Add("IndexB", itemindex);
            }


            return result = good;
        }




        /// <summary>
        /// 计算点到两色线段的垂直距点，返回弹出点
        /// </summary>
        /// <param name="_standardNBC"></param>
        /// <param name="inkDataA"></param>
        /// <param name="inkItemB"></param>
        /// <returns></returns>
        public Dictionary<String, Object> getPointToLineDistancePoint(Dictionary<String, double> _standardNBC,
            Dictionary<String, Object> inkDataA, Dictionary<String, Object> inkItemB)
        {
            // Tests point B, after InitPointDteByStandard, against point A and the standard. If B
            // passes, it returns the result of InitPointByTZYinZi for A and B with the weights
            // rate and 1 − rate, itself passed through InitPointDteByStandard. It returns null for
            // the same point, a NaN distance, or a rate that is NaN or outside [0, 1).
            Dictionary<String, Object> result = new Dictionary<string, object>();
            double standardNBC0 = _standardNBC["L"];
            double standardNBC1 = _standardNBC["A"];
            double standardNBC2 = _standardNBC["B"];
            double[] lab1 = { standardNBC0, standardNBC1, standardNBC2 };
            inkItemB = InitData.InitPointDteByStandard(_standardNBC, inkItemB);

            string ponitID = "";

            if (inkDataA.ContainsKey("ID"))
            {
                ponitID = "" + inkDataA["ID"];
            }

            //计算光谱值
            String dsSpect = GetThePointSpectrum(inkDataA);

            String L = "" + inkDataA["L"];
            String A = "" + inkDataA["A"];
            String B = "" + inkDataA["B"];
            String C = "" + inkDataA["C"];
            String H = "" + inkDataA["H"];
            String JDC = "" + inkDataA["JDC"];




            string ponitID2 = "";

            if (inkItemB.ContainsKey("ID"))
            {
                ponitID2 = "" + inkItemB["ID"];
            }

            //计算光谱值2
            string dsSpect2 = GetThePointSpectrum(inkItemB);

            String L2 = "" + inkItemB["L"];
            String A2 = "" + inkItemB["A"];
            String B2 = "" + inkItemB["B"];
            String C2 = "" + inkItemB["C"];
            String H2 = "" + inkItemB["H"];
            String JDC2 = "" + inkItemB["JDC"];

            // Same-point rule as in getGetPointQuick8B: a matching ID or spectrum gives null
            // unless both IDs are empty.
            if (ponitID.Equals(ponitID2) || dsSpect.Equals(dsSpect2))
            {
                //相同
                if (ponitID == "" && ponitID2 == "")
                {

                }
                else
                {
                    return null;
                }
            }


            ComputeCenterHelper cch = new ComputeCenterHelper();

            Pvector standardLab = new Pvector();

            standardLab.SetL(lab1[0]);
            standardLab.SetA(lab1[1]);
            standardLab.SetB(lab1[2]);


            Pvector dLab1 = new Pvector();

            dLab1.SetL(Convert.ToDouble(L));
            dLab1.SetA(Convert.ToDouble(A));
            dLab1.SetB(Convert.ToDouble(B));


            Pvector dLab2 = new Pvector();
            dLab2.SetL(Convert.ToDouble(L2));
            dLab2.SetA(Convert.ToDouble(A2));
            dLab2.SetB(Convert.ToDouble(B2));


            //计算最大距离
            double dsDistance = cch.DistanceOfPointToLine(dLab1, dLab2, standardLab);
            if (double.IsNaN(dsDistance))
            {
                return null;
            }

            double dsLineCs = cch.PointToPointLenght(dLab1.GetL(), dLab1.GetA(), dLab1.GetB(),
                dLab2.GetL(), dLab2.GetA(), dLab2.GetB());

            // rate = sqrt(JDC2² − d²) / |AB|: JDC2 5, d 3 and a length of 10 give 4 / 10 = 0.4, so
            // the weights become 0.4 and 0.6. A negative value under the root gives NaN, which is
            // rejected below.
            double dtanheight = Math.Sqrt(Convert.ToDouble(JDC2) * Convert.ToDouble(JDC2) - dsDistance * dsDistance);

            double dtSubJdcRate = dtanheight / dsLineCs;


            if (dtSubJdcRate >= 1) return null;

            if (dtSubJdcRate < 0 || Double.IsNaN(dtSubJdcRate))
            {
                return null;
            }


            // Both weights are rounded to six places, and the second is taken from the already
            // rounded first.
            dtSubJdcRate = cch.Round(dtSubJdcRate, 6);

            double dtSubJdcRate2 = 1 - dtSubJdcRate;
            dtSubJdcRate2 = cch.Round(dtSubJdcRate2, 6);

            Dictionary<String, Object> itemInkDte = InitPointByTZYinZi(inkDataA, inkItemB,
                dtSubJdcRate, dtSubJdcRate2);

            itemInkDte = InitData.InitPointDteByStandard(_standardNBC, itemInkDte);


            return result = itemInkDte;
        }



        /// <summary>
        /// 根据浓度排序
        /// </summary>
        /// <param name="inkDataList"></param>
        /// <returns></returns>
        public List<Dictionary<String, Object>> inkDataSortByDte(List<Dictionary<String, Object>> inkDataList)
        {
            // Insertion sort into a new list by ascending JDC: each point goes before the first
            // entry with a strictly larger JDC, so equal JDC values keep their input order. For
            // JDC 3, 1, 3 the result is 1, the first 3, the second 3. The input list itself is not
            // reordered.
            List<Dictionary<String, Object>> jdclist2 = new List<Dictionary<string, object>>();

            for (int i = 0; i < inkDataList.Count; i++)
            {
                Dictionary<string, object> dictionary = inkDataList[i];

                // Every entry must have a JDC value that converts to a number.
                object objectJdc = dictionary["JDC"];
                double dJdc = Convert.ToDouble(objectJdc);

                if (!(jdclist2.Count > 0))
                {
                    jdclist2.Add(dictionary);
                }
                else
                {
                    bool haveAdd = true;

                    for (int j = 0; j < jdclist2.Count; j++)
                    {
                        Dictionary<string, object> dictionary2 = jdclist2[j];
                        object obj2 = dictionary2["JDC"];
                        double double2 = Convert.ToDouble(obj2);

                        if (dJdc < double2)
                        {
                            jdclist2.Insert(j, dictionary);
                            haveAdd = false;
                            break;
                        }
                    }

                    if (haveAdd)
                    {
                        jdclist2.Add(dictionary);
                    }
                }
            }

            return jdclist2;
        }

        /// <summary>
        /// Works on the list returned by PublicInfo.getCopyListDictionnary_String_Object and moves
        /// at most one point to the front. That point is the first with a JDC of zero or less whose
        /// combined ink list with inkArrNewA is no longer than inkArrNewA's own list, or whose ink
        /// list matches inkArrNewA's in size both alone and combined. The others keep their order.
        /// </summary>
        public List<Dictionary<String, Object>> getInkArrOrderByTongMo(Dictionary<String, Object> inkArrNewA, 
            List<Dictionary<String, Object>> inkArrNew)
        {
            List<Dictionary<String, Object>> inkArrNew2 = PublicInfo.getCopyListDictionnary_String_Object(inkArrNew);

            for (int i = 0; i < inkArrNew2.Count; i++)
            {
                Dictionary<string, object> dictionary = inkArrNew2[i];

                object objectJdc = dictionary["JDC"];
                double dJdc = Convert.ToDouble(objectJdc);
                if (dJdc <= 0)
                {
                    List<string> inkList11 = InitData.getTheDataBaseInkIDList(inkArrNewA, dictionary);

                    List<string> inkList12 = InitData.getTheDataBaseInkIDList(inkArrNewA);


                    bool allCombinee = false;
                    if (InitData.getTheDataBaseInkIDList(inkArrNewA).Count
                        == InitData.getTheDataBaseInkIDList(dictionary).Count &&
                        InitData.getTheDataBaseInkIDList(inkArrNewA, dictionary).Count ==
                        InitData.getTheDataBaseInkIDList(inkArrNewA).Count)
                    {
                        allCombinee = true;
                    }
                    if (InitData.getTheDataBaseInkIDList(inkArrNewA).Count
                        == InitData.getTheDataBaseInkIDList(dictionary).Count &&
                        InitData.getTheDataBaseInkIDList(inkArrNewA, dictionary).Count ==
                        InitData.getTheDataBaseInkIDList(inkArrNewA).Count)
                    {
                        allCombinee = true;
                    }

                    // The loop stops after the first move, so the indices shifted by RemoveAt and
                    // Insert are never revisited.
                    if (inkList11.Count <= inkList12.Count || allCombinee)
                    {
                        inkArrNew2.RemoveAt(i);
                        inkArrNew2.Insert(0, dictionary);
                        break;
                    }
                }
            }

            return inkArrNew2;
        }




        /// <summary>
        /// 根据百分比计算配色前的 标准值
        /// </summary>
        /// <param name="standardNBC"></param>
        /// <param name="inkDataA"></param>
        /// <param name="dpercentB"></param>
        /// <returns></returns>
        public Dictionary<String, double> GetTheFalseStandardNBCByPercent(Dictionary<String, double> standardNBC, 
            Dictionary<String, Object> inkDataA, double dpercentB)
        {
            Dictionary<String, double> falseStandardDte = null;

            double dpercentA = 1 - dpercentB;

            double standardA0 = 0;
            double standardA1 = 0;
            double standardA2 = 0;
            double standardNBC0 = standardNBC["L"];
            double standardNBC1 = standardNBC["A"];
            double standardNBC2 = standardNBC["B"];

            double[] lab1 = { standardNBC0, standardNBC1, standardNBC2 };

            String L = "" + inkDataA["L"];
            String A = "" + inkDataA["A"];
            String B = "" + inkDataA["B"];

            standardA0 = (lab1[0] - Convert.ToDouble(L) * dpercentA) / dpercentB;
            standardA1 = (lab1[1] - Convert.ToDouble(A) * dpercentA) / dpercentB;
            standardA2 = (lab1[2] - Convert.ToDouble(B) * dpercentA) / dpercentB;

            falseStandardDte = new System.Collections.Generic.Dictionary<string, double>();

            falseStandardDte.Add("L", standardA0);
            falseStandardDte.Add("A", standardA1);
            falseStandardDte.Add("B", standardA2);

            return falseStandardDte;
        }
    }
}
