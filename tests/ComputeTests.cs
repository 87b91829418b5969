using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalviBex;
using ZalviBex.Util;

public class ComputeTests
{
    // 36 readings (380..730 nm), each a reflectance n/16384 sent as its float's four bytes, low
    // byte first, one hex character a byte-pair half; their third characters pick all 16 tables.
    [Fact]
    public void SpectroEyeReadingDecodesThroughTheTables()
    {
        Dictionary<int, string> read = new Dictionary<int, string>();
        float[] want = new float[36];
        for (int k = 0; k < 36; k++)
        {
            want[k] = (800 + 445 * k) / 16384f;
            string hex = string.Concat(BitConverter.GetBytes(want[k]).Select(b => b.ToString("X2")));
            read[380 + 10 * k] = string.Join(" ", hex.Select(c => ((int)c).ToString()));
        }
        string[] got = new SpectroEyeOperate().getCompResultStr(read).Split('\n');
        for (int k = 0; k < 36; k++)
        {
            Assert.InRange(double.Parse(got[k]), want[k] - 0.0003, want[k] + 0.0003);
        }
    }
}
