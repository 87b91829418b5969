/*
 * Suggests a correction for a sample colour by adding one ink to the current formula. startRun
 * copies the current formula into PublicInfo.CurrentShowFormulat with the sample's L, A, B, C, H
 * and JDC values. It gathers library ink points whose ListNameIDNum has at most two entries and
 * passes them to computPoints. computPoints scores each candidate with ComputingFormula and keeps
 * the result with the lowest JDC that beats the reference and adds at most one new ink. startRun
 * turns the chosen inks into display rows and moves the main form's progress bar through 10, 30,
 * 80 and 90.
 */
using System;
using System.Collections.Generic;
using ZalviBex.dataBean;


namespace ZalviBex.Formula
{
    class AmendmentTipFormula
    {
        /*修色建议
         * 
         * */
        public List<Dictionary<string, string>> startRun(Dictionary<string, double> referencesLABCH,
                Dictionary<string, double> sampleDic
            )
        {

            // The copy is taken before anything changes, and the shared current formula is rebuilt
            // from it. The sample values then overwrite only the colour fields and leave the ink
            // list as it was.
            Dictionary<string, object> oldFormulaTemp = PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat);
            PublicInfo.mainForm.loadingProgressSetMaxiMuM(100);//设置进度条最大值
            PublicInfo.mainForm.loadingProgressDoWork_ReSetValue(10);

            PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(oldFormulaTemp);
            PublicInfo.CurrentShowFormulat["L"] = sampleDic["L"];
            PublicInfo.CurrentShowFormulat["A"] = sampleDic["A"];
            PublicInfo.CurrentShowFormulat["B"] = sampleDic["B"];
            PublicInfo.CurrentShowFormulat["C"] = sampleDic["C"];
            PublicInfo.CurrentShowFormulat["H"] = sampleDic["H"];
            PublicInfo.CurrentShowFormulat["JDC"] = sampleDic["JDC"];
            //获取从，样品方程式。
            Dictionary<string, object> sampleReferenceFormula = PublicInfo.getCopyDictionary_String_Object(PublicInfo.CurrentShowFormulat);
            List<Dictionary<string, object>> chooseOrgPoints = new List<Dictionary<string, object>>();
            //获取混合后的的点集合
            List<Dictionary<string, double>> sampleIngNameIDNum = (List<Dictionary<string, double>>)PublicInfo.CurrentShowFormulat["ListNameIDNum"];
            //根据方程式中的影响因子，去掉一些不合理油墨点。
            if (!(InitData.YouMoKuAll.Count > 0))
            {
                InitData.queryYoumoKuPointsForFormula();
            }
            List<Dictionary<string, object>> allInkPoints = InitData.YouMoKuAll;

