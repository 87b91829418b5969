/*
 * Finds whether a point T, computed from a standard L/A/B point, point A and three ink points,
 * lies inside the ink triangle, and if so blends the three inks by their area weights into a new
 * mix. The steps run in a fixed chain: intersection, inside and side tests, area ratios, a
 * balanced mix from SetBalanceInkDataByPercent, sorting the three vertices by their JDC to that
 * mix, a limit on the id list, a center point from InitPointBy3DandCenterPoint, and a final point
 * from InitPointByTZYinZi. Along the way it builds a value report and a list of spectra, both
 * stored in the final point. Any failed test returns null instead of a point.
 */
using System;
using System.Collections.Generic;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// _standardNBC must hold "L", "A" and "B". inkDataA also needs "zml" and "JDC". The roles
        /// are fixed: inkAItem3 is vertex A1, inkDataTCC is B1, inkDataTCH is C1, and inkDataA
        /// supplies PTemp. The result is the dictionary from InitPointByTZYinZi with report texts
        /// added, or null.
        /// </summary>
        private Dictionary<string, Object> GetinkDataFrom3PointAndPointA(Dictionary<string, double> _standardNBC, Dictionary<string, Object> inkDataA, Dictionary<string, Object> inkAItem3,
                    Dictionary<string, Object> inkDataTCC, Dictionary<string, Object> inkDataTCH)
        {
            Dictionary<string, Object> fianlPoint = null;
            model.Pvector jixZT_source = new model.Pvector();
            jixZT_source.SetL(_standardNBC["L"]);
            jixZT_source.SetA(_standardNBC["A"]);
            jixZT_source.SetB(_standardNBC["B"]);
            Formula.ComputeCenterHelper center = new Formula.ComputeCenterHelper();
            string strHC1AzlTMP = inkDataA["zml"] + "";
            string strHC1ALTMP = inkDataA["L"] + "";
            string strHC1AATMP = inkDataA["A"] + "";
            string strHC1ABTMP = inkDataA["B"] + "";
            string strHC1AEtmp = inkDataA["JDC"] + "";
            string strHC1ATmp = GetThePointSpectrum(inkDataA);

            string strHC1AL = inkAItem3["L"] + "";
            string strHC1AA = inkAItem3["A"] + "";
            string strHC1AB = inkAItem3["B"] + "";
            string strHC1ASpecTMP = GetThePointSpectrum(inkAItem3);

            string strHC1BL = inkDataTCC["L"] + "";
            string strHC1BA = inkDataTCC["A"] + "";
            string strHC1BB = inkDataTCC["B"] + "";
            string strHC1BSpecTMP = GetThePointSpectrum(inkDataTCC);

            string strHC1CL = inkDataTCH["L"] + "";
            string strHC1CA = inkDataTCH["A"] + "";
            string strHC1CB = inkDataTCH["B"] + "";
            string strHC1CSpecTMP = GetThePointSpectrum(inkDataTCH);

            // Vertices are built in the order A1, B1, C1 from inkAItem3, inkDataTCC and
            // inkDataTCH. Every later area and percent refers to these roles.
            model.Pvector A1 = new model.Pvector();
            A1.SetL((double)Convert.ToDouble(strHC1AL));
            A1.SetA((double) Convert.ToDouble(strHC1AA));
            A1.SetB((double)Convert.ToDouble(strHC1AB));

            model.Pvector B1 = new model.Pvector();
            B1.SetL((double)Convert.ToDouble(strHC1BL));
            B1.SetA((double)Convert.ToDouble(strHC1BA));
            B1.SetB((double)Convert.ToDouble(strHC1BB));

            model.Pvector C1 = new model.Pvector();
            C1.SetL((double)Convert.ToDouble(strHC1CL));
            C1.SetA((double)Convert.ToDouble(strHC1CA));
            C1.SetB((double)Convert.ToDouble(strHC1CB));

            model.Pvector PTemp = new model.Pvector();
            PTemp.SetL((double)Convert.ToDouble(strHC1ALTMP));
            PTemp.SetA((double)Convert.ToDouble(strHC1AATMP));
            PTemp.SetB((double)Convert.ToDouble(strHC1ABTMP));

            string strL1 = "";
            // The argument order is the standard point, PTemp, then B1, C1, A1. A null result
            // means no usable T, and the method returns null.
            double[] p1 = center.MianXianJiaoDianXYZ(jixZT_source.GetL(), jixZT_source.GetA(), jixZT_source.GetB(), PTemp.GetL(), PTemp.GetA(), PTemp.GetB(),
                                                     B1.GetL(), B1.GetA(), B1.GetB(), C1.GetL(), C1.GetA(), C1.GetB(), A1.GetL(), A1.GetA(), A1.GetB());


            if (p1 != null)
            {
                model.Pvector T = new model.Pvector();
                T.SetL((double)p1[0]);
                T.SetA((double)p1[1]);
                T.SetB((double) p1[2]);
                // T must lie inside triangle A1 B1 C1. Otherwise the area ratios below would not
                // be valid blend weights.
                bool isInTrigon = center.IsInTrigon3D(A1, B1, C1, T);
                if (isInTrigon)//在三角形内部
                {
                    // Only a strictly positive side result from PTemp, the standard point and T
                    // continues. Zero or negative returns null.
                    int ise = center.PoinInLineLeftOrRight(PTemp, jixZT_source, T);
                    if (ise > 0)
                    {
                        // The three side lengths are |B1C1|, |B1A1| and |C1A1|. Each is paired
                        // below with a height to get a triangle area as base times height over
                        // two.
                        double lenOfTrigon_3TC = center.PointToPointLenght(B1.GetL(), B1.GetA(), B1.GetB(), C1.GetL(), C1.GetA(), C1.GetB());

                        double lenOfHC1C_3TC = center.PointToPointLenght(B1.GetL(), B1.GetA(), B1.GetB(), A1.GetL(), A1.GetA(), A1.GetB());

                        double lenOfHC1B_3TC = center.PointToPointLenght(C1.GetL(), C1.GetA(), C1.GetB(), A1.GetL(), A1.GetA(), A1.GetB());
                        double len2 = center.DistanceOfPointToLine(B1, C1, A1);//过A的高
                        double len3 = center.DistanceOfPointToLine(B1, C1, T);//过T的高

                        // TrigonArea_3TC is the whole triangle, using base B1C1 and height through
                        // A1. _A is triangle B1 A1 T, _B is B1 C1 T, and _C is C1 A1 T. Example:
                        // base 4 and height 3 give area 6.
                        double TrigonArea_3TC = lenOfTrigon_3TC * len2 / 2;
                        double TrigonArea_3TC_A = lenOfHC1C_3TC * center.DistanceOfPointToLine(B1, A1, T) / 2;
                        double TrigonArea_3TC_B = lenOfTrigon_3TC * len3 / 2;
                        double TrigonArea_3TC_C = lenOfHC1B_3TC * center.DistanceOfPointToLine(C1, A1, T) / 2;

                        // Each ratio is the area of the sub-triangle opposite one vertex, divided
                        // by the whole. Per1 (opposite B1) weights B1, Per2 (opposite C1) weights
                        // C1, and Per3 (opposite A1) weights A1. With T at the centroid each is
                        // 1/3.
                        double TrigonArea_3TC_Per1 = TrigonArea_3TC_C / TrigonArea_3TC;
                        double TrigonArea_3TC_Per3 = TrigonArea_3TC_B / TrigonArea_3TC;
                        double TrigonArea_3TC_Per2 = TrigonArea_3TC_A / TrigonArea_3TC;
                        // A zero ratio, meaning T lies on an edge, is rejected. So is a NaN ratio,
                        // which a zero whole area gives as 0/0.
                        if (TrigonArea_3TC_Per1 > 0 && TrigonArea_3TC_Per3 > 0 && TrigonArea_3TC_Per2 > 0
                            && !double.IsNaN(TrigonArea_3TC_Per1) && !double.IsNaN(TrigonArea_3TC_Per3) && !double.IsNaN(TrigonArea_3TC_Per2))
                        {
                            // Rounding to six places happens before the mix is built. The mix, the
                            // report and the sourcepercent3 text therefore all use the same
                            // numbers.
                            TrigonArea_3TC_Per1 = center.Round(TrigonArea_3TC_Per1, 6);
                            TrigonArea_3TC_Per2 = center.Round(TrigonArea_3TC_Per2, 6);
                            TrigonArea_3TC_Per3 = center.Round(TrigonArea_3TC_Per3, 6);

                            // The weights pair with the dictionaries in argument order: Per1 with
                            // inkDataTCC, Per2 with inkDataTCH, Per3 with inkAItem3.
                            Dictionary<string, Object> average3TMP = SetBalanceInkDataByPercent(inkDataTCC, inkDataTCH, inkAItem3,
                                                               TrigonArea_3TC_Per1,
                                                               TrigonArea_3TC_Per2, TrigonArea_3TC_Per3);

                            inkAItem3 = PublicInfo.getCopyDictionary_String_Object(inkAItem3);
                            inkDataTCC = PublicInfo.getCopyDictionary_String_Object(inkDataTCC);
                            inkDataTCH = PublicInfo.getCopyDictionary_String_Object(inkDataTCH);
                            // The mix is passed through init_InkDataTransparent before its L, A
                            // and B are read. The later "T:" column reads its TransparentNum.
                            average3TMP = ZalviBex.dataBean.InitData.init_InkDataTransparent(average3TMP);
                            // The names do not follow the pairs. tzpoind_dTmpP is the mix against
                            // inkDataTCC, tzpoind_dtcc is the mix against inkDataTCH, and
                            // tzpoind_dtch is the mix against inkAItem3.
                            double tzpoind_dTmpP = Formula.GongShi.compJDCWithTwoPoint(Convert.ToDouble(
                                average3TMP["L"] + ""), Convert.ToDouble(average3TMP["A"] + ""), Convert.ToDouble(average3TMP["B"] + ""),
                                    Convert.ToDouble(inkDataTCC["L"] + ""), Convert.ToDouble(inkDataTCC["A"] + ""), Convert.ToDouble(inkDataTCC["B"] + ""));
                            double tzpoind_dtcc = Formula.GongShi.compJDCWithTwoPoint(Convert.ToDouble(
                                average3TMP["L"] + ""), Convert.ToDouble(average3TMP["A"] + ""), Convert.ToDouble(average3TMP["B"] + ""),
                                    Convert.ToDouble(inkDataTCH["L"] + ""), Convert.ToDouble(inkDataTCH["A"] + ""), Convert.ToDouble(inkDataTCH["B"] + ""));
                            double tzpoind_dtch = Formula.GongShi.compJDCWithTwoPoint(Convert.ToDouble(
                                average3TMP["L"] + ""), Convert.ToDouble(average3TMP["A"] + ""), Convert.ToDouble(average3TMP["B"] + ""),
                                    Convert.ToDouble(inkAItem3["L"] + ""), Convert.ToDouble(inkAItem3["A"] + ""), Convert.ToDouble(inkAItem3["B"] + ""));
                            // Each distance is stored under "JDC" before the reordering below.
                            // That way each dictionary carries its own value when it moves slot.
                            inkDataTCC = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkDataTCC, "JDC", tzpoind_dTmpP);
                            inkDataTCH = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkDataTCH, "JDC", tzpoind_dtcc);
                            inkAItem3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkAItem3, "JDC", tzpoind_dtch);

                            double TMP = 0;
                            Dictionary<string, Object> tmpDictionary;
                            double TrigonAreaTmp = 0;
                            string stmp;
                            // This and the next block sort the three slots by JDC to the mix,
                            // smallest in inkAItem3, middle in inkDataTCC, largest in inkDataTCH.
                            // Percents, spectra and distances move with their dictionaries.
                            // Example: TCC 5, TCH 2, A 7. Here TCH and TCC swap, so TCC=2 and
                            // TCH=5.
                            if (tzpoind_dtcc < tzpoind_dTmpP)
                            {
                                tmpDictionary = PublicInfo.getCopyDictionary_String_Object(inkDataTCC);
                                inkDataTCC = PublicInfo.getCopyDictionary_String_Object(inkDataTCH);
                                inkDataTCH = PublicInfo.getCopyDictionary_String_Object(tmpDictionary);
                                TrigonAreaTmp = TrigonArea_3TC_Per1;
                                TrigonArea_3TC_Per1 = TrigonArea_3TC_Per2;
                                TrigonArea_3TC_Per2 = TrigonAreaTmp;

                                stmp = strHC1BSpecTMP;
                                strHC1BSpecTMP = strHC1CSpecTMP;
                                strHC1CSpecTMP = stmp;

                                TMP = tzpoind_dTmpP;
                                tzpoind_dTmpP = tzpoind_dtcc;
                                tzpoind_dtcc = TMP;
                            }

                            // If A's distance exceeds the current B slot, the two swap. The nested
                            // check then restores B ≤ C. Continuing the example: A=7 > 2 swaps,
                            // giving TCC=7 and A=2. Then 7 > 5 swaps, giving TCC=5 and TCH=7,
                            // which ends at 2, 5, 7.
                            if (tzpoind_dtch > tzpoind_dTmpP)
                            {
                                tmpDictionary = PublicInfo.getCopyDictionary_String_Object(inkDataTCC);
                                inkDataTCC = PublicInfo.getCopyDictionary_String_Object(inkAItem3);
                                inkAItem3 = PublicInfo.getCopyDictionary_String_Object(tmpDictionary);

                                TrigonAreaTmp = TrigonArea_3TC_Per1;
                                TrigonArea_3TC_Per1 = TrigonArea_3TC_Per3;
                                TrigonArea_3TC_Per3 = TrigonAreaTmp;

                                stmp = strHC1BSpecTMP;
                                strHC1BSpecTMP = strHC1ASpecTMP;
                                strHC1ASpecTMP = stmp;

                                TMP = tzpoind_dTmpP;
                                tzpoind_dTmpP = tzpoind_dtch;
                                tzpoind_dtch = TMP;
                                ////新的二点中比较
                                if (tzpoind_dTmpP > tzpoind_dtcc)
                                {
                                    tmpDictionary = PublicInfo.getCopyDictionary_String_Object(inkDataTCH);
                                    inkDataTCH = PublicInfo.getCopyDictionary_String_Object(inkDataTCC);
                                    inkDataTCC = PublicInfo.getCopyDictionary_String_Object(tmpDictionary);

                                    TrigonAreaTmp = TrigonArea_3TC_Per2;
                                    TrigonArea_3TC_Per2 = TrigonArea_3TC_Per1;
                                    TrigonArea_3TC_Per1 = TrigonAreaTmp;

                                    stmp = strHC1CSpecTMP;
                                    strHC1CSpecTMP = strHC1BSpecTMP;
                                    strHC1BSpecTMP = stmp;

                                    TMP = tzpoind_dTmpP;
                                    tzpoind_dTmpP = tzpoind_dtcc;
                                    tzpoind_dtcc = TMP;
                                }
                            }
                            // Ink name lists are taken after sorting, so each label in the report
                            // matches its row.
                            string soucetmpA = getThePointInkNameNumList(inkAItem3);

                            string soucetmpB = getThePointInkNameNumList(inkDataTCC);

                            string soucetmpC = getThePointInkNameNumList(inkDataTCH);

                            // The report text restarts here. Each row holds L, A and B to two
                            // places, ink names, zml to zero places, E for JDC and P for that
                            // vertex's percent, separated by full-width spaces.
                            strHC1ATmp = "\r\n";
                            strHC1ATmp = strHC1ATmp + "\r\nA1:" + center.Round(Convert.ToDouble(inkAItem3["L"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkAItem3["A"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkAItem3["B"]), 2);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + soucetmpA;
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + center.Round(Convert.ToDouble(inkAItem3["zml"]), 0);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000E:" + center.Round(Convert.ToDouble(inkAItem3["JDC"]), 2);
                            // A1's P is Per3, because Per3 is the weight paired with inkAItem3 in
                            // the mix.
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000P:" + center.Round(TrigonArea_3TC_Per3, 6);

                            // strL1 collects the spectrum strings line by line, parallel to the
                            // rows of strHC1ATmp.
                            strL1 = strL1 + "\r\nA1:" + strHC1ASpecTMP;

                            strHC1ATmp += "\r\n";

                            strHC1ATmp += "\r\nB1:" + center.Round(Convert.ToDouble(inkDataTCC["L"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCC["A"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCC["B"]), 2);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + soucetmpB;
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCC["zml"]), 0);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000E:" + center.Round(Convert.ToDouble(inkDataTCC["JDC"]), 2);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000P:" + center.Round(TrigonArea_3TC_Per1, 6);

                            strL1 = strL1 + "\r\nB1:" + strHC1BSpecTMP;

                            strHC1ATmp += "\r\n";

                            strHC1ATmp += "\r\nC1:" + center.Round(Convert.ToDouble(inkDataTCH["L"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCH["A"]), 2) +
                                "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCH["B"]), 2);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + soucetmpC;
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000" + center.Round(Convert.ToDouble(inkDataTCH["zml"]), 0);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000E:" + center.Round(Convert.ToDouble(inkDataTCH["JDC"]), 2);
                            strHC1ATmp = strHC1ATmp + "\u3000\u3000P:" + center.Round(TrigonArea_3TC_Per2, 6);

                            strL1 = strL1 + "\r\nC1:" + strHC1CSpecTMP;


                            // The list order is B1, C1, A1. It matches the order Per1:Per2:Per3 of
                            // the sourcepercent3 text.
                            List<Dictionary<string, Object>> _Sourcelist3 = new List<Dictionary<string, Object>>();
                            _Sourcelist3.Add(inkDataTCC);
                            _Sourcelist3.Add(inkDataTCH);
                            _Sourcelist3.Add(inkAItem3);
                            // Dictionary.Add throws ArgumentException if the mix already holds
                            // either key.
                            average3TMP.Add("sourcelists3", _Sourcelist3);
                            average3TMP.Add("sourcepercent3", center.Round(TrigonArea_3TC_Per1, 5) + ":" + center.Round(TrigonArea_3TC_Per2, 5) + ":" + center.Round(TrigonArea_3TC_Per3, 5));

                            List<string> list3C3 =
                ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, average3TMP);
                            // The point goes on only if the id list for inkDataA and the mix has
                            // no more entries than PublicInfo.peiFangMoZHongLiangTMP. A longer
                            // list returns null.
                            if (list3C3.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                // This overwrites the mix's JDC with its distance to
                                // referenceLABCH_Base. str3TProportion keeps that value for the
                                // report.
                                double tztmpd = Formula.GongShi.compJDCWithTwoPoint(ZalviBex.dataBean.InitData.referenceLABCH_Base["L"],
            ZalviBex.dataBean.InitData.referenceLABCH_Base["A"], ZalviBex.dataBean.InitData.referenceLABCH_Base["B"], Convert.ToDouble(average3TMP["L"] + ""),
                Convert.ToDouble(average3TMP["A"] + ""), Convert.ToDouble(average3TMP["B"] + ""));
                                average3TMP["JDC"] = tztmpd;
                                string str3TProportion = tztmpd + "";
                                string finalColorName3C = GetThePointSpectrum(average3TMP);
                                string strfinalColorName3C = finalColorName3C;
                                string FjL = average3TMP["L"] + "", FjA = average3TMP["A"] + "", FjB = average3TMP["B"] + "",
                                    FjC = average3TMP["C"] + "", FjH = average3TMP["H"] + "";
                                string soucetmpP = getThePointInkNameNumList(average3TMP);

                                // Each vertex gets its own weight under "percent3D" before
                                // InitPointBy3DandCenterPoint reads the three vertices.
                                inkAItem3 = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkAItem3, "percent3D", TrigonArea_3TC_Per3);
                                inkDataTCC = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkDataTCC, "percent3D", TrigonArea_3TC_Per1);
                                inkDataTCH = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(inkDataTCH, "percent3D", TrigonArea_3TC_Per2);
                                // Every key read from centerPoint below must exist. A missing key
                                // throws KeyNotFoundException.
                                Dictionary<string, Object> centerPoint = InitPointBy3DandCenterPoint(inkAItem3, inkDataTCC, inkDataTCH, average3TMP);
                                string centerJDC = centerPoint["JDC"] + "";
                                string centerSpec = GetThePointSpectrum(centerPoint);
                                string centerL = centerPoint["L"] + "", centerA = centerPoint["A"] + "", centerB = centerPoint["B"] + "",
                                    centerC = centerPoint["C"] + "", centerH = centerPoint["H"] + "";
                                string centerMsg = centerPoint["ssourceMsgF"] + "";
                                string centerPercentA = centerPoint["percentA"] + "";
                                string centerPercentAtz = centerPoint["percentAtz"] + "";
                                string centerAE = centerPoint["AE"] + "";
                                string centerPercentTZMin = centerPoint["percentTZMin"] + "";
                                string centerSubT = centerPoint["subT"] + "";
                                if (centerSubT == "1")
                                {
                                    centerSubT = "100";
                                }
                                else if (centerSubT != string.Empty && Convert.ToDouble(centerSubT) < 1)
                                {
                                    centerSubT = (Convert.ToDouble(centerSubT) * 100) + "";
                                }
                                string centerEAtoB = centerPoint["eAtoB"] + "";
                                string eleSubTCC = centerPoint["eleSubTCC"] + "";
                                string eleResTCC = centerPoint["eleResTCC"] + "";
                                string eleSubTCH = centerPoint["eleSubTCH"] + "";
                                string eleResTCH = centerPoint["eleResTCH"] + "";
                                string eleResMsg1 = centerPoint["eleResMsg1"] + "";
                                string eleResMsg2 = centerPoint["eleResMsg2"] + "";
                                string centerMsgS = centerPoint["sourceMsgF_S"] + "";
                                string soucetmpCenter = getThePointInkNameNumList(centerPoint);

                                strHC1ATmp += "\r\n";
                                // The mix row follows the vertex rows. It has no P column and adds
                                // T for the mix's TransparentNum.
                                strHC1ATmp = strHC1ATmp + "\r\nP：" + center.Round(Convert.ToDouble(FjL), 2) +
                                    "\u3000\u3000" + center.Round(Convert.ToDouble(FjA), 2) +
                                    "\u3000\u3000" + center.Round(Convert.ToDouble(FjB), 2);

                                strHC1ATmp = strHC1ATmp + "\u3000\u3000" + soucetmpP;
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000" + center.Round(Convert.ToDouble(average3TMP["zml"]), 0);
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000E:" + center.Round(Convert.ToDouble(str3TProportion), 2);
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000T:" + center.Round(Convert.ToDouble(average3TMP["TransparentNum"]), 2);


                                strL1 = strL1 + "\r\nP:" + strfinalColorName3C;



                                // The ratio line is printed in A1:B1:C1 order, which is
                                // Per3:Per1:Per2.
                                strHC1ATmp = strHC1ATmp + "\r\n三点比例为：(" + center.Round(TrigonArea_3TC_Per3, 6) + ":" + center.Round(TrigonArea_3TC_Per1, 6) + ":"
                                    + center.Round(TrigonArea_3TC_Per2, 6) + ")";

                                strL1 = strL1 + "\r\n" + centerMsgS;
                                strHC1ATmp = strHC1ATmp + "\r\n" + centerMsg;

                                // The message is shown with "Z:" replaced by "P: ".
                                strHC1ATmp = strHC1ATmp + "\r\n" + eleResMsg1.Replace("Z:", "P: ");

                                strHC1ATmp = strHC1ATmp + "\r\nHE(因数):" + centerAE;
                                strHC1ATmp = strHC1ATmp + ",\u3000T:" + center.Round(centerSubT, 2);
                                strHC1ATmp = strHC1ATmp + ",\u3000E:" + center.Round(centerEAtoB, 2);
                                // The C1 share shown is 1 minus the center point's percentA.
                                strHC1ATmp = strHC1ATmp + ",\u3000C1比例:" + center.Round(1 - Convert.ToDouble(centerPercentA), 6);
                                strHC1ATmp = strHC1ATmp + ",\u3000因数:" + center.Round(centerPercentTZMin, 5);

                                strHC1ATmp += "\r\n";
                                strHC1ATmp = strHC1ATmp + "\r\nP：" + center.Round(Convert.ToDouble(centerL), 2) +
                                    "\u3000\u3000" + center.Round(Convert.ToDouble(centerA), 2) +
                                    "\u3000\u3000" + center.Round(Convert.ToDouble(centerB), 2);

                                strHC1ATmp = strHC1ATmp + "\u3000\u3000" + soucetmpCenter;
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000" + center.Round(Convert.ToDouble(centerPoint["zml"]), 0);
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000E:" + center.Round(Convert.ToDouble(centerJDC), 2);
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000T:" + center.Round(Convert.ToDouble(centerPoint["TransparentNum"]), 2);
                                // These two columns are always written as zero.
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000P_B:0";
                                strHC1ATmp = strHC1ATmp + "\u3000\u3000tzP_B:0";

                                strL1 = strL1 + "\r\nP:" + centerSpec;



                                strHC1ATmp = strHC1ATmp + "\r\n" + eleResMsg2;

                                // A weight is taken from the two JDC values: centerJDC over the
                                // sum of centerJDC and A's JDC. Example: 3 and 1 give 0.75, and
                                // tmpKBit is then 0.25. If both are zero the result is NaN.
                                double tztmpdt2 = (Convert.ToDouble(centerJDC) / (Convert.ToDouble(centerJDC) + Convert.ToDouble(strHC1AEtmp)));
                                double tmpKBit = 1 - tztmpdt2;

                                // inkDataA and the center point are combined with the weights
                                // tztmpdt2 and tmpKBit. The result becomes the returned point.
                                Dictionary<string, Object> fColor = InitPointByTZYinZi(inkDataA, centerPoint, tztmpdt2, tmpKBit);

                                // This distance uses the reference L, A and B rounded to three
                                // places, unlike the unrounded reference used for the mix.
                                double fcolortmpJdc = Formula.GongShi.compJDCWithTwoPoint(center.Round(ZalviBex.dataBean.InitData.referenceLABCH_Base["L"], 3),
center.Round(ZalviBex.dataBean.InitData.referenceLABCH_Base["A"], 3), center.Round(ZalviBex.dataBean.InitData.referenceLABCH_Base["B"], 3),
    Convert.ToDouble(fColor["L"] + ""), Convert.ToDouble(fColor["A"] + ""), Convert.ToDouble(fColor["B"] + ""));
                                fColor["JDC"] = fcolortmpJdc;

                                // Add throws if fColor already has "A1" or "acreage". "acreage"
                                // holds the whole triangle area.
                                fColor.Add("A1", average3TMP);
                                fColor.Add("acreage", TrigonArea_3TC);
                                string fcolorSpecTMP = GetThePointSpectrum(fColor);

                                string fColorlTMP = fColor["L"] + "", fColorATMP = fColor["A"] + "", fColorBTMP = fColor["B"] + "", fColorCTMP = fColor["C"] + "",
                                    fColorHTMP = fColor["H"] + "";
                                // Both texts are stored on the returned point under "sourceMsgF"
                                // and "sourceMsgF_S".
                                fColor = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(fColor, "sourceMsgF", strHC1ATmp);
                                fColor = ZalviBex.dataBean.InitData.AddOrSetPointKeyValue(fColor, "sourceMsgF_S", strL1);
                                fianlPoint = fColor;
                            }
                            else
                            {
                                fianlPoint = null;
                            }
                        }
                        else
                        {
                            fianlPoint = null;
                        }
                    }
                    else
                    {
                        fianlPoint = null;

                    }

                }
                else
                {
                    fianlPoint = null;
                }
            }
            else
            {
                fianlPoint = null;
            }
            // The result is null unless every test above passed: non-null T, inside the triangle,
            // positive side, valid ratios and the id-count limit.
            return fianlPoint;
        }
    }
}
