/*
 * Regroups and renumbers the PageNum of ink_store records, one ink combination at a time.
 * createReSetInkStoreSQL reads every ID in dataBaseList and collects the ink_store rows for it
 * whose four ink fields are zero. For each set of three and each set of four of those row IDs, it
 * builds a query for the matching records and hands it to reSetInkStorePageNum. That method tries
 * grouping the rows on each of Num1 to Num4, picks the column yielding the most pairs of
 * equal-sized groups, and writes consecutive page numbers back, one UPDATE per group. Each read
 * and each update is followed by SQLManage.closeDB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalviBex.Util;
using MySql.Data.MySqlClient;

namespace ZalviBex.Util
{
    class Test
    {
        /// <summary>
        /// runTimes and notEmptyCount live on the instance, so they keep counting across all
        /// reSetInkStorePageNum calls made on the same Test object and are printed each time a
        /// regrouping reaches its write phase.
        /// </summary>
        private double runTimes = 0;
        /// <summary>
        /// testAA is static, so addAA1 and getTestAA share one counter across all Test instances.
        /// </summary>
        private static int testAA = 0;
        List<String> needToRunSQL = new List<String>();
        double notEmptyCount = 0;
        public void createReSetInkStoreSQL()
        {
            //取得所有数据库
            String querySQL_DataBaseList = "select * from dataBaseList";
            // The IDs are collected fully and the connection closed before the per-ID queries
            // below open it again.
            MySqlCommand resultCommand_PaintID = new MySqlCommand(querySQL_DataBaseList, SQLManage.getConnection());
            MySqlDataReader reader_PaintID = resultCommand_PaintID.ExecuteReader();
            List<String> paintIDList = new List<String>();
            while (reader_PaintID.Read())
            {
                paintIDList.Add(reader_PaintID["ID"].ToString());
            }
            SQLManage.closeDB();

            //对每个数据库循环，生成对应的执行的批量sql
            for (int i = 0; i < paintIDList.Count; i++)
            {
                String currentPaintID = paintIDList[i];

                // Rows with Ink1 to Ink4 all 0 supply the component IDs combined below; ordering
                // by ID desc makes each list run from highest to lowest ID.
                String querySQL_PaintIDInfo = "select * from ink_store where InkID=" + currentPaintID + " and Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 order by ID desc";
                MySqlCommand resultCommand_PaintIDInfo = new MySqlCommand(querySQL_PaintIDInfo, SQLManage.getConnection());
                MySqlDataReader reader_PaintIDInfo = resultCommand_PaintIDInfo.ExecuteReader();
                List<String> inkStoreIDList = new List<String>();
                while (reader_PaintIDInfo.Read())
                {
                    inkStoreIDList.Add(reader_PaintIDInfo["ID"].ToString());
                }
                SQLManage.closeDB();
                // Every combination of three distinct component IDs is visited once, with j<n<m
                // keeping list order, so Ink1 holds the highest of the three; five components give
                // C(5,3)=10 calls.
                for (int j = 0; j < inkStoreIDList.Count; j++)
                {
                    String Ink1 = inkStoreIDList[j];
                    for (int n = j + 1; n < inkStoreIDList.Count; n++)
                    {
                        String Ink2 = inkStoreIDList[n];
                        for (int m = n + 1; m < inkStoreIDList.Count; m++)
                        {
                            String Ink3 = inkStoreIDList[m];
                            // Records are ordered by PageNum then OrderNum because
                            // reSetInkStorePageNum groups them in exactly this sequence and only
                            // ever starts new groups, never merges them.
                            String querySQL_Ink = "select * from ink_store where InkID=" + currentPaintID + " and Remark3='0' and  Ink1=" + Ink1 + " and Ink2=" + Ink2 + " and Ink3=" + Ink3 + " and Ink4=0 and (Remark1='0' or Remark1='1') order by PageNum asc,OrderNum asc";
                            reSetInkStorePageNum(querySQL_Ink);
                        }
                    }
                }

                // The same walk over combinations of four; five components give C(5,4)=5 more
                // calls, 15 in all for that ID.
                for (int j = 0; j < inkStoreIDList.Count; j++)
                {
                    String Ink1 = inkStoreIDList[j];
                    for (int n = j + 1; n < inkStoreIDList.Count; n++)
                    {
                        String Ink2 = inkStoreIDList[n];
                        for (int m = n + 1; m < inkStoreIDList.Count; m++)
                        {
                            String Ink3 = inkStoreIDList[m];
                            for (int k = m + 1; k < inkStoreIDList.Count; k++)
                            {
                                String Ink4 = inkStoreIDList[k];
                                String querySQL_Ink = "select * from ink_store where InkID=" + currentPaintID + " and Remark3='0' and  Ink1=" + Ink1 + " and Ink2=" + Ink2 + " and Ink3=" + Ink3 + " and Ink4=" + Ink4 + " and (Remark1='0' or Remark1='1') order by PageNum asc,OrderNum asc";

                                reSetInkStorePageNum(querySQL_Ink);

                            }
                        }
                    }
                }

            }
            Console.WriteLine("=====data base run over ===============");
            SQLManage.closeDB();
        }

        /// <summary>
        /// 根据查询的sql返回的结果，重新计算pagenum
        /// </summary>
        /// <param name="querySQL">查询的sql</param>
        public void reSetInkStorePageNum(string querySQL)
        {
            // Every matching row is read into memory first and all later grouping works on this
            // list, so the UPDATEs issued at the end do not change the PageNum values being
            // compared. A field whose text is not a number, such as a NULL, makes Parse throw.
            MySqlCommand resultCommand = new MySqlCommand(querySQL, SQLManage.getConnection());
            MySqlDataReader reader = resultCommand.ExecuteReader();
            List<Dictionary<String, double>> result = new List<Dictionary<String, double>>();
            while (reader.Read())
            {
                Dictionary<String, double> currentData = new Dictionary<String, double>();
                currentData["ID"] = double.Parse(reader["ID"].ToString());
                currentData["Num1"] = double.Parse(reader["Num1"].ToString());
                currentData["Num2"] = double.Parse(reader["Num2"].ToString());
                currentData["Num3"] = double.Parse(reader["Num3"].ToString());
                currentData["Num4"] = double.Parse(reader["Num4"].ToString());
                // PageNum is parsed as an int but stored as a double alongside the other fields.
                currentData["PageNum"] = int.Parse(reader["PageNum"].ToString());
                result.Add(currentData);
            }
            SQLManage.closeDB();
            // spname is the column the final grouping splits on, and isCanContainNmu picks between
            // its two split rules; both are settled by the trial passes below.
            String spname = "Num1";
            bool isCanContainNmu = false;//是否允许sql查询条件中含有该物质

            //分别取4种情况下可以分页的整数 例如数据量为2的30:65,3的54:41 最佳为3组
            List<Int32> Num1and2 = new List<int>();
            List<Int32> Num1and3 = new List<int>();
            List<Int32> Num2and3 = new List<int>();
            List<Int32> Num2and4 = new List<int>();
            int Num1and2_n = 1;
            int Num1and2_length = result.Count;
            Dictionary<Int32, double> Num1and2_temp = new Dictionary<int, double>();
            int Num1and2_count_temp = 1;
            String Num1and2_IDs_temp = "";
            int Num1and2_currentPageNum = 0;
            // Trial pass on Num1: rows are gathered in order into a group, and a new group starts
            // when the row's Num1 is positive and already present in the group, or when its
            // PageNum is above the previous row's nonzero PageNum. Only group sizes are kept.
            // Example: Num1 values 10, 20, 10, 30 on one page give groups {10,20} and {10,30}, so
            // sizes 2, 2.
            for (int i = 0; i < Num1and2_length; i++)
            {
                bool needSplit = false;
                // The temp dictionary's keys always run 1 to Count because the key counter
                // restarts at 1 whenever it is cleared, so this loop sees every value in the
                // group.
                for (int j = 1; j < Num1and2_temp.Count + 1; j++)
                {
                    if (double.Parse(result[i]["Num1"].ToString()) > 0 && Num1and2_temp[j] == double.Parse(result[i]["Num1"].ToString()))
                    {
                        needSplit = true;
                        break;
                    }
                }
                // A previous PageNum of 0 never forces a split, so rows moving from page 0 to page
                // 1 stay together.
                if (needSplit || (Num1and2_currentPageNum > 0 && Num1and2_currentPageNum < int.Parse(result[i]["PageNum"].ToString())))
                {
                    Num1and2.Add(Num1and2_temp.Count);
                    Num1and2_n++;
                    Num1and2_count_temp = 1;
                    Num1and2_IDs_temp = "";
                    Num1and2_temp.Clear();
                }
                if (!Num1and2_IDs_temp.Equals(""))
                {
                    Num1and2_IDs_temp += ",";
                }
                Num1and2_IDs_temp += result[i]["ID"].ToString();
                // Zero values are stored but never cause a split, so any number of rows with 0 in
                // the column can share one group.
                Num1and2_temp[Num1and2_count_temp] = double.Parse(result[i]["Num1"].ToString());
                Num1and2_currentPageNum = int.Parse(result[i]["PageNum"].ToString());
                Num1and2_count_temp++;
                // The last row closes the final group, so the sizes for n rows add up to n; an
                // empty result leaves the list empty.
                if (i == Num1and2_length - 1)
                {
                    Num1and2.Add(Num1and2_temp.Count);
                    Num1and2_n++;
                    Num1and2_count_temp = 1;
                    Num1and2_IDs_temp = "";
                    Num1and2_temp.Clear();
                }
            }

            int Num2and3_n = 1;
            int Num2and3_length = result.Count;
            Dictionary<Int32, double> Num2and3_temp = new Dictionary<int, double>();
            int Num2and3_count_temp = 1;
            String Num2and3_IDs_temp = "";
            int Num2and3_currentPageNum = 0;
            // Same trial on Num2. The pass names do not match the columns they read: Num2and3
            // reads Num2, Num1and3 reads Num3 and Num2and4 reads Num4.
            for (int i = 0; i < Num2and3_length; i++)
            {
                bool needSplit = false;
                for (int j = 1; j < Num2and3_temp.Count + 1; j++)
                {
                    if (double.Parse(result[i]["Num2"].ToString()) > 0 && Num2and3_temp[j] == double.Parse(result[i]["Num2"].ToString()))
                    {
                        needSplit = true;
                        break;
                    }
                }
                if (needSplit || (Num2and3_currentPageNum > 0 && Num2and3_currentPageNum < int.Parse(result[i]["PageNum"].ToString())))
                {
                    Num2and3.Add(Num2and3_temp.Count);
                    Num2and3_n++;
                    Num2and3_count_temp = 1;
                    Num2and3_IDs_temp = "";
                    Num2and3_temp.Clear();
                }

                if (!Num2and3_IDs_temp.Equals(""))
                {
                    Num2and3_IDs_temp += ",";
                }
                Num2and3_IDs_temp += result[i]["ID"].ToString();
                Num2and3_temp[Num2and3_count_temp] = double.Parse(result[i]["Num2"].ToString());
                Num2and3_currentPageNum = int.Parse(result[i]["PageNum"].ToString());
                Num2and3_count_temp++;
                if (i == Num2and3_length - 1)
                {
                    Num2and3.Add(Num2and3_temp.Count);
                    Num2and3_n++;
                    Num2and3_count_temp = 1;
                    Num2and3_IDs_temp = "";
                    Num2and3_temp.Clear();
                }
            }

            int Num1and3_n = 1;
            int Num1and3_length = result.Count;
            Dictionary<Int32, double> Num1and3_temp = new Dictionary<int, double>();
            int Num1and3_count_temp = 1;
            String Num1and3_IDs_temp = "";
            int Num1and3_currentPageNum = 0;
            for (int i = 0; i < Num1and3_length; i++)
            {
                bool needSplit = false;
                for (int j = 1; j < Num1and3_temp.Count + 1; j++)
                {
                    if (double.Parse(result[i]["Num3"].ToString()) > 0 && Num1and3_temp[j] == double.Parse(result[i]["Num3"].ToString()))
                    {
                        needSplit = true;
                        break;
                    }
                }
                if (needSplit || (Num1and3_currentPageNum > 0 && Num1and3_currentPageNum < int.Parse(result[i]["PageNum"].ToString())))
                {
                    Num1and3.Add(Num1and3_temp.Count);
                    Num1and3_n++;
                    Num1and3_count_temp = 1;
                    Num1and3_IDs_temp = "";
                    Num1and3_temp.Clear();
                }
                if (!Num1and3_IDs_temp.Equals(""))
                {
                    Num1and3_IDs_temp += ",";
                }
                Num1and3_IDs_temp += result[i]["ID"].ToString();
                Num1and3_temp[Num1and3_count_temp] = double.Parse(result[i]["Num3"].ToString());
                Num1and3_currentPageNum = int.Parse(result[i]["PageNum"].ToString());
                Num1and3_count_temp++;
                if (i == Num1and3_length - 1)
                {
                    Num1and3.Add(Num1and3_temp.Count);
                    Num1and3_n++;
                    Num1and3_count_temp = 1;
                    Num1and3_IDs_temp = "";
                    Num1and3_temp.Clear();
                }
            }

            int Num2and4_n = 1;
            int Num2and4_length = result.Count;
            Dictionary<Int32, double> Num2and4_temp = new Dictionary<int, double>();
            int Num2and4_count_temp = 1;
            String Num2and4_IDs_temp = "";
            int Num2and4_currentPageNum = 0;
            for (int i = 0; i < Num2and4_length; i++)
            {
                bool needSplit = false;
                for (int j = 1; j < Num2and4_temp.Count + 1; j++)
                {
                    if (double.Parse(result[i]["Num4"].ToString()) > 0 && Num2and4_temp[j] == double.Parse(result[i]["Num4"].ToString()))
                    {
                        needSplit = true;
                        break;
                    }
                }
                if (needSplit || (Num2and4_currentPageNum > 0 && Num2and4_currentPageNum < int.Parse(result[i]["PageNum"].ToString())))
                {
                    Num2and4.Add(Num2and4_temp.Count);
                    Num2and4_n++;
                    Num2and4_count_temp = 1;
                    Num2and4_IDs_temp = "";
                    Num2and4_temp.Clear();
                }
                if (!Num2and4_IDs_temp.Equals(""))
                {
                    Num2and4_IDs_temp += ",";
                }
                Num2and4_IDs_temp += result[i]["ID"].ToString();
                Num2and4_temp[Num2and4_count_temp] = double.Parse(result[i]["Num4"].ToString());
                Num2and4_currentPageNum = int.Parse(result[i]["PageNum"].ToString());
                Num2and4_count_temp++;
                if (i == Num2and4_length - 1)
                {
                    Num2and4.Add(Num2and4_temp.Count);
                    Num2and4_n++;
                    Num2and4_count_temp = 1;
                    Num2and4_IDs_temp = "";
                    Num2and4_temp.Clear();
                }
            }

            int Num1and2_count = 0;
            int Num1and3_count = 0;
            int Num2and3_count = 0;
            int Num2and4_count = 0;

            int Num1and2_count_2 = 0;
            int Num1and3_count_2 = 0;
            int Num2and3_count_2 = 0;
            int Num2and4_count_2 = 0;

            //判断哪个为最佳方案
            for (int i = 0; i < Num1and2.Count; i++)
            {

                // Counts pairs of groups with the same positive size: sizes 3, 3, 3 give 3 pairs
                // and 2, 2, 1 give 1. The _count_2 twin counts only pairs of size-1 groups, so it
                // exceeds 1 only when at least three groups hold a single row.
                for (int j = i + 1; j < Num1and2.Count; j++)
                {
                    if (Num1and2[i] > 0 && Num1and2[i] == Num1and2[j])
                    {
                        Num1and2_count++;
                        if (Num1and2[i] == 1)
                        {
                            Num1and2_count_2++;
                        }

                    }
                }
            }


            for (int i = 0; i < Num2and3.Count; i++)
            {

                for (int j = i + 1; j < Num2and3.Count; j++)
                {
                    if (Num2and3[i] > 0 && Num2and3[i] == Num2and3[j])
                    {
                        Num2and3_count++;
                        if (Num2and3[i] == 1)
                        {
                            Num2and3_count_2++;
                        }
                    }
                }
            }

            for (int i = 0; i < Num1and3.Count; i++)
            {

                for (int j = i + 1; j < Num1and3.Count; j++)
                {
                    if (Num1and3[i] > 0 && Num1and3[i] == Num1and3[j])
                    {
                        Num1and3_count++;
                        if (Num1and3[i] == 1)
                        {
                            Num1and3_count_2++;
                        }
                    }
                }
            }


            for (int i = 0; i < Num2and4.Count; i++)
            {

                for (int j = i + 1; j < Num2and4.Count; j++)
                {
                    if (Num2and4[i] > 0 && Num2and4[i] == Num2and4[j])
                    {
                        Num2and4_count++;
                        if (Num2and4[i] == 1)
                        {
                            Num2and4_count_2++;
                        }
                    }
                }
            }

            // The highest pair count wins. On a tie Num2 is taken first, then Num3, then Num4, so
            // Num1 is chosen only when its count is strictly above the others.
            int useMaxCount = Math.Max(Num1and2_count, Num2and3_count);
            useMaxCount = Math.Max(useMaxCount, Num1and3_count);
            useMaxCount = Math.Max(useMaxCount, Num2and4_count);

            if (useMaxCount > 0)
            {
                if (useMaxCount == Num2and3_count)
                {
                    spname = "Num2";
                    // isCanContainNmu is set when the chosen column split off at least three
                    // single-row groups; it switches the final pass to grouping rows with
                    // identical values.
                    if (Num2and3_count_2 > 1)
                    {
                        isCanContainNmu = true;
                    }
                }
                else if (useMaxCount == Num1and3_count)
                {
                    spname = "Num3";
                    if (Num1and3_count_2 > 1)
                    {
                        isCanContainNmu = true;
                    }
                }
                else if (useMaxCount == Num2and4_count)
                {
                    spname = "Num4";
                    if (Num2and4_count_2 > 1)
                    {
                        isCanContainNmu = true;
                    }
                }
                else
                {
                    spname = "Num1";
                    if (Num1and2_count_2 > 1)
                    {
                        isCanContainNmu = true;
                    }
                }
            }
            else//都不满足
            {
                // No column gave a pair of equal-sized groups, so the PageNum values of this
                // combination are left unchanged.
                return;
            }





            if (isCanContainNmu)
            {
                if (result.Count >= 3)
                {
                    // With the identical-value rule on, the column is chosen again from the first
                    // three rows: the first of Num1 to Num4 on which they all agree replaces
                    // spname, and if none agrees the earlier choice stays.
                    if (double.Parse(result[0]["Num1"].ToString()) == double.Parse(result[1]["Num1"].ToString()) && double.Parse(result[1]["Num1"].ToString()) == double.Parse(result[2]["Num1"].ToString()))
                    {
                        spname = "Num1";
                    }
                    else if (double.Parse(result[0]["Num2"].ToString()) == double.Parse(result[1]["Num2"].ToString()) && double.Parse(result[1]["Num2"].ToString()) == double.Parse(result[2]["Num2"].ToString()))
                    {
                        spname = "Num2";
                    }
                    else if (double.Parse(result[0]["Num3"].ToString()) == double.Parse(result[1]["Num3"].ToString()) && double.Parse(result[1]["Num3"].ToString()) == double.Parse(result[2]["Num3"].ToString()))
                    {
                        spname = "Num3";
                    }
                    else if (double.Parse(result[0]["Num4"].ToString()) == double.Parse(result[1]["Num4"].ToString()) && double.Parse(result[1]["Num4"].ToString()) == double.Parse(result[2]["Num4"].ToString()))
                    {
                        spname = "Num4";
                    }
                }
                else
                {//小于三条时所有查询方式都会相同，无需再筛选分组
                    return;
                }
            }



            int Num1and2_length2 = result.Count;
            Dictionary<Int32, double> Num1and2_temp2 = new Dictionary<int, double>();
            int Num1and2_count_temp2 = 1;
            String Num1and2_IDs_temp2 = "";

            // Both counters rise only for combinations that reach this write phase.
            runTimes++;

            if (Num1and2_length2 > 0)
            {
                notEmptyCount++;
            }
            Console.WriteLine("======" + notEmptyCount + "===" + runTimes);

            int Num1and2_currentPageNum2 = 0;
            // Page numbers are handed out from 1 in the order groups close.
            Num1and2_n = 1;
            for (int i = 0; i < Num1and2_length2; i++)
            {
                bool needSplit = false;
                for (int j = 1; j < Num1and2_temp2.Count + 1; j++)
                {
                    // Identical-value rule: a row stays in the group only if its spname value
                    // equals every value already there, so values 5, 5, 7, 7, 7 form two groups of
                    // 2 and 3.
                    if (isCanContainNmu)
                    {
                        if (!(Num1and2_temp2[j] == double.Parse(result[i][spname].ToString())))
                        {
                            needSplit = true;
                            break;
                        }
                    }
                    else
                    {
                        // Otherwise the trial rule applies, and a positive value already in the
                        // group starts a new one.
                        if (double.Parse(result[i][spname].ToString()) > 0 && Num1and2_temp2[j] == double.Parse(result[i][spname].ToString()))
                        {
                            needSplit = true;
                            break;
                        }
                    }
                }


                if (needSplit || (Num1and2_currentPageNum2 > 0 && Num1and2_currentPageNum2 < int.Parse(result[i]["PageNum"].ToString())))
                {
                    // Closing a group writes its page number to all its row IDs in one UPDATE. The
                    // ID list is not empty here, since a split needs a value already in the group
                    // or a previously read row.
                    String sql = "update ink_store set PageNum=" + Num1and2_n + " where ID in (" + Num1and2_IDs_temp2 + ")";

                    //测试执行
                    MySqlCommand resultCommand2 = new MySqlCommand(sql, SQLManage.getConnection());
                    resultCommand2.ExecuteNonQuery();
                    SQLManage.closeDB();
                    Num1and2_n++;
                    Num1and2_count_temp2 = 1;
                    Num1and2_IDs_temp2 = "";
                    Num1and2_temp2.Clear();
                }

                if (!Num1and2_IDs_temp2.Equals(""))
                {
                    Num1and2_IDs_temp2 += ",";
                }
                Num1and2_IDs_temp2 += result[i]["ID"].ToString();
                Num1and2_temp2[Num1and2_count_temp2] = double.Parse(result[i][spname].ToString());
                Num1and2_currentPageNum2 = int.Parse(result[i]["PageNum"].ToString());
                Num1and2_count_temp2++;
                if (i == Num1and2_length2 - 1)
                {
                    // The last row flushes the remaining group, so with groups of 2 and 3 rows the
                    // five records end with PageNum 1, 1, 2, 2, 2.
                    String sql = "update ink_store set PageNum=" + Num1and2_n + " where ID in (" + Num1and2_IDs_temp2 + ")";

                    //测试执行
                    MySqlCommand resultCommand2 = new MySqlCommand(sql, SQLManage.getConnection());
                    resultCommand2.ExecuteNonQuery();
                    SQLManage.closeDB();
                    Num1and2_n++;
                    Num1and2_count_temp2 = 1;
                    Num1and2_IDs_temp2 = "";
                    Num1and2_temp2.Clear();
                }
            }
        }

        public void addAA1()
        {
            // Adds one to the static counter shared by all instances, which getTestAA reads.
            testAA++;
        }

        public static int getTestAA()
        {
            return testAA;
        }
    }
}
