/*
 * Computes and shows Lab values from the main window's stored reference and sample spectra, once
 * for the specular-included key and once for the excluded key. The constructor walks both keys,
 * turning each spectrum string into Lab through labOf and writing rows through addRow. labOf
 * returns null for an unusable spectrum, and addRow shows that as dashes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 包含与不包含: the standard's and the sample's Lab with the specular component included and
    /// excluded, under the current illuminant and observer, and the colour difference of each
    /// pair. A spectrum the instrument did not give (missing or all zero) shows "-".
    /// </summary>
    public partial class IncludeExclude : Form
    {
        public IncludeExclude()
        {
            InitializeComponent();
            this.Text = LangugeText.mainForm_menuInExcludeComp;
            this.dataGridViewInEx.Columns["DTE"].HeaderText = getData.getDTECompName();

            Dictionary<string, object> sample = PublicInfo.mainForm.sampleDicReadStrValue;
            Dictionary<string, string> reference = PublicInfo.mainForm.referenceValue;
            string[] keys = { "IncludeRemission", "ExcludeRemission" };
            string[] texts = { LangugeText.inex_include, LangugeText.inex_exclude };
            // keys and texts are parallel arrays indexed by k, so they must keep the same length
            // and order; the grid ends with four rows: reference then sample for each key.
            for (int k = 0; k < keys.Length; k++)
            {
                ColorLABBean refLab = reference.ContainsKey(keys[k]) ? labOf(reference[keys[k]]) : null;
                // Sample values are objects; appending "" makes each one a string for labOf.
                ColorLABBean sampleLab = sample.ContainsKey(keys[k]) ? labOf(sample[keys[k]] + "") : null;
                addRow(LangugeText.mainForm_str112_1 + " " + texts[k], refLab, "");
                // Only the sample row carries a difference. It is "-" unless both Labs exist,
                // otherwise the value to two decimals, e.g. 1.234 gives "1.23".
                addRow(LangugeText.mainForm_str113_1 + " " + texts[k], sampleLab, refLab == null || sampleLab == null ? "-"
                    : GongShi.compJDCWithTwoPointUseSetComp(refLab.GetL(), refLab.GetA(), refLab.GetB(), sampleLab.GetL(), sampleLab.GetA(), sampleLab.GetB()).ToString("f2"));
            }
        }

        private static ColorLABBean labOf(string remissionStr)
        {
            Dictionary<int, double> remission = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionStr);
            // An empty or all-zero spectrum counts as not measured; the null leads to dashes and a
            // "-" difference.
            if (remission.Count == 0 || remission.Values.All(v => v == 0))
            {
                return null;
            }
            return new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
        }

        private void addRow(string title, ColorLABBean lab, string dte)
        {
            if (lab == null)
            {
                dataGridViewInEx.Rows.Add(title, "-", "-", "-", dte);
            }
            else
            {
                // Two decimals per component, e.g. L 52.347 shows as "52.35".
                dataGridViewInEx.Rows.Add(title, lab.GetL().ToString("f2"), lab.GetA().ToString("f2"), lab.GetB().ToString("f2"), dte);
            }
        }
    }
}
