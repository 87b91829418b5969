/*
 * Searches lists of inks for mixtures that move point A (inkDataA) toward the reference colour S.
 * S is read from PublicInfo.currentReferenceLAB, and all points are handled as L, A, B
 * coordinates. GetTheMinPointByAllFalseStandard picks a start point B, either the ink with the
 * smallest triangle angle or a given point. It then pairs B with every other ink, keeps the pair
 * whose line passes closest to line S–L, mixes the two, and may repeat the search once from that
 * mix. GetTheNewPointOf3Plane walks ordered triples of inks and returns the first point
 * GetinkDataFrom3PointAndPointA builds for them. Both methods skip any combination whose ink ID
 * count exceeds PublicInfo.peiFangMoZHongLiangTMP and return null when nothing qualifies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Imaging;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Returns the best mixed point, or null if none is found. On a call with inkDataHornA
        /// null, the chosen start ink is removed from the caller's inkDataArrGD. Only idept 1
        /// recurses, and it passes 2, so at most two levels run.
        /// </summary>
        public Dictionary<string, object> GetTheMinPointByAllFalseStandard(List<Dictionary<string, object>> inkDataArrGD, Dictionary<string, object> inkDataA, Dictionary<string, object> inkDataHornA, int idept)
        {
            Dictionary<string, object> resultInkItem = null;

            #region
            {
                string referenceLAB = PublicInfo.currentReferenceLAB;
                string[] LABArr = referenceLAB.Split(new string[] { "&" }, StringSplitOptions.None);
                Dictionary<string, Double> standardDic = new Dictionary<string, Double>();

                standardDic.Add("L", Convert.ToDouble(LABArr[0]));
                standardDic.Add("A", Convert.ToDouble(LABArr[1]));
                standardDic.Add("B", Convert.ToDouble(LABArr[2]));

                //Standard
                double[] dNbcstlab = new double[] { Convert.ToDouble(LABArr[0]), Convert.ToDouble(LABArr[1]), Convert.ToDouble(LABArr[2]) };
                // S is one end of the line S–L that every line-distance and point-to-line test
                // below measures against.
                model.Pvector PvectorS = new model.Pvector();
                PvectorS.SetL(dNbcstlab[0]);
                PvectorS.SetA(dNbcstlab[1]);
                PvectorS.SetB(dNbcstlab[2]);


                //Standard isn't a known dot
                String inkStrLL = inkDataA["L"] + "";
                String inkStrLA = inkDataA["A"] + "";
                String inkStrLB = inkDataA["B"] + "";
                // Point L is inkDataA. Values are turned into strings and parsed, so any stored
                // type whose text is a number converts.
                model.Pvector PvectorL = new model.Pvector();
                PvectorL.SetL(Convert.ToDouble(inkStrLL));
                PvectorL.SetA(Convert.ToDouble(inkStrLA));
                PvectorL.SetB(Convert.ToDouble(inkStrLB));

                Formula.ComputeCenterHelper ccH = new Formula.ComputeCenterHelper();

                #region find the most nearby Plane-PointB

                // positionIdx stays -1 when the list is empty or no angle is below 180. The method
                // then skips the search and returns null.
                int positionIdx = -1;
                #region By principle to find the first basic nbcstItem
                // On the first call, B is the ink with the smallest first element from
                // GetTheHornOfTriangle(L, ink, S). The strict comparison keeps the earliest index
                // on ties, so angles 40, 25, 25 choose index 1.
                if (inkDataHornA == null)//first time
                {
                    Double dTheTriangleHorn = 180;
                    for (int i = 0; i < inkDataArrGD.Count; i++)
                    {
                        Dictionary<string, object> InkItemGD = inkDataArrGD[i];
                        String inkStrGDL = InkItemGD["L"] + "";
                        String inkStrGDA = InkItemGD["A"] + "";
                        String inkStrGDB = InkItemGD["B"] + "";
                        model.Pvector PvectorGD = new model.Pvector();
                        PvectorGD.SetL(Convert.ToDouble(inkStrGDL));
                        PvectorGD.SetA(Convert.ToDouble(inkStrGDA));
                        PvectorGD.SetB(Convert.ToDouble(inkStrGDB));

                        Double[] dds2 = ccH.GetTheHornOfTriangle(PvectorL, PvectorGD, PvectorS);
                        Double ddstcubic1 = dds2[0];
                        if (dTheTriangleHorn > ddstcubic1)
                        {
                            dTheTriangleHorn = ddstcubic1;
                            positionIdx = i;
                        }
                    }
                }
                else//not first time
                {
                    // On the recursive call, B is inkDataHornA itself. The 0 only passes the check
                    // below, and nothing is removed from the list.
                    positionIdx = 0;
                }
                #endregion
                #endregion
                if (positionIdx >= 0)
                {

                    Dictionary<string, object> firstPointB = null;

                    if (inkDataHornA == null)
                    {
                        // Removing B from the list keeps it from being tested as its own partner
                        // in the loop below. It also keeps B out of the list passed to the
                        // recursive call.
                        firstPointB = PublicInfo.getCopyDictionary_String_Object(inkDataArrGD[positionIdx]);

                        inkDataArrGD.RemoveAt(positionIdx);//remove
                    }
                    else
                    {
                        firstPointB = PublicInfo.getCopyDictionary_String_Object(inkDataHornA);
                    }

                    String _seconInkStrLL = firstPointB["L"] + "";
                    String _seconInkStrLA = firstPointB["A"] + "";
                    String _seconInkStrLB = firstPointB["B"] + "";
                    model.Pvector PvectorLhorn = new model.Pvector();
                    PvectorLhorn.SetL(Convert.ToDouble(_seconInkStrLL));
                    PvectorLhorn.SetA(Convert.ToDouble(_seconInkStrLA));
                    PvectorLhorn.SetB(Convert.ToDouble(_seconInkStrLB));

                    #region

                    // _distance starts at 100, so a candidate whose line-to-line distance is 100
                    // or more is never chosen. It shrinks only when a candidate passes every
                    // filter.
                    Double _distance = 100;
                    int _positionIdx = -1;
                    Dictionary<string, object> GetTheMinPointBItem = null;

                    for (int i = 0; i < inkDataArrGD.Count; i++)
                    {
                        // This console line is written on every pass, whether or not bLogEnable is
                        // set.
                        Console.WriteLine("inkDataArrGD-----------" + i);
                        String debugStr1 = "";
                        String debugStr2 = "";

                        Dictionary<string, object> InkItemGD = inkDataArrGD[i];
                        String inkStrGDL = InkItemGD["L"] + "";
                        String inkStrGDA = InkItemGD["A"] + "";
                        String inkStrGDB = InkItemGD["B"] + "";
                        model.Pvector PvectorGD = new model.Pvector();
                        PvectorGD.SetL(Convert.ToDouble(inkStrGDL));
                        PvectorGD.SetA(Convert.ToDouble(inkStrGDA));
                        PvectorGD.SetB(Convert.ToDouble(inkStrGDB));

                        #region
                        // pvi holds the closest points between line S–L and the line through B and
                        // the candidate. pvi[1] is the point the next checks measure against B and
                        // the candidate.
                        model.Pvector[] pvi = ccH.GetLineLineMinDistancePoints(PvectorS, PvectorL, PvectorLhorn, PvectorGD);

                        // Only candidates for which PoinInLineLeftOrRight returns 0 for pvi[1]
                        // against B and the candidate go on. Any other result skips the candidate.
                        int jj = ccH.PoinInLineLeftOrRight(PvectorLhorn, PvectorGD, pvi[1]);
                        if (jj != 0)
                        {
                            //Standard NBC 的角的另一边为直线
                            continue;
                        }

                        Double dDistanceOfTwoLines = ccH.GetLineLineDistance(PvectorS, PvectorL, PvectorLhorn, PvectorGD);

                        // The test compares against the best distance so far. A closer candidate
                        // that then fails the share or ink-count checks leaves both _distance and
                        // the best item unchanged.
                        if (dDistanceOfTwoLines < _distance)
                        {

                            // dis1 is the distance from the candidate to pvi[1], and dis2 is the
                            // distance from the candidate to B.
                            Double dis1 = ccH.PointToPointLenght(PvectorGD.GetL(), PvectorGD.GetA(), PvectorGD.GetB(), pvi[1].GetL(), pvi[1].GetA(), pvi[1].GetB());
                            Double dis2 = ccH.PointToPointLenght(PvectorGD.GetL(), PvectorGD.GetA(), PvectorGD.GetB(), PvectorLhorn.GetL(), PvectorLhorn.GetA(), PvectorLhorn.GetB());
                            // These two heights appear only in the log text: B's distance and the
                            // candidate's distance to line S–L.
                            Double dHeightSLtoD = ccH.DistanceOfPointToLine(PvectorS, PvectorL, PvectorLhorn);
                            Double dHeightBLtoD = ccH.DistanceOfPointToLine(PvectorS, PvectorL, PvectorGD);

                            // The share is dis1 / dis2. A candidate 4 from pvi[1] and 10 from B
                            // gives 0.4, and B then gets weight 0.4 in the mix.
                            Double firstPointShare = dis1 / dis2;

                            // Shares of 1 or more are dropped, including Infinity when B and the
                            // candidate coincide but pvi[1] does not. NaN (both distances zero)
                            // needs its own test, because both comparisons above are false for
                            // NaN.
                            if (firstPointShare >= 1) continue;
                            if (firstPointShare < 0) continue;
                            if (double.IsNaN(firstPointShare)) continue;

                            // The union of ink IDs in A, B and the candidate must not exceed
                            // PublicInfo.peiFangMoZHongLiangTMP, or the mix is not formed.
                            List<String> lstT = dataBean.InitData.getTheDataBaseInkIDList(inkDataA, firstPointB, InkItemGD);
                            if (lstT.Count > PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                continue;
                            }

                            // Only at this point does the candidate become the best so far; later
                            // candidates must beat this distance.
                            _distance = dDistanceOfTwoLines;
                            _positionIdx = i;


                            // firstPointB always gets firstPointShare and InkItemGD always gets 1 -
                            // firstPointShare. Only the argument order changes, so that the larger
                            // share comes first. With 0.7 the call is (firstPointB, InkItemGD,
                            // 0.7, 0.3); with 0.2 it is (InkItemGD, firstPointB, 0.8, 0.2). At
                            // exactly 0.5 the candidate goes first.
                            Double dMin1 = 1 - firstPointShare;
                            Dictionary<string, object> ThisComputingPointC = null;
                            if (dMin1 < firstPointShare)
                            {
                                ThisComputingPointC = InitPointByTZYinZi(firstPointB, InkItemGD, firstPointShare, dMin1);
                            }
                            else
                            {
                                ThisComputingPointC = InitPointByTZYinZi(InkItemGD, firstPointB, dMin1, firstPointShare);
                            }


                            // C is the mix just built, and is the point that the distance and log
                            // lines below describe.
                            model.Pvector PvectorC = new model.Pvector();
                            PvectorC.SetL(Convert.ToDouble(ThisComputingPointC["L"] + ""));
                            PvectorC.SetA(Convert.ToDouble(ThisComputingPointC["A"] + ""));
                            PvectorC.SetB(Convert.ToDouble(ThisComputingPointC["B"] + ""));

                            // C's JDC is replaced by its distance to line L–S. The comparison
                            // between the two recursion levels reads this value.
                            Double dETmp2 = ccH.DistanceOfPointToLine(PvectorL, PvectorS, PvectorC);

                            Double dDotOneToComputingCLenght = ccH.PointToPointLenght(Convert.ToDouble(ThisComputingPointC["L"] + ""), Convert.ToDouble(ThisComputingPointC["A"] + ""), Convert.ToDouble(ThisComputingPointC["B"] + ""), Convert.ToDouble(firstPointB["L"] + ""), Convert.ToDouble(firstPointB["A"] + ""), Convert.ToDouble(firstPointB["B"] + ""));
                            Double dDotNextToComputingCLenght = ccH.PointToPointLenght(Convert.ToDouble(ThisComputingPointC["L"] + ""), Convert.ToDouble(ThisComputingPointC["A"] + ""), Convert.ToDouble(ThisComputingPointC["B"] + ""), Convert.ToDouble(InkItemGD["L"] + ""), Convert.ToDouble(InkItemGD["A"] + ""), Convert.ToDouble(InkItemGD["B"] + ""));
                            // The old JDC is captured before it is overwritten, so the log can
                            // replace the old E value with the new one.
                            String str1 = ccH.Round(Convert.ToDouble(ThisComputingPointC["JDC"] + ""), 2) + "";//lastZonghe
                            ThisComputingPointC = dataBean.InitData.AddOrSetPointKeyValue(ThisComputingPointC, "JDC", dETmp2);
                            // Log text is built only when bLogEnable is set. sourceMsgF and
                            // sourceMsgF_S are written either way, as empty strings when logging
                            // is off.
                            if (bLogEnable)
                            {
                                String percentAtz = ThisComputingPointC["percentAtz"] + "";
                                String percentTZMin = ThisComputingPointC["percentTZMin"] + "";
                                String subT = ThisComputingPointC["subT"] + "";
                                // subT is shown as a percentage. "1" becomes "100" and 0.35
                                // becomes 35. An empty value stays empty, and values above 1 are
                                // kept as they are.
                                if (subT == string.Empty) { }
                                else if (subT == "1") { subT = "100"; }
                                else if (Convert.ToDouble(subT) < 1) { subT = (Convert.ToDouble(subT) * 100) + ""; }
                                String eAtoB = ThisComputingPointC["eAtoB"] + "";
                                String AE = ThisComputingPointC["AE"] + "";
                                String eleSubTCC = ThisComputingPointC["eleSubTCC"] + "";
                                String eleResTCC = ThisComputingPointC["eleResTCC"] + "";
                                String eleSubTCH = ThisComputingPointC["eleSubTCH"] + "";
                                String eleResTCH = ThisComputingPointC["eleResTCH"] + "";
                                String eleResMsg1 = ThisComputingPointC["eleResMsg1"] + "";
                                String eleResMsg2 = ThisComputingPointC["eleResMsg2"] + "";

                                debugStr1 += "\r\n";
                                debugStr1 += "\r\n3#1";
                                // strp1 describes B as A1 and strp2 describes the candidate as B1.
                                // Each ends with placeholders (PA1:0/tzPA1:0 or PB1:0/tzPB1:0)
                                // that are filled once the order is known.
                                String strp1 = "";
                                String strp2 = "";
                                strp1 += "\r\n";
                                strp1 += "\r\nA1:" + ccH.Round(Convert.ToDouble(firstPointB["L"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(firstPointB["A"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(firstPointB["B"] + ""), 2);
                                strp1 += "　　" + getThePointInkNameNumList(firstPointB);
                                strp1 += "　　" + ccH.Round(firstPointB["zml"] + "", 0);
                                strp1 += "　　" + "A1-C1:" + ccH.Round(dDotOneToComputingCLenght, 2);
                                strp1 += "　　" + "E:" + ccH.Round(dHeightSLtoD, 2);
                                strp1 += "　　" + "T:" + ccH.Round(Convert.ToDouble(firstPointB["TransparentNum"] + ""), 2);
                                strp1 += "　　" + "PA1:0";
                                strp1 += "　　" + "tzPA1:0";
                                debugStr2 += "\r\nA1:" + GetThePointSpectrum(firstPointB);
                                strp2 += "\r\n";
                                strp2 += "\r\nB1:" + ccH.Round(Convert.ToDouble(InkItemGD["L"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(InkItemGD["A"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(InkItemGD["B"] + ""), 2);
                                strp2 += "　　" + getThePointInkNameNumList(InkItemGD);
                                strp2 += "　　" + ccH.Round(InkItemGD["zml"] + "", 0);
                                strp2 += "　　" + "B1-C1:" + ccH.Round(dDotNextToComputingCLenght, 2);
                                strp2 += "　　" + "E:" + ccH.Round(dHeightBLtoD, 2);
                                strp2 += "　　" + "T:" + ccH.Round(Convert.ToDouble(InkItemGD["TransparentNum"] + ""), 2);
                                strp2 += "　　" + "PB1:0";
                                strp2 += "　　" + "tzPB1:0";
                                debugStr2 += "\r\nB1:" + GetThePointSpectrum(InkItemGD);

                                // The line for the larger share is written first, matching the
                                // argument order given to InitPointByTZYinZi. The tz forms are
                                // replaced first because "PA1:0" is contained in "tzPA1:0"; the
                                // reverse order would turn "tzPA1:0" into "tzP:" followed by the
                                // plain share.
                                if (dMin1 < firstPointShare)
                                {
                                    debugStr1 += strp1;
                                    debugStr1 += strp2;
                                    debugStr1 = debugStr1.Replace("tzPA1:0", "tzP:" + ccH.Round(Convert.ToDouble(percentAtz), 6));
                                    debugStr1 = debugStr1.Replace("PA1:0", "P:" + ccH.Round(firstPointShare, 6));
                                    debugStr1 = debugStr1.Replace("tzPB1:0", "tzP:" + ccH.Round(1 - ccH.Round(percentAtz, 6), 6));
                                    debugStr1 = debugStr1.Replace("PB1:0", "P:" + ccH.Round(dMin1, 6));
                                }
                                else
                                {
                                    debugStr1 += strp2;
                                    debugStr1 += strp1;
                                    debugStr1 = debugStr1.Replace("tzPA1:0", "tzP:" + ccH.Round(1 - ccH.Round(percentAtz, 6), 6));
                                    debugStr1 = debugStr1.Replace("PA1:0", "P:" + ccH.Round(firstPointShare, 6));
                                    debugStr1 = debugStr1.Replace("tzPB1:0", "tzP:" + ccH.Round(ccH.Round(percentAtz, 6), 6));
                                    debugStr1 = debugStr1.Replace("PB1:0", "P:" + ccH.Round(dMin1, 6));
                                }
                                debugStr1 += "\r\n";
                                // eleResMsg1 has its Z: label renamed to C1:, and the old rounded
                                // E value (str1) replaced by the new JDC.
                                debugStr1 += "\r\n" + eleResMsg1.Replace("Z:", "C1:").Replace("E:" + str1, "E:" + ccH.Round(Convert.ToDouble(ThisComputingPointC["JDC"] + ""), 2));
                                if (dMin1 < firstPointShare)
                                {
                                    // A1E or B1E names whichever point's line was written first;
                                    // the ratio printed is the other point's share.
                                    debugStr1 += "\r\nA1E(因数):" + AE + ",　T:" + ccH.Round(subT, 2) + ",　E:" + ccH.Round(dis2, 2) + ",　B1比例:" + ccH.Round(dMin1, 6);
                                    debugStr1 += ",　因数:" + ccH.Round(Convert.ToDouble(percentTZMin), 5);
                                }
                                else
                                {
                                    debugStr1 += "\r\nB1E(因数):" + AE + ",　T:" + ccH.Round(subT, 2) + ",　E:" + ccH.Round(dis2, 2) + ",　A1比例:" + ccH.Round(firstPointShare, 6);
                                    debugStr1 += ",　因数:" + ccH.Round(Convert.ToDouble(percentTZMin), 5);
                                }
                                debugStr1 += "\r\n";
                                debugStr1 += "\r\nC1:" + ccH.Round(Convert.ToDouble(ThisComputingPointC["L"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(ThisComputingPointC["A"] + ""), 2) + "　　" + ccH.Round(Convert.ToDouble(ThisComputingPointC["B"] + ""), 2);
                                debugStr1 += "　　" + getThePointInkNameNumList(ThisComputingPointC);
                                debugStr1 += "　　" + ccH.Round(ThisComputingPointC["zml"] + "", 0);
                                debugStr1 += "　　" + "E:" + ccH.Round(Convert.ToDouble(ThisComputingPointC["JDC"] + ""), 2);
                                debugStr1 += "　　" + "T:" + ccH.Round(Convert.ToDouble(ThisComputingPointC["TransparentNum"] + ""), 2);
                                // PCp:0 and tzPCp:0 stay as placeholders. The code after the loop
                                // either removes them or renames them to P_B.
                                debugStr1 += "　　" + "PCp:0";
                                debugStr1 += "　　" + "tzPCp:0";
                                debugStr2 += "\r\nC1:" + GetThePointSpectrum(ThisComputingPointC);

                                debugStr1 += "\r\n" + eleResMsg2;
                            }
                            // The mix carries its own log text in sourceMsgF and sourceMsgF_S. The
                            // merge step after the loop reads both keys.
                            ThisComputingPointC = dataBean.InitData.AddOrSetPointKeyValue(ThisComputingPointC, "sourceMsgF", debugStr1);
                            ThisComputingPointC = dataBean.InitData.AddOrSetPointKeyValue(ThisComputingPointC, "sourceMsgF_S", debugStr2);

                            GetTheMinPointBItem = PublicInfo.getCopyDictionary_String_Object(ThisComputingPointC);

                        }
                        #endregion
                    }

                    #endregion FES
                    // This runs only when some candidate passed every filter, and in that case
                    // GetTheMinPointBItem is set as well.
                    if (_positionIdx >= 0)
                    {
                        // The chosen partner is dropped before the recursive search, so it cannot
                        // be paired with the mix it helped form.
                        List<Dictionary<string, object>> NotFaradyarrayJL2B2 = PublicInfo.getCopyListDictionnary_String_Object(inkDataArrGD);
                        NotFaradyarrayJL2B2.RemoveAt(_positionIdx);


                        if (GetTheMinPointBItem != null)
                        {
                            #region
                            {
                                Dictionary<string, object> GetTheMinPointTwo = null;


                                // Only the top level (idept 1) recurses, passing the mix as the
                                // new start point and idept 2. At level 2 GetTheMinPointTwo stays
                                // null, and the else branch below returns the level-2 mix itself.
                                if (idept == 1)
                                {
                                    GetTheMinPointTwo = GetTheMinPointByAllFalseStandard(NotFaradyarrayJL2B2, inkDataA, GetTheMinPointBItem, 2);
                                }

                                String str1 = "";

                                str1 = GetTheMinPointBItem["sourceMsgF"] + "";

                                if (GetTheMinPointTwo != null)
                                {
                                    String str2Sub = GetTheMinPointTwo["JDC"] + "";
                                    String str1Sub = GetTheMinPointBItem["JDC"] + "";
                                    // The deeper mix is dropped if its JDC is larger than the
                                    // first mix's, and kept on a tie. For example, 1.8 at the
                                    // first level and 2.1 at the second returns the first.
                                    if (Convert.ToDouble(str2Sub) > Convert.ToDouble(str1Sub))
                                    {

                                        GetTheMinPointTwo.Clear();
                                        GetTheMinPointTwo = null;
                                    }
                                }



                                if (GetTheMinPointTwo != null)
                                {
                                    String str2 = "";
                                    String str2_S = "";

                                    // The two logs are merged. The first log loses its C
                                    // placeholders, and the second log's labels are shifted. C1 is
                                    // renamed to F1 before A1 is renamed to C1, so the new C1
                                    // labels are not turned into F1; the second level's A1 is the
                                    // first level's mix, which is why it becomes C1.
                                    if (bLogEnable)
                                    {
                                        str1 = str1.Replace("　　tzPCp:0", "");
                                        str1 = str1.Replace("　　PCp:0", "");

                                        String strp3 = GetTheMinPointTwo["sourceMsgF"] + "";
                                        strp3 = strp3.Replace("　　tzPCp:0", "　　tzP_B:0");
                                        strp3 = strp3.Replace("　　PCp:0", "　　P_B:0");
                                        String strp1_S = GetTheMinPointBItem["sourceMsgF_S"] + "";
                                        String strp3_S = GetTheMinPointTwo["sourceMsgF_S"] + "";
                                        strp3 = strp3.Replace("C1", "F1");
                                        strp3 = strp3.Replace("A1", "C1");
                                        strp3 = strp3.Replace("B1", "D1");
                                        strp3 = strp3.Replace("3#1", "3#2");
                                        strp3_S = strp3_S.Replace("C1", "F1");
                                        strp3_S = strp3_S.Replace("A1", "C1");
                                        strp3_S = strp3_S.Replace("B1", "D1");
                                        str2 = str1 + strp3;
                                        str2_S = strp1_S + strp3_S;
                                    }
                                    // When bLogEnable is off, str2 and str2_S stay empty, so both
                                    // keys are set to empty strings.
                                    GetTheMinPointTwo = dataBean.InitData.AddOrSetPointKeyValue(GetTheMinPointTwo, "sourceMsgF", str2);
                                    GetTheMinPointTwo = dataBean.InitData.AddOrSetPointKeyValue(GetTheMinPointTwo, "sourceMsgF_S", str2_S);

                                }
                                else
                                {
                                    // With no deeper result, the first mix is returned with its
                                    // placeholders renamed to P_B.
                                    str1 = str1.Replace("　　tzPCp:0", "　　tzP_B:0");
                                    str1 = str1.Replace("　　PCp:0", "　　P_B:0");
                                    GetTheMinPointBItem = dataBean.InitData.AddOrSetPointKeyValue(GetTheMinPointBItem, "sourceMsgF", str1);
                                    
                                    GetTheMinPointTwo = PublicInfo.getCopyDictionary_String_Object(GetTheMinPointBItem);
                                }

                                if (GetTheMinPointTwo != null)
                                {
                                    resultInkItem = PublicInfo.getCopyDictionary_String_Object(GetTheMinPointTwo);
                                }
                            }
                            #endregion
                        }

                    }

                }

            }
            #endregion
            // The result is null when no start ink was found or no candidate passed the filters.
            return resultInkItem;
        }

        //PointA\ DeptNbc0&1&1\  Deptnbc1 & Deptnbc2 
        public Dictionary<string, object> GetTheNewPointOf3Plane(Dictionary<string, Double> _standardNBC, Dictionary<string, object> inkDataA, List<Dictionary<string, object>> inkDataArr5, Dictionary<string, object> inkAItem3)
        {
            Dictionary<string, object> resultInkItem = new Dictionary<string, object>();
            #region
            {


                string referenceLAB = PublicInfo.currentReferenceLAB;
                string[] LABArr = referenceLAB.Split(new string[] { "&" }, StringSplitOptions.None);
                Dictionary<string, Double> standardDic = new Dictionary<string, Double>();

                standardDic.Add("L", Convert.ToDouble(LABArr[0]));
                standardDic.Add("A", Convert.ToDouble(LABArr[1]));
                standardDic.Add("B", Convert.ToDouble(LABArr[2]));

                // With a fixed ink, only one outer pass runs; otherwise each index i takes the
                // role of inkNbc3 in turn.
                int ilen = inkDataArr5.Count;
                if (inkAItem3 != null)
                {
                    ilen = 1;
                }
                for (int i = 0; i < ilen; i++)
                {
                    Dictionary<string, object> inkNbc3 = inkDataArr5[i];

                    Dictionary<string, object>[] inkListSub1 = null;

                    // In the fixed case, inkNbc3 is inkAItem3 and the pair is drawn from the whole
                    // list, starting at index 0.
                    if (inkAItem3 != null)
                    {
                        inkNbc3 = PublicInfo.getCopyDictionary_String_Object(inkAItem3);

                        inkListSub1 = new Dictionary<string, object>[inkDataArr5.Count];
                        inkDataArr5.CopyTo(0, inkListSub1, 0, inkListSub1.Length);
                    }
                    else
                    {
                        // Without a fixed ink, the other two inks come only from indices after i,
                        // so each set of three is tried once. The last index has nothing after it
                        // and is skipped.
                        if (inkDataArr5.Count - (i + 1) < 1) continue;
                        inkListSub1 = new Dictionary<string, object>[inkDataArr5.Count - (i + 1)];
                        inkDataArr5.CopyTo(i + 1, inkListSub1, 0, inkListSub1.Length);
                    }

                    for (int j = 0; j < inkListSub1.Length; j++)
                    {
                        Dictionary<string, object> inkNbc2 = inkListSub1[j];

                        // inkNbc2 needs at least one ink after it to serve as inkNbc1.
                        if (inkListSub1.Length - (j + 1) < 1) continue;
                        Dictionary<string, object>[] inkListSub2 = new Dictionary<string, object>[inkListSub1.Length - (j + 1)];
                        // ipos is the list index just after inkNbc2. inkListSub1[j] is
                        // inkDataArr5[i+1+j], so ipos is i+2+j, or j+1 in the fixed case. For four
                        // inks and no fixed ink, i=0 and j=0 give inkNbc2 = item 1 and inkListSub2
                        // = items 2 and 3.
                        int ipos = i + 1 + 1 + j;
                        if (inkAItem3 != null)
                        {
                            ipos = i + 1 + j;

                        }
                        inkDataArr5.CopyTo(ipos, inkListSub2, 0, inkListSub2.Length);

                        for (int k = 0; k < inkListSub2.Length; k++)
                        {
                            Dictionary<string, object> inkNbc1 = inkListSub2[k];

                            // The union of the three inks' IDs and point A's IDs must fit the
                            // limit before any point is computed.
                            List<String> lstT = dataBean.InitData.getTheDataBaseInkIDList(inkNbc3, inkNbc2, inkNbc1);
                            List<String> inklengthH = dataBean.InitData.getTheDataBaseInkIDList(inkDataA);
                            for (int j2 = 0; j2 < inklengthH.Count; j2++)
                            {
                                String s2 = inklengthH[j2];
                                if (!lstT.Contains(s2))
                                {
                                    lstT.Add(s2);
                                }
                            }
                            if (lstT.Count > PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                continue;
                            }

                            // GetinkDataFrom3PointAndPointA receives the parsed reference and the
                            // three inks, and returns null when it builds no point.
                            Dictionary<string, object> pointD = GetinkDataFrom3PointAndPointA(standardDic, inkDataA, inkNbc3, inkNbc2, inkNbc1);


                            if (pointD != null)
                            {
                                List<String> inklength = dataBean.InitData.getTheDataBaseInkIDList(pointD);
                                #region Key point
                                // The built point's own ink IDs are checked again. The first
                                // triple that passes ends the search, so list order decides which
                                // triple wins.
                                if (inklength.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                                {
                                    resultInkItem = pointD;
                                    resultInkItem = PublicInfo.getCopyDictionary_String_Object(resultInkItem);
                                    return resultInkItem;
                                }
                                #endregion
                            }

                        }
                    }
                }
                // Reached only when no triple gave a point within the limit.
                resultInkItem = null;
                return null;
            }
            #endregion
        }

    }
}
