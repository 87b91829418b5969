/*
 * Collects intermediate point sets from a colour-matching run into shared static collections, then
 * writes them out as a four-sheet spreadsheet for inspection. Each point is a string-keyed
 * dictionary that must hold NOID, L, A, B, C, H, JDC, sourceMsg, Remission and ListNameIDNum; most
 * sheets also read RemarkStrObj. A run calls start() first, which empties every collection and
 * opens grouping. The recorder methods then append while isLogStep is true, and setGroupData also
 * needs hgroupStart until stopHgroupSet closes it. peiFang_step1 reads everything afterwards,
 * sorts some recorded lists in place, and hands four DataTables to
 * frmPantoneSetList.ExportMoreSheets.
 */
using System;
using System.Collections.Generic;
using ZalviBex.dataBean;
using ZalviBex.Util;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using ZalviBex.OperationForm;

namespace ZalviBex
{
    /// <summary>
    /// Static log holder. Every caller shares one copy of these collections, and only start()
    /// clears them.
    /// </summary>
    class Tool
    {
        /// <summary>
        /// Master switch. When false, every recorder returns without storing anything and
        /// peiFang_step1 returns without exporting, but start() still clears the collections.
        /// </summary>
        public static bool isLogStep = true;

        /// <summary>
        /// Extra gate used only by setGroupData. start() raises it and stopHgroupSet lowers it. The
        /// other recorders, including groupFilterData, ignore it.
        /// </summary>
        public static bool hgroupStart = false;

        /// <summary>
        /// Group key -&gt; item key -&gt; points, in the order they were added. peiFang_step1 sorts
        /// each inner list by H in place, so the stored order changes once the export runs.
        /// </summary>
        public static Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> groupListAll = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();

        /// <summary>
        /// Group key -&gt; remark that labels the group's rows in the first sheet. setGroupData
        /// overwrites it on every call, so the last remark passed for a group is the one shown.
        /// </summary>
        public static Dictionary<string, string> groupRemark = new Dictionary<string, string>();

        /// <summary>
        /// Group key -&gt; item key -&gt; reference H as text -&gt; {"point1", "point2"}. Either
        /// point may be null. The export requires an entry here for every group/item pair that
        /// exists in groupListAll.
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>> groupRunTwoPoint = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>>();
        
        /// <summary>
        /// Flat list of points for the second sheet. The export re-sorts it in place by ascending C
        /// before writing.
        /// </summary>
        public static List<Dictionary<string, object>> runHresPointList = new List<Dictionary<string, object>>();

        /// <summary>
        /// Keyed by labchStr. The export reads only the "C" list, on the second sheet, and the "L"
        /// list, on the third, as points above the reference; lesCLList and eqCLList follow the
        /// same layout for below and equal.
        /// </summary>
        public static Dictionary<string, List<Dictionary<string, object>>> bigCLList = new Dictionary<string, List<Dictionary<string, object>>>();

        public static Dictionary<string, List<Dictionary<string, object>>> lesCLList = new Dictionary<string, List<Dictionary<string, object>>>();

        public static Dictionary<string, List<Dictionary<string, object>>> eqCLList = new Dictionary<string, List<Dictionary<string, object>>>();

        /// <summary>
        /// labchStr -&gt; mingroupkey -&gt; points. The export walks resCLList["C"] on the third
        /// sheet and resCLList["L"] on the fourth, and adds either key as an empty map if it is
        /// missing.
        /// </summary>
        public static Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>> resCLList = new Dictionary<string, Dictionary<string, List<Dictionary<string, object>>>>();

        /// <summary>
        /// Keyed by mingroupkey alone, not by labchStr. The third sheet looks up the filtered
        /// points for each mingroupkey found under resCLList["C"], so every such key must also be
        /// present here.
        /// </summary>
        public static Dictionary<string, List<Dictionary<string, object>>> resCLListFilter = new Dictionary<string, List<Dictionary<string, object>>>();


        /// <summary>
        /// No recorder method fills this list or the three collections below, so they are written
        /// through the public fields. The export prints each in its own block of the first sheet.
        /// </summary>
        public static List<Dictionary<string, object>> outListPoint = new List<Dictionary<string, object>>();
        public static List<Dictionary<string, object>> outListWithRunPoint = new List<Dictionary<string, object>>();

        /// <summary>
        /// Result-group number -&gt; computed points. For every key in this map,
        /// outListWithRunPointResFilter must hold the same key, or the export throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, List<Dictionary<string, object>>> outListWithRunPointRes = new Dictionary<int, List<Dictionary<string, object>>>();

        /// <summary>
        /// Result-group number -&gt; the single point kept for that group. A null value is exported
        /// as a "none" row.
        /// </summary>
        public static Dictionary<int, Dictionary<string, object>> outListWithRunPointResFilter = new Dictionary<int, Dictionary<string, object>>();