            for (int i = 0; i < sampleIngNameIDNum.Count; i++)
            {
                for (int j = 0; j < allInkPoints.Count; j++)
                {
                    // The test ignores the sample ink. It keeps library points whose ink list has
                    // two or fewer entries and copies each one before adding it.
                    if (!(((List<Dictionary<string, double>>)allInkPoints[j]["ListNameIDNum"]).Count > 2))
                    {
                        chooseOrgPoints.Add(PublicInfo.getCopyDictionary_String_Object(allInkPoints[j]));
                    }

                } }
            PublicInfo.mainForm.loadingProgressDoWork_ReSetValue(30);//设置进度
            //修色简易方程式计算，找到一个最合理的点
            Dictionary<string, object> bestPointInfo = computPoints(sampleReferenceFormula, chooseOrgPoints);
            //获取搜索道德最优的点
            Dictionary<string, object> bestFormula = (Dictionary<string, object>)bestPointInfo["bestPoint"];
            //获取修色的油墨id
            List<int> bestInkIDs = (List<int>)bestPointInfo["bestTip"];
            PublicInfo.mainForm.loadingProgressDoWork_ReSetValue(80);//设置进度
            List<Dictionary<string, string>> bestResultReturn = new List<Dictionary<string, string>>();
            // If no candidate beat the reference, computPoints returns an empty bestPoint and an
            // empty bestTip. This check then leaves the result list empty.
            if (bestFormula.Count > 0 && bestInkIDs.Count > 0)
            {

                List<Dictionary<string, double>> bestInkNameIDNumlist = (List<Dictionary<string, double>>)bestFormula["ListNameIDNum"];
                List<Dictionary<string, double>> oldInkNameIDNumlist = (List<Dictionary<string, double>>)sampleReferenceFormula["ListNameIDNum"];

                for (int m = 0; m < bestInkIDs.Count; m++)
                {
                    double oldnum = 0;
                    bool oldisHaved = false;
                    // Looks up the suggested ink in the sample formula. If it is there, the row
                    // gets the add-to note; if it is new, the row gets the add title instead.
                    for (int o = 0; o < oldInkNameIDNumlist.Count; o++)
                    {
                        if ((int)oldInkNameIDNumlist[o]["NameID"] == bestInkIDs[m])
                        {
                            oldisHaved = true;
                            oldnum = oldInkNameIDNumlist[o]["Num"] * 100;
                            break;
                        }
                    }
                    for (int n = 0; n < bestInkNameIDNumlist.Count; n++)
                    {
                        if ((int)bestInkNameIDNumlist[n]["NameID"] == bestInkIDs[m])
                        {
                            string tipTitle = oldisHaved?"":LangugeText.mianForm_amendmenttipAdd;
                            string addTotip = oldisHaved ? LangugeText.tipAmendAddTo : "" ;
                            // Num is a fraction, so 0.125 becomes 12.5 and is shown as "12.500%".
                            double newnum = bestInkNameIDNumlist[n]["Num"] * 100;
                            Dictionary<string, string> rightInkInfoDic = new Dictionary<string, string>();
                            rightInkInfoDic["tipTitle"] = tipTitle;
                            rightInkInfoDic["inkName"] = getData.getInkOriginalNameByID(bestInkIDs[m]);
                            rightInkInfoDic["addTotip"] = addTotip;
                            rightInkInfoDic["newNumStr"] = newnum.ToString("f3") + "%"; ;
                            rightInkInfoDic["dteStr"] = "";
                            bestResultReturn.Add(rightInkInfoDic);
                        }

                    }
                }


                if (bestResultReturn.Count > 0)
                { //最后一个添加上差值
                    // Only the last row carries the colour difference of the corrected formula, to
                    // two decimals; a JDC of 0.8734 is shown as "△E=0.87".
                    bestResultReturn[bestResultReturn.Count - 1]["dteStr"]
                        = "△E=" + float.Parse(bestFormula["JDC"].ToString()).ToString("f2");
                }

            }
            PublicInfo.mainForm.loadingProgressDoWork_ReSetValue(90);//设置进度
            return bestResultReturn;
        }



