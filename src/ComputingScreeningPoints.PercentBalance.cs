/*
 * Works out blended and virtual colour data for ink matching. It inverts a linear mix to recover
 * the colour the remaining share must have, and blends two or three ink records by weight into a
 * new record. The blended record carries the remission spectrum, L/A/B/C/H, price, zml,
 * transparency and component list. A coefficient is also picked from colour-difference and
 * transparency bands. Ink records are Dictionary<string, object> keyed "L", "A", "B", "C", "H",
 * "Remission", "Price", "zml", "TransparentNum" and "ListNameIDNum". Each component list holds
 * dictionaries with "NameID" and "Num", and GetIndexByInkDataID, getTheDataBaseInkInfo and
 * setTheDataBaseInkInfo find entries by comparing the text form of NameID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.Formula;
using ZalviBex.dataBean;

namespace ZalviBex
{

    internal partial class ComputingScreeningPoints
    {
        #region 蓝网点中 红色 少了达到红标准的实现算法
        /// <summary>
        /// 蓝网点中红色少了，需要补充红色墨,得到一个虚拟的红色标准色相
        /// </summary>
        /// <param name="standardNBC">标准色值,虚拟色</param>
        /// <param name="inkDataA">品红油墨的配比</param>
        /// <param name="dprevlen">达到标准色时的红网长度</param>
        /// <param name="dlen">蓝网当前测试长度</param>
        /// <returns></returns>
        public Dictionary<string, double> GetTheFalseStandardNBCByLen(Dictionary<string, double> standardNBC /*L,A,B*/, Dictionary<string, object> inkDataA,
            double dprevlen, double dlen)
        {
            Dictionary<string, double> NewStandardNBC = null;
            string sjdc = Convert.ToString(inkDataA["JDC"]);

            // The two lengths are added and weighed against JDC: percentPrev = d0 / (JDC + d0) and
            // percentCurr = JDC / (JDC + d0), so the two weights add up to 1. Example: dprevlen 2,
            // dlen 3, JDC 15 gives d0 5, dresult 20, percentPrev 0.25, percentCurr 0.75.
            double d0 = dprevlen + dlen;
            double dresult = Convert.ToDouble(sjdc) + d0;
            double percentPrev = d0 / dresult;
            double percentCurr = 1 - percentPrev;

            double Ldata = 0; double Adata = 0; double Bdata = 0;
            double[] up = { standardNBC["L"], standardNBC["A"], standardNBC["B"] };

            string Ldatagif = Convert.ToString(inkDataA["L"]);
            string Adatagif = Convert.ToString(inkDataA["A"]);
            string Bdatagif = Convert.ToString(inkDataA["B"]);

            #region 计算配比, 则最终蓝网测量出来的色相值就是虚拟的标准值

            // Solves standard = ink * percentPrev + X * percentCurr for X on each of L, A and B.
            // Example: standard L 50, ink L 40, weights 0.25/0.75 gives (50 - 10) / 0.75 = 53.33.
            Ldata = (up[0] - Convert.ToDouble(Ldatagif) * percentPrev) / percentCurr;
            Adata = (up[1] - Convert.ToDouble(Adatagif) * percentPrev) / percentCurr;
            Bdata = (up[2] - Convert.ToDouble(Bdatagif) * percentPrev) / percentCurr;

            #endregion

            // A virtual colour outside L -8..108 or A, B -128..128 is rejected with null, and
            // callers have to handle that null. Only values inside all three ranges reach the
            // result dictionary.
            if (Ldata < -8 || Ldata > 108)
            {
                return null;
            }
            else if (Adata < -128 || Adata > 128)
            {
                return null;
            }
            else if (Bdata < -128 || Bdata > 128)
            {
                return null;
            }
            else
            {
                NewStandardNBC = new Dictionary<string, double>();

                NewStandardNBC.Add("L", Ldata);
                NewStandardNBC.Add("A", Adata);
                NewStandardNBC.Add("B", Bdata);
                return NewStandardNBC;
            }
        }
        #endregion

        /// <summary>
        /// Inverts a two-part mix: given the standard colour, a sample colour and the sample's
        /// share ra, it returns the colour the other share (1 - ra) must have for the mix to equal
        /// the standard. It returns null when that colour falls outside the accepted range.
        /// </summary>
        public Dictionary<string, double> percentNBColor(Dictionary<string, double> _standardNBC, Dictionary<string, double> _sampleNBC, double ra)
        {
            Dictionary<string, double> NewStandardNBC = null;
            ComputeCenterHelper helper = new ComputeCenterHelper();
            double raA = ra;
            double raB = 1.0 - ra;

            // Both weights are rounded to 5 places before use, and raB is taken from ra before ra
            // is rounded.
            ra = helper.Round(ra, 5);
            raB = helper.Round(raB, 5);

            double[] up = new double[5];
            double[] ng1 = { _standardNBC["L"], _standardNBC["A"], _standardNBC["B"], _standardNBC["C"], _standardNBC["H"] };
            double[] ng2 = { _sampleNBC["L"], _sampleNBC["A"], _sampleNBC["B"], _sampleNBC["C"], _sampleNBC["H"] };

            // Each channel solves standard = sample * ra + X * raB for X. Example: standard L 60,
            // sample L 50, ra 0.5 gives (60 - 25) / 0.5 = 70.
            up[0] = (ng1[0] - ng2[0] * ra) / raB;
            up[1] = (ng1[1] - ng2[1] * ra) / raB;
            up[2] = (ng1[2] - ng2[2] * ra) / raB;
            up[3] = (ng1[3] - ng2[3] * ra) / raB;
            up[4] = (ng1[4] - ng2[4] * ra) / raB;

            // L has only an upper bound of 100, and A and B must lie within -120..120; any other
            // result yields null.
            if (up[0] > 100)
            {
                return null;
            }
            else if (up[1] > 120 || up[1] < -120)
            {
                return null;
            }
            else if (up[2] > 120 || up[2] < -120)
            {
                return null;
            }

            // L, A and B are stored rounded to 2 places.
            NewStandardNBC = new Dictionary<string, double>();
            NewStandardNBC.Add("L", helper.Round(up[0], 2));
            NewStandardNBC.Add("A", helper.Round(up[1], 2));
            NewStandardNBC.Add("B", helper.Round(up[2], 2));
            // C and H in the result are not taken from up[3] and up[4]; they are recomputed by
            // GongShi from the unrounded A and B, so they stay consistent with the new A/B pair.
            NewStandardNBC.Add("C", GongShi.GetCValueByAB(up[1], up[2]));
            NewStandardNBC.Add("H", GongShi.GetHValueByAB(up[1], up[2]));

            return NewStandardNBC;

        }

        /// <summary>
        /// Blends ink A and ink B by weights ra and bp into a new ink record. The spectrum,
        /// L/A/B/C/H, price, zml and transparency use raA, the value of ra before rounding. The
        /// component list uses ra rounded to 8 places, together with bp. The weights are not forced
        /// to sum to 1.
        /// </summary>
        public Dictionary<string, object> SetBalanceInkDataByPercent(Dictionary<string, object> inkDataA,//max
            Dictionary<string, object> inkDataB,//min
            double ra, double bp
            )
        {
            Dictionary<string, object> OoResult = new Dictionary<string, object>();

            double raA = ra;

            ZalviBex.Formula.ComputeCenterHelper helper = new ZalviBex.Formula.ComputeCenterHelper();

            ra = helper.Round(ra, 8);

            bp = helper.Round(bp, 8);

            double[] resultNBC = new double[5];//最低LABCH

            string iname = "";

            string apbz = "";
            string bpbz = "";

            apbz = GetThePointSpectrum(inkDataA);
            bpbz = GetThePointSpectrum(inkDataB);

            Dictionary<int, double> inkDataA_Remission = (Dictionary<int, double>)inkDataA["Remission"];
            Dictionary<int, double> inkDataB_Remission = (Dictionary<int, double>)inkDataB["Remission"];
            Dictionary<int, double> newPointList = new Dictionary<int, double>();

            // The keys of A's spectrum drive the loop, so B's spectrum must contain every one of
            // them or the indexer throws KeyNotFoundException.
            int[] ints = new int[inkDataA_Remission.Count]; //创建一个IInt类型的数组,该数组的长度与Dictionary的键长度相等
            inkDataA_Remission.Keys.CopyTo(ints, 0); //把Dictionary中的键复制到Int类型的数组中
            for (int i = 0; i < inkDataA_Remission.Count; i++)
            {
                double td_apbzic = inkDataA_Remission[ints[i]];
                double td_bpbzic = inkDataB_Remission[ints[i]];

                // Each wavelength is a weighted sum. Example: A 40.0, B 20.0, raA 0.3, bp 0.7
                // gives 12 + 14 = 26, stored rounded to 5 places.
                double te_result = td_apbzic * raA + td_bpbzic * bp;
                newPointList[ints[i]] = helper.Round(te_result, 5);
            }
            OoResult.Add("Remission", newPointList);

            double[] inkDataA_LABCH = new double[] { System.Convert.ToDouble(inkDataA["L"]),
                    System.Convert.ToDouble(inkDataA["A"]), System.Convert.ToDouble(inkDataA["B"]),
                    System.Convert.ToDouble(inkDataA["C"]), System.Convert.ToDouble(inkDataA["H"] )};

            double[] inkDataB_LABCH = new double[] { System.Convert.ToDouble(inkDataB["L"]), System.Convert.ToDouble(inkDataB["A"]), System.Convert.ToDouble(inkDataB["B"]),
                    System.Convert.ToDouble(inkDataB["C" ]), System.Convert.ToDouble(inkDataB["H"]) };

            resultNBC[0] = inkDataA_LABCH[0] * raA + inkDataB_LABCH[0] * bp;
            resultNBC[1] = inkDataA_LABCH[1] * raA + inkDataB_LABCH[1] * bp;
            resultNBC[2] = inkDataA_LABCH[2] * raA + inkDataB_LABCH[2] * bp;
            resultNBC[3] = inkDataA_LABCH[3] * raA + inkDataB_LABCH[3] * bp;
            resultNBC[4] = inkDataA_LABCH[4] * raA + inkDataB_LABCH[4] * bp;

            // Each channel is rounded to two decimals by formatting with "0.00" and parsing back;
            // the three-ink overload uses helper.Round for the same step.
            resultNBC[0] = System.Convert.ToDouble(resultNBC[0].ToString("0.00"));
            resultNBC[1] = System.Convert.ToDouble(resultNBC[1].ToString("0.00"));
            resultNBC[2] = System.Convert.ToDouble(resultNBC[2].ToString("0.00"));
            resultNBC[3] = System.Convert.ToDouble(resultNBC[3].ToString("0.00"));
            resultNBC[4] = System.Convert.ToDouble(resultNBC[4].ToString("0.00"));

            OoResult.Add("L", resultNBC[0]);
            OoResult.Add("A", resultNBC[1]);
            OoResult.Add("B", resultNBC[2]);
            OoResult.Add("C", resultNBC[3]);
            OoResult.Add("H", resultNBC[4]);

            object sAPrice = inkDataA["Price"];
            // A null price counts as 0, so an ink without a price only adds nothing to the blend.
            // A missing "Price" key still throws.
            if (sAPrice == null || sAPrice.Equals(null)) { sAPrice = 0; }

            object sBPrice = inkDataB["Price"];
            if (sBPrice == null || sBPrice.Equals(null)) { sBPrice = 0; }

            double dprice = System.Convert.ToDouble(sAPrice) * raA + System.Convert.ToDouble(sBPrice) * bp;
            OoResult.Add("Price", helper.Round(dprice, 5));

            // Appending "" turns a null zml into "", which is then treated as "0".
            string azml = inkDataA["zml"] + ""; if (azml == "") { azml = "0"; }
            string bzml = inkDataB["zml"] + ""; if (bzml == "") { bzml = "0"; }

            double raZML = System.Convert.ToDouble(azml) * raA + System.Convert.ToDouble(bzml) * bp;
            // The blended zml is snapped to the nearest band value by getTheZML. Example: 0.5 * 60
            // + 0.5 * 72 = 66 becomes 70.
            raZML = getTheZML(raZML);
            OoResult.Add("zml", raZML);//返回正确的

            double inkDataA_TransparentNum = System.Convert.ToDouble(inkDataA["TransparentNum"]);
            // A transparency below 0.45 is mirrored to 1 - value before blending. Example: 0.3
            // becomes 0.7, while 0.45 and above are kept as they are.
            if (inkDataA_TransparentNum < 0.45)
            {
                inkDataA_TransparentNum = 1.0 - inkDataA_TransparentNum;
            }
            double inkDataB_TransparentNum = System.Convert.ToDouble(inkDataB["TransparentNum"]);
            if (inkDataB_TransparentNum < 0.45)
            {
                inkDataB_TransparentNum = 1.0 - inkDataB_TransparentNum;
            }

            // Example: A 0.7 (mirrored from 0.3), B 0.5, raA 0.4, bp 0.6 gives 0.28 + 0.30 = 0.58,
            // stored rounded to 2 places.
            double dtransparentnum = inkDataA_TransparentNum * raA + inkDataB_TransparentNum * bp;
            dtransparentnum = helper.Round(dtransparentnum, 2);
            OoResult.Add("TransparentNum", dtransparentnum);//返回正确的

            List<Dictionary<string, double>> tempInkDataR_ListIDNum = new List<Dictionary<string, double>>();
            List<Dictionary<string, double>> tempA_ListIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
            List<Dictionary<string, double>> tempB_ListIDNum = (List<Dictionary<string, double>>)inkDataB["ListNameIDNum"];

            // The order of this ID list decides which component counts as the last one and so
            // receives the remainder below.
            List<string> tempID_List = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, inkDataB);

            double tempTotalSumCheckIsZERO = 0;

            for (int i = 0; i < tempID_List.Count; i++)
            {
                string tempA = "0"; string tempB = "0";
                string tempID_N = tempID_List[i];
                // The index found for each ink points into that ink's own ListNameIDNum. An ID
                // absent from an ink leaves its share at "0".
                int tempIndex = GetIndexByInkDataID(inkDataA, tempID_N);
                if (tempIndex >= 0)
                {
                    tempA = tempA_ListIDNum[tempIndex]["Num"] + "";
                }
                tempIndex = GetIndexByInkDataID(inkDataB, tempID_N);
                if (tempIndex >= 0)
                {
                    tempB = tempB_ListIDNum[tempIndex]["Num"] + "";
                }

                if (tempA == null) { tempA = "0"; }
                if (tempB == null) { tempB = "0"; }

                // Each component's share is its Num in A times ra plus its Num in B times bp.
                double resultNum = System.Convert.ToDouble(tempA) * ra + System.Convert.ToDouble(tempB) * bp;

                // The last ID does not use its blended share. It takes 1 minus the sum kept so
                // far, floored at 0, so the kept Num values add up to 1 apart from the 8-place
                // rounding. Example: 0.3 and 0.5 kept before it leave 0.2. With a single ID, that
                // ID gets 1.
                if (i == (tempID_List.Count - 1)) //这是最后一个
                {
                    resultNum = 1.0 - tempTotalSumCheckIsZERO;
                    if (resultNum < 0)
                    {
                        resultNum = 0.0;
                    }
                }
                // Shares of zero or below are dropped, so the result lists only components that
                // are present; a last ID with no remainder is dropped too.
                if (resultNum <= 0)
                {
                    continue;
                }
                // The running total adds the unrounded share, before the 8-place rounding on the
                // next line.
                tempTotalSumCheckIsZERO += resultNum;
                resultNum = helper.Round(resultNum, 8);
                Dictionary<string, double> r = new Dictionary<string, double>();
                // NameID is parsed back from the ID text, so IDs must be numeric strings.
                r.Add("NameID", System.Convert.ToDouble(tempID_N));
                r.Add("Num", resultNum);
                tempInkDataR_ListIDNum.Add(r);
            }

            OoResult.Add("ListNameIDNum", tempInkDataR_ListIDNum);
            return OoResult;
        }


        /// <summary>
        /// Three-ink form of the blend above. All three weights are rounded to 6 places and used
        /// everywhere, including the spectrum and price. L/A/B/C/H are rounded with helper.Round
        /// instead of the "0.00" format.
        /// </summary>
        public Dictionary<string, object> SetBalanceInkDataByPercent(Dictionary<string, object> inkDataA,//max
            Dictionary<string, object> inkDataB,//min
            Dictionary<string, object> inkDataC,//min
            double ap, double bp, double cp
            )
        {
            Dictionary<string, object> OoResult = new Dictionary<string, object>();

            ZalviBex.Formula.ComputeCenterHelper helper = new ZalviBex.Formula.ComputeCenterHelper();

            ap = helper.Round(ap, 6);
            bp = helper.Round(bp, 6);
            cp = helper.Round(cp, 6);

            double[] resultNBC = new double[5];//最低LABCH

            string iname = "";

            string apbz = "";
            string bpbz = "";

            apbz = GetThePointSpectrum(inkDataA);
            bpbz = GetThePointSpectrum(inkDataB);

            Dictionary<int, double> inkDataA_Remission = (Dictionary<int, double>)inkDataA["Remission"];
            Dictionary<int, double> inkDataB_Remission = (Dictionary<int, double>)inkDataB["Remission"];
            Dictionary<int, double> inkDataC_Remission = (Dictionary<int, double>)inkDataC["Remission"];
            Dictionary<int, double> newPointList = new Dictionary<int, double>();

            int[] ints = new int[inkDataA_Remission.Count]; //创建一个IInt类型的数组,该数组的长度与Dictionary的键长度相等
            inkDataA_Remission.Keys.CopyTo(ints, 0); //把Dictionary中的键复制到Int类型的数组中
            // A's spectrum keys drive the loop, so both B and C must contain all of them.
            for (int i = 0; i < inkDataA_Remission.Count; i++)
            {
                double td_apbzic = inkDataA_Remission[ints[i]];
                double td_bpbzic = inkDataB_Remission[ints[i]];
                double td_cpbzic = inkDataC_Remission[ints[i]];

                // Example: 40, 20 and 10 with weights 0.5, 0.3 and 0.2 gives 20 + 6 + 2 = 28.
                double te_result = td_apbzic * ap + td_bpbzic * bp + td_cpbzic * cp;
                newPointList[ints[i]] = helper.Round(te_result, 5);
            }
            OoResult.Add("Remission", newPointList);

            double[] inkDataA_LABCH = new double[] { System.Convert.ToDouble(inkDataA["L"]),
                    System.Convert.ToDouble(inkDataA["A"]), System.Convert.ToDouble(inkDataA["B"]),
                    System.Convert.ToDouble(inkDataA["C"]), System.Convert.ToDouble(inkDataA["H"] )};

            double[] inkDataB_LABCH = new double[] { System.Convert.ToDouble(inkDataB["L"]), System.Convert.ToDouble(inkDataB["A"]), System.Convert.ToDouble(inkDataB["B"]),
                    System.Convert.ToDouble(inkDataB["C" ]), System.Convert.ToDouble(inkDataB["H"]) };

            double[] inkDataC_LABCH = new double[] { System.Convert.ToDouble(inkDataC["L"]), System.Convert.ToDouble(inkDataC["A"]), System.Convert.ToDouble(inkDataC["B"]),
                    System.Convert.ToDouble(inkDataC["C" ]), System.Convert.ToDouble(inkDataC["H"]) };

            resultNBC[0] = inkDataA_LABCH[0] * ap + inkDataB_LABCH[0] * bp + inkDataC_LABCH[0] * cp;
            resultNBC[1] = inkDataA_LABCH[1] * ap + inkDataB_LABCH[1] * bp + inkDataC_LABCH[1] * cp;
            resultNBC[2] = inkDataA_LABCH[2] * ap + inkDataB_LABCH[2] * bp + inkDataC_LABCH[2] * cp;
            resultNBC[3] = inkDataA_LABCH[3] * ap + inkDataB_LABCH[3] * bp + inkDataC_LABCH[3] * cp;
            resultNBC[4] = inkDataA_LABCH[4] * ap + inkDataB_LABCH[4] * bp + inkDataC_LABCH[4] * cp;

            resultNBC[0] = helper.Round(resultNBC[0], 2);
            resultNBC[1] = helper.Round(resultNBC[1], 2);
            resultNBC[2] = helper.Round(resultNBC[2], 2);
            resultNBC[3] = helper.Round(resultNBC[3], 2);
            resultNBC[4] = helper.Round(resultNBC[4], 2);

            OoResult.Add("L", resultNBC[0]);
            OoResult.Add("A", resultNBC[1]);
            OoResult.Add("B", resultNBC[2]);
            OoResult.Add("C", resultNBC[3]);
            OoResult.Add("H", resultNBC[4]);

            object sAPrice = inkDataA["Price"];
            if (sAPrice == null || sAPrice.Equals(null)) { sAPrice = 0; }

            object sBPrice = inkDataB["Price"];
            if (sBPrice == null || sBPrice.Equals(null)) { sBPrice = 0; }

            object sCPrice = inkDataC["Price"];
            if (sCPrice == null || sCPrice.Equals(null)) { sCPrice = 0; }

            double dprice = System.Convert.ToDouble(sAPrice) * ap + System.Convert.ToDouble(sBPrice) * bp
                + System.Convert.ToDouble(sCPrice) * cp;
            OoResult.Add("Price", helper.Round(dprice, 5));


            string azml = inkDataA["zml"] + ""; if (azml == "") { azml = "0"; }
            string bzml = inkDataB["zml"] + ""; if (bzml == "") { bzml = "0"; }
            string czml = inkDataC["zml"] + ""; if (czml == "") { czml = "0"; }

            double raZML = System.Convert.ToDouble(azml) * ap + System.Convert.ToDouble(bzml) * bp
                + System.Convert.ToDouble(czml) * cp;
            raZML = getTheZML(raZML);
            OoResult.Add("zml", raZML);//返回正确的

            double inkDataA_TransparentNum = System.Convert.ToDouble(inkDataA["TransparentNum"]);
            // The same 0.45 mirroring as in the two-ink form is applied to each of the three inks
            // before blending.
            if (inkDataA_TransparentNum < 0.45)
            {
                inkDataA_TransparentNum = 1.0 - inkDataA_TransparentNum;
            }
            double inkDataB_TransparentNum = System.Convert.ToDouble(inkDataB["TransparentNum"]);
            if (inkDataB_TransparentNum < 0.45)
            {
                inkDataB_TransparentNum = 1.0 - inkDataB_TransparentNum;
            }
            double inkDataC_TransparentNum = System.Convert.ToDouble(inkDataC["TransparentNum"]);
            if (inkDataC_TransparentNum < 0.45)
            {
                inkDataC_TransparentNum = 1.0 - inkDataC_TransparentNum;
            }

            double dtransparentnum = inkDataA_TransparentNum * ap + inkDataB_TransparentNum * bp
                + inkDataC_TransparentNum * cp;
            dtransparentnum = helper.Round(dtransparentnum, 2);
            OoResult.Add("TransparentNum", dtransparentnum);//返回正确的

            List<Dictionary<string, double>> tempInkDataR_ListIDNum = new List<Dictionary<string, double>>();
            List<Dictionary<string, double>> tempA_ListIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
            List<Dictionary<string, double>> tempB_ListIDNum = (List<Dictionary<string, double>>)inkDataB["ListNameIDNum"];
            List<Dictionary<string, double>> tempC_ListIDNum = (List<Dictionary<string, double>>)inkDataC["ListNameIDNum"];

            // The ID list is gathered from all three inks; the remainder rule for the last ID and
            // the skipping of non-positive shares work as in the two-ink form.
            List<string> tempID_List = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, inkDataB, inkDataC);

            double tempTotalSumCheckIsZERO = 0;

            for (int i = 0; i < tempID_List.Count; i++)
            {
                string tempA = "0"; string tempB = "0"; string tempC = "0";
                string tempID_N = tempID_List[i];
                int tempIndex = GetIndexByInkDataID(inkDataA, tempID_N);
                if (tempIndex >= 0)
                {
                    tempA = tempA_ListIDNum[tempIndex]["Num"] + "";
                }
                tempIndex = GetIndexByInkDataID(inkDataB, tempID_N);
                if (tempIndex >= 0)
                {
                    tempB = tempB_ListIDNum[tempIndex]["Num"] + "";
                }
                tempIndex = GetIndexByInkDataID(inkDataC, tempID_N);
                if (tempIndex >= 0)
                {
                    tempC = tempC_ListIDNum[tempIndex]["Num"] + "";
                }

                if (tempA == null) { tempA = "0"; }
                if (tempB == null) { tempB = "0"; }
                if (tempC == null) { tempC = "0"; }

                // An ID missing from one ink contributes 0 for that ink.
                double resultNum = System.Convert.ToDouble(tempA) * ap + System.Convert.ToDouble(tempB) * bp
                    + System.Convert.ToDouble(tempC) * cp;

                if (i == (tempID_List.Count - 1)) //这是最后一个
                {
                    resultNum = 1.0 - tempTotalSumCheckIsZERO;
                    if (resultNum < 0)
                    {
                        resultNum = 0.0;
                    }
                }
                if (resultNum <= 0)
                {
                    continue;
                }
                tempTotalSumCheckIsZERO += resultNum;
                resultNum = helper.Round(resultNum, 8);
                Dictionary<string, double> r = new Dictionary<string, double>();
                r.Add("NameID", System.Convert.ToDouble(tempID_N));
                r.Add("Num", resultNum);
                tempInkDataR_ListIDNum.Add(r);
            }

            OoResult.Add("ListNameIDNum", tempInkDataR_ListIDNum);
            return OoResult;
        }


        #region 计算返回的配方系数
        /// <summary>
        /// 四色计算的 色相虚拟配比
        /// </summary>
        /// <param name="inkDataA">色相A</param>
        /// <param name="inkDataB">色相B</param>
        /// <param name="ra">A色的适当比值</param>
        /// <param name="bp">B色的适当比值</param>
        /// <param name="inkDataR">参考配方集合</param>
        /// <returns></returns>
        public Dictionary<string, object> SetBalanceInkDataByPercentTZ(Dictionary<string, object> inkDataA,
            Dictionary<string, object> inkDataB,//max
            double ra, double bp, Dictionary<string, object> inkDataR)
        {
            // Recomputes only the component list of an existing record from inks A and B and
            // writes it into inkDataR. All other keys of inkDataR are left as they were.
            Dictionary<string, object> OoResult = new Dictionary<string, object>();

            // OoResult becomes the very dictionary passed as inkDataR, so the caller's inkDataR is
            // changed in place and is also what is returned.
            OoResult = inkDataR;//返回正确的

            ZalviBex.Formula.ComputeCenterHelper helper = new ZalviBex.Formula.ComputeCenterHelper();

            // Both weights are rounded to 8 places and used directly in the component blend.
            ra = helper.Round(ra, 8);
            bp = helper.Round(bp, 8);


            List<Dictionary<string, double>> tempInkDataR_ListIDNum = new List<Dictionary<string, double>>();
            List<Dictionary<string, double>> tempA_ListIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
            List<Dictionary<string, double>> tempB_ListIDNum = (List<Dictionary<string, double>>)inkDataB["ListNameIDNum"];

            List<string> tempID_List = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, inkDataB);

            double tempTotalSumCheckIsZERO = 0;

            for (int i = 0; i < tempID_List.Count; i++)
            {
                string tempA = "0"; string tempB = "0";
                string tempID_N = tempID_List[i];
                int tempIndex = GetIndexByInkDataID(inkDataA, tempID_N);
                if (tempIndex >= 0)
                {
                    tempA = tempA_ListIDNum[tempIndex]["Num"] + "";
                }
                tempIndex = GetIndexByInkDataID(inkDataB, tempID_N);
                if (tempIndex >= 0)
                {
                    tempB = tempB_ListIDNum[tempIndex]["Num"] + "";
                }

                if (tempA == null) { tempA = "0"; }
                if (tempB == null) { tempB = "0"; }

                double resultNum = System.Convert.ToDouble(tempA) * ra + System.Convert.ToDouble(tempB) * bp;

                // As in the blend methods, the last ID takes the remainder 1 minus the sum so far,
                // floored at 0, so the kept shares total 1.
                if (i == (tempID_List.Count - 1)) //这是最后一个
                {
                    resultNum = 1.0 - tempTotalSumCheckIsZERO;

                    if (resultNum < 0)
                    {
                        resultNum = 0.0;
                    }
                }
                if (resultNum <= 0)
                {
                    continue;
                }

                tempTotalSumCheckIsZERO += resultNum;
                resultNum = helper.Round(resultNum, 8);
                Dictionary<string, double> r = new Dictionary<string, double>();
                r.Add("NameID", System.Convert.ToDouble(tempID_N));
                r.Add("Num", resultNum);
                tempInkDataR_ListIDNum.Add(r);
            }
            // Reading the key first requires inkDataR to already contain "ListNameIDNum",
            // otherwise the indexer throws. Either way the key ends up holding the new list.
            if (OoResult["ListNameIDNum"] != null)
            {
                OoResult["ListNameIDNum"] = tempInkDataR_ListIDNum;
            }
            else
            {
                OoResult["ListNameIDNum"] = tempInkDataR_ListIDNum;

            }

            return OoResult;
        }
        #endregion


        /// <summary>
        /// 得到百分比系数
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="inkDataB"></param>
        /// <param name="dpercentB"></param>
        /// <returns></returns>
        public double GetTZPercentByTransparentDte(Dictionary<string, object> inkDataA, 
            Dictionary<string, object> inkDataB, double dpercentB)
        {
                // Returns the average of a colour-difference factor and a transparency factor.
                // Each factor is looked up by band label through getTheYinZiValueByRand, which
                // reads the tables in SystemSetDataProperty. Equal transparency, or both inks
                // above 95, gives 1.
                double dresult = 1;

                // Transparency is read through its text form. A value below 1 is scaled by 100, so
                // fractions and percentages compare on one scale (0.6 becomes 60), while a value
                // of 1 or more is taken as already scaled.
                double inkDataA_TransparentNum = System.Convert.ToDouble(inkDataA["TransparentNum"] + "");
                double inkDataB_TransparentNum = System.Convert.ToDouble(inkDataB["TransparentNum"] + "");

                if (inkDataA_TransparentNum < 1)
                {
                    inkDataA_TransparentNum = inkDataA_TransparentNum * 100.0;
                }
                if (inkDataB_TransparentNum < 1)
                {
                    inkDataB_TransparentNum = inkDataB_TransparentNum * 100.0;
                }


                // The difference is positive when B's transparency number is larger than A's. Its
                // sign picks the E1/T1/B1 tables or the E2/T2/B2 tables.
                double transparencyDiff = inkDataB_TransparentNum - inkDataA_TransparentNum;

                string ainkLabch_L = inkDataA["L"] + "";
                string ainkLabch_A = inkDataA["A"] + "";
                string ainkLabch_B = inkDataA["B"] + "";

                string binkLabch_L = inkDataB["L"] + "";
                string binkLabch_A = inkDataB["A"] + "";
                string binkLabch_B = inkDataB["B"] + "";

                // The colour difference between the two inks comes from
                // GongShi.compJDCWithTwoPoint on their L, A, B values, each parsed from text.
                double inkColorDiff = GongShi.compJDCWithTwoPoint(System.Convert.ToDouble(ainkLabch_L), System.Convert.ToDouble(ainkLabch_A), 
                    System.Convert.ToDouble(ainkLabch_B),

                    System.Convert.ToDouble(binkLabch_L), System.Convert.ToDouble(binkLabch_A), 
                    System.Convert.ToDouble(binkLabch_B)); 

                double colorDiffFactor = 1;
                double pResultRT = 1;
                double pResultQ = 3; //甲乙配方比值 

                // Equal transparency skips all table lookups and leaves every factor at 1.
                if (transparencyDiff == 0)
                {
                    colorDiffFactor = 1;
                    pResultRT = 1;
                    pResultQ = 1;
                }
                else if (transparencyDiff > 0)
                {
                    // The colour difference falls into bands of 10: up to 10, above 10 to 20,
                    // above 20 to 30, above 30 to 40, and above 40. In each band the literal
                    // assigned first is replaced at once by the value looked up for that band's
                    // label.
                    if (inkColorDiff <= 10)  // DE1
                    {
                        colorDiffFactor = 1.0; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E1, "0-≤10|");
                    }
                    else if (inkColorDiff > 10 && inkColorDiff <= 20)
                    {
                        colorDiffFactor = 1.5; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E1, "＞10，≤20|");
                    }
                    else if (inkColorDiff > 20 && inkColorDiff <= 30)
                    {
                        colorDiffFactor = 2.0; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E1, "＞20，≤30|");
                    }
                    else if (inkColorDiff > 30 && inkColorDiff <= 40)
                    {
                        colorDiffFactor = 2.5; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E1, "＞30，≤40|");
                    }
                    else
                    {
                        colorDiffFactor = 3; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E1, "＞40|");
                    }




                    // Positive transparency differences use the same band edges of 10, read from
                    // the T1 table.
                    if (transparencyDiff > 0 && transparencyDiff <= 10)
                    {
                        pResultRT = 1.5;
                        pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T1, "＞0，≤10|");
                    }

                    else if (transparencyDiff > 10 && transparencyDiff <= 20)
                    {
                        pResultRT = 2;
                        pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T1, "＞10，≤20|");
                    }
                    else if (transparencyDiff > 20 && transparencyDiff <= 30)
                    {
                        pResultRT = 2.5;
                        pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T1, "＞20，≤30|");
                    }
                    else if (transparencyDiff > 30 && transparencyDiff <= 40)
                    {
                        pResultRT = 3;
                        pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T1, "＞30，≤40|");
                    }
                    else
                    {
                        pResultRT = 4;
                        pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T1, "＞40|");
                    }

                    // The B-share bands are up to 0.05, to 0.1, to 0.15, to 0.2, and above. A
                    // dpercentB of 0 or below fails every test and lands in the last branch.
                    if (dpercentB > 0 && dpercentB <= 0.05)
                    {
                        pResultQ = 3d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B1, "0-≤0.05|");
                    }
                    else if (dpercentB > 0.05 && dpercentB <= 0.1)
                    {
                        pResultQ = 2d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B1, "＞0.05，≤0.1|");
                    }
                    else if (dpercentB > 0.1 && dpercentB <= 0.15)
                    {
                        pResultQ = 1.5;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B1, "＞0.1，≤0.15|");
                    }
                    else if (dpercentB > 0.15 && dpercentB <= 0.2)
                    {
                        pResultQ = 1.5;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B1, "＞0.15，≤0.2|");
                    }
                    else
                    {
                        pResultQ = 1;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B1, "＞0.2|");
                    }
                }
                else
                {
                    // Negative differences use the E2 table with the same colour bands.
                    if (inkColorDiff <= 10)  // DE1
                    {
                        colorDiffFactor = 1; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E2, "0-≤10|");
                    }
                    else if (inkColorDiff > 10 && inkColorDiff <= 20)
                    {
                        colorDiffFactor = 1.5; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E2, "＞10，≤20|");
                    }
                    else if (inkColorDiff > 20 && inkColorDiff <= 30)
                    {
                        colorDiffFactor = 2; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E2, "＞20，≤30|");
                    }
                    else if (inkColorDiff > 30 && inkColorDiff <= 40)
                    {
                        colorDiffFactor = 2.5; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E2, "＞30，≤40|");
                    }
                    else
                    {
                        colorDiffFactor = 4; colorDiffFactor = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_E2, "＞40|");
                    }




                    // The bands run toward -40: exactly -10 falls in the second band, and -40 or
                    // below reaches the last branch.
                    if (transparencyDiff > -10 && transparencyDiff < 0)
                    {
                        pResultRT = 1; pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "＞-10，＜0|");
                    }

                    else if (transparencyDiff > -20 && transparencyDiff <= -10)
                    {
                        pResultRT = 1.5; pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "＞-20，≤-10|");
                    }
                    else if (transparencyDiff > -30 && transparencyDiff <= -20)
                    {
                        pResultRT = 2; pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "＞-30，≤-20|");
                    }
                    else if (transparencyDiff > -40 && transparencyDiff <= -30)
                    {
                        pResultRT = 2.5; pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "＞-40，≤-30|");
                    }
                    else
                    {
                        pResultRT = 4; pResultRT = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_T2, "≤-40|");
                    }

                    if (dpercentB > 0 && dpercentB <= 0.05)
                    {
                        pResultQ = 2.5d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B2, "0-≤0.05|");
                    }
                    else if (dpercentB > 0.05 && dpercentB <= 0.1)
                    {
                        pResultQ = 2d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B2, "＞0.05，≤0.1|");
                    }
                    else if (dpercentB > 0.1 && dpercentB <= 0.15)
                    {
                        pResultQ = 1.5d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B2, "＞0.1，≤0.15|");
                    }
                    else if (dpercentB > 0.15 && dpercentB <= 0.2)
                    {
                        pResultQ = 1.2d;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B2, "＞0.15，≤0.2|");
                    }
                    else
                    {
                        pResultQ = 1;
                        pResultQ = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_B2, "＞0.2|");
                    }

                }

                // When both inks exceed 95 after scaling, every factor is forced to 1, overriding
                // the table values, so the result is 1.
                if (inkDataA_TransparentNum > 95.0 && inkDataB_TransparentNum > 95.0)
                {
                    colorDiffFactor = 1.0;
                    pResultRT = 1.0;
                    pResultQ = 1;
                }


                // Example: colorDiffFactor 1.5 and pResultRT 2 give (1.5 + 2) / 2 = 1.75.
                double resultSUM  = (colorDiffFactor + pResultRT)/2.0;
                dresult = resultSUM;

            return dresult;
        }

        /// <summary>
        /// Snaps a zml value to one of 50, 60, 70, 80 or 90, with the cut points at 55, 65, 75 and
        /// 85. Example: 64.9 becomes 60 and 65 becomes 70. Anything below 55, negatives included,
        /// becomes 50, and 85 or more becomes 90.
        /// </summary>
        public double getTheZML(double dzml)
        {
            double dresult = 0;
            if (dzml < 55)
            {
                dresult = 50;
            }
            else if (dzml < 65)
            {
                dresult = 60;
            }
            else if (dzml < 75)
            {
                dresult = 70;
            }
            else if (dzml < 85)
            {
                dresult = 80;
            }
            else
            {
                dresult = 90;
            }
            return dresult;
        }


        /// <summary>
        /// Returns, as text, the skey value of the first component whose NameID text equals id, or
        /// "" when the list is null or no entry matches. The match uses the double's text form, so
        /// NameID 12.0 matches "12".
        /// </summary>
        public string getTheDataBaseInkInfo(Dictionary<string, object> inkDataA, string id, string skey)
        {
            string svalue = "";
            if (inkDataA["ListNameIDNum"] != null)
            {
                List<Dictionary<string, double>> tempA_ListIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
                if (tempA_ListIDNum != null)
                {
                    ZalviBex.Formula.ComputeCenterHelper helper = new ZalviBex.Formula.ComputeCenterHelper();
                    for (int i = 0; i < tempA_ListIDNum.Count; i++)
                    {
                        Dictionary<string, double> tempA = tempA_ListIDNum[i];
                        string tempID = tempA["NameID"] + "";
                        string tempNum = tempA["Num"] + "";
                        if (tempID == id)
                        {
                            // A key missing from the matching entry throws KeyNotFoundException.
                            string result = tempA[skey] + "";
                            if (skey == "Num")
                            {
                                // For "Num" the text is rounded to 8 places through helper.Round's
                                // string overload before being turned back into text.
                                double resultNum = helper.Round(result, 8);
                                result = resultNum + "";
                            }
                            return result;
                        }
                    }
                }
            }

            return svalue;
        }

        /// <summary>
        /// Writes a numeric value under skey into every component whose NameID text equals id,
        /// changing inkDataA's list in place. The loop does not stop at the first match, and an
        /// absent skey is added.
        /// </summary>
        public void setTheDataBaseInkInfo(Dictionary<string, object> inkDataA, string id, string skey, string svalue)
        {
            if (inkDataA["ListNameIDNum"] != null)
            {
                List<Dictionary<string, double>> tempA_ListIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
                if (tempA_ListIDNum != null)
                {
                    for (int i = 0; i < tempA_ListIDNum.Count; i++)
                    {
                        Dictionary<string, double> tempA = tempA_ListIDNum[i];
                        string tempID = tempA["NameID"] + "";
                        string tempNum = tempA["Num"] + "";
                        if (tempID == id)
                        {
                            tempA[skey] = System.Convert.ToDouble(svalue);
                        }
                    }
                }
            }
        }




        /// <summary>
        /// 返回所在列表中的位置
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="sid"></param>
        /// <returns></returns>
        public int GetIndexByInkDataID(Dictionary<string, object> inkDataA, string sid)
        {
            // Returns the position of the first component whose NameID text equals sid. It returns
            // -1 for a null record, a null list or no match, and the blend loops treat -1 as a
            // share of 0.
            int indexR = -1;
            if (inkDataA != null && inkDataA["ListNameIDNum"] != null)
            {
                List<Dictionary<string, double>> list_ListNameIDNum = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];
                if (list_ListNameIDNum != null)
                {
                    for (int i = 0; i < list_ListNameIDNum.Count; i++)
                    {
                        Dictionary<string, double> r = list_ListNameIDNum[i];
                        string s = r["NameID"] + "";
                        if (sid == s)
                        {
                            indexR = i;
                            break;
                        }
                    }
                }
            }
            return indexR;
        }
    }

}
