/*
 * Turns ink-store rows into colour points and combines them into candidate formulas that hit a
 * target colour. queryBaseData reads the rows for the selected inks, and reSetBaseData turns each
 * row into one point per column set 1–4, adding copies shifted by 360 for hues near the seam.
 * ComputingFormulaLABAndNum is the core step: it blends two points lying on either side of a
 * target L, a, b, C or hue into a new point with merged ink amounts, remission and E values.
 * filterToGroupAndRunH, the runListPoint methods and the oneToList methods call it for each
 * accepted pair, and the ranking methods order or pick among its results. filterToGroupAndRunH and
 * the oneToList methods also store single black and dilute points in SelroLin statics that the
 * runListPoint methods use as L-mode fallbacks, and reSetBaseData resets the database ID that
 * queryBaseData filters on, so call order changes results.
 */
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.dataBean;
using MySql.Data.MySqlClient;
using ZalviBex.Util;
using ZalviBex.Formula;
using System;
using System.Linq;

namespace ZalviBex
{
    /// <summary>
    /// Static helpers for formula computation: loading ink points, blending point pairs toward a
    /// target, grouping, filtering and ranking. A point is a Dictionary&lt;string, object&gt; with
    /// keys such as L, A, B, C, H, JDC, zml, Remission, NOID and ListNameIDNum (NameID and Num per
    /// ink, Num as a fraction). Several methods read and write PublicInfo, InitData and SelroLin
    /// statics, so results depend on call order.
    /// </summary>
    class SelroLin_util
    {
        /// <summary>
        /// 检测是否可进行两点运算
        /// </summary>
        /// <returns></returns>
        public static bool checkInkCanRun(Dictionary<string, object> point1, Dictionary<string, object> point2)
        {
            // The pair is refused only when both points carry exactly one ink entry. A point with
            // two or more entries, or with an empty list, lets the pair run. Example: [3] with [5]
            // gives false, and [3] with [3, 5] gives true. The casts throw if ListNameIDNum is
            // missing or is not a List<Dictionary<string, double>>.
            if (((List<Dictionary<string, double>>)point1["ListNameIDNum"]).Count == 1 && ((List<Dictionary<string, double>>)point2["ListNameIDNum"]).Count == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询配方基础数据
        /// </summary>
        public static DataTable queryBaseData()
        {
            // Builds a comma-separated list of the selected ink IDs for the SQL IN clauses, so IDs
            // 3, 7 and 9 give "3,7,9". int.Parse throws when an ID is not an integer string.
            DataTable baseData = new DataTable();
            string sourceIDNumStr = "";
            int i1 = 0;
            int i1C = PublicInfo.PeiFangCompInkOriginalList.Count;
            while (i1 < i1C)
            {
                int tmpID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i1].getValueByKey("ID").ToString());
                if (sourceIDNumStr.Equals(""))
                {
                    sourceIDNumStr = tmpID + "";
                }
                else
                {
                    sourceIDNumStr = sourceIDNumStr + "," + tmpID;
                }
                i1 += 1;
            }

            // inNumStr is the selected set. inNumStrNo0 adds 0, which reSetBaseData reads in
            // Ink2..Ink4 as an empty slot. With IDs 3 and 7 they become (3,7) and (0,3,7).
            string inNumStr = "";
            string inNumStrNo0 = "";
            if (!sourceIDNumStr.Equals(""))
            {
                inNumStr = "(" + sourceIDNumStr + ")";
                inNumStrNo0 = "(0," + sourceIDNumStr + ")";
            }
            else
            {
                // With no selected inks every IN list becomes (-1), so the statement still has a
                // non-empty list and stays valid SQL.
                sourceIDNumStr = "(-1)";
                inNumStrNo0 = "(-1)";
                inNumStr = "(-1)";
            }
            // Rows are restricted by their Remark3 code. Codes 0, 2 and 3 are accepted, but code 3
            // is left out when exactly one zml ID is selected.
            string ZMLStr1 = " and (Remark3='0' or Remark3='2' or Remark3='3') ";
            if (PublicInfo.PeiFangCompZMLIDList.Count == 1)
            {
                ZMLStr1 = " and (Remark3='0' or Remark3='2') ";
            }
            // A row is returned when it is itself a selected ink, or when it is a mix whose Ink1
            // is selected and whose Ink2..Ink4 are each selected or 0. With only 3 and 7 selected,
            // a mix of 3 and 8 is excluded. The row must also pass the Remark3 filter and have
            // InkID equal to PublicInfo.currentCompFormulaDataBaseID, so that ID has to be set
            // before this call.
            string mysql = " select * from ink_store where (ID in " + inNumStr + "  or ( Ink1 in " + inNumStr + "  and Ink2 in " + inNumStrNo0 + "  and Ink3 in " + inNumStrNo0 + "  and Ink4 in " + inNumStrNo0 + ") ) " + ZMLStr1 + " and  InkID=" + PublicInfo.currentCompFormulaDataBaseID + "";
            MySqlDataAdapter InkOriginalData = new MySqlDataAdapter(mysql, SQLManage.getConnection());
            // Fill runs the statement on the connection from SQLManage.getConnection and loads
            // every row before SQLManage.closeDB is called.
            InkOriginalData.Fill(baseData);
            SQLManage.closeDB();

            return baseData;
        }

