/*
 * Checks whether a reference value lies strictly between two sample values. One method does this
 * for a single LAB component. The other does it for every wavelength of two remission curves,
 * measured against the shared InitData.reference_remission_Base.
 */
using System;
using ZalviBex.dataBean;
using System.Collections.Generic;

namespace ZalviBex.Formula
{
    class CheckData
    {

        public bool CheckLABComplateCenter(double p_ReferenceLAB, double p_Sample1LAB, double p_Saple2LAB)
        {
            // A tie counts as outside, so it returns false. For example, reference 50 with samples
            // 52 and 48 gives true, but samples 52 and 50 give false.
            if (p_Sample1LAB > p_ReferenceLAB && p_Saple2LAB < p_ReferenceLAB
                || p_Sample1LAB < p_ReferenceLAB && p_Saple2LAB > p_ReferenceLAB)
            {
                return true;
            }
            else
            {

                return false;
            }
        }

        public static bool CheckRemissionComplateCenter(Dictionary<int, Double> p_Sample1Remission, Dictionary<int, Double> p_Sample2Remission)
        {

            // All three curves must hold exactly REMISSION_COUNT entries, or a bare Exception is
            // thrown.
            if (p_Sample1Remission.Count != ColorLABBean.REMISSION_COUNT || p_Sample2Remission.Count != ColorLABBean.REMISSION_COUNT || InitData.reference_remission_Base.Count != ColorLABBean.REMISSION_COUNT)
            {
                throw new Exception();
            }

            bool b = true;
            // Every key from REMISSION_START to REMISSION_END, in REMISSION_STEP increments, must
            // exist in each curve. The loop does not stop once b turns false.
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                if (p_Sample1Remission[i] > InitData.reference_remission_Base[i] && p_Sample2Remission[i] < InitData.reference_remission_Base[i]
                    || p_Sample1Remission[i] < InitData.reference_remission_Base[i] && p_Sample2Remission[i] > InitData.reference_remission_Base[i])
                {
                }
                else
                {
                    b = false;
                }
            }

            return b;
        }

    }
}
