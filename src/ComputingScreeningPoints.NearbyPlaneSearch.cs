/*
 * Builds colour-point records for stored samples and searches for a substitute point near a target
 * in Lab space. getTheSamplePointList turns each sample's remission string into a spectrum,
 * computes Lab, C and H under the current illuminant and observer, and runs each record through
 * the InitData initialisers against the reference Lab from PublicInfo.currentReferenceLAB.
 * GetTheMinPointByStandardRand2 gathers library records that lie close to each candidate standard
 * and hands the first set of three or more to GetTheNewPointOf3Plane.
 * GetThe3DPointByAllFalseStandard ranks candidates by the first value from GetTheHornOfTriangle,
 * then tries GetTheNewPointOf3Plane and falls back to GetTheMinPointByAllFalseStandard. Results
 * carry a "sourceMsgF" trace and a "fromType" of 4 or 3, and the searches read the shared
 * isAmendment and bLogEnable fields.
 */
using System;
using System.Collections.Generic;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.model;

namespace ZalviBex
{
    internal partial class ComputingScreeningPoints
    {
        /// <summary>
        /// 计算样品Lab色度值
        /// </summary>
        private List<Dictionary<string, object>> getTheSamplePointList()
        {

            // The reference Lab is stored as "L&A&B" and parts 0 to 2 are read, so a string with
            // fewer than three parts throws. For example, "50&10&-5" gives L=50, A=10, B=-5.
            String labStandardStr = PublicInfo.currentReferenceLAB;
            String[] labStr = labStandardStr.Split(new string[] { "&" }, StringSplitOptions.None);
            Dictionary<String, double> standardLab = new Dictionary<string, double>();
            standardLab.Add("L", Convert.ToDouble(labStr[0]));
            standardLab.Add("A", Convert.ToDouble(labStr[1]));
            standardLab.Add("B", Convert.ToDouble(labStr[2]));
            List<Dictionary<String, Object>> inkGDList = new List<Dictionary<string, object>>();
            for (int i = 0; i < PublicInfo.samples_data_list.Count; i++)
            {
                // Each sample map must contain "SampleReadData" and "SampleCompData". Indexing a
                // missing key throws KeyNotFoundException rather than skipping the sample.
                Dictionary<String, Object> map = PublicInfo.samples_data_list[i];
                //读写值
                Dictionary<String, Object> readDataMap = (Dictionary<String, Object>)map["SampleReadData"];
                // Concatenating with "" turns a null entry into an empty string instead of
                // throwing at this point.
                String sampleRemission = "" + readDataMap["SampleRemission"];
                String sampleLabStr = "" + readDataMap["SampleLab"];
                // The remission string goes through parse36NumStrTo31NumStr before it is parsed
                // into the int-keyed dictionary used for the Lab calculation.
                sampleRemission = DataFormat.parse36NumStrTo31NumStr(sampleRemission);
                Dictionary<int, double> sampleTransmittanceMap = new Dictionary<int, double>();
                sampleTransmittanceMap = DataFormat.parseInstrumentsRemissionStrToDictionary(sampleRemission);

                List<Dictionary<String, Double>> listIce = new List<Dictionary<string, double>>();
                List<Dictionary<String, Object>> listNameIDNum = (List<Dictionary<string, object>>)map["SampleCompData"];
                //zml总墨量
                Double zml = 0;
                // A null or empty component list leaves listIce empty and zml at 0, and the sample
                // is still added.
                if (listNameIDNum != null && listNameIDNum.Count > 0)
                {
                    for (int j = 0; j < listNameIDNum.Count; j++)
                    {
                        Dictionary<String, Object> map1 = listNameIDNum[j];
                        Dictionary<String, Double> mapIce = new Dictionary<string, double>();
                        mapIce.Add("NameID", Convert.ToDouble(map1["NameID"]));
                        mapIce.Add("SL", Convert.ToDouble(map1["SL"]));
                        // HL is treated as a percentage. Num is HL/100, and zml adds ZML*HL/100
                        // per component. For example, ZML=200 and HL=25 give Num=0.25 and add 50
                        // to zml.
                        mapIce.Add("Num", Convert.ToDouble(map1["HL"]) / 100);
                        listIce.Add(mapIce);
                        zml = zml + Convert.ToDouble(map1["ZML"]) * Convert.ToDouble(map1["HL"]) / 100;
                    }
                }
                Dictionary<String, Object> mapInk = new Dictionary<string, object>();
                // Lab is recomputed from the spectrum with the currently selected illuminant and
                // observer. Changing either setting changes every sample's L, A and B.
                ColorLABBean color_lab_sample = new IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(), dataBean.getData.getCurrentObserver(), sampleTransmittanceMap);
                mapInk.Add(("L"), color_lab_sample.GetL());
                mapInk.Add(("A"), color_lab_sample.GetA());
                mapInk.Add(("B"), color_lab_sample.GetB());
                // C and H are derived from a and b only, through GongShi.
                mapInk.Add(("C"), Convert.ToDouble(GongShi.GetCValueByAB(color_lab_sample.GetA(), color_lab_sample.GetB())));
                mapInk.Add(("H"), Convert.ToDouble(GongShi.GetHValueByAB(color_lab_sample.GetA(), color_lab_sample.GetB())));
                mapInk.Add(("Remission"), sampleTransmittanceMap);
                mapInk.Add(("ListNameIDNum"), listIce);
                // "zml" is added after init_InkDataPrice. Dictionary.Add throws if the map
                // returned there already holds that key. The transparency and standard-difference
                // steps then run on the map that includes zml.
                mapInk = InitData.init_InkDataPrice(mapInk);
                mapInk.Add(("zml"), zml);
                mapInk = InitData.init_InkDataTransparent(mapInk);
                mapInk = InitData.InitPointDteByStandard(standardLab, mapInk);
                inkGDList.Add(mapInk);
            }
            return inkGDList;
        }