        /*简易修色方程式流程
         * 
         * 
         */
        public Dictionary<string, object> computPoints(Dictionary<string, object> referencePointer,
               List<Dictionary<string, object>> chooseOrgPoints)
        {

            List<Dictionary<string, object>> returnPoint = new List<Dictionary<string, object>>();
            ComputingFormula commonList = new ComputingFormula();

            Dictionary<string, object> rightPoint = new Dictionary<string, object>();
            List<int> rightTip = new List<int>();

            //修色时，开始计算将一种原料加入到样品色，修色，求得最小的那个色差值，获得的修色后的 点 ，最小值 ，选择使用哪个色板点
            for (int ik = 0; ik < chooseOrgPoints.Count; ik++)
            {
                //获取唯一的一个点。
                //获取样品修正点
                int selectIndex = 0;
                // Each candidate is evaluated three times with mode 0, 1 and 2 (stored as L, A and
                // B). The mode with the smallest JDC is then used for the full calculation.
                Dictionary<string, double> resultIsL = commonList.ComputingFormulaOnlyLAB(referencePointer, chooseOrgPoints[ik],
                                               0, 0, 0, false);
                Dictionary<string, double> resultIsA = commonList.ComputingFormulaOnlyLAB(referencePointer, chooseOrgPoints[ik],
                                              1, 0, 0, false);
                Dictionary<string, double> resultIsB = commonList.ComputingFormulaOnlyLAB(referencePointer, chooseOrgPoints[ik],
                                              2, 0, 0, false);
                double minPQ = Math.Min(resultIsL["JDC"], resultIsA["JDC"]);
                minPQ = Math.Min(minPQ, resultIsB["JDC"]);
                // On a tie the lower mode wins; equal L and A values select 0.
                if (minPQ == resultIsL["JDC"])
                {
                    selectIndex = 0;
                }
                else if (minPQ == resultIsA["JDC"])
                {
                    selectIndex = 1;
                }
                else if (minPQ == resultIsB["JDC"])
                {
                    selectIndex = 2;
                }
                // A candidate continues only if its best quick result already beats the reference
                // JDC. The full ComputingFormulaLABAndNum result must then beat it as well.
                if (minPQ < double.Parse(referencePointer["JDC"].ToString()))
                {
                    Dictionary<string, object> resultPoin = commonList.ComputingFormulaLABAndNum(referencePointer, chooseOrgPoints[ik], selectIndex, 1, false, 1, false);
                    if (double.Parse(resultPoin["JDC"].ToString()) < double.Parse(referencePointer["JDC"].ToString()))
                    {//加了之后还是比参考点色差值小

                        //resultPoin 加进去的 点 
                        //下面进行查看 相比于 参考点 增加了几个点


                        int chaUse = 0;
                        List<Dictionary<string, double>> resultPoinNameIDlist = (List<Dictionary<string, double>>)resultPoin["ListNameIDNum"];
                        List<Dictionary<string, double>> orgPoinNameIDlist =
                            (List<Dictionary<string, double>>)referencePointer["ListNameIDNum"];
                        // Counts the inks in the result that are not in the reference. With
                        // reference inks {3, 7} and result inks {3, 7, 12}, chaUse is 1.
                        for (int k = 0; k < resultPoinNameIDlist.Count; k++)
                        {
                            bool yesHaved = true;
                            for (int m = 0; m < orgPoinNameIDlist.Count; m++)
                            {
                                if ((int)resultPoinNameIDlist[k]["NameID"]
                                    == (int)orgPoinNameIDlist[m]["NameID"])
                                {
                                    yesHaved = false;
                                }
                            }
                            if (yesHaved)
                            {
                                chaUse = chaUse + 1;
                            }
                        }
                        // Results that bring in two or more new inks are dropped.
                        if (chaUse > 1)
                        {
                            //多于1 说明只进行加一种油墨 要不然方程式计算有上千种方式
                            continue;
                        }
                        bool yesFilter = false;
                        // The first accepted result is kept. A later one replaces it only when its
                        // JDC is strictly lower, so among equal values the earliest candidate
                        // stays.
                        if (rightPoint.Count == 0)
                        {
                            rightPoint = PublicInfo.getCopyDictionary_String_Object(resultPoin);
                            yesFilter = true;
                        }
                        else
                        {//进行比较，过滤 ，挑出最比色板色差值小 还得和修色油墨小的 
                            if (double.Parse(resultPoin["JDC"].ToString()) < double.Parse(rightPoint["JDC"].ToString()))
                            {
                                rightPoint = PublicInfo.getCopyDictionary_String_Object(resultPoin);
                                yesFilter = true;

                            }
                        }
                        if (yesFilter)
                        {
                            // rightTip is rebuilt each time a better point is kept. It lists every
                            // ink ID of the candidate library point, not only the newly added ink.
                            rightTip = new List<int>();
                            List<Dictionary<string, double>> PointJiaInkNumList = (List<Dictionary<string, double>>)
                                chooseOrgPoints[ik]["ListNameIDNum"];

                            for (int k = 0; k < PointJiaInkNumList.Count; k++)
                            {
                                rightTip.Add((int)PointJiaInkNumList[k]["NameID"]);
                            }
                        }

                    }

                }

            }




            //不断修改成最小的那一个

            //开始创建一个修色后的新配方
            Dictionary<string, object> referNewPoint = new Dictionary<string, object>();
            // Both keys are always set. When no candidate qualified they hold an empty dictionary
            // and an empty list, which startRun detects through their counts.
            referNewPoint["bestPoint"] = rightPoint;
            referNewPoint["bestTip"] = rightTip;

            return referNewPoint;


            
        }
    }
}
