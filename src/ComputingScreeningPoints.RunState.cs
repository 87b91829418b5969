using System;
using System.Collections.Generic;
using System.Linq;
using ZalviBex.dataBean;
using ZalviBex.Formula;

namespace ZalviBex
{
    /// <summary>
    /// The run state the other pieces share, and their small lookup and text helpers.
    /// </summary>
    partial class ComputingScreeningPoints
    {
        /// <summary>
        /// Recipes computed in this run that passed.
        /// </summary>
        public static List<Dictionary<string, object>> list_youmoku_CompuCanOut = new List<Dictionary<string, object>>();

        /// <summary>
        /// Library recipes already within tolerance, plus the points the conduit computation found.
        /// </summary>
        public static List<Dictionary<string, object>> list_youmoku_alreadyCanOut = new List<Dictionary<string, object>>();

        /// <summary>
        /// Sample points of the current screening pass, and the points they are paired with.
        /// </summary>
        public static List<Dictionary<string, object>> list_AreanPointsIsSampleToRun = new List<Dictionary<string, object>>();
        public static List<Dictionary<string, object>> list_AreanPointsIsAmendmentToRun = new List<Dictionary<string, object>>();

        /// <summary>
        /// Closest point below PublicInfo.UseMinDTEOnNoFormulaListDTE, kept while nothing has passed.
        /// Empty means none is held.
        /// </summary>
        public static Dictionary<string, object> MinDTEPointOnNoFormulaList = new Dictionary<string, object>();

        /// <summary>
        /// Items processed in this run, and the progress pacing: one bar step every
        /// goICountToOneStep items, or goOneIToCountStep steps per item.
        /// </summary>
        public static int threadTotalRunCount = 0;
        public static int goICountToOneStep = 0;
        public static int goOneIToCountStep = 0;

        /// <summary>
        /// Set once this instance computes an amendment; each run makes a new instance.
        /// </summary>
        private bool isAmendment = false;

        /// <summary>
        /// Builds the sourceMsgF / sourceMsgF_S trace texts when true.
        /// </summary>
        private bool bLogEnable = true;

        /// <summary>
        /// A candidate within this colour difference is returned directly: the pass tolerance.
        /// </summary>
        private double requestDTE
        {
            get { return double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)); }
        }

        /// <summary>
        /// The point's remission joined with '|', or "" when it has none.
        /// </summary>
        public string GetThePointSpectrum(Dictionary<string, object> point)
        {
            Dictionary<int, double> remission = point.ContainsKey("Remission") ? point["Remission"] as Dictionary<int, double> : null;
            return remission == null ? "" : InitData.getSpectrumStr(remission);
        }

        /// <summary>
        /// The number (a double or its text) with exactly n decimals, rounded half up. Text that is
        /// not a number comes back unchanged.
        /// </summary>
        public string GetStrByZeroNum(object value, int n)
        {
            double d;
            if (!double.TryParse(value + "", out d))
            {
                return value + "";
            }
            return new ComputeCenterHelper().Round(d, n).ToString("F" + n);
        }

        /// <summary>
        /// Name of the base ink with this ID, or "" when it is not loaded.
        /// </summary>
        public string GetNameByPointsID(string id)
        {
            Dictionary<string, object> info = InitData.GetInfoByPointsID(id);
            return info == null ? "" : info["Name"] + "";
        }

        /// <summary>
        /// Largest value first; equal values keep their order.
        /// </summary>
        public List<KeyValuePair<string, double>> GetSortByValue(List<KeyValuePair<string, double>> list)
        {
            return list.OrderByDescending(kv => kv.Value).ToList();
        }

        /// <summary>
        /// The target colour as {L, A, B, C, H}.
        /// </summary>
        public double[] initStandardLabCH()
        {
            Dictionary<string, double> r = InitData.referenceLABCH_Base;
            return new double[] { r["L"], r["A"], r["B"], r["C"], r["H"] };
        }

        /// <summary>
        /// The measured sample as {L, A, B, C, H}, from its "L\tA\tB" reading.
        /// </summary>
        public double[] initSimpleLabCH()
        {
            string[] lab = PublicInfo.getSamepleDataList_SampleLab().Split('\t');
            double l = double.Parse(lab[0]), a = double.Parse(lab[1]), b = double.Parse(lab[2]);
            return new double[] { l, a, b, GongShi.GetCValueByAB(a, b), GongShi.GetHValueByAB(a, b) };
        }

        /// <summary>
        /// Spectral counterpart of InitResultPointByTZYinZi for an interpolated point. No spectral
        /// adjustment rule is known, so the point is returned as its transparency step left it.
        /// </summary>
        public Dictionary<string, object> InitResultPointByTZSpectrum(Dictionary<string, double> standardNBC, Dictionary<string, object> point)
        {
            return point;
        }

        /// <summary>
        /// Drops repeated lines of a nested spectrum trace, keeping the first of each in order.
        /// </summary>
        public string SpectrumOnlyone(string trace)
        {
            HashSet<string> seen = new HashSet<string>();
            return string.Join("\r\n", trace.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(line => line.Trim().Length == 0 || seen.Add(line)));
        }
    }
}
