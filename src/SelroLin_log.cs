/*
 * Builds an in-memory Excel log of colour points. Each sheet is a DataTable with its own name and
 * title, held in three parallel lists that addSheet keeps in step. The expected order is iniClear,
 * then addSheet, then any mix of the row methods, then logFinishToExcel, which writes all sheets
 * to one .xls file. Every row method writes to the last added sheet, so calling one before any
 * addSheet fails on index -1. When PublicInfo.logExcel was false at the last iniClear, every
 * method returns at once.
 */
using System;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Data;

namespace ZalviBex
{
    class SelroLin_log
    {
        static bool isLog = true;

        static List<string> sheetNameList = new List<string>();
        static List<string> sheetTitleList = new List<string>();
        static List<DataTable> sheetTableList = new List<DataTable>();


        /// <summary>
        /// Column names that logOnePoint writes to by name; any sheet used for point rows needs all
        /// of them. Columns 0 to 2 receive the remark, a blank or "无", and the ink mix text.
        /// </summary>
        public static string[] pointDefaultColumn = { "分组名称", "小组标识", "油墨", "No", "L", "a", "b", "C", "H", "msg", "E", "E和", "墨膜量", "remission" };

        /// <summary>
        /// 初始化并清空日志数据.
        /// </summary>
        public static void iniClear()
        {
            isLog = PublicInfo.logExcel;
            if (!isLog) return;

            sheetNameList.Clear();
            sheetTitleList.Clear();
            sheetTableList.Clear();
        }

        /// <summary>
        /// 增加日志sheet，日志format
        /// </summary>
        /// <param name="name"></param>
        /// <param name="title"></param>
        /// <param name="columns"></param>
        public static void addSheet(string name, string title, string[] columns)
        {
            // Columns are added in the given order, so the first three become the positional
            // columns that logOnePoint fills by index.
            if (!isLog) return;

            sheetNameList.Add(name);
            sheetTitleList.Add(title);
            sheetTableList.Add(new DataTable());
            for (int i = 0; i < columns.Length; i++)
            {
                sheetTableList[sheetTableList.Count - 1].Columns.Add(columns[i]);
            }
        }

        public static void logListPoint(string remark, List<System.Collections.Generic.Dictionary<string, object>> listPoint, bool isReOrder = false,string orderLABCH = "H", bool useDefaultOrder = true)
        {
            if (!isLog) return;


            int iRow;
            System.Collections.Generic.Dictionary<string, object> tmp;
            // xy 按照给出的维度来排序
            if (isReOrder)
            {
                // 冒泡排序....///
                for (iRow = 0; iRow <= listPoint.Count - 2; iRow++)
                {
                    // Ascending sort on the chosen key, such as "H". After any swap, iRow is set
                    // to -1 and the loop's increment restarts the scan at 0, so it ends only after
                    // a pass with no swap. The caller's list is reordered in place; a list of zero
                    // or one item is left as is.
                    if (double.Parse(listPoint[iRow][orderLABCH].ToString()) > double.Parse(listPoint[iRow + 1][orderLABCH].ToString()))
                    {
                        tmp = PublicInfo.getCopyDictionary_String_Object(listPoint[iRow]);
                        listPoint[iRow] = listPoint[iRow + 1];
                        listPoint[iRow + 1] = tmp;
                        iRow = -1;
                    }
                }
            }
            else if (useDefaultOrder)
            {
                // Default order: ascending by JDC1 + JDC2, with the same restart after each swap.
                // A pair where either point lacks JDC1 is never swapped, so points without results
                // split the list: sums [5, none, 2] stay as they are.
                iRow =0;
                while( iRow < listPoint.Count -1)
                {
                    if (!listPoint[iRow].ContainsKey("JDC1") || !listPoint[iRow + 1].ContainsKey("JDC1"))
                    {
                        // 出现了没有计算结果的点. 
                    }
                    else if( double.Parse(listPoint[iRow]["JDC1"].ToString()) + double.Parse(listPoint[iRow]["JDC2"].ToString())  >  double.Parse(listPoint[iRow+1]["JDC1"].ToString()) + double.Parse(listPoint[iRow+1]["JDC2"].ToString()) )
                    {
                        tmp = PublicInfo.getCopyDictionary_String_Object(listPoint[iRow]);
                        listPoint[iRow] = listPoint[iRow + 1];
                        listPoint[iRow + 1] = tmp;
                        iRow = -1;
                    }
                    iRow ++;
                }
            }

            // 日志
            for (iRow = 0; iRow < listPoint.Count; iRow++)
            {
                // Each point becomes one row of the current last sheet, in the list's final order.
                logOnePoint(remark, listPoint[iRow]);
            }
        }
        // 记录一个点的
        public static void logOnePoint(string remark, System.Collections.Generic.Dictionary<string, object> point)
        {
            if (!isLog) return;

            // Adds a blank row to the last sheet and fills it; a null point gets only the remark
            // and "无".
            int sheetIndex = sheetTableList.Count - 1;
            sheetTableList[sheetIndex].Rows.Add();
            int rowIndex = sheetTableList[sheetIndex].Rows.Count - 1;

            sheetTableList[sheetTableList.Count - 1].Rows[rowIndex][0] = remark;
            if (point == null)
            {
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex][1] = "无";
            }
            else
            {
                //这个是计算结果需要的点. 这里不要动了.
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex][1] = "";
                // Every key read below (NOID, L, A, B, C, H, sourceMsg, JDC, zml, ListNameIDNum,
                // Remission) must be present. Numbers are reparsed from their text and written
                // with two decimals.
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex][2] = getNameNumStr(point);
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["No"] = "【"+point["NOID"].ToString() + "】";
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["L"] =  double.Parse(point["L"].ToString()).ToString("f2");
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["a"] =  double.Parse(point["A"].ToString()).ToString("f2");
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["b"] =  double.Parse(point["B"].ToString()).ToString("f2");
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["C"] =  double.Parse(point["C"].ToString()).ToString("f2");
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["H"] =  double.Parse(point["H"].ToString()).ToString("f2");

                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["msg"] = point["sourceMsg"].ToString();
                
                
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["E"] = double.Parse(point["JDC"].ToString()).ToString("f2");

