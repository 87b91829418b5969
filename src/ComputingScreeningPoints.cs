/*
 * Refines candidate colour-formula points and collects the ones that improve on their starting
 * values. Each RunThreadN method walks its own index range of the shared
 * list_AreanPointsIsSampleToRun. For each point it screens the point with InitData, computes a
 * colour difference (JDC) and match rate (PiPeiLv) with LastStepComputing, and can repeat the
 * screen-and-compute rounds while the result improves. It then appends qualifying results to
 * list_youmoku_CompuCanOut or keeps the best fallback in MinDTEPointOnNoFormulaList. The four
 * methods share these lists, the threadTotalRunCount counter and settings that are re-read through
 * getData at every step. iniTreadInfo sets the first range to the whole list and calls RunThread1
 * directly.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using ZalviBex.dataBean;
using ZalviBex.Util;


namespace ZalviBex
{
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Half-open index range [start, end) into list_AreanPointsIsSampleToRun for RunThread1.
        /// Both values start at 0, so its loop runs no iterations until the end value is raised, as
        /// iniTreadInfo does.
        /// </summary>
        private int thread_for_start1 = 0; // 线程1运行开始值
        private int thread_for_end1 = 0;   // 线程1运行结束值

        /// <summary>
        /// Half-open index range for RunThread2. With both values at 0 its loop does nothing, and
        /// nothing in this class assigns them.
        /// </summary>
        private int thread_for_start2 = 0; // 线程2运行开始值
        private int thread_for_end2 = 0;   // 线程2运行结束值

        /// <summary>
        /// Half-open index range for RunThread3. It behaves like the range for RunThread2 and stays
        /// at 0 unless assigned elsewhere.
        /// </summary>
        private int thread_for_start3 = 0; // 线程3运行开始值
        private int thread_for_end3 = 0;   // 线程3运行结束值

        /// <summary>
        /// Half-open index range for RunThread4. It behaves like the other ranges: equal start and
        /// end mean zero iterations.
        /// </summary>
        private int thread_for_start4 = 0; // 线程4运行开始值
        private int thread_for_end4 = 0;   // 线程4运行结束值

        /// <summary>
        /// 筛点初始化数据，数据来源筛点开始运行时初始化
        /// </summary>
        public ComputingScreeningPoints()
        {
            // Builds the shared category list only when it has no entries, so constructing another
            // instance later leaves an already filled list unchanged.
            if (InitData.dZMLdata == null || InitData.dZMLdata.Count <= 0)
            {
                // The break at the end of the body means only the first entry that the database
                // dictionary yields is used. An empty dictionary leaves dZMLdata as it was.
                foreach (KeyValuePair<int, KeyValueBean> dbinfo in getData.getDataBaseListDictionary())
                {
                    //初始化带数据的种类列表
                    List<KeyValueBean> zmllist = getData.getZMLListByDataBaseKeyValueBean(dbinfo.Value);
                    // This extra entry with ID -1 stands for choosing every category. Its Name and
                    // its ToString text come from the same language string. It is added after the
                    // real categories, so it ends up as the last element appended to dZMLdata.
                    KeyValueBean firstkv = new KeyValueBean();
                    firstkv.add("ID", -1);
                    firstkv.add("Name", LangugeText.PeiFangChooseDataBaseZMLInk_ChooseAll);
                    firstkv.SetToString(LangugeText.PeiFangChooseDataBaseZMLInk_ChooseAll);
                    zmllist.Add(firstkv);
                    InitData.dZMLdata.AddRange(zmllist);
                    break;
                }
            }
        }

        /// <summary>
        /// 测试运算必须在所有的产品 添加到了后台的数据库中后才能用
        /// </summary>
        public void RunThread1()
        {
            // Each call creates its own helpers: init does the point screening and youhua the
            // difference and match-rate computation. Both are reused for every index in this
            // call's range.
            ZalviBex.dataBean.InitData init = new ZalviBex.dataBean.InitData();
            LastStepComputing youhua = new LastStepComputing();
            // Processes indices start1 up to end1 - 1. For example, start 0 and end 5 handle items
            // 0 through 4 of the shared sample list.
            for (int i = thread_for_start1; i < thread_for_end1; i++)
            {
                // The counter and the progress refresh come before the early-exit checks, so an
                // iteration that returns immediately is still counted and still updates the main
                // form.
                threadTotalRunCount++;
                PublicInfo.mainForm.reSetMainFormPeiFangProcess();
                // Returns from the whole method, skipping every remaining index, once the
                // already-output list holds the configured number of formulas. The setting is
                // re-read on each iteration. A non-numeric setting makes int.Parse throw
                // FormatException.
                if (list_youmoku_alreadyCanOut.Count >= int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
                {
                    return;
                }
                // An empty sample list ends the method instead of indexing it. This is checked
                // after the count test, so both exits leave the counter raised.
                if (list_AreanPointsIsSampleToRun.Count == 0)
                {
                    return;
                }
                //0 首先筛点
                init.chooosePointFrom8QuJianByPoint(list_AreanPointsIsSampleToRun[i], true);

                //1 用反推法求块数对应块数比列 棕红 微黄 黑红 黑
                //2 并求出色差-筛选掉无效色料不算入块数
                Dictionary<string, object> JDCPoint = youhua.chooseToCompMinJDC_MaxPiPeiLv(list_AreanPointsIsSampleToRun[i], (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) <= 1));
                // The second argument of chooseToCompMinJDC_MaxPiPeiLv is true only when the
                // configured round count is 1 or less, meaning no refinement rounds follow this
                // call. A null result skips the point entirely: nothing is added and the fallback
                // point is not touched.
                if (JDCPoint == null)
                {
                    continue;
                }
                // 3 对块数进行微调级差优化
                // 3.1 配方色差小于预设色差
                // 3.2 当前运算次数小于预设次数
                // 3.3 反锥->微锥
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
                {
                    // Counts completed rounds, starting at 1 for the initial computation. With the
                    // setting at 3: round one passes the flag 3 == 2 (false), and if it improves
                    // the count becomes 2. Round two passes 3 == 3 (true), and if it improves the
                    // count becomes 3. The cap check then stops the loop, so at most two extra
                    // rounds run.
                    int yunsuanCiShu = 1;
                    // The loop continues only while JDC is at or above the stop threshold. This
                    // holds in the reference-sample mode too, where acceptance is judged by
                    // PiPeiLv but the threshold still tests JDC.
                    while (double.Parse(JDCPoint["JDC"].ToString()) >= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                    {
                        // Cap on rounds. A count equal to the setting means no more refinement is
                        // allowed, whatever the current difference is.
                        if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu)
                        {
                            break;
                        }
                        //4 再次反推
                        init.chooosePointFrom8QuJianByPoint(JDCPoint, true);
                        //5 求色差
                        Dictionary<string, object> newjdc = youhua.chooseToCompMinJDC_MaxPiPeiLv(JDCPoint, (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu + 1));
                        // A failed recomputation ends refinement and keeps the last accepted
                        // JDCPoint as the result for this index.
                        if (newjdc == null)
                        {
                            break;
                        }
                        //6 对比色差是否更小，小于并还在合格范围内 保留新的色差
                        if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                        {
                            // In reference-sample mode a new result replaces the current one only
                            // with a strictly higher match rate. A tie or a drop ends the loop, so
                            // a round that brings no gain is never counted.
                            if (double.Parse(newjdc["PiPeiLv"].ToString()) > double.Parse(JDCPoint["PiPeiLv"].ToString())) // 新匹配率大于原来的匹配率
                            {
                                // The copy keeps JDCPoint apart from the dictionary returned by
                                // youhua. Later rounds then screen and compare against the
                                // accepted values, not the candidate object.
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                                //循环完整条线路，增加运行次数
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Without a reference sample, a round is accepted only if JDC strictly
                            // decreases. For example, 1.9 after 2.1 is kept, while an equal 2.1
                            // stops the loop.
                            if (double.Parse(newjdc["JDC"].ToString()) < double.Parse(JDCPoint["JDC"].ToString()))
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // Checked right after an accepted round, so refinement stops as soon as
                        // JDC drops below the configured minimum instead of running another
                        // screen-and-compute pass.
                        if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            //已经是最小色差值 跳出循环
                            break;
                        }
                        //7 回到第4步
                    }
                }
                // Final acceptance compares the refined point with the original sample entry at
                // the same index. In reference mode, a higher match rate alone is enough to add
                // JDCPoint to the computed-output list.
                if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                {
                    if (double.Parse(JDCPoint["PiPeiLv"].ToString()) > double.Parse(list_AreanPointsIsSampleToRun[i]["PiPeiLv"].ToString()))
                    {
                        //优化完继续对比原来的初始色差和最后的色差求比
                        list_youmoku_CompuCanOut.Add(JDCPoint);
                    }
                }
                else //无参考样块
                {
                    // Without a reference sample, two conditions must both hold. For example, with
                    // the original at 2.0 and the qualified range at 1.5, a final 1.2 is added,
                    // while a final 1.8 is lower than the original but still rejected.
                    if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(list_AreanPointsIsSampleToRun[i]["JDC"].ToString()))
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            //优化完继续对比原来的初始色差和最后的色差求比
                            list_youmoku_CompuCanOut.Add(JDCPoint);
                        }
                    }
                }
                //非配方优化时保存在没有配方的指数 离色差最小的点 
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) != TypeStatus.FormulaList_PeiFangYouHua)
                {
                    // The fallback is tracked only while neither the already-output list nor the
                    // computed list holds any formula. Once one formula qualifies, later points no
                    // longer change MinDTEPointOnNoFormulaList.
                    if (list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count == 0)
                    {
                        // A point becomes a fallback candidate only if its JDC is below the global
                        // limit in PublicInfo.UseMinDTEOnNoFormulaListDTE.
                        if (double.Parse(JDCPoint["JDC"].ToString()) < PublicInfo.UseMinDTEOnNoFormulaListDTE)
                        {
                            // An empty fallback dictionary means no candidate has been stored yet,
                            // so the first qualifying point is copied in without any comparison.
                            if (MinDTEPointOnNoFormulaList.Count == 0)
                            {
                                MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                            }
                            else
                            {
                                // A later candidate replaces the stored one only with a strictly
                                // smaller JDC. For example, stored 3.0 and new 2.4 replace it, and
                                // a new 3.0 does not.
                                if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(MinDTEPointOnNoFormulaList["JDC"].ToString()))
                                {
                                    MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same screen, refine and collect steps as RunThread1 over the thread_for_start2
        /// to thread_for_end2 range. It adds to the same shared result lists, run counter and
        /// fallback point, and stops under the same formula-quantity and empty-list conditions.
        /// </summary>
        public void RunThread2()
        {
            ZalviBex.dataBean.InitData init = new ZalviBex.dataBean.InitData();
            LastStepComputing youhua = new LastStepComputing();
            // Loops over the second range. With both bounds still at their initial 0, no index is
            // processed and the method returns at once.
            for (int i = thread_for_start2; i < thread_for_end2; i++)
            {
                threadTotalRunCount++;
                PublicInfo.mainForm.reSetMainFormPeiFangProcess();
                if (list_youmoku_alreadyCanOut.Count >= int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
                {
                    return;
                }
                if (list_AreanPointsIsSampleToRun.Count == 0)
                {
                    return;
                }
                //0 首先筛点
                init.chooosePointFrom8QuJianByPoint(list_AreanPointsIsSampleToRun[i], true);

                //1 用反推法求块数对应块数比列 棕红 微黄 黑红 黑
                //2 并求出色差-筛选掉无效色料不算入块数
                Dictionary<string, object> JDCPoint = youhua.chooseToCompMinJDC_MaxPiPeiLv(list_AreanPointsIsSampleToRun[i], (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) <= 1));
                if (JDCPoint == null)
                {
                    continue;
                }
                // 3 对块数进行微调级差优化
                // 3.1 配方色差小于预设色差
                // 3.2 当前运算次数小于预设次数
                // 3.3 反锥->微锥
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
                {
                    // Same round counting as RunThread1: the initial computation counts as round
                    // 1, and the configured setting caps the total rounds.
                    int yunsuanCiShu = 1;
                    while (double.Parse(JDCPoint["JDC"].ToString()) >= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                    {
                        if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu)
                        {
                            break;
                        }
                        //4 再次反推
                        init.chooosePointFrom8QuJianByPoint(JDCPoint, true);
                        //5 求色差
                        Dictionary<string, object> newjdc = youhua.chooseToCompMinJDC_MaxPiPeiLv(JDCPoint, (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu + 1));
                        if (newjdc == null)
                        {
                            break;
                        }
                        //6 对比色差是否更小，小于并还在合格范围内 保留新的色差
                        if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                        {
                            if (double.Parse(newjdc["PiPeiLv"].ToString()) > double.Parse(JDCPoint["PiPeiLv"].ToString())) // 新匹配率大于原来的匹配率
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (double.Parse(newjdc["JDC"].ToString()) < double.Parse(JDCPoint["JDC"].ToString()))
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            //已经是最小色差值 跳出循环
                            break;
                        }
                        //7 回到第4步
                    }
                }
                // Same final acceptance as RunThread1. The result is compared with the original
                // entry at index i of the shared sample list.
                if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                {
                    if (double.Parse(JDCPoint["PiPeiLv"].ToString()) > double.Parse(list_AreanPointsIsSampleToRun[i]["PiPeiLv"].ToString()))
                    {
                        //优化完继续对比原来的初始色差和最后的色差求比
                        list_youmoku_CompuCanOut.Add(JDCPoint);
                    }
                }
                else //无参考样块
                {
                    if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(list_AreanPointsIsSampleToRun[i]["JDC"].ToString()))
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            //优化完继续对比原来的初始色差和最后的色差求比
                            list_youmoku_CompuCanOut.Add(JDCPoint);
                        }
                    }
                }
                //非配方优化时保存在没有配方的指数 离色差最小的点 
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) != TypeStatus.FormulaList_PeiFangYouHua)
                {
                    if (list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count == 0)
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) < PublicInfo.UseMinDTEOnNoFormulaListDTE)
                        {
                            if (MinDTEPointOnNoFormulaList.Count == 0)
                            {
                                MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                            }
                            else
                            {
                                if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(MinDTEPointOnNoFormulaList["JDC"].ToString()))
                                {
                                    MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps as RunThread1 over the thread_for_start3 to thread_for_end3 range,
        /// writing into the same shared lists, counter and fallback point.
        /// </summary>
        public void RunThread3()
        {
            ZalviBex.dataBean.InitData init = new ZalviBex.dataBean.InitData();
            LastStepComputing youhua = new LastStepComputing();
            // Loops over the third range. Equal bounds mean no iterations.
            for (int i = thread_for_start3; i < thread_for_end3; i++)
            {
                threadTotalRunCount++;
                PublicInfo.mainForm.reSetMainFormPeiFangProcess();
                if (list_youmoku_alreadyCanOut.Count >= int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
                {
                    return;
                }
                if (list_AreanPointsIsSampleToRun.Count == 0)
                {
                    return;
                }
                //0 首先筛点
                init.chooosePointFrom8QuJianByPoint(list_AreanPointsIsSampleToRun[i], true);

                //1 用反推法求块数对应块数比列 棕红 微黄 黑红 黑
                //2 并求出色差-筛选掉无效色料不算入块数
                Dictionary<string, object> JDCPoint = youhua.chooseToCompMinJDC_MaxPiPeiLv(list_AreanPointsIsSampleToRun[i], (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) <= 1));
                if (JDCPoint == null)
                {
                    continue;
                }
                // 3 对块数进行微调级差优化
                // 3.1 配方色差小于预设色差
                // 3.2 当前运算次数小于预设次数
                // 3.3 反锥->微锥
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
                {
                    int yunsuanCiShu = 1;
                    while (double.Parse(JDCPoint["JDC"].ToString()) >= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                    {
                        if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu)
                        {
                            break;
                        }
                        //4 再次反推
                        init.chooosePointFrom8QuJianByPoint(JDCPoint, true);
                        //5 求色差
                        Dictionary<string, object> newjdc = youhua.chooseToCompMinJDC_MaxPiPeiLv(JDCPoint, (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu + 1));
                        if (newjdc == null)
                        {
                            break;
                        }
                        //6 对比色差是否更小，小于并还在合格范围内 保留新的色差
                        if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                        {
                            if (double.Parse(newjdc["PiPeiLv"].ToString()) > double.Parse(JDCPoint["PiPeiLv"].ToString())) // 新匹配率大于原来的匹配率
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (double.Parse(newjdc["JDC"].ToString()) < double.Parse(JDCPoint["JDC"].ToString()))
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            //已经是最小色差值 跳出循环
                            break;
                        }
                        //7 回到第4步
                    }
                }
                // In reference mode, only a match rate above the original entry's is added.
                // Otherwise, both the improvement test and the qualified-range test must pass.
                if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                {
                    if (double.Parse(JDCPoint["PiPeiLv"].ToString()) > double.Parse(list_AreanPointsIsSampleToRun[i]["PiPeiLv"].ToString()))
                    {
                        //优化完继续对比原来的初始色差和最后的色差求比
                        list_youmoku_CompuCanOut.Add(JDCPoint);
                    }
                }
                else //无参考样块
                {
                    if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(list_AreanPointsIsSampleToRun[i]["JDC"].ToString()))
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            //优化完继续对比原来的初始色差和最后的色差求比
                            list_youmoku_CompuCanOut.Add(JDCPoint);
                        }
                    }
                }
                //非配方优化时保存在没有配方的指数 离色差最小的点 
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) != TypeStatus.FormulaList_PeiFangYouHua)
                {
                    if (list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count == 0)
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) < PublicInfo.UseMinDTEOnNoFormulaListDTE)
                        {
                            if (MinDTEPointOnNoFormulaList.Count == 0)
                            {
                                MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                            }
                            else
                            {
                                if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(MinDTEPointOnNoFormulaList["JDC"].ToString()))
                                {
                                    MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps as RunThread1 over the thread_for_start4 to thread_for_end4 range,
        /// writing into the same shared lists, counter and fallback point.
        /// </summary>
        public void RunThread4()
        {
            ZalviBex.dataBean.InitData init = new ZalviBex.dataBean.InitData();
            LastStepComputing youhua = new LastStepComputing();
            // Loops over the fourth range. With start and end both 0, as initialised, the loop
            // body never runs.
            for (int i = thread_for_start4; i < thread_for_end4; i++)
            {
                threadTotalRunCount++;
                PublicInfo.mainForm.reSetMainFormPeiFangProcess();
                if (list_youmoku_alreadyCanOut.Count >= int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangShuLiang)))
                {
                    return;
                }
                if (list_AreanPointsIsSampleToRun.Count == 0)
                {
                    return;
                }
                //0 首先筛点
                init.chooosePointFrom8QuJianByPoint(list_AreanPointsIsSampleToRun[i], true);

                //1 用反推法求块数对应块数比列 棕红 微黄 黑红 黑
                //2 并求出色差-筛选掉无效色料不算入块数
                Dictionary<string, object> JDCPoint = youhua.chooseToCompMinJDC_MaxPiPeiLv(list_AreanPointsIsSampleToRun[i], (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) <= 1));
                if (JDCPoint == null)
                {
                    continue;
                }
                // 3 对块数进行微调级差优化
                // 3.1 配方色差小于预设色差
                // 3.2 当前运算次数小于预设次数
                // 3.3 反锥->微锥
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
                {
                    int yunsuanCiShu = 1;
                    while (double.Parse(JDCPoint["JDC"].ToString()) >= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                    {
                        if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu)
                        {
                            break;
                        }
                        //4 再次反推
                        init.chooosePointFrom8QuJianByPoint(JDCPoint, true);
                        //5 求色差
                        Dictionary<string, object> newjdc = youhua.chooseToCompMinJDC_MaxPiPeiLv(JDCPoint, (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) == yunsuanCiShu + 1));
                        if (newjdc == null)
                        {
                            break;
                        }
                        //6 对比色差是否更小，小于并还在合格范围内 保留新的色差
                        if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                        {
                            if (double.Parse(newjdc["PiPeiLv"].ToString()) > double.Parse(JDCPoint["PiPeiLv"].ToString())) // 新匹配率大于原来的匹配率
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (double.Parse(newjdc["JDC"].ToString()) < double.Parse(JDCPoint["JDC"].ToString()))
                            {
                                JDCPoint = PublicInfo.getCopyDictionary_String_Object(newjdc);
                                yunsuanCiShu++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                        {
                            //已经是最小色差值 跳出循环
                            break;
                        }
                        //7 回到第4步
                    }
                }
                if (PublicInfo.onlyforOldInkToRunFormulaParam != null && PublicInfo.referenceHasRemission) //有参考样块，对比有消光算法
                {
                    if (double.Parse(JDCPoint["PiPeiLv"].ToString()) > double.Parse(list_AreanPointsIsSampleToRun[i]["PiPeiLv"].ToString()))
                    {
                        //优化完继续对比原来的初始色差和最后的色差求比
                        list_youmoku_CompuCanOut.Add(JDCPoint);
                    }
                }
                else //无参考样块
                {
                    if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(list_AreanPointsIsSampleToRun[i]["JDC"].ToString()))
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                        {
                            //优化完继续对比原来的初始色差和最后的色差求比
                            list_youmoku_CompuCanOut.Add(JDCPoint);
                        }
                    }
                }
                //非配方优化时保存在没有配方的指数 离色差最小的点 
                if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) != TypeStatus.FormulaList_PeiFangYouHua)
                {
                    if (list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count == 0)
                    {
                        if (double.Parse(JDCPoint["JDC"].ToString()) < PublicInfo.UseMinDTEOnNoFormulaListDTE)
                        {
                            // Same fallback rule as RunThread1: the first point below the limit is
                            // copied, and later points replace it only with a strictly smaller
                            // JDC.
                            if (MinDTEPointOnNoFormulaList.Count == 0)
                            {
                                MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                            }
                            else
                            {
                                if (double.Parse(JDCPoint["JDC"].ToString()) < double.Parse(MinDTEPointOnNoFormulaList["JDC"].ToString()))
                                {
                                    MinDTEPointOnNoFormulaList = PublicInfo.getCopyDictionary_String_Object(JDCPoint);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 1、全点级差运算开始前保存当前配方时间和ID
        /// 2、按每种筛选后的点进行级差运算
        /// </summary>
        public void iniTreadInfo()
        {
            // Resets range 1 to cover every entry of the sample list. The count is taken now, so
            // entries appended after this line are outside the range.
            thread_for_start1 = 0;
            thread_for_end1 = list_AreanPointsIsSampleToRun.Count;

            // Called directly, so all points are processed on the caller's thread before
            // iniTreadInfo returns. Ranges 2 to 4 are not set here.
            RunThread1();
        }
    }
}