        /// <summary>
        /// Resets the whole log for a new run. Clearing the dictionaries keeps the same instances,
        /// so callers holding references to these fields see them emptied rather than replaced.
        /// </summary>
        public static void start()
        {
            groupListAll.Clear();
            groupRemark.Clear();
            groupRunTwoPoint.Clear();
            runHresPointList.Clear();

            bigCLList.Clear();
            lesCLList.Clear();
            eqCLList.Clear();

            resCLList.Clear();
            resCLListFilter.Clear();

            outListPoint.Clear();

            outListWithRunPoint.Clear();

            outListWithRunPointRes.Clear();
            outListWithRunPointResFilter.Clear();

            // Opens the window in which setGroupData records. Until stopHgroupSet is called,
            // grouping calls keep appending to groupListAll.
            hgroupStart = true;
        }

        /// <summary>
        /// Closes the grouping window. Later setGroupData calls are dropped until the next start(),
        /// while the other recorders keep working.
        /// </summary>
        public static void stopHgroupSet()
        {
            hgroupStart = false;
        }

        /// <summary>
        /// Appends a point under group and item, creating each level on first use. The same
        /// dictionary instance is stored, not a copy, so later edits to the point also show up in
        /// the export.
        /// </summary>
        public static void setGroupData(string groupStr, string groupItemStr, Dictionary<string, object> point,string remark)
        {
            if (!isLogStep) return;

            // Points are recorded only between start() and stopHgroupSet.
            if (!hgroupStart) return;
            
            if (!groupListAll.ContainsKey(groupStr))
            {
                Dictionary<string, List<Dictionary<string, object>>> itemPointListGroup  = new Dictionary<string, List<Dictionary<string, object>>>();
                groupListAll[groupStr] = itemPointListGroup;
            }
            if (!groupListAll[groupStr].ContainsKey(groupItemStr))
            {
                List<Dictionary<string, object>> itemPointList = new List<Dictionary<string, object>>();
                groupListAll[groupStr][groupItemStr] = itemPointList;
            }
            groupListAll[groupStr][groupItemStr].Add(point);
            // Written on every call, so groupRemark always has an entry for every group in
            // groupListAll, which the first sheet relies on.
            groupRemark[groupStr] = remark;

        }

        /// <summary>
        /// Records the pair of points chosen for one reference H inside a group/item. It does not
        /// check hgroupStart, so it records outside the grouping window as well.
        /// </summary>
        public static void groupFilterData(double referenceH, string groupStr, string smGroupKey,object point1, object point2)
        {
            if (!isLogStep) return;
            
            if (!groupRunTwoPoint.ContainsKey(groupStr))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>> smGroupMap = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>();
                groupRunTwoPoint[groupStr] = smGroupMap;
            }
            if (!groupRunTwoPoint[groupStr].ContainsKey(smGroupKey))
            {
                Dictionary<string, Dictionary<string, Dictionary<string, object>>> referenceHMap = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>();
                groupRunTwoPoint[groupStr][smGroupKey] = referenceHMap;
            }

            // The key is referenceH.ToString() in the current culture. Two H values that print the
            // same share one entry, and a repeated call replaces the earlier pair.
            if (!groupRunTwoPoint[groupStr][smGroupKey].ContainsKey(referenceH.ToString()))
            {
                Dictionary<string, Dictionary<string, object>> pointMap = new Dictionary<string, Dictionary<string, object>>();
                groupRunTwoPoint[groupStr][smGroupKey][referenceH.ToString()] = pointMap;
            }
            // A null argument casts to null and is stored as null, which the export shows as
            // "none". Any other object that is not a Dictionary<string, object> throws
            // InvalidCastException here.
            groupRunTwoPoint[groupStr][smGroupKey][referenceH.ToString()]["point1"] = (Dictionary<string, object>)point1;
            groupRunTwoPoint[groupStr][smGroupKey][referenceH.ToString()]["point2"] = (Dictionary<string, object>)point2;
            
        }

        /// <summary>
        /// Builds the ink text for a point from ListNameIDNum, one "name percent%" fragment per
        /// entry. Fragments are joined with no separator. An empty list returns "".
        /// </summary>
        public static string getNameNumStr(Dictionary<string, object> point)
        {
            List<Dictionary<string, double>> l = (List<Dictionary<string, double>>)point["ListNameIDNum"];

            string mixMind = "";
            int[] ints = new int[l.Count];
            for (int i = 0; i < l.Count; i++)
            {
                int name_id;
                // NameID is stored as a double. Going through ToString and int.Parse means only
                // whole numbers parse; a value such as 3.5 throws FormatException.
                name_id = int.Parse(l[i]["NameID"].ToString());
                // The name comes from InitData.InkOriginal_ID_KeyValueBean, which must contain
                // name_id. Num is rounded to four decimals, scaled by 100 and printed with two
                // decimals: for example 0.12345 becomes "0.1235", then 12.35, then "12.35%".
                mixMind = mixMind + InitData.InkOriginal_ID_KeyValueBean[name_id].getValueByKey("Name").ToString() + " " + (double.Parse(l[i]["Num"].ToString("f4")) * 100).ToString("f2") + "%";
            }
            return mixMind;
        }

