/*
 * Blends ink points in L*a*b* space and builds the text report for the blend.
 * InitPointBy3DandCenterPoint finds where the line through two inks (A1, B1) comes closest to the
 * line through a third ink (C1) and a center point. It turns that position into mixing ratios and
 * passes the pair to InitPointByTZYinZi to get a blended point H, then blends H with C1 the same
 * way and returns that second point with both report strings attached. InitPointByTZYinZi corrects
 * a two-ink ratio by the inks' transparency difference and a distance-band factor, and writes the
 * ratios back under keys such as percentAtz, percentTZMin, AE, eAtoB and subT, which the report
 * then reads. The two point-to-line methods attach a perpendicular distance as JDC to one ink, or
 * to every ink of a list, and the list version returns the inks sorted by it.
 */
using System;
using System.Collections.Generic;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.model;

namespace ZalviBex
{
    /// <summary>
    ///筛点辅助工具类     实现类似电脑配方筛点功能，对选中的点进行进一步筛选
    /// </summary>
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Builds the A1/B1 blend H, then blends H with C1, and returns the second blend with its
        /// report text under "ssourceMsgF" and "sourceMsgF_S". Returns null when the line-to-line
        /// step yields fewer than two points.
        /// </summary>
        private Dictionary<string, object> InitPointBy3DandCenterPoint(Dictionary<string, object> inkDataTCC, Dictionary<string, object> inkDataTCH, Dictionary<string, object> inkAItem3, Dictionary<string, object> inkAItemCenter)
        {
            Dictionary<string, object> dataPoint = null;
            string currentReferenceLAB = PublicInfo.currentReferenceLAB;
            // PublicInfo.currentReferenceLAB must hold at least three '&'-separated numbers, in L,
            // A, B order. This labDb has no C or H entry and is used only for the final correction
            // of the second blend.
            string[] currentDataArr = currentReferenceLAB.Split('&');
            Dictionary<string, double> labDb = new Dictionary<string, double>();
            labDb.Add("L",Convert.ToDouble(currentDataArr[0]));
            labDb.Add("A", Convert.ToDouble(currentDataArr[1]));
            labDb.Add("B", Convert.ToDouble(currentDataArr[2]));

            String sourceMsgF = "";
            String tccL = "";
            String tchL = "";
            String tccA = "";
            String tchA = "";
            String tccB = "";
            String tchB = "";

            { //此处为本点的处理-始-
                tccL = Convert.ToString( inkDataTCC["L"]);
                tccA = Convert.ToString( inkDataTCC["A"]);
                tccB = Convert.ToString( inkDataTCC["B"]);
                tchL = Convert.ToString( inkDataTCH["L"]);
                tchA = Convert.ToString( inkDataTCH["A"]);
                tchB = Convert.ToString( inkDataTCH["B"]);

                String item3L = Convert.ToString( inkAItem3["L"]);
                String item3A = Convert.ToString( inkAItem3["A"]);
                String item3B = Convert.ToString( inkAItem3["B"]);
                String item3C = Convert.ToString( inkAItem3["C"]);
                //第五个参数
                String item3H = Convert.ToString( inkAItem3["H"]);
                //中心点
                String centerL = Convert.ToString( inkAItemCenter["L"]);
                String centerA = Convert.ToString( inkAItemCenter["A"]);
                String centerB = Convert.ToString( inkAItemCenter["B"]);

                // vetcL1–vetcL2 is the line through A1 and B1. vetcY1–vetcY2 is the line through
                // C1 and the center point.
                Pvector vetcL1 = new Pvector();
                vetcL1.SetL( Convert.ToDouble(tccL));
                vetcL1.SetA(Convert.ToDouble(tccA));
                vetcL1.SetB(Convert.ToDouble(tccB));
                Pvector vetcL2 = new Pvector();
                vetcL2.SetL( Convert.ToDouble(tchL));
                vetcL2.SetA(Convert.ToDouble(tchA));
                vetcL2.SetB(Convert.ToDouble(tchB));

                Pvector vetcY1 = new Pvector();
                vetcY1.SetL( Convert.ToDouble(item3L));
                vetcY1.SetA(Convert.ToDouble(item3A));
                vetcY1.SetB( Convert.ToDouble(item3B));
                Pvector vetcY2 = new Pvector();
                vetcY2.SetL(Convert.ToDouble(centerL));
                vetcY2.SetA(Convert.ToDouble(centerA));
                vetcY2.SetB(Convert.ToDouble(centerB));

                //根据获取的两条线上三维点距离最近的坐标线原理计算系数
                ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
                // The second returned point is used as the split point on the A1–B1 side. Its
                // distances to A1 and B1 become the mixing ratios below.
                Pvector[] pvectors = computeCenterHelper.GetLineLineMinDistancePoints(vetcY1, vetcY2, vetcL1, vetcL2);
                // Without both closest points there is nothing to split, so no point and no report
                // are produced.
                if (pvectors == null || pvectors.Length < 2)
                {
                    return null;
                }
                Pvector pvector = pvectors[1];
                // Example: if A1 and B1 are 10 apart and the split point is 4 from B1, percentATC
                // = 0.4 is A1's share and percentATC2 = 0.6 is B1's share. Being farther from B1
                // gives A1 the larger share.
                double jdcTCHTCC = computeCenterHelper.PointToPointLenght(vetcL1.GetL(), vetcL1.GetA(), vetcL1.GetB(), vetcL2.GetL(), vetcL2.GetA(), vetcL2.GetB());
                double jdcTCTd = computeCenterHelper.PointToPointLenght(vetcL2.GetL(), vetcL2.GetA(), vetcL2.GetB(), pvector.GetL(), pvector.GetA(), pvector.GetB());
                //获取油墨比例计算量
                double percentATC = jdcTCTd / jdcTCHTCC;
                //获取油墨比例计算量
                double percentATC2 = 1 - percentATC;//此处是根据A1与b1来计算，A2与B2则需要反过来

                //判断3D距离
                double percent3DATC = Convert.ToDouble(Convert.ToString(inkDataTCC["percent3D"]));
                double percent3DATC2 = Convert.ToDouble(Convert.ToString(inkDataTCH["percent3D"]));
                Dictionary<string, object> dataCenter;
                double jdcTCMin;

                // The ink with the larger percent3D is passed first to InitPointByTZYinZi; on a
                // tie B1 goes first. That ink's JDC is set to its distance from the split point,
                // and the blend uses it to pick its factor band. The ratios are swapped along with
                // the inks, so each ratio stays with its own ink.
                if (percent3DATC2 < percent3DATC)
                {
                    //获取TZPoint
                    jdcTCMin = computeCenterHelper.PointToPointLenght(pvector.GetL(), pvector.GetA(), pvector.GetB(), vetcL1.GetL(), vetcL1.GetA(), vetcL1.GetB());
                    inkDataTCC = InitData.AddOrSetPointKeyValue(inkDataTCC, "JDC", jdcTCMin);
                    dataCenter = InitPointByTZYinZi(inkDataTCC, inkDataTCH, percentATC, percentATC2);
                }
                else
                {
                    //获取TZPoint
                    jdcTCMin = computeCenterHelper.PointToPointLenght(pvector.GetL(), pvector.GetA(), pvector.GetB(), vetcL2.GetL(), vetcL2.GetA(), vetcL2.GetB());
                    inkDataTCH = InitData.AddOrSetPointKeyValue(inkDataTCH, "JDC", jdcTCMin);
                    dataCenter = InitPointByTZYinZi(inkDataTCH, inkDataTCC, percentATC2, percentATC);
                }

                //计算出TZPoint与原点的距离
                double jdcTCTZA1 = computeCenterHelper.PointToPointLenght(Convert.ToDouble(dataCenter["L"]), Convert.ToDouble(dataCenter["A"]), Convert.ToDouble(dataCenter["B"]), vetcL1.GetL(), vetcL1.GetA(), vetcL1.GetB());
                double jdcTCTZB1 = computeCenterHelper.PointToPointLenght(Convert.ToDouble(dataCenter["L"]), Convert.ToDouble(dataCenter["A"]), Convert.ToDouble(dataCenter["B"]), vetcL2.GetL(), vetcL2.GetA(), vetcL2.GetB());

                //计算出TCA1与TCB1点的距离
                double jdcTCTCAB = computeCenterHelper.PointToPointLenght(vetcY1.GetL(), vetcY1.GetA(), vetcY1.GetB(), vetcY2.GetL(), vetcY2.GetA(), vetcY2.GetB());
                //结果线与标准点的距离
                double jdcResult = GongShi.compJDCWithTwoPoint(Convert.ToDouble(Convert.ToString(inkAItemCenter["L"])), Convert.ToDouble(Convert.ToString(inkAItemCenter["A"])), Convert.ToDouble(Convert.ToString(inkAItemCenter["B"])), Convert.ToDouble(Convert.ToString(dataCenter["L"])), Convert.ToDouble(Convert.ToString(dataCenter["A"])), Convert.ToDouble(Convert.ToString(dataCenter["B"])));
                string result1 = Convert.ToString(computeCenterHelper.Round(Convert.ToString(dataCenter["JDC"]), 2));
                dataCenter = InitData.AddOrSetPointKeyValue(dataCenter, "JDC", jdcResult);

                //结果点与TCAB连线的距离
                double jdcTemp1 = computeCenterHelper.PointToPointLenght(vetcY1.GetL(), vetcY1.GetA(), vetcY1.GetB(), Convert.ToDouble(Convert.ToString(dataCenter["L"])), Convert.ToDouble(Convert.ToString(dataCenter["A"])), Convert.ToDouble(Convert.ToString(dataCenter["B"])));
                double jdcTemp2 = computeCenterHelper.PointToPointLenght(vetcY2.GetL(), vetcY2.GetA(), vetcY2.GetB(), Convert.ToDouble(Convert.ToString(dataCenter["L"])), Convert.ToDouble(Convert.ToString(dataCenter["A"])), Convert.ToDouble(Convert.ToString(dataCenter["B"])));

                double percent = jdcTemp2 / jdcTemp1;
                //获取油墨比例计算量
                double percent2 = 1 - percent;//此处是根据A1与b1来计算，A2与B2则需要反过来


                //获取TZ雨EX信息
                String percentAtz = Convert.ToString(dataCenter["percentAtz"]);
                String percentTZMin = Convert.ToString(dataCenter["percentTZMin"]);
                String TCT = Convert.ToString(dataCenter["subT"]);
                // subT is the transparency difference. It is turned into a percent-style figure:
                // an empty value stays empty, "1" becomes "100", and any value below 1, negatives
                // included, is multiplied by 100 (for example "0.25" becomes "25"). Values above 1
                // other than "1" are kept as they are.
                if (TCT.Equals(string.Empty))
                {
                    TCT = "";
                }
                else if (TCT.Equals("1"))
                {
                    TCT = "100";
                }
                else if (Convert.ToDouble(TCT) < 1)
                {
                    TCT = Convert.ToString(Convert.ToDouble(TCT) * 100);
                }

                //获取E
                String AE = Convert.ToString(dataCenter["eAtoB"]);
                String EX = Convert.ToString(dataCenter["AE"]);

                //获取方便格式化的信息
                String eleSubTCC = Convert.ToString(dataCenter["eleSubTCC"]);
                String eleResTCC = Convert.ToString(dataCenter["eleResTCC"]);
                String eleSubTCH = Convert.ToString(dataCenter["eleSubTCH"]);
                String eleResTCH = Convert.ToString(dataCenter["eleResTCH"]);
                String eleResMsg1 = Convert.ToString(dataCenter["eleResMsg1"]);
                String eleResMsg2 = Convert.ToString(dataCenter["eleResMsg2"]);

                //获取数据源
                String TCCSourceStr = GetThePointSpectrum(inkDataTCC);
                String TCHSourceStr = GetThePointSpectrum(inkDataTCH);
                String TCAAndBSourceStr = GetThePointSpectrum(dataCenter);
                String TC3SourceStr = GetThePointSpectrum(inkAItem3);
                String TCCNumAndNameSourceStr = getThePointInkNameNumList(inkDataTCC);
                String TCHNumAndNameSourceStr = getThePointInkNameNumList(inkDataTCH);
                String TCAAndBNumAndNameSourceStr = getThePointInkNameNumList(dataCenter);
                String TC3NumAndNameSourceStr = getThePointInkNameNumList(inkAItem3);

                //元素与油墨的转换格式化样式-始-
                string result = "";
                string resultB = "";
                string sourceMsg = "";
                // The P and tzP fields are written as placeholders because their values depend on
                // which ink was passed first. They are filled once the row order is chosen below.
                result += "\r\n";
                result += "\r\nA1:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCC["L"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCC["A"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCC["B"]), 2));
                result += "　　" + TCCNumAndNameSourceStr;
                result += "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCC["zml"]), 0));//质量（g）
                result += "　　E:" + Convert.ToString(computeCenterHelper.Round(jdcTCTZA1, 2));//L*A*B*距离（标准点距离）
                result += "　　T:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCC["TransparentNum"]), 2));//透明度
                result += "　　PA1:0";
                result += "　　tzPA1:0";
                //格式化结果样式
                sourceMsg += "\r\nA1:" + TCCSourceStr;

                resultB += "\r\n";
                resultB += "\r\nB1:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCH["L"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCH["A"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCH["B"]), 2));
                resultB += "　　" + TCHNumAndNameSourceStr;
                resultB += "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCH["zml"]), 0));//质量（g）
                resultB += "　　E:" + Convert.ToString(computeCenterHelper.Round(jdcTCTZB1, 2));//L*A*B*距离（标准点距离）
                resultB += "　　T:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkDataTCH["TransparentNum"]), 2));//透明度
                resultB += "　　PB1:0";
                resultB += "　　tzPB1:0";
                //格式化结果样式
                sourceMsg += "\r\nB1:" + TCHSourceStr;


                // "tzPA1:0" must be replaced before "PA1:0", and "tzPB1:0" before "PB1:0".
                // Otherwise the shorter pattern would match inside the tz placeholder and corrupt
                // it. P always gives A1 percentATC and B1 percentATC2. tzP gives percentAtz to the
                // first-passed ink and 1 − percentAtz to the other, and that ink's row is also
                // printed first.
                if (percent3DATC2 < percent3DATC)
                {
                    sourceMsgF += result;
                    sourceMsgF += resultB;
                    sourceMsgF = sourceMsgF.Replace("tzPA1:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(percentAtz, 6)));
                    sourceMsgF = sourceMsgF.Replace("PA1:0", "P:" + Convert.ToString(computeCenterHelper.Round(percentATC, 6)));
                    //字段的格式
                    double yzValue = 1 - Convert.ToDouble(percentAtz);
                    sourceMsgF = sourceMsgF.Replace("tzPB1:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(yzValue, 6)));
                    sourceMsgF = sourceMsgF.Replace("PB1:0", "P:" + Convert.ToString(computeCenterHelper.Round(percentATC2, 6)));
                }
                else
                {
                    //此处是B-A顺序，需要进行A-B字段转换
                    sourceMsgF += resultB;
                    sourceMsgF += result;
                    //字段的格式
                    double yzValue = 1 - Convert.ToDouble(percentAtz);
                    sourceMsgF = sourceMsgF.Replace("tzPA1:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(yzValue, 6)));
                    sourceMsgF = sourceMsgF.Replace("PA1:0", "P:" + Convert.ToString(computeCenterHelper.Round(percentATC, 6)));
                    //字段的格式
                    sourceMsgF = sourceMsgF.Replace("tzPB1:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(percentAtz, 6)));
                    sourceMsgF = sourceMsgF.Replace("PB1:0", "P:" + Convert.ToString(computeCenterHelper.Round(percentATC2, 6)));
                }
                sourceMsgF += "\r\n";
                // eleResMsg1 was built with a "Z:" label and H's old JDC. It is relabelled "H:"
                // and given the center-to-H distance.
                sourceMsgF += "\r\n" + eleResMsg1.Replace("Z:", "H:").Replace("E:" + result1, "E:" + Convert.ToString(computeCenterHelper.Round(Convert.ToString(dataCenter["JDC"]), 2)));

                if (percent3DATC2 < percent3DATC)
                {
                    // The factor line names the first-passed ink. It shows the factor yz, the
                    // transparency difference, the A1–B1 distance and the other ink's share. It
                    // also shows percentTZMin, the corrected ratio multiplier from the blend.
                    sourceMsgF += "\r\nA1E(因数):" + Convert.ToString(EX) + ",　T:" + Convert.ToString(computeCenterHelper.Round(TCT, 2)) + ",　E:" + Convert.ToString(computeCenterHelper.Round(jdcTCHTCC, 2)) + ",　B1比例:" + Convert.ToString(computeCenterHelper.Round((1 - percentATC), 6)) + ",　因数:" + Convert.ToString(computeCenterHelper.Round(percentTZMin, 5));
                }
                else
                {
                    sourceMsgF += "\r\nB1E(因数):" + Convert.ToString(EX) + ",　T:" + Convert.ToString(computeCenterHelper.Round(TCT, 2)) + ",　E:" + Convert.ToString(computeCenterHelper.Round(jdcTCHTCC, 2)) + ",　A1比例:" + Convert.ToString(computeCenterHelper.Round(percentATC, 6)) + ",　因数:" + Convert.ToString(computeCenterHelper.Round(percentTZMin, 5));
                }
                sourceMsgF += "\r\n";
                sourceMsgF += "\r\nH:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["L"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["A"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["B"]), 2)); ;
                sourceMsgF += "　　" + TCAAndBNumAndNameSourceStr;
                sourceMsgF += "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["zml"]), 0));//质量（g）
                sourceMsgF += "　　E:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["JDC"]), 2));//L*A*B*距离（标准点距离）
                sourceMsgF += "　　T:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["TransparentNum"]), 2));//透明度

                //格式化结果样式
                sourceMsg += "\r\nH:" + TCAAndBSourceStr;

                // The H and C1 rows below carry the second blend's shares: percent2 for H and
                // percent for C1. Their tzP placeholders can only be filled after that blend runs.
                sourceMsgF += "\r\n" + eleResMsg2;
                sourceMsgF += "\r\n";
                sourceMsgF += "\r\n";
                sourceMsgF += "\r\nH:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["L"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["A"]), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["B"]), 2)); ;
                sourceMsgF += "　　" + TCAAndBNumAndNameSourceStr;
                sourceMsgF += "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["zml"]), 0));//质量（g）
                sourceMsgF += "　　E:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(dataCenter["JDC"]), 2));//L*A*B*距离（标准点距离）
                double value_result = Convert.ToDouble(Convert.ToString(dataCenter["TransparentNum"]));
                sourceMsgF += "　　T:" + Convert.ToString(computeCenterHelper.Round(value_result, 2));//透明度
                sourceMsgF += "　　P:" + Convert.ToString(computeCenterHelper.Round(percent2, 6));//比较后的比例
                sourceMsgF += "　　tzP-H:0";
                sourceMsgF += "\r\n";

                sourceMsgF += "\r\nC1:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(item3L), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(item3A), 2)) + "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(item3B), 2)); ;
                sourceMsgF += "　　" + TC3NumAndNameSourceStr;
                sourceMsgF += "　　" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkAItem3["zml"]), 0));//质量（g）
                sourceMsgF += "　　E:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(inkAItem3["JDC"]), 2));//L*A*B*距离（标准点距离）
                string TransparentNumT = Convert.ToString(inkAItem3["TransparentNum"]);
                sourceMsgF += "　　T:" + Convert.ToString(computeCenterHelper.Round(Convert.ToDouble(TransparentNumT), 2));//透明度
                sourceMsgF += "　　P:" + Convert.ToString(computeCenterHelper.Round(percent, 6));//比较后的比例
                sourceMsgF += "　　tzP-C1:0";
                sourceMsg += "\r\nC1:" + TC3SourceStr;


                // Second blend: H is the first ink with share percent2, and C1 the second with
                // share percent. C1's transparency and the JDC now on H drive the correction.
                Dictionary<string, object> labDbP = InitPointByTZYinZi(dataCenter, inkAItem3, percent2, percent);

                // The blend result is copied and then corrected toward the reference L, A and B
                // parsed at the top of the method.
                labDbP = PublicInfo.getCopyDictionary_String_Object(labDbP);
                labDbP = InitData.InitPointDteByStandard(labDb, labDbP);

                //格式化结果样式的数据
                String percentAtz00 = Convert.ToString(labDbP["percentAtz"]);
                String percentTZMin00 = Convert.ToString(labDbP["percentTZMin"]);

                //字段的格式
                sourceMsgF = sourceMsgF.Replace("tzP-H:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(percentAtz00, 6)));
                sourceMsgF = sourceMsgF.Replace("tzP-C1:0", "tzP:" + Convert.ToString(computeCenterHelper.Round(1 - Convert.ToDouble(percentAtz00), 6)));
                //结果的转换
                dataPoint = labDbP;
                //sourceMsgF是单行格式，sourceMsgF_S是多行格式
                dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "ssourceMsgF", sourceMsgF);
                dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "sourceMsgF_S", sourceMsg);
            }
            //此处为本点的处理-末-
            return dataPoint;
        }

        /// <summary>
        /// 求出点作为第四个参数时，各油墨距离第三个参数的垂线距离
        /// </summary>
        /// <param name="standardNBC"></param>
        /// <param name="inkPointA"></param>
        /// <param name="inkDataB"></param>
        /// <returns></returns>
        public Dictionary<string, object> getInkOrderDtePointToLine(Dictionary<string, double> standardNBC, Dictionary<string, object> inkPointA, Dictionary<string, object> inkDataB)
        {
            string[] ua = null;
            double jdc;
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
            Pvector p1 = new Pvector();
            p1.SetL(standardNBC["L"]);
            p1.SetA(standardNBC["A"]);
            p1.SetB(standardNBC["B"]);
            Pvector p2 = new Pvector();
            p2.SetL(Convert.ToDouble( Convert.ToString(inkPointA["L"])));
            p2.SetA(Convert.ToDouble(Convert.ToString(inkPointA["A"])));
            p2.SetB(Convert.ToDouble(Convert.ToString(inkPointA["B"])));
            Pvector p3 = new Pvector();
            p3.SetL(Convert.ToDouble(Convert.ToString(inkDataB["L"])));
            p3.SetA(Convert.ToDouble(Convert.ToString(inkDataB["A"])));
            p3.SetB(Convert.ToDouble(Convert.ToString(inkDataB["B"])));
            // DistanceOfPointToLine is given the standard point, point A and ink B. The result is
            // stored on the ink as JDC, and a copy of the dictionary is returned.
            jdc = computeCenterHelper.DistanceOfPointToLine(p1, p2, p3);
            inkDataB = InitData.AddOrSetPointKeyValue(inkDataB, "JDC", jdc);
            inkDataB = PublicInfo.getCopyDictionary_String_Object(inkDataB);
            return inkDataB;
        }
        /// <summary>
        /// 求出点作为第三个参数时，各油墨距离第二个参数的垂线距离，返回排好序的结果
        /// </summary>
        /// <param name="standardNBC"></param>
        /// <param name="inkPointA"></param>
        /// <param name="inkDataArr"></param>
        /// <returns></returns>
        public List<Dictionary<string, object>> getInkArrOrderDtePointToLine(Dictionary<string, double> standardNBC, Dictionary<string, object> inkPointA, List<Dictionary<string, object>> inkDataArr)
        {
            string[] ua = null;
            // The standard L, A and B stay fixed across the loop. Only the third point changes for
            // each ink.
            double[] standardDteDouble = new double[] { Convert.ToDouble(standardNBC["L"]), Convert.ToDouble(standardNBC["A"]), Convert.ToDouble(standardNBC["B"]) };
            double jdc;
            List<Dictionary<string, object>> inkDataBs = new List<Dictionary<string, object>>();
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
            Pvector p1 = new Pvector();
            p1.SetL(standardDteDouble[0]);
            p1.SetA(standardDteDouble[1]);
            p1.SetB(standardDteDouble[2]);
            Pvector p2 = new Pvector();
            p2.SetL(Convert.ToDouble(Convert.ToString(inkPointA["L"])));
            p2.SetA(Convert.ToDouble(Convert.ToString(inkPointA["A"])));
            p2.SetB(Convert.ToDouble(Convert.ToString(inkPointA["B"])));
            for (int i = 0; i < inkDataArr.Count; i++)
            {
                Dictionary<string, object> inkd = inkDataArr[i];
                Pvector p3 = new Pvector();
                p3.SetL(Convert.ToDouble(Convert.ToString(inkd["L"])));
                p3.SetA(Convert.ToDouble(Convert.ToString(inkd["A"])));
                p3.SetB(Convert.ToDouble(Convert.ToString(inkd["B"])));
                // Each ink's distance is stored as JDC before sorting, because the ordering reads
                // it back from the list entries.
                jdc = computeCenterHelper.DistanceOfPointToLine(p1, p2, p3);
                inkd = InitData.AddOrSetPointKeyValue(inkd, "JDC", jdc);
                //排序
                bool isAdd = false;
                // Insertion sort, ascending by JDC. A new ink goes before the first entry with a
                // strictly larger JDC, so inks with equal distances keep their input order.
                // Example: JDCs 3, 1, 2 give [3], then [1, 3], then [1, 2, 3]. An empty input
                // returns an empty list.
                for (int j = 0; j < inkDataBs.Count; j++)
                {
                    if (jdc < (double)inkDataBs[j]["JDC"])
                    {
                        inkDataBs.Insert(j, inkd);
                        isAdd = true;
                        break;
                    }
                }
                // An ink that is not smaller than any sorted entry goes at the end.
                if (isAdd == false)
                {
                    inkDataBs.Add(inkd);
                }
            }
            return inkDataBs;
        }

        /**
         * （final 方法）
         * 对结果行TC进行的处理（注：此处P1为对A进行处理，tzP1为对B进行处理。
         * @param inkDataA
         * @param inkDataA1
         * @param dpercentA 形参传的是找到的tz点中，A点的比例
         * @param dPercentB 此处是根据A1与b1来计算，A2与B2则需要反过来
         * @return
         */
        public Dictionary<string, object> InitPointByTZYinZi(Dictionary<string, object> inkDataA, Dictionary<string, object> inkDataA1, double dpercentA, double dPercentB)
        {
            Dictionary<string, object> dataPoint = null;
            string currentReferenceLAB = PublicInfo.currentReferenceLAB;
            // initStandardLabCH supplies five values: L, A, B, C and H. This labDb is used to
            // correct the blend after the transparency step.
            double[] standardDteDouble = initStandardLabCH();
            Dictionary<string, double> labDb = new Dictionary<string, double>();
            labDb.Add("L", standardDteDouble[0]);
            labDb.Add("A", standardDteDouble[1]);
            labDb.Add("B", standardDteDouble[2]);
            labDb.Add("C", standardDteDouble[3]);
            labDb.Add("H", standardDteDouble[4]);
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
            // Both incoming shares are rounded to 8 decimals before any use.
            dpercentA = computeCenterHelper.Round(dpercentA, 8);
            dPercentB = computeCenterHelper.Round(dPercentB, 8);
            
            double percent = 0;
            double percent2 = 0;

            double tyzPercent = 0;
            double yz = 1;

            // TTH is the first ink's transparency and TTC the second's. JDC is read from the first
            // ink, where the caller stored that ink's distance to the split point.
            double TTH = Convert.ToDouble(Convert.ToString(inkDataA["TransparentNum"])); 
            string jdc = Convert.ToString( inkDataA["JDC"]);
            double TTC =Convert.ToDouble(Convert.ToString(inkDataA1["TransparentNum"]));
            // When one transparency is a fraction and the other is above 1, the fraction is scaled
            // by 100 so both are on the same scale. Example: TTH 45 with TTC 0.3 makes TTC 30. A
            // value of exactly 1 is never scaled.
            if (TTH > 1 && TTC < 1)
            {
                TTC *= 100;
            }
            else if (TTH < 1 && TTC > 1)
            {
                TTH *= 100;
            }
            //先赋值
            dataPoint = SetBalanceInkDataByPercent(inkDataA, inkDataA1, dpercentA, dPercentB);
            // Distance between the two inks, stored as eAtoB at the end.
            double jdcTCMin = GongShi.compJDCWithTwoPoint(Convert.ToDouble(Convert.ToString(inkDataA["L"])), Convert.ToDouble(Convert.ToString(inkDataA["A"])), Convert.ToDouble(inkDataA["B"]), Convert.ToDouble(inkDataA1["L"]), Convert.ToDouble(Convert.ToString(inkDataA1["A"])), Convert.ToDouble(Convert.ToString(inkDataA1["B"])));
            //执行具体的计算处理逻辑，从透明度入手修改油墨比例-始-
            if (TTC - TTH != 0)
            {
                //获取比例
                percent = GetTZPercentByTransparentDte(inkDataA, inkDataA1, dPercentB);
                if (percent != 1 && percent != -100)
                {
                    //字符需要进行处理
                    if ( jdc == null || jdc.Equals("null") || jdc.Equals(""))
                    {
                        // A missing JDC counts as 0, which falls into the lowest factor band.
                        jdc = "0";
                    }
                    // The JDC value picks the band label passed to getTheYinZiValueByRand: ≤1,
                    // ≤1.5, ≤2, ≤3 or >3. Example: 1.8 uses "＞1.5，≤2|". The value returned from
                    // that call is the factor yz.
                    double ddjdc = Convert.ToDouble(jdc);
                    //获取yz因子
                    if (ddjdc <= 1)
                    {
                        yz = 1.3;
                        yz = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_AE, "0-≤1|");
                    }
                    else if (ddjdc <= 1.5)
                    {
                        yz = 1.2;
                        yz = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_AE, "＞1，≤1.5|");
                    }
                    else if (ddjdc <= 2)
                    {
                        yz = 1.1;
                        yz = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_AE, "＞1.5，≤2|");
                    }
                    else if (ddjdc <= 3)
                    {
                        yz = 1.05;
                        yz = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_AE, "＞2，≤3|");
                    }
                    else
                    {
                        yz = getTheYinZiValueByRand(SystemSetDataProperty.YZ_PEIFANG_AE, "＞3|");
                    }
                    // The unscaled ratio is kept, because close inks with the first ink more
                    // transparent fall back to it.
                    double tempPercent = percent;
                    // The factor multiplies the ratio only when isAmendment is set.
                    if (isAmendment)
                    {
                        percent *= yz;
                    }
                    //下面是相对特别的处理，此处无需参照，原理见说明说
                    if (ddjdc <= 1.5 && TTH > TTC)
                    {
                        // At JDC ≤ 1.5 the ratio depends only on which ink is more transparent. If
                        // the first ink is more transparent, the unscaled ratio is used; otherwise
                        // the factor itself is used.
                        percent = tempPercent;
                    }
                    if (ddjdc <= 1.5 && TTH < TTC)
                    {
                        percent = yz;
                    }
                    // TTH equals TTC cannot occur here, because this block needs a nonzero
                    // difference. A more transparent first ink divides the second ink's share;
                    // otherwise the share is multiplied. Example: dPercentB 0.6 and a ratio of
                    // 1.32 give percent2 = 0.45454545 and a first-ink share of 0.54545455.
                    if (TTH > TTC)
                    {
                        percent2 = dPercentB / percent;
                    }
                    else
                    {
                        percent2 = dPercentB * percent;
                        // For close inks (JDC < 1.5) with the first ink less transparent, the
                        // share is divided by the factor instead, and the factor is recorded as
                        // the ratio.
                        if (Convert.ToDouble(jdc) < 1.5)
                        {
                            percent2 = dPercentB / yz;
                            percent = yz;
                        }
                    }
                    // The shares are rounded to 8 decimals and always sum to 1. tyzPercent, the
                    // first ink's share, is reported as percentAtz.
                    percent2 = computeCenterHelper.Round(percent2, 8);
                    tyzPercent = 1 - percent2;
                    tyzPercent = computeCenterHelper.Round(tyzPercent, 8);
                    // Rebuilds the blend at the corrected shares, starting from the plain blend.
                    dataPoint = SetBalanceInkDataByPercentTZ(inkDataA, inkDataA1, tyzPercent, percent2,dataPoint);
                }
                else
                {
                    // Without a correction the first ink keeps its original share. The factor
                    // stays 1 and the ratio is recorded as 1.
                    tyzPercent = dpercentA;
                    percent = 1;
                }
            }
            else
            {
                tyzPercent = dpercentA;
                percent = 1;
            }
            //执行具体的计算逻辑-末值-

            //为减少计算的误差，再次对数据进行处理
            dataPoint = InitData.InitPointDteByStandard(labDb, dataPoint);
            //执行透明度运算法则
            dataPoint = InitData.init_InkDataTransparent(dataPoint);
            // The transparency rule runs both before and after InitResultPointByTZYinZi, so the
            // final point carries transparency values for its final state.
            dataPoint = InitResultPointByTZYinZi(inkDataA, inkDataA1, dataPoint);
            //执行透明度运算法则
            dataPoint = InitData.init_InkDataTransparent(dataPoint);
            // These keys are what InitPointBy3DandCenterPoint reads for its report. subT is the
            // difference between the two transparencies after scaling, and it is 0 when no
            // correction applied.
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "Apercent", dpercentA);//traA3
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "percentA", dpercentA);
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "percentAtz", tyzPercent);//traA2
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "AE", yz); //traA4
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "percentTZMin", percent);
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "eAtoB", jdcTCMin);
            dataPoint = InitData.AddOrSetPointKeyValue(dataPoint, "subT", (TTC - TTH));
            return dataPoint;
        }
    }
}
