/*
 * Colour-matching arithmetic shared across the program, written as static helpers plus one
 * instance method. It derives hue and chroma from a and b. It shifts or rescales LAB values and
 * the remission spectrum for a substrate change or a new ink amount, and scores a spectrum against
 * InitData.reference_remission_Base as a percentage. It also computes rounded colour differences
 * through DTEFormula and thins candidate formula lists, whose entries are dictionaries keyed "L",
 * "A", "B", "JDC", "PiPeiLv" and "ListNameIDNum". Further helpers rebalance ink amounts for a
 * target viscosity, read and rewrite "id=value" density strings, and turn a 400–700 nm remission
 * into four tab-separated densities. Most helpers read global state from InitData, PublicInfo,
 * SelroLin and getData system settings instead of taking it as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Util;



namespace ZalviBex.Formula
{
    /* 通用计算色差公式
     * createDate 2019-05-28
     * J D C 1,2 = [( L* 2 - L* 1 )^2 + ( a* 2 - a* 1 )^2 + ( b* 2 - b* 1 )^2 ]1 /2
     */
    class GongShi
    {
        /// <summary>
        /// Returns the hue angle in degrees, from 0 to 360, for an (a, b) pair, rounded to two
        /// decimals with midpoints away from zero.
        /// </summary>
        public  static double GetHValueByAB(double p_A, double p_B)
        {
            // Taking absolute values keeps the arctangent between 0 and 90 degrees as a reference
            // angle, and the quadrant tests below unfold it. When a and b are both 0, 0/0 gives
            // NaN here.
            double radianhan = Math.Atan(Math.Abs(p_B) / Math.Abs(p_A));
            double value = radianhan * 180 / Math.PI;
            if (p_A > 0 && p_B > 0)//1象限 0到90度
            {
                value = value;
            }
            else if (p_A < 0 && p_B > 0)//2象限  90度到180度
            {
                // Example: a = -1 and b = 1 give a reference angle of 45, so the second quadrant
                // yields 180 - 45 = 135.
                value = 180 - value;
            }
            else if (p_A < 0 && p_B < 0)//3象限  180度到270度
            {
                value = 180 + value;
            }
            else if (p_A > 0 && p_B < 0)//4象限  270度到360度
            {
                value = 360 - value;
            }

            if (value.ToString().Equals("非数字"))
            {
                value = 0;
            }

            // NaN and exact 0 both fail this test, so either one returns 0 instead of reaching the
            // rounding step.
            if (value > 0 || value < 0)
            {
                value= Math.Round(value, 2, MidpointRounding.AwayFromZero);
                return value;
            }
            else 
            {
                return 0;
            }

        }

        public static double GetCValueByAB(double p_A, double p_B)
        {
            // Returns the chroma, the length of the (a, b) vector. For example, a = 3 and b = 4
            // give 5.
            double value = Math.Sqrt(p_A * p_A + p_B * p_B);

            // Rounds to two decimals by formatting with "f2" and parsing back, so 5.006 becomes
            // 5.01.
            value = Double.Parse(value.ToString("f2"));

            return value;
        }

        /* 第一步： 根据input库的基材 L*A*D* 和 当前readlab的L*A*D* 核算出 label 得新的 L*A*D* 值
         * createDate 2019-05-28
         *
         */
        public static ColorLABBean ComputingNewReferenceLAB(
            ColorLABBean p_inkLibrarySubstrate,
            ColorLABBean p_currentReadSubstrate,
            ColorLABBean p_reference,
            double p_substrateModulus
            )
        {
            // Step one shifts a reference colour by the difference between the ink library's
            // substrate and the substrate measured now, scaled by p_substrateModulus. Example:
            // library L 95, current L 93 and modulus 0.5 give a shift of (95 - 93) * 0.5 = +1, so
            // a reference L of 50 becomes 51. The same shift is applied to a, b and every
            // remission point. A modulus of 0 returns the reference values unchanged.
            ColorLABBean inkLibrarySubstrate = p_inkLibrarySubstrate;  //input库的基材  称呼 为：基材 1
            ColorLABBean currentReadSubstrate = p_currentReadSubstrate;  //当前readlab的lab值 称呼 为：基材 2
            ColorLABBean reference = p_reference;   //待计算的 LABbean
            double substrateModulus = p_substrateModulus; //系数 百分比

            double orgLab_L = inkLibrarySubstrate.GetL();
            double orgLab_A = inkLibrarySubstrate.GetA();
            double orgLab_B = inkLibrarySubstrate.GetB();

            double newLab_L = currentReadSubstrate.GetL();
            double newLab_A = currentReadSubstrate.GetA();
            double newLab_B = currentReadSubstrate.GetB();
            //核算差异系数
            double changeLab_L = (orgLab_L - newLab_L) * substrateModulus;
            double changeLab_A = (orgLab_A - newLab_A) * substrateModulus;
            double changeLab_B = (orgLab_B - newLab_B) * substrateModulus;
            //最终计算 基于基材1计算后得实际LAB
            double last_L = reference.GetL() + changeLab_L;
            double last_A = reference.GetA() + changeLab_A;
            double last_B = reference.GetB() + changeLab_B;

            string last_Observer = reference.GetObserver();
            string last_Illuminant = reference.GetIlluminant();


            Dictionary<int, double> last_Remission = new Dictionary<int, double>();

            // All three remission dictionaries must hold every key from REMISSION_START to
            // REMISSION_END in REMISSION_STEP steps. A missing wavelength throws
            // KeyNotFoundException.
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i = i + ColorLABBean.REMISSION_STEP)
            {
                last_Remission[i] = reference.GetRemission()[i] + (inkLibrarySubstrate.GetRemission()[i]- currentReadSubstrate.GetRemission()[i])* substrateModulus;
            }

            // Observer and illuminant are taken from the reference, so the result stays under the
            // reference's viewing conditions.
            ColorLABBean lastLabBean = new ColorLABBean(last_L, last_A, last_B, last_Observer, last_Illuminant, last_Remission);

            return lastLabBean;
        }


        /* 第二步：
         * 更改施墨量
         * createDate 2019-05-29
         */
        public static ColorLABBean ReComputingLABWhenChangeRefillingCapacity(ColorLABBean p_currentColorLAB,
            double p_currentRefillingCapacity,
            double p_changedRefillingCapacity
            ) 
        {
            // Step two rescales a colour for a change in ink amount, using the relative change bb
            // between the two capacities.
            ColorLABBean currentColorLAB = p_currentColorLAB;
            double currentRefillingCapacity = p_currentRefillingCapacity;
            double changedRefillingCapacity = p_changedRefillingCapacity;

            // Example: current 4 and changed 5 give bb = (5 - 4) / 4 = 0.25. A current capacity of
            // 0 makes bb infinite or NaN, because double division does not throw.
            double bb = (changedRefillingCapacity - currentRefillingCapacity) / currentRefillingCapacity;
            double a_A = currentColorLAB.GetA() * (1 + bb);
            double a_B = currentColorLAB.GetB() * (1 + bb);
            // a and b grow by (1 + bb) while L and each remission point shrink by (1 - bb). With
            // bb = 0.25, a goes from 20 to 25 and L goes from 60 to 45.
            double a_L = currentColorLAB.GetL() * (1-bb);

            Dictionary<int, double> a_remission = new Dictionary<int, double>();
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i = i + ColorLABBean.REMISSION_STEP)
            {
                a_remission[i] = currentColorLAB.GetRemission()[i] * (1 - bb);
            }
            ColorLABBean changedColorLAB = new ColorLABBean(a_L, a_A, a_B, currentColorLAB.GetObserver(), currentColorLAB.GetIlluminant(), a_remission);

            return changedColorLAB;
        }

        /* 第三步：
         * 核算produce 的实际配比率
         * createDate 2019-05-29
         */
        public static double compSampleRemissionPiPeiLv(Dictionary<int, double> p_Remission)
        {
            // Step three gives a match rate from 0 to 100 for a remission spectrum. It totals the
            // absolute differences from InitData.reference_remission_Base and measures that total
            // against the system setting that caps the allowed sum. An empty dictionary returns 0
            // without reading any settings.
            if (p_Remission.Count == 0)
            {
                return 0;
            }

            double piPeiLv = 0;

            try
            {
                // The cap comes from the system settings as text. A value that fails to parse ends
                // up in the catch below.
                double userSet = Double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxPiPeiLvJiSuanZongShu));
                // A cap of 0 returns 0 early, which also keeps the division below from dividing by
                // zero.
                if (userSet == 0)
                {
                    return 0;
                }

                double shiyongzonghe = 0.0;
                double orgzonghe = 0.0;
                double xianshizonghe = 0.0;
                for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i = i + ColorLABBean.REMISSION_STEP)
                {
                    // Both p_Remission and the base spectrum must contain every wavelength in the
                    // range, or the lookup throws.
                    shiyongzonghe += Math.Abs(p_Remission[i] - InitData.reference_remission_Base[i]);
                    orgzonghe += InitData.reference_remission_Base[i];
                    xianshizonghe += p_Remission[i];
                }

                // A base spectrum or sample spectrum that sums to 0 is treated as unusable and
                // scores 0.
                if (orgzonghe == 0)
                {
                    return 0;
                }

                if (xianshizonghe == 0)
                {
                    return 0;
                }

                // Clamping the difference to the cap keeps the rate at 0 or above.
                if (shiyongzonghe > userSet)
                {
                    shiyongzonghe = userSet;
                }

                piPeiLv = (userSet - shiyongzonghe) / userSet;

                // Example: cap 200 and difference total 50 give (200 - 50) / 200 = 0.75, which
                // formats to "0.7500" and becomes 75.
                piPeiLv = Double.Parse(piPeiLv.ToString("f4"))*100;
            }
            catch (Exception)
            {
                // Any failure inside the block, from parsing or from a missing key, surfaces as a
                // plain Exception with no message or inner exception.
                throw new Exception();
            }

            return piPeiLv;
        }

        public static double compJDCWithReferenceFroComp(double sample_L, double sample_A, double sample_B) 
        {
            // Without a stored reference in SelroLin.reference_forpeifang there is nothing to
            // compare against, so the difference is reported as 0.
            if (SelroLin.reference_forpeifang == null)
            {
                return 0;
            }
            else
            {
                // Computes the difference between the stored reference's "L", "A" and "B" and the
                // sample using the DTELAB formula id, rounded to two decimals through "f2" text.
                return double.Parse(new DTEFormula().getFormulaDTE(
                        getData.DTEFormla_DTELAB,
                        SelroLin.reference_forpeifang["L"],
                        SelroLin.reference_forpeifang["A"],
                        SelroLin.reference_forpeifang["B"],
                        sample_L,
                        sample_A,
                        sample_B).ToString("f2"));
            }
        }

        public static double compJDCWithTwoPoint(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            // Same two-point difference with the formula id fixed to getData.DTEFormla_DTELAB,
            // rounded to two decimals.
            return double.Parse(new DTEFormula().getFormulaDTE(getData.DTEFormla_DTELAB, one_L, one_A, one_B, two_L, two_A, two_B).ToString("f2"));
        }
        public static double compJDCWithTwoPointUseSetComp(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B) 
        {
            // The formula id here is read from the system settings and parsed as an integer, so it
            // throws if the setting is not numeric.
            return double.Parse(new DTEFormula().getFormulaDTE(Int32.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)), one_L, one_A, one_B, two_L, two_A, two_B).ToString("f2"));
        }

        public static double compJDCWithTwoPoint_cmc(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            // Two-point difference with the formula id fixed to getData.DTEFormla_DTECMC2B1,
            // rounded to two decimals.
            return double.Parse(new DTEFormula().getFormulaDTE(
                    getData.DTEFormla_DTECMC2B1,
                    one_L,
                    one_A,
                    one_B,
                    two_L,
                    two_A,
                    two_B).ToString("f2"));
        }
        public static double compJDCWithTwoPoint_94(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            // Two-point difference with the formula id fixed to getData.DTEFormla_DTE94, rounded
            // to two decimals.
            return double.Parse(new DTEFormula().getFormulaDTE(
                    getData.DTEFormla_DTE94,
                    one_L,
                    one_A,
                    one_B,
                    two_L,
                    two_A,
                    two_B).ToString("f2"));
        }
        public static double compJDCWithTwoPoint_2000(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            // Two-point difference with the formula id fixed to getData.DTEFormla_DTE2000, rounded
            // to two decimals.
            return double.Parse(new DTEFormula().getFormulaDTE(
                    getData.DTEFormla_DTE2000,
                    one_L,
                    one_A,
                    one_B,
                    two_L,
                    two_A,
                    two_B).ToString("f2"));
        }


        /// <summary>
        /// 检测两个色值是否满足匹配条件
        /// </summary>
        /// <param name="p_point1"></param>
        /// <param name="p_point2"></param>
        /// <returns></returns>
        public bool checkTwoPointisCanTuCompuRun(Dictionary<string, object> p_point1, Dictionary<string, object> p_point2)
        {
            //条件1 一点的color 三个坐标的中点被l a b 夹住
            double color_L = InitData.referenceLABCH_Base["L"];
            // Checks whether two candidate points can be paired. On each of L, A and B, point 1
            // must lie strictly on one side of the base value and point 2 must come back within
            // the tolerance on the other side. After that, the ink lists must not be identical,
            // and together they may not use more distinct inks than
            // PublicInfo.peiFangMoZHongLiangTMP.
            double color_A = InitData.referenceLABCH_Base["A"];
            double color_B = InitData.referenceLABCH_Base["B"];

            // The tolerance comes from the system settings as text. A non-numeric value throws
            // FormatException.
            double yuliang = Double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_YuLiangLAB));

            // Example with base L 50 and tolerance 2: point 1 L 48 with point 2 L 49 passes,
            // because 49 > 48. Point 1 L 48 with point 2 L 47 fails. The same test repeats for A
            // and B.
            if ((Double.Parse(p_point1["L"].ToString()) < color_L) && (Double.Parse(p_point2["L"].ToString()) > color_L - yuliang))
            {

            }
            else if ((Double.Parse(p_point1["L"].ToString()) > color_L) && (Double.Parse(p_point2["L"].ToString()) < color_L + yuliang))
            {

            }
            else
            {
                // A point 1 value exactly equal to the base fails both branches, so the pair is
                // rejected.
                return false;
            }

            if ((Double.Parse(p_point1["A"].ToString()) < color_A) && (Double.Parse(p_point2["A"].ToString()) > color_A - yuliang))
            {

            }
            else if ((Double.Parse(p_point1["A"].ToString()) > color_A) && (Double.Parse(p_point2["A"].ToString()) < color_A + yuliang))
            {

            }
            else
            {
                return false;
            }

            if ((Double.Parse(p_point1["B"].ToString()) < color_B) && (Double.Parse(p_point2["B"].ToString()) > color_B - yuliang))
            {

            }
            else if ((Double.Parse(p_point1["B"].ToString()) > color_B) && (Double.Parse(p_point2["B"].ToString()) < color_B + yuliang))
            {

            }
            else
            {
                return false;
            }

            //判断两墨组成一样的话  判断为色点相似 不算两墨
            List<Dictionary<string, double>> point1ListNameIdNum = (List<Dictionary<string, double>>)p_point1["ListNameIDNum"];
            List<Dictionary<string, double>> point2ListNameIdNum = (List<Dictionary<string, double>>)p_point2["ListNameIDNum"];

            // num_1 counts ink pairs that share a NameID and have the same amount at three
            // decimals. num_2 counts pairs that share a NameID whatever their amounts.
            int num_1 = 0;
            int num_2 = 0;
            for (int i = 0; i < point1ListNameIdNum.Count; i++)
            {
                for (int j = 0; j < point2ListNameIdNum.Count; j++)
                {
                    if (point1ListNameIdNum[i]["NameID"] == point2ListNameIdNum[j]["NameID"])
                    {
                        if (point1ListNameIdNum[i]["Num"].ToString("f3").Equals(point2ListNameIdNum[j]["Num"].ToString("f3")))
                        {
                            num_1++;
                        }
                        num_2++;
                    }
                }
            }

            // Equal list lengths with every ink matched in both id and amount mean the same
            // recipe, so the two points are treated as one and rejected.
            if (point1ListNameIdNum.Count == point2ListNameIdNum.Count && point1ListNameIdNum.Count == num_1)
            {
                return false;
            }

            // The list lengths added together minus the shared ids gives the number of distinct
            // inks. Example: inks {1, 2} and {2, 3} give 2 + 2 - 1 = 3, and the pair is rejected
            // if the limit is below 3.
            if (((point1ListNameIdNum.Count + point2ListNameIdNum.Count)  - num_2) > PublicInfo.peiFangMoZHongLiangTMP)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// 处理预选库
        /// 过滤 & 配色配墨中相似点
        /// </summary>
        /// <param name="list_youmoku_guolv"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> GuoLvMoZhongXiangTongDian(List<Dictionary<string, object>> list_youmoku_guolv)
        { 
            // Groups candidates that use the same set of ink ids, then keeps at most three per
            // group: the lowest "JDC", the highest "PiPeiLv", and the lowest sample-point "JDC"
            // among two-point entries. The input list is emptied and refilled with these picks,
            // and the same list object is returned.
            List<List<Dictionary<string, object>>> list_list_NameIDList = new List<List<Dictionary<string, object>>>();
            // Each pass takes the head as a new group, moves its matches into the group, and
            // removes the head, so the loop ends once every entry has been placed.
            while (list_youmoku_guolv.Count > 0)
            {
                List<Dictionary<string, object>> tmp_qualified = new List<Dictionary<string, object>>();//临时取出两墨点 符合的色点存储到该集合中
                // The head always belongs to its own group, even if its own "JDC" or "PiPeiLv"
                // would fail the join test below.
                tmp_qualified.Add(list_youmoku_guolv[0]);
                for (int j = 1; j < list_youmoku_guolv.Count; j++)
                {
                    List<Dictionary<string, double>> NameID_Num_listtmp1 = (List<Dictionary<string, double>>)list_youmoku_guolv[0]["ListNameIDNum"];
                    List<Dictionary<string, double>> NameID_Num_listtmp2 = (List<Dictionary<string, double>>)list_youmoku_guolv[j]["ListNameIDNum"];
                    // Lists of different lengths cannot be the same ink set, so they are skipped
                    // before the id comparison.
                    if (NameID_Num_listtmp1.Count != NameID_Num_listtmp2.Count)
                    {
                        continue;
                    }

                    int countSame = 0;
                    for (int i = 0; i < NameID_Num_listtmp1.Count; i++)
                    {
                        for (int k = 0; k < NameID_Num_listtmp2.Count; k++)
                        {
                            if (NameID_Num_listtmp1[i]["NameID"] == NameID_Num_listtmp2[k]["NameID"])
                            {
                                countSame += 1;
                            }
                        }
                    }

                    // An entry joins only if its "JDC" is above 0, its "PiPeiLv" is below 100, and
                    // every id in it matches the head. Entries that fail stay in the list and
                    // later head their own group.
                    if (Single.Parse(list_youmoku_guolv[j]["JDC"].ToString()) > 0 && Single.Parse(list_youmoku_guolv[j]["PiPeiLv"].ToString()) < 100
                        && NameID_Num_listtmp1.Count == NameID_Num_listtmp2.Count && NameID_Num_listtmp2.Count == countSame)
                    {
                        tmp_qualified.Add(list_youmoku_guolv[j]);

                        // Removing the matched entry shifts later items down by one, so j is moved
                        // back to re-check the new occupant of this slot.
                        list_youmoku_guolv.RemoveAt(j);

                        j--;
                    }
                }
                list_list_NameIDList.Add(tmp_qualified);
                // The head is removed only after the scan, because index 0 is read on every inner
                // iteration.
                list_youmoku_guolv.RemoveAt(0);
            }

            // Second phase, over the groups in the order they were built. Each group adds its
            // chosen entries back to the now-empty input list.
            for (int i = 0; i < list_list_NameIDList.Count; i++)
            {
                // These starting values act as sentinels. A real "JDC" is assumed to be below
                // 10000 and a real "PiPeiLv" above -1, and an index of -1 means nothing was
                // chosen.
                double tmp_min_jdc = 10000;
                int tmp_min_jdc_index = -1;
                double tmp_man_akzhi = -1;
                int tmp_max_akzhi_index = -1;

                double tmp_two_point_comp_jdc = 1000;
                int tmp_two_point_comp_jdc_index = -1;

                List<Dictionary<string, object>> tmp_same_zml_list = list_list_NameIDList[i];
                if (tmp_same_zml_list.Count > 0)
                {
                    // For a one-member group the pair loop never runs, so this default index 0 is
                    // the only thing that keeps that single entry in the output.
                    tmp_two_point_comp_jdc_index = 0;
                }
                // Every unordered pair (j, k) is visited once. The min and max scans compare each
                // pair's smaller or larger value against the running best.
                for (int j = 0; j < tmp_same_zml_list.Count; j++)
                {
                    for (int k = j + 1; k < tmp_same_zml_list.Count; k++)
                    {
                        double tmpJDC_j = Double.Parse(tmp_same_zml_list[j]["JDC"].ToString());
                        double tmpJDC_k = Double.Parse(tmp_same_zml_list[k]["JDC"].ToString());

                        double tmpPIPEILV_j = Double.Parse(tmp_same_zml_list[j]["PiPeiLv"].ToString());
                        double tmpPIPEILV_k = Double.Parse(tmp_same_zml_list[k]["PiPeiLv"].ToString());

                        // On equal "JDC" values the later index k wins the minimum. On equal
                        // "PiPeiLv" values below, k also wins the maximum.
                        if (tmpJDC_j < tmpJDC_k && tmpJDC_j < tmp_min_jdc)
                        {
                            tmp_min_jdc = tmpJDC_j;
                            tmp_min_jdc_index = j;
                        }
                        else if (tmpJDC_k <= tmpJDC_j && tmpJDC_k < tmp_min_jdc)
                        {
                            tmp_min_jdc = tmpJDC_k;
                            tmp_min_jdc_index = k;
                        }

                        if (tmpPIPEILV_j > tmpPIPEILV_k && tmpPIPEILV_j > tmp_man_akzhi)
                        {
                            tmp_man_akzhi = tmpPIPEILV_j;
                            tmp_max_akzhi_index = j;
                        }
                        else if (tmpPIPEILV_k>=tmpPIPEILV_j && tmpPIPEILV_k > tmp_man_akzhi)
                        {
                            tmp_man_akzhi = tmpPIPEILV_k;
                            tmp_max_akzhi_index = k;
                        }


                        Dictionary<string, object> remarkObject_j = (Dictionary<string, object>)tmp_same_zml_list[j]["RemarkStrObj"];
                        Dictionary<string, object> remarkObject_k = (Dictionary<string, object>)tmp_same_zml_list[k]["RemarkStrObj"];

                        //两点配比 部分
                        if (Int32.Parse(remarkObject_j["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp && Int32.Parse(remarkObject_k["PointType"].ToString())== TypeStatus.PointType_TwoPointComp)
                        {
                            // Only when both entries are two-point candidates are their sample
                            // points compared, under "otherData" and the sample-point key. The
                            // smaller sample-point "JDC" replaces the running two-point choice.
                            Dictionary<string, object> samplePoint_j = (Dictionary<string, object>)((Dictionary<string, object>)tmp_same_zml_list[j]["otherData"])[PublicInfo.sample_data_key_SamplePoint];
                            Dictionary<string, object> samplePoint_k = (Dictionary<string, object>)((Dictionary<string, object>)tmp_same_zml_list[k]["otherData"])[PublicInfo.sample_data_key_SamplePoint];
                            double tmpJDC_j_2 = Double.Parse(samplePoint_j["JDC"].ToString());
                            double tmpJDC_k_2= Double.Parse(samplePoint_k["JDC"].ToString());
                            if (tmpJDC_j_2 < tmpJDC_k_2 && tmpJDC_j_2 < tmp_two_point_comp_jdc)
                            {
                                tmp_two_point_comp_jdc = tmpJDC_j_2;
                                tmp_two_point_comp_jdc_index = j;
                            }
                            else if (tmpJDC_k_2 <= tmpJDC_j_2 && tmpJDC_k_2 < tmp_two_point_comp_jdc)
                            {
                                tmp_two_point_comp_jdc = tmpJDC_k_2;
                                tmp_two_point_comp_jdc_index = k;
                            }
                        }//end 两点配比

                        

                    }
                }

                //下面这块逻辑是排除JDC和配比率相同
                if (tmp_min_jdc_index != -1 && tmp_max_akzhi_index != -1)
                {
                    // If the min-JDC pick and the max-rate pick have the same "JDC" and "PiPeiLv",
                    // they are duplicates, so the max-rate pick is dropped. This also covers both
                    // picks pointing at the same entry.
                    double tmpJDC_j = Double.Parse(tmp_same_zml_list[tmp_min_jdc_index]["JDC"].ToString());
                    double tmpJDC_k = Double.Parse(tmp_same_zml_list[tmp_max_akzhi_index]["JDC"].ToString());

                    double tmpPIPEILV_j = Double.Parse(tmp_same_zml_list[tmp_min_jdc_index]["PiPeiLv"].ToString());
                    double tmpPIPEILV_k = Double.Parse(tmp_same_zml_list[tmp_max_akzhi_index]["PiPeiLv"].ToString());

                    if (tmpJDC_j == tmpJDC_k && tmpPIPEILV_j == tmpPIPEILV_k)
                    {
                        tmp_max_akzhi_index = -1;
                    }
                }

                // The same duplicate test between the min-JDC pick and the two-point pick drops
                // the two-point pick.
                if (tmp_min_jdc_index != -1 && tmp_two_point_comp_jdc_index != -1)
                {
                    double tmpJDC_j = Double.Parse(tmp_same_zml_list[tmp_min_jdc_index]["JDC"].ToString());
                    double tmpJDC_k = Double.Parse(tmp_same_zml_list[tmp_two_point_comp_jdc_index]["JDC"].ToString());

                    double tmpPIPEILV_j = Double.Parse(tmp_same_zml_list[tmp_min_jdc_index]["PiPeiLv"].ToString());
                    double tmpPIPEILV_k = Double.Parse(tmp_same_zml_list[tmp_two_point_comp_jdc_index]["PiPeiLv"].ToString());

                    if (tmpJDC_j == tmpJDC_k && tmpPIPEILV_j == tmpPIPEILV_k)
                    {
                        tmp_two_point_comp_jdc_index = -1;
                    }
                }

                // A remaining max-rate pick that duplicates the two-point pick is dropped, so the
                // two-point pick is kept over it.
                if (tmp_max_akzhi_index != -1 && tmp_two_point_comp_jdc_index != -1)
                {
                    double tmpJDC_j = Double.Parse(tmp_same_zml_list[tmp_max_akzhi_index]["JDC"].ToString());
                    double tmpJDC_k = Double.Parse(tmp_same_zml_list[tmp_two_point_comp_jdc_index]["JDC"].ToString());

                    double tmpPIPEILV_j = Double.Parse(tmp_same_zml_list[tmp_max_akzhi_index]["PiPeiLv"].ToString());
                    double tmpPIPEILV_k = Double.Parse(tmp_same_zml_list[tmp_two_point_comp_jdc_index]["PiPeiLv"].ToString());

                    if (tmpJDC_j == tmpJDC_k && tmpPIPEILV_j == tmpPIPEILV_k)
                    {
                        tmp_max_akzhi_index = -1;
                    }
                }


                // Picks are appended in the order min-JDC, max-rate, two-point, so at most three
                // entries come from each group.
                if (tmp_min_jdc_index != -1)
                {
                    list_youmoku_guolv.Add(tmp_same_zml_list[tmp_min_jdc_index]);
                }


                if (tmp_max_akzhi_index != -1)
                {
                    list_youmoku_guolv.Add(tmp_same_zml_list[tmp_max_akzhi_index]);
                }

                if (tmp_two_point_comp_jdc_index != -1)
                {
                    list_youmoku_guolv.Add(tmp_same_zml_list[tmp_two_point_comp_jdc_index]);
                }
            }
             
            return list_youmoku_guolv;
        }

        /// <summary>
        /// Rebalances a formula's ink amounts for the required viscosity
        /// PublicInfo.lastXuQiuNianDu. It edits the given dictionaries in place and returns the
        /// same list. Each ink's viscosity table gives a solvent amount, and those amounts are
        /// added as extra share before the "Num" values are normalised to sum to 1.
        /// </summary>
        public static List<Dictionary<string, double>> compNiandu(List<Dictionary<string, double>> list_NameID_Num_Computing)
        {
            bool isHaveRongYeInkInPeiFangMozhong = false;
            for (int i = 0; i < list_NameID_Num_Computing.Count; i++) 
            {
                // NameID is stored as a double and cast to int for the comparison.
                if ((int)list_NameID_Num_Computing[i]["NameID"] == InitData.rongyeFormulaInkId) //判断配色配墨中是否有用于计算粘度的溶液
                {
                    isHaveRongYeInkInPeiFangMozhong = true;
                }
            }
            //如果配色配墨中存在用于计算粘度的溶液 那么墨此时跳过所有的假定墨逻辑
            if (isHaveRongYeInkInPeiFangMozhong)
            {
                // If the formula already contains the viscosity solvent, the list is returned
                // untouched.
                return list_NameID_Num_Computing;
            }
            //用于计算粘度的溶液是否含有特殊字段 用来判断能不能加溶液
            bool isCanAddRongye = false;
            //需求粘度
            double xuqiuniandu = PublicInfo.lastXuQiuNianDu;
            // Remark3 of the current formula database decides whether solvent may be added. Only a
            // value that splits on '_' into exactly three parts with "1" as the third enables it,
            // as in "x_y_1".
            string containCon = InitData.DataBase_ID_KeyValueBean[PublicInfo.currentCompFormulaDataBaseID].getValueByKey("Remark3").ToString();
            if (!containCon.Equals(""))
            {
                string[] vals = containCon.Split('_');
                if (vals.Length == 3 && vals[2].Equals("1"))
                {
                    isCanAddRongye = true;
                }
            }

            // With solvent not allowed, or a required viscosity of 0 or less, the list is returned
            // without any change.
            if (isCanAddRongye && xuqiuniandu > 0) //可以加溶液，且粘度大于0（只有水性需要）
            {
                double willaddrongye = 0.0;//配方中需要添加的溶液的量
                double benzongliang = 0.0;//配方中存在的总量
                //第一步计算当前配方中需要添加的溶液总量（非假定墨中的溶液量，当前计算粘度的溶液）
                //遍历计算粘度的溶液 求粘度
                for (int i = 0; i < list_NameID_Num_Computing.Count; i++) 
                {
                    double jisuanniandu = 0.0;//粘度

                    Dictionary<int, double> rongyeMap = (Dictionary<int, double>)InitData.InkOriginal_ID_KeyValueBean[(int)list_NameID_Num_Computing[i]["NameID"]].getValueByKey("RongyeDic");
                    Dictionary<int, double> nianduMap = (Dictionary<int, double>)InitData.InkOriginal_ID_KeyValueBean[(int)list_NameID_Num_Computing[i]["NameID"]].getValueByKey("NianduDic");

                    // The value 100 caps how far below or above the target a table viscosity may
                    // be and still be picked. A key of 0 means no point was found.
                    double minVlaue_min = 100;
                    int minVlaue_absKey = 0;
                    int minVlaue_absKey_Max = 0;
                    double minVlaue_absMax = 100;

                    //获取用于计算粘度的溶液的粘度、溶液粘度相对应的 大于需求粘度最接近的粘度 、溶液粘度相对应的 小于需求粘度最接近的粘度
                    if (nianduMap.Count > 0) 
                    {
                        foreach (KeyValuePair<int, double> kv in nianduMap)
                        {
                            // Each table entry's distance from the target decides which neighbour
                            // it can replace: the nearest entry below or the nearest entry above.
                            double tmpNum = Math.Abs(kv.Value - xuqiuniandu);

                            // An exact match ends the search, and its key is used directly below.
                            if (tmpNum == 0)
                            {
                                //等于
                                minVlaue_absKey = kv.Key;
                                minVlaue_min = 0;
                                break;
                            }
                            else
                            {
                                 if (kv.Value < xuqiuniandu)
                                 {
                                    if (tmpNum < minVlaue_min){
                                        minVlaue_min = tmpNum;
                                        minVlaue_absKey = kv.Key;
                                    }
                                 }
                                else if (kv.Value > xuqiuniandu)
                                {
                                    if(tmpNum < minVlaue_absMax){
                                        minVlaue_absMax = tmpNum;
                                        minVlaue_absKey_Max = kv.Key;
                                    }
                                    
                                }
                            
                            }

                           
                        }
                    }
                    //minVlaue_absKey > 0 说明找到了最近点
                    //minVlaue_min == 0 说明最近的粘度是等于需求粘度的
                    //minVlaue_absKey_Max > 0 说明粘度范围可以横跨 minVlaue_absKey ～ minVlaue_absKey_Max
                    if (minVlaue_absKey > 0 && minVlaue_min == 0)
                    {
                        // On an exact viscosity match, the solvent amount stored under the same
                        // key in RongyeDic is used as it stands.
                        jisuanniandu = rongyeMap[minVlaue_absKey];
                    }
                    else if (minVlaue_absKey > 0 && minVlaue_absKey_Max > 0)
                    {
                        // Linear interpolation between the two neighbours. Example: viscosity {1:
                        // 20, 2: 30}, solvent {1: 10, 2: 4}, target 24 gives gaps 6 above and 4
                        // below, so (4 * 4 + 10 * 6) / 10 = 7.6. If only one neighbour was found,
                        // the solvent amount stays 0.
                        double xiaodayunxu = nianduMap[minVlaue_absKey_Max] - xuqiuniandu;
                        double xiaodayuyunxu = xuqiuniandu - nianduMap[minVlaue_absKey];
                        jisuanniandu = (rongyeMap[minVlaue_absKey_Max] * xiaodayuyunxu + rongyeMap[minVlaue_absKey] * xiaodayunxu) / (xiaodayunxu + xiaodayuyunxu);
                        jisuanniandu = Double.Parse(jisuanniandu.ToString("f2"));
                    }

                    // The solvent amount is per 100 units of ink. With 7.6 and a Num of 50, this
                    // ink needs 3.8 units.
                    double this_jisuanniandu = jisuanniandu * list_NameID_Num_Computing[i]["Num"] / 100;

                    willaddrongye = willaddrongye + this_jisuanniandu;
                    // The total counts each ink plus its solvent, so dividing by it below leaves
                    // room for the solvent.
                    benzongliang += list_NameID_Num_Computing[i]["Num"] + this_jisuanniandu;
                }

                double danjia = 0;
                double amendedBenzongliang = 0;
                //继续调整配方 墨水归一
                for (int i = 0; i < list_NameID_Num_Computing.Count; i++)
                {
                    // After this division the inks sum to less than 1 whenever solvent is needed.
                    list_NameID_Num_Computing[i]["Num"] = list_NameID_Num_Computing[i]["Num"] / benzongliang;

                    amendedBenzongliang += list_NameID_Num_Computing[i]["Num"];

                    danjia += getData.getInkOriginalPriceByID((int)list_NameID_Num_Computing[i]["NameID"]) * list_NameID_Num_Computing[i]["Num"];
                }

                if (willaddrongye > 0)
                {
                    // The gap left for solvent. Example: inks 50 and 50 with solvent 3.8 and 2
                    // give a total of 105.8, so the inks sum to about 0.945 and the gap is about
                    // 0.055.
                    double tianchon = 1 - amendedBenzongliang;

                    bool is_have_dilute = false;

                    for (int i = 0; i < list_NameID_Num_Computing.Count; i++)
                    {
                        // Ink types equal to getData.InkOriginal_InkType_Dilute take the gap, and
                        // it is subtracted from their share.
                        if ((int)InitData.InkOriginal_ID_KeyValueBean[(int)list_NameID_Num_Computing[i]["NameID"]].getValueByKey("InkType") == getData.InkOriginal_InkType_Dilute)
                        {
                            is_have_dilute = true;

                            // A dilute share too small to absorb the gap is removed, and the loop
                            // stops at the first such removal.
                            if (list_NameID_Num_Computing[i]["Num"] >= tianchon)
                            {
                                //填充稀释
                                list_NameID_Num_Computing[i]["Num"] = list_NameID_Num_Computing[i]["Num"] - tianchon;
                            }
                            else if(list_NameID_Num_Computing[i]["Num"] < tianchon)
                            {
                                //移除稀释 已经小于0了 不用再判定了
                                list_NameID_Num_Computing.RemoveAt(i);

                                break;
                            }
                            
                            //判定配方中用于计算粘度的溶液量能够满足算法计算需求
                            if (list_NameID_Num_Computing[i]["Num"] < 0.05)
                            {
                                // A dilute share left below 0.05 after the subtraction is also
                                // removed, and the loop stops there as well.
                                list_NameID_Num_Computing.RemoveAt(i);

                                break;
                            }
                        }
                    }

                    // With no dilute ink present, the solvent ink is appended with the gap as its
                    // share, rounded to four decimals.
                    if (!is_have_dilute)
                    { 
                        //不存在稀释 添加一个溶液
                        Dictionary<string, double> tmp_Dic = new Dictionary<string, double>();
                        tmp_Dic.Add("NameID", InitData.rongyeFormulaInkId);

                        tmp_Dic.Add("Num", Double.Parse(tianchon.ToString("f4")));
                        list_NameID_Num_Computing.Add(tmp_Dic);
                    }
                    
                }

                // Removals and the added solvent change the total, so the shares are summed again
                // and divided so they end up adding to 1.
                double amendedBenzongliang_2 = 0;

                for (int i = 0; i < list_NameID_Num_Computing.Count; i++)
                {
                    amendedBenzongliang_2 += list_NameID_Num_Computing[i]["Num"];
                }

                danjia = 0;
                for (int i = 0; i < list_NameID_Num_Computing.Count; i++)
                {
                    list_NameID_Num_Computing[i]["Num"] = list_NameID_Num_Computing[i]["Num"] / amendedBenzongliang_2;

                    danjia += getData.getInkOriginalPriceByID((int)list_NameID_Num_Computing[i]["NameID"]) * list_NameID_Num_Computing[i]["Num"];
                }

            }

            return list_NameID_Num_Computing;
        }

        /// <summary>
        /// 查询出当前配色样本 指定编码的模板 中密度 并构建字符串
        /// </summary>
        /// <param name="remark4"></param>
        /// <param name="zmlid"></param>
        /// <returns></returns>
        public static string getMiduStrByRemark4(string remark4,int zmlid)
        {
            // Returns the density values stored for zmlid in a "id=v1,v2;id=..." string, with
            // commas turned into tabs. It returns "" if no entry matches. If an id appears twice,
            // the later entry wins.
            string midu = "";
            string[] keyVal = remark4.Split(';');
            for (int i = 0; i < keyVal.Length; i++)
            {
                string tmpStr = keyVal[i];
                string[] kv = tmpStr.Split('=');
                // Entries without exactly one '=' are skipped. The id part must parse as an
                // integer, otherwise Int32.Parse throws.
                if (kv.Length == 2 && Int32.Parse(kv[0]) == zmlid)
                {
                    midu = kv[1].Replace(',', '\t');
                }
            }

            return midu;
        }

        /// <summary>
        /// 格式化gridview 中的密度字符串到 备注信息描述字符串 （密度数据库描述内容）
        /// </summary>
        /// <param name="remark4"></param>
        /// <param name="zmlid"></param>
        /// <param name="zmlMiduStr"></param>
        /// <returns></returns>
        public static string resetGridviewMiduStr(string remark4, int zmlid,string zmlMiduStr)
        {
            // Writes zmlMiduStr back into a "id=v1,v2;..." string under zmlid, turning its tabs
            // into commas. Entries for other ids are kept, repeated ids collapse to one, and an id
            // not found is added. Example: "1=a,b;2=c" with id 2 and "x\ty" gives "1=a,b;2=x,y".
            Dictionary<int, string> tmp_zmlmidu_zmlid_midustr_dic = new Dictionary<int, string>();
            bool isHave = false;
            string[] keyVal = remark4.Split(';');
            for (int i = 0; i < keyVal.Length; i++)
            {
                string tmpStr = keyVal[i];
                string[] kv = tmpStr.Split('=');
                if (kv.Length == 2)
                {
                    if (Int32.Parse(kv[0]) == zmlid)
                    {

                        tmp_zmlmidu_zmlid_midustr_dic[Int32.Parse(kv[0])] = zmlMiduStr.Replace('\t',',');
                        isHave = true;
                    }
                    else 
                    {
                        tmp_zmlmidu_zmlid_midustr_dic[Int32.Parse(kv[0])] = kv[1];
                    }
                }
            }

            // If remark4 had no valid entries or none for zmlid, the new entry is added here.
            if (tmp_zmlmidu_zmlid_midustr_dic.Count == 0 || !isHave)
            {
                tmp_zmlmidu_zmlid_midustr_dic[zmlid] = zmlMiduStr.Replace('\t', ',');
            }

            string redata = "";
            // Joins the entries with ';' between them and no separator at the end.
            foreach (KeyValuePair<int, string> kv in tmp_zmlmidu_zmlid_midustr_dic)
            {
                if (!redata.Equals("")) 
                {
                    redata+=";";
                }

                redata += kv.Key + "=" + kv.Value;
            }
            return redata;
        }

        /// <summary>
        /// label 配配比率过滤
        /// 1. 计算出来的LAB是否满足过滤条件
        /// 2. 遍历竞争池 真对于满足1添加的LAB如果与竞争池中的某一个达到一致 
        /// 其中产生的墨组合及添加墨量达到一致 且 为色点达到一致 那么
        /// 剔除色差值或则配比率相同的
        /// </summary>
        /// <param name="list_youmoku_CompuCanOut"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> guoLvXiangTongDian(List<Dictionary<string, object>> list_youmoku_CompuCanOut)
        {
            //步骤二 各种过滤机制 去除相同点
            for (int i = 0; i < list_youmoku_CompuCanOut.Count; i++)
            {
                // Removes later entries that duplicate an earlier one and returns the same list it
                // was given. Two entries are duplicates when L, A and B are equal at two decimals,
                // "zml" and "JDC" have equal text, and the dictionaries have the same number of
                // keys.
                for (int j = i + 1; j < list_youmoku_CompuCanOut.Count; j++)
                {
                    // Values are parsed from text and compared after "f2" formatting, so 50.001
                    // and 50.004 count as equal.
                    if (double.Parse(list_youmoku_CompuCanOut[i]["L"].ToString()).ToString("f2").Equals(double.Parse((list_youmoku_CompuCanOut[j]["L"].ToString())).ToString("f2")))
                    {
                        if (double.Parse(list_youmoku_CompuCanOut[i]["A"].ToString()).ToString("f2").Equals(double.Parse((list_youmoku_CompuCanOut[j]["A"].ToString())).ToString("f2")))
                        {
                            if (double.Parse(list_youmoku_CompuCanOut[i]["B"].ToString()).ToString("f2").Equals(double.Parse((list_youmoku_CompuCanOut[j]["B"].ToString())).ToString("f2")))
                            {
                                if (list_youmoku_CompuCanOut[i]["zml"].ToString().Equals(list_youmoku_CompuCanOut[j]["zml"].ToString()))
                                {
                                    if (list_youmoku_CompuCanOut[i]["JDC"].ToString().Equals(list_youmoku_CompuCanOut[j]["JDC"].ToString()))
                                    {
                                            if (list_youmoku_CompuCanOut[i].Count == list_youmoku_CompuCanOut[j].Count)
                                            {
                                                //实现移除
                                                list_youmoku_CompuCanOut.RemoveAt(j);
                                                // After removing item j the next item moves into
                                                // slot j, so j is stepped back to examine it.
                                                j--;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return list_youmoku_CompuCanOut;
        }

        /// <summary>
        /// Converts a hex string into bytes, ignoring spaces. An odd length gets a trailing "0", so
        /// "A1 B" becomes bytes 0xA1 and 0xB0. Characters that are not hex make Convert.ToByte
        /// throw.
        /// </summary>
        public static byte[] strToToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += "0";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        /* 密度校正通用方法
         * createDate 2020-01-13
         */
        private static float miduxishuMun(String tabstr, float checkNum)
        {
            // Looks up a correction factor for checkNum in a ';'-separated table. An exact key
            // returns its factor. Otherwise the nearest keys above and below are interpolated. The
            // result is 1 when nothing is found and both bounds are equal.
            float ret_num = 1f;

            float num_max = 0f;
            float num_midu_max = 0f;

            float num_min = 0f;
            float num_midu_min = 0f;

            bool is_find_capable = false; //找到就退出

            string[] mutArr = tabstr.Split(';');
            for (int i = 0; i < mutArr.Length; i++)
            {
                string tmp = mutArr[i];

                // Each entry is split at the letter 't', and only entries with two non-empty parts
                // are used.
                string[] tmpArr = tmp.Split('t');

                if (tmpArr.Length == 2 && !tmpArr[0].Equals("") && !tmpArr[1].Equals(""))
                {
                    // The wide bounds of ±100000 with factor 1 are set only if the first entry is
                    // valid. Otherwise both bounds stay 0, and when neither is replaced the
                    // function returns 1.
                    if (i == 0) //初始值
                    {
                        num_max = 100000f;
                        num_midu_max = 1f;

                        num_min = -100000f;
                        num_midu_min = 1f;
                    }

                    if (float.Parse(tmpArr[0]) == checkNum)
                    {
                        ret_num = float.Parse(tmpArr[1]);

                        is_find_capable = true;

                        break;
                    }
                    else if (float.Parse(tmpArr[0]) > checkNum && float.Parse(tmpArr[0]) < num_max)
                    {
                        num_max = float.Parse(tmpArr[0]);
                        num_midu_max = float.Parse(tmpArr[1]);
                    }
                    else if (float.Parse(tmpArr[0]) < checkNum && float.Parse(tmpArr[0]) > num_min)
                    {
                        num_min = float.Parse(tmpArr[0]);
                        num_midu_min = float.Parse(tmpArr[1]);
                    }
                }
            }

            // Linear interpolation. Example: table "10t1.2;20t1.4" with checkNum 15 gives (1.2 -
            // 1.4) * (20 - 15) / 10 + 1.4 = 1.3. A value outside the table interpolates toward
            // factor 1 at the ±100000 bound.
            if (!is_find_capable && num_max != num_min)
            {
                ret_num = (num_midu_min - num_midu_max) * (num_max - checkNum) / (num_max - num_min) + num_midu_max;

                ret_num = Single.Parse(ret_num.ToString("f2"));
            }

            return ret_num;
        }

        /// <summary>
        /// 计算 cmyk
        /// </summary>
        /// <param name="lab"></param>
        /// <param name="remissionStr"></param>
        /// <param name="basecmyk"></param>
        /// <returns></returns>
        public static String getCMYKStr0000(string lab,String remissionStr, string basecmyk = "0\t0\t0\t0")
        {
            // Returns basecmyk unchanged when it is neither empty nor all zeros. Otherwise it
            // computes four densities from remissionStr. Nothing here catches exceptions, so parse
            // errors and missing wavelengths propagate to the caller.
            String basecmykZero = "0\t0\t0\t0";

            if (!basecmykZero.Equals(basecmyk) && !basecmyk.Equals(""))
            {
                return basecmyk;
            }

            Dictionary<int, double> Filter_CyanDic = new Dictionary<int, double>();
            Filter_CyanDic[400] = 0.0009;
            Filter_CyanDic[410] = 0.0019;
            Filter_CyanDic[420] = 0.0078;
            Filter_CyanDic[430] = 0.0265;
            Filter_CyanDic[440] = 0.061;
            Filter_CyanDic[450] = 0.1165;
            Filter_CyanDic[460] = 0.2091;
            Filter_CyanDic[470] = 0.3618;
            Filter_CyanDic[480] = 0.6195;
            Filter_CyanDic[490] = 1.0386;
            Filter_CyanDic[500] = 1.7923;
            Filter_CyanDic[510] = 3.0873;
            Filter_CyanDic[520] = 4.7537;
            Filter_CyanDic[530] = 6.3209;
            Filter_CyanDic[540] = 7.5982;
            Filter_CyanDic[550] = 8.569;
            Filter_CyanDic[560] = 9.2196;
            Filter_CyanDic[570] = 9.4564;
            Filter_CyanDic[580] = 9.2194;
            Filter_CyanDic[590] = 8.5471;
            Filter_CyanDic[600] = 7.5447;
            Filter_CyanDic[610] = 6.3584;
            Filter_CyanDic[620] = 5.0773;
            Filter_CyanDic[630] = 3.7164;
            Filter_CyanDic[640] = 2.5589;
            Filter_CyanDic[650] = 1.6395;
            Filter_CyanDic[660] = 0.9723;
            Filter_CyanDic[670] = 0.5336;
            Filter_CyanDic[680] = 0.2898;
            Filter_CyanDic[690] = 0.1466;
            Filter_CyanDic[700] = 0.0748;


            Dictionary<int, double> Filter_Black1Dic = new Dictionary<int, double>();
            Filter_Black1Dic[400] = -0.0064;
            Filter_Black1Dic[410] = -1.8503;
            Filter_Black1Dic[420] = 15.6734;
            Filter_Black1Dic[430] = 72.3666;
            Filter_Black1Dic[440] = 15.6734;
            Filter_Black1Dic[450] = -1.8503;
            Filter_Black1Dic[460] = -0.0064;
            Filter_Black1Dic[470] = 0.00;
            Filter_Black1Dic[480] = 0.00;
            Filter_Black1Dic[490] = 0.00;
            Filter_Black1Dic[500] = 0.00;
            Filter_Black1Dic[510] = -0.2876;
            Filter_Black1Dic[520] = -1.2818;
            Filter_Black1Dic[530] = 51.5694;
            Filter_Black1Dic[540] = 51.5694;
            Filter_Black1Dic[550] = -1.2818;
            Filter_Black1Dic[560] = -0.2876;
            Filter_Black1Dic[570] = 0.00;
            Filter_Black1Dic[580] = 0.00;
            Filter_Black1Dic[590] = 0.00;
            Filter_Black1Dic[600] = -0.2876;
            Filter_Black1Dic[610] = -1.2818;
            Filter_Black1Dic[620] = 51.5694;
            Filter_Black1Dic[630] = 51.5694;
            Filter_Black1Dic[640] = -1.2818;
            Filter_Black1Dic[650] = -0.2876;
            Filter_Black1Dic[660] = 0.00;
            Filter_Black1Dic[670] = 0.00;
            Filter_Black1Dic[680] = 0.00;
            Filter_Black1Dic[690] = 0.00;
            Filter_Black1Dic[700] = 0.00;

            //实际分光值
            Dictionary<int, double> realReadRemission = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionStr);

            //滤光值乘以反射率是检测的黑色分量值
            Dictionary<int, double> BlackDic = new Dictionary<int, double>();
            // Each weight is multiplied by the remission at that wavelength, divided by 100. The
            // parsed spectrum must contain every key in the weight tables.
            foreach (KeyValuePair<int, double> item in Filter_Black1Dic)
            {
                KeyValuePair<Int32, double> kv = item;
                BlackDic[kv.Key] = kv.Value * realReadRemission[kv.Key] / 100;
            }


            //滤光值乘以反射率是检测的黄墨
            Dictionary<int, double> YellowDic = new Dictionary<int, double>();
            foreach (KeyValuePair<int, double> item in Filter_CyanDic)
            {
                KeyValuePair<Int32, double> kv = item;
                YellowDic[kv.Key] = kv.Value * realReadRemission[kv.Key] / 100;
            }


            // The three black values come from weighted sums over 600–650, 510–560 and 400–460 nm.
            // The fourth sums the other table over 400–700 nm.
            double sumBlack = 0;
            for (int i = 600; i <= 650; i = i + 10)
            {
                sumBlack += BlackDic[i];
            }

            // Density is the negative base-10 logarithm of the weighted sum, so a sum of 0.1 gives
            // 1.00. A sum of 0 gives infinity, and a negative sum gives NaN.
            double getblack1 = Math.Log10(sumBlack) * -1;

            double sum610 = 0;
            for (int i = 510; i <= 560; i = i + 10)
            {
                sum610 += BlackDic[i];
            }

            double getblack2 = Math.Log10(sum610) * -1;


            double sum_blue = 0;
            for (int i = 400; i <= 460; i = i + 10)
            {
                sum_blue += BlackDic[i];
            }

            double getblack3 = Math.Log10(sum_blue) * -1;


            double sum_yellow = 0;
            for (int i = 400; i <= 700; i = i + 10)
            {
                sum_yellow += YellowDic[i];
            }

            double getblack4 = Math.Log10(sum_yellow) * -1;


            // Output is the four values formatted to two decimals, separated by tabs.
            string returnStr = getblack1.ToString("f2") + "\t" + getblack2.ToString("f2") + "\t" + getblack3.ToString("f2") + "\t" + getblack4.ToString("f2");
            return returnStr;
        }


        /// <summary>
        /// cmyk 格式 C实际分光 校正墨系渗透度 黄墨系渗透度
        /// </summary>
        /// <param name="lab"></param>
        /// <param name="remissionStr"></param>
        /// <param name="basecmyk"></param>
        /// <returns></returns>
        public static String getCMYKStr(string lab,String remissionStr, string basecmyk = "0\t0\t0\t0")
        {

            // Returns basecmyk unchanged when it is neither empty nor all zeros. Otherwise it
            // computes C, M, Y and K densities from the spectrum. Any exception falls back to
            // "0\t0\t0\t0".
            String basecmykZero = "0\t0\t0\t0";

            if (!basecmykZero.Equals(basecmyk) && !basecmyk.Equals(""))
            {
                return basecmyk;
            }

            try
            {
                String[] labArr = lab.Split('\t');
                // Parsing the first tab-separated field of lab throws on a non-numeric value,
                // which sends control to the zero fallback. The parsed number itself is not used.
                float.Parse(labArr[0]);

                Dictionary<int, double> rm = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionStr);

                return getCMYK_TBy31Remission(rm);
            }
            catch (Exception)
            {
                return "0\t0\t0\t0";
            }
        }

        /// <summary>
        /// 根据 400 -- 700 的 31 点反射率计算 C M Y K 密度
        /// </summary>
        /// <param name="remission"></param>
        /// <returns></returns>
        public static string getCMYK_TBy31Remission(Dictionary<int, double> remission)
        {
            //蓝滤光 检测黄墨
            Dictionary<int, double> filterBlue = new Dictionary<int, double>
            {
                { 400, 0.832 }, { 410, 2.454 }, { 420, 5.53 }, { 430, 8.53 }, { 440, 11.448 },
                { 450, 13.261 }, { 460, 14.039 }, { 470, 13.648 }, { 480, 11.932 }, { 490, 9.143 },
                { 500, 5.602 }, { 510, 2.568 }, { 520, 0.741 }, { 530, 0.006 }, { 540, 0 },
                { 550, 0.001 }, { 560, 0 }, { 570, 0 }, { 580, 0 }, { 590, 0 },
                { 600, 0 }, { 610, 0 }, { 620, 0 }, { 630, 0 }, { 640, 0 },
                { 650, 0 }, { 660, 0 }, { 670, 0 }, { 680, 0 }, { 690, 0 }, { 700, 0 }
            };

            //绿滤光 检测品红墨
            Dictionary<int, double> filterGreen = new Dictionary<int, double>
            {
                { 400, 0 }, { 410, 0 }, { 420, 0 }, { 430, 0 }, { 440, 0 },
                { 450, 0 }, { 460, -0.001 }, { 470, -0.01 }, { 480, 0.173 }, { 490, 0.964 },
                { 500, 5.466 }, { 510, 12.88 }, { 520, 17.593 }, { 530, 18.994 }, { 540, 16.786 },
                { 550, 12.597 }, { 560, 8.011 }, { 570, 4.208 }, { 580, 1.715 }, { 590, 0.482 },
                { 600, 0.125 }, { 610, 0.016 }, { 620, 0.001 }, { 630, 0 }, { 640, 0 },
                { 650, 0 }, { 660, 0 }, { 670, 0 }, { 680, 0 }, { 690, 0 }, { 700, 0 }
            };

            //红滤光 检测青墨
            Dictionary<int, double> filterRed = new Dictionary<int, double>
            {
                { 400, 0 }, { 410, 0 }, { 420, 0 }, { 430, 0 }, { 440, 0 },
                { 450, 0 }, { 460, 0 }, { 470, 0 }, { 480, 0 }, { 490, 0 },
                { 500, 0 }, { 510, 0 }, { 520, 0 }, { 530, 0 }, { 540, 0 },
                { 550, 0 }, { 560, 0.003 }, { 570, -0.042 }, { 580, -0.373 }, { 590, 11.492 },
                { 600, 30.713 }, { 610, 27.283 }, { 620, 17.361 }, { 630, 8.037 }, { 640, 3.198 },
                { 650, 1.521 }, { 660, 0.495 }, { 670, 0.153 }, { 680, 0.091 }, { 690, 0.048 }, { 700, 0.016 }
            };

            //视觉滤光 检测黑墨
            Dictionary<int, double> filterVisual = new Dictionary<int, double>
            {
                { 400, 0.0009 }, { 410, 0.0019 }, { 420, 0.0078 }, { 430, 0.0265 }, { 440, 0.061 },
                { 450, 0.1165 }, { 460, 0.2091 }, { 470, 0.3618 }, { 480, 0.6195 }, { 490, 1.0386 },
                { 500, 1.7923 }, { 510, 3.0873 }, { 520, 4.7537 }, { 530, 6.3209 }, { 540, 7.5982 },
                { 550, 8.569 }, { 560, 9.2196 }, { 570, 9.4564 }, { 580, 9.2194 }, { 590, 8.5471 },
                { 600, 7.5447 }, { 610, 6.3584 }, { 620, 5.0773 }, { 630, 3.7164 }, { 640, 2.5589 },
                { 650, 1.6395 }, { 660, 0.9723 }, { 670, 0.5336 }, { 680, 0.2898 }, { 690, 0.1466 }, { 700, 0.0748 }
            };

            // Each density is the negative log10 of a filter-weighted sum over the 31 remission
            // points from 400 to 700 nm in 10 nm steps. The remission must contain all 31 keys, or
            // a KeyNotFoundException is thrown.
            double sumBlue = 0;
            double sumGreen = 0;
            double sumRed = 0;
            double sumVisual = 0;
            for (int i = 400; i <= 700; i = i + 10)
            {
                // The weights are applied to remission divided by 100. Negative weights can reduce
                // a sum.
                sumBlue += remission[i] * filterBlue[i] / 100;
                sumGreen += remission[i] * filterGreen[i] / 100;
                sumRed += remission[i] * filterRed[i] / 100;
                sumVisual += remission[i] * filterVisual[i] / 100;
            }

            // A weighted sum of 0.1 gives a density of 1.00. A sum of 0 gives infinity, and a
            // negative sum gives NaN.
            double density_Y = Math.Log10(sumBlue) * -1;
            double density_M = Math.Log10(sumGreen) * -1;
            double density_C = Math.Log10(sumRed) * -1;
            double density_K = Math.Log10(sumVisual) * -1;

            // Output order is C, M, Y, K, each to two decimals and separated by tabs, although
            // they are computed in the order Y, M, C, K.
            string returnStr = density_C.ToString("f2") + "\t" + density_M.ToString("f2") + "\t" + density_Y.ToString("f2") + "\t" + density_K.ToString("f2");
            return returnStr;
        }


        /// <summary>
        /// 判断当前软件是否是非法使用
        /// </summary>
        /// <returns></returns>
        public static bool amendmentIsCanForUse()
        {
            bool isCan = false;

            return isCan;
        }




    }
}