        /// <summary>
        /// Searches the library for records near each candidate standard and returns the first
        /// three-plane result, or null. dlenOfset acts both as the per-axis box half-width and as
        /// the maximum JDC.
        /// </summary>
        private Dictionary<string, object> GetTheMinPointByStandardRand2(Dictionary<string, object> inkDataA, List<Dictionary<string, double>> falseStandardList, double dlenOfset)
        {
            Dictionary<String, Object> resMap = null;
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
            String labStandardStr = PublicInfo.currentReferenceLAB;
            String[] labStr = labStandardStr.Split(new string[] { "&" }, StringSplitOptions.None);
            Dictionary<String, double> standardLab = new Dictionary<string, double>();
            standardLab.Add("L", Convert.ToDouble(labStr[0]));
            standardLab.Add("A", Convert.ToDouble(labStr[1]));
            standardLab.Add("B", Convert.ToDouble(labStr[2]));
            String JDC1 = "" + inkDataA["JDC"];
            String ID1 = "";
            // Without an "ID" key, ID1 stays empty, so only library records whose ID text is empty
            // are excluded as the target itself.
            if (inkDataA.ContainsKey("ID"))
            {
                ID1 = "" + inkDataA["ID"];
            }
            String remission1 = GetThePointSpectrum(inkDataA);

            List<Dictionary<string, object>> sourceMapList = new List<Dictionary<string, object>>();
            // Records from YouMoKuAll_JiMo come first. Because IDs are deduplicated in order, they
            // win over same-ID records from YouMoKuAll.
            sourceMapList.AddRange(InitData.YouMoKuAll_JiMo);
            sourceMapList.AddRange(InitData.YouMoKuAll);

            // Collects the ink IDs of the current recipe components. Library records are only
            // eligible if every one of their base inks is in this list.
            List<String> pifang_baiseIDs = new List<string>();
            for (int i = 0; i < PublicInfo.PeiFangCompInkOriginalList.Count; i++)
            {
                KeyValueBean bean = PublicInfo.PeiFangCompInkOriginalList[i];
                String valueStr_name = "" + bean.getValueByKey("ID");
                pifang_baiseIDs.Add(valueStr_name);
            }
            List<string> idlist = new List<string>();
            String sourceMapSid = "";

            // Standards are tried in list order, and the method returns on the first one that
            // produces a result.
            for (int i = 0; i < falseStandardList.Count; i++)
            {
            System.Console.WriteLine("falseStandardList:" + i + "\r\n");

                Dictionary<String, Double> map = falseStandardList[i];
                Double L1 = map["L"];
                Double A1 = map["A"];
                Double B1 = map["B"];
                List<Dictionary<string, object>> fvlist = new List<Dictionary<string, object>>();
                for (int j = 0; j < sourceMapList.Count; j++)
                {
                    Dictionary<String, Object> map1 = sourceMapList[j];
                    List<string> baseIds = InitData.getTheDataBaseInkIDList(map1);
                    bool bo = false;
                    // A record is rejected as soon as one of its base ink IDs is missing from the
                    // recipe list. A record with no base IDs passes this check.
                    for (int m = 0; m < baseIds.Count; m++)
                    {
                        String bid = baseIds[m];
                        if (!pifang_baiseIDs.Contains(bid))
                        {
                            bo = true;
                            break;
                        }
                    }
                    if (bo){ continue; }

                    String ID = "" + map1["ID"];
                    if (ID1 == ID) { continue; }
                    double vL = Convert.ToDouble("" + map1["L"]);
                    double vA = Convert.ToDouble("" + map1["A"]);
                    double vB = Convert.ToDouble("" + map1["B"]);
                    // This is a cheap box test on each axis before the distance formula. For
                    // example, with L1=50 and dlenOfset=2, vL=52.5 is rejected here.
                    if (vL > L1 + dlenOfset || vL < L1 - dlenOfset) { continue; }
                    if (vA > A1 + dlenOfset || vA < A1 - dlenOfset) { continue; }
                    if (vB > B1 + dlenOfset || vB < B1 - dlenOfset) { continue; }
                    double MedJDC = GongShi.compJDCWithTwoPoint(L1, A1, B1, Convert.ToDouble(map1["L"]), Convert.ToDouble(map1["A"]), Convert.ToDouble(map1["B"]));
                    if (MedJDC > dlenOfset) { continue; }

                    // In amendment mode, records built from more than two base inks are skipped.
                    if (isAmendment && baseIds.Count > 2) { continue; }
                    // JDC is written into the shared library record itself, so the value stays on
                    // that entry after this call.
                    map1["JDC"] = MedJDC;

                    // idlist is shared across all standards. A record accepted for an earlier
                    // standard is not offered again for a later one, even if it is close to it.
                    if (idlist != null && !idlist.Contains(ID))
                    {
                        fvlist.Add(map1);
                        idlist.Add(ID);
                    }
                }
                if (fvlist == null || fvlist.Count <= 0)
                {
                    continue;
                }
                // "SN" is a placeholder that is later replaced by sourceMapSid. That holds one
                // line, rounded to 3 decimals, for every standard so far that had candidates.
                String sourceMsgF = "";
                sourceMsgF += "\r\n1#";
                sourceMsgF += "\r\nS" + ((i + 1)) + ":" + computeCenterHelper.Round(L1, 2) + "　　" + computeCenterHelper.Round(A1, 2) + "　　" + computeCenterHelper.Round(B1, 2);
                sourceMapSid += "\r\nS" + ((i + 1)) + ":" + computeCenterHelper.Round(L1, 3) + "　　" + computeCenterHelper.Round(A1, 3) + "　　" + computeCenterHelper.Round(B1, 3);
                sourceMsgF += "\r\n计算范围：" + dlenOfset;
                sourceMsgF += "\r\nSN";
                // Fewer than three candidates, or a null result from GetTheNewPointOf3Plane, makes
                // the loop move on to the next standard.
                if (fvlist.Count >= 3)
                {
                    Dictionary<String, Object> newMap = GetTheNewPointOf3Plane(standardLab, inkDataA, fvlist, null);
                    if (newMap != null)
                    {
                        resMap = newMap;
                        // The result is passed through getCopyDictionary_String_Object before the
                        // trace and fromType keys are set. The combined trace is the "1#" header,
                        // the standard lines, and the plane result's own message.
                        resMap = PublicInfo.getCopyDictionary_String_Object(resMap);
                        String sourceMsgF2 = "" + resMap["sourceMsgF"];
                        sourceMsgF = sourceMsgF.Replace("SN", sourceMapSid);
                        sourceMsgF += sourceMsgF2;
                        if (resMap.ContainsKey("sourceMsgF")) { resMap["sourceMsgF"] = (sourceMsgF); }
                        else { resMap.Add("sourceMsgF", sourceMsgF); }
                        // fromType 4 marks a result produced by the three-plane construction.
                        if (resMap.ContainsKey("fromType")) { resMap["fromType"] = (4); }
                        else { resMap.Add("fromType", 4); }
                        return resMap;
                    }
                }
            }
            // Reached only when no standard produced a result, so resMap is still null.
            return resMap;
        }