        /// <summary>
        /// 整理基础数据
        /// </summary>
        public static Dictionary<int, List<Dictionary<string, object>>> reSetBaseData(DataTable dataTableAll)
        {
            // The shared current database ID is reset to the default before any row is read.
            // queryBaseData filters on it and the default dilute and black lookups in this class
            // pass it, so calling this method changes what later calls see.
            int NodataBaseIDTmp = getData.getDefaultDataBaseID();
            PublicInfo.currentCompFormulaDataBaseID = NodataBaseIDTmp;

            Dictionary<int, List<Dictionary<string, object>>> listForClone = new Dictionary<int, List<Dictionary<string, object>>>();
            // One pass per column set 1–4 (Remission1..4, TransparentNum1..4, ZML1..4). Each pass
            // walks every row, and its points end up under the same key in the returned
            // dictionary.
            for (int i = 1; i <= 4; i++)
            {
                List<Dictionary<string, object>> list1 = new List<Dictionary<string, object>>();
                // One converter from remission to Lab is created per pass and reused for every row
                // of that pass.
                IlluminantObserverTECHKON ic = new IlluminantObserverTECHKON();
                int j = 0;
                while (j < dataTableAll.Rows.Count)
                {
                    string ink1Str = dataTableAll.Rows[j]["Ink1"] + "";
                    string num1Str = dataTableAll.Rows[j]["Num1"] + "";
                    double num1Value = 0;
                    try
                    {
                        num1Value = double.Parse(num1Str);
                    }
                    catch
                    {

                    }
                    // Rows with Remark3 "3" get a zml averaged from sets i and i+1 below. Set 4
                    // has no following set, so these rows are not turned into points for it.
                    if (dataTableAll.Rows[j]["Remark3"].ToString().Equals("3") && i == 4)
                    {

                    }
                    else
                    {
                        // The database record for the current ID supplies the ZML1..ZML4 values
                        // used for zml below.
                        KeyValueBean dataSet = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);

                        Dictionary<int, double> remission1Bak = DataFormat.parseByteArrayToRemission(dataTableAll.Rows[j]["Remission" + i]);
                        // remission1 is the curve the point keeps. An empty curve, as judged by
                        // DataFormat.checkIsEmptyRemissionDic, means this row has no data for set
                        // i.
                        Dictionary<int, double> remission1 = DataFormat.parseByteArrayToRemission(dataTableAll.Rows[j]["Remission" + i]);

                        if (DataFormat.checkIsEmptyRemissionDic(remission1))
                        {
                            // j is advanced here because continue skips the increment at the end
                            // of the loop; without it the loop would revisit the same row forever.
                            j++;
                            continue;
                        }
                        // The NOID is taken before the ink-count check at 177, so a row that fails
                        // that check still calls PublicInfo.getNOID.
                        int NOIDtmp = PublicInfo.getNOID();

                        Dictionary<string, object> dirTmp = new Dictionary<string, object>();

                        List<Dictionary<string, double>> LSIN = new List<Dictionary<string, double>>();
                        double transparentNumSUM = 0;
                        double priceSum = 0;
                        Dictionary<string, double> dirTmp1 = new Dictionary<string, double>();
                        // An Ink1 of 0 marks a row that is a base ink itself. It becomes a single
                        // entry with its own ID and Num 1, and its transparency comes from the
                        // row's own TransparentNum column. Otherwise the entry is Ink1 with Num1 /
                        // 100, so a Num1 of 60 becomes 0.6.
                        if (double.Parse(dataTableAll.Rows[j]["Ink1"].ToString()) == 0)
                        {
                            dirTmp1.Add("NameID", double.Parse(dataTableAll.Rows[j]["ID"].ToString()));
                            dirTmp1.Add("Num", 1);
                            transparentNumSUM += double.Parse(dataTableAll.Rows[j]["TransparentNum" + i].ToString()) / 100;
                        }
                        else
                        {
                            dirTmp1.Add("NameID", double.Parse(dataTableAll.Rows[j]["Ink1"].ToString()));
                            dirTmp1.Add("Num", double.Parse(dataTableAll.Rows[j]["Num1"].ToString()) / 100);
                            // The transparency of a mix is the share-weighted sum of each base
                            // ink's TransparentNum from InitData: a TransparentNum of 80 at Num
                            // 0.6 adds 0.8 × 0.6 = 0.48. The (int) cast truncates the double ID
                            // before the lookup.
                            transparentNumSUM += double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)dirTmp1["NameID"]].getValueByKey("TransparentNum" + i).ToString()) / 100 * dirTmp1["Num"];
                        }
                        LSIN.Add(dirTmp1);
                        // Price is summed the same way, as each base ink's price times its share.
                        priceSum += getData.getInkOriginalPriceByID((int)dirTmp1["NameID"]) * dirTmp1["Num"];
                        // An Ink2..Ink4 of 0 is an empty slot and adds no entry. Each filled slot
                        // adds its share, price and weighted transparency exactly as Ink1 does.
                        if (!(double.Parse(dataTableAll.Rows[j]["Ink2"].ToString()) == 0))
                        {
                            Dictionary<string, double> dirTmp2 = new Dictionary<string, double>();
                            dirTmp2.Add("NameID", double.Parse(dataTableAll.Rows[j]["Ink2"].ToString()));
                            dirTmp2.Add("Num", double.Parse(dataTableAll.Rows[j]["Num2"].ToString()) / 100);
                            LSIN.Add(dirTmp2);
                            priceSum += getData.getInkOriginalPriceByID((int)dirTmp2["NameID"]) * dirTmp2["Num"];
                            transparentNumSUM += double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)dirTmp2["NameID"]].getValueByKey("TransparentNum" + i).ToString()) / 100 * dirTmp2["Num"];
                        }
                        if (!(double.Parse(dataTableAll.Rows[j]["Ink3"].ToString()) == 0))
                        {
                            Dictionary<string, double> dirTmp3 = new Dictionary<string, double>();
                            dirTmp3.Add("NameID", double.Parse(dataTableAll.Rows[j]["Ink3"].ToString()));
                            dirTmp3.Add("Num", double.Parse(dataTableAll.Rows[j]["Num3"].ToString()) / 100);
                            LSIN.Add(dirTmp3);
                            priceSum += getData.getInkOriginalPriceByID((int)dirTmp3["NameID"]) * dirTmp3["Num"];
                            transparentNumSUM += double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)dirTmp3["NameID"]].getValueByKey("TransparentNum" + i).ToString()) / 100 * dirTmp3["Num"];
                        }
                        if (!(double.Parse(dataTableAll.Rows[j]["Ink4"].ToString()) == 0))
                        {
                            Dictionary<string, double> dirTmp4 = new Dictionary<string, double>();
                            dirTmp4.Add("NameID", double.Parse(dataTableAll.Rows[j]["Ink4"].ToString()));
                            dirTmp4.Add("Num", double.Parse(dataTableAll.Rows[j]["Num4"].ToString()) / 100);
                            LSIN.Add(dirTmp4);
                            priceSum += getData.getInkOriginalPriceByID((int)dirTmp4["NameID"]) * dirTmp4["Num"];
                            transparentNumSUM += double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)dirTmp4["NameID"]].getValueByKey("TransparentNum" + i).ToString()) / 100 * dirTmp4["Num"];
                        }
                        // Only rows whose ink count is within peiFangMoZHongLiangTMP become
                        // points. Longer mixes are dropped for this set.
                        if (LSIN.Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            Dictionary<string, object> dataInfo = new Dictionary<string, object>();
                            // A copy of the remission and the Remark3 code is filed under the
                            // point's NOID in PublicInfo.list_NOID_BaseDataInfo, so the base data
                            // can be looked up by NOID later.
                            dataInfo["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remission1);//反射率
                            dataInfo["Remark3"] = dataTableAll.Rows[j]["Remark3"].ToString();//配方引用数据类型
                            PublicInfo.list_NOID_BaseDataInfo[NOIDtmp] = PublicInfo.getCopyDictionary_String_Object(dataInfo);

                            // A stored setting of "0" means the current illuminant or observer is
                            // used instead. getReIniReferenceData resolves them the same way.
                            String inkSetIlluminantTmp = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentIlluminant);
                            String inkSetObserverTmp = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentObserver);
                            if (inkSetIlluminantTmp.Equals("0"))
                            {
                                inkSetIlluminantTmp = getData.getCurrentIlluminant();
                            }
                            if (inkSetObserverTmp.Equals("0"))
                            {
                                inkSetObserverTmp = getData.getCurrentObserver();
                            }
                            ColorLABBean labTmp = ic.computingLAB(inkSetIlluminantTmp,inkSetObserverTmp, remission1);


                            // RemarkStrObj records the NOID, the point type (a new ink-store
                            // point) and the Remark3 code.
                            Dictionary<string, object> RemarkStr = new Dictionary<string, object>();
                            RemarkStr["NOID"] = NOIDtmp;
                            RemarkStr["PointType"] = TypeStatus.PointType_InkNewPoint;
                            RemarkStr["Remark3"] = dataTableAll.Rows[j]["Remark3"].ToString();
                            dirTmp.Add("RemarkStrObj", RemarkStr);


                            // L is clamped to 0..100, so a computed L of 101.3 is stored as 100
                            // and -0.4 as 0. A, B, C and H are stored unchanged.
                            dirTmp.Add("L", labTmp.GetL());
                            if (double.Parse(dirTmp["L"].ToString()) < 0)
                            {
                                dirTmp["L"] = 0;
                            }
                            else if (double.Parse(dirTmp["L"].ToString()) > 100)
                            {
                                dirTmp["L"] = 100;
                            }
                            dirTmp.Add("A", labTmp.GetA());
                            dirTmp.Add("B", labTmp.GetB());
                            dirTmp.Add("C", labTmp.GetC());
                            dirTmp.Add("H", labTmp.GetH());
                            // zml is the ZML value of set i from the database record.
                            dirTmp.Add("zml", double.Parse(dataSet.getValueByKey("ZML" + i).ToString()));
                            // For Remark3 "3" the zml is the mean of sets i and i+1, so with ZML1
                            // 2 and ZML2 4, set 1 gets 3.
                            if (dataTableAll.Rows[j]["Remark3"].ToString().Equals("3"))
                            {
                                if (i == 1)
                                {
                                    dirTmp["zml"] = (double.Parse(dataSet.getValueByKey("ZML1").ToString()) + double.Parse(dataSet.getValueByKey("ZML2").ToString())) / 2;
                                }
                                else if (i == 2)
                                {
                                    dirTmp["zml"] = (double.Parse(dataSet.getValueByKey("ZML2").ToString()) + double.Parse(dataSet.getValueByKey("ZML3").ToString())) / 2;
                                }
                                else if (i == 3)
                                {
                                    dirTmp["zml"] = (double.Parse(dataSet.getValueByKey("ZML3").ToString()) + double.Parse(dataSet.getValueByKey("ZML4").ToString())) / 2;
                                }
                            }


                            double JDC = GongShi.compJDCWithReferenceFroComp(double.Parse(dirTmp["L"].ToString()), labTmp.GetA(), labTmp.GetB());
                            dirTmp.Add("JDC", JDC.ToString("f2"));

                            // The ListNameIDNum list and the remission dictionary are stored by
                            // reference, while list_NOID_BaseDataInfo holds the copy made at 180.
                            dirTmp.Add("ListNameIDNum", LSIN);
                            dirTmp.Add("TransparentNum", transparentNumSUM);
                            dirTmp.Add("Price", priceSum);
                            dirTmp.Add("Remission", remission1);
                            // PiPeiLv is derived from the remission curve by
                            // GongShi.compSampleRemissionPiPeiLv and stored as a double.
                            double PiPeiLv = GongShi.compSampleRemissionPiPeiLv(remission1);
                            dirTmp.Add("PiPeiLv", PiPeiLv);

                            dirTmp.Add("ID", dataTableAll.Rows[j]["ID"] + "");
                            dirTmp.Add("InkID", dataTableAll.Rows[j]["InkID"] + "");
                            dirTmp.Add("InkType", dataTableAll.Rows[j]["InkType"].ToString());
                            // Name is only set for single-ink points, so code that reads Name has
                            // to expect it to be missing on mixes.
                            if (LSIN.Count == 1)
                            {
                                dirTmp.Add("Name", dataTableAll.Rows[j]["Name"] + "");
                            }
                            dirTmp["NOID"] = NOIDtmp;
                            // sourceMsg tags library points. The hue-shifted copies below get
                            // their own tags, and filterToGroupAndRunH compares against those tags
                            // so that copies are not counted as real group members.
                            dirTmp["sourceMsg"] = "油墨库点";
                            // The JDC entry is stored as 0 here. getListInk recomputes JDC from L,
                            // A and B on the points it returns.
                            dirTmp["JDC"] = 0;
                            list1.Add(dirTmp);

                            // Hue wraps at 360, so points near the seam get a second copy shifted
                            // by 360 that can bracket targets on the other side. Example: a point
                            // at H 10 gets a copy at 370, so a target of 350 can be blended
                            // between a point at 340 and that copy. A point at H 330 gets a copy
                            // at -30.
                            double H = double.Parse(dirTmp["H"].ToString());
                            if (H < 45)
                            {
                                Dictionary<string, object> newDirTmp = PublicInfo.getCopyDictionary_String_Object(dirTmp);
                                newDirTmp["H"] = H + 360;
                                // Each copy gets its own NOID, written both at the top level and
                                // inside RemarkStrObj, so logs and lookups can tell it apart from
                                // the original.
                                int NOIDtmpH = PublicInfo.getNOID();
                                ((Dictionary<string, object>)newDirTmp["RemarkStrObj"])["NOID"] = NOIDtmpH;
                                newDirTmp["NOID"] = NOIDtmpH;
                                newDirTmp["sourceMsg"] = "油墨库点 H+360";
                                list1.Add(newDirTmp);
                            }
                            else if (H > 315)
                            {
                                Dictionary<string, object> newDirTmp = PublicInfo.getCopyDictionary_String_Object(dirTmp);
                                newDirTmp["H"] = H - 360;
                                int NOIDtmpH = PublicInfo.getNOID();
                                ((Dictionary<string, object>)newDirTmp["RemarkStrObj"])["NOID"] = NOIDtmpH;
                                newDirTmp["NOID"] = NOIDtmpH;
                                newDirTmp["sourceMsg"] = "油墨库点 H-360";
                                list1.Add(newDirTmp);
                            }
                        }
                    }
                    j += 1;
                }
                // Points for set i, with originals and hue copies in row order.
                listForClone[i] = list1;
            }
            return listForClone;
        }

        /// <summary>
        /// 计算配方L a b和墨的量
        /// </summary>
        /// <param name="p_choose0_Value">点1</param>
        /// <param name="p_choose1_Value">点2</param>
        /// <param name="computingByLABCH"> 按照L或a或b或H 运算</param>
        /// <param name="computingByLABCHRefNum">按照LAB运算的数值</param>
        /// <param name="aginUseSysValue">再调用系统值</param>
        /// <param name="isFormula">false时是修正不灵敏默认且lastSysResult再用系统值不等于1；true时是配方运算</param>
        /// <param name="lastSysResult">上一步的再用系统值</param>
        /// <param name="isMustToUserRemissiionComp">是否必须进行反射率修正</param>
        /// <returns></returns>
        public static Dictionary<string, object> ComputingFormulaLABAndNum(Dictionary<string, object> p_choose0_Value, Dictionary<string, object> p_choose1_Value, string computingByLABCH, double computingByLABCHRefNum, double aginUseSysValue, bool isFormula, double lastSysResult, bool isMustToUserRemissiionComp = false, int onlyCompOneRemissionNum = 0)
        {
            // The two ink lists are aligned first. After both loops, p_choose0_LSIN and
            // p_choose1_LSIN have the same length and the same NameID at every index, with 0 for
            // an ink a point lacks. Example: point 1 [3:0.6, 7:0.4] and point 2 [3:0.5, 9:0.5]
            // give [3:0.6, 7:0.4, 9:0] and [3:0.5, 7:0, 9:0.5]. The entries are new dictionaries,
            // so later writes leave the input points' lists untouched.
            List<Dictionary<string, double>> p_choose0_Num = (List<Dictionary<string, double>>)p_choose0_Value["ListNameIDNum"];
            List<Dictionary<string, double>> p_choose1_Num = (List<Dictionary<string, double>>)p_choose1_Value["ListNameIDNum"];
            List<Dictionary<string, double>> p_choose0_LSIN = new List<Dictionary<string, double>>();
            List<Dictionary<string, double>> p_choose1_LSIN = new List<Dictionary<string, double>>();
            int i1 = 0;
            while (i1 < p_choose0_Num.Count)
            {
                bool SelectBigTF = false;
                int i2 = 0;
                while (i2 < p_choose1_Num.Count)
                {
                    // A NameID of 0 never pairs. If an ID occurs twice in point 2, point 1's entry
                    // is added once per occurrence.
                    if (p_choose0_Num[i1]["NameID"] == p_choose1_Num[i2]["NameID"] && p_choose1_Num[i2]["NameID"] != 0)
                    {
                        Dictionary<string, double> dirTmp_choose0_LSIN = new Dictionary<string, double>();
                        dirTmp_choose0_LSIN.Add("NameID", p_choose0_Num[i1]["NameID"]);
                        dirTmp_choose0_LSIN.Add("Num", p_choose0_Num[i1]["Num"]);
                        p_choose0_LSIN.Add(dirTmp_choose0_LSIN);
                        Dictionary<string, double> dirTmp_choose1_LSIN = new Dictionary<string, double>();
                        dirTmp_choose1_LSIN.Add("NameID", p_choose1_Num[i2]["NameID"]);
                        dirTmp_choose1_LSIN.Add("Num", p_choose1_Num[i2]["Num"]);
                        p_choose1_LSIN.Add(dirTmp_choose1_LSIN);
                        SelectBigTF = true;
                    }
                    i2 += 1;
                }
                // An ink found only in point 1 is kept with amount 0 for point 2.
                if (!SelectBigTF && p_choose0_Num[i1]["NameID"] != 0 )
                {
                    Dictionary<string, double> dirTmp_choose0_LSIN = new Dictionary<string, double>();
                    dirTmp_choose0_LSIN.Add("NameID", p_choose0_Num[i1]["NameID"]);
                    dirTmp_choose0_LSIN.Add("Num", p_choose0_Num[i1]["Num"]);
                    p_choose0_LSIN.Add(dirTmp_choose0_LSIN);
                    Dictionary<string, double> dirTmp_choose1_LSIN = new Dictionary<string, double>();
                    dirTmp_choose1_LSIN.Add("NameID", p_choose0_Num[i1]["NameID"]);
                    dirTmp_choose1_LSIN.Add("Num", 0);
                    p_choose1_LSIN.Add(dirTmp_choose1_LSIN);
                }
                i1 += 1;
            }
            int i3 = 0;
            // The second pass adds inks found only in point 2, with amount 0 for point 1. Inks
            // present in both lists were already added by the first pass.
            while (i3 < p_choose1_Num.Count)
            {
                bool SelectBigTF = false;
                int i4 = 0;
                while (i4 < p_choose0_Num.Count)
                {
                    if (p_choose1_Num[i3]["NameID"] == p_choose0_Num[i4]["NameID"] && p_choose0_Num[i4]["NameID"] !=0)
                    {
                        SelectBigTF = true;
                    }
                    i4 += 1;
                }
                if (!SelectBigTF && p_choose1_Num[i3]["NameID"] != 0)
                {
                    Dictionary<string, double> dirTmp_choose1_LSIN = new Dictionary<string, double>();
                    dirTmp_choose1_LSIN.Add("NameID", p_choose1_Num[i3]["NameID"]);
                    dirTmp_choose1_LSIN.Add("Num", p_choose1_Num[i3]["Num"]);
                    p_choose1_LSIN.Add(dirTmp_choose1_LSIN);
                    Dictionary<string, double> dirTmp_choose0_LSIN = new Dictionary<string, double>();
                    dirTmp_choose0_LSIN.Add("NameID", p_choose1_Num[i3]["NameID"]);
                    dirTmp_choose0_LSIN.Add("Num", 0);
                    p_choose0_LSIN.Add( dirTmp_choose0_LSIN);
                }
                i3 += 1;
            }

            Dictionary<string, object> mainDir = new Dictionary<string, object>();
            double lastL = 0;
            double lastA = 0;
            double lastB = 0;
            double lastC = 0;
            double lastH = 0;

            // Values are read through ToString and parsed, so each key may hold a double or a
            // numeric string such as the "f2" JDC strings. A missing key throws.
            double p_choose0_L = double.Parse(p_choose0_Value["L"].ToString());
            double p_choose0_A = double.Parse(p_choose0_Value["A"].ToString());
            double p_choose0_B = double.Parse(p_choose0_Value["B"].ToString());
            double p_choose0_C = double.Parse(p_choose0_Value["C"].ToString());
            double p_choose0_H = double.Parse(p_choose0_Value["H"].ToString());
            double p_choose0_JDC = double.Parse(p_choose0_Value["JDC"].ToString());
            double p_choose0_zml = double.Parse(p_choose0_Value["zml"].ToString());
            double p_choose1_L = double.Parse(p_choose1_Value["L"].ToString());
            double p_choose1_A = double.Parse(p_choose1_Value["A"].ToString());
            double p_choose1_B = double.Parse(p_choose1_Value["B"].ToString());
            double p_choose1_C = double.Parse(p_choose1_Value["C"].ToString());
            double p_choose1_H = double.Parse(p_choose1_Value["H"].ToString());
            double p_choose1_JDC = double.Parse(p_choose1_Value["JDC"].ToString());
            double p_choose1_zml = double.Parse(p_choose1_Value["zml"].ToString());

            double LSin = p_choose0_L - p_choose1_L;
            double ASin = p_choose0_A - p_choose1_A;
            double BSin = p_choose0_B - p_choose1_B;
            double valueSin = Math.Max(Math.Max(Math.Abs(LSin), Math.Abs(ASin)), Math.Abs(BSin));


            // colorBiLi ends up as point 1's weight. Every mode below computes X = X2 − (X2 − X1)
            // × w, which equals w × X1 + (1 − w) × X2. If the chosen mode's check fails, or the
            // mode string is none of L, A, B, C and H, then colorBiLi and lastL..lastH stay 0 and
            // sourceMsg stays empty.
            double colorBiLi = 0;//比例

            double bifenLv2 = 1;
            // oneLSIN is the same list object as p_choose0_LSIN, so the amount loops below
            // overwrite point 1's aligned amounts in place with the blended ones.
            List<Dictionary<string, double>> oneLSIN = p_choose0_LSIN;
            Dictionary<int, double> p_choose0_Remission = (Dictionary<int, double>)p_choose0_Value["Remission"];
            Dictionary<int, double> p_choose1_Remission = (Dictionary<int, double>)p_choose1_Value["Remission"];
            Dictionary<int, double> reference_remission1 = InitData.reference_remission_Base;
            // Starts as a copy of point 1's remission, and every wavelength step below overwrites
            // it with the blend.
            Dictionary<int, double> p_lastRemission = PublicInfo.getCopyDictionary_Int_Double(p_choose0_Remission);

            CheckData tmpCheckD = new CheckData();
            string sourceMsg = "";
            if (computingByLABCH.Equals("L"))
            {
                // The blend is computed only when CheckData.CheckLABComplateCenter accepts the
                // target against the two points' values.
                if (tmpCheckD.CheckLABComplateCenter(computingByLABCHRefNum, p_choose0_L, p_choose1_L))
                {
                    sourceMsg = "L运算方式 点1 L=" + p_choose0_L.ToString("f2") + ",标准 L=" + computingByLABCHRefNum.ToString("f2") + " ,点2 L=" + p_choose1_L.ToString("f2");
                    // Example in L mode: point 1 L 80, point 2 L 40 and target 60 give colorBiLi =
                    // (40 − 60) / (40 − 80) = 0.5. a and b are then taken halfway between the
                    // points, and L is set to the target exactly.
                    colorBiLi = (p_choose1_L - computingByLABCHRefNum) / (p_choose1_L - p_choose0_L);
                    lastA = p_choose1_A - (p_choose1_A - p_choose0_A) * colorBiLi;
                    lastL = computingByLABCHRefNum;
                    lastB = p_choose1_B - (p_choose1_B - p_choose0_B) * colorBiLi;
                    lastC = GongShi.GetCValueByAB(lastA, lastB);
                    lastH = GongShi.GetHValueByAB(lastA, lastB);
                }
            }
            else if (computingByLABCH.Equals("A"))
            {
                if (tmpCheckD.CheckLABComplateCenter(computingByLABCHRefNum, p_choose0_A, p_choose1_A))
                {
                    sourceMsg = "A运算方式 点1 A=" + p_choose0_A.ToString("f2") + ",标准 A=" + computingByLABCHRefNum.ToString("f2") + " ,点2 A=" + p_choose1_A.ToString("f2");
                    // Same rule as L mode with a as the driving value. L and b are interpolated
                    // with the same weight, and C and H are derived from the new a and b.
                    colorBiLi = (p_choose1_A - computingByLABCHRefNum) / (p_choose1_A - p_choose0_A);
                    lastL = p_choose1_L - (p_choose1_L - p_choose0_L) * colorBiLi;
                    lastA = computingByLABCHRefNum;
                    lastB = p_choose1_B - (p_choose1_B - p_choose0_B) * colorBiLi;
                    lastC = GongShi.GetCValueByAB(lastA, lastB);
                    lastH = GongShi.GetHValueByAB(lastA, lastB);
                }
            }
            else if (computingByLABCH.Equals("B"))
            {
                if (tmpCheckD.CheckLABComplateCenter(computingByLABCHRefNum, p_choose0_B, p_choose1_B))
                {
                    sourceMsg = "B运算方式 点1 B=" + p_choose0_B.ToString("f2") + ",标准 B=" + computingByLABCHRefNum.ToString("f2") + " ,点2 B=" + p_choose1_B.ToString("f2");
                    // B mode sets b to the target and interpolates L and a with the weight.
                    colorBiLi = (p_choose1_B - computingByLABCHRefNum) / (p_choose1_B - p_choose0_B);
                    lastL = p_choose1_L - (p_choose1_L - p_choose0_L) * colorBiLi;
                    lastB = computingByLABCHRefNum;
                    lastA = p_choose1_A - (p_choose1_A - p_choose0_A) * colorBiLi;
                    lastC = GongShi.GetCValueByAB(lastA, lastB);
                    lastH = GongShi.GetHValueByAB(lastA, lastB);
                }
            }
            else if (computingByLABCH.Equals("C"))
            {
                if (tmpCheckD.CheckLABComplateCenter(computingByLABCHRefNum, p_choose0_C, p_choose1_C))
                {
                    sourceMsg = "C运算方式 点1 C=" + p_choose0_C.ToString("f2") + ",标准 C=" + computingByLABCHRefNum.ToString("f2") + " ,点2 C=" + p_choose1_C.ToString("f2");
                    // C mode sets C to the target without recomputing it from a and b, while H is
                    // derived from the interpolated a and b.
                    colorBiLi = (p_choose1_C - computingByLABCHRefNum) / (p_choose1_C - p_choose0_C);
                    lastL = p_choose1_L - (p_choose1_L - p_choose0_L) * colorBiLi;
                    lastC = computingByLABCHRefNum;
                    lastA = p_choose1_A - (p_choose1_A - p_choose0_A) * colorBiLi;
                    lastB = p_choose1_B - (p_choose1_B - p_choose0_B) * colorBiLi;
                    lastH = GongShi.GetHValueByAB(lastA, lastB);
                }
            }
            else if (computingByLABCH.Equals("H"))
            {
                // H mode reads the shared SelroLin.reference_forpeifang, which must already hold A
                // and B before an H-mode call.
                if (tmpCheckD.CheckLABComplateCenter(computingByLABCHRefNum, p_choose0_H, p_choose1_H))
                {
                    sourceMsg = "H运算方式 点1 H=" + p_choose0_H.ToString("f2") + ",标准 H=" + computingByLABCHRefNum.ToString("f2") + " ,点2 H=" + p_choose1_H.ToString("f2");
                    //将标准H的b*/a*值转到基墨或者萃取物里面去 得到原点
                    double reference_forpeifang_B_AdivideA = SelroLin.reference_forpeifang["B"] / SelroLin.reference_forpeifang["A"];
                    // H mode treats the target hue as a line through the a-b origin with slope k1
                    // = B/A of SelroLin.reference_forpeifang. The line through point 1 and point 2
                    // is b = b_Divide_a * a + b_b. Solving b_Divide_a * a + b_b = k1 * a gives
                    // referenceA = -b_b / (b_Divide_a - k1) and referenceB = referenceA * k1.
                    // Example: point 1 at (a 10, b 0), point 2 at (a 0, b 10) and a reference with
                    // B/A = 1 give b_Divide_a = -1, b_b = 10, referenceA = 5 and referenceB = 5.
                    double b_Divide_a = (p_choose1_B - p_choose0_B) / (p_choose1_A - p_choose0_A);
                    double b_b = p_choose0_B - p_choose0_A * b_Divide_a;
                    double referenceA = (b_b - 0) * -1 / (b_Divide_a - reference_forpeifang_B_AdivideA);//a = - b/ (k-k1)
                    double referenceB = referenceA * reference_forpeifang_B_AdivideA;//b = a*k1


                    //通过点1点2构建一个新的原点 
                    double lenLine_ZeroPoint_p0 = Math.Sqrt((p_choose0_A - p_choose1_A) * (p_choose0_A - p_choose1_A) + (p_choose0_B - p_choose1_B) * (p_choose0_B - p_choose1_B));//得到点1到点2的长度
                    // bifenLv is the distance from the hue-line crossing to point 1 divided by the
                    // distance between the points, so it is point 2's weight along the segment. In
                    // the example above this gives 7.07 / 14.14 = 0.5. Both lengths are unsigned,
                    // so the ratio falls between 0 and 1 only when the crossing lies between the
                    // two points.
                    double lenLine_NewZeroPoint_p0 = Math.Sqrt((referenceA - p_choose0_A) * (referenceA - p_choose0_A) + (referenceB - p_choose0_B) * (referenceB - p_choose0_B));//得到新原点到点1的长度
                    double bifenLv = lenLine_NewZeroPoint_p0 / lenLine_ZeroPoint_p0;//得到新原点到点1的长度 / 点1到点2的长度

                    double O2_p0_bifenLv = 1 - bifenLv;//计算挪动坐标系 要a或者b的原值 * O2_p0_bifenLv 即是挪动后的坐标下的a或者b

                    // Setting colorBiLi to 1 − bifenLv keeps its meaning as point 1's weight. L, a
                    // and b are blended with these weights, and H is set to the target.
                    colorBiLi = O2_p0_bifenLv;

                    lastL = p_choose0_L * O2_p0_bifenLv + p_choose1_L * bifenLv;
                    lastA = p_choose0_A * O2_p0_bifenLv + p_choose1_A * bifenLv;
                    lastB = p_choose0_B * O2_p0_bifenLv + p_choose1_B * bifenLv;
                    // C is recomputed here as the length of the blended (a, b).
                    lastC = Math.Sqrt(lastA * lastA + lastB * lastB);
                    lastH = computingByLABCHRefNum;
                }
            }
            // Remission is blended at each wavelength from REMISSION_START to REMISSION_END in
            // REMISSION_STEP, with point 1 weighted by colorBiLi. Each value is rounded with
            // PublicInfo.remissionToStringF and clamped to 0..1. Example: a weight of 0.25 with
            // 0.8 and 0.4 gives 0.2 + 0.3 = 0.5. Both input curves must contain every wavelength
            // key, or the lookup throws.
            int VAR_I_REMISSION_ERROR = ColorLABBean.REMISSION_START;
            while (VAR_I_REMISSION_ERROR <= ColorLABBean.REMISSION_END)
            {
                p_lastRemission[VAR_I_REMISSION_ERROR] = (p_choose0_Remission[VAR_I_REMISSION_ERROR] * colorBiLi) + (p_choose1_Remission[VAR_I_REMISSION_ERROR] * (1 - colorBiLi));//比例值
                p_lastRemission[VAR_I_REMISSION_ERROR] = double.Parse(p_lastRemission[VAR_I_REMISSION_ERROR].ToString(PublicInfo.remissionToStringF));
                if (p_lastRemission[VAR_I_REMISSION_ERROR] < 0)
                {
                    p_lastRemission[VAR_I_REMISSION_ERROR] = 0;
                }
                if (p_lastRemission[VAR_I_REMISSION_ERROR] > 1)
                {
                    p_lastRemission[VAR_I_REMISSION_ERROR] = 1;
                }
                VAR_I_REMISSION_ERROR += ColorLABBean.REMISSION_STEP;
            }


            double sourceSysValue = 1;
            double lastSysUserResult = 1;
            // In formula mode the weights are rescaled by aginUseSysValue. bifenLv2 becomes (1 −
            // colorBiLi) × aginUseSysValue, and colorBiLi becomes 1 − bifenLv2. Example: colorBiLi
            // 0.5 and aginUseSysValue 0.8 give bifenLv2 0.4 and colorBiLi 0.6. With
            // aginUseSysValue 1, which every call in this class passes, the weights are unchanged.
            if (isFormula)//配方运算 
            {
                double ChaZhiBi = 0;//差值点跟样品点JDC总值
                double PiPeiLvBiLi = 0;//两点的匹配率比例值

                PiPeiLvBiLi = p_choose1_JDC / p_choose0_JDC;


                ChaZhiBi = 1 - colorBiLi;

                lastSysUserResult = 1;
                sourceSysValue = lastSysUserResult;

                if (aginUseSysValue != 1.0d && !isFormula)
                {
                    lastSysUserResult = lastSysResult; //修正不灵敏时特殊处理  默认是1
                }
                else
                {
                    lastSysUserResult = sourceSysValue * ChaZhiBi;
                }

                bifenLv2 = lastSysUserResult * aginUseSysValue;
                // A point-2 weight outside 0..1 raises the shared
                // PublicInfo.isExceptionInAmendment_BFBbigOne flag. This method only sets the flag
                // and never clears it.
                if (bifenLv2 > 1 || bifenLv2 < 0)
                {
                    PublicInfo.isExceptionInAmendment_BFBbigOne = true;
                }

                colorBiLi = 1 - bifenLv2;
            }
            else
            {
                // Outside formula mode, when aginUseSysValue is not 1, the previous step's
                // lastSysResult is applied too: bifenLv2 = lastSysResult × aginUseSysValue × (1 −
                // colorBiLi). Example: colorBiLi 0.3, aginUseSysValue 0.5 and lastSysResult 0.9
                // give 0.9 × 0.5 × 0.7 = 0.315 and colorBiLi 0.685. With aginUseSysValue 1 the
                // weights stay 1 − colorBiLi and colorBiLi.
                bifenLv2 = 1 - colorBiLi;
                bifenLv2 = sourceSysValue * bifenLv2;
                lastSysUserResult = bifenLv2;

                if (aginUseSysValue != 1.0d && !isFormula)
                {
                    lastSysUserResult = lastSysResult;  //特殊处理  修正不灵敏默认是1
                }

                if (aginUseSysValue != 1.0d)
                {
                    bifenLv2 = lastSysUserResult * aginUseSysValue * bifenLv2;
                }
                else
                {
                    bifenLv2 = lastSysUserResult * aginUseSysValue;
                }

                colorBiLi = 1 - bifenLv2;

                if (bifenLv2 > 1 || bifenLv2 < 0)
                {
                    PublicInfo.isExceptionInAmendment_BFBbigOne = true;
                }
            }


            double full_factor = 1;
            double p_choose0_sumNum = 0;
            int i5 = 0;
            while (i5 < p_choose1_Num.Count)
            {
                if (getData.checkIsChongDangMo((int)p_choose1_Num[i5]["NameID"]))
                {
                    p_choose0_sumNum = p_choose0_sumNum + p_choose1_Num[i5]["Num"];
                }
                i5 += 1;
            }
            double p_choose1_sumNum = 0;
            int i6 = 0;
            while (i6 < p_choose0_Num.Count)
            {
                if (getData.checkIsChongDangMo((int)p_choose0_Num[i6]["NameID"]))
                {
                    p_choose1_sumNum = p_choose1_sumNum + p_choose0_Num[i6]["Num"];
                }
                i6 += 1;
            }
            if (!(full_factor == 1))
            {
                if (p_choose1_sumNum < p_choose0_sumNum)
                {
                    int i7 = 0;
                    while (i7 < oneLSIN.Count)
                    {
                        if (getData.checkIsChongDangMo((int)p_choose1_LSIN[i7]["NameID"]))
                        {
                            oneLSIN[i7]["Num"] = colorBiLi * p_choose0_LSIN[i7]["Num"] + bifenLv2 * p_choose1_LSIN[i7]["Num"] * full_factor;
                        }
                        else
                        {
                            oneLSIN[i7]["Num"] = colorBiLi * p_choose0_LSIN[i7]["Num"] + bifenLv2 * p_choose1_LSIN[i7]["Num"];
                        }
                        i7 += 1;
                    }
                }
                else
                {
                    int i8 = 0;
                    while (i8 < oneLSIN.Count)
                    {
                        oneLSIN[i8]["Num"] = colorBiLi * p_choose0_LSIN[i8]["Num"] + bifenLv2 * p_choose1_LSIN[i8]["Num"] * full_factor;
                        i8 += 1;
                    }
                }
            }
            else
            {
                // Each ink amount is blended with the final weights as colorBiLi × amount1 +
                // bifenLv2 × amount2. In the alignment example with weights 0.5 and 0.5, ink 3
                // gets 0.55, ink 7 gets 0.2 and ink 9 gets 0.25.
                int i9 = 0;
                while (i9 < oneLSIN.Count)
                {
                    oneLSIN[i9]["Num"] = colorBiLi * p_choose0_LSIN[i9]["Num"] + bifenLv2 * p_choose1_LSIN[i9]["Num"];
                    i9 += 1;
                }
            }


            // Amounts above 1 are capped at 1 before normalising.
            int i10 = 0;
            while (i10 < oneLSIN.Count)
            {
                if (oneLSIN[i10]["Num"] > 1)
                {
                    oneLSIN[i10]["Num"] = 1;
                }
                i10 += 1;
            }
            // Entries with zero or negative amounts are removed. After each removal the index is
            // set back to -1 so the scan restarts on the shifted list. [0.4, 0, 0.6] becomes [0.4,
            // 0.6], so a result can hold fewer inks than the aligned lists.
            int VAR_I_REMISSION_ERROR1 = 0;
            while (VAR_I_REMISSION_ERROR1 < oneLSIN.Count)
            {
                if (oneLSIN[VAR_I_REMISSION_ERROR1]["Num"] <= 0)
                {
                    oneLSIN.RemoveAt(VAR_I_REMISSION_ERROR1); VAR_I_REMISSION_ERROR1 = -1;
                }
                VAR_I_REMISSION_ERROR1 += 1;
            }
            // Remaining amounts are raised to a floor of about 0.00001, so no kept ink ends with a
            // vanishing share.
            int i = 0;
            while (i < oneLSIN.Count)
            {
                if (oneLSIN[i]["Num"] < 0.00001f)
                {
                    oneLSIN[i]["Num"] = 0.00001f;
                }
                i += 1;
            }


            // Amounts are normalised to sum 1, and the price is summed from the normalised shares,
            // so [0.4, 0.4] becomes [0.5, 0.5]. An empty list skips the division loop, which
            // leaves ListNameIDNum empty and Price 0.
            double oneLSINNumHe = 0;
            i = 0;
            while (i < oneLSIN.Count)
            {
                oneLSINNumHe += oneLSIN[i]["Num"];
                i += 1;
            }

            double priceSum = 0;
            i = 0;
            while (i < oneLSIN.Count)
            {
                oneLSIN[i]["Num"] = oneLSIN[i]["Num"] / oneLSINNumHe;
                priceSum += getData.getInkOriginalPriceByID((int)oneLSIN[i]["NameID"]) * oneLSIN[i]["Num"];
                i += 1;
            }

            // The result's JDC comes from its new L, a and b. When the mode check failed, all
            // three are 0.
            double newJDC = GongShi.compJDCWithReferenceFroComp(lastL, lastA, lastB);

            // RemarkStrObj keeps references to both input points as PointOne and PointTwo.
            // getPointAllSumE follows these to sum E over a chain of blends.
            int nofaifei = PublicInfo.getNOID();
            Dictionary<string, object> RemarkStr = new Dictionary<string, object>();
            RemarkStr["NOID"] = nofaifei;
            RemarkStr["PointType"] = TypeStatus.PointType_TwoPointComp;
            RemarkStr["PointOne"] = p_choose0_Value;
            RemarkStr["PointTwo"] = p_choose1_Value;
            RemarkStr["Remark"] = sourceSysValue + " (填充系数：" + full_factor + ")";

            mainDir.Add("RemarkStrObj", RemarkStr);

            mainDir.Add("ListNameIDNum", oneLSIN);
            mainDir.Add("L", lastL);
            mainDir.Add("A", lastA);
            mainDir.Add("B", lastB);
            mainDir.Add("C", lastC);
            mainDir.Add("H", lastH);
            mainDir.Add("JDC", newJDC.ToString("f2"));
            mainDir.Add("Price", priceSum);
            // PiPeiLv is computed from the blended remission and stored as an "f2" string, whereas
            // library points store a double.
            mainDir.Add("PiPeiLv", GongShi.compSampleRemissionPiPeiLv(p_lastRemission).ToString("f2"));
            mainDir.Add("Remission", p_lastRemission);
            mainDir.Add("sourceMsg", sourceMsg);
            mainDir.Add("NOID", nofaifei);
            // otherData records the inputs, their weights and E values, and the system values
            // used, keyed by the PublicInfo.sample_data_key_* names.
            Dictionary<string, object> otherDataInfo = new Dictionary<string, object>();
            otherDataInfo.Add(PublicInfo.sample_data_key_SamplePoint, p_choose0_Value);
            otherDataInfo.Add(PublicInfo.sample_data_key_AmendmenPoint, p_choose1_Value);
            otherDataInfo.Add(PublicInfo.sample_data_key_SamplePointBFB, colorBiLi);
            otherDataInfo.Add(PublicInfo.sample_data_key_AmendmentPointBFB, bifenLv2);
            otherDataInfo.Add(PublicInfo.sample_data_key_SamplePointJDC, p_choose0_Value["JDC"]);
            otherDataInfo.Add(PublicInfo.sample_data_key_AmendmentPointJDC, p_choose1_Value["JDC"]);
            // JDC1 and JDC2 are the two input points' E values, recomputed from their L, a and b.
            // Their presence marks a point as a two-point result. Their sum is the ranking key in
            // getFilterSameInkList, filterToGroupAndRunH, runListPoint_EAndEheRes,
            // getMinEsumByListPoint and the oneToList methods.
            mainDir.Add("JDC1", GongShi.compJDCWithReferenceFroComp(double.Parse(p_choose0_Value["L"].ToString()), double.Parse(p_choose0_Value["A"].ToString()), double.Parse(p_choose0_Value["B"].ToString())).ToString("f2"));
            mainDir.Add("JDC2", GongShi.compJDCWithReferenceFroComp(double.Parse(p_choose1_Value["L"].ToString()), double.Parse(p_choose1_Value["A"].ToString()), double.Parse(p_choose1_Value["B"].ToString())).ToString("f2"));

            otherDataInfo.Add(PublicInfo.sample_data_key_ResultPointJDC, newJDC.ToString("f2"));
            otherDataInfo.Add(PublicInfo.sample_data_key_CompSysValue, lastSysUserResult.ToString("f3"));
            otherDataInfo.Add(PublicInfo.sample_data_key_AginUseSysValue, aginUseSysValue.ToString("f3"));
            otherDataInfo.Add(PublicInfo.sample_data_key_CompByL0A1B2, computingByLABCH);

            // zml is blended with the same weights, so zml 2 and 4 at 0.5 each give 3.
            double pomoZhong0BiLi = double.Parse(((Dictionary<string, object>)otherDataInfo[PublicInfo.sample_data_key_SamplePoint])["zml"].ToString()) * double.Parse(otherDataInfo[PublicInfo.sample_data_key_SamplePointBFB].ToString());
            double pomoZhong1BiLi = double.Parse(((Dictionary<string, object>)otherDataInfo[PublicInfo.sample_data_key_AmendmenPoint])["zml"].ToString()) * double.Parse(otherDataInfo[PublicInfo.sample_data_key_AmendmentPointBFB].ToString());
            double resultpomoZhhongBiLiSUM = pomoZhong0BiLi + pomoZhong1BiLi;
            mainDir.Add("zml", resultpomoZhhongBiLiSUM);

            // otherData is stored in mainDir, and mainDir is stored back in otherData, so the two
            // dictionaries refer to each other.
            mainDir.Add("otherData", otherDataInfo);
            otherDataInfo.Add(PublicInfo.sample_data_key_ResultPoint, mainDir);

            return mainDir;
        }

        /// <summary>
        /// 获取基础数据参照墨
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, double> getReIniReferenceData()
        {
            Dictionary<string, double> dri = new Dictionary<string, double>();

            // When the current database substrate is chosen, the reference is a copy of the main
            // form's reference_Base with no recomputation.
            if (PublicInfo.isChooseCurrentDataBaseSubstrate)
            {
                dri = PublicInfo.getCopyDictionary_String_Double(PublicInfo.mainForm.reference_Base);
            }
            else
            {
                //Substrate，表示为基材
                //ILLUMINANT用来表示简单的颜色系统和工具,作为不同标准条件下颜色属性的计算基础，如用于各种色度测量的D65迪亮光源，A白炽灯光源，以及用于颜色配色的F2荧光灯光源等。
                //Observer,表示观察者

                //基材
                Dictionary<int, double> tmp_baseReferenceRemission = new Dictionary<int, double>();//计算出来的基础墨反射率
                Dictionary<int, double> sourceBaseMaterialRemission = PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission();
                // The measured substrate curve arrives from the main form as an instrument string
                // and is parsed into a wavelength dictionary.
                string currentInstrumentsBaseMaterialRemissionStr = PublicInfo.mainForm.getForPeiFangOrXiuZhengReferenceRemissionStr();//获得的额基墨反射率
                Dictionary<int, double> currentBaseMaterialRemission = DataFormat.parseInstrumentsRemissionStrToDictionary(currentInstrumentsBaseMaterialRemissionStr);
                // Each wavelength of the measured curve is shifted by half the difference between
                // the current and the database substrate curves, then rounded to 4 decimals and
                // clamped to 0..1. Example: measured 0.80, current substrate 0.85 and database
                // substrate 0.81 give 0.80 − 0.04 × 0.5 = 0.78.
                double zoomToCurrBL = 0.5;
                int VAR_I_REMISSION_ERROR = ColorLABBean.REMISSION_START;
                while (VAR_I_REMISSION_ERROR <= ColorLABBean.REMISSION_END)
                {
                    tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] = currentBaseMaterialRemission[VAR_I_REMISSION_ERROR] - (PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission()[VAR_I_REMISSION_ERROR] - PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission()[VAR_I_REMISSION_ERROR]) * zoomToCurrBL;
                    tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] = double.Parse(tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR].ToString("f4"));
                    if (tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] < 0)
                    {
                        tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] = 0;
                    }
                    if (tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] > 1)
                    {
                        tmp_baseReferenceRemission[VAR_I_REMISSION_ERROR] = 1;
                    }
                    VAR_I_REMISSION_ERROR += ColorLABBean.REMISSION_STEP;
                }

                String currIllumI = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentIlluminant);
                String currObserI = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentObserver);
                if (currIllumI.Equals("0"))
                {
                    currIllumI = getData.getCurrentIlluminant();
                }
                if (currObserI.Equals("0"))
                {
                    currObserI = getData.getCurrentObserver();
                }

                IlluminantObserverTECHKON ic = new IlluminantObserverTECHKON();
                // The corrected curve is converted to Lab, and C and H are derived from a and b
                // for the returned reference.
                ColorLABBean bean = ic.computingLAB(currIllumI, currObserI, tmp_baseReferenceRemission);//吐出基材反射率


                dri["L"] = bean.GetL();
                dri["A"] = bean.GetA();
                dri["B"] = bean.GetB();
                Double reference_c = GongShi.GetCValueByAB(dri["A"], dri["B"]);
                Double reference_H = GongShi.GetHValueByAB(dri["A"], dri["B"]);
                dri["C"] = reference_c;
                dri["H"] = reference_H;
            }
            return dri;
        }

        /// <summary>
        /// Keeps at most one point per set of ink IDs. A point is dropped when another point with
        /// the same set beats it strictly: by a smaller JDC1 + JDC2 when both are two-point
        /// results, otherwise by a smaller JDC. When neither beats the other, the first one kept
        /// blocks later points with the same set.
        /// </summary>
        public static List<Dictionary<string, object>> getFilterSameInkList(List<Dictionary<string, object>> baseList)
        {
            List<string> hasListINIDStr = new List<string>();//已存在的油墨ID组合
            List<Dictionary<string, object>> resList = new List<Dictionary<string, object>>();
            int i = 0;
            while (i < baseList.Count)
            {
                Dictionary<string, object> pointDir = baseList[i];
                bool selectTF = true;

                bool e_contain = pointDir.ContainsKey("JDC1");
                // c_SUM_E is the point's JDC1 + JDC2, or 0 for a point without them.
                double c_SUM_E = e_contain ? double.Parse(pointDir["JDC1"].ToString()) + double.Parse(pointDir["JDC2"].ToString()) : 0;
                List<Dictionary<string, double>> num1 = (List<Dictionary<string, double>>)pointDir["ListNameIDNum"];

                int[] iniDirIDList = new int[num1.Count];
                string dirIDListStr = "";

                //获得配方ID组合
                int i1 = 0;
                int i1C = num1.Count;
                while (i1 < i1C)
                {
                    // int.Parse works on the double's text for whole IDs, because 3.0 prints as
                    // "3".
                    iniDirIDList[i1] = int.Parse(num1[i1]["NameID"].ToString());
                    i1 += 1;
                }
                //排序ID
                int i2 = 0;
                // The IDs are sorted ascending (each swap restarts the scan from the start) and
                // joined with "_". [7, 3, 9] therefore gives the key "3_7_9" regardless of entry
                // order.
                int i2C = iniDirIDList.Length - 1;
                while (i2 < i2C)
                {
                    int oldN = iniDirIDList[i2];
                    int newN = iniDirIDList[i2 + 1];

                    if (newN < oldN)
                    {
                        iniDirIDList[i2] = newN;
                        iniDirIDList[i2 + 1] = oldN;
                        i2 = -1;
                    }
                    i2 += 1;
                }

                //生成字符串
                int i3 = 0;
                while (i3 < iniDirIDList.Length)
                {
                    if (!dirIDListStr.Equals(""))
                    {
                        dirIDListStr = dirIDListStr + "_";
                    }
                    dirIDListStr = dirIDListStr + iniDirIDList[i3];
                    i3 += 1;
                }

                // A point whose ID set was already kept is skipped without comparison.
                if (hasListINIDStr.IndexOf(dirIDListStr) != -1)
                {
                    i += 1;
                    continue;
                }

                //判断ID组合是否被比较过
                int i4 = 0;
                while (i4 < baseList.Count)
                {
                    if (i == i4)
                    {
                        i4 += 1;
                        continue;
                    }
                    Dictionary<string, object> tmpPointDir = baseList[i4];
                    List<Dictionary<string, double>> dirb = (List<Dictionary<string, double>>)tmpPointDir["ListNameIDNum"];
                    // Another point has the same set when it has the same number of entries and
                    // each of this point's IDs is found in it.
                    if (num1.Count == dirb.Count)
                    {
                        //判断名称是否相同
                        int tmpI = 0;
                        int i5 = 0;
                        while (i5 < num1.Count)
                        {
                            int i6 = 0;
                            while (i6 < dirb.Count)
                            {
                                if (int.Parse(num1[i5]["NameID"].ToString()) == int.Parse(dirb[i6]["NameID"].ToString()))
                                {
                                    tmpI += 1;
                                    break;
                                }
                                i6 += 1;
                            }
                            i5 += 1;
                        }
                        if (num1.Count == tmpI)
                        {
                            // When both points are two-point results, the E sums decide, and a
                            // strictly larger sum drops this point. When either lacks JDC1, the
                            // plain JDC values decide the same way. Equal values never drop a
                            // point.
                            var JDC_two_contain = (e_contain && tmpPointDir.ContainsKey("JDC1"));
                            if (JDC_two_contain)
                            {
                                if (c_SUM_E > (double.Parse(tmpPointDir["JDC1"].ToString()) + double.Parse(tmpPointDir["JDC2"].ToString())))
                                {
                                    i4 += 1;
                                    selectTF = false;
                                    break;
                                }
                            }
                            if (!(e_contain && tmpPointDir.ContainsKey("JDC1")))
                            {
                                if (double.Parse(pointDir["JDC"].ToString()) > double.Parse(tmpPointDir["JDC"].ToString()))
                                {
                                    i4 += 1;
                                    selectTF = false;
                                    break;
                                }
                            }
                        }
                    }

                    i4 += 1;
                }

                // A point that no same-set point beats is kept and its key recorded, so later
                // points with that set are skipped at 846.
                if (selectTF)
                {
                    resList.Add(baseList[i]);
                    hasListINIDStr.Add(dirIDListStr);
                }
                i += 1;
            }
            return resList;
        }

        /// <summary>
        /// 获取当前油墨库配方数据
        /// </summary>
        /// <returns></returns>
        public static List<Dictionary<string, object>> getListInk()
        {
            List<Dictionary<string, object>> dirXinTaiDian = new List<Dictionary<string, object>>();

            // With exactly one zml ID, the stored InitData list itself is returned. With several,
            // their points are gathered into a new list. Either way the point dictionaries are
            // shared with InitData, so the JDC writes below change the stored points.
            if (PublicInfo.PeiFangCompZMLIDList.Count == 1 && InitData.InkStore_zmlID_List.ContainsKey(PublicInfo.PeiFangCompZMLIDList[0]))
            {
                dirXinTaiDian = InitData.InkStore_zmlID_List[PublicInfo.PeiFangCompZMLIDList[0]];
            }
            else
            {
                int i1 = 0;
                int i1C = PublicInfo.PeiFangCompZMLIDList.Count;
                while (i1 < i1C)
                {
                    if (InitData.InkStore_zmlID_List.ContainsKey(PublicInfo.PeiFangCompZMLIDList[i1]))
                    {
                        int i = 0;
                        while (i < InitData.InkStore_zmlID_List[PublicInfo.PeiFangCompZMLIDList[i1]].Count)
                        {
                            dirXinTaiDian.Add(InitData.InkStore_zmlID_List[PublicInfo.PeiFangCompZMLIDList[i1]][i]);
                            i += 1;
                        }
                    }
                    i1 += 1;
                }
            }


            // With no points the user is told to restart and Application.Exit is called. Exit does
            // not stop this method, which goes on and returns the empty list.
            if (dirXinTaiDian == null || dirXinTaiDian.Count == 0)
            {
                MessageBox.Show("请重新启动加载数据!");
                System.Windows.Forms.Application.Exit();
            }

            int i2 = 0;
            while (i2 < dirXinTaiDian.Count)
            {
                // JDC is recomputed from each point's L, a and b against the current reference and
                // stored as an "f2" string.
                dirXinTaiDian[i2]["JDC"] = GongShi.compJDCWithReferenceFroComp(double.Parse(dirXinTaiDian[i2]["L"].ToString()), double.Parse(dirXinTaiDian[i2]["A"].ToString()), double.Parse(dirXinTaiDian[i2]["B"].ToString())).ToString("f2");

                i2 += 1;
            }
            return dirXinTaiDian;
        }

        /// <summary>
        /// Sorts the points into fourteen groups of ink combinations. Within each combination it
        /// picks the nearest points above and below the target hue refrenceH and blends them in H
        /// mode. Points at exactly the target hue are returned as they are. A point in no group
        /// with three or more inks and JDC at most 8 is also blended with every point of JDC at
        /// most 10, and only the result with the smallest E sum is kept for it.
        /// </summary>
        public static List<Dictionary<string, object>> filterToGroupAndRunH(double refrenceH, List<Dictionary<string, object>> list)
        {
            //获取目前可用的油墨ID
            int[] dirIDList_ALL = new int[PublicInfo.PeiFangCompInkOriginalList.Count];
            int i1 = 0;
            while (i1 < PublicInfo.PeiFangCompInkOriginalList.Count)
            {
                int tmpID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i1].getValueByKey("ID").ToString());
                dirIDList_ALL[i1] = tmpID;
                i1 += 1;
            }
            //排序ID
            int i2 = 0;
            // The selected ink IDs are sorted ascending with a restart-on-swap bubble sort, so the
            // keys built below list lower IDs first.
            while (i2 < dirIDList_ALL.Length - 1)
            {
                int oldN = dirIDList_ALL[i2];
                int newN = dirIDList_ALL[i2 + 1];

                if (newN < oldN)
                {
                    dirIDList_ALL[i2] = newN;
                    dirIDList_ALL[i2 + 1] = oldN;
                    i2 = -1;
                }
                i2 += 1;
            }
            //排序ID end

            int defaultDiluteId = InitData.getDefaultDiluteId(PublicInfo.currentCompFormulaDataBaseID);
            // The default dilute and black IDs depend on the current database ID. containDT_BK is
            // true only when both are among the selected inks.
            int defaultBlackId = InitData.getDefaultBlackId(PublicInfo.currentCompFormulaDataBaseID);
            bool containDT_BK = Array.IndexOf(dirIDList_ALL, defaultDiluteId) > -1 && Array.IndexOf(dirIDList_ALL, defaultBlackId) >= 0;
            string ResDT_BKStr = defaultDiluteId + "_" + defaultBlackId + "";
            List<Dictionary<string, object>> resultAllList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> E_LESS8 = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> E_LESS10 = new List<Dictionary<string, object>>();


            // Group numbers 1–14 drive all loops below. The labels are only written to the log.
            Dictionary<int, string> flagDirStr = new Dictionary<int, string>();
            flagDirStr[1] = "第1组 填充 + 黑";
            flagDirStr[2] = "第2组 填充 + 基墨";
            flagDirStr[3] = "第3组 黑 + 基墨";
            flagDirStr[4] = "第4组 填充98 + 基墨1 + 基墨2";
            flagDirStr[5] = "第5组 填充90 + 基墨1 + 基墨2";
            flagDirStr[6] = "第6组 填充75 + 基墨1 + 基墨2";
            flagDirStr[7] = "第7组 填充50 + 基墨1 + 基墨2";
            flagDirStr[8] = "第8组 填充20 + 基墨1 + 基墨2";
            flagDirStr[9] = "第9组 基墨1 + 基墨2";
            flagDirStr[10] = "第10组 黑2 + 基墨1 + 基墨2 ";
            flagDirStr[11] = "第11组 黑8 + 基墨1 + 基墨2";
            flagDirStr[12] = "第12组 黑15 + 基墨1 + 基墨2";
            flagDirStr[13] = "第13组 黑25 + 基墨1 + 基墨2";
            flagDirStr[14] = "第14组 黑50 + 基墨1 + 基墨2";


            // For each group and key these hold the nearest point above the target hue (point1),
            // the nearest below it (point2), all members, and the count of members that are not
            // hue-shifted copies.
            Dictionary<int, Dictionary<string, Dictionary<string, Dictionary<string, object>>>> flagAll_Res_list = new Dictionary<int, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>();
            Dictionary<int, Dictionary<string, List<Dictionary<string, object>>>> flagAll_Res_ObjectList = new Dictionary<int, Dictionary<string, List<Dictionary<string, object>>>>();
            Dictionary<int, Dictionary<string, int>> flagAll_HasPointNum = new Dictionary<int, Dictionary<string, int>>();


            Dictionary<int, List<string>> DIC_IDStr_List = new Dictionary<int, List<string>>();

            // Every group gets a key list. Group 1 then always gets the single key dilute_black,
            // but its points are only accepted when containDT_BK is true.
            int i3 = 1;
            while (i3 <= 14)
            {
                DIC_IDStr_List[i3] = new List<string>();
                i3 += 1;
            }

            //一对一运算的点 Start
            DIC_IDStr_List[1].Add(ResDT_BKStr);

            // Keys are built from the sorted IDs, skipping the dilute and black inks. Example:
            // selected IDs 1, 3 and 7, with 1 as dilute and no black selected, give group 2 keys
            // 1_3 and 1_7, group 4 key 1_98_3_7 (and likewise 90, 75, 50 and 20 in groups 5–8),
            // and group 9 key 3_7. Groups 3 and 10–14 get no keys.
            int i4 = 0;
            int i4C = dirIDList_ALL.Length;
            for (; i4 < i4C; i4++)
            {
                if (defaultDiluteId == dirIDList_ALL[i4] || dirIDList_ALL[i4] == defaultBlackId)
                {
                    //自身点，不进行一对一
                    continue;
                }
                if (Array.IndexOf(dirIDList_ALL, defaultDiluteId) > -1)
                {
                    //填充+基墨
                    DIC_IDStr_List[2].Add(defaultDiluteId + "_" + dirIDList_ALL[i4] + "");
                }
                if (Array.IndexOf(dirIDList_ALL, defaultBlackId) > -1)
                {
                    //黑+基墨
                    DIC_IDStr_List[3].Add(defaultBlackId + "_" + dirIDList_ALL[i4] + "");
                }


                // Pair keys only use i5 > i4, so each pair of other inks appears once, lower ID
                // first.
                int i5 = i4 + 1;
                int i5C = dirIDList_ALL.Length;
                while (i5 < i5C)
                {
                    if (defaultDiluteId == dirIDList_ALL[i5] || dirIDList_ALL[i5] == defaultBlackId)
                    {
                        //自身点，不进行一对一
                        i5 += 1;
                        continue;
                    }
                    if (Array.IndexOf(dirIDList_ALL, defaultDiluteId) > -1)
                    {
                        DIC_IDStr_List[4].Add(defaultDiluteId + "_98_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[5].Add(defaultDiluteId + "_90_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[6].Add(defaultDiluteId + "_75_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[7].Add(defaultDiluteId + "_50_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[8].Add(defaultDiluteId + "_20_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                    }

                    DIC_IDStr_List[9].Add(dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5] + "");

                    if (Array.IndexOf(dirIDList_ALL, defaultBlackId) > -1)
                    {
                        DIC_IDStr_List[10].Add(defaultBlackId + "_2_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[11].Add(defaultBlackId + "_8_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[12].Add(defaultBlackId + "_15_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[13].Add(defaultBlackId + "_25_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                        DIC_IDStr_List[14].Add(defaultBlackId + "_50_" + dirIDList_ALL[i4] + "_" + dirIDList_ALL[i5]);
                    }
                    i5 += 1;
                }
            }

            // Each key starts with no bracket points, an empty member list and a count of 0.
            foreach (var flagStrObj2 in flagDirStr)
            {
                int flag = flagStrObj2.Key;
                flagAll_Res_list[flag] = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>();
                flagAll_Res_ObjectList[flag] = new Dictionary<string, List<Dictionary<string, object>>>();
                flagAll_HasPointNum[flag] = new Dictionary<string, int>();
                int i = 0;
                while (i < DIC_IDStr_List[flag].Count)
                {
                    string fStr = DIC_IDStr_List[flag][i];
                    flagAll_Res_list[flag][fStr] = new Dictionary<string, Dictionary<string, object>>();
                    flagAll_Res_list[flag][fStr]["point1"] = null;
                    flagAll_Res_list[flag][fStr]["point2"] = null;
                    flagAll_Res_ObjectList[flag][fStr] = new List<Dictionary<string, object>>();
                    flagAll_HasPointNum[flag][fStr] = 0;
                    i += 1;
                }
            }


            //一对一运算的点 End

            string sourceMsgFlag0 = "油墨库点 H+360";
            string sourceMsgFlag1 = "油墨库点 H-360";


            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
            int j = 0;
            while (j < list.Count)
            {
                List<Dictionary<string, double>> numb = (List<Dictionary<string, double>>)list[j]["ListNameIDNum"];
                // Points with more inks than peiFangMoZHongLiangTMP are never grouped or paired.
                int maxInkCount = PublicInfo.peiFangMoZHongLiangTMP;
                if (numb.Count > maxInkCount)
                {
                    j += 1;
                    continue;
                }
                bool selectTF = true;//点是否被选中
                bool tianchongTF = false;
                bool heitongTF = false;

                double shellJDC = 0;
                double UC1Ink1BlackValue = 0;//单种颜色的值

                string c1Str = "";
                List<int> c2List = new List<int>();
                int k = 0;
                // A point using any ink that is not selected is rejected. The dilute and black
                // shares become percents after rounding to 4 decimals, so Num 0.9 gives 90. Flags
                // 4–14 compare these exactly against 98, 90, 75, 50 and 20, and against 2, 8, 15,
                // 25 and 50.
                while (k < numb.Count)
                {
                    int NameIDxTmp = int.Parse(numb[k]["NameID"].ToString());
                    if (Array.IndexOf(dirIDList_ALL, NameIDxTmp) == -1)
                    {
                        selectTF = false;
                        break;
                    }
                    if (NameIDxTmp == defaultDiluteId)
                    {
                        tianchongTF = true;
                        shellJDC = double.Parse(numb[k]["Num"].ToString("f4")) * 100;
                    }
                    else if (NameIDxTmp == defaultBlackId)
                    {
                        heitongTF = true;
                        UC1Ink1BlackValue = double.Parse(numb[k]["Num"].ToString("f4")) * 100;
                    }
                    else
                    {
                        c2List.Add(NameIDxTmp);
                    }
                    k += 1;
                }
                int[] c2Array = new int[c2List.Count];
                k = 0;
                while (k < c2List.Count)
                {
                    c2Array[k] = c2List[k];
                    k += 1;
                }

                // A single-ink black or dilute point is stored in SelroLin.heiPoint or
                // SelroLin.tianChongPoint. Each later such point overwrites it, so the last one in
                // the list wins. The runListPoint methods use these in L mode.
                if (numb.Count == 1 && heitongTF)
                {
                    SelroLin.heiPoint = PublicInfo.getCopyDictionary_String_Object(list[j]);
                }
                else if (numb.Count == 1 && tianchongTF)
                {
                    SelroLin.tianChongPoint = PublicInfo.getCopyDictionary_String_Object(list[j]);
                }


                if (selectTF == false)
                {
                    j += 1;
                    continue;
                }


                // c1Str is the other inks' sorted IDs joined with "_". Points of only black, only
                // dilute, or dilute plus black get those inks' IDs instead, so they can match the
                // group 1 key.
                k = 0;
                while (k < c2Array.Length - 1)
                {
                    int oldC = c2Array[k];
                    int newC = c2Array[k + 1];
                    if (newC < oldC)
                    {
                        c2Array[k] = newC;
                        c2Array[k + 1] = oldC;
                        k = -1;
                    }
                    k += 1;
                }
                k = 0;
                while (k < c2Array.Length)
                {
                    if (!c1Str.Equals(""))
                    {
                        c1Str = c1Str + "_";
                    }
                    c1Str = c1Str + c2Array[k];
                    k += 1;
                }

                if (numb.Count == 1 && heitongTF)
                {
                    c1Str = "" + defaultBlackId;
                }
                else if (numb.Count == 1 && tianchongTF)
                {
                    c1Str = "" + defaultDiluteId;
                }
                else if (numb.Count == 2 && heitongTF && tianchongTF)
                {
                    c1Str = "" + defaultDiluteId + "_" + defaultBlackId;
                }


                double rptmp = double.Parse(list[j]["H"].ToString());
                // A point that already has exactly the target hue goes straight to the results and
                // joins no group.
                if (rptmp == refrenceH)
                {
                    resultAllList.Add(PublicInfo.getCopyDictionary_String_Object(list[j]));
                    j += 1;
                    continue;
                }




                Dictionary<int, bool> flagTFDir = new Dictionary<int, bool>();

                // Group flags: 1 needs both default inks selected and a point that is dilute plus
                // black or a single one of them. 2 takes dilute plus one ink, or any single
                // non-black ink. 3 takes black plus one ink, or any single non-dilute ink.
                flagTFDir[1] = containDT_BK && ((tianchongTF && heitongTF && numb.Count == 2) || ((numb.Count == 1) && (tianchongTF || heitongTF)));//******填充+黑
                flagTFDir[2] = (tianchongTF && !heitongTF && numb.Count == 2) || (numb.Count == 1 && !heitongTF);//******填充+基墨
                flagTFDir[3] = (!tianchongTF && heitongTF && numb.Count == 2) || (numb.Count == 1 && !tianchongTF); //******黑+基墨

                // Groups 4–8 take points of two or three inks, with no black, whose dilute share
                // is exactly the group's percent. Example: dilute 0.75 with inks 3 and 7 gives
                // c1Str 3_7 and joins key 1_75_3_7 in group 6.
                flagTFDir[4] = shellJDC == 98 && (numb.Count == 3 || numb.Count == 2) && !heitongTF;//******填充98 + 基墨1 + 基墨2
                flagTFDir[5] = shellJDC == 90 && (numb.Count == 3 || numb.Count == 2) && !heitongTF;//******填充90 + 基墨1 + 基墨2
                flagTFDir[6] = shellJDC == 75 && (numb.Count == 3 || numb.Count == 2) && !heitongTF;//******填充75 + 基墨1 + 基墨2
                flagTFDir[7] = shellJDC == 50 && (numb.Count == 3 || numb.Count == 2) && !heitongTF;//******填充50 + 基墨1 + 基墨2
                flagTFDir[8] = shellJDC == 20 && (numb.Count == 3 || numb.Count == 2) && !heitongTF;//******填充20 + 基墨1 + 基墨2

                // Group 9 takes one or two inks with neither default ink. Groups 10–14 mirror
                // groups 4–8, using the black share and no dilute.
                flagTFDir[9] = (numb.Count == 2 || numb.Count == 1) && !heitongTF && !tianchongTF;//******基墨1+基墨2
                //******黑+基墨1+基墨2
                flagTFDir[10] = UC1Ink1BlackValue == 2 && (numb.Count == 3 || numb.Count == 2) && !tianchongTF;
                flagTFDir[11] = UC1Ink1BlackValue == 8 && (numb.Count == 3 || numb.Count == 2) && !tianchongTF;
                flagTFDir[12] = UC1Ink1BlackValue == 15 && (numb.Count == 3 || numb.Count == 2) && !tianchongTF;
                flagTFDir[13] = UC1Ink1BlackValue == 25 && (numb.Count == 3 || numb.Count == 2) && !tianchongTF;
                flagTFDir[14] = UC1Ink1BlackValue == 50 && (numb.Count == 3 || numb.Count == 2) && !tianchongTF;

                // Becomes false once any group flag is true, so only points in no group can become
                // outside points below.
                bool NOHasRunIDListTF = true;
                foreach (var flagStrObj in flagDirStr)
                {
                    int flag = flagStrObj.Key;
                    if (flagTFDir[flag] == false)
                    {
                        continue;
                    }

                    NOHasRunIDListTF = false;
                    int originIDX = 0;
                    while (originIDX < DIC_IDStr_List[flag].Count)
                    {
                        string flagIDStr = DIC_IDStr_List[flag][originIDX];

                        // A point joins a key when its c1Str occurs in the key as whole IDs, bounded
                        // by "_" or the ends of the key. Example: c1Str "3_7" matches "5_90_3_7". c1Str "3",
                        // from a point of dilute plus one ink, matches both "5_3" and "5_90_3_7".
                        if (!("_" + flagIDStr + "_").Contains("_" + c1Str + "_"))
                        {
                            originIDX++;
                            continue;
                        }

                        // Every matching point, hue-shifted copies included, joins the member
                        // list. Only originals count toward the three members a key needs before
                        // it runs.
                        flagAll_Res_ObjectList[flag][flagIDStr].Add(list[j]);
                        if (!list[j]["sourceMsg"].Equals(sourceMsgFlag0) && !list[j]["sourceMsg"].Equals(sourceMsgFlag1))
                        {
                            flagAll_HasPointNum[flag][flagIDStr] = flagAll_HasPointNum[flag][flagIDStr] + 1;
                        }
                        // point1 keeps the member with the smallest hue above the target, and
                        // point2 the one with the largest hue below it. Example: target 200 with
                        // members at 230, 210, 190 and 180 gives point1 210 and point2 190. Copies
                        // are stored, so later changes to the list do not reach them.
                        if (rptmp > refrenceH)
                        {
                            if (flagAll_Res_list[flag][flagIDStr]["point1"] == null)
                            {
                                flagAll_Res_list[flag][flagIDStr]["point1"] = PublicInfo.getCopyDictionary_String_Object(list[j]);
                            }
                            else
                            {
                                if (rptmp < double.Parse(flagAll_Res_list[flag][flagIDStr]["point1"]["H"].ToString()))
                                {
                                    flagAll_Res_list[flag][flagIDStr]["point1"] = PublicInfo.getCopyDictionary_String_Object(list[j]);
                                }
                            }
                        }
                        else if (rptmp < refrenceH)
                        {
                            if (flagAll_Res_list[flag][flagIDStr]["point2"] == null)
                            {
                                flagAll_Res_list[flag][flagIDStr]["point2"] = PublicInfo.getCopyDictionary_String_Object(list[j]);
                            }
                            else
                            {
                                if (rptmp > double.Parse(flagAll_Res_list[flag][flagIDStr]["point2"]["H"].ToString()))
                                {
                                    flagAll_Res_list[flag][flagIDStr]["point2"] = PublicInfo.getCopyDictionary_String_Object(list[j]);
                                }
                            }
                        }
                        originIDX++;
                    }
                }


                //编制外的点
                if (NOHasRunIDListTF && numb.Count >= 3 && double.Parse(list[j]["JDC"].ToString()) <= 8)
                {
                    // Collected here is any point in no group with three or more inks and JDC at
                    // most 8. These are the outside points blended against partners below.
                    E_LESS8.Add(list[j]);
                }
                // Any point reaching this step with JDC at most 10, grouped or not, becomes a
                // pairing partner for the outside points.
                if (double.Parse(list[j]["JDC"].ToString()) <= 10)
                {
                    //数据库点（最好和对方E小于十的点两两运算）
                    E_LESS10.Add(list[j]);
                }
                j += 1;
            }


            PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);

            //方法是H与小组点两两运算  小组点两两运算  小组点自身运算   编制外的点与数据库点两两运算
            double maxRunDifferenceRange = 180;

            // Pairs whose hues differ by more than 180 (maxRunDifferenceRange) are never blended,
            // both for group keys and for outside points.
            CheckData referenceJDCIsCenter = new CheckData();
            List<Dictionary<string, Dictionary<string, object>>> FlagRes = new List<Dictionary<string, Dictionary<string, object>>>();
            foreach (var flagStrObj1 in flagDirStr)
            {
                int flag = flagStrObj1.Key;
                string flagStr = flagStrObj1.Value;
                SelroLin_log.logAlineRemark(flagStr, true);
                int flagItemIndex = 0;
                while (flagItemIndex < DIC_IDStr_List[flag].Count)
                {
                    string flagItemStr = DIC_IDStr_List[flag][flagItemIndex];
                    SelroLin_log.logListPoint("小组" + flagItemStr, flagAll_Res_ObjectList[flag][flagItemStr], true, "H", true);
                    double point1P = 0;
                    double point2P = 0;
                    // A key runs only when it has at least three original members, both bracket
                    // points are present, and CheckLABComplateCenter accepts the target against
                    // their hues.
                    bool run2PointTF = flagAll_HasPointNum[flag][flagItemStr] >= 3 && flagAll_Res_list[flag][flagItemStr]["point1"] != null && flagAll_Res_list[flag][flagItemStr]["point2"] != null;
                    if (run2PointTF)
                    {
                        point1P = double.Parse(flagAll_Res_list[flag][flagItemStr]["point1"]["H"].ToString());
                        point2P = double.Parse(flagAll_Res_list[flag][flagItemStr]["point2"]["H"].ToString());
                        run2PointTF = referenceJDCIsCenter.CheckLABComplateCenter(refrenceH, point1P, point2P);
                    }

                    double difP = Math.Abs(point1P - point2P);
                    // difP is 0 when a key lacks members or bracket points, and the range test
                    // only matters for keys that passed the checks above.
                    if (run2PointTF && difP <= maxRunDifferenceRange)
                    {
                        bool inkChecT = checkInkCanRun(flagAll_Res_list[flag][flagItemStr]["point1"], flagAll_Res_list[flag][flagItemStr]["point2"]);
                        if (inkChecT)
                        {
                            // Blends the two bracket points in H mode, in formula mode with
                            // aginUseSysValue 1, so the weights come straight from the hue
                            // geometry. Results with too many inks are logged and dropped.
                            var rpoint = ComputingFormulaLABAndNum(flagAll_Res_list[flag][flagItemStr]["point1"], flagAll_Res_list[flag][flagItemStr]["point2"], "H", refrenceH, 1, true, 1);
                            bool selectResPOINT = false;
                            if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                selectResPOINT = true;
                            }
                            SelroLin_log.logAlineRemark("可运算点 【" + flagAll_Res_list[flag][flagItemStr]["point1"]["NOID"] + "】 + 【" + flagAll_Res_list[flag][flagItemStr]["point2"]["NOID"] + "】 = 【" + rpoint["NOID"] + "】", false);
                            SelroLin_log.logOnePoint("两点H运算结果" + (selectResPOINT ? "(保留下一步)" : "(排除掉)"), rpoint);
                            if (selectResPOINT)
                            {
                                resultAllList.Add(PublicInfo.getCopyDictionary_String_Object(rpoint));
                            }
                        }
                    }
                    SelroLin_log.logEmptyRow(1);
                    flagItemIndex++;
                }
            }

            SelroLin_log.logAlineRemark("编制外的所有点(墨种大于等于三,E小于8的点)", true);
            SelroLin_log.logListPoint("编制外的点", E_LESS8, false, "H", true);
            SelroLin_log.logAlineRemark("数据库所有点(E小于10的点)", true);
            SelroLin_log.logListPoint("数据库所有点", E_LESS10, false, "H", true);

            //编制外与数据库两两运算
            int E8DotIndex1 = 0;
            // Each outside point is tried against every partner that CheckLABComplateCenter
            // accepts around the target and that lies within 180 of it. Of the accepted results
            // only the one with the smallest JDC1 + JDC2 is kept, and ties keep the earlier one.
            while (E8DotIndex1 < E_LESS8.Count)
            {
                Dictionary<string, object> pointMinRunRate = null;
                int E10DotIndex2 = 0;
                while (E10DotIndex2 < E_LESS10.Count)
                {
                    double NowP8RLuminance = double.Parse(E_LESS8[E8DotIndex1]["H"].ToString());
                    double pointNumDiminish = double.Parse(E_LESS10[E10DotIndex2]["H"].ToString());
                    bool EStandardCheckTF = referenceJDCIsCenter.CheckLABComplateCenter(refrenceH, NowP8RLuminance, pointNumDiminish);
                    double differenceP = Math.Abs(NowP8RLuminance - pointNumDiminish);
                    if (EStandardCheckTF && differenceP <= maxRunDifferenceRange)
                    {
                        bool inkRunIs = checkInkCanRun(E_LESS8[E8DotIndex1], E_LESS10[E10DotIndex2]);
                        if (inkRunIs)
                        {
                            var rpoint = ComputingFormulaLABAndNum(E_LESS8[E8DotIndex1], E_LESS10[E10DotIndex2], "H", refrenceH, 1, true, 1);
                            bool selectResPOINT = false;
                            if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                selectResPOINT = true;
                            }
                            SelroLin_log.logOnePoint("【" + E_LESS8[E8DotIndex1]["NOID"] + "】 + 【" + E_LESS10[E10DotIndex2]["NOID"] + "】 结果点" + (selectResPOINT ? "(保留筛选)" : "(排除掉)"), rpoint);

                            if (selectResPOINT)
                            {
                                if (pointMinRunRate == null)
                                {
                                    pointMinRunRate = PublicInfo.getCopyDictionary_String_Object(rpoint);
                                }
                                else
                                {
                                    if ((double.Parse(rpoint["JDC1"].ToString()) + double.Parse(rpoint["JDC2"].ToString())) < (double.Parse(pointMinRunRate["JDC1"].ToString()) + double.Parse(pointMinRunRate["JDC2"].ToString())))
                                    {
                                        pointMinRunRate = PublicInfo.getCopyDictionary_String_Object(rpoint);
                                    }
                                }
                            }
                        }
                    }

                    E10DotIndex2++;
                }
                // Each outside point adds at most one result, stored as a copy.
                if (pointMinRunRate != null)
                {
                    resultAllList.Add(PublicInfo.getCopyDictionary_String_Object(pointMinRunRate));
                    SelroLin_log.logOnePoint("筛选E和最小点为(保留到C步骤)", pointMinRunRate);
                }
                E8DotIndex1++;
            }
            //编制外与数据库两两运算 End


            return resultAllList;
        }


        /// <summary>
        /// 将列表点匹配参照点获得结果集(Labchdte 传入谁则按那种L a b c h点 匹配出所有可能点)
        /// </summary>
        /// <param name="baseList"></param>
        /// <param name="Labchdte"></param>
        /// <param name="refrenceNum"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> runListPoint_allRes(List<Dictionary<string, object>> baseList, String Labchdte, double refrenceNum)
        {
            CheckData referenceJDCIsCenter = new CheckData();
            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> BigList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> MinList = new List<Dictionary<string, object>>();

            // Points are split by the chosen key (L, A, B, C or H) into those above, below and
            // equal to refrenceNum. Equal points go straight into the result.
            int i = 0;
            while (i < baseList.Count)
            {
                Dictionary<string, object> pointDir = baseList[i];
                double rpm = double.Parse(pointDir[Labchdte].ToString());
                if (rpm > refrenceNum)
                {
                    BigList.Add(pointDir);
                }
                else if (rpm < refrenceNum)
                {
                    MinList.Add(pointDir);
                }
                else if (rpm == refrenceNum)
                {
                    resultList.Add(pointDir);
                }
                i += 1;
            }

            // In L mode an empty above-list is filled with SelroLin.tianChongPoint when its L is
            // above the target. The heiPoint case is only tried when that first condition fails.
            // filterToGroupAndRunH and the oneToList methods set these points, and they may still
            // be null here.
            if (Labchdte.Equals("L"))
            {
                //根据PublicInfo.heiPoint及PublicInfo.tianChongPoint创造需要遍历的点list
                if (BigList.Count == 0 && SelroLin.tianChongPoint != null && double.Parse(SelroLin.tianChongPoint["L"].ToString()) > refrenceNum)
                {
                    BigList.Add(SelroLin.tianChongPoint);
                }
                else if (MinList.Count == 0 && SelroLin.heiPoint != null && double.Parse(SelroLin.heiPoint["L"].ToString()) < refrenceNum)
                {
                    MinList.Add(SelroLin.heiPoint);
                }
            }


            SelroLin_log.logAlineRemark("筛选出大于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("大于标准" + Labchdte + "  " + refrenceNum, BigList, false, "H", true);


            SelroLin_log.logAlineRemark("筛选出小于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("小于标准" + Labchdte + "  " + refrenceNum, MinList, false, "H", true);

            SelroLin_log.logAlineRemark("筛选出等于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("等于标准" + Labchdte + "  " + refrenceNum, resultList, false, "H", true);

            // Every above point is paired with every below point. A pair is blended when
            // CheckLABComplateCenter accepts the target and checkInkCanRun allows the inks, and
            // every result within the ink limit is kept.
            int i1 = 0;
            while (i1 < BigList.Count)
            {
                int i2 = 0;
                while (i2 < MinList.Count)
                {
                    double NowP8RLuminance = double.Parse(BigList[i1][Labchdte].ToString());
                    double pointNumDiminish = double.Parse(MinList[i2][Labchdte].ToString());

                    if (referenceJDCIsCenter.CheckLABComplateCenter(refrenceNum, NowP8RLuminance, pointNumDiminish))
                    {
                        bool inkRunIs = checkInkCanRun(BigList[i1], MinList[i2]);
                        if (inkRunIs)
                        {
                            var rpoint = ComputingFormulaLABAndNum(BigList[i1], MinList[i2], Labchdte, refrenceNum, 1, true, 1);
                            bool selectResPOINT = false;
                            if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                selectResPOINT = true;
                            }
                            SelroLin_log.logOnePoint("【" + BigList[i1]["NOID"] + "】 + 【" + MinList[i2]["NOID"] + "】 结果点" + (selectResPOINT ? "(保留筛选)" : "(排除掉)"), rpoint);
                            if (selectResPOINT)
                            {
                                resultList.Add(PublicInfo.getCopyDictionary_String_Object(rpoint));
                            }
                        }
                    }
                    i2 += 1;
                }
                i1 += 1;
            }

            SelroLin_log.logAlineRemark(Labchdte + " 方式运算出的所有结果点", true);
            SelroLin_log.logListPoint("所有结果点", resultList, false, "H", true);

            return resultList;
        }


        /// <summary>
        /// Works like runListPoint_allRes, but for each point above the target it keeps at most two
        /// of its blends: the one with the lowest JDC, and one chosen by ink count and E sum as set
        /// out below.
        /// </summary>
        public static List<Dictionary<string, object>> runListPoint_EAndEheRes(List<Dictionary<string, object>> baseList, String Labchdte, double refrenceNum)
        {
            CheckData referenceJDCIsCenter = new CheckData();
            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> BigList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> MinList = new List<Dictionary<string, object>>();

            // The split and the L-mode fallback are the same as in runListPoint_allRes.
            int i = 0;
            while (i < baseList.Count)
            {
                Dictionary<string, object> pointDir = baseList[i];
                double rpm = double.Parse(pointDir[Labchdte].ToString());
                if (rpm > refrenceNum)
                {
                    BigList.Add(pointDir);
                }
                else if (rpm < refrenceNum)
                {
                    MinList.Add(pointDir);
                }else if (rpm == refrenceNum)
                {
                    resultList.Add(pointDir);
                }
                i += 1;
            }

            if (Labchdte.Equals("L"))
            {
                //根据PublicInfo.heiPoint及PublicInfo.tianChongPoint创造需要遍历的点list
                if (BigList.Count == 0 && SelroLin.tianChongPoint != null && double.Parse(SelroLin.tianChongPoint["L"].ToString()) > refrenceNum)
                {
                    BigList.Add(SelroLin.tianChongPoint);
                }
                else if (MinList.Count == 0 && SelroLin.heiPoint != null && double.Parse(SelroLin.heiPoint["L"].ToString()) < refrenceNum)
                {
                    MinList.Add(SelroLin.heiPoint);
                }
            }

            SelroLin_log.logAlineRemark("筛选出大于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("大于标准" + Labchdte + "  " + refrenceNum, BigList, false, "H", true);

            SelroLin_log.logAlineRemark("筛选出小于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("小于标准" + Labchdte + "  " + refrenceNum, MinList, false, "H", true);

            SelroLin_log.logAlineRemark("筛选出等于标准" + Labchdte + "  " + refrenceNum + "的点", true);
            SelroLin_log.logListPoint("等于标准" + Labchdte + "  " + refrenceNum, resultList, false, "H", true);



            SelroLin_log.logAlineRemark("两点互相运算", true);


            int i1 = 0;
            while (i1 < BigList.Count)
            {
                // minPoint collects the kept blends of the current above point with every below
                // point.
                var minPoint = new List<Dictionary<string, object>>();
                int i2 = 0;
                while (i2 < MinList.Count)
                {
                    double NowP8RLuminance = double.Parse(BigList[i1][Labchdte].ToString());
                    double pointNumDiminish = double.Parse(MinList[i2][Labchdte].ToString());

                    if (referenceJDCIsCenter.CheckLABComplateCenter(refrenceNum, NowP8RLuminance, pointNumDiminish))
                    {
                        bool inkRunIs = checkInkCanRun(BigList[i1], MinList[i2]);
                        if (inkRunIs)
                        {
                            var rpoint = ComputingFormulaLABAndNum(BigList[i1], MinList[i2], Labchdte, refrenceNum, 1, true, 1);
                            bool selectResPOINT = false;
                            if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                selectResPOINT = true;
                            }
                            SelroLin_log.logOnePoint("【" + BigList[i1]["NOID"] + "】 + 【" + MinList[i2]["NOID"] + "】 结果点" + (selectResPOINT ? "(保留筛选)" : "(排除掉)"), rpoint);
                            if (selectResPOINT)
                            {
                                minPoint.Add(PublicInfo.getCopyDictionary_String_Object(rpoint));
                            }
                        }
                    }
                    i2 += 1;
                }

                // Both best points start from the first blend, so EMinP is never null when EsumPN
                // is set. Example: blends A (JDC 1.2, 3 inks, E sum 9) then B (JDC 2.0, 2 inks, E
                // sum 12) give EMinP A and EsumPN B, and both are added.
                Dictionary<string, object> EMinP = null; Dictionary<string, object> EsumPN = null;
                int iMinp = 0;
                while (iMinp < minPoint.Count)
                {
                    if (EMinP == null)
                    {
                        EMinP = PublicInfo.getCopyDictionary_String_Object(minPoint[iMinp]);
                    }
                    else
                    {
                        if (double.Parse(minPoint[iMinp]["JDC"].ToString()) < double.Parse(EMinP["JDC"].ToString()))
                        {
                            EMinP = PublicInfo.getCopyDictionary_String_Object(minPoint[iMinp]);
                        }
                    }

                    if (EsumPN == null)
                    {
                        EsumPN = PublicInfo.getCopyDictionary_String_Object(minPoint[iMinp]);
                    }
                    else
                    {
                        // A blend with fewer inks replaces EsumPN. Otherwise, whatever its ink
                        // count, it replaces EsumPN when its JDC1 + JDC2 is strictly smaller.
                        if (((List<Dictionary<string, double>>)minPoint[iMinp]["ListNameIDNum"]).Count < ((List<Dictionary<string, double>>)EsumPN["ListNameIDNum"]).Count)
                        {
                            EsumPN = PublicInfo.getCopyDictionary_String_Object(minPoint[iMinp]);
                        }
                        else
                        {
                            //墨种相同比较的原则
                            //1是比较E  2 是比较E1E2 两种中间找  
                            if ((double.Parse(minPoint[iMinp]["JDC1"].ToString()) + double.Parse(minPoint[iMinp]["JDC2"].ToString())) < (double.Parse(EsumPN["JDC1"].ToString()) + double.Parse(EsumPN["JDC2"].ToString())))
                            {
                                EsumPN = PublicInfo.getCopyDictionary_String_Object(minPoint[iMinp]);
                            }
                        }
                    }
                    iMinp += 1;
                }

                if (EMinP != null)
                {
                    resultList.Add(EMinP);
                    SelroLin_log.logAlineRemark("筛选出E值最小结果点【" + EMinP["NOID"] + "】", false);
                }

                if (EsumPN != null)
                {
                    // The second point is only added when it is a different blend from the
                    // lowest-JDC one, compared by NOID.
                    if (int.Parse(EMinP["NOID"].ToString()) != int.Parse(EsumPN["NOID"].ToString()))
                    {
                        resultList.Add(EsumPN);
                        SelroLin_log.logAlineRemark("筛选出墨种量最佳点(同墨种则E和最小)【" + EsumPN["NOID"] + "】", false);
                    }
                }
                SelroLin_log.logEmptyRow(1);

                i1 += 1;
            }

            SelroLin_log.logAlineRemark(Labchdte + " 方式运算筛选后保留结果点", true);
            SelroLin_log.logListPoint("保留结果点", resultList, false, "H", true);

            return resultList;
        }

        /// <summary>
        /// Sums JDC1 + JDC2 over a point and, recursively, over each parent in RemarkStrObj that is
        /// itself a two-point result. A point without JDC1 gives 0. Example: a result with 2 and 3,
        /// whose PointOne has 1 and 1 and whose PointTwo is a library point, gives 5 + 2 = 7.
        /// </summary>
        public static double getPointAllSumE(Dictionary<string, object> point)
        {
            double maxValue = 0;
            if (point.ContainsKey("JDC1"))
            {
                maxValue = double.Parse(point["JDC1"].ToString()) + double.Parse(point["JDC2"].ToString());

                //递归获取2个一对比的总E 为了和二对一比较
                if (point.ContainsKey("RemarkStrObj"))
                {
                    Dictionary<string, object> remarkObjTmp = (Dictionary<string, object>)point["RemarkStrObj"];

                    if (remarkObjTmp.ContainsKey("PointOne"))
                    {
                        Dictionary<string, object> onepoint = (Dictionary<string, object>)remarkObjTmp["PointOne"];
                        if (onepoint.ContainsKey("JDC1"))
                        {
                            maxValue = maxValue + getPointAllSumE(onepoint);
                        }
                    }
                    if (remarkObjTmp.ContainsKey("PointTwo"))
                    {
                        Dictionary<string, object> onepoint = (Dictionary<string, object>)remarkObjTmp["PointTwo"];
                        if (onepoint.ContainsKey("JDC1"))
                        {
                            maxValue = maxValue + getPointAllSumE(onepoint);
                        }
                    }
                }

            }
            return maxValue;
        }
        /// <summary>
        /// 将ID 有DT或BK的放到最前面+按照E从小到大排序
        /// </summary>
        public static List<Dictionary<string, object>> reOrderPeiFangList(List<Dictionary<string, object>> baseList)
        {
            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> hasBKOrDTList = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> otherList = new List<Dictionary<string, object>>();

            int i = 0;
            while (i < baseList.Count)
            {
                // Two-point results with a JDC of 0 go into the first list, and all other points
                // into the second.
                if (double.Parse(baseList[i]["JDC"].ToString()) == 0 && baseList[i].ContainsKey("JDC1"))
                {
                    hasBKOrDTList.Add(baseList[i]);
                }
                else
                {
                    otherList.Add(baseList[i]);
                }
                i += 1;
            }

            //有BK或DT的点需要按照两种芯墨集合后的E从小到大排列
            int i1 = 0;
            // Both lists are bubble-sorted ascending, the first by getPointAllSumE and the second
            // by JDC, restarting from the start after each swap. Only strictly larger keys swap,
            // so equal keys keep their order.
            while (i1 < hasBKOrDTList.Count - 1)
            {
                double E1 = getPointAllSumE(hasBKOrDTList[i1]);
                double E2 = getPointAllSumE(hasBKOrDTList[i1 + 1]);

                if (E1 > E2)
                {
                    // The element moved right is a copy, so after sorting the list can hold copies
                    // instead of the caller's dictionaries.
                    Dictionary<string, object> tmp = PublicInfo.getCopyDictionary_String_Object(hasBKOrDTList[i1]);
                    hasBKOrDTList[i1] = hasBKOrDTList[i1 + 1];
                    hasBKOrDTList[i1 + 1] = tmp;
                    i1 = -1;
                }
                i1 += 1;
            }

            //除BK+DT外的点按从小到大排列
            int i2 = 0;
            while (i2 < otherList.Count - 1)
            {
                if (double.Parse(otherList[i2]["JDC"].ToString()) > double.Parse(otherList[i2 + 1]["JDC"].ToString()))
                {
                    Dictionary<string, object> tmp = PublicInfo.getCopyDictionary_String_Object(otherList[i2]);
                    otherList[i2] = otherList[i2 + 1];
                    otherList[i2 + 1] = tmp;
                    i2 = -1;
                }
                i2 += 1;
            }

            // The JDC-0 two-point results come first, then the others.
            int i3 = 0;
            while (i3 < hasBKOrDTList.Count)
            {
                resultList.Add(hasBKOrDTList[i3]);
                i3 += 1;
            }

            int i4 = 0;
            while (i4 < otherList.Count)
            {
                resultList.Add(otherList[i4]);
                i4 += 1;
            }
            SelroLin_log.logListPoint("重新排序后", resultList, false, "H", false);
            return resultList;
        }

        /// <summary>
        /// Blends samplePoint with each list point on the other side of refrenceNum in the chosen
        /// key. Returns the accepted blend with the smallest JDC1 + JDC2, or null when none
        /// qualifies.
        /// </summary>
        public static Dictionary<string, object> oneToListRunGetEminRes(Dictionary<string, object> samplePoint, double refrenceNum, string refrenceStr, List<Dictionary<string, object>> list)
        {
            int[] dirIDList_ALL = new int[PublicInfo.PeiFangCompInkOriginalList.Count];
            int i1 = 0;
            while (i1 < PublicInfo.PeiFangCompInkOriginalList.Count)
            {
                int tmpID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i1].getValueByKey("ID").ToString());
                dirIDList_ALL[i1] = tmpID;
                i1 += 1;
            }
            int defaultDiluteId = InitData.getDefaultDiluteId(PublicInfo.currentCompFormulaDataBaseID);
            int defaultBlackId = InitData.getDefaultBlackId(PublicInfo.currentCompFormulaDataBaseID);

            Dictionary<string, object> minEPoint = null;
            double rpm = double.Parse(samplePoint[refrenceStr].ToString());
            double maxRunDifferenceRange = 180;
            int i = 0;
            while (i < list.Count)
            {
                List<Dictionary<string, double>> numb = (List<Dictionary<string, double>>)list[i]["ListNameIDNum"];
                int maxInkCount = PublicInfo.peiFangMoZHongLiangTMP;
                if (numb.Count > maxInkCount)
                {
                    i += 1;
                    continue;
                }
                bool selectTF = true;//点是否被选中
                bool tianchongTF = false;
                bool heitongTF = false;
                int ii = 0;
                while (ii < numb.Count)
                {
                    int NameIDxTmp = int.Parse(numb[ii]["NameID"].ToString());
                    // The selected-ink check only applies when some inks are selected. With an
                    // empty selection every ink passes.
                    if (dirIDList_ALL.Length > 0 && Array.IndexOf(dirIDList_ALL, NameIDxTmp) == -1)
                    {
                        selectTF = false;
                        break;
                    }
                    if (NameIDxTmp == defaultDiluteId)
                    {
                        tianchongTF = true;
                    }
                    else if (NameIDxTmp == defaultBlackId)
                    {
                        heitongTF = true;
                    }
                    ii += 1;
                }

                // Unlike filterToGroupAndRunH, this sets the black and dilute fallback points only
                // while they are still null, so the first qualifying point wins.
                if (SelroLin.heiPoint == null && numb.Count == 1 && heitongTF)
                {
                    SelroLin.heiPoint = PublicInfo.getCopyDictionary_String_Object(list[i]);
                }
                else if (SelroLin.tianChongPoint == null && numb.Count == 1 && tianchongTF)
                {
                    SelroLin.tianChongPoint = PublicInfo.getCopyDictionary_String_Object(list[i]);
                }


                if (selectTF)
                {
                    double rptmp = double.Parse(list[i][refrenceStr].ToString());
                    // The candidate must lie strictly on the other side of the target from the
                    // sample and within 180 of it, so a sample exactly at the target pairs with
                    // nothing. Example: target 50 with a sample at 60 accepts a candidate at 40,
                    // but not one at 55 or 50.
                    if (((rpm > refrenceNum && rptmp < refrenceNum) || (rpm < refrenceNum && rptmp > refrenceNum)) && Math.Abs(rptmp - rpm) <= maxRunDifferenceRange)
                    {
                        var rpoint = ComputingFormulaLABAndNum(samplePoint, list[i], refrenceStr, refrenceNum, 1, true, 1);
                        bool selectResPOINT = false;
                        if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            selectResPOINT = true;
                        }
                        SelroLin_log.logOnePoint("可运算点 【" + list[i]["NOID"] + "】", list[i]);
                        SelroLin_log.logOnePoint(" 【" + samplePoint["NOID"] + "】 + 【" + list[i]["NOID"] + "】 = 【" + rpoint["NOID"] + "】" + (selectResPOINT ? "(保留下一步)" : "(排除掉)"), rpoint);
                        if (selectResPOINT)
                        {
                            if (minEPoint == null)
                            {
                                minEPoint = PublicInfo.getCopyDictionary_String_Object(rpoint);
                            }
                            else
                            {
                                // A later blend replaces the current best only when its E sum is
                                // strictly smaller.
                                if ((double.Parse(minEPoint["JDC1"].ToString()) + double.Parse(minEPoint["JDC2"].ToString())) > (double.Parse(rpoint["JDC1"].ToString()) + double.Parse(rpoint["JDC2"].ToString())))
                                {
                                    minEPoint = PublicInfo.getCopyDictionary_String_Object(rpoint);
                                }
                            }
                        }
                    }
                }

                i += 1;
            }
            return minEPoint;
        }

        /// <summary>
        /// Same filters and pairing as oneToListRunGetEminRes, but every accepted blend is
        /// returned, in list order.
        /// </summary>
        public static List<Dictionary<string, object>> oneToListRunGetAllRes(Dictionary<string, object> samplePoint, double refrenceNum, string refrenceStr, List<Dictionary<string, object>> list)
        {
            int[] dirIDList_ALL = new int[PublicInfo.PeiFangCompInkOriginalList.Count];
            int i1 = 0;
            while (i1 < PublicInfo.PeiFangCompInkOriginalList.Count)
            {
                int tmpID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i1].getValueByKey("ID").ToString());
                dirIDList_ALL[i1] = tmpID;
                i1 += 1;
            }
            int defaultDiluteId = InitData.getDefaultDiluteId(PublicInfo.currentCompFormulaDataBaseID);
            int defaultBlackId = InitData.getDefaultBlackId(PublicInfo.currentCompFormulaDataBaseID);


            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();

            double rpm = double.Parse(samplePoint[refrenceStr].ToString());
            double maxRunDifferenceRange = 180;
            int i = 0;
            while (i < list.Count)
            {
                List<Dictionary<string, double>> numb = (List<Dictionary<string, double>>)list[i]["ListNameIDNum"];
                int maxInkCount = PublicInfo.peiFangMoZHongLiangTMP;
                if (numb.Count > maxInkCount)
                {
                    i += 1;
                    continue;
                }
                bool selectTF = true;//点是否被选中
                bool tianchongTF = false;
                bool heitongTF = false;
                int ii = 0;
                while (ii < numb.Count)
                {
                    int NameIDxTmp = int.Parse(numb[ii]["NameID"].ToString());
                    if (dirIDList_ALL.Length > 0 && Array.IndexOf(dirIDList_ALL, NameIDxTmp) == -1)
                    {
                        selectTF = false;
                        break;
                    }
                    if (NameIDxTmp == defaultDiluteId)
                    {
                        tianchongTF = true;
                    }
                    else if (NameIDxTmp == defaultBlackId)
                    {
                        heitongTF = true;
                    }
                    ii += 1;
                }

                // As in oneToListRunGetEminRes, the fallback points are only set while they are
                // still null.
                if (SelroLin.heiPoint == null && numb.Count == 1 && heitongTF)
                {
                    SelroLin.heiPoint = PublicInfo.getCopyDictionary_String_Object(list[i]);
                }
                else if (SelroLin.tianChongPoint == null && numb.Count == 1 && tianchongTF)
                {
                    SelroLin.tianChongPoint = PublicInfo.getCopyDictionary_String_Object(list[i]);
                }

                if (selectTF)
                {
                    double rptmp = double.Parse(list[i][refrenceStr].ToString());
                    if (((rpm > refrenceNum && rptmp < refrenceNum) || (rpm < refrenceNum && rptmp > refrenceNum)) && Math.Abs(rptmp - rpm) <= maxRunDifferenceRange)
                    {
                        var rpoint = ComputingFormulaLABAndNum(samplePoint, list[i], refrenceStr, refrenceNum, 1, true, 1);
                        bool selectResPOINT = false;
                        if (((List<Dictionary<string, double>>)rpoint["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            selectResPOINT = true;
                        }
                        SelroLin_log.logOnePoint("可运算点 【" + list[i]["NOID"] + "】", list[i]);
                        SelroLin_log.logOnePoint(" 【" + samplePoint["NOID"] + "】 + 【" + list[i]["NOID"] + "】 = 【" + rpoint["NOID"] + "】" + (selectResPOINT ? "(保留下一步)" : "(排除掉)"), rpoint);
                        if (selectResPOINT)
                        {
                            resultList.Add(PublicInfo.getCopyDictionary_String_Object(rpoint));
                        }
                    }
                }

                i += 1;
            }
            return resultList;
        }

        /// <summary>
        /// Returns a copy of the point with the smallest JDC1 + JDC2, skipping points without JDC1.
        /// Ties keep the earlier point, and an empty or fully skipped list gives null.
        /// </summary>
        public static Dictionary<string, object> getMinEsumByListPoint(List<Dictionary<string, object>> list)
        {
            Dictionary<string, object> pointMinRunRate = null;
            int i = 0;
            while (i < list.Count)
            {
                if (!list[i].ContainsKey("JDC1"))
                {
                    i += 1;
                    continue;
                }
                if (pointMinRunRate == null)
                {
                    pointMinRunRate = PublicInfo.getCopyDictionary_String_Object(list[i]);
                }
                else
                {
                    if (double.Parse(pointMinRunRate["JDC1"].ToString()) + double.Parse(pointMinRunRate["JDC2"].ToString()) > double.Parse(list[i]["JDC1"].ToString()) + double.Parse(list[i]["JDC2"].ToString()))
                    {
                        pointMinRunRate = PublicInfo.getCopyDictionary_String_Object(list[i]);
                    }
                }
                i += 1;
            }
            return pointMinRunRate;
        }
    }
}
