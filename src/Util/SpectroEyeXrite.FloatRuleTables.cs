using System;
using System.Collections.Generic;
using ZalviBex.Util;

namespace ZalviBex.Util
{
    /// <summary>
    /// The tables for third characters '0', '8', 'B' and 'D', built by the rule the other twelve
    /// follow: a reading's hex characters s0..s7 are the four bytes of a single-precision float sent
    /// low byte first, so the value is the float whose hex is s6 s7 s4 s5 s2 s3 s0 s1, taken with
    /// s6 = '3' and s0 s1 = "00" and rounded to 4 decimals. Only reflectances 0.03 to 1.0 are held.
    /// </summary>
    partial class SpectroEyeXrite
    {
        public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_48() { return buildC3ByFloatRule('0'); }
        public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_56() { return buildC3ByFloatRule('8'); }
        public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_66() { return buildC3ByFloatRule('B'); }
        public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_68() { return buildC3ByFloatRule('D'); }

        /// <summary>
        /// table[s7][s3][s4][s5] for one s2, as SpectroEyeOperate.getNumFromXritDB reads it.
        /// </summary>
        private static Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> buildC3ByFloatRule(char s2)
        {
            Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> table = new Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>>();
            foreach (int s7 in hexKeys)
                foreach (int s3 in hexKeys)
                    foreach (int s4 in hexKeys)
                        foreach (int s5 in hexKeys)
                        {
                            uint bits = Convert.ToUInt32(new string(new[] { '3', (char)s7, (char)s4, (char)s5, s2, (char)s3, '0', '0' }), 16);
                            float value = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
                            if (value < 0.03f || value > 1.0f)
                                continue;
                            if (!table.ContainsKey(s7)) table[s7] = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
                            if (!table[s7].ContainsKey(s3)) table[s7][s3] = new Dictionary<int, Dictionary<int, float>>();
                            if (!table[s7][s3].ContainsKey(s4)) table[s7][s3][s4] = new Dictionary<int, float>();
                            table[s7][s3][s4][s5] = (float)Math.Round(value, 4);
                        }
            return table;
        }
    }
}
