/*
 * Turns a colour reference into candidate ink-mix points. It works in two stages that share the
 * static lists below. filterDataAndComp goes from the ink library to the reference through three
 * passes (H, then C, then L), keeping the points whose JDC is within the system tolerance, and
 * fills listHresFromPeiFang and listCresFromPeiFang. filterDataAndXiuZheng then runs a measured
 * sample through the same H, C and L passes against those saved lists. It rebuilds the lists
 * itself only when the H list is empty. Both stages write their steps into SelroLin_log sheets and
 * step the main form's loading progress.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex
{
    /// <summary>
    /// All state is static, so results from one formula run stay visible to every later correction
    /// until filterDataAndComp clears them again.
    /// </summary>
    class SelroLin
    {
        public static Dictionary<string, object> tianChongPoint = null;
        public static Dictionary<string, object> heiPoint = null;
        /// <summary>
        /// Holds a copy of the point that filterDataAndXiuZheng last returned, so later edits to
        /// the returned dictionary do not change it.
        /// </summary>
        public static Dictionary<string, object> lastXiuZhengPoint = null;
        /// <summary>
        /// The reference L, C, A, B and H used by the most recent run, after that run's increments
        /// and rounding have been applied.
        /// </summary>
        public static Dictionary<string, double> reference_forpeifang = null;

        /// <summary>
        /// Library points whose own JDC already meets the tolerance, filled by filterDataAndComp.
        /// </summary>
        public static List<Dictionary<string, object>> listCanResUsePoint = new List<Dictionary<string, object>>();

        /// <summary>
        /// H-pass and C-pass results from the latest formula run; filterDataAndXiuZheng reuses them
        /// as its comparison sets.
        /// </summary>
        public static List<Dictionary<string, object>> listHresFromPeiFang = new List<Dictionary<string, object>>();
        public static List<Dictionary<string, object>> listCresFromPeiFang = new List<Dictionary<string, object>>();

        /// <summary>
        /// Returns the combined, de-duplicated candidates: L results, then H and C results within
        /// tolerance, then library points within tolerance. The shared lists must be cleared first
        /// so results from repeated runs do not pile up.
        /// </summary>
        public static List<Dictionary<string, object>> filterDataAndComp(Dictionary<string, double> standardNBC)
        {
            listCanResUsePoint.Clear();
            listHresFromPeiFang.Clear();
            listCresFromPeiFang.Clear();

            // Both settings are parsed with int.Parse and double.Parse, so a missing or
            // non-numeric stored value throws here before any list is filled.
            PublicInfo.currentMaxNOID = int.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.tmpCurMaxNoId));
            double systemSet_EheGewei = double.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_HeGeFangWei));
            
            // Adds the formula increments to L and C. A and B are then derived from C and H in
            // polar form. For example, C=20 and H=30 give A=17.32 and B=10.00.
            reference_forpeifang =  SelroLin_util.getReIniReferenceData();
            reference_forpeifang["L"] = reference_forpeifang["L"] + PublicInfo.pfzlL;
            reference_forpeifang["C"] = reference_forpeifang["C"] + PublicInfo.pfzlC;
            reference_forpeifang["A"] = reference_forpeifang["C"] * Math.Cos(reference_forpeifang["H"] * Math.PI / 180 );
            reference_forpeifang["B"] = reference_forpeifang["C"] * Math.Sin(reference_forpeifang["H"] * Math.PI / 180);

            // A and B are rounded to two decimals first, and H and C are recomputed from those
            // rounded values, so all four stay consistent with each other at that precision.
            reference_forpeifang["A"] = double.Parse(reference_forpeifang["A"].ToString("f2"));
            reference_forpeifang["B"] = double.Parse(reference_forpeifang["B"].ToString("f2"));
            reference_forpeifang["H"] = GongShi.GetHValueByAB(reference_forpeifang["A"], reference_forpeifang["B"]);
            reference_forpeifang["C"] = GongShi.GetCValueByAB(reference_forpeifang["A"], reference_forpeifang["B"]);
            reference_forpeifang["C"] = double.Parse(reference_forpeifang["C"].ToString("f2"));
            reference_forpeifang["H"] = double.Parse(reference_forpeifang["H"].ToString("f2"));

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            SelroLin_log.iniClear();
           
            SelroLin_log.addSheet("分组数据点", "14组数据及编制外的数据", SelroLin_log.pointDefaultColumn);
            
            SelroLin_log.logAlineRemark("配方增量L " + PublicInfo.pfzlL + "处理后,标准L=" + reference_forpeifang["L"],false);
            SelroLin_log.logAlineRemark("配方增量C " + PublicInfo.pfzlC + "处理后,标准C=" + reference_forpeifang["C"], false);

            SelroLin_log.logAlineRemark("处理后,标准A=" + reference_forpeifang["A"], false);
            SelroLin_log.logAlineRemark("处理后,标准B=" + reference_forpeifang["B"], false);
            SelroLin_log.logAlineRemark("处理后,标准H=" + reference_forpeifang["H"], false);
            


            List< Dictionary<string, object>> allInk = SelroLin_util.getListInk();

            for (int i = 0; i < allInk.Count; i++)
            {
                // The tolerance check is inclusive: with a tolerance of 1.5, a point with JDC 1.5
                // is kept and one with 1.51 is not.
                if (double.Parse(allInk[i]["JDC"].ToString()) <= systemSet_EheGewei)
                {
                    listCanResUsePoint.Add(allInk[i]);
                    SelroLin_log.logOnePoint("数据库点E合格用于出配方", allInk[i]);
                }
            }
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            // The H pass runs over the whole library, not just the points within tolerance, so
            // out-of-tolerance inks can still feed later passes.
            List< Dictionary<string, object>> _listGroupHRes = SelroLin_util.filterToGroupAndRunH(reference_forpeifang["H"], allInk);
            for (int i = 0; i < _listGroupHRes.Count; i++)
            {
                listHresFromPeiFang.Add(_listGroupHRes[i]);
            }

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            SelroLin_log.addSheet("H运算结果点", "H运算保留的结果点", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logListPoint("H运算结果保留点", _listGroupHRes, false, "H", true);

            // This filtered copy is used only for logging and the final merge. The C pass below
            // takes the unfiltered H results.
            List<Dictionary<string, object>> listHres = new List<Dictionary<string, object>>();

            for (int i = 0; i < _listGroupHRes.Count; i++)
            {
                if (double.Parse(_listGroupHRes[i]["JDC"].ToString()) <= systemSet_EheGewei)
                {
                    listHres.Add(_listGroupHRes[i]);
                }
            }

            SelroLin_log.logAlineRemark("H结果点中E合格可出配方的点", true);
            SelroLin_log.logListPoint("H结果E值可出配方点", listHres, false, "H",true);

            // The C pass runs on every H result, and listC keeps only the C results within
            // tolerance before de-duplication.
            List<Dictionary<string, object>> _listGroupCRes = SelroLin_util.runListPoint_allRes(_listGroupHRes, "C", reference_forpeifang["C"]);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            List<Dictionary<string, object>> listC = new List<Dictionary<string, object>>();

            for (int i = 0; i < _listGroupCRes.Count; i++)
            {
                if (double.Parse(_listGroupCRes[i]["JDC"].ToString()) <= systemSet_EheGewei)
                {
                    listC.Add(_listGroupCRes[i]);
                }
            }

            SelroLin_log.logAlineRemark("C结果点中E合格可出配方的点", true);
            SelroLin_log.logListPoint("C结果E值可出配方点", listC, false, "H", true);
            // The de-duplicated C list is what gets saved for corrections and what feeds the L
            // pass. The log remark says it keeps, for each ink amount, the point with the smallest
            // E sum.
            _listGroupCRes = SelroLin_util.getFilterSameInkList(_listGroupCRes);

            for (int i = 0; i < _listGroupCRes.Count; i++)
            {
                listCresFromPeiFang.Add(_listGroupCRes[i]);
            }

            SelroLin_log.logAlineRemark("C结果点,墨种量相同的点过滤保留E之和最小点", true);
            SelroLin_log.logListPoint("墨种过滤后保留点", _listGroupCRes, false, "H", true);

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            SelroLin_log.addSheet("C运算结果点", "C运算保留的结果点", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logListPoint("C运算结果保留点", _listGroupCRes, false, "H", true);


            //可用于L运算的结果点
            List<Dictionary<string, object>> _listGroupLRes = SelroLin_util.runListPoint_EAndEheRes(_listGroupCRes, "L", reference_forpeifang["L"]);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            // The L results come from runListPoint_EAndEheRes and are merged without a further JDC
            // check here.
            SelroLin_log.addSheet("L运算结果点", "L运算保留的结果点", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logListPoint("L运算结果可出配方点", _listGroupLRes, false, "H", true);

            SelroLin_log.logEmptyRow(1);
            SelroLin_log.logListPoint("数据库点E值可出配方点", listCanResUsePoint, true, "JDC", true);

            SelroLin_log.logEmptyRow(1);
            SelroLin_log.logListPoint("H结果E值可出配方点", listHres, false, "H",  true);

            SelroLin_log.logEmptyRow(1);
            SelroLin_log.logListPoint("C结果E值可出配方点", listC, false, "H", true);

            // The merge order sets the order of the list passed to the final de-duplication: L,
            // then H, then C, then library points.
            List<Dictionary<string, object>> listAllCanPfPoint = new List<Dictionary<string, object>>();
            for (int i = 0; i < _listGroupLRes.Count; i++)
            {
                listAllCanPfPoint.Add(_listGroupLRes[i]);
            }
            for (int i = 0; i < listHres.Count; i++)
            {
                listAllCanPfPoint.Add(listHres[i]);
            }
            for (int i = 0; i < listC.Count; i++)
            {
                listAllCanPfPoint.Add(listC[i]);
            }
            for (int i = 0; i < listCanResUsePoint.Count; i++)
            {
                listAllCanPfPoint.Add(listCanResUsePoint[i]);
            }
            listAllCanPfPoint = SelroLin_util.getFilterSameInkList(listAllCanPfPoint);

            SelroLin_log.logAlineRemark("所有可出配方点墨种量相同的点过滤保留E之和最小点", true);
            SelroLin_log.logListPoint("墨种过滤后保留点", listAllCanPfPoint, false, "H", true);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            return listAllCanPfPoint;
        }

        /// <summary>
        /// Corrects a measured sample against the reference plus the correction increments. It
        /// returns the best of the H, C or L result, or null if the H pass finds nothing.
        /// </summary>
        public static Dictionary<string, object> filterDataAndXiuZheng( Dictionary<string, object> samplePoint)
        {
            SelroLin_log.iniClear();
            SelroLin_log.addSheet("H方式运算", "修正过程", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logOnePoint("当前样品点数据", samplePoint);
             PublicInfo.currentMaxNOID = int.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.tmpCurMaxNoId));

            // Starts from a copy of the main form's base reference, so adding xzzlL and xzzlC does
            // not change the form's values. The same round-and-recompute step as in
            // filterDataAndComp follows.
            reference_forpeifang = PublicInfo.getCopyDictionary_String_Double(PublicInfo.mainForm.reference_Base);
            reference_forpeifang["L"] = reference_forpeifang["L"] + PublicInfo.xzzlL;
            reference_forpeifang["C"] = reference_forpeifang["C"] + PublicInfo.xzzlC;
            reference_forpeifang["A"] = reference_forpeifang["C"] * Math.Cos(reference_forpeifang["H"] * Math.PI / 180);
            reference_forpeifang["B"] = reference_forpeifang["C"] * Math.Sin(reference_forpeifang["H"] * Math.PI / 180);

            reference_forpeifang["A"] = double.Parse(reference_forpeifang["A"].ToString("f2"));
            reference_forpeifang["B"] = double.Parse(reference_forpeifang["B"].ToString("f2"));
            reference_forpeifang["H"] = GongShi.GetHValueByAB(reference_forpeifang["A"], reference_forpeifang["B"]);
            reference_forpeifang["C"] = GongShi.GetCValueByAB(reference_forpeifang["A"], reference_forpeifang["B"]);
            reference_forpeifang["C"] = double.Parse(reference_forpeifang["C"].ToString("f2"));
            reference_forpeifang["H"] = double.Parse(reference_forpeifang["H"].ToString("f2"));

            SelroLin_log.logAlineRemark("修正增量L " + PublicInfo.xzzlL + "处理后,标准L=" + reference_forpeifang["L"], false);
            SelroLin_log.logAlineRemark("修正增量C " + PublicInfo.xzzlC + "处理后,标准C=" + reference_forpeifang["C"], false);
            SelroLin_log.logAlineRemark("处理后,标准A=" + reference_forpeifang["A"], false);
            SelroLin_log.logAlineRemark("处理后,标准B=" + reference_forpeifang["B"], false);
            SelroLin_log.logAlineRemark("处理后,标准H=" + reference_forpeifang["H"], false);

            List<Dictionary<string, object>> allInk = SelroLin_util.getListInk();
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            // An empty H list means no formula run has filled it, so the H and C lists are rebuilt
            // here from the whole library without any tolerance filtering. The C list is appended
            // to without being cleared first.
            if (listHresFromPeiFang.Count == 0)
            {

                List<Dictionary<string, object>> _listGroupHRes = SelroLin_util.filterToGroupAndRunH(reference_forpeifang["H"], allInk);
                for (int i = 0; i < _listGroupHRes.Count; i++)
                {
                    listHresFromPeiFang.Add(_listGroupHRes[i]);
                }

                List<Dictionary<string, object>> _listGroupCRes = SelroLin_util.runListPoint_allRes(_listGroupHRes, "C", reference_forpeifang["C"]);
                 _listGroupCRes = SelroLin_util.getFilterSameInkList(_listGroupCRes);

                for (int i = 0; i < _listGroupCRes.Count; i++)
                {
                    listCresFromPeiFang.Add(_listGroupCRes[i]);
                }
            }
            SelroLin_log.logAlineRemark("配方过程中H的结果点", true);
            SelroLin_log.logListPoint("配方过程H结果点", listHresFromPeiFang, false, "H", true);

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            SelroLin_log.logAlineRemark("配方过程中C的结果点", true);
            SelroLin_log.logListPoint("配方过程C结果点", listCresFromPeiFang, false, "H", true);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            //H方式运算
            SelroLin_log.logAlineRemark("样品点与油墨库点H方式计算", true);
            // The H pass compares the sample with every library ink and keeps the single point
            // with the smallest E sum.
            Dictionary<string, object> tmp_bestPoint_H = SelroLin_util.oneToListRunGetEminRes(samplePoint, reference_forpeifang["H"], "H", allInk);
            SelroLin_log.logAlineRemark("筛选出E之和的最小结果点", true);
            SelroLin_log.logOnePoint("E之和的最小点", tmp_bestPoint_H);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            // With no H result the log is still written out and null is returned, and
            // lastXiuZhengPoint keeps its previous value.
            if (tmp_bestPoint_H == null)
            {
                SelroLin_log.logFinishToExcel(false);
                return null;
            }

            SelroLin_log.addSheet("C方式运算", "修正过程", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logAlineRemark("样品H结果点与配方H结果点使用C方式计算", true);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            // The best H point is compared against the saved H results, and the minimum E sum
            // among them becomes the C-stage point.
            List<Dictionary<string, object>>  resGroup = SelroLin_util.oneToListRunGetAllRes(tmp_bestPoint_H, reference_forpeifang["C"], "C", listHresFromPeiFang);
            SelroLin_log.logAlineRemark("C结果保留点", true);
            SelroLin_log.logListPoint("C结果保留点", resGroup, false, "H", true);

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            Dictionary<string, object>  _curPoint = SelroLin_util.getMinEsumByListPoint(resGroup);
            SelroLin_log.logAlineRemark("C结果筛选出E之和的最小结果点", true);
            SelroLin_log.logOnePoint("C结果E之和的最小点", _curPoint);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            // Each stage falls back to the previous stage's point when it yields nothing. So a
            // failed C pass returns the H point, and a failed L pass returns the C point.
            if (_curPoint == null)
            {
                SelroLin_log.logFinishToExcel(false);
                lastXiuZhengPoint = PublicInfo.getCopyDictionary_String_Object(tmp_bestPoint_H);
                return tmp_bestPoint_H;
            }

            SelroLin_log.addSheet("L方式运算", "修正过程", SelroLin_log.pointDefaultColumn);
            SelroLin_log.logAlineRemark("C结果E和最小点与配方C所有结果点运算", true);
            // The L pass compares the C-stage point against the saved, de-duplicated C results.
            Dictionary<string, object> finalPointTmp = SelroLin_util.oneToListRunGetEminRes(_curPoint, reference_forpeifang["L"], "L", listCresFromPeiFang);
            SelroLin_log.logAlineRemark("L结果筛选出E之和的最小结果点", true);
            SelroLin_log.logOnePoint("L结果E之和的最小修正结果点", finalPointTmp);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            if (finalPointTmp == null)
            {
                SelroLin_log.logFinishToExcel(false);
                lastXiuZhengPoint = PublicInfo.getCopyDictionary_String_Object(_curPoint);
                return _curPoint;
            }
            else
            {
                SelroLin_log.logFinishToExcel(false);
                PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
                // The caller gets the original dictionary, while lastXiuZhengPoint holds a
                // separate copy of it.
                lastXiuZhengPoint = PublicInfo.getCopyDictionary_String_Object(finalPointTmp);
                return finalPointTmp;
            }
        }

    }
}
