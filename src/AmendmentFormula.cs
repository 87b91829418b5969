/*
 * Takes a measured sample color (L, A, B, C, H, JDC), writes it into the working formula
 * PublicInfo.CurrentShowFormulat, and looks for a corrected ink recipe. The three public entry
 * points each run a different search, using SelroLin, ComputingScreeningPoints or
 * LastStepComputing. On success each one sets PublicInfo.isAmendmentSuccese, replaces
 * CurrentShowFormulat with the found point and calls showFormulaInfo. showFormulaInfo merges the
 * point's ink shares into the current sample's composition, works out how much of each ink to add,
 * and appends the result to samples_data_list as the new current sample. The state field
 * amendmentRunStatues_0start1UseSample2UseDatabase moves from 0 to 1 to 2 across calls and picks
 * where candidate points come from.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ZalviBex.dataBean.getData;

namespace ZalviBex
{
        /// <summary>
        /// Declares no fields. All shared state lives in PublicInfo static members, and each method
        /// creates its own LastStepComputing when it needs one.
        /// </summary>
        class AmendmentFormula
        {
            /// <summary>
            /// Runs a one-shot correction through SelroLin.filterDataAndXiuZheng on the sample
            /// color. It does not use the sample-or-database point source that the other entry
            /// points use.
            /// </summary>
            public void ComputeByConduitSelroLin(Dictionary<String, double> sampleDic)
            {

            // The snapshot is taken before any sample values are written, so the dictionary fed to
            // the search starts from the formula as it was on entry.
            Dictionary<String, Object> copyCurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat);
                PublicInfo.mainForm.loadingProgressSetVisible(true);
                PublicInfo.mainForm.loadingProgressSetMaxiMuM(100);
                PublicInfo.mainForm.loadingProgressSetMaxiMuM(10);
                PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(copyCurrentShowFormulat);
                // sampleDic must contain all six keys. The Dictionary indexer throws
                // KeyNotFoundException for a missing key. The values are stored boxed as double.
                PublicInfo.CurrentShowFormulat["L"] = sampleDic["L"];
                PublicInfo.CurrentShowFormulat["A"] = sampleDic["A"];
                PublicInfo.CurrentShowFormulat["B"] = sampleDic["B"];
                PublicInfo.CurrentShowFormulat["C"] = sampleDic["C"];
                PublicInfo.CurrentShowFormulat["H"] = sampleDic["H"];
                PublicInfo.CurrentShowFormulat["JDC"] = sampleDic["JDC"];


                // Tags the point as a formula-correction point with NOID 0 and an empty remark.
                // The filter receives this tag under RemarkStrObj.
                int NODID=0;
                Dictionary<String, Object> PointType_PeiFangXiuZheng_RemarkStrObj =new Dictionary<string, object>();
                PointType_PeiFangXiuZheng_RemarkStrObj["NOID"]=NODID;
                PointType_PeiFangXiuZheng_RemarkStrObj["PointType"]= TypeStatus.PointType_PeiFangXiuZheng;
                PointType_PeiFangXiuZheng_RemarkStrObj["Remark"]="";

            
            PublicInfo.CurrentShowFormulat["NOID"]=NODID;
                PublicInfo.CurrentShowFormulat["RemarkStrObj"]= PointType_PeiFangXiuZheng_RemarkStrObj;
                // showFormulaInfo later copies sourceMsg into the logged ResultPoint.
                PublicInfo.CurrentShowFormulat["sourceMsg"]= "配方修正点";

                // A null result means no corrected point was found. That case is reported to the
                // user and leaves isAmendmentSuccese untouched.
                Dictionary<String, Object> amendPoint = SelroLin.filterDataAndXiuZheng(PublicInfo.CurrentShowFormulat);
                if (amendPoint != null)
                {

                    // Each color value goes through ToString and double.Parse, whatever type the
                    // filter stored, so later code can read it as a double. A value that is not
                    // numeric in the current culture throws FormatException.
                    amendPoint["L"] = double.Parse(amendPoint["L"].ToString());
                    amendPoint["A"] = double.Parse(amendPoint["A"].ToString());
                    amendPoint["B"] = double.Parse(amendPoint["B"].ToString());
                    amendPoint["C"] = double.Parse(amendPoint["C"].ToString());
                    amendPoint["H"] = double.Parse(amendPoint["H"].ToString());
                    amendPoint["JDC"] = double.Parse(amendPoint["JDC"].ToString());
                    PublicInfo.isAmendmentSuccese = true;
                    PublicInfo.CurrentShowFormulat = amendPoint;
                    showFormulaInfo();
                }
                else
                {
                    // Shown when the filter returns null. CurrentShowFormulat keeps the sample
                    // values written above.
                    MessageBox.Show(LangugeText.mainForm_str26);
                }

            }

        /// <summary>
        /// Corrects the formula by screening candidate points with
        /// ComputingScreeningPoints.ComputeByConduitByLch. It takes the first point returned.
        /// </summary>
        public void ComputeByConduit(Dictionary<String, double> sampleDic)
        {
            Dictionary<String, Object> copyCurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat);
            
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(20);
            PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(copyCurrentShowFormulat);
            PublicInfo.CurrentShowFormulat["L"] = sampleDic["L"];
            PublicInfo.CurrentShowFormulat["A"] = sampleDic["A"];
            PublicInfo.CurrentShowFormulat["B"] = sampleDic["B"];
            PublicInfo.CurrentShowFormulat["C"] = sampleDic["C"];
            PublicInfo.CurrentShowFormulat["H"] = sampleDic["H"];
            PublicInfo.CurrentShowFormulat["JDC"] = sampleDic["JDC"];

            // The dictionary returned by init_InkDataTransparent replaces the working formula
            // before the shortcut check and the screening below.
            PublicInfo.CurrentShowFormulat = InitData.init_InkDataTransparent(PublicInfo.CurrentShowFormulat);

            // When the ZhuMoLiang amendment option is chosen, no search runs. The configured value
            // is stored as zml and the result is shown right away.
            if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_ZhuMoLiang])
            {
                PublicInfo.isAmendmentSuccese = true;
                // zml is stored as a string. showFormulaInfo reads it back through ToString and
                // double.Parse.
                PublicInfo.CurrentShowFormulat["zml"] = PublicInfo.amend_ZhuMoLiang_value.ToString();
                showFormulaInfo();
                return;
            }


            ComputingScreeningPoints ComputingScreeningPoints=new ComputingScreeningPoints();
            LastStepComputing Comput = new LastStepComputing();
      
        
          PublicInfo.mainForm.loadingProgressDoWork(1);


            /// 数据查询 
            PublicInfo.mainForm.loadingProgressDoWork(1);
            // Picks the candidate point source and advances the state. Example: with state 0 and
            // at least one loaded sample, state becomes 1 and points are computed from sample
            // data. The next call at state 1 switches to 2 and queries the database. At state 2
            // neither branch runs, so the points loaded earlier are reused.
            if (PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase == 0)
            {
                if (PublicInfo.samples_data_list.Count > 0)
                {
                    PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 1;
                    InitData.computYangPingDianFormRunAmendment();
                }
                else
                {
                    PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 2;
                    InitData.queryYoumoKuPointsForWangQuanOrAmendment(true);
                }
            }
            else if (PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase == 1)
            {
                PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 2;
                InitData.queryYoumoKuPointsForWangQuanOrAmendment(true);
            }


            PublicInfo.mainForm.loadingProgressDoWork(10);

            
            // Runs on every call regardless of the state above, after the state step.
            InitData.queryYoumoKuPointsForFormula();
            PublicInfo.mainForm.loadingProgressDoWork(20);
            // 第一步、选点布点

            bool isNeedXiuZheng = true;

            // isNeedXiuZheng is set to true just above, so this block always runs.
            if (isNeedXiuZheng)
            {
                // The screening call takes a list. Here it holds only the working formula with the
                // sample color.
                List<Dictionary<String, Object>> sourcePointList = new List<Dictionary<string, object>>();
                sourcePointList.Add(PublicInfo.CurrentShowFormulat);
                List<Dictionary<String, Object>> pointlist = ComputingScreeningPoints.ComputeByConduitByLch(sourcePointList);
                    // 第二步 点剂修正
                    if (pointlist != null&&pointlist.Count>0)
                    {
                        // Only the first screened point is used. Any others in the list are
                        // ignored.
                        Dictionary<String, Object> pointNeedXiuZHeng = pointlist[0];
   
                        PublicInfo.isAmendmentSuccese = true;
                        PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(pointNeedXiuZHeng);
                        PublicInfo.mainForm.loadingProgressDoWork(10);

                        showFormulaInfo();
                }
                else
                {
                        // Shown when screening returns null or an empty list.
                        MessageBox.Show(LangugeText.mainForm_str26);
                }

            }

        }

        /// <summary>
        /// Corrects the formula by point-dose correction with LastStepComputing. It may call itself
        /// once more after switching the point source from sample data to the database.
        /// </summary>
        public void ComputingOneToOne(Dictionary<String, double> referencesLABCH,
            Dictionary<String, double> sampleDic,
            Boolean isCanUseReSysAmendment, double sysValueForAmendment
          )
        {
            Dictionary<String, Object> copyCurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat);

            PublicInfo.mainForm.loadingProgressSetMaxiMuM(20);
            PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(copyCurrentShowFormulat);
            PublicInfo.CurrentShowFormulat["L"] = sampleDic["L"];
            PublicInfo.CurrentShowFormulat["A"] = sampleDic["A"];
            PublicInfo.CurrentShowFormulat["B"] = sampleDic["B"];
            PublicInfo.CurrentShowFormulat["C"] = sampleDic["C"];
            PublicInfo.CurrentShowFormulat["H"] = sampleDic["H"];
            PublicInfo.CurrentShowFormulat["JDC"] = sampleDic["JDC"];

            // Same ZhuMoLiang shortcut as in ComputeByConduit. It returns before the point source
            // state is advanced.
            if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_ZhuMoLiang])
            {
                PublicInfo.isAmendmentSuccese = true;
                PublicInfo.CurrentShowFormulat["zml"] = PublicInfo.amend_ZhuMoLiang_value.ToString();
                showFormulaInfo();
                return;
            }


            LastStepComputing Comput = new LastStepComputing();


            PublicInfo.mainForm.loadingProgressDoWork(1);


            /// 数据查询 
            PublicInfo.mainForm.loadingProgressDoWork(1);
            // The same 0 to 1 to 2 source transitions as in ComputeByConduit. The retry below
            // depends on them.
            if (PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase == 0)
            {
                if (PublicInfo.samples_data_list.Count > 0)
                {
                    PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 1;
                   InitData.computYangPingDianFormRunAmendment();
                }
                else
                {
                    PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 2;
                    InitData.queryYoumoKuPointsForWangQuanOrAmendment(true);
                }
            }
            else if (PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase == 1)
            {
                PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase = 2;
                InitData.queryYoumoKuPointsForWangQuanOrAmendment(true);
            }

            PublicInfo.mainForm.loadingProgressDoWork(1);




            // The configured run count must be an integer string. A count above 1 uses the
            // iterative computingXiuZheng path. A count of 1 or less does a single correction
            // here.
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
            {
                computingXiuZheng(PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat));
            }
            else
            {
                // A single point-dose correction on the current formula.
                Dictionary<String, Object> point2 = Comput.computingUsePreferenceData_DianJiXiuZheng(PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat));


                // The corrected point is accepted only if isCanPassOnAmendWayDTTwoMinOne approves
                // it against the uncorrected formula.
                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(PublicInfo.CurrentShowFormulat, point2))
                {

                    PublicInfo.isAmendmentSuccese = true;
                    PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(point2);

                    showFormulaInfo();
                }
            }



            // Trace: a first run with state 1 that fails recurses. The recursive call finds state
            // 1, moves to 2 and queries the database. If that also fails, state is 2, so no
            // further recursion happens: at most one retry. This class only ever sets
            // isAmendmentSuccese to true, so a true value left over from earlier skips the retry.
            if (!PublicInfo.isAmendmentSuccese)
            {

                
                    if (PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase == 1)
                    {
                        // The arguments are passed through unchanged. The retry rewrites
                        // CurrentShowFormulat's color keys from the same sampleDic.
                        ComputingOneToOne(referencesLABCH,
                   sampleDic,
                        isCanUseReSysAmendment, sysValueForAmendment);
                    }
              

                }


           
        }



        /// <summary>
        /// 当目标值比配方计算值大，一定要耗掉量，先用原始配方修正
        /// </summary>
        /// <param name="p_pointNeedXiuZHeng"></param>
        public void computingXiuZheng(Dictionary<String, Object> p_pointNeedXiuZHeng)
        {

            // A separate LastStepComputing instance for this attempt.
            LastStepComputing Comput = new LastStepComputing();

            // Tries FormulaC first, with false as its second argument. Any non-null point is
            // accepted and the per-option paths below are skipped.
            Dictionary<String, Object> point2 = Comput.computingMinJDC_PeiFangXiuZheng_FormulaC(p_pointNeedXiuZHeng, false);
            if (point2 != null)
            {
                PublicInfo.isAmendmentSuccese = true;
                PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(point2);

                showFormulaInfo();
                return;
            }
            ///只有一种选择项被选中，其他两种没有被选中
            if ((!PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] ||
                !PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] ||
                !PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B]) &&
                (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_L] ||
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_A] ||
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_B])
                ||
                (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSL47] ||
                PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSLInp])
                )
            {
                // Taken when L, A and B are selected in some mix that is not all three and not
                // none, for example L and A but not B. It is also taken whenever FSL47 or FSLInp
                // is selected.
                computingXiuZheng_LorAorB_PiPeiLv(p_pointNeedXiuZHeng);
            }
            else
            {

                // Reached when L, A and B are all selected or none of them is, and neither FSL
                // option is selected.
                computingXiuZheng_LAB(p_pointNeedXiuZHeng);
            }


        }

        /// <summary>
        /// LorAorB_PiPei系列
        /// </summary>
        /// <param name="p_pointNeedXiuZHeng"></param>
        public void computingXiuZheng_LorAorB_PiPeiLv(Dictionary<String, Object> p_pointNeedXiuZHeng)
        {

            // Refines the point repeatedly, using isCanPassOnAmendWayDTTwoMinOne as the test for
            // improvement.
            LastStepComputing Comput = new LastStepComputing();
            //点剂修正
            Dictionary<String, Object> xiuZhengPoint2 = Comput.computingUsePreferenceData_DianJiXiuZheng(PublicInfo.getCopyDictionary_String_Object(p_pointNeedXiuZHeng));

            // The loop runs only if the first correction passes against the starting point.
            // Otherwise only the final check below runs, and it tests the same pair again.
            if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(p_pointNeedXiuZHeng, xiuZhengPoint2))
            {
                Dictionary<String, Object> xiuZhengPoint2_2valuesFFF = PublicInfo.getCopyDictionary_String_Object(p_pointNeedXiuZHeng);
                // Counts accepted refinements. It is compared with the configured run count to
                // stop the loop.
                int tmpRunCount = 0;
                while (true)
                {
                    // Advances the progress bar once per pass, including the pass that ends the
                    // loop.
                    PublicInfo.mainForm.loadingProgressDoWork(1);

                    // With a configured count of 3, the loop breaks when tmpRunCount reaches 2, so
                    // at most two refinements follow the first correction. A count of 1 breaks at
                    // once. A count of 0 or less never matches, so only the other breaks end the
                    // loop. The setting is read and parsed again on every pass.
                    if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) - 1 == tmpRunCount)
                    {
                        break;
                    }


                    // Each refinement starts from the last accepted point, not from the original
                    // one.
                    Dictionary<String, Object> point2_2 = Comput.computingUsePreferenceData_DianJiXiuZheng(PublicInfo.getCopyDictionary_String_Object(xiuZhengPoint2));
                    if (point2_2 == null)
                    {
                        break;
                    }

                    // A refinement is kept only if it passes against the point it was derived
                    // from. The first one that does not pass ends the loop.
                    if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(xiuZhengPoint2, point2_2))
                    {

                        // If the starting recipe is within peiFangMoZHongLiangTMP inks, the
                        // refinement must stay within it too. Example: limit 4, start with 3 inks,
                        // refinement with 5 inks → stop. ListNameIDNum must hold a
                        // List<Dictionary<String, Double>>, or the cast throws
                        // InvalidCastException.
                        if (((List<Dictionary<String, Double>>)p_pointNeedXiuZHeng["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            if (((List<Dictionary<String, Double>>)point2_2["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                xiuZhengPoint2 = PublicInfo.getCopyDictionary_String_Object(point2_2);
                                tmpRunCount++;
                              

                                continue;
                            }
                            else
                            {
                                break;
                            }


                        }
                        else
                        {
                            // If the starting recipe already exceeds the limit, the refinement may
                            // not use more inks than the start. Example: limit 4, start with 6
                            // inks: a 6-ink refinement is kept, a 7-ink one stops the loop.
                            if (((List<Dictionary<String, Double>>)point2_2["ListNameIDNum"]).Count <= ((List<Dictionary<String, Double>>)p_pointNeedXiuZHeng["ListNameIDNum"]).Count)
                            {
                                xiuZhengPoint2 = PublicInfo.getCopyDictionary_String_Object(point2_2);
                                tmpRunCount++;

                                
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }


                    }
                    else
                    {
                        break;
                    }
                }

            }

            // Nothing in this method sets the flag before this point. The check matters when
            // showFormulaInfo has not been reached by an earlier path.
            if (!PublicInfo.isAmendmentSuccese)
            {

                // Compares the last accepted point with the original starting point, not with the
                // last step.
                if (PublicInfo.isCanPassOnAmendWayDTTwoMinOne(p_pointNeedXiuZHeng, xiuZhengPoint2))
                {

                    PublicInfo.isAmendmentSuccese = true;
                    PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(xiuZhengPoint2);
                    showFormulaInfo();

                }

            }
        }

        /// <summary>
        /// LAB系列
        /// </summary>
        /// <param name="p_pointNeedXiuZHeng"></param>
        public void computingXiuZheng_LAB(Dictionary<String, Object> p_pointNeedXiuZHeng)
        {
          
            // Refines the point repeatedly and treats a strictly lower JDC as improvement. It
            // stops early once JDC falls below the configured whileRunOverMinJDC.
            LastStepComputing Comput = new LastStepComputing();

            // Only points inside the loop are checked for null. This first result must be
            // non-null, or reading its JDC fails.
            Dictionary<String, Object> point2 = Comput.computingUsePreferenceData_DianJiXiuZheng(PublicInfo.getCopyDictionary_String_Object(p_pointNeedXiuZHeng));
            if (double.Parse(point2["JDC"].ToString()) < double.Parse(p_pointNeedXiuZHeng["JDC"].ToString()))
            {
                // A first correction already below the configured minimum JDC is accepted at once,
                // with no iteration.
                if (double.Parse(point2["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                {
                    PublicInfo.isAmendmentSuccese = true;
                    PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(point2);

                    showFormulaInfo();
                    return;
                }
                Dictionary<String, Object> point2_2valuesFFF = PublicInfo.getCopyDictionary_String_Object(p_pointNeedXiuZHeng);

                int tmpRunCount = 0;
                while (true)
                {
                    PublicInfo.mainForm.loadingProgressDoWork(1);
                    // Same stopping rule as the other variant: a configured count N allows at most
                    // N−1 refinements.
                    if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) - 1 == tmpRunCount)
                    {
                        break;
                    }
                    Dictionary<String, Object> point2_2 = Comput.computingUsePreferenceData_DianJiXiuZheng(PublicInfo.getCopyDictionary_String_Object(point2));
                    if (point2_2 == null)
                    {
                        break;
                    }

                    // Improvement means a strictly lower JDC than the last accepted point. An
                    // equal or higher JDC ends the loop.
                    if (double.Parse(point2_2["JDC"].ToString()) < double.Parse(point2["JDC"].ToString()))
                    {


                        // Same ink-count rules as in computingXiuZheng_LorAorB_PiPeiLv: stay
                        // within peiFangMoZHongLiangTMP, or do not exceed the starting count if
                        // the start already exceeds it.
                        if (((List<Dictionary<String, Double>>)p_pointNeedXiuZHeng["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            if (((List<Dictionary<String, Double>>)point2_2["ListNameIDNum"]).Count <= PublicInfo.peiFangMoZHongLiangTMP)
                            {
                                point2 = PublicInfo.getCopyDictionary_String_Object(point2_2);
                                tmpRunCount++;
                            }
                            else
                            {
                                break;
                            }


                        }
                        else
                        {
                            if (((List<Dictionary<String, Double>>)point2_2["ListNameIDNum"]).Count <= ((List<Dictionary<String, Double>>)p_pointNeedXiuZHeng["ListNameIDNum"]).Count)
                            {
                                point2 = PublicInfo.getCopyDictionary_String_Object(point2_2);
                                tmpRunCount++;
                            }
                            else
                            {
                                break;
                            }
                        }


                    }
                    else
                    {
                        break;
                    }
                    // Checked after each accepted refinement. Example: start JDC 2.0, first
                    // correction 1.2, minimum 0.5. A refinement to 0.9 is kept and does not stop
                    // the loop, a following 0.95 ends it, and the final check then accepts 0.9
                    // because it is below 2.0.
                    if (double.Parse(point2["JDC"].ToString()) < double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_whileRunOverMinJDC)))
                    {
                        break;
                    }


                }

            }


            if (!PublicInfo.isAmendmentSuccese)
            {
                // The best point is accepted only if it beats the original JDC. If the first
                // correction was not lower, point2 is still that first result and is rejected
                // here.
                if (double.Parse(point2["JDC"].ToString()) < double.Parse(p_pointNeedXiuZHeng["JDC"].ToString()))
                {

                    PublicInfo.isAmendmentSuccese = true;
                    PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(point2);
                    showFormulaInfo();

                }

            }




        }


        /// <summary>
        /// 显示配方结果信息
        /// </summary>
        public void showFormulaInfo()
        {

            // 取进样品配方数据
            List<Dictionary<String, Object>> sampleFormulaData = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<String, Object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);

            // 选出的点数据
            List<Dictionary<String, Double>> pointData = (List<Dictionary<String, Double>>)PublicInfo.CurrentShowFormulat["ListNameIDNum"];
            // pointData is the ListNameIDNum list stored in CurrentShowFormulat itself. The Num
            // values rewritten below therefore change that list in place. The current formula must
            // carry ListNameIDNum, zml, otherData and Remission.
            PublicInfo.isAmendmentSuccese = true;

            // 将样品配方中不存的点剔除
            ComputeCenterHelper computerCenterHandler = new ComputeCenterHelper();
            // Keeps only the sample rows whose NameID appears in pointData. removed becomes true
            // on a match, so rows left with false are dropped.
            for (int i = 0; i < sampleFormulaData.Count; ++i)
            {
                bool removed = false;
                for (int j = 0; j < pointData.Count; ++j)
                {
                    // The cast to int truncates the point's double NameID before comparing it with
                    // the row's parsed ID.
                    if ((int)pointData[j]["NameID"] == int.Parse(sampleFormulaData[i]["NameID"].ToString()))
                    {
                        removed = true;
                    }

                }
                if (!removed)
                {
                    sampleFormulaData.RemoveAt(i);
                    // RemoveAt shifts the next row into index i. Stepping back makes the loop
                    // examine it instead of skipping it.
                    i--;
                }
            }

            ///计算完成之后的已配量是以配入量计算出

            double plannedAmount = PublicInfo.yupeiliang;

            // In add mode, the existing amounts SL are rebuilt from the percentages HL and the
            // planned amount, after an optional loss deduction.
            if (PublicInfo.yupeiliang_isUseAdd)
            {
                if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao)))
                {
                    // Subtracts ZhangSeShunHao × amendmentTotalUseSys when the default-loss
                    // setting parses as true. Example: 200 − 2 × 1.5 = 197. The result passes
                    // through float, so it keeps about seven significant digits.
                    plannedAmount = (float)(plannedAmount -
double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_ZhangSeShunHao)) *
double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_amendmentTotalUseSys)));
                }
                for (int i = 0; i < sampleFormulaData.Count; ++i)
                {
                    // HL is a percentage. HL 25 with a planned amount of 197 gives SL 49.25.
                    sampleFormulaData[i]["SL"] = (double.Parse(sampleFormulaData[i]["HL"].ToString()) * 0.01f) * plannedAmount;
                }
            }


            double maxYML = 0;

            double summn = 0;
            // Every Num except the last is rounded to eight decimals and summed. The last one is
            // set to 1 minus that sum, so the shares add up to 1. Example: three thirds become
            // 0.33333333, 0.33333333 and 0.33333334. A single point becomes 1.
            for (int i = 0; i < pointData.Count; ++i)
            {
                if (i == (pointData.Count - 1))
                {

                    pointData[i]["Num"] = 1 - summn;
                }
                else
                {
                    pointData[i]["Num"] = double.Parse(pointData[i]["Num"].ToString("f8"));


                    summn += pointData[i]["Num"];
                }



                for (int j = 0; j < sampleFormulaData.Count; j++)
                {
                    // Inks with NameID equal to InitData.rongyeFormulaInkId do not take part in
                    // the maxYML search.
                    if (int.Parse(pointData[i]["NameID"].ToString()) != InitData.rongyeFormulaInkId)
                    {
                        if (int.Parse(pointData[i]["NameID"].ToString()) == int.Parse(sampleFormulaData[j]["NameID"].ToString()))
                        {
                            // The result is the total batch at which this ink's existing amount
                            // equals its new share. Example: SL 50 with Num 0.2 gives 250, and SL
                            // 30 with Num 0.5 gives 60. maxYML takes the largest of these, 250. If
                            // no point matches any row, maxYML stays 0.
                            double tttt = computerCenterHandler.Round(double.Parse(sampleFormulaData[j]["SL"].ToString()), 3) / computerCenterHandler.Round(pointData[i]["Num"], 6);

                            if (tttt > maxYML)
                            {

                                maxYML = tttt;
                            }
                        }
                    }

                }

            }


            if (PublicInfo.yupeiliang_isUseAdd)
            {
                // In add mode the new total is that largest batch rounded to three decimals. With
                // no matching inks this becomes 0, and every SL below becomes 0 as well.
                plannedAmount = computerCenterHandler.Round(maxYML, 3);
            }


            // The result is written back, so the next amendment starts from this planned amount.
            PublicInfo.yupeiliang = plannedAmount;

            // The list returned by GongShi.compNiandu replaces pointData. The loop below reads
            // NameID and Num from it.
            pointData = GongShi.compNiandu(pointData);




            // zml must be present and parse as a double. It is copied to every row as ZML.
            double zml = double.Parse(PublicInfo.CurrentShowFormulat["zml"].ToString());




            for (int i = 0; i < pointData.Count; ++i)
            {
                bool isNewInk = true;
                for (int j = 0; j < sampleFormulaData.Count; ++j)
                {
                    // Matches on NameID as a double against the row's parsed ID.
                    if (pointData[i]["NameID"] == double.Parse(sampleFormulaData[j]["NameID"].ToString()))
                    {


                        // aa is the amount to add. It is computed before SL is overwritten below,
                        // so it uses the old SL. Example with maxYML 250: Num 0.5 and SL 30 give
                        // 95. The ink that set the maximum (Num 0.2, SL 50) gives 0.
                        double aa = maxYML * pointData[i]["Num"] - double.Parse(sampleFormulaData[j]["SL"].ToString());

                        // Outside add mode nothing is to be added, and a negative result is
                        // clamped to 0.
                        if (!PublicInfo.yupeiliang_isUseAdd || aa < 0)
                        {

                            aa = 0;
                        }
                        sampleFormulaData[j]["YML"] = aa.ToString("f8");

                        // HL and SL now describe the new recipe. Num 0.5 with a planned amount of
                        // 250 gives HL 50 and SL 125.
                        sampleFormulaData[j]["HL"] = (pointData[i]["Num"] * 100);

                        sampleFormulaData[j]["SL"] = (pointData[i]["Num"] * plannedAmount);
                        sampleFormulaData[j]["ZML"] = zml;
                        // Cost share: the ink's original price times its fraction of the recipe.
                        sampleFormulaData[j]["CB"] = getData.getInkOriginalPriceByID(int.Parse(sampleFormulaData[j]["NameID"].ToString())) * double.Parse(sampleFormulaData[j]["HL"].ToString()) / 100;
                        isNewInk = false;
                    }
                }
                /// 添加新的油墨

                if (isNewInk)
                {
                    // An ink that is in the point but not in the sample gets a new row. Its whole
                    // share must be added: Num 0.3 with maxYML 250 gives YML 75, or 0 outside add
                    // mode.
                    Dictionary<String, Object> amendData = new Dictionary<string, object>();

                    amendData.Add("NameID", pointData[i]["NameID"]);
                    amendData.Add("Name", getData.getInkOriginalNameByID(int.Parse(pointData[i]["NameID"].ToString())));
                    amendData.Add("HL", (pointData[i]["Num"] * 100));
                    amendData.Add("SL", pointData[i]["Num"] * plannedAmount);


                    double ymlas = maxYML * pointData[i]["Num"];
                    if (!PublicInfo.yupeiliang_isUseAdd)
                    {

                        ymlas = 0;
                    }
                    amendData.Add("YML", ymlas);
                    amendData.Add("ZML", zml);

                    // price × Num gives the same value as the existing rows' price × HL / 100.
                    amendData.Add("CB", getData.getInkOriginalPriceByID((int)pointData[i]["NameID"]) * pointData[i]["Num"]);

                    sampleFormulaData.Add(amendData);

                }
            }



            // Builds the new sample history entry, mostly from the otherData entry stored with the
            // current formula. otherData must contain every key read below.
            Dictionary<String, Object> newTestLog = new Dictionary<String, Object>();
            Dictionary<String, Object> olsTestLog = (Dictionary<String, Object>)PublicInfo.CurrentShowFormulat["otherData"];
            // Remission may be null. It is only written to the log when non-null and non-empty.
            Dictionary<int, double> Remission = (Dictionary<int, double>)PublicInfo.CurrentShowFormulat["Remission"];

            // The merged composition built above becomes this entry's composition, so later calls
            // start from it.
            newTestLog.Add(PublicInfo.sample_data_key_SampleCompData, PublicInfo.getCopyListDictionnary_String_Object(sampleFormulaData));
            newTestLog.Add(PublicInfo.sample_data_key_SamplePoint, PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)olsTestLog[PublicInfo.sample_data_key_SamplePoint]));

            newTestLog.Add(PublicInfo.sample_data_key_AmendmenPoint, PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)olsTestLog[PublicInfo.sample_data_key_AmendmenPoint]));

            Dictionary<String, Object> ResultPoint = PublicInfo.getCopyDictionary_String_Object((Dictionary<String, Object>)olsTestLog[PublicInfo.sample_data_key_ResultPoint]);




            // Falls back to an empty sourceMsg when the current formula has none.
            if (ResultPoint.ContainsKey("sourceMsg"))
            {
                ResultPoint["sourceMsg"] = PublicInfo.CurrentShowFormulat["sourceMsg"];
            }
            else
            {
                if (PublicInfo.CurrentShowFormulat.ContainsKey("sourceMsg"))
                {
                    ResultPoint.Add("sourceMsg", PublicInfo.CurrentShowFormulat["sourceMsg"]);
                }
                else
                {
                    ResultPoint.Add("sourceMsg", "");
                }

            }


            // An empty or null Remission leaves any value already in ResultPoint as it is.
            if (ResultPoint.ContainsKey("Remission"))
            {
                if (Remission != null && Remission.Count > 0)
                {
                    ResultPoint["Remission"] = PublicInfo.getCopyDictionary_Int_Double(Remission);
                }
            }
            else
            {
                if (Remission != null && Remission.Count > 0)
                {
                    ResultPoint.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(Remission));
                }
            }

            // Each color value falls back to the string "0" when the current formula lacks that
            // key.
            ResultPoint["L"] = (PublicInfo.CurrentShowFormulat.ContainsKey("L") ? PublicInfo.CurrentShowFormulat["L"] : "0");
            ResultPoint["A"] = (PublicInfo.CurrentShowFormulat.ContainsKey("A") ? PublicInfo.CurrentShowFormulat["A"] : "0");
            ResultPoint["B"] = (PublicInfo.CurrentShowFormulat.ContainsKey("B") ? PublicInfo.CurrentShowFormulat["B"] : "0");
            ResultPoint["C"] = (PublicInfo.CurrentShowFormulat.ContainsKey("C") ? PublicInfo.CurrentShowFormulat["C"] : "0");
            ResultPoint["H"] = (PublicInfo.CurrentShowFormulat.ContainsKey("H") ? PublicInfo.CurrentShowFormulat["H"] : "0");
            ResultPoint["JDC"] = (PublicInfo.CurrentShowFormulat.ContainsKey("JDC") ? PublicInfo.CurrentShowFormulat["JDC"] : "0");
            newTestLog.Add(PublicInfo.sample_data_key_ResultPoint, ResultPoint);


            // These values are put in directly without any helper call, so the new entry holds the
            // same objects as otherData.
            newTestLog.Add(PublicInfo.sample_data_key_SamplePointBFB, olsTestLog[PublicInfo.sample_data_key_SamplePointBFB]);
            newTestLog.Add(PublicInfo.sample_data_key_AmendmentPointBFB, olsTestLog[PublicInfo.sample_data_key_AmendmentPointBFB]);

            newTestLog.Add(PublicInfo.sample_data_key_SamplePointJDC, olsTestLog[PublicInfo.sample_data_key_SamplePointJDC]);
            newTestLog.Add(PublicInfo.sample_data_key_AmendmentPointJDC, olsTestLog[PublicInfo.sample_data_key_AmendmentPointJDC]);
            newTestLog.Add(PublicInfo.sample_data_key_ResultPointJDC, olsTestLog[PublicInfo.sample_data_key_ResultPointJDC]);

            newTestLog.Add(PublicInfo.sample_data_key_CompByL0A1B2, olsTestLog[PublicInfo.sample_data_key_CompByL0A1B2]);
            newTestLog.Add(PublicInfo.sample_data_key_CompSysValue, olsTestLog[PublicInfo.sample_data_key_CompSysValue]);
            newTestLog.Add(PublicInfo.sample_data_key_AginUseSysValue, olsTestLog[PublicInfo.sample_data_key_AginUseSysValue]);

            // The new entry has no readout data and an empty creation date.
            newTestLog.Add(PublicInfo.sample_data_key_SampleReadData, new Dictionary<String, Object>());//addSimpleNewData
            newTestLog.Add(PublicInfo.sample_data_key_SampleCreateDate, "");//addSimpleNewData


            PublicInfo.samples_data_list.Add(PublicInfo.getCopyDictionary_String_Object(newTestLog));
            // Making the new entry current means the next call to showFormulaInfo reads its
            // composition as the starting point.
            PublicInfo.currentSampleIndex = PublicInfo.samples_data_list.Count - 1;
        }

    }

    }
