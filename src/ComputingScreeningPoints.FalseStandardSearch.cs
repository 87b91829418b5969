/*
 * Picks a best-matching ink recipe for a target point by searching around a caller-supplied list
 * of alternative reference colors, each given as L, A, B. For each reference it narrows the
 * combined recipe databases to the candidates that pass three tests: every ink is in the current
 * ink package, the ID differs from the target's, and the candidate lies within dlenOfset of the
 * reference, both per channel and by Formula.GongShi.compJDCWithTwoPoint. With three or more
 * candidates it first tries GetTheNewPointOf3Plane and returns that result at once. Otherwise it
 * mixes two candidates with getGetPointQuick8B and getPointToLineDistancePoint, then mixes that
 * result with a third, keeping the final point with the lowest JDC. Each stage appends readable
 * trace text that ends up in the result's sourceMsgF entry. If the best JDC is still above 2, the
 * pooled candidates of all references go to GetThe3DPointByAllFalseStandard.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZalviBex
{
    /// <summary>
    /// 计算某个点云向量值中某个点应该配比的最少点
    /// </summary>
    partial class ComputingScreeningPoints
    {

        /// <summary>
        /// 根据一个色值获取一个最优配方
        /// </summary>
        /// <param name="inkDataA">目标点的配方数据</param>
        /// <param name="falseStandardList">待匹配的配方</param>
        /// <returns></returns>
        private Dictionary<string, object> GetTheMinPointByStandardRand(Dictionary<string, object> inkDataA, List<Dictionary<string, double>> falseStandardList, double dlenOfset)
        {
            // Starts as null. It takes the first mixed candidate that survives the ink-count
            // check, and after that only candidates with a strictly smaller JDC replace it. It
            // stays null, and null is returned, when no reference produces a result.
            Dictionary<string, object> THECur_inkData = null;//当前找到的与目标点最匹配的点
            // Used only for Round when formatting the trace text; it takes no part in the matching
            // itself.
            ZalviBex.Formula.ComputeCenterHelper computeCenterHelper = new Formula.ComputeCenterHelper();

            // The base reference is read as three '&'-separated numbers, for example "50&10&-5"
            // gives L 50, A 10, B -5. Fewer than three parts or a non-numeric part throws before
            // any search starts. These values are passed only to the three-point plane search.
            String[] bostingTem = PublicInfo.currentReferenceLAB.Split('&');
            Dictionary<String, double> yuanBaseinkDataBase = new Dictionary<string, double>();
            yuanBaseinkDataBase.Add("L", Convert.ToDouble(bostingTem[0]));
            yuanBaseinkDataBase.Add("A", Convert.ToDouble(bostingTem[1]));
            yuanBaseinkDataBase.Add("B", Convert.ToDouble(bostingTem[2]));

            // The target's incoming JDC is captured as text now, because it is attached under the
            // key "compE_A" to the final result at the end. The indexer throws if the target has
            // no JDC entry.
            String compE_A = "" + inkDataA["JDC"];
            // This stays empty when the target has no ID. The exclusion below then drops only
            // database entries whose ID also formats as an empty string.
            string inkDataAID = "";
            if (inkDataA.ContainsKey("ID"))
            {
                inkDataAID = "" + inkDataA["ID"];
            }
            // The candidate pool lists the YouMoKuAll_JiMo entries first and then the YouMoKuAll
            // entries. That order matters, because the pairing loop below only looks forward by
            // index for partners.
            List<Dictionary<string, object>> baseDictionaryNew = new List<Dictionary<string, object>>();
            baseDictionaryNew.AddRange(ZalviBex.dataBean.InitData.YouMoKuAll_JiMo);
            baseDictionaryNew.AddRange(ZalviBex.dataBean.InitData.YouMoKuAll);
            // Collects the ID of every ink in the current package. A database recipe is usable
            // only if each of its ink IDs appears in this list.
            List<string> packageInkIDS = new List<string>();
            for (int j = 0; j < PublicInfo.PeiFangCompInkOriginalList.Count; j++)
            {
                ZalviBex.dataBean.KeyValueBean mmKeyValueBean = PublicInfo.PeiFangCompInkOriginalList[j];
                String _inkID = "" + mmKeyValueBean.getValueByKey("ID");
                packageInkIDS.Add(_inkID);
            }
            // Gathers the filtered candidates of every reference, so the same entry can appear
            // more than once if it fits several references. It is read only by the final JDC > 2
            // fallback.
            List<Dictionary<string, object>> newMaybeStandardList = new List<Dictionary<string, object>>();
            // Grows by one "S<n>:" line, at three decimals, for each reference that reaches the
            // trace stage. It later replaces the "SN" placeholder, so a trace lists every
            // reference processed up to that point.
            string maybeStandardDate = "";
            // Each reference is handled independently. A `continue` inside this loop abandons the
            // current reference, and the `break` near the end stops the whole search.
            for (int i = 0; i < falseStandardList.Count; i++)
            {
                Console.WriteLine("falseStandardList:" + i + "\r\n");
                Dictionary<string, double> falseStandard = falseStandardList[i];
                double falseStandardL = falseStandard["L"];
                double falseStandardA = falseStandard["A"];
                double falseStandardB = falseStandard["B"];
                Dictionary<String, double> falseStandardRGB = new Dictionary<string, double>();
                falseStandardRGB.Add("L", falseStandardL);
                falseStandardRGB.Add("A", falseStandardA);
                falseStandardRGB.Add("B", falseStandardB);


                // Rebuilt for each reference, so candidates and removals from one reference never
                // carry over to the next.
                List<Dictionary<string, object>> newInkDataStan2 = new List<Dictionary<string, object>>();




                for (int c = 0; c < baseDictionaryNew.Count; c++)
                {
                    Dictionary<string, object> inkData_1 = baseDictionaryNew[c];

                    // A recipe is skipped as soon as one of its inks is missing from the package,
                    // so only recipes the package can actually mix are considered.
                    List<string> iink = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkData_1);
                    bool hasNone = false;//有油墨不参与
                    for (int j = 0; j < iink.Count; j++)
                    {
                        string _inkID = iink[j];
                        if(!packageInkIDS.Contains(_inkID))
                        {
                            hasNone = true;
                            break;
                        }
                    }
                    if (hasNone == true)
                        continue;
                    // Skips the entry that is the target itself, so the target can never be
                    // matched to its own recipe.
                    string _baseInkID = "" + inkData_1["ID"];
                    if (inkDataAID == _baseInkID)
                    { continue; }
                    double inkData_1_L = Convert.ToDouble("" + inkData_1["L"]);
                    double inkData_1_A = Convert.ToDouble("" + inkData_1["A"]);
                    double inkData_1_B = Convert.ToDouble("" + inkData_1["B"]);
                    // A cheap per-channel box test runs before the distance formula. For example,
                    // with reference L = 50 and dlenOfset = 3, L must lie in [47, 53]: 53 passes
                    // and 53.01 is skipped. The A and B channels are tested the same way.
                    if (inkData_1_L > falseStandardL + dlenOfset || inkData_1_L < falseStandardL - dlenOfset) { continue; }
                    if (inkData_1_A > falseStandardA + dlenOfset || inkData_1_A < falseStandardA - dlenOfset) { continue; }
                    if (inkData_1_B > falseStandardB + dlenOfset || inkData_1_B < falseStandardB - dlenOfset) { continue; }
                    // The color distance to the reference must also be no larger than dlenOfset,
                    // so a candidate has to pass both the box test and this distance test.
                    Double distance = Formula.GongShi.compJDCWithTwoPoint(falseStandardL, falseStandardA, falseStandardB, Convert.ToDouble(inkData_1["L"]), Convert.ToDouble(inkData_1["A"]), Convert.ToDouble(inkData_1["B"]));
                    if (distance > dlenOfset)
                    { continue; }
                    // The distance is written into the database entry itself, not a copy, because
                    // the list holds references to the shared dictionaries. An entry's JDC
                    // therefore reflects the latest reference that accepted it, and the
                    // sorting-free comparisons below read that value.
                    inkData_1["JDC"] = distance;
                    newInkDataStan2.Add(inkData_1);
                }



                if (newInkDataStan2 == null && newInkDataStan2.Count <= 0)
                {
                    continue;
                }
                // Every candidate of this reference joins the pool used by the JDC > 2 fallback,
                // including references that later fail the pairing stage.
                newMaybeStandardList.AddRange(newInkDataStan2);




                // Starts this reference's trace with the "1#" marker, the reference values at two
                // decimals, the search range and an "SN" placeholder. The placeholder is later
                // replaced by the list of all references processed so far.
                String tmpMaybeStandardDate = "";
                tmpMaybeStandardDate += "\r\n";
                tmpMaybeStandardDate += "\r\n1#";
                tmpMaybeStandardDate += "\r\nS" + (i + 1) + ":" + computeCenterHelper.Round(falseStandardL, 2) + "　　" + computeCenterHelper.Round(falseStandardA, 2) + "　　" + computeCenterHelper.Round(falseStandardB, 2);
                // The cumulative list uses three decimals while the per-reference line above uses
                // two.
                maybeStandardDate += "\r\nS" + (i + 1) + ":" + computeCenterHelper.Round(falseStandardL, 3) + "　　" + computeCenterHelper.Round(falseStandardA, 3) + "　　" + computeCenterHelper.Round(falseStandardB, 3);
                tmpMaybeStandardDate += "\r\n计算范围：" + dlenOfset;
                tmpMaybeStandardDate += "\r\nSN";







                // The plane search needs at least three candidates. With fewer, the pair search
                // below runs directly.
                if (newInkDataStan2.Count >= 3)
                {
                    // A non-null plane result ends the whole method at once. Later references are
                    // never examined, and neither the JDC > 2 fallback nor the compE_A entry
                    // applies to it.
                    Dictionary<string, object> oldTheMaxInkComb = GetTheNewPointOf3Plane(yuanBaseinkDataBase, inkDataA, newInkDataStan2, null);
                    if (oldTheMaxInkComb != null)
                    {
                        THECur_inkData = oldTheMaxInkComb;
                        THECur_inkData = ZalviBex.PublicInfo.getCopyDictionary_String_Object(THECur_inkData);
                        String sourceMsgF = "" + THECur_inkData["sourceMsgF"];
                        // "SN" is replaced here with the references accumulated up to and
                        // including this one. The plane helper's own sourceMsgF text is then
                        // appended after this method's header.
                        tmpMaybeStandardDate = tmpMaybeStandardDate.Replace("SN", maybeStandardDate);
                        tmpMaybeStandardDate += sourceMsgF;
                        if (THECur_inkData.ContainsKey("sourceMsgF"))
                        {
                            THECur_inkData["sourceMsgF"] = tmpMaybeStandardDate;
                        }
                        else
                        {
                            THECur_inkData.Add("sourceMsgF", tmpMaybeStandardDate);
                        }
                        if (THECur_inkData.ContainsKey("fromType"))
                        {
                            // fromType 4 tags results that came from the plane search; the pair
                            // path does not set this key.
                            THECur_inkData["fromType"] = 4;
                        }
                        else
                        {
                            THECur_inkData.Add("fromType", 4);
                        };
                        // Returns before the end-of-method post-processing, so this result never
                        // goes through the JDC > 2 fallback and never gets a compE_A entry.
                        return THECur_inkData;
                    }
                }

                // Switches the marker to "2#" so the trace shows the result came from the pair
                // path rather than the plane path.
                tmpMaybeStandardDate = tmpMaybeStandardDate.Replace("1#", "2#");
                // These hold the best partner found so far and the index in newInkDataStan2 of the
                // A it was paired with. An index of -1 means no pair was chosen, and the mixing
                // stage is then skipped for this reference.
                Dictionary<string, object> THECur_inkDataARandInkData_B = null;
                int THECur_inkDataARandInkData_BIndex = -1;
                for (int a = 0; a < newInkDataStan2.Count; a++)
                {
                    Console.WriteLine("inkDataArr:" + a + "\r\n");
                    // With one candidate or none no pair can form. Every iteration then continues,
                    // the index stays -1, and the mixing stage is skipped.
                    if (newInkDataStan2.Count <= 1)
                        continue;
                    var inkData_A_ = newInkDataStan2[a];
                    string inkDataA22 = "" + inkData_A_["JDC"];

                    // Skips A when the ink list built for the target together with A already
                    // exceeds the ink limit peiFangMoZHongLiangTMP.
                    List<String> iinkData_A_ = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, inkData_A_);
                    if (iinkData_A_.Count > PublicInfo.peiFangMoZHongLiangTMP)
                        continue;
                    // A needs at least one candidate after it. For example, with 5 candidates and
                    // a = 4, 5 - 5 = 0 < 1, so the last candidate never acts as A.
                    if (newInkDataStan2.Count - (a + 1) < 1)//配方不满足
                        continue;
                    // 获取A的最优搭档
                    Dictionary<string, object>[] newInkDataStan3_listArra = new Dictionary<string, object>[newInkDataStan2.Count - (a + 1)];
                    if (newInkDataStan3_listArra.Length <= 0)
                        continue;
                    // Only the candidates after A are offered as partners, so each unordered pair
                    // is tried once. For example, with 5 candidates and a = 1, the array receives
                    // indices 2, 3 and 4.
                    newInkDataStan2.CopyTo(a + 1, newInkDataStan3_listArra, 0, newInkDataStan3_listArra.Length);
                    List<Dictionary<string, object>> newInkDataStan3_list = new List<Dictionary<string, object>>(newInkDataStan3_listArra);

                    // Drops partners whose ink list, combined with the target and A, exceeds the
                    // ink limit. The k-- keeps the loop on the element that slid into the removed
                    // slot.
                    for (int k = 0; k < newInkDataStan3_list.Count; k++)
                    {
                        Dictionary<string, object> temInkData = newInkDataStan3_list[k];

                        List<String> iinkData = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, inkData_A_, temInkData);

                        if (iinkData.Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            newInkDataStan3_list.RemoveAt(k);
                            k--;
                            continue;
                        }
                    }

                    // When the helper finds no partner, A stands alone. Its copy gets distanceB
                    // equal to A's own JDC and IndexB equal to a, so it competes with real pairs
                    // on the same distanceB scale.
                    Dictionary<string, object> THECur_inkDataARandInkData_B_TEM = getGetPointQuick8B(falseStandard, inkData_A_, newInkDataStan3_list);
                    if (THECur_inkDataARandInkData_B_TEM == null)
                    {
                        THECur_inkDataARandInkData_B_TEM = inkData_A_;
                        THECur_inkDataARandInkData_B_TEM = PublicInfo.getCopyDictionary_String_Object(THECur_inkDataARandInkData_B_TEM);
                        if (THECur_inkDataARandInkData_B_TEM.ContainsKey("distanceB"))
                        {
                            THECur_inkDataARandInkData_B_TEM["distanceB"] = "" + inkData_A_["JDC"];
                        }
                        else
                        {
                            THECur_inkDataARandInkData_B_TEM.Add("distanceB", "" + inkData_A_["JDC"]);
                        }
                        if (THECur_inkDataARandInkData_B_TEM.ContainsKey("IndexB"))
                        {
                            THECur_inkDataARandInkData_B_TEM["IndexB"] = a;
                        }
                        else
                        {
                            THECur_inkDataARandInkData_B_TEM.Add("IndexB", a);
                        }
                    }
                    else
                    {
                        if (THECur_inkDataARandInkData_B_TEM != null)
                        {
                            String indexB = "0";
                            if (THECur_inkDataARandInkData_B_TEM.ContainsKey("IndexB"))
                            {
                                indexB = "" + THECur_inkDataARandInkData_B_TEM["IndexB"];
                                // The helper's IndexB, or 0 when it is absent, is shifted by a + 1
                                // to point past A. For example, a = 2 with IndexB 1 becomes 4.
                                THECur_inkDataARandInkData_B_TEM["IndexB"] = a + 1 + Convert.ToInt32(indexB);
                            }
                            else
                            {
                                THECur_inkDataARandInkData_B_TEM.Add("IndexB", a + 1 + Convert.ToInt32(indexB));
                            }
                        }
                    }
                    if (THECur_inkDataARandInkData_B_TEM != null)
                    {

                        // The chosen partner is checked again against the ink limit together with
                        // the target. A result over the limit is never recorded for this A.
                        iinkData_A_ = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, THECur_inkDataARandInkData_B_TEM);
                        if (iinkData_A_.Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            continue;
                        }
                        // The first qualifying result is kept as the best. Later ones replace it
                        // only with a strictly smaller distanceB.
                        if (THECur_inkDataARandInkData_B == null)
                        {
                            THECur_inkDataARandInkData_B = THECur_inkDataARandInkData_B_TEM;
                            THECur_inkDataARandInkData_BIndex = a;
                        }
                        else
                        {
                            string tmpTHECur_inkDataARandInkData_TEMDate = "" + THECur_inkDataARandInkData_B_TEM["distanceB"];
                            string tmpTHECur_inkDataARandInkData_BDate = "" + THECur_inkDataARandInkData_B["distanceB"];
                            // Text "null" is stripped and an empty value counts as 0. A missing
                            // distanceB therefore ranks as the smallest possible distance.
                            tmpTHECur_inkDataARandInkData_TEMDate = tmpTHECur_inkDataARandInkData_TEMDate.Replace("null", "");
                            tmpTHECur_inkDataARandInkData_BDate = tmpTHECur_inkDataARandInkData_BDate.Replace("null", "");
                            if (tmpTHECur_inkDataARandInkData_TEMDate.Equals(""))
                            {
                                tmpTHECur_inkDataARandInkData_TEMDate = "0";
                            }
                            if (tmpTHECur_inkDataARandInkData_BDate.Equals(""))
                            {
                                tmpTHECur_inkDataARandInkData_BDate = "0";
                            }
                            if (Convert.ToDouble(tmpTHECur_inkDataARandInkData_TEMDate) < Convert.ToDouble(tmpTHECur_inkDataARandInkData_BDate))
                            {
                                THECur_inkDataARandInkData_B = THECur_inkDataARandInkData_B_TEM;
                                THECur_inkDataARandInkData_BIndex = a;
                            }
                        }
                        // The scan over A stops early once the best partner's JDC is below 1.5.
                        // For example, 1.49 stops the scan and 1.5 does not.
                        inkDataA22 = "" + THECur_inkDataARandInkData_B["JDC"];
                        if (Convert.ToDouble(inkDataA22) < 1.5)
                        {
                            break;
                        }
                    }
                }



                // The two mixing stages run only when some A was selected for this reference.
                if (THECur_inkDataARandInkData_BIndex >= 0)
                {
                    string tem2A = "";
                    string tem2B = "";
                    string tem2C = "";
                    string tem2D = "";
                    string tem2E = "";

                    // A is read back by its recorded index. Nothing has been removed from
                    // newInkDataStan2 yet at this point, so the index still points at the same
                    // entry.
                    Dictionary<string, object> inkData_1 = newInkDataStan2[THECur_inkDataARandInkData_BIndex];
                    // Mixes A and B along their line toward the reference and returns a point
                    // carrying percentA. When no mix comes back and A and B share an ID or
                    // spectrum, A itself is used with percentA 1. That value is written onto the
                    // shared database entry.
                    var percentTwo = getPointToLineDistancePoint(falseStandard, inkData_1, THECur_inkDataARandInkData_B);
                    if (percentTwo == null)
                    {
                        string inkData_1ID = "" + inkData_1["ID"];
                        string spectrumStr = GetThePointSpectrum(inkData_1);
                        string inkData_BID = "" + THECur_inkDataARandInkData_B["ID"];
                        string spectrumStr2 = GetThePointSpectrum(THECur_inkDataARandInkData_B);
                        if (inkData_1ID.Equals(inkData_BID) || spectrumStr.Equals(spectrumStr2))
                        {
                            percentTwo = inkData_1;
                            if (percentTwo.ContainsKey("percentA"))
                            {
                                percentTwo["percentA"] = 1;
                            }
                            else
                            {
                                percentTwo.Add("percentA", 1);
                            }
                        }
                        else
                        {
                            // When no mix comes back and A and B differ, this reference is
                            // abandoned and nothing from it is recorded.
                            continue;
                        }
                    }
                    else
                    {
                        // B is removed from the pool so the third-point search cannot pick it
                        // again. If the mix's IndexB equals A's index or is missing, the first
                        // entry with B's spectrum goes. Otherwise the entry at that IndexB goes
                        // when its spectrum equals B's, or else the first entry with B's spectrum.
                        string indexBStr = "";
                        if (percentTwo.ContainsKey("IndexB"))
                        {
                            indexBStr = "" + percentTwo["IndexB"];
                        }
                        if (indexBStr.Equals("" + THECur_inkDataARandInkData_BIndex) || indexBStr.Equals("null") || indexBStr.Equals(""))//如果是重复的点就需要移除重复的
                        {
                            if (THECur_inkDataARandInkData_B != null)
                            {
                                indexBStr = "" + THECur_inkDataARandInkData_B["IndexB"];
                                string spectrumStr2 = GetThePointSpectrum(THECur_inkDataARandInkData_B);
                                for (int d = 0; d < newInkDataStan2.Count; d++)
                                {
                                    var YouMoKuAllDictionary_ = newInkDataStan2[d];
                                    var spectrumStrB = GetThePointSpectrum(YouMoKuAllDictionary_);
                                    if (spectrumStrB.Equals(spectrumStr2))
                                    {
                                        newInkDataStan2.RemoveAt(d);//移除跨谱
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {

                            // IndexB must be a valid index here. A value at or past the list's end
                            // throws and ends the method.
                            var YouMoKuAllDictionary = newInkDataStan2[Convert.ToInt32(indexBStr)];
                            string spectrumStr = GetThePointSpectrum(YouMoKuAllDictionary);
                            var spectrumStr2 = GetThePointSpectrum(THECur_inkDataARandInkData_B);
                            if (spectrumStr.Equals(spectrumStr2))
                            {
                                newInkDataStan2.RemoveAt(Convert.ToInt32(indexBStr));//移除可能是C点
                            }
                            else
                            {

                                for (int d = 0; d < newInkDataStan2.Count; d++)
                                {
                                    var YouMoKuAllDictionary_ = newInkDataStan2[d];
                                    var spectrumStrB = GetThePointSpectrum(YouMoKuAllDictionary_);
                                    if (spectrumStrB.Equals(spectrumStr2))
                                    {
                                        newInkDataStan2.RemoveAt(d);//移除跨谱
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Builds the "A1:" trace line: L, A, B, C and H at two decimals, the recipe's
                    // inks as name:Num, zml rounded to whole units, E: JDC and T: TransparentNum.
                    // A run of ideographic spaces then precedes the spectrum string.
                    string firstspectrum = GetThePointSpectrum(inkData_1);
                    string firstspectrumL = "" + inkData_1["L"];
                    string firstspectrumA = "" + inkData_1["A"];
                    string firstspectrumB = "" + inkData_1["B"];
                    string firstspectrumC = "" + inkData_1["C"];
                    string firstspectrumH = "" + inkData_1["H"];
                    string firstspectrumJDC = "" + inkData_1["JDC"];
                    string firstspectrumzml = "" + inkData_1["zml"];
                    firstspectrumH = Convert.ToDouble(firstspectrumH).ToString("0.00");
                    List<string> spectrumInkIDSArrA = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkData_1);
                    string spectrumOldINKArrA = "";
                    for (int j = 0; j < spectrumInkIDSArrA.Count; j++)
                    {
                        String iinkName = GetNameByPointsID(spectrumInkIDSArrA[j]);
                        String iinkNum = getTheDataBaseInkInfo(inkData_1, spectrumInkIDSArrA[j], "Num");
                        if (spectrumOldINKArrA.Length <= 0)
                        {
                            spectrumOldINKArrA += iinkName + ":" + iinkNum;
                        }
                        else
                        {
                            spectrumOldINKArrA += "," + "　" + iinkName + ":" + iinkNum;
                        }
                    }
                    tem2A += "\r\n";
                    tem2A += "\r\nA1:" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumL), 2) +
                            "　　" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumA), 2) +
                            "　　" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumB), 2) +
                            "　　" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumC), 2) +
                            "　　" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumH), 2);
                    tem2A += "\u3000" + "\u3000" + spectrumOldINKArrA;
                    tem2A += "\u3000" + "\u3000" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumzml), 0);
                    tem2A += "\u3000" + "\u3000" + "E:" + computeCenterHelper.Round(Convert.ToDouble(firstspectrumJDC), 2);
                    tem2A += "\u3000" + "\u3000" + "T:" + computeCenterHelper.Round(Convert.ToDouble(inkData_1["TransparentNum"]), 2);
                    tem2A += "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + firstspectrum;

                    // percentA of the first mix is printed as the "A1比例" line at six decimals,
                    // below the B1 line when a partner exists.
                    string percentTwo_AStr = "" + percentTwo["percentA"];
                    if (THECur_inkDataARandInkData_B != null)
                    {
                        string secondspectrum = GetThePointSpectrum(THECur_inkDataARandInkData_B);
                        var secondspectrumL = "" + THECur_inkDataARandInkData_B["L"];
                        var secondspectrumA = "" + THECur_inkDataARandInkData_B["A"];
                        var secondspectrumB = "" + THECur_inkDataARandInkData_B["B"];
                        var secondspectrumC = "" + THECur_inkDataARandInkData_B["C"];
                        var secondspectrumH = "" + THECur_inkDataARandInkData_B["H"];
                        var secondspectrumJDC = "" + THECur_inkDataARandInkData_B["JDC"];
                        var secondspectrumzml = "" + THECur_inkDataARandInkData_B["zml"];
                        List<string> spectrumInkIDSArrB = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(THECur_inkDataARandInkData_B);
                        string spectrumOldINKArrB = "";
                        for (int j = 0; j < spectrumInkIDSArrB.Count; j++)
                        {
                            String iinkName = GetNameByPointsID(spectrumInkIDSArrB[j]);
                            String iinkNum = getTheDataBaseInkInfo(THECur_inkDataARandInkData_B, spectrumInkIDSArrB[j], "Num");
                            if (spectrumOldINKArrB.Length <= 0)
                            {
                                spectrumOldINKArrB += iinkName + ":" + iinkNum;
                            }
                            else
                            {
                                spectrumOldINKArrB += "," + "　" + iinkName + ":" + iinkNum;
                            }
                        }
                        tem2B += "\r\n";

                        tem2B += "\r\nB1:" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumL), 2) +
                        "　　" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumA), 2) +
                        "　　" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumB), 2) +
                        "　　" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumC), 2) +
                        "　　" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumH), 2);

                        tem2B += "\u3000" + "\u3000" + spectrumOldINKArrB;
                        tem2B += "\u3000" + "\u3000" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumzml), 0);
                        tem2B += "\u3000" + "\u3000" + "E:" + computeCenterHelper.Round(Convert.ToDouble(secondspectrumJDC), 2);
                        tem2B += "\u3000" + "\u3000" + "T:" + computeCenterHelper.Round(Convert.ToDouble(THECur_inkDataARandInkData_B["TransparentNum"]), 2);
                        tem2B += "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + secondspectrum;


                        tem2B += "\r\nA1比例:" + computeCenterHelper.Round(Convert.ToDouble(percentTwo_AStr), 6);

                    }
                    else
                    {
                        tem2A += "\r\nA1比例:" + computeCenterHelper.Round(Convert.ToDouble(percentTwo_AStr), 6);

                    }

                    // The "C1:" line describes the first mix point percentTwo, in the same layout
                    // as A1 and B1.
                    string thirdspectrum = GetThePointSpectrum(percentTwo);
                    string thirdspectrumL = "" + percentTwo["L"];
                    string thirdspectrumA = "" + percentTwo["A"];
                    string thirdspectrumB = "" + percentTwo["B"];
                    string thirdspectrumC = "" + percentTwo["C"];
                    string thirdspectrumH = "" + percentTwo["H"];
                    string thirdspectrumJDC = "" + percentTwo["JDC"];
                    string thirdspectrumzml = "" + percentTwo["zml"];
                    List<string> spectrumInkIDSArrC = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(percentTwo);
                    string spectrumOldINKArrC = "";
                    for (int j = 0; j < spectrumInkIDSArrC.Count; j++)
                    {
                        String iinkName = GetNameByPointsID(spectrumInkIDSArrC[j]);
                        String iinkNum = getTheDataBaseInkInfo(percentTwo, spectrumInkIDSArrC[j], "Num");
                        if (spectrumOldINKArrC.Length <= 0)
                        {
                            spectrumOldINKArrC += iinkName + ":" + iinkNum;
                        }
                        else
                        {
                            spectrumOldINKArrC += "," + "　" + iinkName + ":" + iinkNum;
                        }
                    }
                    tem2C += "\r\n";

                    tem2C += "\r\nC1:" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumL), 2) +
                      "　　" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumA), 2) +
                      "　　" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumB), 2) +
                      "　　" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumC), 2) +
                      "　　" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumH), 2);

                    tem2C += "\u3000" + "\u3000" + spectrumOldINKArrC;
                    tem2C += "\u3000" + "\u3000" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumzml), 0);
                    tem2C += "\u3000" + "\u3000" + "E:" + computeCenterHelper.Round(Convert.ToDouble(thirdspectrumJDC), 2);
                    tem2C += "\u3000" + "\u3000" + "T:" + computeCenterHelper.Round(Convert.ToDouble(percentTwo["TransparentNum"]), 2);
                    tem2C += "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + thirdspectrum;

                    // A is removed from the pool next. If the entry at A's original index still
                    // has A's spectrum, that entry is removed. Otherwise the removal of B has
                    // shifted the list, or the index is past its end, and the first entry with A's
                    // spectrum is removed instead.
                    string indexB = "";
                    if (THECur_inkDataARandInkData_BIndex < newInkDataStan2.Count)
                    {
                        Dictionary<string, object> tmpTHECur_inkDataARandInkData_B = newInkDataStan2[THECur_inkDataARandInkData_BIndex];
                        indexB = GetThePointSpectrum(tmpTHECur_inkDataARandInkData_B);
                    }
                    if (indexB.Equals(firstspectrum))
                    {
                        newInkDataStan2.RemoveAt(THECur_inkDataARandInkData_BIndex);
                    }
                    else
                    {
                        for (int d = 0; d < newInkDataStan2.Count; d++)
                        {
                            var YouMoKuAllDictionary_ = newInkDataStan2[d];
                            string spectrumStrB = GetThePointSpectrum(YouMoKuAllDictionary_);
                            if (spectrumStrB.Equals(firstspectrum))
                            {
                                newInkDataStan2.RemoveAt(d);//移除跨谱
                                break;
                            }
                        }
                    }


                    // Second stage: a third base is picked from the remaining pool for the
                    // reference and percentTwo. When none is found, percentTwo serves as its own
                    // third base before the second mix.
                    Dictionary<string, object> thirdBase = getGetPointQuick8B(falseStandard, percentTwo, newInkDataStan2);
                    if (thirdBase == null)
                    {
                        thirdBase = percentTwo;
                    }
                    // When the second mix returns nothing, a copy of percentTwo with percentA 1
                    // becomes the final point, meaning the first mix is kept unchanged.
                    var percentThree = getPointToLineDistancePoint(falseStandard, percentTwo, thirdBase);
                    if (percentThree == null)
                    {
                        percentThree = percentTwo;
                        percentThree = ZalviBex.PublicInfo.getCopyDictionary_String_Object(percentThree);
                        if (percentThree.ContainsKey("percentA"))
                        {
                            percentThree["percentA"] = 1;
                        }
                        else
                        {
                            percentThree.Add("percentA", 1);
                        }
                    }
                    {
                        // The final point must also fit the ink limit together with the target.
                        // Otherwise this reference is abandoned without updating the best result.
                        List<String> iinkData = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(inkDataA, percentThree);
                        if (iinkData.Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            continue;
                        }
                    }
                    // The "D1:" line for the third base is followed by its "C1比例" ratio at six
                    // decimals.
                    string percentThreeStr = "" + percentThree["percentA"];
                    if (thirdBase != null)
                    {
                        string spectrumStr4 = GetThePointSpectrum(thirdBase);
                        string spectrum4L = "" + thirdBase["L"];
                        string spectrum4A = "" + thirdBase["A"];
                        string spectrum4B = "" + thirdBase["B"];
                        string spectrum4C = "" + thirdBase["C"];
                        string spectrum4H = "" + thirdBase["H"];
                        string spectrum4JDC = "" + thirdBase["JDC"];
                        string spectrum4zml = "" + thirdBase["zml"];
                        List<string> spectrum4InkIDSArrB = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(thirdBase);
                        string spectrum4OldINKArrA = "";
                        for (int j = 0; j < spectrum4InkIDSArrB.Count; j++)
                        {
                            String iinkName = GetNameByPointsID(spectrum4InkIDSArrB[j]);
                            String iinkNum = getTheDataBaseInkInfo(thirdBase, spectrum4InkIDSArrB[j], "Num");
                            if (spectrum4OldINKArrA.Length <= 0)
                            {
                                spectrum4OldINKArrA += iinkName + ":" + iinkNum;
                            }
                            else
                            {
                                spectrum4OldINKArrA += "," + "　" + iinkName + ":" + iinkNum;
                            }
                        }
                        tem2D += "\r\n";

                        tem2D += "\r\nD1:" + computeCenterHelper.Round(Convert.ToDouble(spectrum4L), 2) +
                         "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum4A), 2) +
                         "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum4B), 2) +
                         "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum4C), 2) +
                         "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum4H), 2);

                        tem2D += "\u3000" + "\u3000" + spectrum4OldINKArrA;
                        tem2D += "\u3000" + "\u3000" + computeCenterHelper.Round(Convert.ToDouble(spectrum4zml), 0);
                        tem2D += "\u3000" + "\u3000" + "E:" + computeCenterHelper.Round(Convert.ToDouble(spectrum4JDC), 2);
                        tem2D += "\u3000" + "\u3000" + "T:" + computeCenterHelper.Round(Convert.ToDouble(thirdBase["TransparentNum"]), 2);
                        tem2D += "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + spectrumStr4;
                        tem2D += "\r\nC1比例:" + computeCenterHelper.Round(Convert.ToDouble(percentThreeStr), 6);
                    }
                    else
                    {
                        tem2C += "\r\nC1比例:" + computeCenterHelper.Round(Convert.ToDouble(percentThreeStr), 6);
                    }

                    // The "E1:" line describes the final point percentThree, the candidate
                    // compared against the best result below.
                    string spectrumStr5 = GetThePointSpectrum(percentThree);
                    string spectrum5L = "" + percentThree["L"];
                    string spectrum5A = "" + percentThree["A"];
                    string spectrum5B = "" + percentThree["B"];
                    string spectrum5C = "" + percentThree["C"];
                    string spectrum5H = "" + percentThree["H"];
                    string spectrum5JDC = "" + percentThree["JDC"];
                    string spectrum5zml = "" + percentThree["zml"];
                    List<string> spectrum5InkIDSArr = ZalviBex.dataBean.InitData.getTheDataBaseInkIDList(percentThree);
                    string spectrum5OldINKArr = "";
                    for (int j = 0; j < spectrum5InkIDSArr.Count; j++)
                    {
                        String iinkName = GetNameByPointsID(spectrum5InkIDSArr[j]);
                        String iinkNum = getTheDataBaseInkInfo(percentThree, spectrum5InkIDSArr[j], "Num");
                        if (spectrum5OldINKArr.Length <= 0)
                        {
                            spectrum5OldINKArr += iinkName + ":" + iinkNum;
                        }
                        else
                        {
                            spectrum5OldINKArr += "," + "　" + iinkName + ":" + iinkNum;
                        }
                    }
                    tem2E += "\r\n";

                    tem2E += "\r\nE1:" + computeCenterHelper.Round(Convert.ToDouble(spectrum5L), 2) +
                     "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum5A), 2) +
                     "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum5B), 2) +
                     "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum5C), 2) +
                     "　　" + computeCenterHelper.Round(Convert.ToDouble(spectrum5H), 2);

                    tem2E += "\u3000" + "\u3000" + spectrum5OldINKArr;
                    tem2E += "\u3000" + "\u3000" + computeCenterHelper.Round(Convert.ToDouble(spectrum5zml), 0);
                    tem2E += "\u3000" + "\u3000" + "E:" + computeCenterHelper.Round(Convert.ToDouble(spectrum5JDC), 2);
                    tem2E += "\u3000" + "\u3000" + "T:" + computeCenterHelper.Round(Convert.ToDouble(percentThree["TransparentNum"]), 2);
                    tem2E += "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" + spectrumStr5;

                    // A1 is always appended. B1, C1 and E1 are added only when at least one ratio
                    // is below 1, B1 only when the first ratio is below 1, and D1 only when the
                    // second ratio is below 1. For example, ratios 1 and 0.4 give A1, C1, D1 and
                    // E1.
                    tmpMaybeStandardDate += tem2A;
                    if (Convert.ToDouble(percentTwo_AStr) < 1d || Convert.ToDouble(percentThreeStr) < 1d)
                    {
                        if (Convert.ToDouble(percentTwo_AStr) < 1d)
                        {
                            tmpMaybeStandardDate += tem2B;
                        }
                        tmpMaybeStandardDate += tem2C;
                        if (Convert.ToDouble(percentThreeStr) < 1d)
                        {
                            tmpMaybeStandardDate += tem2D;
                        }
                        tmpMaybeStandardDate += tem2E;
                    }

                    // The final point is kept if it is the first result or has a strictly smaller
                    // JDC than the current best. The trace is stored on the kept dictionary
                    // itself.
                    string percentThreeJDC = "" + percentThree["JDC"];
                    if (THECur_inkData == null)
                    {
                        THECur_inkData = percentThree;
                        if (THECur_inkData.ContainsKey("sourceMsgF"))
                        {
                            THECur_inkData["sourceMsgF"] = tmpMaybeStandardDate;
                        }
                        else
                        {
                            THECur_inkData.Add("sourceMsgF", tmpMaybeStandardDate);
                        }
                    }
                    else
                    {
                        string curJDC = "" + THECur_inkData["JDC"];
                        if (Convert.ToDouble(percentThreeJDC) < Convert.ToDouble(curJDC))
                        {
                            THECur_inkData = percentThree;
                            if (THECur_inkData.ContainsKey("sourceMsgF"))
                            {
                                THECur_inkData["sourceMsgF"] = tmpMaybeStandardDate;
                            }
                            else
                            {
                                THECur_inkData.Add("sourceMsgF", tmpMaybeStandardDate);
                            }
                        }
                    }
                    // From the seventh reference on (i = 6 and later), the search stops once
                    // either the best JDC or this reference's JDC is below 1.5. For example, at i
                    // = 6 with a best JDC of 1.2, the loop breaks.
                    if (i > 5)
                    {
                        string curJDC = "" + THECur_inkData["JDC"];
                        if (Convert.ToDouble(curJDC) < 1.5 || Convert.ToDouble(percentThreeJDC) < 1.5)
                        {
                            break;
                        }
                    }
                }
            }





            // Post-processing applies only to results from the pair path, since a plane result has
            // already returned.
            if (THECur_inkData != null)
            {
                var jdcStr = "" + THECur_inkData["JDC"];
                // A best JDC above 2 sends the whole pooled candidate list to
                // GetThe3DPointByAllFalseStandard. A non-null answer replaces the best result. A
                // null answer is returned as is, so the method then returns null even though a
                // pair result existed.
                if (Convert.ToDouble(jdcStr) > 2)
                {
                    var judgeStandardDates = GetThe3DPointByAllFalseStandard(newMaybeStandardList, inkDataA);
                    if (judgeStandardDates != null)
                    {
                        THECur_inkData = ZalviBex.PublicInfo.getCopyDictionary_String_Object(judgeStandardDates);

                    }
                    else
                    {
                        return judgeStandardDates;
                    }
                }
                String sourceMsgF = "" + THECur_inkData["sourceMsgF"];
                // Fills the "SN" placeholder in the kept trace with every reference line gathered
                // over the search.
                sourceMsgF = sourceMsgF.Replace("SN", maybeStandardDate);

                if (THECur_inkData.ContainsKey("sourceMsgF"))
                {
                    THECur_inkData["sourceMsgF"] = sourceMsgF;
                }
                else
                {
                    THECur_inkData.Add("sourceMsgF", sourceMsgF);
                }

                // Dictionary.Add throws if the result already carries a compE_A key.
                THECur_inkData.Add("compE_A", compE_A);
            }
            // Null here means no reference produced a mixed candidate that met the ink limit.
            return THECur_inkData;
        }





    }
}
