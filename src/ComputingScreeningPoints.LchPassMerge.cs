/*
 * Gathers screening points from six candidate searches into one list and drops repeats. The search
 * over the full ink set runs first, then five searches over two-ink arrays: tcc with sinkitem1,
 * tcc with sinkitem2, tch with sinkitem1, tch with sinkitem2, and a combined tcc/tch array. Every
 * batch goes through the same duplicate filter, which builds a text key from slots 1 to 4 of each
 * point. One seen-key list is shared by all batches, so a point from an earlier batch takes
 * precedence over an equal point from a later one. The merged list keeps the order in which the
 * points were accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Returns the merged points, or an empty list when every search returns null or nothing.
        /// The computeNBC values are handed unchanged to each search call. The tcc and tch ink data
        /// and inkList2 are used only by the first, full search.
        /// </summary>
        private List<Dictionary<String, object>> GetThePointsComputByLchAdd(
            Dictionary<String, double> computeNBC,
            List<Dictionary<String, object>> inkArr2,
            Dictionary<String, List<Dictionary<String, object>>> inkArr3List,
            Dictionary<String, object> tccInkData,
            Dictionary<String, object> tchInkData,
            String[] inkList2,
            List<Dictionary<String, object>> inkArrmo1tcc,
            String sinkitem1,
            List<Dictionary<String, object>> inkArrmo2tcc,
            String sinkitem2,
            List<Dictionary<String, object>> inkArrmo1tch,
            List<Dictionary<String, object>> inkArrmo2tch,
            List<Dictionary<String, object>> inkArrmo2tcctch
            )
        {
            // Accumulates accepted points across all six batches, in the order they are accepted.
            List<Dictionary<String, object>> dataList = new List<Dictionary<string, object>>();
            // Keys already accepted, shared across all batches so duplicates are caught between
            // batches as well as within one. Contains on a List is a linear scan, so the filter
            // takes time roughly quadratic in the number of keyed points.
            List<String> dataIndex = new List<String>();
            //筛选最终数据
            Console.WriteLine("start to compute...");
            // The full search runs first, so its points win over equal points from any of the
            // two-ink searches below.
            List<Dictionary<String, object>> res = getSqlPointQuick11(computeNBC, inkArr2, inkArr3List, tccInkData, tchInkData, inkList2);
            // A null or empty result skips the batch without error; the later batches still run.
            if (res != null && res.Count > 0)
            {
                for (int i = 0; i < res.Count; i++)
                {
                    Dictionary<String, object> item = res[i];
                    // Null entries in a result are skipped, so they never reach the key builder or
                    // the output.
                    if (item == null) continue;
                    // Concatenates the ID and Num of slots 1 to 4 with no separator. For example,
                    // slot 1 giving "A1" and "3" and slot 2 giving "B2" and "5", with slots 3 and
                    // 4 contributing nothing, yields the key "A13B25".
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                        + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                            + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    // Strips every occurrence of the text "null" from the key. A point whose
                    // pieces all come back as that text therefore ends up with an empty key.
                    val = val.Replace("null", "");
                    // Points with an empty key are always added and never recorded in dataIndex.
                    // Several such points can therefore appear in the output together.
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        // Records the key before adding the point, so a later point with the same
                        // key in any batch is dropped.
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }
                }
            }

            // Searches the tcc array paired with sinkitem1. Its points are filtered against keys
            // from the full search and from each other.
            List<Dictionary<String, object>> resTccForMo = getSqlPointQuick11_twoArr(computeNBC, inkArrmo1tcc, sinkitem1);
            if (resTccForMo != null && resTccForMo.Count > 0)
            {
                for (int i = 0; i < resTccForMo.Count; i++)
                {
                    Dictionary<String, object> item = resTccForMo[i];
                    // Same null skip and key construction as the first batch. Any change to the
                    // key must be made in all six loops, or points that should match across
                    // batches will not be recognized as duplicates.
                    if (item == null) continue;
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                                    + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    val = val.Replace("null", "");
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }
                }
            }

            // Searches the tcc array paired with sinkitem2.
            List<Dictionary<String, object>> resTccForMo2 = getSqlPointQuick11_twoArr(computeNBC, inkArrmo2tcc, sinkitem2);
            if (resTccForMo2 != null && resTccForMo2.Count > 0)
            {
                for (int i = 0; i < resTccForMo2.Count; i++)
                {
                    Dictionary<String, object> item = resTccForMo2[i];
                    if (item == null) continue;
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                                    + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    val = val.Replace("null", "");
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }

                }
            }

            // Searches the tch array paired with sinkitem1. It is checked against keys from both
            // earlier tcc batches and the full search.
            List<Dictionary<String, object>> resTchForMo = getSqlPointQuick11_twoArr(computeNBC, inkArrmo1tch, sinkitem1);
            if (resTchForMo != null && resTchForMo.Count > 0)
            {
                for (int i = 0; i < resTchForMo.Count; i++)
                {
                    Dictionary<String, object> item = resTchForMo[i];
                    if (item == null) continue;
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                                    + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    val = val.Replace("null", "");
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }

                }
            }
            // Searches the tch array paired with sinkitem2.
            List<Dictionary<String, object>> resTchForMo2 = getSqlPointQuick11_twoArr(computeNBC, inkArrmo2tch, sinkitem2);
            if (resTchForMo2 != null && resTchForMo2.Count > 0)
            {
                for (int i = 0; i < resTchForMo2.Count; i++)
                {
                    Dictionary<String, object> item = resTchForMo2[i];
                    if (item == null) continue;
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                                    + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    val = val.Replace("null", "");
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }

                }
            }
            // The combined tcc/tch array is searched with an empty string where the other batches
            // pass sinkitem1 or sinkitem2. It runs last, so it contributes only points whose keys
            // no earlier batch produced, plus any empty-key points.
            List<Dictionary<String, object>> resTccTchForMo2 = getSqlPointQuick11_twoArr(computeNBC, inkArrmo2tcctch, "");
            if (resTccTchForMo2 != null && resTccTchForMo2.Count > 0)
            {
                for (int i = 0; i < resTccTchForMo2.Count; i++)
                {
                    Dictionary<String, object> item = resTccTchForMo2[i];
                    if (item == null) continue;
                    String val = ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 1, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 2, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "ID")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 3, "Num")
                                + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "ID")
                                    + ZalviBex.dataBean.InitData.GetInkInfoByDataIndex(item, 4, "Num");
                    val = val.Replace("null", "");
                    if (val.Equals(""))
                    {
                        dataList.Add(item);
                    }
                    else if (!dataIndex.Contains(val))
                    {
                        dataIndex.Add(val);
                        dataList.Add(item);
                    }
                }
            }
            // The caller receives the points in acceptance order: full-search points first, then
            // each two-ink batch in the order above.
            return dataList;
        }
    }
}