        /// <summary>
        /// 找到9个虚拟值到目标点的三个近的。再进行A理论，返回最接近的值
        /// </summary>
        /// <param name="inkDataArrGD">一组数据倒到的9个虚拟值集合</param>
        /// <param name="inkDataA">目标点</param>
        public Dictionary<string, Object> GetThe3DPointByAllFalseStandard(List<Dictionary<string, object>> inkDataArrGD, Dictionary<string, object> inkDataA)
        {
            Dictionary<String, Object> resultMap = null;
            String labStandardStr = PublicInfo.currentReferenceLAB;
            String[] labStr = labStandardStr.Split(new string[] { "&" }, StringSplitOptions.None);
            Dictionary<String, double> standardLab = new Dictionary<string, double>();
            standardLab.Add("L", Convert.ToDouble(labStr[0]));
            standardLab.Add("A", Convert.ToDouble(labStr[1]));
            standardLab.Add("B", Convert.ToDouble(labStr[2]));
            Double[] stdlab_num = new double[]{
                Convert.ToDouble(labStr[0]),
                Convert.ToDouble(labStr[1]),
                Convert.ToDouble(labStr[2])
            };
            Pvector standardPvector = new Pvector();
            standardPvector.SetL(stdlab_num[0]);
            standardPvector.SetA(stdlab_num[1]);
            standardPvector.SetB(stdlab_num[2]);
            String L1 = "" + inkDataA["L"];
            String A1 = "" + inkDataA["A"];
            String B1 = "" + inkDataA["B"];
            Pvector pvectorA = new Pvector();
            pvectorA.SetL(Convert.ToDouble(L1));
            pvectorA.SetA(Convert.ToDouble(A1));
            pvectorA.SetB(Convert.ToDouble(B1));
            ComputeCenterHelper computeCenterHelper = new ComputeCenterHelper();
            Dictionary<String, Object> minMap = null;
            // Only candidates whose first angle value is strictly below 180 can be chosen, and
            // ties keep the earliest index. If none qualifies, minIndex stays -1 and the method
            // returns null.
            Double minValue = 180;
            int minIndex = -1;
            for (int i = 0; i < inkDataArrGD.Count; i++)
            {
                Dictionary<String, Object> map1 = inkDataArrGD[i];
                String L2 = "" + map1["L"];
                String A2 = "" + map1["A"];
                String B2 = "" + map1["B"];
                Pvector pvector = new Pvector();
                pvector.SetL(Convert.ToDouble(L2));
                pvector.SetA(Convert.ToDouble(A2));
                pvector.SetB(Convert.ToDouble(B2));
                // The arguments are the target, then the candidate, then the standard, and th[0]
                // alone ranks the candidates.
                Double[] th = computeCenterHelper.GetTheHornOfTriangle(pvectorA, pvector, standardPvector);
                Double th0 = th[0];
                if (minValue > th0)
                {
                    minValue = th0;
                    minIndex = i;
                }
            }
            if (minIndex >= 0)
            {
                minMap = PublicInfo.getCopyDictionary_String_Object(inkDataArrGD[minIndex]);
                // The chosen entry is removed from the caller's list, so the caller sees
                // inkDataArrGD shortened by one.
                inkDataArrGD.RemoveAt(minIndex);

                String sourceMsgF = "";
                // At least two remaining entries are required, which together with minMap give the
                // three points for the plane.
                if (inkDataArrGD.Count >= 2)
                {
                    Dictionary<String, Object> resultMap1 = GetTheNewPointOf3Plane(standardLab, inkDataA, inkDataArrGD, minMap);
                    if (resultMap1 != null)
                    {
                        resultMap = PublicInfo.getCopyDictionary_String_Object(resultMap1);
                        String sourceMsgF2 = "" + resultMap["sourceMsgF"];
                        sourceMsgF += sourceMsgF2;
                        // The "2#" prefix tags this path's trace, as "1#" tags the trace from
                        // GetTheMinPointByStandardRand2.
                        sourceMsgF = "\r\n2#" + sourceMsgF;
                        resultMap = InitData.AddOrSetPointKeyValue(resultMap, "sourceMsgF", sourceMsgF);
                        resultMap = InitData.AddOrSetPointKeyValue(resultMap, "fromType", 4);
                        return resultMap;
                    }
                }
                if (resultMap == null)
                {
                    // The fallback uses the already shortened list together with the removed
                    // minimum.
                    Dictionary<String, Object> resultMap2 = GetTheMinPointByAllFalseStandard(inkDataArrGD, inkDataA, minMap, 1);
                    if (resultMap2 != null)
                    {
                        String str1 = "";
                        String str2 = "";
                        // When bLogEnable is false, "sourceMsgF" and "sourceMsgF_S" are
                        // overwritten with empty strings. When it is true, they keep the
                        // fallback's own text.
                        if (bLogEnable)
                        {

                            String sourceSpectrumStr = InitData.getSpectrumStr(InitData.reference_remission_Base);
                            String sampleSpectrumStr = GetThePointSpectrum(inkDataA);

                            sourceMsgF = "" + resultMap2["sourceMsgF"];
                            String sourceMsgF_S = "" + resultMap2["sourceMsgF_S"];
                            str1 += sourceMsgF;
                            str2 += sourceMsgF_S;
                        }
                        resultMap2 = InitData.AddOrSetPointKeyValue(resultMap2, "sourceMsgF", str1);
                        resultMap2 = InitData.AddOrSetPointKeyValue(resultMap2, "sourceMsgF_S", str2);
                        resultMap = PublicInfo.getCopyDictionary_String_Object(resultMap2);
                        // fromType 3 marks a result from the fallback path rather than the plane
                        // construction.
                        resultMap = InitData.AddOrSetPointKeyValue(resultMap, "fromType", 3);
                        return resultMap;
                    }
                }
            }
            // Null when the list was empty, no angle was below 180, or both the plane construction
            // and the fallback returned null.
            return resultMap;
        }
    }
}
