/*
 * Unit tests that fix the observable behaviour of the colour helpers. They cover remission text
 * and byte conversion, CIELAB from reflectance, line-to-line geometry, rounding, Lab-to-RGB range,
 * chart drawing on bad input and two colour-difference formulas. Each test builds its own inputs
 * and shares no state, so the tests can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.model;

namespace ZalviBex.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Gives every wavelength key of the empty dictionary the same value, so the curve has
        /// exactly the key set the conversions produce and compare against.
        /// </summary>
        private static Dictionary<int, double> Flat(double value)
        {
            Dictionary<int, double> dic = DataFormat.getEmptyRemissionDictionary();
            foreach (int nm in dic.Keys.ToList()) dic[nm] = value;
            return dic;
        }

        [Fact]
        public void InstrumentTextGivesCIELABAgainstTheTableWhite()
        {
            // 36 readings 380..730 nm as the instrument sends them: 400..700 are white, the rest is not.
            string text = "0.2\n0.2\n" + string.Join("\n", Enumerable.Repeat("1", 31)) + "\n0.3\n0.3\n0.3";
            // Tabs replace newlines before the 36-to-31 reduction. The expected 100/0/0 holds only
            // if the non-white end readings are the ones dropped.
            string rstr = DataFormat.parse36NumStrTo31NumStr(text.Replace('\n', '\t'));
            ColorLABBean white = new IlluminantObserverTECHKON().computingLAB(IlluminantObserverTECHKON.ILLUMINANTD50, IlluminantObserverTECHKON.OBSERVER2, DataFormat.parseInstrumentsRemissionStrToDictionary(rstr));
            // A sample reflecting fully at every wavelength must land on the illuminant-observer
            // white point itself. Assert.Equal on these doubles is exact, with no tolerance.
            Assert.Equal(new[] { 100.0, 0.0, 0.0 }, new[] { white.GetL(), white.GetA(), white.GetB() });
        }

        [Fact]
        public void RemissionTextAndBlobsRoundTrip()
        {
            Dictionary<int, double> rem = Flat(0.25);
            // One distinct value makes a round trip that shifted or reordered wavelengths fail the
            // comparison.
            rem[550] = 0.8123;
            // Tab text as written by parseRemissionDicToStr; '|' text with a 32nd field as the substrate import has.
            Assert.Equal(rem, DataFormat.parseInstrumentsRemissionStrToDictionary(DataFormat.parseRemissionDicToStr(rem)));
            // The trailing extra field must be ignored, leaving exactly REMISSION_COUNT entries.
            Dictionary<int, double> piped = DataFormat.parseInstrumentsRemissionStrToDictionary(string.Join("|", rem.Values) + "|0.0");
            Assert.Equal(ColorLABBean.REMISSION_COUNT, piped.Count);

            // The byte round trip must reproduce every value exactly, including 0.8123.
            Assert.Equal(rem, DataFormat.parseByteArrayToRemission(DataFormat.parseRemissionToByteArray(rem)));
            // Empty cells (DBNull, the byte[0] written for "no curve", the zero placeholder) are empty curves.
            Assert.True(DataFormat.checkIsEmptyRemissionDic(DataFormat.parseByteArrayToRemission(DBNull.Value)));
            Assert.True(DataFormat.checkIsEmptyRemissionDic(DataFormat.parseByteArrayToRemission(new byte[0])));
            Assert.True(DataFormat.checkIsEmptyRemissionDic(DataFormat.getEmptyRemissionDictionary()));
            // A non-zero curve must not count as empty, so the check cannot simply return true.
            Assert.False(DataFormat.checkIsEmptyRemissionDic(rem));
        }

        [Fact]
        public void LineToLineFeetAreOnTheInfiniteLines()
        {
            // Local builder for a Pvector from L, a, b.
            Pvector P(double L, double a, double b) { Pvector p = new Pvector(); p.SetL(L); p.SetA(a); p.SetB(b); return p; }
            ComputeCenterHelper helper = new ComputeCenterHelper();
            // Line A runs along a at L=0, b=2; line B along b at L=10, a=3; the feet lie outside both segments.
            Pvector[] feet = helper.GetLineLineMinDistancePoints(P(0, 0, 2), P(0, 1, 2), P(10, 3, 5), P(10, 3, 6));
            // The closest point on line A takes line B's a of 3; the one on B takes line A's b of
            // 2. Only L differs, by 10.
            Assert.Equal(new[] { 0.0, 3, 2 }, new[] { feet[0].GetL(), feet[0].GetA(), feet[0].GetB() });
            Assert.Equal(new[] { 10.0, 3, 2 }, new[] { feet[1].GetL(), feet[1].GetA(), feet[1].GetB() });
            // The last argument compares to 9 decimal places rather than exactly.
            Assert.Equal(10, helper.GetLineLineDistance(P(0, 0, 2), P(0, 1, 2), P(10, 3, 5), P(10, 3, 6)), 9);
            // Parallel lines still give their distance.
            Assert.Equal(5, helper.GetLineLineDistance(P(0, 0, 0), P(0, 1, 0), P(0, 0, 5), P(0, 2, 5)), 9);
        }

        [Fact]
        public void RoundGoesByTheFirstDroppedDigit()
        {
            ComputeCenterHelper helper = new ComputeCenterHelper();
            // The first dropped digit is 4, so 0.1246 rounds down to 0.12.
            Assert.Equal(0.12, helper.Round(0.1246, 2));
            // 0.145 is held as 0.14499..., and still rounds up.
            Assert.Equal(0.15, helper.Round(0.145, 2));
        }

        [Fact]
        public void SwatchColoursStayInByteRange()
        {
            // Lab white must map to full-intensity RGB on every channel.
            Assert.Equal(new[] { 255, 255, 255 }, CIEEvaluator.lABtoRGB(100, 0, 0));
            int[] outOfGamut = CIEEvaluator.lABtoRGB(60, 120, -120);
            Assert.All(outOfGamut, c => Assert.InRange(c, 0, 255));
        }

        [Fact]
        public void ChartOfAValueThatIsNotANumberIsNotTheEarlierChart()
        {
            LABLines lab = new LABLines();
            Assert.NotNull(lab.DrawingLABLinesImg(new[] { "50", "60" }, new[] { "1", "2" }, new[] { "3", "4" }));
            // One non-numeric entry makes the call return null instead of an image.
            Assert.Null(lab.DrawingLABLinesImg(new[] { "50", "x" }, new[] { "1", "2" }, new[] { "3", "4" }));
            NianDuLines nianDu = new NianDuLines();
            Assert.NotNull(nianDu.DrawinginesImg(new[] { "10", "20" }, new[] { "30", "40" }));
            Assert.Null(nianDu.DrawinginesImg(new[] { "10", "x" }, new[] { "30", "40" }));
        }

        [Fact]
        public void DeltaE2000GivesThePublishedValue()
        {
            // The result is compared exactly with a two-decimal value, so getFormulaDTE must
            // return it already rounded.
            Assert.Equal(2.04, new DTEFormula().getFormulaDTE(getData.DTEFormla_DTE2000, 50, 2.6772, -79.7751, 50, 0, -82.7485));
        }

        [Fact]
        public void DeltaECmc21TakesTheHueAngleInDegrees()
        {
            // Same exact two-decimal comparison, for the CMC 2:1 formula.
            Assert.Equal(1.23, new DTEFormula().getFormulaDTE(getData.DTEFormla_DTECMC2B1, 85.32, -24.00, -12.55, 84.80, -22.50, -13.60));
        }
    }
}