        /// <summary>
        /// Lists the remission values from REMISSION_START upward, each followed by " | ". The
        /// point's Remission map must contain every wavelength that is visited.
        /// </summary>
        public static string getRemisionStr(Dictionary<string, object> point)
        {
            string str = "";
            Dictionary<int, double> Remission = (Dictionary<int, double>)point["Remission"];
            // Steps by REMISSION_STEP. The break below usually ends the loop before REMISSION_END
            // is reached.
            for (int cl = ColorLABBean.REMISSION_START; cl <= ColorLABBean.REMISSION_END; cl = cl + ColorLABBean.REMISSION_STEP)
            {
                str = str + Remission[cl].ToString(PublicInfo.remissionToStringF) + " | ";
                // The check comes after the append, so the first wavelength at or above 500 is
                // still written and nothing after it. If REMISSION_START is already 500 or more,
                // exactly one value is written.
                if (cl >= 500) break;
            }
            return str;
        }

        /// <summary>
        /// Appends a point for the second sheet. There is no de-duplication, so the same point
        /// added twice appears on two rows.
        /// </summary>
        public static void setHrunPpointList(Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            runHresPointList.Add(point);
        }

        /// <summary>
        /// Appends under labchStr, creating the list on first use. Only the keys "C" and "L" are
        /// ever read by the export; points stored under other keys are kept but never written.
        /// </summary>
        public static void setBigCLGroupPointList(string labchStr, Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            if (!bigCLList.ContainsKey(labchStr))
            {
                bigCLList[labchStr] = new List<Dictionary<string, object>>();
            }
            bigCLList[labchStr].Add(point);

        }
        /// <summary>
        /// Same pattern as setBigCLGroupPointList, feeding the rows for points below the reference.
        /// </summary>
        public static void setLesCLGroupPointList(string labchStr, Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            if (!lesCLList.ContainsKey(labchStr))
            {
                lesCLList[labchStr] = new List<Dictionary<string, object>>();
            }
            lesCLList[labchStr].Add(point);

        }
        /// <summary>
        /// Same pattern again, feeding the rows for points equal to the reference.
        /// </summary>
        public static void setEqCLGroupPointList(string labchStr, Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            if (!eqCLList.ContainsKey(labchStr))
            {
                eqCLList[labchStr] = new List<Dictionary<string, object>>();
            }
            eqCLList[labchStr].Add(point);
        }

        /// <summary>
        /// Two-level append, labchStr then mingroupkey. Every mingroupkey used with "C" also needs
        /// a setResCLRunPoiintListFilter entry, because the third sheet looks it up directly.
        /// </summary>
        public static void setResCLRunPoiintList(string labchStr, string mingroupkey, Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            if (!resCLList.ContainsKey(labchStr))
            {
                resCLList[labchStr] = new Dictionary<string, List<Dictionary<string, object>>>();
            }

            if (!resCLList[labchStr].ContainsKey(mingroupkey))
            {
                resCLList[labchStr][mingroupkey] = new List<Dictionary<string, object>>();
            }

            resCLList[labchStr][mingroupkey].Add(point);

        }

        /// <summary>
        /// Appends the filtered points for a mingroupkey. The third sheet prints these under the
        /// matching resCLList["C"] group.
        /// </summary>
        public static void setResCLRunPoiintListFilter(string mingroupkey, Dictionary<string, object> point)
        {
            if (!isLogStep) return;

            if (!resCLListFilter.ContainsKey(mingroupkey))
            {
                resCLListFilter[mingroupkey] = new List<Dictionary<string, object>>();
            }

            resCLListFilter[mingroupkey].Add(point);

        }

