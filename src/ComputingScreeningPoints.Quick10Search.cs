/*
 * Chooses and refines a formula point that moves a sample point towards the target Lab colour.
 * getSqlPointQuick10_Add reads the target from PublicInfo.currentReferenceLAB and takes a first
 * candidate either from the sample correction library (GetThePointByAmendmentData) or from
 * GetTheMinPointByStandardRand2. It then re-solves that candidate with
 * getPointToLineDistancePoint. When no candidate survives, it falls back to GetTheMinPointByLab
 * over both ink lists, and runs a second pass when the first result's JDC is above 0.5.
 * GetTheMinPointByLab uses GetDBInkDataByLab2 to keep only inks lying across the target from the
 * sample, and InitPointOtherData resets a point's "otherData" bundle. Each step appends readable
 * text under "sourceMsgF" and spectrum text under "sourceMsgF_S".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Util;
using ZalviBex.Formula;

/// <summary>
/// 类用途:反配色数据计算 筛点计算类(不是生产类-挑点计算)
/// </summary>
namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {

        /// <summary>
        /// 【6  -03H  快速】筛点 （7#快速）【主算法】
        /// 用EA EB配方点去添加     
        ///  程序流程： 
        /// 1 从试样标准数组筛到最近的试样标准点。           
        ///  @2 ：
        /// 2A 从颜料库用 色相角 夹角   筛到最小的颜料点  
        /// 2.1解出带因数196
        /// 2.2解出带因数1经过修正过的数值对比取最小值
        /// 2.3  别的颜色线筛到点的点1 需要比点1更加接近目标点
        /// @3 
        /// 3A 从颜料库用Lab半径  筛到最小的颜料点  
        /// @4 从颜料库用LabRGB距离 筛到最小的颜料点  
        /// </summary>
        /// <returns>BN-1型色料配方计算结果 </returns>
        public Dictionary<string, object> getSqlPointQuick10_Add(List<Dictionary<string, object>> inkDataAlist, List<Dictionary<string, object>> inkDataBlist, Dictionary<string, object> inkDataA, List<Dictionary<string, double>> falseStandardList, double slen_false, double dlenOfset)
        {
            string currentLAB = PublicInfo.currentReferenceLAB;
            string[] strarr = currentLAB.Split(new string[] { "&" }, StringSplitOptions.None);
            //目标点
            double[] standard_nbc_array = new double[] { Convert.ToDouble(strarr[0]), Convert.ToDouble(strarr[1]), Convert.ToDouble(strarr[2]) };


            // The same reference string is parsed again into an L/A/B keyed dictionary, which is
            // the form every helper below takes as the target.
            string referenceLABremission = PublicInfo.currentReferenceLAB;
            string[] strarrRemission = referenceLABremission.Split(new string[] { "&" }, StringSplitOptions.None);
            Dictionary<string, double> standardNBC = new Dictionary<string, double>();
            standardNBC.Add("L", Convert.ToDouble(strarrRemission[0]));
            standardNBC.Add("A", Convert.ToDouble(strarrRemission[1]));
            standardNBC.Add("B", Convert.ToDouble(strarrRemission[2]));



            //反配色构造数据
            string remissionStr = "";
            // Spectrum text of the reference remission; it is only used for the "S:" line of the
            // spectrum log.
            remissionStr = ZalviBex.dataBean.InitData.getSpectrumStr(ZalviBex.dataBean.InitData.reference_remission_Base);


            // Two logs are built in parallel: res_sourceMsg holds the readable Lab summary lines,
            // and res_sourceMsg_S holds the spectrum strings for the same points.
            string res_sourceMsg = "";//单次计算过程备注
            string res_sourceMsg_S = "";//综合计算过程备注

      
            // Appending "" turns a null JDC into an empty string instead of calling ToString on
            // null.
            string res_JDC = inkDataA["JDC"] + "";
            string res_SpectrumStr = "";
            res_SpectrumStr = GetThePointSpectrum(inkDataA);
            ComputeCenterHelper centerHelper = new ComputeCenterHelper();

            // The logs are only filled when bLogEnable is set. Otherwise they stay empty, and the
            // later Replace calls on the "P_A:0" markers find nothing to change.
            if (bLogEnable)
            {
                //测试记录点的相关数据。
                res_sourceMsg += "\r\nS: " + centerHelper.Round(Convert.ToDouble(standard_nbc_array[0]), 2) + "　　" + centerHelper.Round(Convert.ToDouble(standard_nbc_array[1]), 2) + "　　" + centerHelper.Round(Convert.ToDouble(standard_nbc_array[2]), 2);
                res_sourceMsg_S += "\r\nS:" + remissionStr;

                res_sourceMsg += "\r\n";


                string inkNameNumStr = getThePointInkNameNumList(inkDataA);
                // The "A:" line shows the sample's Lab rounded to 2 decimals, its ink list, zml
                // rounded to a whole number, and its JDC as "E".
                res_sourceMsg += "\r\nA: " + centerHelper.Round(Convert.ToDouble(inkDataA["L"] + ""), 2) + "　　" + centerHelper.Round(Convert.ToDouble(inkDataA["A"] + ""), 2) + "　　" + centerHelper.Round(Convert.ToDouble(inkDataA["B"] + ""), 2);
                res_sourceMsg = res_sourceMsg + "　　" + inkNameNumStr;
                res_sourceMsg += "　　" + centerHelper.Round(inkDataA["zml"] + "", 0);
                res_sourceMsg += "　　E:" + centerHelper.Round(Convert.ToDouble(res_JDC), 2);
                // TransparentNum is shown as a percentage. "1" becomes "100", a value strictly
                // between -1 and 1 is scaled by 100 (0.35 becomes 35), and anything else such as
                // 80 is kept as is.
                string res_JDC_T = inkDataA["TransparentNum"] + "";
                if (res_JDC_T == string.Empty)
                {

                }
                else
                {
                    if (res_JDC_T == "1")
                    {
                        res_JDC_T = "100";
                    }
                    else if (Convert.ToDouble(res_JDC_T) < 1 && Convert.ToDouble(res_JDC_T) > -1)
                    {
                        res_JDC_T = (Convert.ToDouble(res_JDC_T) * 100) + "";
                    }
                }
                res_sourceMsg += "　　T:" + centerHelper.Round(Convert.ToDouble(res_JDC_T), 2);
                // These zero markers are placeholders that the Lab fallback path rewrites with the
                // real ratios later in this method.
                res_sourceMsg += "　　P_A:0";
                res_sourceMsg += "　　tzP_A:0";
                res_sourceMsg_S += "\r\nA:" + res_SpectrumStr;
            }


            //要返回的装配好颜料的点数据
            inkDataA = PublicInfo.getCopyDictionary_String_Object(inkDataA);//数据copy 避免出bug
           

            Dictionary<string, object> soucePoint = null;
            /**
             * 先看颜料库点和试样库数据哪个更接近目标点 从这两个数据中选最好的 也根据softType开关进行选点
             * 修正方案
             * */
            if (isAmendment)
            {
                if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng).Equals("1"))
                {
                    List<Dictionary<string, object>> sampleList = getTheSamplePointList();
                    soucePoint = GetThePointByAmendmentData(standardNBC, inkDataA, sampleList);
                }
                
                if (soucePoint == null)
                {
                    soucePoint = GetTheMinPointByStandardRand2(inkDataA, falseStandardList, dlenOfset);
                }
            }
            else
            {
                soucePoint = GetTheMinPointByStandardRand2(inkDataA, falseStandardList, dlenOfset);
            }


          


           

            Dictionary<string, object> pointToLinePoint = null;
            if (soucePoint != null)
            {
                // "sourceMsgF" carries the source tag; GetThePointByAmendmentData writes "5#1"
                // into it. Such points, and points whose fromType is "4", are taken without
                // solving again.
                string fromType = soucePoint["sourceMsgF"] + "";
                string currentLineTintType = soucePoint["fromType"] + "";

                //如果是真实EA点则跳过分析和计算
                if (fromType.Contains("5#") || currentLineTintType.Equals("4"))
                {
                    string sourcePonitFormulaStr_S = soucePoint["sourceMsgF_S"] + "";
                    res_sourceMsg_S += sourcePonitFormulaStr_S;
                    soucePoint = InitData.AddOrSetPointKeyValue(soucePoint, "sourceMsgF_S", res_sourceMsg_S);
                }
                else
                {
                    // Any other candidate is solved against the line from the sample to the
                    // target. A null result is parsed as JDC 0 only so the next test can run; the
                    // null itself still rejects the point.
                    pointToLinePoint = getPointToLineDistancePoint(standardNBC, inkDataA, soucePoint);
                    String pointAIsJDCStr = pointToLinePoint == null ? "0" : pointToLinePoint["JDC"] + "";
                    double pointAIsJDC = Convert.ToDouble(pointAIsJDCStr);

                    string sourcePonitFormulaStr_S = soucePoint["sourceMsgF_S"] + "";

                    //偏差过大的修正点的 EA点（修正点为灰）选择被过滤掉
                    if (pointToLinePoint == null || (pointAIsJDC > 2 && !fromType.Contains("3#")))
                    {
                        soucePoint.Clear();
                        soucePoint = null;
                        if (pointToLinePoint != null)
                            pointToLinePoint.Clear();
                        pointToLinePoint = null;
                    }
                    else
                    {
                        // An accepted solved point carries the original source tag and the
                        // combined spectrum log, and a copy of it replaces the candidate.
                        pointToLinePoint = InitData.AddOrSetPointKeyValue(pointToLinePoint, "sourceMsgF", fromType);
                        res_sourceMsg_S += sourcePonitFormulaStr_S;
                        pointToLinePoint = InitData.AddOrSetPointKeyValue(pointToLinePoint, "sourceMsgF_S", res_sourceMsg_S);
                        soucePoint = PublicInfo.getCopyDictionary_String_Object(pointToLinePoint);
                    }
                }
            }

           
           



            // Lab fallback: runs only when no point came out of the earlier steps. The candidates
            // are inkDataAlist followed by inkDataBlist.
            if (soucePoint == null)
            {
                List<Dictionary<string, object>> list_In = new List<Dictionary<string, object>>();
                //添加弱着色点
                list_In.AddRange(inkDataAlist);


                //1  通过min  nbc 数据获取最接近的颜料点
                list_In.AddRange(inkDataBlist);
                //5  获取最接近的颜料点所在的颜料库数据
                soucePoint = GetTheMinPointByLab(standardNBC, inkDataA, list_In);

                if (soucePoint != null)
                {
                    

                    string currentLineType = soucePoint["fromType"] + "";
                    string sourceMessge = soucePoint["sourceMsgF"] + "";
                    string sourceMsgS = soucePoint["sourceMsgF_S"] + "";

                    // GetTheMinPointByLab tags its text "\r\n\r\n4#2". The first Replace drops the
                    // line break before the tag and renames it "4#1", marking this as the first
                    // pass.
                    sourceMessge = sourceMessge.Replace("\r\n4#2", "4#1");
                    sourceMessge = sourceMessge.Replace("4#2", "4#1");
                    //获取比例
                    string res_percentAstr = soucePoint["percentA"] + "";
                    string res_percentAtzstr = "";
                    if (soucePoint.ContainsKey("percentAtz"))
                    {
                        res_percentAtzstr = soucePoint["percentAtz"] + "";
                    }

                    if (res_percentAstr.Equals("") || res_percentAstr.Equals("null"))
                    { res_percentAstr = "0"; }
                    if (res_percentAtzstr.Equals("") || res_percentAtzstr.Equals("null"))
                    { res_percentAtzstr = "0"; }


                  



                    // tzP_A must be replaced before P_A because "P_A:0" is a substring of
                    // "tzP_A:0". In the other order, the tz marker would be overwritten with the
                    // plain ratio.
                    res_sourceMsg = res_sourceMsg.Replace("tzP_A:0", "tzP:" + centerHelper.Round(res_percentAtzstr, 6));
                    res_sourceMsg = res_sourceMsg.Replace("P_A:0", "P:" + centerHelper.Round(res_percentAstr, 6));


                    soucePoint = InitData.AddOrSetPointKeyValue(soucePoint, "sourceMsgF", sourceMessge);
                    soucePoint = PublicInfo.getCopyDictionary_String_Object(soucePoint);
                    

                    // A first-pass JDC above 0.5 starts a second search from the first-pass point
                    // over the same candidates. For example, 0.8 triggers it, while 0.4 keeps the
                    // first point.
                    res_JDC = soucePoint["JDC"] + "";
                    if (Convert.ToDouble(res_JDC) > 0.5)
                    {

                        Dictionary<string, object> erciPoint = GetTheMinPointByLab(standardNBC, soucePoint, list_In);

                        //取一次点后如果失败返回用第一次点。
                        //如果用第二次选取后的点成功则取出数据替换
                        if (erciPoint != null)
                        {
                           
                            // When the second pass succeeds, the first-pass point is written into
                            // the log as the "B" line, followed by the second-pass details.
                            res_SpectrumStr = GetThePointSpectrum(soucePoint);

                            string res_L = soucePoint["L"] + "";
                            string res_A = soucePoint["A"] + "";
                            string res_B = soucePoint["B"] + "";
                            string res_C = soucePoint["C"] + "";
                            string res_H = soucePoint["H"] + "";
                            string res_JDC2 = soucePoint["JDC"] + "";
                            string res_zml = soucePoint["zml"] + "";
                            string inkNameNumStr = getThePointInkNameNumList(soucePoint);



                            string erciPercentA = erciPoint["percentA"] + "";
                            string erciPercentAtz = "";
                            if (erciPoint.ContainsKey("percentAtz"))
                            {
                                erciPercentAtz = erciPoint["percentAtz"] + "";
                            }
                            if (erciPercentA.Equals("") || erciPercentA.Equals("null"))
                            { erciPercentA = "0"; }
                            if (erciPercentAtz.Equals("") || erciPercentAtz.Equals("null"))
                            { erciPercentAtz = "0"; }

                            string sourceMessgePoint1 = "";
                            if (soucePoint.ContainsKey("eleResMsg1"))
                            {
                                sourceMessgePoint1 = soucePoint["eleResMsg1"] + "";
                            }
                            string sourceMessgePoint2 = "";
                            if (soucePoint.ContainsKey("eleResMsg2"))
                            {
                                sourceMessgePoint2 = soucePoint["eleResMsg2"] + "";
                            }



                            // The first element message is relabelled from "Z:" to "B: " so that
                            // it lines up with the B point block.
                            sourceMessge = sourceMessge + "\r\n" + sourceMessgePoint1.Replace("Z:", "B: ");
                            sourceMessge = sourceMessge + "\r\n" + sourceMessgePoint2;
                            sourceMessge += "\r\n";
                            sourceMessge += "\r\nB:" + centerHelper.Round(Convert.ToDouble(res_L), 2) + "　　" + centerHelper.Round(Convert.ToDouble(res_A), 2) + "　　" + centerHelper.Round(Convert.ToDouble(res_B), 2);
                            sourceMessge = sourceMessge + "　　" + inkNameNumStr;
                            sourceMessge += "　　" + centerHelper.Round(Convert.ToDouble(res_zml), 0);
                            sourceMessge += "　　E:" + centerHelper.Round(Convert.ToDouble(res_JDC2), 2);
                            // Same percentage rule as for the sample: "1" becomes "100" and values
                            // strictly between -1 and 1 are multiplied by 100.
                            string res_JDC_T = soucePoint["TransparentNum"] + "";
                            if (res_JDC_T == string.Empty)
                            {

                            }
                            else
                            {
                                if (res_JDC_T == "1")
                                {
                                    res_JDC_T = "100";
                                }
                                else if (Convert.ToDouble(res_JDC_T) < 1 && Convert.ToDouble(res_JDC_T) > -1)
                                {
                                    res_JDC_T = (Convert.ToDouble(res_JDC_T) * 100) + "";
                                }
                            }
                           



                            sourceMessge += "　　T:" + centerHelper.Round(Convert.ToDouble(res_JDC_T), 2);
                            // The P and tzP shown here come from the second-pass point, not from
                            // the first-pass point whose Lab is printed above.
                            sourceMessge += "　　P:" + centerHelper.Round(erciPercentA, 6);
                            sourceMessge += "　　tzP:" + centerHelper.Round(erciPercentAtz, 6);

                            res_sourceMsg_S = res_sourceMsg_S + "\r\nB:" + res_SpectrumStr;

                            // The second pass's text is relabelled by first turning "A1" into "B1"
                            // and then every remaining "A" into "B". For example, "AE(因数)" also
                            // reads "BE(因数)".
                            string orgin_sourceMessge = erciPoint["sourceMsgF"] + "";
                            orgin_sourceMessge = orgin_sourceMessge.Replace("A1", "B1");
                            orgin_sourceMessge = orgin_sourceMessge.Replace("A", "B");
                            sourceMessge = sourceMessge + "\r\n" + orgin_sourceMessge;


                            string sourceMsgS2 = erciPoint["sourceMsgF_S"] + "";
                            sourceMsgS2 = sourceMsgS2.Replace("A1", "B1");
                            sourceMsgS2 = sourceMsgS2.Replace("A", "B");
                            // The first pass's spectrum log goes in front of the second pass's
                            // log, so the combined spectrum text reads in pass order.
                            sourceMsgS2 = sourceMsgS + "\r\n" + sourceMsgS2;


                            res_sourceMsg_S += sourceMsgS2;


                            erciPoint = InitData.AddOrSetPointKeyValue(erciPoint, "sourceMsgF", sourceMessge);
                            erciPoint = InitData.AddOrSetPointKeyValue(erciPoint, "sourceMsgF_S", res_sourceMsg_S);

                            // The second-pass point, now carrying both passes' logs, becomes the
                            // result.
                            soucePoint = erciPoint;
                        }
                        else
                        {
                            // When the second pass returns null, the first-pass point is kept and
                            // only its spectrum log is extended.
                            string sourceMsgTT = soucePoint["sourceMsgF_S"] + "";
                            sourceMsgTT = sourceMsgS + "\r\n" + sourceMsgTT;

                            res_sourceMsg_S += sourceMsgTT;
                            soucePoint = InitData.AddOrSetPointKeyValue(soucePoint, "sourceMsgF_S", res_sourceMsg_S);
                        }
                    }
                    else
                    {
                        // With JDC at or below 0.5, no second pass runs, and the first-pass point
                        // is returned with its logs merged.
                        string sourceMsgTT = soucePoint["sourceMsgF_S"] + "";
                        sourceMsgTT = sourceMsgS + "\r\n" + sourceMsgTT;

                        res_sourceMsg_S += sourceMsgTT;
                        soucePoint = InitData.AddOrSetPointKeyValue(soucePoint, "sourceMsgF_S", res_sourceMsg_S);
                    }

                }

            }

            if (soucePoint != null)
            {
                // The readable summary goes under "sourceMsg" only when a point exists; otherwise
                // the method returns null.
                soucePoint = InitData.AddOrSetPointKeyValue(soucePoint, "sourceMsg", res_sourceMsg);
            }

            return soucePoint;
           
        }
        /// <summary>
        /// 通过修正库计算配方 可以有上千个点的解析近似查找
        /// </summary>
        /// <param name="standardNBC">目标点</param>
        /// <param name="inkDataA">试样标准点</param>
        /// <param name="inkAmendmentData">匹配点集合</param>
        /// <returns></returns>
        public Dictionary<string, object> GetThePointByAmendmentData(Dictionary<string, double> standardNBC, Dictionary<string, object> inkDataA, List<Dictionary<string, object>> inkAmendmentData)
        {
            // Every failing step below returns this null, and getSqlPointQuick10_Add then falls
            // back to the standard-list search.
            Dictionary<string, object> returnValue = null;
            Dictionary<string, object> result_Point = null;
            ComputeCenterHelper centerHelper1 = new ComputeCenterHelper();
            String sourceMsgF = "";

            // getGetPointQuick8B picks the candidate from the correction library that is then
            // solved against the line from the sample to the target.
            Dictionary<string, object> soucePoint = getGetPointQuick8B(standardNBC, inkDataA, inkAmendmentData);


            sourceMsgF += "\r\n";
            // The "5#1" tag lets getSqlPointQuick10_Add accept this point without solving it a
            // second time.
            sourceMsgF += "\r\n5#1";
            string res_percentA = "";
            string tzP = "0";
            string P = "0";//解析点最小比值
            string tzpercentMin = "0";
            string percentConst = "0";
            string AE = "0";
            string eleSubTCC = "";
            string eleResTCC = "";
            string eleSubTCH = "";
            string eleResTCH = "";
            string eleResMsg1 = "";
            string sourceMsgS2 = "";

            if (soucePoint == null)
            {
                return returnValue;
            }
            else
            {
                Dictionary<string, object> pointResult = getPointToLineDistancePoint(standardNBC, inkDataA, soucePoint);
                if (pointResult == null)
                {
                    return returnValue;
                }
                else
                {
                    // fromType 52 is set before copying, so both the solved point and its copy
                    // carry it.
                    pointResult = InitData.AddOrSetPointKeyValue(pointResult, "fromType", 52);
                    result_Point = PublicInfo.getCopyDictionary_String_Object(pointResult);

                    string pointAIsJDC = result_Point["JDC"] + "";
                    // A solved correction point with JDC above 0.5 is rejected; for example, 0.6
                    // returns null and 0.4 is used.
                    if (Convert.ToDouble(pointAIsJDC) > 0.5)
                    {
                        return returnValue;
                    }
                    else
                    {
                        res_percentA = pointResult["percentA"] + "";
                        tzP = pointResult["percentAtz"] + "";
                        AE = pointResult["AE"] + "";
                        P = pointResult["percentTZMin"] + "";
                        percentConst = pointResult["subT"] + "";
                        tzpercentMin = pointResult["eAtoB"] + "";
                        eleSubTCC = pointResult["eleSubTCC"] + "";
                        eleResTCC = pointResult["eleResTCC"] + "";
                        eleSubTCH = pointResult["eleSubTCH"] + "";
                        eleResTCH = pointResult["eleResTCH"] + "";

                        string sourceMessgePoint1 = pointResult["eleResMsg1"] + "";
                        string sourceMessgePoint2 = pointResult["eleResMsg2"] + "";



                        string res_SpectrumStr = GetThePointSpectrum(soucePoint);

                        string res_L = soucePoint["L"] + "";
                        string res_A = soucePoint["A"] + "";
                        string res_B = soucePoint["B"] + "";
                        string res_C = soucePoint["C"] + "";
                        string res_H = soucePoint["H"] + "";
                        string res_JDC2 = soucePoint["JDC"] + "";
                        string res_zml = soucePoint["zml"] + "";
                        string inkNameNumStr = getThePointInkNameNumList(soucePoint);
                        sourceMsgF += "\r\nA1:" + centerHelper1.Round(Convert.ToDouble(res_L), 2) + "　　" + centerHelper1.Round(Convert.ToDouble(res_A), 2) + "　　" + centerHelper1.Round(Convert.ToDouble(res_B), 2);
                        sourceMsgF = sourceMsgF + "　　" + inkNameNumStr;
                        sourceMsgF += "　　" + centerHelper1.Round(Convert.ToDouble(res_zml), 0);
                        sourceMsgF += "　　E:" + centerHelper1.Round(Convert.ToDouble(res_JDC2), 2);
                        sourceMsgF += "　　T:" + centerHelper1.Round(Convert.ToDouble(soucePoint["TransparentNum"]), 2);
                        // The ratios are logged as complements, so a percentA of 0.3 is shown as
                        // P:0.7.
                        sourceMsgF += "　　P:" + centerHelper1.Round((1 - Convert.ToDouble(res_percentA)), 6);
                        sourceMsgF += "　　tzP:" + centerHelper1.Round((1 - Convert.ToDouble(tzP)),6);

                        sourceMsgS2 += "\r\n" + res_SpectrumStr;


                        // The readable text and the spectrum text are attached to the copy, and
                        // the copy is what is returned.
                        result_Point = InitData.AddOrSetPointKeyValue(result_Point, "sourceMsgF", sourceMsgF);
                        result_Point = InitData.AddOrSetPointKeyValue(result_Point, "sourceMsgF_S", sourceMsgS2);
                        returnValue = result_Point;

                    }





                }

            }


         





            return returnValue;
        }


        /// <summary>
        /// Resets the "otherData" and "RemarkStrObj" entries on the dictionary passed in, then
        /// returns that same instance. The new dictionary made first is replaced by it before
        /// returning.
        /// </summary>
        public Dictionary<string, object> InitPointOtherData(Dictionary<string, object> inkDataA)
        {
            Dictionary<string, object> returnData = new Dictionary<string, object>();

            //样品点  标样点  解析点
            Dictionary<string, object> otherData = inkDataA;

            // An all-zero template point with an empty remission and an empty ink list. The
            // sample, amendment and result slots below all hold this one instance, so a change
            // through one slot shows in all three.
            Dictionary<string, object> emptyPointA = new Dictionary<string, object>();
            emptyPointA["L"] = 0;
            emptyPointA["A"] = 0;
            emptyPointA["B"] = 0;
            emptyPointA["C"] = 0;
            emptyPointA["H"] = 0;
            emptyPointA["JDC"] = 0;
            //A机用的
            emptyPointA["PiPeiLv"] = 0;
            emptyPointA["Price"] = 0;



            emptyPointA["zml"] = 0;
            emptyPointA["Remission"] = DataFormat.getEmptyRemissionDictionary();
            Dictionary<string, object> emptyRemarkStrObj = new Dictionary<string, object>();
            // Each call gets a fresh NOID and the empty-point type. The point and "RemarkStrObj"
            // each receive their own copy of this remark dictionary.
            emptyRemarkStrObj["NOID"] = PublicInfo.getNOID();
            emptyRemarkStrObj["PointType"] = TypeStatus.PonitType_emptyNullPoint;
            emptyPointA.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(emptyRemarkStrObj));

            List<Dictionary<string, double>> InkNameNumList = new List<Dictionary<string, double>>();
            emptyPointA.Add("ListNameIDNum", InkNameNumList);


            Dictionary<string, object> emptyPoint = new Dictionary<string, object>();
            emptyPoint.Add(PublicInfo.sample_data_key_SamplePoint, emptyPointA);
            emptyPoint.Add(PublicInfo.sample_data_key_AmendmenPoint, emptyPointA);
            emptyPoint.Add(PublicInfo.sample_data_key_ResultPoint, emptyPointA);

            // The BFB entries start at -1 and the JDC and system values start at 0.
            emptyPoint.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
            emptyPoint.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
            emptyPoint.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
            emptyPoint.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
            emptyPoint.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);


            emptyPoint.Add(PublicInfo.sample_data_key_CompSysValue, 0);
            emptyPoint.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);
            emptyPoint.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);

            // Overwriting when the key exists, and adding otherwise, avoids the exception that Add
            // throws on a duplicate key.
            if (otherData.ContainsKey("otherData"))
            {
                otherData["otherData"] = emptyPoint;
            }
            else
            {
                otherData.Add("otherData", emptyPoint);
            }


            if (otherData.ContainsKey("RemarkStrObj"))
            {
                otherData["RemarkStrObj"] = PublicInfo.getCopyDictionary_String_Object(emptyRemarkStrObj);
            }
            else
            {
                otherData.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(emptyRemarkStrObj));
            }


            return returnData = otherData;
        }


        /// <summary>
        /// [有修正 用LAB L0A1B2 选点] 溶剂【主算法】
        /// 用EA EB配方点去添加  
        /// 1 从试样标准数组筛到最近的试样标准点。           
        ///  2 
        /// 2.1解出带因数196
        /// 2.2解出带因数1经过修正过的数值对比取最小值
        /// 2.3  别的颜色线筛到点的点1 需要比点1更加接近目标点
        /// @3 
        /// 3A 从颜料库用Lab半径  筛到最小的颜料点  
        /// @4 从颜料库用LabRGB距离 筛到最小的颜料点  
        /// </summary>
        /// <param name="_standardNBC"></param>
        /// <param name="inkDataA"></param>     
        /// <returns></returns>
        public Dictionary<string, object> GetTheMinPointByLab(Dictionary<string, double> _standardNBC, Dictionary<string, object> inkDataA, List<Dictionary<string, object>> inkDataBlist)
        {
            Dictionary<string, object> returnValue = null;



            string inkJDCStr = inkDataA["JDC"] + "";

            String sourceMsgF1 = "";
            //目标点
            double[] standard_nbc_array = new double[] { _standardNBC["L"], _standardNBC["A"], _standardNBC["B"] };

            Dictionary<string, object> erciPoint = null;

            Dictionary<string, object> soucePoint1 = null;

            ComputeCenterHelper centerHelper1 = new ComputeCenterHelper();

            // Only inks lying across the target from the sample, along the axis GetDBInkDataByLab2
            // picks, are passed on to the solver.
            List<Dictionary<string, object>> sqlInkData1 = GetDBInkDataByLab2(_standardNBC, inkDataA, inkDataBlist, 1);
            string sourceMsgS2 = "";

            // With no filtered candidates, erciPoint stays null, and the JDC comparison at the end
            // then returns null.
            if (sqlInkData1 != null && sqlInkData1.Count > 0)
            {

                Dictionary<string, object> soucePoint = getGetPointQuick8B(_standardNBC, inkDataA, sqlInkData1);

                sourceMsgF1 += "\r\n";
                // The "4#2" tag marks a point from this Lab search; getSqlPointQuick10_Add renames
                // it for the first pass.
                sourceMsgF1 += "\r\n4#2";
                string tzPercentA = "";
                string rate1 = "0";
                string rate0 = "0";
                string rate2 = "0";
                string rate3 = "0";
                string fromTypeStr = "0";

                // When no candidate is picked, the result is a copy of the sample itself with
                // percentA 1 and fromType 42. Its logged ratio is therefore 1 - 1 = 0.
                if (soucePoint == null)
                {
                    soucePoint = PublicInfo.getCopyDictionary_String_Object(inkDataA);
                    if (soucePoint.ContainsKey("percentA"))
                    {
                        soucePoint["percentA"] = 1;
                    }
                    else
                    {
                        soucePoint.Add("percentA", 1);
                    }

                    if (soucePoint.ContainsKey("fromType"))
                    {
                        soucePoint["fromType"] = 42;
                    }
                    else
                    {
                        soucePoint.Add("fromType", 42);
                    }

                    erciPoint = soucePoint;
                    tzPercentA = "1";
                }
                else
                {
                    // The picked ink is solved against the line from the sample to the target, and
                    // a null result ends the method with null.
                    Dictionary<string, object> pointSolver = getPointToLineDistancePoint(_standardNBC, inkDataA, soucePoint);
                    if (pointSolver == null)
                    {
                        return returnValue;
                    }

                    // Points from this method are marked with fromType 42, whether solved or
                    // copied from the sample.
                    if (pointSolver.ContainsKey("fromType"))
                    {
                        pointSolver["fromType"] = 42;
                    }
                    else
                    {
                        pointSolver.Add("fromType", 42);
                    }

                    erciPoint = pointSolver;

                    tzPercentA = pointSolver["percentA"] + "";

                    rate1 = pointSolver["percentAtz"] + "";
                    rate2 = pointSolver["percentTZMin"] + "";
                    rate3 = pointSolver["AE"] + "";
                    rate0 = pointSolver["subT"] + "";

                    // subT uses the same percentage rule as TransparentNum: "1" becomes "100" and
                    // 0.2 becomes 20.
                    if (rate0 == string.Empty)
                    {

                    }
                    else
                    {
                        if (rate0 == "1")
                        {
                            rate0 = "100";
                        }
                        else if (Convert.ToDouble(rate0) < 1 && Convert.ToDouble(rate0) > -1)
                        {
                            rate0 = (Convert.ToDouble(rate0) * 100) + "";
                        }
                    }
                    fromTypeStr = pointSolver["eAtoB"] + "";

                    string res_SpectrumStr = GetThePointSpectrum(soucePoint);

                    string res_L = soucePoint["L"] + "";
                    string res_A = soucePoint["A"] + "";
                    string res_B = soucePoint["B"] + "";
                    string res_C = soucePoint["C"] + "";
                    string res_H = soucePoint["H"] + "";
                    res_H = centerHelper1.Round(Convert.ToDouble(res_H), 3) + "";
                    string res_JDC2 = soucePoint["JDC"] + "";
                    string res_zml = soucePoint["zml"] + "";
                    string inkNameNumStr = getThePointInkNameNumList(soucePoint);
                    sourceMsgF1 += "\r\nA1:" + centerHelper1.Round(Convert.ToDouble(res_L), 2) + "　　" + centerHelper1.Round(Convert.ToDouble(res_A), 2) + "　　" + centerHelper1.Round(Convert.ToDouble(res_B), 2);
                    sourceMsgF1 = sourceMsgF1 + "　　" + inkNameNumStr;
                    sourceMsgF1 += "　　" + centerHelper1.Round(Convert.ToDouble(res_zml), 0);
                    sourceMsgF1 += "　　E:" + centerHelper1.Round(Convert.ToDouble(res_JDC2), 2);
                    sourceMsgF1 += "　　T:" + centerHelper1.Round(Convert.ToDouble(soucePoint["TransparentNum"]), 2);
                    sourceMsgF1 += "　　P:" + centerHelper1.Round((1 - Convert.ToDouble(tzPercentA)), 6);
                    sourceMsgF1 += "　　tzP:" + centerHelper1.Round((1 - Convert.ToDouble(rate1)), 6);

                    sourceMsgS2 += "\r\nA1:" + res_SpectrumStr;
                }
                // The summary line holds the factor AE, T, the eAtoB value as E, the complement
                // ratio (percentA 0.25 gives 0.75) and percentTZMin rounded to 5 decimals.
                sourceMsgF1 += "\r\nAE(因数):" + rate3 + ",　T:" + centerHelper1.Round(rate0, 2) + ",　E:" + centerHelper1.Round(fromTypeStr, 2) + ",　A1比例:" + centerHelper1.Round((1 - Convert.ToDouble(tzPercentA)), 6);
                sourceMsgF1 += ",　因数:" + centerHelper1.Round(rate2, 5);


                // An existing "sourceMsgF" is only overwritten. "sourceMsgF_S" is added only
                // together with a new "sourceMsgF", so a point that already has text keeps its old
                // spectrum log.
                if (erciPoint.ContainsKey("sourceMsgF"))
                {
                    erciPoint["sourceMsgF"] = sourceMsgF1;
                }
                else
                {
                    erciPoint.Add("sourceMsgF", sourceMsgF1);
                    erciPoint.Add("sourceMsgF_S", sourceMsgS2);
                }

            }


            // A missing, empty or "null" JDC counts as 100, so such a candidate loses to any real
            // JDC below 100.
            string strSoucePoint1JDC = "100";
            string strSoucePoint2JDC = "100";

            if (soucePoint1 != null)
            {
                strSoucePoint1JDC = soucePoint1["JDC"] + "";
                if (strSoucePoint1JDC.Equals("null") || strSoucePoint1JDC.Equals(""))
                {
                    strSoucePoint1JDC = "100";
                }
            }
            if (erciPoint != null)
            {
                strSoucePoint2JDC = erciPoint["JDC"] + "";
                if (strSoucePoint2JDC.Equals("null") || strSoucePoint2JDC.Equals(""))
                {
                    strSoucePoint2JDC = "100";
                }
            }


            // The candidate with the strictly lower JDC wins. On a tie, for example both at the
            // default 100, erciPoint is returned, which may be null.
            if (Convert.ToDouble(strSoucePoint1JDC) < Convert.ToDouble(strSoucePoint2JDC))
            {
                if (soucePoint1 != null)
                {
                    returnValue = soucePoint1;
                }
            }
            else
            {
                if (erciPoint != null)
                {
                    returnValue = erciPoint;
                }
            }

            return returnValue;
        }







        /// <summary>
        /// 【主算法】【18】设置条件 筛选 颜料库  L0A1B2 查找
        /// 思路 算出最大绝对值 3个都要在其范围内，不然不选用。
        /// 如果基本接近直接返回这1个点 
        /// </summary>
        /// <param name="standardNBC">目标L0A1B2</param>
        /// <param name="inkDataA">当前试样</param>
        /// <param name="inkDataBlist">数据库颜料列表</param>
        /// <param name="iTimesNum">取值范围点数因素</param>     
        /// <returns></returns>
        public List<Dictionary<string, object>> GetDBInkDataByLab2(Dictionary<string, double> standardNBC, Dictionary<string, object> inkDataA, List<Dictionary<string, object>> inkDataBlist, int iTimesNum)
        {
            // Filters the ink list to the inks lying on the opposite side of the target from the
            // sample, or exactly at it, along one Lab axis. The list is returned in its original
            // order.
            List<Dictionary<string, object>> _returnList = new List<Dictionary<string, object>>();

            //目标点
            double[] standard_nbc_array = new double[] { standardNBC["L"], standardNBC["A"], standardNBC["B"] };



            //开始求点          
            string dblistL = inkDataA["L"] + "";
            // The sample's Lab is read as text and parsed for every comparison below; a missing
            // key throws.
            string dblistA = inkDataA["A"] + "";
            string dblistB = inkDataA["B"] + "";


            // Distance from sample to target on each axis. For a sample at (60, 5, 3) and a target
            // at (50, 4, 1), the offsets are L 10, A 1 and B 2.
            double off_L = Math.Abs(Convert.ToDouble(dblistL) - standard_nbc_array[0]);
            double off_A = Math.Abs(Convert.ToDouble(dblistA) - standard_nbc_array[1]);
            double off_B = Math.Abs(Convert.ToDouble(dblistB) - standard_nbc_array[2]);
            List<KeyValuePair<string, double>> lstOffsetList = new List<KeyValuePair<string, double>>();
            KeyValuePair<string, double> L_OffKVP = new KeyValuePair<string, double>("L", off_L);
            lstOffsetList.Add(L_OffKVP);
            KeyValuePair<string, double> A_OffKVP = new KeyValuePair<string, double>("A", off_A);
            lstOffsetList.Add(A_OffKVP);
            KeyValuePair<string, double> B_OffKVP = new KeyValuePair<string, double>("B", off_B);
            lstOffsetList.Add(B_OffKVP);


            // The entry that GetSortByValue places first decides the single axis the filter
            // checks; the other two entries do not affect which inks are kept.
            List<KeyValuePair<string, double>> list_sum = GetSortByValue(lstOffsetList);
            List<KeyValuePair<string, double>> list0 = new List<KeyValuePair<string, double>>();
            List<KeyValuePair<string, double>> list1 = new List<KeyValuePair<string, double>>();
            List<KeyValuePair<string, double>> list2 = new List<KeyValuePair<string, double>>();
            List<KeyValuePair<string, double>> list3 = new List<KeyValuePair<string, double>>();

            KeyValuePair<string, double> kvp_max = list_sum[0];
            KeyValuePair<string, double> kvp_min = list_sum[1];
            KeyValuePair<string, double> kvp_second = list_sum[2];


            list0.Add(kvp_max);
            list0.Add(kvp_min);
            list0.Add(kvp_second);

            list1.Add(kvp_max);
            list1.Add(kvp_min);

            list2.Add(kvp_max);
            list2.Add(kvp_second);

            list3.Add(kvp_max);


            string dbNewIDStr000 = "";

            // The sample's ID is used to leave the sample's own entry out of the candidate list.
            if (inkDataA.ContainsKey("ID"))
            {
                dbNewIDStr000 = inkDataA["ID"] + "";
            }


            for (int i = 0; i < inkDataBlist.Count; i++)
            {
                Dictionary<string, object> dbInk = inkDataBlist[i];
                string dbIDStr = "";

                if (dbInk.ContainsKey("ID"))
                {
                    dbIDStr = dbInk["ID"] + "";
                }

                string db_L = dbInk["L"] + "";
                string db_A = dbInk["A"] + "";
                string db_B = dbInk["B"] + "";
                // An ink with the same ID as the sample is skipped. Two empty IDs do not count as
                // a match, so inks without IDs are never skipped by this test.
                if (dbNewIDStr000 == dbIDStr && !(dbNewIDStr000 == "" && dbIDStr == ""))
                {
                    continue;
                }

                bool isAddInkDataSql = true;
                //==============
                //计算L
                if (kvp_max.Key.Equals("L"))
                {
                    // With the sample above the target, only inks at or below the target are kept.
                    // For example, with a sample L of 60 and a target of 50, an ink at 45 or 50
                    // stays and one at 55 is dropped.
                    if (Convert.ToDouble(dblistL) > standard_nbc_array[0])
                    {
                        if (Convert.ToDouble(db_L) > standard_nbc_array[0])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {


                        }
                    }
                    else
                    {
                        // With the sample at or below the target, inks below the target are
                        // dropped, so a sample equal to the target keeps only inks at or above it.
                        if (Convert.ToDouble(db_L) < standard_nbc_array[0])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {

                        }
                    }
                }
                //计算A
                else if (kvp_max.Key.Equals("A"))
                {
                    if (Convert.ToDouble(dblistA) > standard_nbc_array[1])
                    {
                        if (Convert.ToDouble(db_A) > standard_nbc_array[1])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(db_A) < standard_nbc_array[1])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {

                        }
                    }

                }
                //计算B
                else
                {
                    if (Convert.ToDouble(dblistB) > standard_nbc_array[2])
                    {
                        if (Convert.ToDouble(db_B) > standard_nbc_array[2])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(db_B) < standard_nbc_array[2])
                        {
                            isAddInkDataSql = false;
                        }
                        else
                        {

                        }
                    }
                }




                // An ink is kept only if the chosen-axis test did not exclude it; inks are not
                // ranked or trimmed here.
                if (isAddInkDataSql)
                {
                    _returnList.Add(dbInk);
                }
            }

            return _returnList;
        }





    }
}