                // Only this column allows a missing result: JDC1 = 1.234 and JDC2 = 0.5 give 1.73,
                // while a point without JDC1 shows "--".
                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["E和"] = point.ContainsKey("JDC1")?(double.Parse(point["JDC1"].ToString()) +  double.Parse(point["JDC2"].ToString())).ToString("f2") : "--"  ;

                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["墨膜量"] = double.Parse(point["zml"].ToString()).ToString("f2");

                sheetTableList[sheetTableList.Count - 1].Rows[rowIndex]["remission"] = getRemisionStr(point);
            }
           
        }



        public static void logAlineRemark(string remark, bool addEmpty = false)
        {
            if (!isLog) return;

            int sheetIndex = sheetTableList.Count - 1;
            sheetTableList[sheetIndex].Rows.Add();
            // With addEmpty, two rows are added and the remark goes in the second, leaving a blank
            // line above it.
            if (addEmpty)
            {
                sheetTableList[sheetIndex].Rows.Add();
            }
            int rowIndex = sheetTableList[sheetIndex].Rows.Count - 1;

            sheetTableList[sheetTableList.Count - 1].Rows[rowIndex][0] = remark;
        }

        public static void logEmptyRow(int count = 1)
        {
            if (!isLog) return;
            int sheetIndex = sheetTableList.Count - 1;
            // A count of zero or less adds nothing.
            for (int i = 0; i < count; i++)
            {
                sheetTableList[sheetIndex].Rows.Add();            
            }
        }


        /// <summary>
        /// 从配方输出的日志结果，和从结果调整输出的日志结果是不一样的. 当前的几个日志参考点位置.
        /// </summary>
        /// <param name="fromPeiFang"></param>
        public static void logFinishToExcel(bool fromPeiFang = true)
        {
            if (!isLog) return;

            // The file name prefix tells formula results apart from correction results.
            string filename = "配方结果";
            // 从配方出来的结果日志需要一些特别的东西.
            if (fromPeiFang)
            {
                // Formula runs end with a remark row, then the points of
                // PublicInfo.formulat_list_HeGe in their stored order, since both sort options are
                // off.
                logAlineRemark("运算筛选出配方结果",true);
                logListPoint("出配方点", PublicInfo.formulat_list_HeGe, false, "H", false);
            }
            else
            {
                filename = "修正结果";
            }

            String strShowPath;

            // 记录日志.
            strShowPath = "C:\\tmp\\" + filename + DateTime.Now.ToString("MM月dd日HH时mm分ss秒") + ".xls";

            // All sheets are handed over together; the three lists are matched by index.
            System.IO.MemoryStream ms = OperationForm.frmPantoneSetList.ExportMoreSheets(sheetTableList, sheetTitleList, sheetNameList, strShowPath, true, true);
        }

        public static string getNameNumStr(System.Collections.Generic.Dictionary<string, object> point)
        {
            // 对象太复杂，转回来吧.
            string msg = "";
            // 墨印编号子项
            System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, double>> list = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, double>>)point["ListNameIDNum"];
            int NameID;
            // Each entry gives an ink id, looked up in InitData for its name, and a fraction shown
            // as a percent after rounding to four decimals: 0.256789 becomes 0.2568, then 25.68%.
            // Entries are joined with no separator.
            for (int i = 0; i < list.Count; i++)
            {
                NameID = int.Parse(list[i]["NameID"].ToString());                
                msg = msg + dataBean.InitData.InkOriginal_ID_KeyValueBean[NameID].getValueByKey("Name").ToString()
                            + " " + (double.Parse(list[i]["Num"].ToString("f4"))*100).ToString("f2") + "%"; 
            }
            return msg;
            
        }

        public static string getRemisionStr(System.Collections.Generic.Dictionary<string, object> point)
        {
            string msg = "";
            // 墨印编号子项
            System.Collections.Generic.Dictionary<int, double> dic = (System.Collections.Generic.Dictionary<int, double>)point["Remission"];
            // Reads each wavelength key from REMISSION_START to REMISSION_END in steps of
            // REMISSION_STEP, putting " | " after each value. The loop stops after the first key
            // at or above 500, even when the end is higher; a missing key throws.
            for (int i = dataBean.ColorLABBean.REMISSION_START; i <= dataBean.ColorLABBean.REMISSION_END; i = i + dataBean.ColorLABBean.REMISSION_STEP)
            {
                msg = msg + dic[i].ToString(PublicInfo.remissionToStringF) + " | ";
                if (i >= 500) break;
            }
            return msg;
            

        }
    }
}