        /// <summary>
        /// Builds four tables from the log and saves them as one workbook. Sheet one holds the
        /// groups and out-of-group points, sheet two the H results split by C, sheet three the C
        /// results split by L, and sheet four the L results and the final formulas. The three lists
        /// below must stay aligned by index, one sheet name and one title per table.
        /// </summary>
        public static void peiFang_step1()
        {
            if (!isLogStep)
                return;
            
            
            // Index i in sheetNames, titleNames and dts describes the same sheet, so each table is
            // added to dts after its name and title are added.
            List<string> sheetNames = new List<string>();
            List<string> titleNames = new List<string>();
            List<DataTable> dts = new List<DataTable>();
            sheetNames.Add("14组数据列表");
            titleNames.Add("分组数据记录");
            // Columns 0 to 2 are addressed by position further down, so they must stay the first
            // three columns added.
            DataTable dt_s = new DataTable();

            dt_s.Columns.Add("分组名称");
            dt_s.Columns.Add("小组标识");
            dt_s.Columns.Add("油墨");
            dt_s.Columns.Add("No");
            dt_s.Columns.Add("L");
            dt_s.Columns.Add("a");
            dt_s.Columns.Add("b");
            dt_s.Columns.Add("C");
            dt_s.Columns.Add("H");
            dt_s.Columns.Add("msg");
            dt_s.Columns.Add("JDC");
            dt_s.Columns.Add("remission");
            // The first row carries the reference colour. SelroLin.reference_forpeifang must hold
            // L, A, B, C and H, each parseable as a double.
            dt_s.Rows.Add();
            // Each row is written through Rows[Count - 1], the row just added. The empty
            // Rows.Add() calls that follow produce blank spacer rows in the sheet.
            dt_s.Rows[dt_s.Rows.Count - 1][0] = "配方标准数据";
            dt_s.Rows[dt_s.Rows.Count - 1][1] = "";
            dt_s.Rows[dt_s.Rows.Count - 1][2] = "";
            dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "";
            dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(SelroLin.reference_forpeifang["L"].ToString()).ToString("f2");
            dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(SelroLin.reference_forpeifang["A"].ToString()).ToString("f2");
            dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(SelroLin.reference_forpeifang["B"].ToString()).ToString("f2");
            dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(SelroLin.reference_forpeifang["C"].ToString()).ToString("f2");
            dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(SelroLin.reference_forpeifang["H"].ToString()).ToString("f2");
            // Blank row between the reference row and the first group.
            dt_s.Rows.Add();
            // Groups come out in dictionary enumeration order. Each group gets a header row, then
            // for every item a header row, the item's points sorted by H, its chosen pairs, and a
            // blank row.
            foreach (KeyValuePair<string, Dictionary<string, List<Dictionary<string, object>>>> bigkv in groupListAll)
            {
                dt_s.Rows.Add();
                // groupRemark always holds this key, because setGroupData writes the remark
                // whenever it adds a point to a group.
                dt_s.Rows[dt_s.Rows.Count - 1][0] = groupRemark[bigkv.Key];
                foreach (KeyValuePair<string, List<Dictionary<string, object>>> kv in bigkv.Value)
                {
                    dt_s.Rows.Add();
                    dt_s.Rows[dt_s.Rows.Count - 1][0] = groupRemark[bigkv.Key];
                    dt_s.Rows[dt_s.Rows.Count - 1][1] = kv.Key;
                    // Adjacent-swap sort by ascending H that restarts from the front after every
                    // swap. For example, H values 30, 10, 20 become 10, 30, 20, then 10, 20, 30,
                    // and a final pass with no swap ends the loop. It reorders the list stored in
                    // groupListAll itself.
                    for (int i = 0; i < kv.Value.Count - 1; i++)
                    {
                        if (double.Parse(kv.Value[i]["H"].ToString()) > double.Parse(kv.Value[i + 1]["H"].ToString()))
                        {
                            Dictionary<string, object> tmp = PublicInfo.getCopyDictionary_String_Object(kv.Value[i]);
                            kv.Value[i] = kv.Value[i + 1];
                            kv.Value[i + 1] = tmp;
                            // Setting i to -1 means the loop's i++ resumes at index 0, so the list
                            // is rescanned from the start after each swap.
                            i = -1;
                        }
                    }
                    // Writes one row per point after sorting. Every point must carry all the keys
                    // read here, and the numeric ones must parse as doubles, or the export stops
                    // with an exception.
                    for (int i = 0; i < kv.Value.Count; i++)
                    {
                        dt_s.Rows.Add();
                        dt_s.Rows[dt_s.Rows.Count - 1][0] = groupRemark[bigkv.Key];
                        dt_s.Rows[dt_s.Rows.Count - 1][1] = kv.Key;
                        dt_s.Rows[dt_s.Rows.Count - 1][2] = getNameNumStr(kv.Value[i]);
                        dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "【" + kv.Value[i]["NOID"].ToString() + "】";
                        dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(kv.Value[i]["L"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(kv.Value[i]["A"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(kv.Value[i]["B"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(kv.Value[i]["C"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(kv.Value[i]["H"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["msg"] = kv.Value[i]["sourceMsg"].ToString();
                        dt_s.Rows[dt_s.Rows.Count - 1]["JDC"] = double.Parse(kv.Value[i]["JDC"].ToString()).ToString("f2");
                        dt_s.Rows[dt_s.Rows.Count - 1]["remission"] = getRemisionStr(kv.Value[i]);
                    }
                    // Throws KeyNotFoundException unless groupFilterData was called for this exact
                    // group and item. The rows are listed in the order the reference H values were
                    // first recorded.
                    foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, object>>> kv1 in groupRunTwoPoint[bigkv.Key][kv.Key])
                    {
                        dt_s.Rows.Add();
                        string s = "";
                        // A pair is shown only when both points are present. One null is enough to
                        // print "none".
                        if (kv1.Value["point1"] != null && kv1.Value["point2"] != null)
                        {
                            s = "【" + kv1.Value["point1"]["NOID"] + "】 + 【" + kv1.Value["point2"]["NOID"] + "】";
                        }
                        else
                        {
                            s = "  无 ";
                        }
                        // The text goes in column 0 only, with the H key printed exactly as it was
                        // stored.
                        dt_s.Rows[dt_s.Rows.Count - 1][0] = "按标准H=" + kv1.Key + "筛选出可运算的两个点 ：" + s;

                    }
                    dt_s.Rows.Add();
                }
                dt_s.Rows.Add();
                dt_s.Rows.Add();
            }
            // Starts the block of out-of-group points from outListPoint. It is written even when
            // the list is empty, in which case only its title row appears.
            dt_s.Rows.Add();
            dt_s.Rows.Add();
            dt_s.Rows[dt_s.Rows.Count - 1][0] = "编制外所有E小于8的点";
            // Same row layout as the group points, but column 1 holds a single space in place of
            // an item key.
            for (int i = 0; i < outListPoint.Count; i++)
            {
                dt_s.Rows.Add();
                dt_s.Rows[dt_s.Rows.Count - 1][0] = "编制外的点";
                dt_s.Rows[dt_s.Rows.Count - 1][1] = " ";
                dt_s.Rows[dt_s.Rows.Count - 1][2] = getNameNumStr(outListPoint[i]);
                dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "【" + outListPoint[i]["NOID"].ToString() + "】";
                dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(outListPoint[i]["L"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(outListPoint[i]["A"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(outListPoint[i]["B"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(outListPoint[i]["C"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(outListPoint[i]["H"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["msg"] = outListPoint[i]["sourceMsg"].ToString();
                dt_s.Rows[dt_s.Rows.Count - 1]["JDC"] = double.Parse(outListPoint[i]["JDC"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["remission"] = getRemisionStr(outListPoint[i]);
            }

            dt_s.Rows.Add();
            dt_s.Rows.Add();
            dt_s.Rows[dt_s.Rows.Count - 1][0] = "数据库所有E小于10的点";
            // Block for outListWithRunPoint. Its rows reuse the same column-0 label as the
            // previous block, and only the title row tells the two blocks apart.
            for (int i = 0; i < outListWithRunPoint.Count; i++)
            {
                dt_s.Rows.Add();
                dt_s.Rows[dt_s.Rows.Count - 1][0] = "编制外的点";
                dt_s.Rows[dt_s.Rows.Count - 1][1] = " ";
                dt_s.Rows[dt_s.Rows.Count - 1][2] = getNameNumStr(outListWithRunPoint[i]);
                dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "【" + outListWithRunPoint[i]["NOID"].ToString() + "】";
                dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(outListWithRunPoint[i]["L"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(outListWithRunPoint[i]["A"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(outListWithRunPoint[i]["B"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(outListWithRunPoint[i]["C"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(outListWithRunPoint[i]["H"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["msg"] = outListWithRunPoint[i]["sourceMsg"].ToString();
                dt_s.Rows[dt_s.Rows.Count - 1]["JDC"] = double.Parse(outListWithRunPoint[i]["JDC"].ToString()).ToString("f2");
                dt_s.Rows[dt_s.Rows.Count - 1]["remission"] = getRemisionStr(outListWithRunPoint[i]);
            }

            dt_s.Rows.Add();
            dt_s.Rows.Add();
            dt_s.Rows[dt_s.Rows.Count - 1][0] = "编制外点运算结果点";
            // One block per result-group number, listing every computed point and then a single
            // row for the point kept from that group.
            foreach (KeyValuePair<int, List<Dictionary<string, object>>> kv in outListWithRunPointRes)
            {
                dt_s.Rows.Add();

                for (int i = 0; i < kv.Value.Count; i++)
                {
                    dt_s.Rows.Add();
                    dt_s.Rows[dt_s.Rows.Count - 1][0] = "运算结果点组" + kv.Key;
                    dt_s.Rows[dt_s.Rows.Count - 1][1] = " ";
                    dt_s.Rows[dt_s.Rows.Count - 1][2] = getNameNumStr(kv.Value[i]);
                    dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "【" + kv.Value[i]["NOID"].ToString() + "】";
                    dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(kv.Value[i]["L"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(kv.Value[i]["A"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(kv.Value[i]["B"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(kv.Value[i]["C"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(kv.Value[i]["H"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["msg"] = kv.Value[i]["sourceMsg"].ToString();
                    dt_s.Rows[dt_s.Rows.Count - 1]["JDC"] = double.Parse(kv.Value[i]["JDC"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["remission"] = getRemisionStr(kv.Value[i]);
                }
                dt_s.Rows.Add();
                dt_s.Rows[dt_s.Rows.Count - 1][0] = "筛选E和最小保留点";
                // The indexer throws if the key is missing. The value itself may be null, which
                // prints "none" in place of the point.
                if (outListWithRunPointResFilter[kv.Key] == null)
                {
                    dt_s.Rows[dt_s.Rows.Count - 1][1] = " 无 ";
                }
                else
                {
                    dt_s.Rows[dt_s.Rows.Count - 1][1] = " 保留点 ";
                    dt_s.Rows[dt_s.Rows.Count - 1][2] = getNameNumStr(outListWithRunPointResFilter[kv.Key]);
                    dt_s.Rows[dt_s.Rows.Count - 1]["No"] = "【" + outListWithRunPointResFilter[kv.Key]["NOID"].ToString() + "】";
                    dt_s.Rows[dt_s.Rows.Count - 1]["L"] = double.Parse(outListWithRunPointResFilter[kv.Key]["L"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["a"] = double.Parse(outListWithRunPointResFilter[kv.Key]["A"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["b"] = double.Parse(outListWithRunPointResFilter[kv.Key]["B"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["C"] = double.Parse(outListWithRunPointResFilter[kv.Key]["C"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["H"] = double.Parse(outListWithRunPointResFilter[kv.Key]["H"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["msg"] = outListWithRunPointResFilter[kv.Key]["sourceMsg"].ToString();
                    dt_s.Rows[dt_s.Rows.Count - 1]["JDC"] = double.Parse(outListWithRunPointResFilter[kv.Key]["JDC"].ToString()).ToString("f2");
                    dt_s.Rows[dt_s.Rows.Count - 1]["remission"] = getRemisionStr(outListWithRunPointResFilter[kv.Key]);
                }
            }



            // The first sheet is complete. The next three tables share one column layout, which
            // adds a "next" column.
            dts.Add(dt_s);

            sheetNames.Add("H运算结果列表");
            titleNames.Add("H运算点数据");


            // Column order here differs from the first sheet, but every cell below is addressed by
            // name, not by position.
            DataTable dtH = new DataTable();

            dtH.Columns.Add("No");
            dtH.Columns.Add("油墨");
            dtH.Columns.Add("L");
            dtH.Columns.Add("a");
            dtH.Columns.Add("b");
            dtH.Columns.Add("C");
            dtH.Columns.Add("H");
            dtH.Columns.Add("msg");
            dtH.Columns.Add("JDC");
            dtH.Columns.Add("remission");
            dtH.Columns.Add("next");

            // The same restarting adjacent-swap sort, here by ascending C. It also reorders
            // runHresPointList itself.
            for (int i = 0; i < runHresPointList.Count - 1; i++)
            {
                if (double.Parse(runHresPointList[i]["C"].ToString()) > double.Parse(runHresPointList[i + 1]["C"].ToString()))
                {
                    Dictionary<string, object> tmp = PublicInfo.getCopyDictionary_String_Object(runHresPointList[i]);
                    runHresPointList[i] = runHresPointList[i + 1];
                    runHresPointList[i + 1] = tmp;
                    i = -1;
                }
            }

            for (int i = 0; i < runHresPointList.Count; i++)
            {
                Dictionary<string, object> point = runHresPointList[i];
                Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];

                string s = "";
                // For points made from two others, the msg cell is prefixed with "[one] + [two] =
                // [this]". The NOIDs of the two source points are read from each one's own
                // RemarkStrObj.
                if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                {
                    Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                    Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                    s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                }

                dtH.Rows.Add();
                dtH.Rows[dtH.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                dtH.Rows[dtH.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                dtH.Rows[dtH.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                dtH.Rows[dtH.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                dtH.Rows[dtH.Rows.Count - 1]["remission"] = getRemisionStr(point);
                // Marks whether a point goes on to the next step. A point using more inks than
                // PublicInfo.peiFangMoZHongLiangTMP is marked as excluded; for example, with a
                // limit of 3, four ListNameIDNum entries exclude it and three keep it.
                if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                {
                    dtH.Rows[dtH.Rows.Count - 1]["next"] = "排除下一步";
                }
                else
                {
                    dtH.Rows[dtH.Rows.Count - 1]["next"] = "保留到下一步";
                }

            }
            // The H-result rows are followed by three blocks from bigCLList, lesCLList and
            // eqCLList, each read under key "C". A missing key leaves just the header row.
            dtH.Rows.Add();
            dtH.Rows.Add();
            dtH.Rows[dtH.Rows.Count - 1]["No"] = "保留点按C值分组后";

            dtH.Rows.Add();
            dtH.Rows[dtH.Rows.Count - 1]["No"] = "大于标准C的点";
            // The ContainsKey guard means a run that recorded nothing under "C" still exports. The
            // same applies to the less and equal blocks below.
            if (bigCLList.ContainsKey("C"))
            {
                for (int i = 0; i < bigCLList["C"].Count; i++)
                {
                    Dictionary<string, object> point = bigCLList["C"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];

                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }

                    dtH.Rows.Add();
                    dtH.Rows[dtH.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtH.Rows[dtH.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtH.Rows[dtH.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtH.Rows[dtH.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            dtH.Rows.Add();
            dtH.Rows[dtH.Rows.Count - 1]["No"] = "小于标准C的点";
            // Points below the reference C, with the same row layout and "next" rule as above.
            if (lesCLList.ContainsKey("C"))
            {
                for (int i = 0; i < lesCLList["C"].Count; i++)
                {
                    Dictionary<string, object> point = lesCLList["C"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtH.Rows.Add();
                    dtH.Rows[dtH.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtH.Rows[dtH.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtH.Rows[dtH.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtH.Rows[dtH.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            dtH.Rows.Add();
            dtH.Rows[dtH.Rows.Count - 1]["No"] = "等于标准C的点";
            // Points equal to the reference C, with the same row layout and "next" rule.
            if (eqCLList.ContainsKey("C"))
            {
                for (int i = 0; i < eqCLList["C"].Count; i++)
                {
                    Dictionary<string, object> point = eqCLList["C"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtH.Rows.Add();
                    dtH.Rows[dtH.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtH.Rows[dtH.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtH.Rows[dtH.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtH.Rows[dtH.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtH.Rows[dtH.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtH.Rows[dtH.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }


            // The second sheet is complete. The third lists the C results by mingroupkey, then the
            // points split against the reference L.
            dts.Add(dtH);
            sheetNames.Add("C运算结果列表");
            titleNames.Add("C运算点数据");

            DataTable dtC = new DataTable();

            dtC.Columns.Add("No");
            dtC.Columns.Add("油墨");
            dtC.Columns.Add("L");
            dtC.Columns.Add("a");
            dtC.Columns.Add("b");
            dtC.Columns.Add("C");
            dtC.Columns.Add("H");
            dtC.Columns.Add("msg");
            dtC.Columns.Add("JDC");
            dtC.Columns.Add("remission");
            dtC.Columns.Add("next");
            // Adds empty maps to the shared resCLList when a key is missing, so the foreach loops
            // below always find them. The log is changed as a side effect of exporting.
            if (!resCLList.ContainsKey("C")) resCLList["C"] = new Dictionary<string, List<Dictionary<string, object>>>();
            if (!resCLList.ContainsKey("L")) resCLList["L"] = new Dictionary<string, List<Dictionary<string, object>>>();

            // For each mingroupkey, the C-result points are followed by a header row, the matching
            // filtered points from resCLListFilter, and a blank row.
            foreach (KeyValuePair<string, List<Dictionary<string, object>>> kv in resCLList["C"])
            {
                for (int i = 0; i < kv.Value.Count; i++)
                {
                    Dictionary<string, object> point = kv.Value[i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    
                    dtC.Rows.Add();
                    dtC.Rows[dtC.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtC.Rows[dtC.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtC.Rows[dtC.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtC.Rows[dtC.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
                dtC.Rows.Add();
                dtC.Rows[dtC.Rows.Count - 1]["油墨"] = "筛选精度差和墨种量最少点";
                // Direct lookup with no ContainsKey check. A mingroupkey that never reached
                // setResCLRunPoiintListFilter throws KeyNotFoundException here.
                for (int i = 0; i < resCLListFilter[kv.Key].Count; i++)
                {
                    Dictionary<string, object> point = resCLListFilter[kv.Key][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtC.Rows.Add();
                    dtC.Rows[dtC.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtC.Rows[dtC.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtC.Rows[dtC.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtC.Rows[dtC.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
                
                dtC.Rows.Add();
            }
            // The following blocks read bigCLList, lesCLList and eqCLList under key "L", each with
            // a header row and the same row layout.
            dtC.Rows.Add();
            dtC.Rows.Add();
            dtC.Rows[dtC.Rows.Count - 1]["油墨"] = "筛选后的点按L值分组后";

            dtC.Rows.Add();
            dtC.Rows[dtC.Rows.Count - 1]["油墨"] = "大于标准L的点";
            // If nothing was recorded under "L", only the header row is written.
            if (bigCLList.ContainsKey("L"))
            {
                for (int i = 0; i < bigCLList["L"].Count; i++)
                {
                    Dictionary<string, object> point = bigCLList["L"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtC.Rows.Add();
                    dtC.Rows[dtC.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtC.Rows[dtC.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtC.Rows[dtC.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtC.Rows[dtC.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            // This header is written to the "No" column, while the block headers above it use the
            // "油墨" column.
            dtC.Rows.Add();
            dtC.Rows[dtC.Rows.Count - 1]["No"] = "小于标准L的点";
            if (lesCLList.ContainsKey("L"))
            {
                for (int i = 0; i < lesCLList["L"].Count; i++)
                {
                    Dictionary<string, object> point = lesCLList["L"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtC.Rows.Add();
                    dtC.Rows[dtC.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtC.Rows[dtC.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtC.Rows[dtC.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtC.Rows[dtC.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            dtC.Rows.Add();
            dtC.Rows[dtC.Rows.Count - 1]["No"] = "等于标准L的点";
            // Points equal to the reference L. The layout matches the two blocks above.
            if (eqCLList.ContainsKey("L"))
            {
                for (int i = 0; i < eqCLList["L"].Count; i++)
                {
                    Dictionary<string, object> point = eqCLList["L"][i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtC.Rows.Add();
                    dtC.Rows[dtC.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtC.Rows[dtC.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtC.Rows[dtC.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtC.Rows[dtC.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtC.Rows[dtC.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtC.Rows[dtC.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            // The third sheet is complete. The fourth lists the L results and then the final
            // formulas.
            dts.Add(dtC);
            sheetNames.Add("L运算结果列表");
            titleNames.Add("L运算点数据");

            DataTable dtL = new DataTable();

            dtL.Columns.Add("No");
            dtL.Columns.Add("油墨");
            dtL.Columns.Add("L");
            dtL.Columns.Add("a");
            dtL.Columns.Add("b");
            dtL.Columns.Add("C");
            dtL.Columns.Add("H");
            dtL.Columns.Add("msg");
            dtL.Columns.Add("JDC");
            dtL.Columns.Add("remission");
            dtL.Columns.Add("next");
            // Already guaranteed by the earlier check before the third sheet, so this only matters
            // if that step is moved.
            if (!resCLList.ContainsKey("L")) resCLList["L"] = new Dictionary<string, List<Dictionary<string, object>>>();

            // Unlike the third sheet, there is no filtered block here. Each mingroupkey only
            // contributes its points, with no spacer rows between groups.
            foreach (KeyValuePair<string, List<Dictionary<string, object>>> kv in resCLList["L"])
            {
                for (int i = 0; i < kv.Value.Count; i++)
                {
                    Dictionary<string, object> point = kv.Value[i];
                    Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                    string s = "";
                    if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                    {
                        Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                        Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                        s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                    }
                    dtL.Rows.Add();
                    dtL.Rows[dtL.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                    dtL.Rows[dtL.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                    dtL.Rows[dtL.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                    dtL.Rows[dtL.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                    dtL.Rows[dtL.Rows.Count - 1]["remission"] = getRemisionStr(point);
                    if (((List<Dictionary<string, double>>)point["ListNameIDNum"]).Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        dtL.Rows[dtL.Rows.Count - 1]["next"] = "排除下一步";
                    }
                    else
                    {
                        dtL.Rows[dtL.Rows.Count - 1]["next"] = "保留到下一步";
                    }
                }
            }

            // Reads PublicInfo.formulat_list_HeGe directly. Each formula gets a label row followed
            // by its data row, and the "next" column is left empty.
            for (int i = 0; i < PublicInfo.formulat_list_HeGe.Count; i++)
            {
                dtL.Rows.Add();
                dtL.Rows[dtL.Rows.Count - 1]["油墨"] = "筛选处理出配方";
                Dictionary<string, object> point = PublicInfo.formulat_list_HeGe[i];
                Dictionary<string, object> dicrst = (Dictionary<string, object>)point["RemarkStrObj"];
                string s = "";
                if (int.Parse(dicrst["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
                {
                    Dictionary<string, object> pointOne = (Dictionary<string, object>)dicrst["PointOne"];
                    Dictionary<string, object> pointTwo = (Dictionary<string, object>)dicrst["PointTwo"];
                    s = "【" + ((Dictionary<string, object>)pointOne["RemarkStrObj"])["NOID"] + "】 + 【" + ((Dictionary<string, object>)pointTwo["RemarkStrObj"])["NOID"] + "】 = 【" + dicrst["NOID"] + "】 ";
                }

                dtL.Rows.Add();
                dtL.Rows[dtL.Rows.Count - 1]["No"] = "【" + point["NOID"].ToString() + "】";
                dtL.Rows[dtL.Rows.Count - 1]["油墨"] = getNameNumStr(point);
                dtL.Rows[dtL.Rows.Count - 1]["L"] = double.Parse(point["L"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["a"] = double.Parse(point["A"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["b"] = double.Parse(point["B"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["C"] = double.Parse(point["C"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["H"] = double.Parse(point["H"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["JDC"] = double.Parse(point["JDC"].ToString()).ToString("f2");
                dtL.Rows[dtL.Rows.Count - 1]["msg"] = s + point["sourceMsg"].ToString();
                dtL.Rows[dtL.Rows.Count - 1]["remission"] = getRemisionStr(point);
            }

            // All four tables have been added in the same order as their sheet names and titles.
            dts.Add(dtL);
            // Saves as an .xls file under C:\tmp. The file name carries month, day, hour, minute
            // and second but no year, so two exports within the same second get the same name.
            string saveFile = "C:\\tmp\\配方过程" + DateTime.Now.ToString("MM月dd日HH时mm分ss秒") + ".xls";
            // Hands all three lists to the exporter. The returned stream is kept in a local and
            // not used further in this method.
            MemoryStream ms = frmPantoneSetList.ExportMoreSheets(dts, titleNames, sheetNames, saveFile, true, true);
        }
    }
}
