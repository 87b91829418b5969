/*
 * Blends two measured colour points into one result point. Each point is a dictionary holding L,
 * A, B, C, H, JDC, an ink list under ListNameIDNum, a Remission spectrum keyed by integer
 * wavelength, and a total amount under zml. ComputingFormulaLABAndNum solves the blend ratio that
 * puts one chosen LAB axis on the reference value in InitData.referenceLABCH_Base. It mixes the
 * spectra with that ratio, reweights the shares with the system factors, then mixes, normalises
 * and prices the ink amounts. ComputingFormulaOnlyLAB does only the LAB solve and, when thresholds
 * allow, calls ComputingFormulaOnlyPiPeiLv, which searches wavelength by wavelength for the blend
 * ratio whose mixed spectrum scores best. ZhuHeResultPoint wraps an already computed point in the
 * same result shape with a given ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalviBex.dataBean;
using ZalviBex.Util;
using ZalviBex.Formula;

namespace ZalviBex
{
    /// <summary>
    /// Holds no instance state; every method works only from its arguments and the static data read
    /// from InitData, PublicInfo, getData and GongShi.
    /// </summary>
    class ComputingFormula
    {
        /// <summary>
        /// Equals the 15 keys that ZhuHeResultPoint and ComputingFormulaLABAndNum each add to the
        /// result dictionary they return.
        /// </summary>
        public static int newPointResultDicCount = 15;
        /// <summary>
        /// Builds a result point with the same 15 keys as ComputingFormulaLABAndNum, but copies L,
        /// A, B, C, H, JDC, Price, PiPeiLv, Remission, ListNameIDNum and zml straight from
        /// p_resultPoint instead of computing them; p_resultPoint must hold every one of these keys
        /// or the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, object> ZhuHeResultPoint(Dictionary<string, object> p_samplePoint
            , Dictionary<string, object> p_amendmentPoint, Dictionary<string, object> p_resultPoint,
             double p_sampleNum)
        {
            Dictionary<string, object> tempdic = new Dictionary<string, object>();
            // p_sampleNum is taken as the sample point's share and its complement as the amendment
            // point's, so 0.3 gives 0.3 and 0.7; no range check is made here.
            double samplePointBFB = p_sampleNum;
            double amendmenPointBFB = 1 - p_sampleNum;
            Dictionary<string, object> remarkDic = new Dictionary<string, object>();
            // The remark records both source points and a fresh id from PublicInfo.getNOID in the
            // same layout ComputingFormulaLABAndNum writes, except that Remark is the integer 1
            // instead of a text.
            remarkDic["NOID"] = PublicInfo.getNOID();
            remarkDic["PointType"] = TypeStatus.PointType_TwoPointComp;
            remarkDic["PointOne"] = p_samplePoint;
            remarkDic["PointTwo"] = p_amendmentPoint;
            remarkDic["Remark"] = 1;

            tempdic.Add("RemarkStrObj", remarkDic);


            // These are reference assignments, so the returned point shares its ink list and
            // Remission dictionary objects with p_resultPoint.
            tempdic.Add("ListNameIDNum", p_resultPoint["ListNameIDNum"]);
            tempdic.Add("L", p_resultPoint["L"]);
            tempdic.Add("A", p_resultPoint["A"]);
            tempdic.Add("B", p_resultPoint["B"]);
            tempdic.Add("C", p_resultPoint["C"]);
            tempdic.Add("H", p_resultPoint["H"]);
            tempdic.Add("JDC", p_resultPoint["JDC"]);
            tempdic.Add("Price", p_resultPoint["Price"]);
            tempdic.Add("PiPeiLv", p_resultPoint["PiPeiLv"]);
            tempdic.Add("Remission", p_resultPoint["Remission"]);
            // otherData keeps both source points, their shares, their JDC values and the result's
            // JDC under the PublicInfo sample_data_key_* keys.
            Dictionary<string, object> otherData = new Dictionary<string, object>();
            otherData.Add(PublicInfo.sample_data_key_SamplePoint, p_samplePoint);
            otherData.Add(PublicInfo.sample_data_key_AmendmenPoint, p_amendmentPoint);
            otherData.Add(PublicInfo.sample_data_key_SamplePointBFB, samplePointBFB);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointBFB, amendmenPointBFB);
            otherData.Add(PublicInfo.sample_data_key_SamplePointJDC, p_samplePoint["JDC"]);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointJDC, p_amendmentPoint["JDC"]);

            // JDC1 and JDC2 repeat the two source JDC values at the top level of the result.
            tempdic.Add("JDC1", p_samplePoint["JDC"]);
            tempdic.Add("JDC2", p_amendmentPoint["JDC"]);

            // Stored as a string, matching the "f2" string ComputingFormulaLABAndNum writes under
            // the same key.
            otherData.Add(PublicInfo.sample_data_key_ResultPointJDC, p_resultPoint["JDC"].ToString());
            // These three are stored as the integers 1, 1 and 0, whereas ComputingFormulaLABAndNum
            // stores the first two as "f3" strings, so the value type under these keys differs
            // between the two builders.
            otherData.Add(PublicInfo.sample_data_key_CompSysValue, 1);
            otherData.Add(PublicInfo.sample_data_key_AginUseSysValue, 1);
            otherData.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);
            tempdic.Add("zml", p_resultPoint["zml"]);
            // otherData is attached to the result and then receives the result itself, so the two
            // dictionaries reference each other and any recursive walk over the structure meets a
            // cycle.
            tempdic.Add("otherData", otherData);
            otherData.Add(PublicInfo.sample_data_key_ResultPoint, tempdic);
            return tempdic;
        }

        /// <summary>
        /// 只做LAB和像素点的计算
        /// </summary>
        public Dictionary<string, object> ComputingFormulaLABAndNum(
            Dictionary<string, object> p_choose0_Value, 
            Dictionary<string, object> p_choose1_Value  // 内部对象传进来的数据格式： ：这些数据都是直接从对象中取的
            , int computingByL0_A1_B2_maxDiff3, double aginUseSysValue
            , bool isFormula, double lastSysResult,bool isMustToUserRemissiionComp = false, int onlyCompOneRemissionNum = 0)
        {
            // 参照的墨数据中的墨结构
            List<Dictionary<string, double>> ref_ListNameIDNum = (List<Dictionary<string, double>>)p_choose0_Value["ListNameIDNum"];
            // 样张的墨数据中的墨结构
            List<Dictionary<string, double>> choose1_ListNameIDNum = (List<Dictionary<string, double>>)p_choose1_Value["ListNameIDNum"];

            // 参照墨水用量数组中的绝对数量
            List<Dictionary<string, double>> ref_ListNameIDNum_x = new List<Dictionary<string, double>>();
            // 样张墨水用量数组中的绝对数量
            List<Dictionary<string, double>> choose1_ListNameIDNum_x = new List<Dictionary<string, double>>();
            // Builds two index-aligned ink lists over the union of NameIDs, skipping id 0, with
            // Num 0 on the side that lacks an ink. Reference {1:0.3, 2:0.7} and sample {2:0.5,
            // 3:0.5} give ref_x [1:0.3, 2:0.7, 3:0] and choose1_x [1:0, 2:0.5, 3:0.5]. The mixing
            // loops below rely on entry i of both lists naming the same ink.
            for (int i = 0; i < ref_ListNameIDNum.Count; i++)
            {
                bool isFind = false;
                for (int j = 0; j < choose1_ListNameIDNum.Count; j++)
                {
                    // Each matching sample entry adds its own pair, so an id listed twice in the
                    // sample list also repeats the reference entry.
                    if (ref_ListNameIDNum[i]["NameID"] == choose1_ListNameIDNum[j]["NameID"]
                        && choose1_ListNameIDNum[j]["NameID"] != 0)
                    {
                        // 查找到了一个同样的重叠墨水id
                        Dictionary<string, double> tempdd0 = new Dictionary<string, double>();
                        tempdd0.Add("NameID", ref_ListNameIDNum[i]["NameID"]);
                        tempdd0.Add("Num", ref_ListNameIDNum[i]["Num"]);
                        ref_ListNameIDNum_x.Add(tempdd0);

                        Dictionary<string, double> tempdd1 = new Dictionary<string, double>();
                        tempdd1.Add("NameID", choose1_ListNameIDNum[j]["NameID"]);
                        tempdd1.Add("Num", choose1_ListNameIDNum[j]["Num"]);
                        choose1_ListNameIDNum_x.Add(tempdd1);

                        isFind = true;
                    }
                }
                // A reference id of 0 is dropped here as well as in the match test above, so id 0
                // never reaches the merged lists.
                if (!isFind && ref_ListNameIDNum[i]["NameID"] != 0)
                {
                    // 没有查找到重叠id， 补充一份墨数据
                    Dictionary<string, double> tempdd0 = new Dictionary<string, double>();
                    tempdd0.Add("NameID", ref_ListNameIDNum[i]["NameID"]);
                    tempdd0.Add("Num", ref_ListNameIDNum[i]["Num"]);
                    ref_ListNameIDNum_x.Add(tempdd0);

                    Dictionary<string, double> tempdd1 = new Dictionary<string, double>();
                    tempdd1.Add("NameID", ref_ListNameIDNum[i]["NameID"]);
                    tempdd1.Add("Num", 0);
                    choose1_ListNameIDNum_x.Add(tempdd1);
                }
            }
            // 同上
            for (int i = 0; i < choose1_ListNameIDNum.Count; i++)
            {
                bool isFind = false;
                for (int j = 0; j < ref_ListNameIDNum.Count; j++)
                {
                    if (choose1_ListNameIDNum[i]["NameID"] == ref_ListNameIDNum[j]["NameID"]
                        && ref_ListNameIDNum[j]["NameID"] != 0)
                    {
                        isFind = true;
                    }
                }
                // Only ids absent from the reference are added in this pass; shared ids were
                // already paired in the first pass, so they are not added again.
                if (!isFind && choose1_ListNameIDNum[i]["NameID"] != 0)
                {
                    Dictionary<string, double> tempdd1 = new Dictionary<string, double>();
                    tempdd1.Add("NameID", choose1_ListNameIDNum[i]["NameID"]);
                    tempdd1.Add("Num", choose1_ListNameIDNum[i]["Num"]);
                    choose1_ListNameIDNum_x.Add(tempdd1);


                    Dictionary<string, double> tempdd0 = new Dictionary<string, double>();
                    tempdd0.Add("NameID", choose1_ListNameIDNum[i]["NameID"]);
                    tempdd0.Add("Num", 0);
                    ref_ListNameIDNum_x.Add(tempdd0);
                }
            }
            Dictionary<string, object> tempDic = new Dictionary<string, object>();
            double t_l, t_a, t_b;
            t_l = 0; t_a = 0; t_b = 0;

            // Each field is read through ToString and double.Parse, so it may be stored either as
            // a number or as a numeric string, such as the "f2" strings this class writes for C, H
            // and JDC.
            double ju1_l = double.Parse(p_choose0_Value["L"].ToString());
            double ju1_a = double.Parse(p_choose0_Value["A"].ToString());
            double ju1_b = double.Parse(p_choose0_Value["B"].ToString());
            double ju1_c = double.Parse(p_choose0_Value["C"].ToString());
            double ju1_h = double.Parse(p_choose0_Value["H"].ToString());
            double ju1_jdc = double.Parse(p_choose0_Value["JDC"].ToString());
            double ju1_zml = double.Parse(p_choose0_Value["zml"].ToString());

            double ju2_l = double.Parse(p_choose1_Value["L"].ToString());
            double ju2_a = double.Parse(p_choose1_Value["A"].ToString());
            double ju2_b = double.Parse(p_choose1_Value["B"].ToString());
            double ju2_c = double.Parse(p_choose1_Value["C"].ToString());
            double ju2_h = double.Parse(p_choose1_Value["H"].ToString());
            double ju2_jdc = double.Parse(p_choose1_Value["JDC"].ToString());
            double ju2_zml = double.Parse(p_choose1_Value["zml"].ToString());

            double jue_l = ju1_l - ju2_l;
            double jue_a = ju1_a - ju2_a;
            double jue_b = ju1_b - ju2_b;
            // jue_max is the largest absolute difference among the three LAB axes; mode 3 below
            // compares against it to pick the axis to solve on.
            double jue_max = Math.Max(Math.Abs(jue_l), Math.Abs(jue_a));
            jue_max = Math.Max(jue_max, Math.Abs(jue_b));

            // 方程的比列关系
            double samplePointBFB = 0.0; // 用于计算的样张结果比列
            // Stays 1 until the weighting step below reassigns it.
            double amendmenPointBFB = 1; // 用于计算的样张结果比列
            // 重新生产结果墨水用量数组
            List<Dictionary<string, double>> tempArr = ref_ListNameIDNum_x;

            // Both spectra must be Dictionary<int, double> with an entry at every grid wavelength
            // used below, or the cast or the lookup throws.
            Dictionary<int, double>
                  sampleRemissiom = (Dictionary<int, double>)p_choose0_Value["Remission"],
                  amendmenRemissiom = (Dictionary<int, double>)p_choose1_Value["Remission"];

            // tempRemissionDic starts from PublicInfo.getCopyDictionary_Int_Double applied to the
            // sample spectrum; every grid wavelength is then overwritten by the blend below.
            Dictionary<int, double>
                reference_remission_Base = InitData.reference_remission_Base,
                tempRemissionDic = PublicInfo.getCopyDictionary_Int_Double(sampleRemissiom);

            CheckData checkData = new CheckData();

            // Solves for the share s of point 0 that puts the chosen axis on the reference value,
            // s = (v2 - ref) / (v2 - v1), and moves the other axes along the same line. With L1 =
            // 60, L2 = 40 and reference L 50, s = 0.5 and t_a = A2 - (A2 - A1) × 0.5. A branch
            // applies only when CheckData.CheckLABComplateCenter accepts it; if none applies, s
            // stays 0 and t_l, t_a and t_b stay 0.
            if (computingByL0_A1_B2_maxDiff3 == 0 && checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["L"], ju1_l, ju2_l))
            {
                    samplePointBFB = (ju2_l - InitData.referenceLABCH_Base["L"]) / (ju2_l - ju1_l);

                t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                t_l = InitData.referenceLABCH_Base["L"];
                t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 1 && checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["A"], ju1_a, ju2_a))
            {
                samplePointBFB = (ju2_a - InitData.referenceLABCH_Base["A"]) / (ju2_a - ju1_a);
                t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                t_a = InitData.referenceLABCH_Base["A"];
                t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 2 && checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["B"], ju1_b, ju2_b))
            {
                samplePointBFB = (ju2_b - InitData.referenceLABCH_Base["B"]) / (ju2_b - ju1_b);
                t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                t_b = InitData.referenceLABCH_Base["B"];
                t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 3)
            {
                if (jue_max == Math.Abs(jue_a) && checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["A"], ju1_a, ju2_a))
                {
                    samplePointBFB = (ju2_a - InitData.referenceLABCH_Base["A"]) / (ju2_a - ju1_a);

                    computingByL0_A1_B2_maxDiff3 = 1;
                    t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                    t_a = InitData.referenceLABCH_Base["A"];
                    t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
                }
                else if (jue_max == Math.Abs(jue_b) && checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["B"], ju1_b, ju2_b))
                {
                    samplePointBFB = (ju2_b - InitData.referenceLABCH_Base["B"]) / (ju2_b - ju1_b);

                    computingByL0_A1_B2_maxDiff3 = 2;
                    t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;

                    t_b = InitData.referenceLABCH_Base["B"];
                    t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                }
                else if (checkData.CheckLABComplateCenter(InitData.referenceLABCH_Base["L"], ju1_l, ju2_l))
                {
                    samplePointBFB = (ju2_l - InitData.referenceLABCH_Base["L"]) / (ju2_l - ju1_l);

                    computingByL0_A1_B2_maxDiff3 = 0;
                    t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                    t_l = InitData.referenceLABCH_Base["L"];
                    t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
                }
            }


            // Mixes the two spectra with the geometric s from the axis solve, before s is
            // reweighted below. The spectrum and PiPeiLv therefore reflect the plain LAB blend,
            // while the ink amounts use the reweighted shares. Each value is rounded through the
            // PublicInfo.remissionToStringF format and clamped to 0..1; with s = 0 the result
            // equals the amendment spectrum.
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END;
                 i = i + ColorLABBean.REMISSION_STEP)
            {
                tempRemissionDic[i] = sampleRemissiom[i] * (samplePointBFB) + amendmenRemissiom[i] * (1 - (samplePointBFB));
                tempRemissionDic[i] = double.Parse(tempRemissionDic[i].ToString(PublicInfo.remissionToStringF));

                if (tempRemissionDic[i] < 0)
                {
                    tempRemissionDic[i] = 0;
                }
                if (tempRemissionDic[i] > 1)
                {
                    tempRemissionDic[i] = 1;
                }
            }
            double infoBookByColorLAB_PiPei = 1;  // 信息方式,占的比值， LAB匹配的信息方式比值， 一般为1
             double x=1;    //经过填充系数*本次的实际LAB信息方式占比= x （ 本次LAB信息方式的实际占比）

            double amendment_BFB = 1;     //本次增强系统值 ，如果是最后样张比例 =  1- 样张比例
                 double newXXFSPro = 1;   //  影子墨 LAB信息方式 占比校正

                // Both branches replace the geometric shares with new ones and recompute
                // samplePointBFB as 1 minus the amendment share; an out-of-range share is only
                // flagged in PublicInfo.isExceptionInAmendment_BFBbigOne, not clamped.
                if (isFormula)
                {
                    // 系统值公式，aginUseSysValue=增强比列 采用传入系统增强比列，考虑受系统值影响的影子墨权重
                    double LAB_PiPei = 0;//经过系统计算后的LAB匹配度 
                    double amendmenPointBFB_min1 = 0;  //样张比例 
                    double copyL = 0;
                    double copyC = 0;

                    // 增强系数
                    LAB_PiPei = ju2_jdc / ju1_jdc;  //计算匹配
                    amendmenPointBFB_min1 = 1 - samplePointBFB;
                    copyL = ju2_l;
                    copyC = ju2_c;
                     
                    amendment_BFB = amendmenPointBFB_min1;   // 本次增强比列，样张比列
                    newXXFSPro = 1;

                    if (aginUseSysValue != 1 && !isFormula)
                    {
                        // 最后一次执行
                        newXXFSPro = lastSysResult;
                    }
                    else
                    {
                        newXXFSPro = x * amendment_BFB;
                    }
                    // The amendment share is newXXFSPro scaled by aginUseSysValue: with newXXFSPro
                    // = 0.5 and aginUseSysValue = 0.8, the amendment gets 0.4 and the sample 0.6.
                    amendmenPointBFB = newXXFSPro * aginUseSysValue;// 考虑受系统值影响的影子墨权重， 样张权重为1-amendmenPointBFB_G
                    if (amendmenPointBFB > 1 || amendmenPointBFB < 0)
                    {
                        PublicInfo.isExceptionInAmendment_BFBbigOne = true;
                    }
                    samplePointBFB = 1 - amendmenPointBFB;

                }
                else
                {
                    amendmenPointBFB = 1 - samplePointBFB;        // 样张影子墨权重 = 1 -  参照权重
                    amendment_BFB = amendmenPointBFB;        // 本次增强比列，样张比列

                    amendmenPointBFB = infoBookByColorLAB_PiPei * amendmenPointBFB;   // 增强比列

                    newXXFSPro = amendmenPointBFB;
                    // When aginUseSysValue differs from 1, lastSysResult replaces newXXFSPro and
                    // the share becomes lastSysResult × aginUseSysValue × (1 - s). For example, s
                    // = 0.5, lastSysResult 0.9 and aginUseSysValue 0.8 give 0.36, leaving a sample
                    // share of 0.64. With aginUseSysValue equal to 1, the share stays 1 - s.
                    if (aginUseSysValue != 1 && !isFormula)
                    {
                        // 最后一次执行
                        newXXFSPro = lastSysResult;
                    }
                    if (aginUseSysValue != 1)
                    {
                        amendmenPointBFB = newXXFSPro * aginUseSysValue * amendmenPointBFB;     // 信息方式比例， 乘以 增强比例 乘以 样张比例
                    }
                    else
                    {
                        amendmenPointBFB = newXXFSPro * aginUseSysValue;
                    }
                    samplePointBFB = 1 - amendmenPointBFB;
                    if (amendmenPointBFB > 1 || amendmenPointBFB < 0)
                    {
                        PublicInfo.isExceptionInAmendment_BFBbigOne = true;
                    }
                 }

                // fillFactor is also written into the remark text of the result.
                double fillFactor = 1;// 填充系数
                // Sums the Num of the sample inks that getData.checkIsChongDangMo flags;
                // G_fillFactorNum below does the same for the reference list, and the two sums are
                // compared only inside the fillFactor branch.
                double fillFactorNum = 0;
                for (int i = 0; i < choose1_ListNameIDNum.Count; i++)
                {
                    if (getData.checkIsChongDangMo((int)choose1_ListNameIDNum[i]["NameID"]))
                    {
                        fillFactorNum += choose1_ListNameIDNum[i]["Num"];
                    }
                }
                double G_fillFactorNum = 0;
                for (int i = 0; i < ref_ListNameIDNum.Count; i++)
                {
                    if (getData.checkIsChongDangMo((int)ref_ListNameIDNum[i]["NameID"]))
                    {
                        G_fillFactorNum += ref_ListNameIDNum[i]["Num"];
                    }
                }
                
                if (fillFactor != 1)
                {
                    //在本停增加保护 ，不让参考墨水重叠像素变化

                    if(G_fillFactorNum < fillFactorNum)
                    {
                        for (int i = 0; i < tempArr.Count; i++)
                        {
                            if (getData.checkIsChongDangMo((int)choose1_ListNameIDNum_x[i]["NameID"]))
                            {
                                tempArr[i]["Num"] = (samplePointBFB) * ref_ListNameIDNum_x[i]["Num"] + (amendmenPointBFB) * choose1_ListNameIDNum_x[i]["Num"] * fillFactor;
                            }
                            else
                            {
                                 tempArr[i]["Num"] = (samplePointBFB) * ref_ListNameIDNum_x[i]["Num"] + (amendmenPointBFB) * choose1_ListNameIDNum_x[i]["Num"];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < tempArr.Count; i++)
                        {
                            tempArr[i]["Num"] = (samplePointBFB) * ref_ListNameIDNum_x[i]["Num"] + (amendmenPointBFB) * choose1_ListNameIDNum_x[i]["Num"] * fillFactor;
                        }
                    }
                }
                else
                {
                    // tempArr is the same list object as ref_ListNameIDNum_x, so this loop
                    // overwrites the reference-side Num values in place. Each value is read on the
                    // right before it is assigned, so the mix per ink is sample share × reference
                    // Num + amendment share × sample Num. With shares 0.6 and 0.4, Nums 0.3 and
                    // 0.5 give 0.38.
                    for (int i = 0; i < tempArr.Count; i++)
                    {
                        tempArr[i]["Num"] = (samplePointBFB) * ref_ListNameIDNum_x[i]["Num"] + (amendmenPointBFB) * choose1_ListNameIDNum_x[i]["Num"];
                    }
                }

                // Caps each mixed amount at 1 before removal and normalisation.
                for (int i = 0; i < tempArr.Count; i++)
                {
                    if (tempArr[i]["Num"] > 1)
                    {
                        tempArr[i]["Num"] = 1;
                    }
                }
                // Removes every ink whose mixed amount is zero or negative; after a removal i is
                // set to -1, so the scan restarts at index 0 and no shifted entry is skipped.
                // After this step, tempArr no longer lines up by index with
                // choose1_ListNameIDNum_x.
                for (int i = 0; i < tempArr.Count; i++)
                {
                    if (tempArr[i]["Num"] <= 0)
                    {
                        tempArr.RemoveAt(i);
                        i = -1;
                    }
                        
                }
                // Raises any remaining amount below about 0.00001 (the float constant 0.000005f ×
                // 2) to that floor, so every kept ink keeps a nonzero share.
                for (int i = 0; i < tempArr.Count; i++)
                {
                    if (tempArr[i]["Num"] < 0.000005f * 2)
                    {
                        tempArr[i]["Num"] = 0.000005f * 2;
                    }
                }
                
                // Normalises the amounts to sum to 1 and prices the mix as the share-weighted sum
                // of getData.getInkOriginalPriceByID. Nums 0.6 and 0.2 sum to 0.8 and become 0.75
                // and 0.25, so the price is 0.75 × p1 + 0.25 × p2. An empty list leaves the price
                // at 0.
                double tempSum = 0;
                for (int i = 0; i < tempArr.Count; i++)
                {
                    tempSum = tempSum + tempArr[i]["Num"];
                    
                }

                double tempPrice = 0;
                for (int i = 0; i < tempArr.Count; i++)
                {
                    tempArr[i]["Num"] = tempArr[i]["Num"] / tempSum;
                    tempPrice = tempPrice + getData.getInkOriginalPriceByID((int)tempArr[i]["NameID"]) * tempArr[i]["Num"];
                }

            // 计算jdc，用于定义封装返回数据
            double mJDCValue = GongShi.compJDCWithReferenceFroComp(t_l, t_a, t_b);
                          
            // Unlike in ZhuHeResultPoint, Remark here is a text combining x and fillFactor.
            Dictionary<string, object> remarkDic = new Dictionary<string, object>();
            remarkDic["NOID"] = PublicInfo.getNOID();
            remarkDic["PointType"] = TypeStatus.PointType_TwoPointComp;
            remarkDic["PointOne"] = p_choose0_Value;
            remarkDic["PointTwo"] = p_choose1_Value;
            remarkDic["Remark"] = x + " (填充系数："+fillFactor+")";

            tempDic.Add("RemarkStrObj", remarkDic);
            tempDic.Add("ListNameIDNum", tempArr);
            tempDic.Add("L", t_l);
            tempDic.Add("A", t_a);
            tempDic.Add("B", t_b);
            // C, H and JDC are stored as "f2" strings while L, A and B stay doubles; PiPeiLv is
            // the GongShi.compSampleRemissionPiPeiLv score of the blended spectrum, also stored as
            // a string.
            tempDic.Add("C", GongShi.GetCValueByAB(t_a, t_b).ToString("f2"));
            tempDic.Add("H", GongShi.GetHValueByAB(t_a, t_b).ToString("f2"));
            tempDic.Add("JDC", mJDCValue.ToString("f2"));
            tempDic.Add("Price", tempPrice);
            tempDic.Add("PiPeiLv", GongShi.compSampleRemissionPiPeiLv(tempRemissionDic).ToString("f2"));
            tempDic.Add("Remission", tempRemissionDic);

            Dictionary<string, object> otherData = new Dictionary<string, object>();
            otherData.Add(PublicInfo.sample_data_key_SamplePoint, (Dictionary<string, object>)p_choose0_Value);
            otherData.Add(PublicInfo.sample_data_key_AmendmenPoint, (Dictionary<string, object>)p_choose1_Value);
            // These are the reweighted shares from the weighting step, not the geometric s of the
            // axis solve.
            otherData.Add(PublicInfo.sample_data_key_SamplePointBFB, samplePointBFB);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointBFB, amendmenPointBFB);
            otherData.Add(PublicInfo.sample_data_key_SamplePointJDC, p_choose0_Value["JDC"]);
            otherData.Add(PublicInfo.sample_data_key_AmendmentPointJDC, p_choose1_Value["JDC"]);

            tempDic.Add("JDC1", p_choose0_Value["JDC"]);
            tempDic.Add("JDC2", p_choose1_Value["JDC"]);

            otherData.Add(PublicInfo.sample_data_key_ResultPointJDC, mJDCValue.ToString("f2"));
            // newXXFSPro and aginUseSysValue are stored as "f3" strings; the mode value is the
            // axis actually used after mode 3 resolved it.
            otherData.Add(PublicInfo.sample_data_key_CompSysValue, newXXFSPro.ToString("f3"));
            otherData.Add(PublicInfo.sample_data_key_AginUseSysValue, aginUseSysValue.ToString("f3"));
            otherData.Add(PublicInfo.sample_data_key_CompByL0A1B2, computingByL0_A1_B2_maxDiff3);

            // 总墨量设置 Merge
            double totalMerge1 = double.Parse(((Dictionary<string, object>)otherData[PublicInfo.sample_data_key_SamplePoint])["zml"].ToString()) * double.Parse(otherData[PublicInfo.sample_data_key_SamplePointBFB].ToString());
            // The total amount zml is the share-weighted sum of both points' zml, read back out of
            // otherData through ToString and double.Parse; zml 200 and 100 with shares 0.6 and 0.4
            // give 120 + 40 = 160.
            double totalMerge2 = double.Parse(((Dictionary<string, object>)otherData[PublicInfo.sample_data_key_AmendmenPoint])["zml"].ToString()) * double.Parse(otherData[PublicInfo.sample_data_key_AmendmentPointBFB].ToString());
            double totalMerge = totalMerge1 + totalMerge2;

            tempDic.Add("zml", totalMerge);

            // Creates the same mutual reference between the result and otherData as in
            // ZhuHeResultPoint.
            tempDic.Add("otherData", otherData);
            otherData.Add(PublicInfo.sample_data_key_ResultPoint, tempDic);
            return tempDic;
        }
        /// <summary>
        /// 【主合】
        /// 只比较LAB
        /// </summary>
        public Dictionary<string, double> ComputingFormulaOnlyLAB(
            Dictionary<string, object> p_choose0_Value,
            Dictionary<string, object> p_choose1_Value  // 内部对象传进来的数据格式： ：这些数据都是直接从对象中取的
            , int computingByL0_A1_B2_maxDiff3, int p_index0, int p_index1,bool isLastTimesRun = false)
        {
            double t_l, t_a, t_b;
            t_l = 0; t_a = 0; t_b = 0;

            // Returns a flat dictionary of doubles, unlike the object dictionary of
            // ComputingFormulaLABAndNum, and reads no ink list or Price.
            double ju1_l = double.Parse(p_choose0_Value["L"].ToString());
            double ju1_a = double.Parse(p_choose0_Value["A"].ToString());
            double ju1_b = double.Parse(p_choose0_Value["B"].ToString());
            double ju1_c = double.Parse(p_choose0_Value["C"].ToString());
            double ju1_jdc = double.Parse(p_choose0_Value["JDC"].ToString());

            double ju2_l = double.Parse(p_choose1_Value["L"].ToString());
            double ju2_a = double.Parse(p_choose1_Value["A"].ToString());
            double ju2_b = double.Parse(p_choose1_Value["B"].ToString());
            double ju2_c = double.Parse(p_choose1_Value["C"].ToString());
            double ju2_jdc = double.Parse(p_choose1_Value["JDC"].ToString());

            double jue_l = ju1_l - ju2_l;
            double jue_a = ju1_a - ju2_a;
            double jue_b = ju1_b - ju2_b;
            double jue_max = Math.Max(Math.Abs(jue_l), Math.Abs(jue_a));
            jue_max = Math.Max(jue_max, Math.Abs(jue_b));

            // 方程的比列关系
            double samplePointBFB = 0.0; // 用于计算的样张结果比列
            double amendmenPointBFB = 1; // 用于计算的样张结果比列



            // The applicability test is written out here: (v2 - ref) × (v2 - v1) > 0 holds only
            // when the denominator is nonzero and s is positive. s is not capped at 1, so a
            // reference beyond point 0 extrapolates: L2 = 40, L1 = 60 and reference 70 give s =
            // 1.5.
            if (computingByL0_A1_B2_maxDiff3 == 0 && (ju2_l - InitData.referenceLABCH_Base["L"]) * (ju2_l - ju1_l) > 0)
            {
                samplePointBFB = 	(ju2_l - InitData.referenceLABCH_Base["L"]) / (ju2_l - ju1_l);

                t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                t_l = InitData.referenceLABCH_Base["L"];
                t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 1 && (ju2_a - InitData.referenceLABCH_Base["A"]) * (ju2_a - ju1_a) > 0)
            {
                samplePointBFB = 	(ju2_a - InitData.referenceLABCH_Base["A"]) / (ju2_a - ju1_a);
                t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                t_a = InitData.referenceLABCH_Base["A"];
                t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 2 && (ju2_b - InitData.referenceLABCH_Base["B"]) * (ju2_b - ju1_b) > 0)
            {
                samplePointBFB =	(ju2_b - InitData.referenceLABCH_Base["B"]) / (ju2_b - ju1_b);
                t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                t_b = InitData.referenceLABCH_Base["B"];
                t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
            }
            else if (computingByL0_A1_B2_maxDiff3 == 3)
            {
                // Picks the axis the same way as mode 3 in ComputingFormulaLABAndNum, with the
                // sign test in place of CheckData; the rewritten mode value is returned as
                // UseLABMD.
                if (jue_max == Math.Abs(jue_a) && (ju2_a - InitData.referenceLABCH_Base["A"]) * (ju2_a - ju1_a) > 0)
                {
                    samplePointBFB = 	(ju2_a - InitData.referenceLABCH_Base["A"]) / (ju2_a - ju1_a);

                    computingByL0_A1_B2_maxDiff3 = 1;
                    t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;
                    t_a = InitData.referenceLABCH_Base["A"];
                    t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
                }
                else if (jue_max == Math.Abs(jue_b) && (ju2_b - InitData.referenceLABCH_Base["B"]) * (ju2_b - ju1_b) > 0)
                {
                    samplePointBFB =	(ju2_b - InitData.referenceLABCH_Base["B"]) / (ju2_b - ju1_b);

                    computingByL0_A1_B2_maxDiff3 = 2;
                    t_l = ju2_l - (ju2_l - ju1_l) * samplePointBFB;

                    t_b = InitData.referenceLABCH_Base["B"];
                    t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                }
                else if ((ju2_l - InitData.referenceLABCH_Base["L"]) * (ju2_l - ju1_l) > 0)
                {
                    samplePointBFB =	(ju2_l - InitData.referenceLABCH_Base["L"]) / (ju2_l - ju1_l);

                    computingByL0_A1_B2_maxDiff3 = 0;
                    t_a = ju2_a - (ju2_a - ju1_a) * samplePointBFB;
                    t_l = InitData.referenceLABCH_Base["L"];
                    t_b = ju2_b - (ju2_b - ju1_b) * samplePointBFB;
                }
            }

            // 计算jdc，用于定义封装返回数据
            double mJDCValue = GongShi.compJDCWithReferenceFroComp(t_l, t_a, t_b);

            // Every value, including the indices and the mode, is stored as a double; JDCSum adds
            // the two input JDC values.
            Dictionary<string, double> tempDic1 = new Dictionary<string, double>();
            tempDic1.Add("L", t_l);
            tempDic1.Add("A", t_a);
            tempDic1.Add("B", t_b);
            tempDic1.Add("JDC", (double)mJDCValue);
            
            tempDic1.Add("JDC1", (double)ju1_jdc);
            tempDic1.Add("JDC2", (double)ju2_jdc);
            tempDic1.Add("Index0", (double)p_index0);
            tempDic1.Add("Index1", (double)p_index1);
            tempDic1.Add("JDCSum", (double)ju1_jdc + (double)ju2_jdc);
            tempDic1.Add("UseLABMD", (double)computingByL0_A1_B2_maxDiff3);
            // 调用 计算匹配率方法
            double JDCPiPeiLv = 0;
            
            // PiPeiLv is computed only when PublicInfo.onlyforOldInkToRunFormulaParam is set, when
            // the mixed JDC is at most the SystemData2_whileRunOverMinJDC setting, or, on the last
            // run, when it is at most the SystemInfo_HeGeFangWei setting; otherwise it stays 0.
            // Any setting reached by the short-circuit test is fetched and parsed on every call.
            if (PublicInfo.onlyforOldInkToRunFormulaParam != null ||
                mJDCValue <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)) ||
                (isLastTimesRun && mJDCValue <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei))))//当运行至最后一次混合运算
            {
                // Point 0's spectrum is passed as remission0 and point 1's as remission1, and
                // every wavelength is scanned since onlyCompOneRemissionNum is left at 0.
                Dictionary<string, double> dic_PiPeiLv = ComputingFormulaOnlyPiPeiLv(
                        (Dictionary<int, double>)p_choose0_Value["Remission"],
                        (Dictionary<int, double>)p_choose1_Value["Remission"], p_index0, p_index1);
                JDCPiPeiLv = dic_PiPeiLv["PiPeiLv"];
            }
            tempDic1.Add("PiPeiLv", JDCPiPeiLv);
            
            return tempDic1;
        }

        /// <summary>
        /// 【主合】
        /// 计算反射率匹配
        /// </summary>
        /// <param name="remission0">当前点反射率</param>
        /// <param name="remission1">参照点反射率</param>
        public Dictionary<string, double> ComputingFormulaOnlyPiPeiLv(Dictionary<int, double> remission0, Dictionary<int, double> remission1, int p_index0, int p_index1, int onlyCompOneRemissionNum = 0)
        {//计算匹配
                Dictionary<int, double> reference_remission_Base = InitData.reference_remission_Base, tempRemissionDic = DataFormat.getEmptyRemissionDictionary();


                // max_PiPeiLv starts at 0, so when no wavelength yields a usable ratio the
                // returned PiPeiLv is 0.
                double max_PiPeiLv = 0;
                // At each wavelength, the ratio that makes the blend equal the reference
                // reflectance there is t = (ref - r1) / (r0 - r1); ref 0.5, r0 0.8 and r1 0.2 give
                // t = 0.5. Each usable t produces one full blended spectrum, and the best score
                // over all of them is kept.
                for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END;
                     i = i + ColorLABBean.REMISSION_STEP)
                {
                    // A value of 0 or less scans every grid wavelength; a positive value restricts
                    // the scan to that single wavelength, and a value not on the grid matches
                    // nothing.
                    if (onlyCompOneRemissionNum <= 0 || i == onlyCompOneRemissionNum)
                    {
                        // A zero numerator (r1 already equals the reference) or a zero denominator
                        // (both spectra equal here) is skipped, which also keeps the division
                        // below finite.
                        if (reference_remission_Base[i] - remission1[i] == 0)
                        {
                            continue;
                        }
                        if (remission0[i] - remission1[i] == 0)
                        {
                            continue;
                        }

                        double t_tempBFB = (reference_remission_Base[i] - remission1[i]) / (remission0[i] - remission1[i]);
                        // With zero numerators already skipped, only ratios above 0 and up to 1
                        // are kept, so each candidate interpolates between the two spectra and
                        // never extrapolates.
                        if (t_tempBFB > 1)
                        {
                            continue;
                        }
                        if (t_tempBFB < 0)
                        {
                            continue;
                        }

                        // A fresh dictionary is built for each candidate ratio and clamped to 0..1
                        // before scoring, so the work grows with the square of the number of grid
                        // wavelengths.
                        Dictionary<int, double>
                            t_tempRemissionDic = new Dictionary<int, double>();

                        for (int j = ColorLABBean.REMISSION_START; j <= ColorLABBean.REMISSION_END;
                            j = j + ColorLABBean.REMISSION_STEP)
                        {
                            t_tempRemissionDic[j] = t_tempBFB * remission0[j] + (1 - t_tempBFB) * remission1[j]; //  混合方程的数

                            if (t_tempRemissionDic[j] < 0)
                            {
                                t_tempRemissionDic[j] = 0;
                            }
                            if (t_tempRemissionDic[j] > 1)
                            {
                                t_tempRemissionDic[j] = 1;
                            }
                        }

                        double t_PiPebum = GongShi.compSampleRemissionPiPeiLv(t_tempRemissionDic);
                        if (t_PiPebum > max_PiPeiLv)
                        {
                            max_PiPeiLv = t_PiPebum;
                        }
                    }
                 }
                double matchRate = max_PiPeiLv;


                // The scores of the two unmixed spectra and their sum are returned alongside the
                // best mixed score, together with the caller's indices as doubles.
                double matchRate1 = GongShi.compSampleRemissionPiPeiLv(remission0);
                double matchRate2 = GongShi.compSampleRemissionPiPeiLv(remission1);

                Dictionary<string, double> tempDic1 = new Dictionary<string, double>();

                tempDic1.Add("PiPeiLv", matchRate);
                tempDic1.Add("PiPeiLv1", matchRate1);
                tempDic1.Add("PiPeiLv2", matchRate2);
                tempDic1.Add("Index0", (double)p_index0);
                tempDic1.Add("Index1", (double)p_index1);
                tempDic1.Add("PiPeiLvSum", matchRate1 + matchRate2);
                return tempDic1;
        }
        
    }
}
