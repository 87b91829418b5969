/*
 * Searches a set of ink recipes (dictionaries with L, A, B, C, H values and ink ID lists) for a
 * point close to a standard colour by blending two recipes along one key, mostly hue H.
 * getSqlPointQuick11_twoArr sorts the candidates by H and keeps any whose JDC is already within
 * requestDTE. It then asks getTwoBeteenInkDataByArr for the narrowest adjacent pair whose H values
 * straddle the target, and getThePointByBeteenArr splits that pair into shares and builds the
 * blended point through InitPointByTZYinZi. Hues near 0/360 are handled by adding 360 to one side,
 * and exchangeInkDataArrH and exchangeInkDataArrH0360 rewrite hues for one retry when no pair is
 * found. The remaining helpers test pair eligibility and filter recipes by the
 * InkOriginal_InkType_DefaultDilute and InkOriginal_InkType_IsBlack ink types.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /**
         * 获取墨库中最靠近目标墨点附近的点（两墨叠加法）
         * 如果目标点上有点那么最靠近的点为目标墨点
         * inkItem1
         */
        public List<Dictionary<string, object>> getSqlPointQuick11_twoArr(Dictionary<string, double> standardNBC, List<Dictionary<string, object>> inkArr2, string sinkitem1)
        {
            // Stays empty until the last step, where arrayslow is copied into it; the early
            // returns hand back arrayslow itself, so both exits carry the same items.
            List<Dictionary<string, object>> arrays = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> arrayslow = new List<Dictionary<string, object>>();
            double[] standardLab = { standardNBC["L"], standardNBC["A"], standardNBC["B"] };
            // Target hue; every bracketing and interpolation step below works on this value alone.
            double dstdh = standardNBC["H"];
            double dstdc= standardNBC["C"];
            // A non-empty ID appends its recipe to the caller's own inkArr2 list before it is
            // reassigned below, so the caller sees the extra entry.
            if (!sinkitem1.Equals("") && sinkitem1.Length>0)
            {
                Dictionary<string, object> kitem1 = InitData.GetInfoByPointsID(sinkitem1);
                if (kitem1 != null)
                {
                    inkArr2.Add(kitem1);
                }
            }

            // getTwoBeteenInkDataByArr compares only neighbouring entries, so this ordering by H
            // is what makes an adjacent pair a meaningful bracket.
            inkArr2 = getInkArrOrderByKey(inkArr2, "H");

            string inklogstring = "";
            string inklogstringtitle = "两个墨H数据---------------------------------------";
            for (int i2 = 0; i2 < inkArr2.Count; i2++)
            {
                Dictionary<string, object> item1 = inkArr2[i2];
                string inklogstring1 = getTheInkDataLabchNumString(item1,3);
                Console.WriteLine(inklogstring1);
                inklogstring += "\r\n"+inklogstring1;
                // JDC must come back as a boxed double, because the next check casts it directly;
                // any other boxed type throws InvalidCastException.
                item1 = InitData.InitPointDteByStandard(standardNBC, item1);
                item1 = PublicInfo.getCopyDictionary_String_Object(item1);
                if ((double)item1["JDC"] <= requestDTE)
                {
                    // Contains on a list of dictionaries compares references, so only the very
                    // same dictionary instance counts as a duplicate, not equal content.
                    if (!arrayslow.Contains(item1))
                    {
                        // fromType 0 together with compE_A marks a candidate that already meets
                        // the tolerance without any blending.
                        item1 = InitData.AddOrSetPointKeyValue(item1, "fromType", 0);
                        item1 = InitData.AddOrSetPointKeyValue(item1,"sourceMsg","A点E值满足条件(小于"+requestDTE+")，直接返回结果");
                        item1 = InitData.AddOrSetPointKeyValue(item1, "compE_A", item1["JDC"]);
                        List<string> tmplist1 = InitData.getTheDataBaseInkIDList(item1);
                        // Recipes made of more inks than PublicInfo.peiFangMoZHongLiangTMP are
                        // dropped, even when their colour difference passes.
                        if (tmplist1.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            arrayslow.Add(item1);
                        }
                    }
                }

            }


            inklogstringtitle = "两个墨组合墨的H运算---------------------------------------";
            Console.WriteLine(inklogstringtitle);
            inklogstring += "\r\n\r\n" + inklogstringtitle;
            // ideep 1 lets the pair search retry once with rewritten hues when it finds nothing on
            // the sorted list.
            List<Dictionary<string, object>> twoBeteenInkDataArr0 = this.getTwoBeteenInkDataByArr(inkArr2, "H", dstdh, 1);
            // Without a bracketing pair only the direct hits can be returned.
            if (twoBeteenInkDataArr0 == null || twoBeteenInkDataArr0.Count <= 0)
            {
                return arrayslow;
            }

           

            // Returns null when the blend is rejected; the method may also reorder
            // twoBeteenInkDataArr0 so that index 0 is the side with the larger share.
            Dictionary<string, object> item0h = this.getThePointByBeteenArr(twoBeteenInkDataArr0, "H", dstdh);
            if(item0h == null)
            {
                return arrayslow;
            }
            // The blend is built so that its H lands on the target, so H is set to dstdh before
            // JDC is recomputed against the standard.
            item0h = InitData.AddOrSetPointKeyValue(item0h, "H", dstdh);
            item0h = InitData.InitPointDteByStandard(standardNBC, item0h);
            if ((double)item0h["JDC"] <= requestDTE)
            {
                if (!arrayslow.Contains(item0h))
                {
                    // Dictionary.Add requires the key to be absent; a fromType or sourceMsg
                    // already present in the blended point would throw ArgumentException.
                    item0h.Add("fromType", 0);
                    string sourceMsg = "H运算后满足结果";
                    // Indexes 0 and 1 read the pair after getThePointByBeteenArr may have swapped
                    // it, so the first logged recipe is the one with the larger share.
                    sourceMsg += "\r\n" + getTheInkDataLogString(twoBeteenInkDataArr0[0],4,1,1,1);
                    sourceMsg += "\r\n" + getTheInkDataLogString(twoBeteenInkDataArr0[1], 4, 1, 1, 1);
                    sourceMsg += "\r\n结果\r\n" + getTheInkDataLogString(item0h,4,1,1,1);
                    item0h.Add("sourceMsg", sourceMsg);
                    List<string> tmplist1 = InitData.getTheDataBaseInkIDList(item0h);
                    if (tmplist1.Count <= PublicInfo.peiFangMoZHongLiangTMP) {
                        arrayslow.Add(item0h);
                    }

                }

            }
            // Inserting at 0 into the empty list yields the accepted direct hits first, followed
            // by the blended point if it passed.
            arrays.InsertRange(0, arrayslow);
            Console.WriteLine(inklogstring);
            return arrays;
        }
        

        
        

       
        /**
         * pointA到目标色号巨包含距离，pointB到目标色号距离
         * 为了求复合r的数值
         * 需要求出r
         */
        public Dictionary<string, object> getPointToPointDistancePersentPoint(Dictionary<string, double> computeNBC, Dictionary<string, object> inkItemA, Dictionary<string, object> inkItemB)
        {

            // Replaced by the result of InitPointByTZYinZi further down.
            Dictionary<string, object> item2 = new Dictionary<string, object>();

            ComputeCenterHelper ComputeCenterHelper = new ComputeCenterHelper(); ;
           
            double[] standardLab = { computeNBC["L"], computeNBC["A"], computeNBC["B"] };
            // Each component is turned into text and parsed again, so numbers and numeric strings
            // are both accepted; a missing L, A or B key throws KeyNotFoundException.
            double d12 = ComputeCenterHelper.PointToPointLenght(standardLab[0], standardLab[1], standardLab[2], double.Parse(inkItemA["L"] + ""), double.Parse(inkItemA["A"] + ""), double.Parse(inkItemA["B"] + ""));
            double d13 = ComputeCenterHelper.PointToPointLenght(double.Parse(inkItemA["L"] + ""), double.Parse(inkItemA["A"] + ""), double.Parse(inkItemA["B"] + ""), double.Parse(inkItemB["L"] + ""), double.Parse(inkItemB["A"] + ""), double.Parse(inkItemB["B"] + ""));
            // Example: target 3 units from A and A–B 12 units apart gives dred 0.25 and dtcp 0.75,
            // passed to InitPointByTZYinZi as the shares of A and B.
            double dred = d12 / d13;//点到目标色号的距离与前后两点间的距离
            // A ratio of 1 or more means the target lies at least as far from A as B does, so no
            // blend between them can reach it; coincident A and B with a distant target gives
            // Infinity and ends here as well.
            if(dred >= 1 )
            {
                return null;
            }
            // 0/0 (target, A and B all coincident) yields NaN, which every comparison treats as
            // false, so it needs this explicit test.
            if(dred < 0 || double.IsNaN(dred))
            {
                return null;
            }
            double dtcp = 1 - dred;
            string inklogsTitle = "";
            string adjustedShareA = "";
            item2 = this.InitPointByTZYinZi(inkItemA, inkItemB, dtcp, dred);
            item2 = PublicInfo.getCopyDictionary_String_Object(item2);
            // These reads use the indexer directly, so InitPointByTZYinZi must return percentA,
            // percentAtz, AE, percentTZMin, subT and eAtoB; a missing key throws
            // KeyNotFoundException.
            string dpercentA = item2["percentA"] + "";
            adjustedShareA = item2["percentAtz"] + "";




            string AEyz = item2["AE"] + "";
            string tzincrease = item2["percentTZMin"] + "";
            string sztz = item2["subT"] + "";
            if (sztz == string.Empty)
            {

            }
            else if (sztz == "1")
            {
                sztz = "100";
            }
            else if (Convert.ToDouble(sztz) < 1 && Convert.ToDouble(sztz) > -1)
            {
                sztz = (Convert.ToDouble(sztz) * 100).ToString();
            }



            string szE = item2["eAtoB"] + "";
            // double.Parse requires percentA to be numeric; the B share printed here is 1 minus
            // percentA, formatted by GetStrByZeroNum to five places.
            inklogsTitle += "\r\nAE(因数):"+ AEyz+"，T:"+ this.GetStrByZeroNum(sztz, 2)+"，E:"+this.GetStrByZeroNum(szE, 2)+ "，B比例:"+this.GetStrByZeroNum((1-double.Parse(dpercentA)),5);


            inklogsTitle += "\r\nA比例("+ this.GetStrByZeroNum(dpercentA,5)+")，因数("+this.GetStrByZeroNum(tzincrease,5)+")，调整后("+this.GetStrByZeroNum(adjustedShareA,5)+")";

            if (item2 != null)
            {

                string inklog1 = getTheInkDataLabchNumString(inkItemA,4);
                string inklog2 = getTheInkDataLabchNumString(inkItemB,4);
                string inklog3 = getTheInkDataLabchNumString(item2,4);
                inklog1 += "　　p:" + dtcp;
                inklog2 += "　　p:" + dred;
                // Msg reads A with its share, then B with its share, then the factor summary, then
                // the resulting point.
                inklogsTitle = inklog1 + "\r\n" + inklog2 + inklogsTitle + "\r\n结果：" + inklog3;

                item2 = InitData.AddOrSetPointKeyValue(item2, "Msg", inklogsTitle);

                
                // These start as doubles and, when an adjusted A share exists, are overwritten
                // below with formatted strings, so a reader of sourceP1 and sourceP2 must accept
                // either type.
                item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP1", dtcp);
                item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP2", dred);

                if (!adjustedShareA.Equals(""))
                {
                    // With an adjusted A share of 0.62, sourceP1 becomes "0.62" and sourceP2
                    // becomes 1 − 0.62 = 0.38, both formatted by GetStrByZeroNum.
                    string sourceP1tz = adjustedShareA.Equals("")?(dtcp + ""): GetStrByZeroNum(adjustedShareA , 5);
                    string sourceP2tz = adjustedShareA.Equals("") ? (dred + "") : GetStrByZeroNum((1 - double.Parse(adjustedShareA)) , 5);
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP1", sourceP1tz);
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP2", sourceP2tz);
                }
            }

            return item2;
        }
        /// <summary>
        /// Interpolates between the first two recipes of the list along skey so that the blend
        /// reaches dvalue, returning a copy of one endpoint when the target lies on or beyond it,
        /// or null when an L-key rule rejects the blend.
        /// </summary>
        public Dictionary<string, object> getThePointByBeteenArr(List<Dictionary<string, object>> twoBeteenInkDataArr0, string skey, double dvalue)
        {
            Dictionary<string, object> item2 = new Dictionary<string, object>();

            // The list needs at least two entries; only indexes 0 and 1 are read.
            Dictionary<string, object> item1 = twoBeteenInkDataArr0[0];
            Dictionary<string, object> item0 = twoBeteenInkDataArr0[1];

            string c1 = item1[skey] + "";
            string c2 = item0[skey] + "";
            double ic1 = double.Parse(c1);
            double ic2 =  double.Parse(c2);
            // d3 is item1's distance from the target along the key, before the wrap-around
            // adjustment below.
            double d3 = ic1 - dvalue;
            // When either recipe carries the h360H marker set by exchangeInkDataArrH0360 and the
            // target is below 90, the target is shifted by 360 as well. Example: item1 H 370
            // (originally 10) and target 5 give d3 = 370 − 365 = 5.
            if (skey.Equals("H"))
            {
                string hsub360_1 = item1.ContainsKey("h360H") ? item1["h360H"] + "" : "";
                string hsub360_0 = item0.ContainsKey("h360H") ? item0["h360H"] + "" : "";
                if (hsub360_1.Contains("1") || hsub360_0.Contains("1"))
                {
                    if(dvalue < 90)
                        d3 = ic1 - (dvalue+360);
                }
            }
            if (d3 < 0)
                d3 = 0 - d3;
            // d2 is the span between the two recipes along the key; both distances are made
            // positive, so the order of the pair does not matter.
            double d2 = ic1 - ic2;
            if (d2 < 0)
                d2 = 0 - d2;
            // Example: item1 H 100, item0 H 140, target 110 give d3 10 and d2 40, so persentMin
            // 0.25 and persentMax 0.75; the nearer recipe, item1, gets the larger share.
            double persentMin = d3 / d2; //最小比例 意思是 取这个比例的数亮是最靠近的数值
            double persentMax = 1 - persentMin;//最大比例
            string adjustedShareA = "";
            string sourcemsg1 = "";
            // persentMax ≥ 1 means item1 sits on the target; persentMin ≥ 1 means the target is at
            // or past item0. In either case a copy of that recipe is used instead of a blend.
            if(persentMax >= 1 || persentMin >= 1)
            {
                if (persentMax >= 1)
                {
                    item2 = PublicInfo.getCopyDictionary_String_Object(item1); ;
                }
                else
                {
                    item2 = PublicInfo.getCopyDictionary_String_Object(item0);
                }
            }
            else
            {

             


                // Applies only to interpolation along L: a blend can be rejected by share when one
                // side is a single-ink recipe of either listed ink type.
                if (skey.Equals("L")) {//变量L才需要

                    //防止L值过大
                    List<string> idList1 = InitData.getTheDataBaseInkIDList(item1);
                    List<string> idList0 = InitData.getTheDataBaseInkIDList(item0);

                    string item1Tch = item1.ContainsKey("InkType") ? item1["InkType"] + "" : "";
                    string item0Tch = item0.ContainsKey("InkType") ? item0["InkType"] + "" : "";

                    if (idList1.Count == 1)
                    {
                        if (item1Tch.Equals(getData.InkOriginal_InkType_DefaultDilute+"")||
                            item1Tch.Equals(getData.InkOriginal_InkType_IsBlack+""))
                        {
                            if (persentMax > 40)
                                return null;
                        }
                    }else if(idList0.Count == 1)
                    {
                        if (item1Tch.Equals(getData.InkOriginal_InkType_DefaultDilute + "") ||
                          item1Tch.Equals(getData.InkOriginal_InkType_IsBlack + ""))
                        {
                            if (persentMin > 40)
                                return null;
                        }

                    }


                }




                // When item0 gets the larger share, the caller's list is cleared and refilled as
                // item0, item1, so the caller's index 0 is always the dominant recipe.
                if (persentMin > persentMax)
                {
                    twoBeteenInkDataArr0.Clear();
                    twoBeteenInkDataArr0.Add(item0);
                    twoBeteenInkDataArr0.Add(item1);
                    // Along L, a dominant recipe of either listed ink type rejects the blend
                    // outright.
                    if (item0.ContainsKey("InkType"))
                    {
                        string item0InkType0 = item0["InkType"] + "";
                        if ((item0InkType0.Equals(getData.InkOriginal_InkType_DefaultDilute + "") || item0InkType0.Equals(getData.InkOriginal_InkType_IsBlack + "")) && skey.Equals("L"))
                        {
                            return null;
                        }
                    }
                     
                    // InitPointByTZYinZi receives the dominant recipe first, followed by its share
                    // and then the smaller one; the else branch keeps the same order with item1
                    // dominant.
                    item2 = this.InitPointByTZYinZi(item0, item1, persentMin, persentMax);
                }
                else
                {
                    if (item1.ContainsKey("InkType"))
                    {
                        string item0InkType0 = item1["InkType"] + "";
                        if ((item0InkType0.Equals(getData.InkOriginal_InkType_DefaultDilute + "") || item0InkType0.Equals(getData.InkOriginal_InkType_IsBlack + "")) && skey.Equals("L"))
                        {
                            return null;
                        }
                    }
                    item2 = this.InitPointByTZYinZi(item1, item0, persentMax, persentMin);
                }






                // Missing keys are read as empty strings, but double.Parse on the B share below
                // still needs percentA to be numeric.
                if (item2 != null)
                {
                    string dpercentA = item2.ContainsKey("percentA") ? item2["percentA"] + "" : "";
                    adjustedShareA = item2.ContainsKey("percentAtz") ? item2["percentAtz"] + "" : "";
                    string AEyz = item2.ContainsKey("AE") ? item2["AE"] + "" : "";
                    string tzincrease = item2.ContainsKey("percentTZMin") ? item2["percentTZMin"] + "" : "";
                    string sztz = item2.ContainsKey("subT") ? item2["subT"] + "" : "";
                    if (sztz == string.Empty)
                    {

                    }
                    else if (sztz == "1")
                    {
                        sztz = "100";
                    }
                    else if (Convert.ToDouble(sztz) < 1 && Convert.ToDouble(sztz) > -1)
                    {
                        sztz = (Convert.ToDouble(sztz) * 100).ToString();
                    }



                    string szE = item2.ContainsKey("eAtoB") ? item2["eAtoB"] + "" : "";
                    sourcemsg1 += "\r\nAE(因数):" + AEyz + "，T:" + this.GetStrByZeroNum(sztz, 2) + "，E:" + this.GetStrByZeroNum(szE, 2) + "，B比例:" + this.GetStrByZeroNum((1 - double.Parse(dpercentA)), 5);

                    sourcemsg1 += "\r\nA比例(" + this.GetStrByZeroNum(dpercentA, 5) + ")，因数(" + this.GetStrByZeroNum(tzincrease, 5) + ")，调整后(" + this.GetStrByZeroNum(adjustedShareA, 5) + ")";
                }
            }
            if (item2 != null)
            {




                string inklog1 = getTheInkDataLabchNumString(item1,4);
                string inklog2 = getTheInkDataLabchNumString(item0,4);
                string inklog3 = getTheInkDataLabchNumString(item2,4);
                inklog1 += "　　p:" + persentMax;
                inklog2 += "　　p:" + persentMin;
                string inklogsTitle = inklog1 + "\r\n" + inklog2 + sourcemsg1 + "\r\n结果：" + inklog3;

                item2 = InitData.AddOrSetPointKeyValue(item2, "Msg", inklogsTitle);

                // sourceP1 always holds the larger share and sourceP2 the smaller, e.g. 0.75 and
                // 0.25 in the H example above.
                if (persentMin > persentMax)
                {
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP1", persentMin);
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP2", persentMax);
                }
                else
                {
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP1", persentMax);
                    item2 = InitData.AddOrSetPointKeyValue(item2, "sourceP2", persentMin);
                }
                // A value rendered as the text "null" is treated as empty, so no adjusted shares
                // are written for it.
                adjustedShareA = adjustedShareA.Replace("null", "");
                // Adjusted shares are written only for a positive adjusted A share. If sourceP1_tz
                // already exists on the point, only sourceP2_tz is filled when it is empty, "null"
                // or not positive: sourceP1_tz 0.7 gives 0.3.
                if (!adjustedShareA.Equals("") && double.Parse(adjustedShareA) > 0) {
                    if (! item2.ContainsKey("sourceP1_tz"))
                    {
                        string sourceP1tz = adjustedShareA.Equals("") ? (persentMax + "") : GetStrByZeroNum(adjustedShareA, 5);
                        string sourceP2tz = adjustedShareA.Equals("") ? (persentMin + "") : GetStrByZeroNum((1 - double.Parse(adjustedShareA)) ,5);

                        item2.Add("sourceP1_tz", sourceP1tz );
                        item2.Add("sourceP2_tz", sourceP2tz );
                    }
                    else
                    {
                        String item2SourceP2tz = item2.ContainsKey("sourceP2_tz") ? item2["sourceP2_tz"] + "" : "";
                        if (item2SourceP2tz.Equals("null") || item2SourceP2tz.Equals("") || double.Parse(item2SourceP2tz) <= 0)
                        {
                            String str = GetStrByZeroNum((1 - double.Parse(item2["sourceP1_tz"] + "")), 5);
                            item2["sourceP2_tz"] = str;
                        }
                    }
                   
                }
               
            }
            return item2;
        }
        /// <summary>
        /// Walks adjacent pairs of inkArr2 and keeps the pair with the smallest gap whose skey
        /// values strictly straddle dvalueH; a pair with an exact match is appended and ends the
        /// scan.
        /// </summary>
        public List<Dictionary<string, object>> getTwoBeteenInkDataByArr(List<Dictionary<string, object>> inkArr2, string skey,double dvalueH,int ideep)
        {

            List<Dictionary<string, object>> twoBeteenInkDataArr = new List<Dictionary<string, object>>();

            // Zero stands for "no pair yet". A strict straddle always has a non-zero gap, so no
            // real pair is mistaken for the empty state.
            double dbet = 0;
            for (int j = 0; j < inkArr2.Count - 1; j++)
            {
                Dictionary<string, object> item5 = inkArr2[j];
                string cc1 = item5[skey] + "";
                double dcc1 = double.Parse(cc1);
                Dictionary<string, object> item0 = inkArr2[j + 1];
                string cc2 = item0[skey] + "";
                double dcc2 = double.Parse(cc2);
                int flag1 = 0;
                double c1 = 0;
                double c2 = 0;
                double c3 = 0;
                // A pair that crosses 0/360 adds 360 to its low-hue member, and to the target when
                // the target is below 90. Example: 10 and 350 with target 5 become 370 and 350
                // against 365, which brackets with a gap of 20.
                if (skey.Equals("H"))
                {
                    if (dcc1 > 0 && dcc1 < 90 && dcc2 > 270 && dcc2 < 360)
                    {
                        if(dvalueH >0 && dvalueH<90)
                            c3 = 360;
                        c1 = 360;
                    }
                    if (dcc1 > 270 && dcc1 < 360 && dcc2 > 0 && dcc2 < 90)
                    {
                        if (dvalueH > 0 && dvalueH < 90)
                            c3 = 360;
                        c2 = 360;
                    }
                }
                // Both orders of the pair are tested, so the list may be sorted either way; along
                // C a pair also has to pass getTwoBeteenInkDataByArrInList.
                if (dcc1 + c1 > dvalueH+c3 && dcc2 + c2 <dvalueH + c3)
                {
                    if (skey.Equals("C"))
                    {
                        if (getTwoBeteenInkDataByArrInList(item5, item0))
                        {
                            flag1++;
                        }
                    }
                    else
                    {
                        flag1++;
                    }
                }
                if (dcc1 + c1 < dvalueH + c3 && dcc2 + c2 > dvalueH + c3)
                {
                    if (skey.Equals("C"))
                    {
                        if (getTwoBeteenInkDataByArrInList(item5, item0))
                        {
                            flag1++;
                        }
                    }
                    else
                    {
                        flag1++;
                    }
                }

                if (flag1 > 0)
                {
                    if (dbet == 0)
                    {
                        dbet = Math.Abs((dcc1 + c1 - (dcc2 + c2)));
                        twoBeteenInkDataArr.Clear();
                        twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item5));
                        twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item0));
                    }
                    else
                    {
                        // A later pair replaces the stored one only when its gap is strictly
                        // smaller, so the first of two equal gaps wins.
                        if (dbet > Math.Abs((dcc1 + c1 - (dcc2 + c2))))
                        {
                            dbet = Math.Abs((dcc1 + c1 - (dcc2 + c2)));
                            twoBeteenInkDataArr.Clear();
                            twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item5));
                            twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item0));
                        }
                    }
                }


                // Uses the shifted values; the pair is appended without clearing whatever was
                // stored before, and scanning stops at this pair.
                if(dcc1 + c1 == dvalueH + c3 || dcc2 + c2 == dvalueH + c3)
                {
                    twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item5));
                    twoBeteenInkDataArr.Add(PublicInfo.getCopyDictionary_String_Object(item0));
                    break;
                }
            }

            // Only the first-level call retries, and only for H. The retry lets two-ink recipes
            // take their non-additive ink's hue and, for targets above 270, moves low hues up by
            // 360. The recursive call passes ideep 2, so it cannot retry again.
            if(ideep <= 1)
            {
                //H运动循环有问题，最小357，找不到345附近的墨
                if (skey.Equals("H") && twoBeteenInkDataArr.Count <= 0)
                {

                    List<Dictionary<string, object>> exchangeInkDataArrH = this.exchangeInkDataArrH(inkArr2);
                    if (dvalueH > 270)
                    {
                        exchangeInkDataArrH = this.exchangeInkDataArrH0360(exchangeInkDataArrH);

                    }
                    twoBeteenInkDataArr= this.getTwoBeteenInkDataByArr(exchangeInkDataArrH, "H", dvalueH,2);


                }
            }


            return twoBeteenInkDataArr;
        }
        //item1 C值大的墨 item2 C值小的墨
        public bool getTwoBeteenInkDataByArrInList(Dictionary<string, object> item1, Dictionary<string, object> item2)
        {

            // The result is true only when both recipes hold the same additive ink at adjacent
            // steps of a fixed percentage ladder, within ±1.
            bool flag1 = false;
            List<string> inkIDlist1 = InitData.getTheDataBaseInkIDList(item1);
            List<string> inkIDlist2 = InitData.getTheDataBaseInkIDList(item2);

            // The additive ID is taken from item1 alone; the IsBlack ladder is used only when
            // item1 holds no DefaultDilute ink.
            string idTcc1 = this.GetInkDataExistTccTch(item1, getData.InkOriginal_InkType_DefaultDilute+"");
            string idTch1 = this.GetInkDataExistTccTch(item1, getData.InkOriginal_InkType_IsBlack + "");
            double d1 = 0, d2 = 0;
            // Defaults of "0" make a recipe without the additive read as 0%, which matches no step
            // of either ladder.
            string Num1 = "0", Num2 = "0";
            if (!idTcc1.Equals(""))
            {
                for (int i = 0; i < inkIDlist1.Count; i++)
                {
                    string id1 = inkIDlist1[i];
                    if (idTcc1.Equals(id1))
                    {
                        // GetInkInfoByDataIndex positions are 1-based, hence i + 1; if the ID
                        // appears more than once, the last occurrence wins.
                        Num1 = InitData.GetInkInfoByDataIndex(item1, (i + 1), "Num");
                    }
                }
                for (int i = 0; i < inkIDlist2.Count; i++)
                {
                    string id1 = inkIDlist2[i];
                    if (idTcc1.Equals(id1))
                    {
                        Num2 = InitData.GetInkInfoByDataIndex(item2, (i + 1), "Num");
                    }
                }
                // Fractions become percentages, e.g. 0.98 becomes 98.
                d1 = double.Parse(Num1) * 100;
                d2 = double.Parse(Num2) * 100;


                // DefaultDilute ladder: 100, 98, 90, 75 and 50, adjacent steps in either order.
                // Example: 98 and 90 return true; 98 and 75 do not.
                if ((d1 <= 101 && d1 >= 99 && d2 <= 99 && d2 >= 97) || (d2 <= 101 && d2 >= 99 && (d1 <= 99 && d1 >= 97)))
                {
                    return true;
                }
                if ((d1 <= 99 && d1 >= 97 && d2 <= 91 && d2 >= 89) || (d2 <= 99 && d2 >= 97 && (d1 <= 91 && d1 >= 89)))
                {
                    return true;
                }
                if ((d1 <= 91 && d1 >= 89 && d2 <= 76 && d2 >= 74) || (d2 <= 91 && d2 >= 89 && (d1 <= 76 && d1 >= 74)))
                {
                    return true;
                }
                if ((d1 <= 76 && d1 >= 74 && d2 <= 51 && d2 >= 49) || (d2 <= 76 && d2 >= 74 && (d1 <= 51 && d1 >= 49)))
                {
                    return true;
                }


            }
            else if (!idTch1.Equals(""))
            {
                for (int i = 0; i < inkIDlist1.Count; i++)
                {
                    string id1 = inkIDlist1[i];
                    if (idTch1.Equals(id1))
                    {
                        Num1 = InitData.GetInkInfoByDataIndex(item1, (i + 1), "Num");
                    }
                }
                for (int i = 0; i < inkIDlist2.Count; i++)
                {
                    string id1 = inkIDlist2[i];
                    if (idTch1.Equals(id1))
                    {
                        Num2 = InitData.GetInkInfoByDataIndex(item2, (i + 1), "Num");
                    }
                }
                d1 = double.Parse(Num1) * 100;
                d2 = double.Parse(Num2) * 100;

                // IsBlack ladder: 100, 50, 25, 15, 8 and 2, adjacent steps in either order, each
                // ±1.
                if ((d1 <= 101 && d1 >= 99 && d2 <= 51 && d2 >= 49) || (d2 <= 101 && d2 >= 99 && (d1 <= 51 && d1 >= 49)))
                {
                    return true;
                }
                if ((d1 <= 51 && d1 >= 49 && d2 <= 26 && d2 >= 24) || (d2 <= 51 && d2 >= 49 && (d1 <= 26 && d1 >= 24)))
                {
                    return true;
                }
                if ((d1 <= 26 && d1 >= 24 && d2 <= 16 && d2 >= 14) || (d2 <= 26 && d2 >= 24 && (d1 <= 16 && d1 >= 14)))
                {
                    return true;
                }
                if ((d1 <= 16 && d1 >= 14 && d2 <= 9 && d2 >= 7) || (d2 <= 16 && d2 >= 14 && (d1 <= 9 && d1 >= 7)))
                {
                    return true;
                }
                if ((d1 <= 9 && d1 >= 7 && d2 <= 3 && d2 >= 1) || (d2 <= 9 && d2 >= 7 && (d1 <= 3 && d1 >= 1)))
                {
                    return true;
                }

            }
            // flag1 is never set, so every case not matched above returns false.
            return flag1;
        }
        /**
         *  返回该配墨中存在的助剂
         */
        public string GetInkDataExistTccTch(Dictionary<string, object> item1,string sTccTchCode)
        {
            // Gives the first ink ID in the recipe whose looked-up InkType equals the code; only
            // the DefaultDilute and IsBlack codes are searched, and any other code or no match
            // returns the empty string.
            string res = "";
            if (sTccTchCode.Equals(getData.InkOriginal_InkType_DefaultDilute + ""))
            {
                
                List<string> inkIDlist1 = InitData.getTheDataBaseInkIDList(item1);
                for (int i1 = 0; i1 < inkIDlist1.Count; i1++)
                {
                    string id1 = inkIDlist1[i1];
                    // Each ID has to resolve through GetInfoByPointsID, because its InkType is
                    // read without a check.
                    Dictionary<string, object> inkitem1 = InitData.GetInfoByPointsID(id1);
                    string s1 = inkitem1["InkType"] + "";
                    if (sTccTchCode.Equals(s1))
                    {
                        return id1;
                    }
                }
            }
            else if (sTccTchCode.Equals(getData.InkOriginal_InkType_IsBlack + ""))
            {
               
                List<string> inkIDlist1 = InitData.getTheDataBaseInkIDList(item1);
                for (int i1 = 0; i1 < inkIDlist1.Count; i1++)
                {
                    string id1 = inkIDlist1[i1];
                    Dictionary<string, object> inkitem1 = InitData.GetInfoByPointsID(id1);
                    string s1 = inkitem1["InkType"] + "";
                    if (sTccTchCode.Equals(s1))
                    {
                        return id1;
                    }
                }
            }
            return res;
        }


        //替换H值大于270的value
        public List<Dictionary<string, object>> exchangeInkDataArrH(List<Dictionary<string, object>> inkArrList)
        {
            // Builds a new list in the same order from per-item results, leaving the input list
            // unchanged.
            List<Dictionary<string, object>> res = new List<Dictionary<string, object>>();
            for (int j = 0; j < inkArrList.Count; j++)
            {
                Dictionary<string, object> item1 = inkArrList[j];
                item1 = this.exchangeInkDataH(PublicInfo.getCopyDictionary_String_Object(item1));
                res.Add(item1);
            }
            return res;
        }
        //把H值小于90的设为H+360 (H大于270)
        public List<Dictionary<string, object>> exchangeInkDataArrH0360(List<Dictionary<string, object>> inkArrList)
        {
            // Counts hues ≤ 90 and ≥ 270. Only when both kinds exist is every hue ≤ 90 shifted by
            // 360 and marked with h360H 1, the marker getThePointByBeteenArr reads. Example: 20,
            // 300, 350 become 380, 300, 350.
            List<Dictionary<string, object>> res = new List<Dictionary<string, object>>();
            int ie90 = 0;
            int ie270 = 0;
            for (int j = 0; j < inkArrList.Count; j++)
            {
                Dictionary<string, object> item1 = inkArrList[j];
                string c1 = item1["H"] + "";
                double ic1 = double.Parse(c1);
                if (ic1 >= 270)
                {
                    ie270++;
                }
                if (ic1 <= 90)
                {
                    ie90++;
                }
            }
            if (ie90 > 0 && ie270 > 0)
            {

                for (int j = 0; j < inkArrList.Count; j++)
                {
                    Dictionary<string, object> item1 = inkArrList[j];
                    item1 = PublicInfo.getCopyDictionary_String_Object(item1);
                    string c1 = item1["H"] + "";
                    double ic1 = double.Parse(c1);
                    if (ic1 <= 90)
                    {
                        ic1 += 360;
                        item1 = InitData.AddOrSetPointKeyValue(item1, "H", ic1);
                        item1 = InitData.AddOrSetPointKeyValue(item1, "h360H", 1);
                    }
                    res.Add(item1);
                }

            }
            else
            {
                // With no mix of low and high hues, the very same list object is returned rather
                // than a new one.
                res = inkArrList;
            }
            return res;
        }
        /// <summary>
        /// For a recipe of exactly two inks where one ink is of a listed type and the other is not,
        /// the copy takes the other ink's H. When both or neither are of a listed type, or the
        /// recipe has one ink or more than two, H is left unchanged.
        /// </summary>
        public Dictionary<string, object> exchangeInkDataH(Dictionary<string, object> item1)
        {
            Dictionary<string, object> res = new Dictionary<string, object>();
            res = PublicInfo.getCopyDictionary_String_Object(item1);
            List<string> InkInkIDArr = InitData.getTheDataBaseInkIDList(item1);
            
            if (InkInkIDArr.Count > 2 || (InkInkIDArr.Count <= 1))
            {

            }
            else
            {
                bool flag = false;
                Dictionary<string, object> inkitem1 = InitData.GetInfoByPointsID(InkInkIDArr[0]);
                Dictionary<string, object> inkitem2 = InitData.GetInfoByPointsID(InkInkIDArr[1]);
                string inkType1 = inkitem1["InkType"] + "";
                string inkType2 = inkitem2["InkType"] + "";
                if ((inkType1.Equals(getData.InkOriginal_InkType_DefaultDilute+ "") && inkType2.Equals(getData.InkOriginal_InkType_IsBlack+ "")) || (inkType1.Equals(getData.InkOriginal_InkType_IsBlack+ "") &&inkType2.Equals(getData.InkOriginal_InkType_DefaultDilute+ "")))
                {

                }
                else if (inkType1.Equals(getData.InkOriginal_InkType_DefaultDilute + "") || inkType1.Equals(getData.InkOriginal_InkType_IsBlack+ ""))
                {
                    res = InitData.AddOrSetPointKeyValue(res, "H", inkitem2["H"]);
                }
                else if (inkType2.Equals(getData.InkOriginal_InkType_DefaultDilute + "") || inkType2.Equals(getData.InkOriginal_InkType_IsBlack + ""))
                {
                    res = InitData.AddOrSetPointKeyValue(res, "H", inkitem1["H"]);
                }
            }
            return res;
        }
        //去掉sInkTch助剂百分比约为dpercent的墨
        public List<Dictionary<string, object>> subTcHInkDataArrPercent(List<Dictionary<string, object>> inkArrList, string sInkTch, double dpercent)
        {
            // Keeps each recipe unless any of its first four ink slots holds sInkTch at a
            // percentage strictly between dpercent − 1 and dpercent + 1.
            List<Dictionary<string, object>> resInkDataArr = new List<Dictionary<string, object>>();
            ComputeCenterHelper ComputeCenterHelper = new ComputeCenterHelper();

            for (int i = 0; i < inkArrList.Count; i++)
            {
                Dictionary<string, object> item1 = inkArrList[i];

                string inkID1 = InitData.GetInkInfoByDataIndex(item1, 1, "ID");
                string inkNum1 = InitData.GetInkInfoByDataIndex(item1, 1, "Num");

                string inkID2 = InitData.GetInkInfoByDataIndex(item1, 2, "ID");
                string inkNum2 = InitData.GetInkInfoByDataIndex(item1, 2, "Num");

                string inkID3 = InitData.GetInkInfoByDataIndex(item1, 3, "ID");
                string inkNum3 = InitData.GetInkInfoByDataIndex(item1, 3, "Num");

                string inkID4 = InitData.GetInkInfoByDataIndex(item1, 4, "ID");
                string inkNum4 = InitData.GetInkInfoByDataIndex(item1, 4, "Num");
                // Amounts rounded to two places are scaled to percent; a rounded value of zero or
                // less stays as the raw text and is parsed as it is below.
                if (ComputeCenterHelper.Round(inkNum1,2) > 0)
                {
                    inkNum1 = (ComputeCenterHelper.Round(inkNum1, 2) * 100).ToString();
                }
                if (ComputeCenterHelper.Round(inkNum2, 2) > 0)
                {
                    inkNum2 = (ComputeCenterHelper.Round(inkNum2, 2) * 100).ToString();
                }
                if (ComputeCenterHelper.Round(inkNum3, 2) > 0)
                {
                    inkNum3 = (ComputeCenterHelper.Round(inkNum3, 2) * 100).ToString();
                }
                if (ComputeCenterHelper.Round(inkNum4, 2) > 0)
                {
                    inkNum4 = (ComputeCenterHelper.Round(inkNum4, 2) * 100).ToString();
                }
                bool flag1 = true; ;
                // The else-if chain moves to the next slot whenever a test fails, so a match in
                // any slot excludes the recipe. Example: dpercent 25 and Num 0.25 give 25, inside
                // (24, 26), so the recipe is dropped.
                if (inkID1.Equals(sInkTch) && double.Parse(inkNum1) > (dpercent - 1) && double.Parse(inkNum1) < (dpercent + 1))
                {
                    flag1 = false;
                }
                else if (inkID2.Equals(sInkTch) && double.Parse(inkNum2) > (dpercent - 1) && double.Parse(inkNum2) < (dpercent + 1))
                {
                    flag1 = false;
                }
                else if (inkID3.Equals(sInkTch) && double.Parse(inkNum3) > (dpercent - 1) && double.Parse(inkNum3) < (dpercent + 1))
                {
                    flag1 = false;
                }
                else if (inkID4.Equals(sInkTch) && double.Parse(inkNum4) > (dpercent - 1) && double.Parse(inkNum4) < (dpercent + 1))
                {
                    flag1 = false;
                }
                if (flag1)
                {
                    resInkDataArr.Add(item1);
                }
            }

            // Kept recipes are the same dictionary instances, in their input order.
            return resInkDataArr;
        }




    }
}
