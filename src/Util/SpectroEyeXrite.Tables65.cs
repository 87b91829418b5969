/*
 * Builds a fixed four-level lookup table. Every level is keyed by an int, and the innermost level
 * maps an int to a float, so a value is read as result[a][b][c][d]. The method assembles the tree
 * bottom-up: it fills an innermost map, stores it under a third-level key, stores that map under a
 * second-level key, and finally stores the branch under a top-level key before returning the root.
 * No parameters, fields or other state take part, so every call allocates a new, separately
 * mutable tree of 383 dictionaries holding 2560 float values. Keys at every level come from the
 * sixteen integers 48–57 and 65–70. 192 innermost maps are created empty.
 */
using System.Collections.Generic;

namespace ZalviBex.Util;

internal partial class SpectroEyeXrite
{
  /// <summary>
  /// Returns the root, whose first index takes the eight keys 56, 57 and 65–70. Under first keys 56
  /// to 68 the second index is only 48. Under 69 and 70 it is 48, 50, 52, 54, 56, 65, 67 and 69.
  /// Reading through the indexer throws KeyNotFoundException at whatever level a key is absent,
  /// including the last step into an empty leaf. TryGetValue returns false instead, and checking
  /// with it at each level lets a caller tell a missing branch from one that exists but holds no
  /// numbers.
  /// </summary>
  public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_65()
  {
    // The root is filled one top key at a time in ascending order, 56 first and 70 last, and
    // nothing inside the method reads it. It is handed back at the end without further change. The
    // caller therefore owns it and can add or remove branches without affecting later calls, which
    // rebuild the whole tree from nothing.
    Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> c365 = new Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>>();
    // Second-level map for top key 56. It receives just one key, 48, so getC3_65()[56].Count is 1.
    // getC3_65()[56][50] throws, even though 50 is a valid second index under top keys 69 and 70.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary1 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    // Third-level map under [56][48]. It gets the full set of sixteen third-index keys, but every
    // value stored in it is a newly created empty float map. This branch therefore resolves all
    // the way down to a leaf and then yields no number.
    Dictionary<int, Dictionary<int, float>> dictionary2 = new Dictionary<int, Dictionary<int, float>>();
    // A separate empty leaf is created for each key rather than one shared instance. Adding a
    // value later to [56][48][48] would leave [56][48][49] untouched. If one instance were reused,
    // the same write would appear under all sixteen keys. Count here is 0, and any fourth-index
    // read through the indexer throws.
    dictionary2[48] = new Dictionary<int, float>();
    dictionary2[49] = new Dictionary<int, float>();
    dictionary2[50] = new Dictionary<int, float>();
    dictionary2[51] = new Dictionary<int, float>();
    dictionary2[52] = new Dictionary<int, float>();
    dictionary2[53] = new Dictionary<int, float>();
    dictionary2[54] = new Dictionary<int, float>();
    dictionary2[55] = new Dictionary<int, float>();
    dictionary2[56] = new Dictionary<int, float>();
    dictionary2[57] = new Dictionary<int, float>();
    // The keys jump from 57 straight to 65. The values 58 through 64 are absent here and at every
    // level of the tree. A loop such as for (int k = 48; k <= 70; k++) that indexes directly
    // throws as soon as k reaches 58. Iterating the Keys collection, or testing ContainsKey first,
    // steps over the gap.
    dictionary2[65] = new Dictionary<int, float>();
    dictionary2[66] = new Dictionary<int, float>();
    dictionary2[67] = new Dictionary<int, float>();
    dictionary2[68] = new Dictionary<int, float>();
    dictionary2[69] = new Dictionary<int, float>();
    dictionary2[70] = new Dictionary<int, float>();
    // Dictionary is a reference type, so the map stored here is the same object filled above, not
    // a copy. Storing it before or after adding its sixteen keys would give the same final tree.
    // Throughout the method, each map is filled first and attached second.
    dictionary1[48] = dictionary2;
    // Assignment through the indexer inserts the key or, if the key were already present, silently
    // replaces the old subtree. Unlike Add, it does not throw on a duplicate. A second assignment
    // to c365[56] further down would therefore drop this branch without any error.
    c365[56] = dictionary1;
    // Branch for top key 57, with the same shape as the one for 56: one second index (48), sixteen
    // third-index keys and sixteen empty leaves. None of these objects is shared with the branch
    // for 56.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary3 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary4 = new Dictionary<int, Dictionary<int, float>>();
    dictionary4[48] = new Dictionary<int, float>();
    dictionary4[49] = new Dictionary<int, float>();
    dictionary4[50] = new Dictionary<int, float>();
    dictionary4[51] = new Dictionary<int, float>();
    dictionary4[52] = new Dictionary<int, float>();
    dictionary4[53] = new Dictionary<int, float>();
    dictionary4[54] = new Dictionary<int, float>();
    dictionary4[55] = new Dictionary<int, float>();
    dictionary4[56] = new Dictionary<int, float>();
    dictionary4[57] = new Dictionary<int, float>();
    dictionary4[65] = new Dictionary<int, float>();
    dictionary4[66] = new Dictionary<int, float>();
    dictionary4[67] = new Dictionary<int, float>();
    dictionary4[68] = new Dictionary<int, float>();
    dictionary4[69] = new Dictionary<int, float>();
    dictionary4[70] = new Dictionary<int, float>();
    dictionary3[48] = dictionary4;
    // After this store the root holds keys 56 and 57. Each leads to sixteen empty leaves, so
    // neither contributes any of the 2560 float values in the returned tree.
    c365[57] = dictionary3;
    // Branch for top key 65, again built only from empty leaves. The top-level keys also skip
    // 58–64, so 57 and 65 are neighbouring top keys in this tree.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary5 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary6 = new Dictionary<int, Dictionary<int, float>>();
    dictionary6[48] = new Dictionary<int, float>();
    dictionary6[49] = new Dictionary<int, float>();
    dictionary6[50] = new Dictionary<int, float>();
    dictionary6[51] = new Dictionary<int, float>();
    dictionary6[52] = new Dictionary<int, float>();
    dictionary6[53] = new Dictionary<int, float>();
    dictionary6[54] = new Dictionary<int, float>();
    dictionary6[55] = new Dictionary<int, float>();
    dictionary6[56] = new Dictionary<int, float>();
    dictionary6[57] = new Dictionary<int, float>();
    dictionary6[65] = new Dictionary<int, float>();
    dictionary6[66] = new Dictionary<int, float>();
    dictionary6[67] = new Dictionary<int, float>();
    dictionary6[68] = new Dictionary<int, float>();
    dictionary6[69] = new Dictionary<int, float>();
    dictionary6[70] = new Dictionary<int, float>();
    dictionary5[48] = dictionary6;
    // Top keys 56, 57 and 65 are now present, accounting for 48 empty leaves between them.
    c365[65] = dictionary5;
    // Branch for top key 66 follows the same empty layout: second index 48 only, sixteen
    // third-index keys, sixteen leaves with Count 0.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary7 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary8 = new Dictionary<int, Dictionary<int, float>>();
    dictionary8[48] = new Dictionary<int, float>();
    dictionary8[49] = new Dictionary<int, float>();
    dictionary8[50] = new Dictionary<int, float>();
    dictionary8[51] = new Dictionary<int, float>();
    dictionary8[52] = new Dictionary<int, float>();
    dictionary8[53] = new Dictionary<int, float>();
    dictionary8[54] = new Dictionary<int, float>();
    dictionary8[55] = new Dictionary<int, float>();
    dictionary8[56] = new Dictionary<int, float>();
    dictionary8[57] = new Dictionary<int, float>();
    dictionary8[65] = new Dictionary<int, float>();
    dictionary8[66] = new Dictionary<int, float>();
    dictionary8[67] = new Dictionary<int, float>();
    dictionary8[68] = new Dictionary<int, float>();
    dictionary8[69] = new Dictionary<int, float>();
    dictionary8[70] = new Dictionary<int, float>();
    dictionary7[48] = dictionary8;
    // With top key 66 stored, the root has four keys and still no float values anywhere beneath
    // them.
    c365[66] = dictionary7;
    // Branch for top key 67 is the last of the five branches made wholly of empty leaves. Once it
    // is stored, the tree contains 80 empty leaves.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary9 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary10 = new Dictionary<int, Dictionary<int, float>>();
    dictionary10[48] = new Dictionary<int, float>();
    dictionary10[49] = new Dictionary<int, float>();
    dictionary10[50] = new Dictionary<int, float>();
    dictionary10[51] = new Dictionary<int, float>();
    dictionary10[52] = new Dictionary<int, float>();
    dictionary10[53] = new Dictionary<int, float>();
    dictionary10[54] = new Dictionary<int, float>();
    dictionary10[55] = new Dictionary<int, float>();
    dictionary10[56] = new Dictionary<int, float>();
    dictionary10[57] = new Dictionary<int, float>();
    dictionary10[65] = new Dictionary<int, float>();
    dictionary10[66] = new Dictionary<int, float>();
    dictionary10[67] = new Dictionary<int, float>();
    dictionary10[68] = new Dictionary<int, float>();
    dictionary10[69] = new Dictionary<int, float>();
    dictionary10[70] = new Dictionary<int, float>();
    dictionary9[48] = dictionary10;
    // After this store, a read such as getC3_65()[67][48][70] succeeds and returns an empty map.
    // Adding [48] after it throws.
    c365[67] = dictionary9;
    // Branch for top key 68 is the first to carry numbers, and it still has only second index 48.
    // Third-index rows 48–55 stay empty. Rows 56, 57 and 65–70 are filled with sixteen values
    // each, 128 in total.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary11 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary12 = new Dictionary<int, Dictionary<int, float>>();
    // Rows 48 through 55 of [68][48] are empty leaves. So getC3_65()[68][48][50].Count is 0, while
    // getC3_65()[68][48][56].Count is 16. Reaching a row does not guarantee it holds values.
    dictionary12[48] = new Dictionary<int, float>();
    dictionary12[49] = new Dictionary<int, float>();
    dictionary12[50] = new Dictionary<int, float>();
    dictionary12[51] = new Dictionary<int, float>();
    dictionary12[52] = new Dictionary<int, float>();
    dictionary12[53] = new Dictionary<int, float>();
    dictionary12[54] = new Dictionary<int, float>();
    dictionary12[55] = new Dictionary<int, float>();
    // First filled leaf, reached as [68][48][56]. Values climb by roughly 0.0005 per key, taken in
    // the order 48…57, 65…70: 0.0628 at 48, 0.0633 at 49, up to 0.0701 at 70. The f suffix makes
    // each literal the nearest float. So 0.0628f is not exactly 0.0628, and comparing it with the
    // double 0.0628 using == gives false.
    Dictionary<int, float> dictionary13 = new Dictionary<int, float>()
    {
      [48] = 0.0628f,
      [49] = 0.0633f,
      [50] = 0.0638f,
      [51] = 0.0643f,
      [52] = 0.0648f,
      [53] = 0.0652f,
      [54] = 0.0657f,
      [55] = 0.0662f,
      [56] = 0.0667f,
      [57] = 0.0672f,
      [65] = 0.0677f,
      [66] = 0.0682f,
      [67] = 0.0687f,
      [68] = 0.0692f,
      [69] = 0.0696f,
      [70] = 0.0701f
    };
    // The leaf is stored under third index 56, the first filled row. Rows below it in key order
    // were stored above as empty maps.
    dictionary12[56] = dictionary13;
    // Row 57 starts at 0.0706, one step above row 56's last value of 0.0701. Walking rows in key
    // order, and the fourth index in key order within each row, gives one unbroken rising sequence
    // across this branch.
    Dictionary<int, float> dictionary14 = new Dictionary<int, float>()
    {
      [48] = 0.0706f,
      [49] = 0.0711f,
      [50] = 0.0716f,
      [51] = 0.0721f,
      [52] = 0.0726f,
      [53] = 0.0731f,
      [54] = 0.0735f,
      [55] = 0.074f,
      [56] = 0.0745f,
      [57] = 0.075f,
      [65] = 0.0755f,
      [66] = 0.076f,
      [67] = 0.0765f,
      [68] = 0.077f,
      [69] = 0.0775f,
      [70] = 0.0779f
    };
    dictionary12[57] = dictionary14;
    // Row 65 follows row 57, since the third-index keys skip 58–64. It starts at 0.0784, one step
    // above row 57's end of 0.0779. The key gap leaves no gap in the numbers: [68][48][65][57] is
    // 0.0828 and [68][48][65][65] is 0.0833, one step apart.
    Dictionary<int, float> dictionary15 = new Dictionary<int, float>()
    {
      [48] = 0.0784f,
      [49] = 0.0789f,
      [50] = 0.0794f,
      [51] = 0.0799f,
      [52] = 0.0804f,
      [53] = 0.0809f,
      [54] = 0.0814f,
      [55] = 0.0818f,
      [56] = 0.0823f,
      [57] = 0.0828f,
      [65] = 0.0833f,
      [66] = 0.0838f,
      [67] = 0.0843f,
      [68] = 0.0848f,
      [69] = 0.0853f,
      [70] = 0.0858f
    };
    dictionary12[65] = dictionary15;
    // Row 66 runs from 0.0862 to 0.0936. Across the whole branch, the rise from 0.0628 to 0.1248
    // covers 127 steps, about 0.000488 each. Because the literals are rounded to four decimals,
    // neighbouring differences alternate between 0.0004 and 0.0005.
    Dictionary<int, float> dictionary16 = new Dictionary<int, float>()
    {
      [48] = 0.0862f,
      [49] = 0.0867f,
      [50] = 0.0872f,
      [51] = 0.0877f,
      [52] = 0.0882f,
      [53] = 0.0887f,
      [54] = 0.0892f,
      [55] = 0.0897f,
      [56] = 0.0901f,
      [57] = 0.0906f,
      [65] = 0.0911f,
      [66] = 0.0916f,
      [67] = 0.0921f,
      [68] = 0.0926f,
      [69] = 0.0931f,
      [70] = 0.0936f
    };
    dictionary12[66] = dictionary16;
    // Row 67 crosses 0.1: [68][48][67][67] is 0.0999 and [68][48][67][68] is 0.1004. A threshold
    // test against 0.1 changes result between those two fourth-index keys of this row.
    Dictionary<int, float> dictionary17 = new Dictionary<int, float>()
    {
      [48] = 0.0941f,
      [49] = 0.0945f,
      [50] = 0.095f,
      [51] = 0.0955f,
      [52] = 0.096f,
      [53] = 0.0965f,
      [54] = 0.097f,
      [55] = 0.0975f,
      [56] = 0.098f,
      [57] = 0.0984f,
      [65] = 0.0989f,
      [66] = 0.0994f,
      [67] = 0.0999f,
      [68] = 0.1004f,
      [69] = 0.1009f,
      [70] = 0.1014f
    };
    dictionary12[67] = dictionary17;
    // Row 68 begins at 0.1019. Lookup trace: getC3_65() returns the root, [68] gives this branch,
    // [48] its only second-level entry, [68] this leaf, and [54] the value 0.1048.
    Dictionary<int, float> dictionary18 = new Dictionary<int, float>()
    {
      [48] = 0.1019f,
      [49] = 0.1024f,
      [50] = 0.1028f,
      [51] = 0.1033f,
      [52] = 0.1038f,
      [53] = 0.1043f,
      [54] = 0.1048f,
      [55] = 0.1053f,
      [56] = 0.1058f,
      [57] = 0.1063f,
      [65] = 0.1068f,
      [66] = 0.1073f,
      [67] = 0.1077f,
      [68] = 0.1082f,
      [69] = 0.1087f,
      [70] = 0.1092f
    };
    dictionary12[68] = dictionary18;
    // Row 69 runs from 0.1097 to 0.117. Its fourth index 66 holds 0.1151, reached as
    // getC3_65()[68][48][69][66].
    Dictionary<int, float> dictionary19 = new Dictionary<int, float>()
    {
      [48] = 0.1097f,
      [49] = 0.1102f,
      [50] = 0.1107f,
      [51] = 0.1111f,
      [52] = 0.1116f,
      [53] = 0.1121f,
      [54] = 0.1126f,
      [55] = 0.1131f,
      [56] = 0.1136f,
      [57] = 0.1141f,
      [65] = 0.1146f,
      [66] = 0.1151f,
      [67] = 0.1155f,
      [68] = 0.116f,
      [69] = 0.1165f,
      [70] = 0.117f
    };
    dictionary12[69] = dictionary19;
    // Row 70 is the last leaf of this branch. Its final value, 0.1248 at fourth index 70, is the
    // largest number under top key 68.
    Dictionary<int, float> dictionary20 = new Dictionary<int, float>()
    {
      [48] = 0.1175f,
      [49] = 0.118f,
      [50] = 0.1185f,
      [51] = 0.119f,
      [52] = 0.1194f,
      [53] = 0.1199f,
      [54] = 0.1204f,
      [55] = 0.1209f,
      [56] = 0.1214f,
      [57] = 0.1219f,
      [65] = 0.1224f,
      [66] = 0.1229f,
      [67] = 0.1234f,
      [68] = 0.1238f,
      [69] = 0.1243f,
      [70] = 0.1248f
    };
    dictionary12[70] = dictionary20;
    dictionary11[48] = dictionary12;
    // Top key 68 now holds sixteen leaves, eight empty and eight filled, for 128 values between
    // 0.0628 and 0.1248.
    c365[68] = dictionary11;
    // Branch for top key 69 has a different shape. Its second-level map gets eight keys, 48, 50,
    // 52, 54, 56, 65, 67 and 69, every other key of the sixteen, so [69][49] or [69][66] throws.
    // Of these eight, only 48 and 56 lead to numbers.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary21 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    // Third-level map for [69][48]. Unlike the one under top key 68, it is filled in all sixteen
    // rows, giving 256 values.
    Dictionary<int, Dictionary<int, float>> dictionary22 = new Dictionary<int, Dictionary<int, float>>();
    // Row [69][48][48] starts at 0.1256, which is 0.0008 above the last value under top key 68
    // (0.1248). The per-key step here is about 0.00098 (0.1266 minus 0.1256), twice the step used
    // under top key 68.
    Dictionary<int, float> dictionary23 = new Dictionary<int, float>()
    {
      [48] = 0.1256f,
      [49] = 0.1266f,
      [50] = 0.1276f,
      [51] = 0.1285f,
      [52] = 0.1295f,
      [53] = 0.1305f,
      [54] = 0.1315f,
      [55] = 0.1324f,
      [56] = 0.1334f,
      [57] = 0.1344f,
      [65] = 0.1354f,
      [66] = 0.1364f,
      [67] = 0.1373f,
      [68] = 0.1383f,
      [69] = 0.1393f,
      [70] = 0.1403f
    };
    dictionary22[48] = dictionary23;
    // Row 49 starts at 0.1412, one step past row 48's end of 0.1403. For example,
    // getC3_65()[69][48][49][48] returns 0.1412f.
    Dictionary<int, float> dictionary24 = new Dictionary<int, float>()
    {
      [48] = 0.1412f,
      [49] = 0.1422f,
      [50] = 0.1432f,
      [51] = 0.1442f,
      [52] = 0.1451f,
      [53] = 0.1461f,
      [54] = 0.1471f,
      [55] = 0.1481f,
      [56] = 0.149f,
      [57] = 0.15f,
      [65] = 0.151f,
      [66] = 0.152f,
      [67] = 0.153f,
      [68] = 0.1539f,
      [69] = 0.1549f,
      [70] = 0.1559f
    };
    dictionary22[49] = dictionary24;
    // Row 50 runs from 0.1569 to 0.1715. The literal 0.1686 at fourth index 67 is reached by
    // getC3_65()[69][48][50][67].
    Dictionary<int, float> dictionary25 = new Dictionary<int, float>()
    {
      [48] = 0.1569f,
      [49] = 0.1578f,
      [50] = 0.1588f,
      [51] = 0.1598f,
      [52] = 0.1608f,
      [53] = 0.1617f,
      [54] = 0.1627f,
      [55] = 0.1637f,
      [56] = 0.1647f,
      [57] = 0.1656f,
      [65] = 0.1666f,
      [66] = 0.1676f,
      [67] = 0.1686f,
      [68] = 0.1696f,
      [69] = 0.1705f,
      [70] = 0.1715f
    };
    dictionary22[50] = dictionary25;
    // Row 51 runs from 0.1725 to 0.1871. Neighbouring differences alternate between 0.0009 and
    // 0.0010, because the step of about 0.00098 is rounded to four decimals.
    Dictionary<int, float> dictionary26 = new Dictionary<int, float>()
    {
      [48] = 0.1725f,
      [49] = 0.1735f,
      [50] = 0.1744f,
      [51] = 0.1754f,
      [52] = 0.1764f,
      [53] = 0.1774f,
      [54] = 0.1783f,
      [55] = 0.1793f,
      [56] = 0.1803f,
      [57] = 0.1813f,
      [65] = 0.1823f,
      [66] = 0.1832f,
      [67] = 0.1842f,
      [68] = 0.1852f,
      [69] = 0.1862f,
      [70] = 0.1871f
    };
    dictionary22[51] = dictionary26;
    // Row 52 crosses 0.2 between fourth-index keys 67 (0.1998) and 68 (0.2008).
    Dictionary<int, float> dictionary27 = new Dictionary<int, float>()
    {
      [48] = 0.1881f,
      [49] = 0.1891f,
      [50] = 0.1901f,
      [51] = 0.191f,
      [52] = 0.192f,
      [53] = 0.193f,
      [54] = 0.194f,
      [55] = 0.1949f,
      [56] = 0.1959f,
      [57] = 0.1969f,
      [65] = 0.1979f,
      [66] = 0.1989f,
      [67] = 0.1998f,
      [68] = 0.2008f,
      [69] = 0.2018f,
      [70] = 0.2028f
    };
    dictionary22[52] = dictionary27;
    Dictionary<int, float> dictionary28 = new Dictionary<int, float>()
    {
      [48] = 0.2037f,
      [49] = 0.2047f,
      [50] = 0.2057f,
      [51] = 0.2067f,
      [52] = 0.2076f,
      [53] = 0.2086f,
      [54] = 0.2096f,
      [55] = 0.2106f,
      [56] = 0.2115f,
      [57] = 0.2125f,
      [65] = 0.2135f,
      [66] = 0.2145f,
      [67] = 0.2155f,
      [68] = 0.2164f,
      [69] = 0.2174f,
      [70] = 0.2184f
    };
    dictionary22[53] = dictionary28;
    // Row 54 runs from 0.2194 to 0.234. The value at fourth index 57, 0.2281, sits just below the
    // midpoint of the row.
    Dictionary<int, float> dictionary29 = new Dictionary<int, float>()
    {
      [48] = 0.2194f,
      [49] = 0.2203f,
      [50] = 0.2213f,
      [51] = 0.2223f,
      [52] = 0.2233f,
      [53] = 0.2242f,
      [54] = 0.2252f,
      [55] = 0.2262f,
      [56] = 0.2272f,
      [57] = 0.2281f,
      [65] = 0.2291f,
      [66] = 0.2301f,
      [67] = 0.2311f,
      [68] = 0.2321f,
      [69] = 0.233f,
      [70] = 0.234f
    };
    dictionary22[54] = dictionary29;
    // Row 55 closes the first half of this table at 0.2496. Rows 48 through 55 span 0.1256 to
    // 0.2496, which is 127 steps of about 0.000976.
    Dictionary<int, float> dictionary30 = new Dictionary<int, float>()
    {
      [48] = 0.235f,
      [49] = 0.236f,
      [50] = 0.2369f,
      [51] = 0.2379f,
      [52] = 0.2389f,
      [53] = 0.2399f,
      [54] = 0.2408f,
      [55] = 0.2418f,
      [56] = 0.2428f,
      [57] = 0.2438f,
      [65] = 0.2448f,
      [66] = 0.2457f,
      [67] = 0.2467f,
      [68] = 0.2477f,
      [69] = 0.2487f,
      [70] = 0.2496f
    };
    dictionary22[55] = dictionary30;
    // Row 56 starts at 0.2512, 0.0016 above row 55's end. From here the step roughly doubles
    // again, to about 0.00196 (0.2532 minus 0.2512). One table therefore holds two spacings: rows
    // 48–55 at about 0.00098 and rows 56–70 at about 0.00196. Interpolation between neighbouring
    // cells cannot assume a single spacing across this branch.
    Dictionary<int, float> dictionary31 = new Dictionary<int, float>()
    {
      [48] = 0.2512f,
      [49] = 0.2532f,
      [50] = 0.2551f,
      [51] = 0.2571f,
      [52] = 0.259f,
      [53] = 0.261f,
      [54] = 0.2629f,
      [55] = 0.2649f,
      [56] = 0.2668f,
      [57] = 0.2688f,
      [65] = 0.2708f,
      [66] = 0.2727f,
      [67] = 0.2747f,
      [68] = 0.2766f,
      [69] = 0.2786f,
      [70] = 0.2805f
    };
    dictionary22[56] = dictionary31;
    // Row 57 runs from 0.2825 to 0.3118 and holds 0.3f at fourth index 57. That literal is stored
    // as the nearest float, not as exactly 0.3.
    Dictionary<int, float> dictionary32 = new Dictionary<int, float>()
    {
      [48] = 0.2825f,
      [49] = 0.2844f,
      [50] = 0.2864f,
      [51] = 0.2883f,
      [52] = 0.2903f,
      [53] = 0.2922f,
      [54] = 0.2942f,
      [55] = 0.2961f,
      [56] = 0.2981f,
      [57] = 0.3f,
      [65] = 0.302f,
      [66] = 0.304f,
      [67] = 0.3059f,
      [68] = 0.3079f,
      [69] = 0.3098f,
      [70] = 0.3118f
    };
    dictionary22[57] = dictionary32;
    // Row 65 runs from 0.3137 to 0.343, with 0.3333 at fourth index 65, reached as
    // getC3_65()[69][48][65][65].
    Dictionary<int, float> dictionary33 = new Dictionary<int, float>()
    {
      [48] = 0.3137f,
      [49] = 0.3157f,
      [50] = 0.3176f,
      [51] = 0.3196f,
      [52] = 0.3215f,
      [53] = 0.3235f,
      [54] = 0.3254f,
      [55] = 0.3274f,
      [56] = 0.3293f,
      [57] = 0.3313f,
      [65] = 0.3333f,
      [66] = 0.3352f,
      [67] = 0.3372f,
      [68] = 0.3391f,
      [69] = 0.3411f,
      [70] = 0.343f
    };
    dictionary22[65] = dictionary33;
    Dictionary<int, float> dictionary34 = new Dictionary<int, float>()
    {
      [48] = 0.345f,
      [49] = 0.3469f,
      [50] = 0.3489f,
      [51] = 0.3508f,
      [52] = 0.3528f,
      [53] = 0.3547f,
      [54] = 0.3567f,
      [55] = 0.3586f,
      [56] = 0.3606f,
      [57] = 0.3625f,
      [65] = 0.3645f,
      [66] = 0.3665f,
      [67] = 0.3684f,
      [68] = 0.3704f,
      [69] = 0.3723f,
      [70] = 0.3743f
    };
    dictionary22[66] = dictionary34;
    // Row 67 runs from 0.3762 to 0.4055 and crosses 0.4 between fourth-index keys 67 (0.3997) and
    // 68 (0.4016).
    Dictionary<int, float> dictionary35 = new Dictionary<int, float>()
    {
      [48] = 0.3762f,
      [49] = 0.3782f,
      [50] = 0.3801f,
      [51] = 0.3821f,
      [52] = 0.384f,
      [53] = 0.386f,
      [54] = 0.3879f,
      [55] = 0.3899f,
      [56] = 0.3918f,
      [57] = 0.3938f,
      [65] = 0.3958f,
      [66] = 0.3977f,
      [67] = 0.3997f,
      [68] = 0.4016f,
      [69] = 0.4036f,
      [70] = 0.4055f
    };
    dictionary22[67] = dictionary35;
    Dictionary<int, float> dictionary36 = new Dictionary<int, float>()
    {
      [48] = 0.4075f,
      [49] = 0.4094f,
      [50] = 0.4114f,
      [51] = 0.4133f,
      [52] = 0.4153f,
      [53] = 0.4172f,
      [54] = 0.4192f,
      [55] = 0.4211f,
      [56] = 0.4231f,
      [57] = 0.425f,
      [65] = 0.427f,
      [66] = 0.429f,
      [67] = 0.4309f,
      [68] = 0.4329f,
      [69] = 0.4348f,
      [70] = 0.4368f
    };
    dictionary22[68] = dictionary36;
    Dictionary<int, float> dictionary37 = new Dictionary<int, float>()
    {
      [48] = 0.4387f,
      [49] = 0.4407f,
      [50] = 0.4426f,
      [51] = 0.4446f,
      [52] = 0.4465f,
      [53] = 0.4485f,
      [54] = 0.4504f,
      [55] = 0.4524f,
      [56] = 0.4543f,
      [57] = 0.4563f,
      [65] = 0.4583f,
      [66] = 0.4602f,
      [67] = 0.4622f,
      [68] = 0.4641f,
      [69] = 0.4661f,
      [70] = 0.468f
    };
    dictionary22[69] = dictionary37;
    // Row 70 runs from 0.47 to 0.4993, the largest value under [69][48].
    Dictionary<int, float> dictionary38 = new Dictionary<int, float>()
    {
      [48] = 0.47f,
      [49] = 0.4719f,
      [50] = 0.4739f,
      [51] = 0.4758f,
      [52] = 0.4778f,
      [53] = 0.4797f,
      [54] = 0.4817f,
      [55] = 0.4836f,
      [56] = 0.4856f,
      [57] = 0.4875f,
      [65] = 0.4895f,
      [66] = 0.4915f,
      [67] = 0.4934f,
      [68] = 0.4954f,
      [69] = 0.4973f,
      [70] = 0.4993f
    };
    dictionary22[70] = dictionary38;
    // Stores the fully populated table for second index 48: 256 values from 0.1256 to 0.4993.
    dictionary21[48] = dictionary22;
    // [69][50] gets sixteen rows, all empty. The key exists, so getC3_65()[69][50].Count is 16,
    // yet no fourth index resolves under it.
    Dictionary<int, Dictionary<int, float>> dictionary39 = new Dictionary<int, Dictionary<int, float>>();
    dictionary39[48] = new Dictionary<int, float>();
    dictionary39[49] = new Dictionary<int, float>();
    dictionary39[50] = new Dictionary<int, float>();
    dictionary39[51] = new Dictionary<int, float>();
    dictionary39[52] = new Dictionary<int, float>();
    dictionary39[53] = new Dictionary<int, float>();
    dictionary39[54] = new Dictionary<int, float>();
    dictionary39[55] = new Dictionary<int, float>();
    dictionary39[56] = new Dictionary<int, float>();
    dictionary39[57] = new Dictionary<int, float>();
    dictionary39[65] = new Dictionary<int, float>();
    dictionary39[66] = new Dictionary<int, float>();
    dictionary39[67] = new Dictionary<int, float>();
    dictionary39[68] = new Dictionary<int, float>();
    dictionary39[69] = new Dictionary<int, float>();
    dictionary39[70] = new Dictionary<int, float>();
    dictionary21[50] = dictionary39;
    // [69][52] has the same all-empty layout as [69][50], built from its own sixteen new leaves.
    Dictionary<int, Dictionary<int, float>> dictionary40 = new Dictionary<int, Dictionary<int, float>>();
    dictionary40[48] = new Dictionary<int, float>();
    dictionary40[49] = new Dictionary<int, float>();
    dictionary40[50] = new Dictionary<int, float>();
    dictionary40[51] = new Dictionary<int, float>();
    dictionary40[52] = new Dictionary<int, float>();
    dictionary40[53] = new Dictionary<int, float>();
    dictionary40[54] = new Dictionary<int, float>();
    dictionary40[55] = new Dictionary<int, float>();
    dictionary40[56] = new Dictionary<int, float>();
    dictionary40[57] = new Dictionary<int, float>();
    dictionary40[65] = new Dictionary<int, float>();
    dictionary40[66] = new Dictionary<int, float>();
    dictionary40[67] = new Dictionary<int, float>();
    dictionary40[68] = new Dictionary<int, float>();
    dictionary40[69] = new Dictionary<int, float>();
    dictionary40[70] = new Dictionary<int, float>();
    dictionary21[52] = dictionary40;
    // [69][54] is again sixteen empty leaves. After this store, three of the eight second-level
    // keys under top key 69 lead to empty rows.
    Dictionary<int, Dictionary<int, float>> dictionary41 = new Dictionary<int, Dictionary<int, float>>();
    dictionary41[48] = new Dictionary<int, float>();
    dictionary41[49] = new Dictionary<int, float>();
    dictionary41[50] = new Dictionary<int, float>();
    dictionary41[51] = new Dictionary<int, float>();
    dictionary41[52] = new Dictionary<int, float>();
    dictionary41[53] = new Dictionary<int, float>();
    dictionary41[54] = new Dictionary<int, float>();
    dictionary41[55] = new Dictionary<int, float>();
    dictionary41[56] = new Dictionary<int, float>();
    dictionary41[57] = new Dictionary<int, float>();
    dictionary41[65] = new Dictionary<int, float>();
    dictionary41[66] = new Dictionary<int, float>();
    dictionary41[67] = new Dictionary<int, float>();
    dictionary41[68] = new Dictionary<int, float>();
    dictionary41[69] = new Dictionary<int, float>();
    dictionary41[70] = new Dictionary<int, float>();
    dictionary21[54] = dictionary41;
    // [69][56] follows the second half of [69][48]. Rows 48–55 are empty. Rows 56–70 are filled
    // with values that nearly match those of [69][48] row for row.
    Dictionary<int, Dictionary<int, float>> dictionary42 = new Dictionary<int, Dictionary<int, float>>();
    dictionary42[48] = new Dictionary<int, float>();
    dictionary42[49] = new Dictionary<int, float>();
    dictionary42[50] = new Dictionary<int, float>();
    dictionary42[51] = new Dictionary<int, float>();
    dictionary42[52] = new Dictionary<int, float>();
    dictionary42[53] = new Dictionary<int, float>();
    dictionary42[54] = new Dictionary<int, float>();
    dictionary42[55] = new Dictionary<int, float>();
    // Row [69][56][56] starts at 0.2513, where [69][48][56] starts at 0.2512. Corresponding cells
    // differ by 0.0001 in several places: [69][48][56][57] is 0.2688 and [69][56][56][57] is
    // 0.2689. The two tables hold separate literals in separate objects.
    Dictionary<int, float> dictionary43 = new Dictionary<int, float>()
    {
      [48] = 0.2513f,
      [49] = 0.2532f,
      [50] = 0.2552f,
      [51] = 0.2571f,
      [52] = 0.2591f,
      [53] = 0.261f,
      [54] = 0.263f,
      [55] = 0.265f,
      [56] = 0.2669f,
      [57] = 0.2689f,
      [65] = 0.2708f,
      [66] = 0.2728f,
      [67] = 0.2747f,
      [68] = 0.2767f,
      [69] = 0.2786f,
      [70] = 0.2806f
    };
    dictionary42[56] = dictionary43;
    // Row 57 of [69][56] reads 0.3001 at fourth index 57, where the same cell under [69][48] reads
    // 0.3. The last cell, 0.3118, matches in both.
    Dictionary<int, float> dictionary44 = new Dictionary<int, float>()
    {
      [48] = 0.2825f,
      [49] = 0.2845f,
      [50] = 0.2864f,
      [51] = 0.2884f,
      [52] = 0.2903f,
      [53] = 0.2923f,
      [54] = 0.2943f,
      [55] = 0.2962f,
      [56] = 0.2982f,
      [57] = 0.3001f,
      [65] = 0.3021f,
      [66] = 0.304f,
      [67] = 0.306f,
      [68] = 0.3079f,
      [69] = 0.3099f,
      [70] = 0.3118f
    };
    dictionary42[57] = dictionary44;
    // Row 65 of [69][56] also holds 0.3333 at fourth index 65, the same literal as in [69][48],
    // while its first cell is 0.3138 against 0.3137 there.
    Dictionary<int, float> dictionary45 = new Dictionary<int, float>()
    {
      [48] = 0.3138f,
      [49] = 0.3157f,
      [50] = 0.3177f,
      [51] = 0.3196f,
      [52] = 0.3216f,
      [53] = 0.3235f,
      [54] = 0.3255f,
      [55] = 0.3275f,
      [56] = 0.3294f,
      [57] = 0.3314f,
      [65] = 0.3333f,
      [66] = 0.3353f,
      [67] = 0.3372f,
      [68] = 0.3392f,
      [69] = 0.3411f,
      [70] = 0.3431f
    };
    dictionary42[65] = dictionary45;
    Dictionary<int, float> dictionary46 = new Dictionary<int, float>()
    {
      [48] = 0.345f,
      [49] = 0.347f,
      [50] = 0.3489f,
      [51] = 0.3509f,
      [52] = 0.3528f,
      [53] = 0.3548f,
      [54] = 0.3568f,
      [55] = 0.3587f,
      [56] = 0.3607f,
      [57] = 0.3626f,
      [65] = 0.3646f,
      [66] = 0.3665f,
      [67] = 0.3685f,
      [68] = 0.3704f,
      [69] = 0.3724f,
      [70] = 0.3743f
    };
    dictionary42[66] = dictionary46;
    Dictionary<int, float> dictionary47 = new Dictionary<int, float>()
    {
      [48] = 0.3763f,
      [49] = 0.3782f,
      [50] = 0.3802f,
      [51] = 0.3821f,
      [52] = 0.3841f,
      [53] = 0.386f,
      [54] = 0.388f,
      [55] = 0.39f,
      [56] = 0.3919f,
      [57] = 0.3939f,
      [65] = 0.3958f,
      [66] = 0.3978f,
      [67] = 0.3997f,
      [68] = 0.4017f,
      [69] = 0.4036f,
      [70] = 0.4056f
    };
    dictionary42[67] = dictionary47;
    // Row 68 runs from 0.4075 to 0.4368. Its cell at fourth index 57, 0.4251, is 0.0001 above the
    // matching cell of [69][48].
    Dictionary<int, float> dictionary48 = new Dictionary<int, float>()
    {
      [48] = 0.4075f,
      [49] = 0.4095f,
      [50] = 0.4114f,
      [51] = 0.4134f,
      [52] = 0.4153f,
      [53] = 0.4173f,
      [54] = 0.4193f,
      [55] = 0.4212f,
      [56] = 0.4232f,
      [57] = 0.4251f,
      [65] = 0.4271f,
      [66] = 0.429f,
      [67] = 0.431f,
      [68] = 0.4329f,
      [69] = 0.4349f,
      [70] = 0.4368f
    };
    dictionary42[68] = dictionary48;
    Dictionary<int, float> dictionary49 = new Dictionary<int, float>()
    {
      [48] = 0.4388f,
      [49] = 0.4407f,
      [50] = 0.4427f,
      [51] = 0.4446f,
      [52] = 0.4466f,
      [53] = 0.4485f,
      [54] = 0.4505f,
      [55] = 0.4525f,
      [56] = 0.4544f,
      [57] = 0.4564f,
      [65] = 0.4583f,
      [66] = 0.4603f,
      [67] = 0.4622f,
      [68] = 0.4642f,
      [69] = 0.4661f,
      [70] = 0.4681f
    };
    dictionary42[69] = dictionary49;
    // Last row, 0.47 to 0.4993, ending on the same literal as [69][48][70][70].
    Dictionary<int, float> dictionary50 = new Dictionary<int, float>()
    {
      [48] = 0.47f,
      [49] = 0.472f,
      [50] = 0.4739f,
      [51] = 0.4759f,
      [52] = 0.4778f,
      [53] = 0.4798f,
      [54] = 0.4818f,
      [55] = 0.4837f,
      [56] = 0.4857f,
      [57] = 0.4876f,
      [65] = 0.4896f,
      [66] = 0.4915f,
      [67] = 0.4935f,
      [68] = 0.4954f,
      [69] = 0.4974f,
      [70] = 0.4993f
    };
    dictionary42[70] = dictionary50;
    // [69][56] is stored with eight empty rows and eight filled rows, 128 values.
    dictionary21[56] = dictionary42;
    // [69][65] has sixteen empty leaves, like [69][50].
    Dictionary<int, Dictionary<int, float>> dictionary51 = new Dictionary<int, Dictionary<int, float>>();
    dictionary51[48] = new Dictionary<int, float>();
    dictionary51[49] = new Dictionary<int, float>();
    dictionary51[50] = new Dictionary<int, float>();
    dictionary51[51] = new Dictionary<int, float>();
    dictionary51[52] = new Dictionary<int, float>();
    dictionary51[53] = new Dictionary<int, float>();
    dictionary51[54] = new Dictionary<int, float>();
    dictionary51[55] = new Dictionary<int, float>();
    dictionary51[56] = new Dictionary<int, float>();
    dictionary51[57] = new Dictionary<int, float>();
    dictionary51[65] = new Dictionary<int, float>();
    dictionary51[66] = new Dictionary<int, float>();
    dictionary51[67] = new Dictionary<int, float>();
    dictionary51[68] = new Dictionary<int, float>();
    dictionary51[69] = new Dictionary<int, float>();
    dictionary51[70] = new Dictionary<int, float>();
    dictionary21[65] = dictionary51;
    // [69][67] has sixteen empty leaves as well.
    Dictionary<int, Dictionary<int, float>> dictionary52 = new Dictionary<int, Dictionary<int, float>>();
    dictionary52[48] = new Dictionary<int, float>();
    dictionary52[49] = new Dictionary<int, float>();
    dictionary52[50] = new Dictionary<int, float>();
    dictionary52[51] = new Dictionary<int, float>();
    dictionary52[52] = new Dictionary<int, float>();
    dictionary52[53] = new Dictionary<int, float>();
    dictionary52[54] = new Dictionary<int, float>();
    dictionary52[55] = new Dictionary<int, float>();
    dictionary52[56] = new Dictionary<int, float>();
    dictionary52[57] = new Dictionary<int, float>();
    dictionary52[65] = new Dictionary<int, float>();
    dictionary52[66] = new Dictionary<int, float>();
    dictionary52[67] = new Dictionary<int, float>();
    dictionary52[68] = new Dictionary<int, float>();
    dictionary52[69] = new Dictionary<int, float>();
    dictionary52[70] = new Dictionary<int, float>();
    dictionary21[67] = dictionary52;
    // [69][69] is the last second-level entry under top key 69, again all empty.
    Dictionary<int, Dictionary<int, float>> dictionary53 = new Dictionary<int, Dictionary<int, float>>();
    dictionary53[48] = new Dictionary<int, float>();
    dictionary53[49] = new Dictionary<int, float>();
    dictionary53[50] = new Dictionary<int, float>();
    dictionary53[51] = new Dictionary<int, float>();
    dictionary53[52] = new Dictionary<int, float>();
    dictionary53[53] = new Dictionary<int, float>();
    dictionary53[54] = new Dictionary<int, float>();
    dictionary53[55] = new Dictionary<int, float>();
    dictionary53[56] = new Dictionary<int, float>();
    dictionary53[57] = new Dictionary<int, float>();
    dictionary53[65] = new Dictionary<int, float>();
    dictionary53[66] = new Dictionary<int, float>();
    dictionary53[67] = new Dictionary<int, float>();
    dictionary53[68] = new Dictionary<int, float>();
    dictionary53[69] = new Dictionary<int, float>();
    dictionary53[70] = new Dictionary<int, float>();
    dictionary21[69] = dictionary53;
    // Top key 69 now has eight second-index entries. Two of them carry values, 256 under 48 and
    // 128 under 56, 384 in all. The other 104 leaves under top key 69 are empty.
    c365[69] = dictionary21;
    // Top key 70 is the densest branch. It has the same eight second-index keys as top key 69, but
    // each table is filled in all sixteen rows. That gives 2048 numbers, most of the 2560 in the
    // tree.
    Dictionary<int, Dictionary<int, Dictionary<int, float>>> dictionary54 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
    Dictionary<int, Dictionary<int, float>> dictionary55 = new Dictionary<int, Dictionary<int, float>>();
    // Row [70][48][48] starts at 0.5024 with a step of about 0.0039 (0.5063 minus 0.5024). That is
    // four times the spacing in rows 48–55 of [69][48].
    Dictionary<int, float> dictionary56 = new Dictionary<int, float>()
    {
      [48] = 0.5024f,
      [49] = 0.5063f,
      [50] = 0.5103f,
      [51] = 0.5142f,
      [52] = 0.5181f,
      [53] = 0.522f,
      [54] = 0.5259f,
      [55] = 0.5298f,
      [56] = 0.5337f,
      [57] = 0.5376f,
      [65] = 0.5415f,
      [66] = 0.5454f,
      [67] = 0.5493f,
      [68] = 0.5532f,
      [69] = 0.5571f,
      [70] = 0.561f
    };
    dictionary55[48] = dictionary56;
    Dictionary<int, float> dictionary57 = new Dictionary<int, float>()
    {
      [48] = 0.5649f,
      [49] = 0.5688f,
      [50] = 0.5728f,
      [51] = 0.5767f,
      [52] = 0.5806f,
      [53] = 0.5845f,
      [54] = 0.5884f,
      [55] = 0.5923f,
      [56] = 0.5962f,
      [57] = 0.6001f,
      [65] = 0.604f,
      [66] = 0.6079f,
      [67] = 0.6118f,
      [68] = 0.6157f,
      [69] = 0.6196f,
      [70] = 0.6235f
    };
    dictionary55[49] = dictionary57;
    // Row 50 runs from 0.6274 to 0.686. For example, getC3_65()[70][48][50][65] returns 0.6665f.
    Dictionary<int, float> dictionary58 = new Dictionary<int, float>()
    {
      [48] = 0.6274f,
      [49] = 0.6313f,
      [50] = 0.6353f,
      [51] = 0.6392f,
      [52] = 0.6431f,
      [53] = 0.647f,
      [54] = 0.6509f,
      [55] = 0.6548f,
      [56] = 0.6587f,
      [57] = 0.6626f,
      [65] = 0.6665f,
      [66] = 0.6704f,
      [67] = 0.6743f,
      [68] = 0.6782f,
      [69] = 0.6821f,
      [70] = 0.686f
    };
    dictionary55[50] = dictionary58;
    Dictionary<int, float> dictionary59 = new Dictionary<int, float>()
    {
      [48] = 0.6899f,
      [49] = 0.6938f,
      [50] = 0.6978f,
      [51] = 0.7017f,
      [52] = 0.7056f,
      [53] = 0.7095f,
      [54] = 0.7134f,
      [55] = 0.7173f,
      [56] = 0.7212f,
      [57] = 0.7251f,
      [65] = 0.729f,
      [66] = 0.7329f,
      [67] = 0.7368f,
      [68] = 0.7407f,
      [69] = 0.7446f,
      [70] = 0.7485f
    };
    dictionary55[51] = dictionary59;
    Dictionary<int, float> dictionary60 = new Dictionary<int, float>()
    {
      [48] = 0.7524f,
      [49] = 0.7563f,
      [50] = 0.7603f,
      [51] = 0.7642f,
      [52] = 0.7681f,
      [53] = 0.772f,
      [54] = 0.7759f,
      [55] = 0.7798f,
      [56] = 0.7837f,
      [57] = 0.7876f,
      [65] = 0.7915f,
      [66] = 0.7954f,
      [67] = 0.7993f,
      [68] = 0.8032f,
      [69] = 0.8071f,
      [70] = 0.811f
    };
    dictionary55[52] = dictionary60;
    Dictionary<int, float> dictionary61 = new Dictionary<int, float>()
    {
      [48] = 0.8149f,
      [49] = 0.8188f,
      [50] = 0.8228f,
      [51] = 0.8267f,
      [52] = 0.8306f,
      [53] = 0.8345f,
      [54] = 0.8384f,
      [55] = 0.8423f,
      [56] = 0.8462f,
      [57] = 0.8501f,
      [65] = 0.854f,
      [66] = 0.8579f,
      [67] = 0.8618f,
      [68] = 0.8657f,
      [69] = 0.8696f,
      [70] = 0.8735f
    };
    dictionary55[53] = dictionary61;
    Dictionary<int, float> dictionary62 = new Dictionary<int, float>()
    {
      [48] = 0.8774f,
      [49] = 0.8813f,
      [50] = 0.8852f,
      [51] = 0.8892f,
      [52] = 0.8931f,
      [53] = 0.897f,
      [54] = 0.9009f,
      [55] = 0.9048f,
      [56] = 0.9087f,
      [57] = 0.9126f,
      [65] = 0.9165f,
      [66] = 0.9204f,
      [67] = 0.9243f,
      [68] = 0.9282f,
      [69] = 0.9321f,
      [70] = 0.936f
    };
    dictionary55[54] = dictionary62;
    // Row 55 ends at 0.9985, the last cell below 1 in this table.
    Dictionary<int, float> dictionary63 = new Dictionary<int, float>()
    {
      [48] = 0.9399f,
      [49] = 0.9438f,
      [50] = 0.9477f,
      [51] = 0.9516f,
      [52] = 0.9555f,
      [53] = 0.9594f,
      [54] = 0.9633f,
      [55] = 0.9672f,
      [56] = 0.9711f,
      [57] = 0.975f,
      [65] = 0.9789f,
      [66] = 0.9828f,
      [67] = 0.9867f,
      [68] = 0.9907f,
      [69] = 0.9946f,
      [70] = 0.9985f
    };
    dictionary55[55] = dictionary63;
    // Row 56 starts at 1.0024, one step above row 55's 0.9985. Values above 1 begin here and
    // continue through row 70.
    Dictionary<int, float> dictionary64 = new Dictionary<int, float>()
    {
      [48] = 1.0024f,
      [49] = 1.0063f,
      [50] = 1.0102f,
      [51] = 1.0141f,
      [52] = 1.018f,
      [53] = 1.0219f,
      [54] = 1.0258f,
      [55] = 1.0297f,
      [56] = 1.0336f,
      [57] = 1.0375f,
      [65] = 1.0414f,
      [66] = 1.0453f,
      [67] = 1.0492f,
      [68] = 1.0531f,
      [69] = 1.057f,
      [70] = 1.0609f
    };
    dictionary55[56] = dictionary64;
    Dictionary<int, float> dictionary65 = new Dictionary<int, float>()
    {
      [48] = 1.0648f,
      [49] = 1.0687f,
      [50] = 1.0726f,
      [51] = 1.0765f,
      [52] = 1.0804f,
      [53] = 1.0843f,
      [54] = 1.0882f,
      [55] = 1.0921f,
      [56] = 1.096f,
      [57] = 1.0999f,
      [65] = 1.1038f,
      [66] = 1.1077f,
      [67] = 1.1116f,
      [68] = 1.1155f,
      [69] = 1.1194f,
      [70] = 1.1233f
    };
    dictionary55[57] = dictionary65;
    Dictionary<int, float> dictionary66 = new Dictionary<int, float>()
    {
      [48] = 1.1272f,
      [49] = 1.1311f,
      [50] = 1.135f,
      [51] = 1.1389f,
      [52] = 1.1428f,
      [53] = 1.1467f,
      [54] = 1.1506f,
      [55] = 1.1545f,
      [56] = 1.1584f,
      [57] = 1.1623f,
      [65] = 1.1662f,
      [66] = 1.1701f,
      [67] = 1.174f,
      [68] = 1.1779f,
      [69] = 1.1818f,
      [70] = 1.1857f
    };
    dictionary55[65] = dictionary66;
    // Row 66 runs from 1.1896 to 1.2481, a span of 0.0585 over fifteen steps, 0.0039 each.
    Dictionary<int, float> dictionary67 = new Dictionary<int, float>()
    {
      [48] = 1.1896f,
      [49] = 1.1935f,
      [50] = 1.1974f,
      [51] = 1.2013f,
      [52] = 1.2052f,
      [53] = 1.2091f,
      [54] = 1.213f,
      [55] = 1.2169f,
      [56] = 1.2208f,
      [57] = 1.2247f,
      [65] = 1.2286f,
      [66] = 1.2325f,
      [67] = 1.2364f,
      [68] = 1.2403f,
      [69] = 1.2442f,
      [70] = 1.2481f
    };
    dictionary55[66] = dictionary67;
    Dictionary<int, float> dictionary68 = new Dictionary<int, float>()
    {
      [48] = 1.252f,
      [49] = 1.2559f,
      [50] = 1.2598f,
      [51] = 1.2637f,
      [52] = 1.2676f,
      [53] = 1.2715f,
      [54] = 1.2754f,
      [55] = 1.2793f,
      [56] = 1.2832f,
      [57] = 1.2871f,
      [65] = 1.291f,
      [66] = 1.2949f,
      [67] = 1.2988f,
      [68] = 1.3027f,
      [69] = 1.3066f,
      [70] = 1.3105f
    };
    dictionary55[67] = dictionary68;
    Dictionary<int, float> dictionary69 = new Dictionary<int, float>()
    {
      [48] = 1.3144f,
      [49] = 1.3183f,
      [50] = 1.3222f,
      [51] = 1.3261f,
      [52] = 1.33f,
      [53] = 1.3339f,
      [54] = 1.3378f,
      [55] = 1.3417f,
      [56] = 1.3456f,
      [57] = 1.3495f,
      [65] = 1.3534f,
      [66] = 1.3573f,
      [67] = 1.3612f,
      [68] = 1.3651f,
      [69] = 1.369f,
      [70] = 1.3729f
    };
    dictionary55[68] = dictionary69;
    Dictionary<int, float> dictionary70 = new Dictionary<int, float>()
    {
      [48] = 1.3768f,
      [49] = 1.3807f,
      [50] = 1.3846f,
      [51] = 1.3885f,
      [52] = 1.3924f,
      [53] = 1.3963f,
      [54] = 1.4002f,
      [55] = 1.4041f,
      [56] = 1.408f,
      [57] = 1.4119f,
      [65] = 1.4158f,
      [66] = 1.4197f,
      [67] = 1.4236f,
      [68] = 1.4275f,
      [69] = 1.4314f,
      [70] = 1.4353f
    };
    dictionary55[69] = dictionary70;
    Dictionary<int, float> dictionary71 = new Dictionary<int, float>()
    {
      [48] = 1.4392f,
      [49] = 1.4431f,
      [50] = 1.447f,
      [51] = 1.4509f,
      [52] = 1.4548f,
      [53] = 1.4587f,
      [54] = 1.4626f,
      [55] = 1.4665f,
      [56] = 1.4704f,
      [57] = 1.4743f,
      [65] = 1.4782f,
      [66] = 1.4821f,
      [67] = 1.486f,
      [68] = 1.4899f,
      [69] = 1.4938f,
      [70] = 1.4977f
    };
    dictionary55[70] = dictionary71;
    // [70][48] is stored: 256 values from 0.5024 to 1.4977, 255 steps of about 0.0039.
    dictionary54[48] = dictionary55;
    Dictionary<int, Dictionary<int, float>> dictionary72 = new Dictionary<int, Dictionary<int, float>>();
    // [70][50] picks up where [70][48] ended. 1.5016 is 1.4977 plus one step of 0.0039, so
    // second-index keys 48 and 50 together form one rising run of 512 values from 0.5024 to
    // 2.4961.
    Dictionary<int, float> dictionary73 = new Dictionary<int, float>()
    {
      [48] = 1.5016f,
      [49] = 1.5055f,
      [50] = 1.5094f,
      [51] = 1.5133f,
      [52] = 1.5172f,
      [53] = 1.5211f,
      [54] = 1.525f,
      [55] = 1.5289f,
      [56] = 1.5328f,
      [57] = 1.5367f,
      [65] = 1.5406f,
      [66] = 1.5445f,
      [67] = 1.5484f,
      [68] = 1.5523f,
      [69] = 1.5562f,
      [70] = 1.5601f
    };
    dictionary72[48] = dictionary73;
    Dictionary<int, float> dictionary74 = new Dictionary<int, float>()
    {
      [48] = 1.564f,
      [49] = 1.5679f,
      [50] = 1.5718f,
      [51] = 1.5757f,
      [52] = 1.5796f,
      [53] = 1.5835f,
      [54] = 1.5874f,
      [55] = 1.5913f,
      [56] = 1.5952f,
      [57] = 1.5991f,
      [65] = 1.603f,
      [66] = 1.6069f,
      [67] = 1.6108f,
      [68] = 1.6147f,
      [69] = 1.6186f,
      [70] = 1.6225f
    };
    dictionary72[49] = dictionary74;
    Dictionary<int, float> dictionary75 = new Dictionary<int, float>()
    {
      [48] = 1.6264f,
      [49] = 1.6303f,
      [50] = 1.6342f,
      [51] = 1.6381f,
      [52] = 1.642f,
      [53] = 1.6459f,
      [54] = 1.6498f,
      [55] = 1.6537f,
      [56] = 1.6576f,
      [57] = 1.6615f,
      [65] = 1.6654f,
      [66] = 1.6693f,
      [67] = 1.6732f,
      [68] = 1.6771f,
      [69] = 1.681f,
      [70] = 1.6849f
    };
    dictionary72[50] = dictionary75;
    Dictionary<int, float> dictionary76 = new Dictionary<int, float>()
    {
      [48] = 1.6888f,
      [49] = 1.6927f,
      [50] = 1.6966f,
      [51] = 1.7005f,
      [52] = 1.7044f,
      [53] = 1.7083f,
      [54] = 1.7122f,
      [55] = 1.7161f,
      [56] = 1.72f,
      [57] = 1.7239f,
      [65] = 1.7278f,
      [66] = 1.7317f,
      [67] = 1.7356f,
      [68] = 1.7395f,
      [69] = 1.7434f,
      [70] = 1.7473f
    };
    dictionary72[51] = dictionary76;
    Dictionary<int, float> dictionary77 = new Dictionary<int, float>()
    {
      [48] = 1.7512f,
      [49] = 1.7551f,
      [50] = 1.759f,
      [51] = 1.7629f,
      [52] = 1.7668f,
      [53] = 1.7707f,
      [54] = 1.7746f,
      [55] = 1.7785f,
      [56] = 1.7824f,
      [57] = 1.7863f,
      [65] = 1.7902f,
      [66] = 1.7941f,
      [67] = 1.798f,
      [68] = 1.8019f,
      [69] = 1.8058f,
      [70] = 1.8097f
    };
    dictionary72[52] = dictionary77;
    Dictionary<int, float> dictionary78 = new Dictionary<int, float>()
    {
      [48] = 1.8136f,
      [49] = 1.8175f,
      [50] = 1.8214f,
      [51] = 1.8253f,
      [52] = 1.8292f,
      [53] = 1.8331f,
      [54] = 1.837f,
      [55] = 1.8409f,
      [56] = 1.8448f,
      [57] = 1.8487f,
      [65] = 1.8526f,
      [66] = 1.8565f,
      [67] = 1.8604f,
      [68] = 1.8643f,
      [69] = 1.8682f,
      [70] = 1.8721f
    };
    dictionary72[53] = dictionary78;
    Dictionary<int, float> dictionary79 = new Dictionary<int, float>()
    {
      [48] = 1.876f,
      [49] = 1.8799f,
      [50] = 1.8838f,
      [51] = 1.8877f,
      [52] = 1.8916f,
      [53] = 1.8955f,
      [54] = 1.8994f,
      [55] = 1.9033f,
      [56] = 1.9072f,
      [57] = 1.9111f,
      [65] = 1.915f,
      [66] = 1.9189f,
      [67] = 1.9228f,
      [68] = 1.9267f,
      [69] = 1.9306f,
      [70] = 1.9345f
    };
    dictionary72[54] = dictionary79;
    Dictionary<int, float> dictionary80 = new Dictionary<int, float>()
    {
      [48] = 1.9384f,
      [49] = 1.9423f,
      [50] = 1.9462f,
      [51] = 1.9501f,
      [52] = 1.954f,
      [53] = 1.9579f,
      [54] = 1.9618f,
      [55] = 1.9657f,
      [56] = 1.9696f,
      [57] = 1.9735f,
      [65] = 1.9774f,
      [66] = 1.9813f,
      [67] = 1.9852f,
      [68] = 1.9891f,
      [69] = 1.993f,
      [70] = 1.9969f
    };
    dictionary72[55] = dictionary80;
    // Row 56 of [70][50] starts at 2.0008, the first value above 2 in this table. The cell just
    // before it, [70][50][55][70], is 1.9969.
    Dictionary<int, float> dictionary81 = new Dictionary<int, float>()
    {
      [48] = 2.0008f,
      [49] = 2.0047f,
      [50] = 2.0086f,
      [51] = 2.0125f,
      [52] = 2.0164f,
      [53] = 2.0203f,
      [54] = 2.0242f,
      [55] = 2.0281f,
      [56] = 2.032f,
      [57] = 2.0359f,
      [65] = 2.0398f,
      [66] = 2.0437f,
      [67] = 2.0476f,
      [68] = 2.0515f,
      [69] = 2.0554f,
      [70] = 2.0593f
    };
    dictionary72[56] = dictionary81;
    Dictionary<int, float> dictionary82 = new Dictionary<int, float>()
    {
      [48] = 2.0632f,
      [49] = 2.0671f,
      [50] = 2.071f,
      [51] = 2.0749f,
      [52] = 2.0788f,
      [53] = 2.0827f,
      [54] = 2.0866f,
      [55] = 2.0905f,
      [56] = 2.0944f,
      [57] = 2.0983f,
      [65] = 2.1022f,
      [66] = 2.1061f,
      [67] = 2.11f,
      [68] = 2.1139f,
      [69] = 2.1178f,
      [70] = 2.1217f
    };
    dictionary72[57] = dictionary82;
    Dictionary<int, float> dictionary83 = new Dictionary<int, float>()
    {
      [48] = 2.1256f,
      [49] = 2.1295f,
      [50] = 2.1334f,
      [51] = 2.1373f,
      [52] = 2.1412f,
      [53] = 2.1451f,
      [54] = 2.149f,
      [55] = 2.1529f,
      [56] = 2.1568f,
      [57] = 2.1607f,
      [65] = 2.1646f,
      [66] = 2.1685f,
      [67] = 2.1724f,
      [68] = 2.1763f,
      [69] = 2.1802f,
      [70] = 2.1841f
    };
    dictionary72[65] = dictionary83;
    Dictionary<int, float> dictionary84 = new Dictionary<int, float>()
    {
      [48] = 2.188f,
      [49] = 2.1919f,
      [50] = 2.1958f,
      [51] = 2.1997f,
      [52] = 2.2036f,
      [53] = 2.2075f,
      [54] = 2.2114f,
      [55] = 2.2153f,
      [56] = 2.2192f,
      [57] = 2.2231f,
      [65] = 2.227f,
      [66] = 2.2309f,
      [67] = 2.2348f,
      [68] = 2.2387f,
      [69] = 2.2426f,
      [70] = 2.2465f
    };
    dictionary72[66] = dictionary84;
    Dictionary<int, float> dictionary85 = new Dictionary<int, float>()
    {
      [48] = 2.2504f,
      [49] = 2.2543f,
      [50] = 2.2582f,
      [51] = 2.2621f,
      [52] = 2.266f,
      [53] = 2.2699f,
      [54] = 2.2738f,
      [55] = 2.2777f,
      [56] = 2.2816f,
      [57] = 2.2855f,
      [65] = 2.2894f,
      [66] = 2.2933f,
      [67] = 2.2972f,
      [68] = 2.3011f,
      [69] = 2.305f,
      [70] = 2.3089f
    };
    dictionary72[67] = dictionary85;
    Dictionary<int, float> dictionary86 = new Dictionary<int, float>()
    {
      [48] = 2.3128f,
      [49] = 2.3167f,
      [50] = 2.3206f,
      [51] = 2.3245f,
      [52] = 2.3284f,
      [53] = 2.3323f,
      [54] = 2.3362f,
      [55] = 2.3401f,
      [56] = 2.344f,
      [57] = 2.3479f,
      [65] = 2.3518f,
      [66] = 2.3557f,
      [67] = 2.3596f,
      [68] = 2.3635f,
      [69] = 2.3674f,
      [70] = 2.3713f
    };
    dictionary72[68] = dictionary86;
    Dictionary<int, float> dictionary87 = new Dictionary<int, float>()
    {
      [48] = 2.3752f,
      [49] = 2.3791f,
      [50] = 2.383f,
      [51] = 2.3869f,
      [52] = 2.3908f,
      [53] = 2.3947f,
      [54] = 2.3986f,
      [55] = 2.4025f,
      [56] = 2.4064f,
      [57] = 2.4103f,
      [65] = 2.4142f,
      [66] = 2.4181f,
      [67] = 2.422f,
      [68] = 2.4259f,
      [69] = 2.4298f,
      [70] = 2.4337f
    };
    dictionary72[69] = dictionary87;
    Dictionary<int, float> dictionary88 = new Dictionary<int, float>()
    {
      [48] = 2.4376f,
      [49] = 2.4415f,
      [50] = 2.4454f,
      [51] = 2.4493f,
      [52] = 2.4532f,
      [53] = 2.4571f,
      [54] = 2.461f,
      [55] = 2.4649f,
      [56] = 2.4688f,
      [57] = 2.4727f,
      [65] = 2.4766f,
      [66] = 2.4805f,
      [67] = 2.4844f,
      [68] = 2.4883f,
      [69] = 2.4922f,
      [70] = 2.4961f
    };
    dictionary72[70] = dictionary88;
    // [70][50] is stored, with its maximum of 2.4961 at row 70, fourth index 70.
    dictionary54[50] = dictionary72;
    Dictionary<int, Dictionary<int, float>> dictionary89 = new Dictionary<int, Dictionary<int, float>>();
    // [70][52] restarts at the low end, 0.5025 against 0.5024 at [70][48][48][48]. From row 56
    // upward the two tables hold matching literals, for example 1.0024 at row 56, key 48, and
    // 1.4977 at row 70, key 70. Some earlier cells differ by 0.0001, such as 0.94 here against
    // 0.9399 at row 55, key 48.
    Dictionary<int, float> dictionary90 = new Dictionary<int, float>()
    {
      [48] = 0.5025f,
      [49] = 0.5064f,
      [50] = 0.5103f,
      [51] = 0.5142f,
      [52] = 0.5181f,
      [53] = 0.522f,
      [54] = 0.5259f,
      [55] = 0.5298f,
      [56] = 0.5338f,
      [57] = 0.5377f,
      [65] = 0.5416f,
      [66] = 0.5455f,
      [67] = 0.5494f,
      [68] = 0.5533f,
      [69] = 0.5572f,
      [70] = 0.5611f
    };
    dictionary89[48] = dictionary90;
    Dictionary<int, float> dictionary91 = new Dictionary<int, float>()
    {
      [48] = 0.565f,
      [49] = 0.5689f,
      [50] = 0.5728f,
      [51] = 0.5767f,
      [52] = 0.5806f,
      [53] = 0.5845f,
      [54] = 0.5884f,
      [55] = 0.5923f,
      [56] = 0.5963f,
      [57] = 0.6002f,
      [65] = 0.6041f,
      [66] = 0.608f,
      [67] = 0.6119f,
      [68] = 0.6158f,
      [69] = 0.6197f,
      [70] = 0.6236f
    };
    dictionary89[49] = dictionary91;
    Dictionary<int, float> dictionary92 = new Dictionary<int, float>()
    {
      [48] = 0.6275f,
      [49] = 0.6314f,
      [50] = 0.6353f,
      [51] = 0.6392f,
      [52] = 0.6431f,
      [53] = 0.647f,
      [54] = 0.6509f,
      [55] = 0.6548f,
      [56] = 0.6588f,
      [57] = 0.6627f,
      [65] = 0.6666f,
      [66] = 0.6705f,
      [67] = 0.6744f,
      [68] = 0.6783f,
      [69] = 0.6822f,
      [70] = 0.6861f
    };
    dictionary89[50] = dictionary92;
    Dictionary<int, float> dictionary93 = new Dictionary<int, float>()
    {
      [48] = 0.69f,
      [49] = 0.6939f,
      [50] = 0.6978f,
      [51] = 0.7017f,
      [52] = 0.7056f,
      [53] = 0.7095f,
      [54] = 0.7134f,
      [55] = 0.7173f,
      [56] = 0.7213f,
      [57] = 0.7252f,
      [65] = 0.7291f,
      [66] = 0.733f,
      [67] = 0.7369f,
      [68] = 0.7408f,
      [69] = 0.7447f,
      [70] = 0.7486f
    };
    dictionary89[51] = dictionary93;
    Dictionary<int, float> dictionary94 = new Dictionary<int, float>()
    {
      [48] = 0.7525f,
      [49] = 0.7564f,
      [50] = 0.7603f,
      [51] = 0.7642f,
      [52] = 0.7681f,
      [53] = 0.772f,
      [54] = 0.7759f,
      [55] = 0.7798f,
      [56] = 0.7838f,
      [57] = 0.7877f,
      [65] = 0.7916f,
      [66] = 0.7955f,
      [67] = 0.7994f,
      [68] = 0.8033f,
      [69] = 0.8072f,
      [70] = 0.8111f
    };
    dictionary89[52] = dictionary94;
    Dictionary<int, float> dictionary95 = new Dictionary<int, float>()
    {
      [48] = 0.815f,
      [49] = 0.8189f,
      [50] = 0.8228f,
      [51] = 0.8267f,
      [52] = 0.8306f,
      [53] = 0.8345f,
      [54] = 0.8384f,
      [55] = 0.8423f,
      [56] = 0.8463f,
      [57] = 0.8502f,
      [65] = 0.8541f,
      [66] = 0.858f,
      [67] = 0.8619f,
      [68] = 0.8658f,
      [69] = 0.8697f,
      [70] = 0.8736f
    };
    dictionary89[53] = dictionary95;
    Dictionary<int, float> dictionary96 = new Dictionary<int, float>()
    {
      [48] = 0.8775f,
      [49] = 0.8814f,
      [50] = 0.8853f,
      [51] = 0.8892f,
      [52] = 0.8931f,
      [53] = 0.897f,
      [54] = 0.9009f,
      [55] = 0.9048f,
      [56] = 0.9087f,
      [57] = 0.9126f,
      [65] = 0.9165f,
      [66] = 0.9204f,
      [67] = 0.9244f,
      [68] = 0.9283f,
      [69] = 0.9322f,
      [70] = 0.9361f
    };
    dictionary89[54] = dictionary96;
    Dictionary<int, float> dictionary97 = new Dictionary<int, float>()
    {
      [48] = 0.94f,
      [49] = 0.9439f,
      [50] = 0.9478f,
      [51] = 0.9517f,
      [52] = 0.9556f,
      [53] = 0.9595f,
      [54] = 0.9634f,
      [55] = 0.9673f,
      [56] = 0.9712f,
      [57] = 0.9751f,
      [65] = 0.979f,
      [66] = 0.9829f,
      [67] = 0.9868f,
      [68] = 0.9907f,
      [69] = 0.9946f,
      [70] = 0.9985f
    };
    dictionary89[55] = dictionary97;
    // Row 56 of [70][52] starts at 1.0024, the same literal as row 56 of [70][48].
    Dictionary<int, float> dictionary98 = new Dictionary<int, float>()
    {
      [48] = 1.0024f,
      [49] = 1.0063f,
      [50] = 1.0102f,
      [51] = 1.0141f,
      [52] = 1.018f,
      [53] = 1.0219f,
      [54] = 1.0258f,
      [55] = 1.0297f,
      [56] = 1.0336f,
      [57] = 1.0375f,
      [65] = 1.0414f,
      [66] = 1.0453f,
      [67] = 1.0492f,
      [68] = 1.0531f,
      [69] = 1.057f,
      [70] = 1.0609f
    };
    dictionary89[56] = dictionary98;
    Dictionary<int, float> dictionary99 = new Dictionary<int, float>()
    {
      [48] = 1.0648f,
      [49] = 1.0687f,
      [50] = 1.0726f,
      [51] = 1.0765f,
      [52] = 1.0804f,
      [53] = 1.0843f,
      [54] = 1.0882f,
      [55] = 1.0921f,
      [56] = 1.096f,
      [57] = 1.0999f,
      [65] = 1.1038f,
      [66] = 1.1077f,
      [67] = 1.1116f,
      [68] = 1.1155f,
      [69] = 1.1194f,
      [70] = 1.1233f
    };
    dictionary89[57] = dictionary99;
    Dictionary<int, float> dictionary100 = new Dictionary<int, float>()
    {
      [48] = 1.1272f,
      [49] = 1.1311f,
      [50] = 1.135f,
      [51] = 1.1389f,
      [52] = 1.1428f,
      [53] = 1.1467f,
      [54] = 1.1506f,
      [55] = 1.1545f,
      [56] = 1.1584f,
      [57] = 1.1623f,
      [65] = 1.1662f,
      [66] = 1.1701f,
      [67] = 1.174f,
      [68] = 1.1779f,
      [69] = 1.1818f,
      [70] = 1.1857f
    };
    dictionary89[65] = dictionary100;
    Dictionary<int, float> dictionary101 = new Dictionary<int, float>()
    {
      [48] = 1.1896f,
      [49] = 1.1935f,
      [50] = 1.1974f,
      [51] = 1.2013f,
      [52] = 1.2052f,
      [53] = 1.2091f,
      [54] = 1.213f,
      [55] = 1.2169f,
      [56] = 1.2208f,
      [57] = 1.2247f,
      [65] = 1.2286f,
      [66] = 1.2325f,
      [67] = 1.2364f,
      [68] = 1.2403f,
      [69] = 1.2442f,
      [70] = 1.2481f
    };
    dictionary89[66] = dictionary101;
    Dictionary<int, float> dictionary102 = new Dictionary<int, float>()
    {
      [48] = 1.252f,
      [49] = 1.2559f,
      [50] = 1.2598f,
      [51] = 1.2637f,
      [52] = 1.2676f,
      [53] = 1.2715f,
      [54] = 1.2754f,
      [55] = 1.2793f,
      [56] = 1.2832f,
      [57] = 1.2871f,
      [65] = 1.291f,
      [66] = 1.2949f,
      [67] = 1.2988f,
      [68] = 1.3027f,
      [69] = 1.3066f,
      [70] = 1.3105f
    };
    dictionary89[67] = dictionary102;
    Dictionary<int, float> dictionary103 = new Dictionary<int, float>()
    {
      [48] = 1.3144f,
      [49] = 1.3183f,
      [50] = 1.3222f,
      [51] = 1.3261f,
      [52] = 1.33f,
      [53] = 1.3339f,
      [54] = 1.3378f,
      [55] = 1.3417f,
      [56] = 1.3456f,
      [57] = 1.3495f,
      [65] = 1.3534f,
      [66] = 1.3573f,
      [67] = 1.3612f,
      [68] = 1.3651f,
      [69] = 1.369f,
      [70] = 1.3729f
    };
    dictionary89[68] = dictionary103;
    Dictionary<int, float> dictionary104 = new Dictionary<int, float>()
    {
      [48] = 1.3768f,
      [49] = 1.3807f,
      [50] = 1.3846f,
      [51] = 1.3885f,
      [52] = 1.3924f,
      [53] = 1.3963f,
      [54] = 1.4002f,
      [55] = 1.4041f,
      [56] = 1.408f,
      [57] = 1.4119f,
      [65] = 1.4158f,
      [66] = 1.4197f,
      [67] = 1.4236f,
      [68] = 1.4275f,
      [69] = 1.4314f,
      [70] = 1.4353f
    };
    dictionary89[69] = dictionary104;
    Dictionary<int, float> dictionary105 = new Dictionary<int, float>()
    {
      [48] = 1.4392f,
      [49] = 1.4431f,
      [50] = 1.447f,
      [51] = 1.4509f,
      [52] = 1.4548f,
      [53] = 1.4587f,
      [54] = 1.4626f,
      [55] = 1.4665f,
      [56] = 1.4704f,
      [57] = 1.4743f,
      [65] = 1.4782f,
      [66] = 1.4821f,
      [67] = 1.486f,
      [68] = 1.4899f,
      [69] = 1.4938f,
      [70] = 1.4977f
    };
    dictionary89[70] = dictionary105;
    // [70][52] is stored. Its range, 0.5025 to 1.4977, overlaps almost exactly with [70][48].
    dictionary54[52] = dictionary89;
    Dictionary<int, Dictionary<int, float>> dictionary106 = new Dictionary<int, Dictionary<int, float>>();
    // [70][54] continues from [70][52] just as [70][50] continues from [70][48]. Its literals
    // match those of [70][50], for example 1.5016 at row 48, key 48, and 2.4961 at row 70, key 70.
    // The two are distinct dictionary objects, so editing one leaves the other unchanged.
    Dictionary<int, float> dictionary107 = new Dictionary<int, float>()
    {
      [48] = 1.5016f,
      [49] = 1.5055f,
      [50] = 1.5094f,
      [51] = 1.5133f,
      [52] = 1.5172f,
      [53] = 1.5211f,
      [54] = 1.525f,
      [55] = 1.5289f,
      [56] = 1.5328f,
      [57] = 1.5367f,
      [65] = 1.5406f,
      [66] = 1.5445f,
      [67] = 1.5484f,
      [68] = 1.5523f,
      [69] = 1.5562f,
      [70] = 1.5601f
    };
    dictionary106[48] = dictionary107;
    Dictionary<int, float> dictionary108 = new Dictionary<int, float>()
    {
      [48] = 1.564f,
      [49] = 1.5679f,
      [50] = 1.5718f,
      [51] = 1.5757f,
      [52] = 1.5796f,
      [53] = 1.5835f,
      [54] = 1.5874f,
      [55] = 1.5913f,
      [56] = 1.5952f,
      [57] = 1.5991f,
      [65] = 1.603f,
      [66] = 1.6069f,
      [67] = 1.6108f,
      [68] = 1.6147f,
      [69] = 1.6186f,
      [70] = 1.6225f
    };
    dictionary106[49] = dictionary108;
    Dictionary<int, float> dictionary109 = new Dictionary<int, float>()
    {
      [48] = 1.6264f,
      [49] = 1.6303f,
      [50] = 1.6342f,
      [51] = 1.6381f,
      [52] = 1.642f,
      [53] = 1.6459f,
      [54] = 1.6498f,
      [55] = 1.6537f,
      [56] = 1.6576f,
      [57] = 1.6615f,
      [65] = 1.6654f,
      [66] = 1.6693f,
      [67] = 1.6732f,
      [68] = 1.6771f,
      [69] = 1.681f,
      [70] = 1.6849f
    };
    dictionary106[50] = dictionary109;
    Dictionary<int, float> dictionary110 = new Dictionary<int, float>()
    {
      [48] = 1.6888f,
      [49] = 1.6927f,
      [50] = 1.6966f,
      [51] = 1.7005f,
      [52] = 1.7044f,
      [53] = 1.7083f,
      [54] = 1.7122f,
      [55] = 1.7161f,
      [56] = 1.72f,
      [57] = 1.7239f,
      [65] = 1.7278f,
      [66] = 1.7317f,
      [67] = 1.7356f,
      [68] = 1.7395f,
      [69] = 1.7434f,
      [70] = 1.7473f
    };
    dictionary106[51] = dictionary110;
    Dictionary<int, float> dictionary111 = new Dictionary<int, float>()
    {
      [48] = 1.7512f,
      [49] = 1.7551f,
      [50] = 1.759f,
      [51] = 1.7629f,
      [52] = 1.7668f,
      [53] = 1.7707f,
      [54] = 1.7746f,
      [55] = 1.7785f,
      [56] = 1.7824f,
      [57] = 1.7863f,
      [65] = 1.7902f,
      [66] = 1.7941f,
      [67] = 1.798f,
      [68] = 1.8019f,
      [69] = 1.8058f,
      [70] = 1.8097f
    };
    dictionary106[52] = dictionary111;
    Dictionary<int, float> dictionary112 = new Dictionary<int, float>()
    {
      [48] = 1.8136f,
      [49] = 1.8175f,
      [50] = 1.8214f,
      [51] = 1.8253f,
      [52] = 1.8292f,
      [53] = 1.8331f,
      [54] = 1.837f,
      [55] = 1.8409f,
      [56] = 1.8448f,
      [57] = 1.8487f,
      [65] = 1.8526f,
      [66] = 1.8565f,
      [67] = 1.8604f,
      [68] = 1.8643f,
      [69] = 1.8682f,
      [70] = 1.8721f
    };
    dictionary106[53] = dictionary112;
    Dictionary<int, float> dictionary113 = new Dictionary<int, float>()
    {
      [48] = 1.876f,
      [49] = 1.8799f,
      [50] = 1.8838f,
      [51] = 1.8877f,
      [52] = 1.8916f,
      [53] = 1.8955f,
      [54] = 1.8994f,
      [55] = 1.9033f,
      [56] = 1.9072f,
      [57] = 1.9111f,
      [65] = 1.915f,
      [66] = 1.9189f,
      [67] = 1.9228f,
      [68] = 1.9267f,
      [69] = 1.9306f,
      [70] = 1.9345f
    };
    dictionary106[54] = dictionary113;
    Dictionary<int, float> dictionary114 = new Dictionary<int, float>()
    {
      [48] = 1.9384f,
      [49] = 1.9423f,
      [50] = 1.9462f,
      [51] = 1.9501f,
      [52] = 1.954f,
      [53] = 1.9579f,
      [54] = 1.9618f,
      [55] = 1.9657f,
      [56] = 1.9696f,
      [57] = 1.9735f,
      [65] = 1.9774f,
      [66] = 1.9813f,
      [67] = 1.9852f,
      [68] = 1.9891f,
      [69] = 1.993f,
      [70] = 1.9969f
    };
    dictionary106[55] = dictionary114;
    Dictionary<int, float> dictionary115 = new Dictionary<int, float>()
    {
      [48] = 2.0008f,
      [49] = 2.0047f,
      [50] = 2.0086f,
      [51] = 2.0125f,
      [52] = 2.0164f,
      [53] = 2.0203f,
      [54] = 2.0242f,
      [55] = 2.0281f,
      [56] = 2.032f,
      [57] = 2.0359f,
      [65] = 2.0398f,
      [66] = 2.0437f,
      [67] = 2.0476f,
      [68] = 2.0515f,
      [69] = 2.0554f,
      [70] = 2.0593f
    };
    dictionary106[56] = dictionary115;
    Dictionary<int, float> dictionary116 = new Dictionary<int, float>()
    {
      [48] = 2.0632f,
      [49] = 2.0671f,
      [50] = 2.071f,
      [51] = 2.0749f,
      [52] = 2.0788f,
      [53] = 2.0827f,
      [54] = 2.0866f,
      [55] = 2.0905f,
      [56] = 2.0944f,
      [57] = 2.0983f,
      [65] = 2.1022f,
      [66] = 2.1061f,
      [67] = 2.11f,
      [68] = 2.1139f,
      [69] = 2.1178f,
      [70] = 2.1217f
    };
    dictionary106[57] = dictionary116;
    Dictionary<int, float> dictionary117 = new Dictionary<int, float>()
    {
      [48] = 2.1256f,
      [49] = 2.1295f,
      [50] = 2.1334f,
      [51] = 2.1373f,
      [52] = 2.1412f,
      [53] = 2.1451f,
      [54] = 2.149f,
      [55] = 2.1529f,
      [56] = 2.1568f,
      [57] = 2.1607f,
      [65] = 2.1646f,
      [66] = 2.1685f,
      [67] = 2.1724f,
      [68] = 2.1763f,
      [69] = 2.1802f,
      [70] = 2.1841f
    };
    dictionary106[65] = dictionary117;
    Dictionary<int, float> dictionary118 = new Dictionary<int, float>()
    {
      [48] = 2.188f,
      [49] = 2.1919f,
      [50] = 2.1958f,
      [51] = 2.1997f,
      [52] = 2.2036f,
      [53] = 2.2075f,
      [54] = 2.2114f,
      [55] = 2.2153f,
      [56] = 2.2192f,
      [57] = 2.2231f,
      [65] = 2.227f,
      [66] = 2.2309f,
      [67] = 2.2348f,
      [68] = 2.2387f,
      [69] = 2.2426f,
      [70] = 2.2465f
    };
    dictionary106[66] = dictionary118;
    Dictionary<int, float> dictionary119 = new Dictionary<int, float>()
    {
      [48] = 2.2504f,
      [49] = 2.2543f,
      [50] = 2.2582f,
      [51] = 2.2621f,
      [52] = 2.266f,
      [53] = 2.2699f,
      [54] = 2.2738f,
      [55] = 2.2777f,
      [56] = 2.2816f,
      [57] = 2.2855f,
      [65] = 2.2894f,
      [66] = 2.2933f,
      [67] = 2.2972f,
      [68] = 2.3011f,
      [69] = 2.305f,
      [70] = 2.3089f
    };
    dictionary106[67] = dictionary119;
    Dictionary<int, float> dictionary120 = new Dictionary<int, float>()
    {
      [48] = 2.3128f,
      [49] = 2.3167f,
      [50] = 2.3206f,
      [51] = 2.3245f,
      [52] = 2.3284f,
      [53] = 2.3323f,
      [54] = 2.3362f,
      [55] = 2.3401f,
      [56] = 2.344f,
      [57] = 2.3479f,
      [65] = 2.3518f,
      [66] = 2.3557f,
      [67] = 2.3596f,
      [68] = 2.3635f,
      [69] = 2.3674f,
      [70] = 2.3713f
    };
    dictionary106[68] = dictionary120;
    Dictionary<int, float> dictionary121 = new Dictionary<int, float>()
    {
      [48] = 2.3752f,
      [49] = 2.3791f,
      [50] = 2.383f,
      [51] = 2.3869f,
      [52] = 2.3908f,
      [53] = 2.3947f,
      [54] = 2.3986f,
      [55] = 2.4025f,
      [56] = 2.4064f,
      [57] = 2.4103f,
      [65] = 2.4142f,
      [66] = 2.4181f,
      [67] = 2.422f,
      [68] = 2.4259f,
      [69] = 2.4298f,
      [70] = 2.4337f
    };
    dictionary106[69] = dictionary121;
    Dictionary<int, float> dictionary122 = new Dictionary<int, float>()
    {
      [48] = 2.4376f,
      [49] = 2.4415f,
      [50] = 2.4454f,
      [51] = 2.4493f,
      [52] = 2.4532f,
      [53] = 2.4571f,
      [54] = 2.461f,
      [55] = 2.4649f,
      [56] = 2.4688f,
      [57] = 2.4727f,
      [65] = 2.4766f,
      [66] = 2.4805f,
      [67] = 2.4844f,
      [68] = 2.4883f,
      [69] = 2.4922f,
      [70] = 2.4961f
    };
    dictionary106[70] = dictionary122;
    // [70][54] is stored. The lookup getC3_65()[70][54][57][57] returns 2.0983f.
    dictionary54[54] = dictionary106;
    Dictionary<int, Dictionary<int, float>> dictionary123 = new Dictionary<int, Dictionary<int, float>>();
    // [70][56] starts at 0.5026, one ten-thousandth above the first cell of [70][52], and rises by
    // the same step of about 0.0039.
    Dictionary<int, float> dictionary124 = new Dictionary<int, float>()
    {
      [48] = 0.5026f,
      [49] = 0.5065f,
      [50] = 0.5104f,
      [51] = 0.5143f,
      [52] = 0.5182f,
      [53] = 0.5221f,
      [54] = 0.526f,
      [55] = 0.5299f,
      [56] = 0.5338f,
      [57] = 0.5377f,
      [65] = 0.5416f,
      [66] = 0.5455f,
      [67] = 0.5494f,
      [68] = 0.5533f,
      [69] = 0.5573f,
      [70] = 0.5612f
    };
    dictionary123[48] = dictionary124;
    Dictionary<int, float> dictionary125 = new Dictionary<int, float>()
    {
      [48] = 0.5651f,
      [49] = 0.569f,
      [50] = 0.5729f,
      [51] = 0.5768f,
      [52] = 0.5807f,
      [53] = 0.5846f,
      [54] = 0.5885f,
      [55] = 0.5924f,
      [56] = 0.5963f,
      [57] = 0.6002f,
      [65] = 0.6041f,
      [66] = 0.608f,
      [67] = 0.6119f,
      [68] = 0.6158f,
      [69] = 0.6198f,
      [70] = 0.6237f
    };
    dictionary123[49] = dictionary125;
    Dictionary<int, float> dictionary126 = new Dictionary<int, float>()
    {
      [48] = 0.6276f,
      [49] = 0.6315f,
      [50] = 0.6354f,
      [51] = 0.6393f,
      [52] = 0.6432f,
      [53] = 0.6471f,
      [54] = 0.651f,
      [55] = 0.6549f,
      [56] = 0.6588f,
      [57] = 0.6627f,
      [65] = 0.6666f,
      [66] = 0.6705f,
      [67] = 0.6744f,
      [68] = 0.6783f,
      [69] = 0.6823f,
      [70] = 0.6862f
    };
    dictionary123[50] = dictionary126;
    Dictionary<int, float> dictionary127 = new Dictionary<int, float>()
    {
      [48] = 0.6901f,
      [49] = 0.694f,
      [50] = 0.6979f,
      [51] = 0.7018f,
      [52] = 0.7057f,
      [53] = 0.7096f,
      [54] = 0.7135f,
      [55] = 0.7174f,
      [56] = 0.7213f,
      [57] = 0.7252f,
      [65] = 0.7291f,
      [66] = 0.733f,
      [67] = 0.7369f,
      [68] = 0.7408f,
      [69] = 0.7448f,
      [70] = 0.7487f
    };
    dictionary123[51] = dictionary127;
    Dictionary<int, float> dictionary128 = new Dictionary<int, float>()
    {
      [48] = 0.7526f,
      [49] = 0.7565f,
      [50] = 0.7604f,
      [51] = 0.7643f,
      [52] = 0.7682f,
      [53] = 0.7721f,
      [54] = 0.776f,
      [55] = 0.7799f,
      [56] = 0.7838f,
      [57] = 0.7877f,
      [65] = 0.7916f,
      [66] = 0.7955f,
      [67] = 0.7994f,
      [68] = 0.8033f,
      [69] = 0.8073f,
      [70] = 0.8112f
    };
    dictionary123[52] = dictionary128;
    Dictionary<int, float> dictionary129 = new Dictionary<int, float>()
    {
      [48] = 0.8151f,
      [49] = 0.819f,
      [50] = 0.8229f,
      [51] = 0.8268f,
      [52] = 0.8307f,
      [53] = 0.8346f,
      [54] = 0.8385f,
      [55] = 0.8424f,
      [56] = 0.8463f,
      [57] = 0.8502f,
      [65] = 0.8541f,
      [66] = 0.858f,
      [67] = 0.8619f,
      [68] = 0.8658f,
      [69] = 0.8698f,
      [70] = 0.8737f
    };
    dictionary123[53] = dictionary129;
    Dictionary<int, float> dictionary130 = new Dictionary<int, float>()
    {
      [48] = 0.8776f,
      [49] = 0.8815f,
      [50] = 0.8854f,
      [51] = 0.8893f,
      [52] = 0.8932f,
      [53] = 0.8971f,
      [54] = 0.901f,
      [55] = 0.9049f,
      [56] = 0.9088f,
      [57] = 0.9127f,
      [65] = 0.9166f,
      [66] = 0.9205f,
      [67] = 0.9244f,
      [68] = 0.9283f,
      [69] = 0.9322f,
      [70] = 0.9361f
    };
    dictionary123[54] = dictionary130;
    Dictionary<int, float> dictionary131 = new Dictionary<int, float>()
    {
      [48] = 0.94f,
      [49] = 0.9439f,
      [50] = 0.9478f,
      [51] = 0.9517f,
      [52] = 0.9556f,
      [53] = 0.9595f,
      [54] = 0.9634f,
      [55] = 0.9673f,
      [56] = 0.9712f,
      [57] = 0.9751f,
      [65] = 0.979f,
      [66] = 0.9829f,
      [67] = 0.9868f,
      [68] = 0.9907f,
      [69] = 0.9946f,
      [70] = 0.9985f
    };
    dictionary123[55] = dictionary131;
    // Row 56 of [70][56] starts at 1.0024, like the other low-range tables under top key 70.
    Dictionary<int, float> dictionary132 = new Dictionary<int, float>()
    {
      [48] = 1.0024f,
      [49] = 1.0063f,
      [50] = 1.0102f,
      [51] = 1.0141f,
      [52] = 1.018f,
      [53] = 1.0219f,
      [54] = 1.0258f,
      [55] = 1.0297f,
      [56] = 1.0336f,
      [57] = 1.0375f,
      [65] = 1.0414f,
      [66] = 1.0453f,
      [67] = 1.0492f,
      [68] = 1.0531f,
      [69] = 1.057f,
      [70] = 1.0609f
    };
    dictionary123[56] = dictionary132;
    Dictionary<int, float> dictionary133 = new Dictionary<int, float>()
    {
      [48] = 1.0648f,
      [49] = 1.0687f,
      [50] = 1.0726f,
      [51] = 1.0765f,
      [52] = 1.0804f,
      [53] = 1.0843f,
      [54] = 1.0882f,
      [55] = 1.0921f,
      [56] = 1.096f,
      [57] = 1.0999f,
      [65] = 1.1038f,
      [66] = 1.1077f,
      [67] = 1.1116f,
      [68] = 1.1155f,
      [69] = 1.1194f,
      [70] = 1.1233f
    };
    dictionary123[57] = dictionary133;
    Dictionary<int, float> dictionary134 = new Dictionary<int, float>()
    {
      [48] = 1.1272f,
      [49] = 1.1311f,
      [50] = 1.135f,
      [51] = 1.1389f,
      [52] = 1.1428f,
      [53] = 1.1467f,
      [54] = 1.1506f,
      [55] = 1.1545f,
      [56] = 1.1584f,
      [57] = 1.1623f,
      [65] = 1.1662f,
      [66] = 1.1701f,
      [67] = 1.174f,
      [68] = 1.1779f,
      [69] = 1.1818f,
      [70] = 1.1857f
    };
    dictionary123[65] = dictionary134;
    Dictionary<int, float> dictionary135 = new Dictionary<int, float>()
    {
      [48] = 1.1896f,
      [49] = 1.1935f,
      [50] = 1.1974f,
      [51] = 1.2013f,
      [52] = 1.2052f,
      [53] = 1.2091f,
      [54] = 1.213f,
      [55] = 1.2169f,
      [56] = 1.2208f,
      [57] = 1.2247f,
      [65] = 1.2286f,
      [66] = 1.2325f,
      [67] = 1.2364f,
      [68] = 1.2403f,
      [69] = 1.2442f,
      [70] = 1.2481f
    };
    dictionary123[66] = dictionary135;
    Dictionary<int, float> dictionary136 = new Dictionary<int, float>()
    {
      [48] = 1.252f,
      [49] = 1.2559f,
      [50] = 1.2598f,
      [51] = 1.2637f,
      [52] = 1.2676f,
      [53] = 1.2715f,
      [54] = 1.2754f,
      [55] = 1.2793f,
      [56] = 1.2832f,
      [57] = 1.2871f,
      [65] = 1.291f,
      [66] = 1.2949f,
      [67] = 1.2988f,
      [68] = 1.3027f,
      [69] = 1.3066f,
      [70] = 1.3105f
    };
    dictionary123[67] = dictionary136;
    Dictionary<int, float> dictionary137 = new Dictionary<int, float>()
    {
      [48] = 1.3144f,
      [49] = 1.3183f,
      [50] = 1.3222f,
      [51] = 1.3261f,
      [52] = 1.33f,
      [53] = 1.3339f,
      [54] = 1.3378f,
      [55] = 1.3417f,
      [56] = 1.3456f,
      [57] = 1.3495f,
      [65] = 1.3534f,
      [66] = 1.3573f,
      [67] = 1.3612f,
      [68] = 1.3651f,
      [69] = 1.369f,
      [70] = 1.3729f
    };
    dictionary123[68] = dictionary137;
    Dictionary<int, float> dictionary138 = new Dictionary<int, float>()
    {
      [48] = 1.3768f,
      [49] = 1.3807f,
      [50] = 1.3846f,
      [51] = 1.3885f,
      [52] = 1.3924f,
      [53] = 1.3963f,
      [54] = 1.4002f,
      [55] = 1.4041f,
      [56] = 1.408f,
      [57] = 1.4119f,
      [65] = 1.4158f,
      [66] = 1.4197f,
      [67] = 1.4236f,
      [68] = 1.4275f,
      [69] = 1.4314f,
      [70] = 1.4353f
    };
    dictionary123[69] = dictionary138;
    Dictionary<int, float> dictionary139 = new Dictionary<int, float>()
    {
      [48] = 1.4392f,
      [49] = 1.4431f,
      [50] = 1.447f,
      [51] = 1.4509f,
      [52] = 1.4548f,
      [53] = 1.4587f,
      [54] = 1.4626f,
      [55] = 1.4665f,
      [56] = 1.4704f,
      [57] = 1.4743f,
      [65] = 1.4782f,
      [66] = 1.4821f,
      [67] = 1.486f,
      [68] = 1.4899f,
      [69] = 1.4938f,
      [70] = 1.4977f
    };
    dictionary123[70] = dictionary139;
    // [70][56] is stored, spanning 0.5026 to 1.4977.
    dictionary54[56] = dictionary123;
    Dictionary<int, Dictionary<int, float>> dictionary140 = new Dictionary<int, Dictionary<int, float>>();
    // [70][65] carries the high range again, 1.5016 to 2.4961, with the same literals as [70][50]
    // and [70][54] in the cells compared, such as 2.1022 at row 57, key 65.
    Dictionary<int, float> dictionary141 = new Dictionary<int, float>()
    {
      [48] = 1.5016f,
      [49] = 1.5055f,
      [50] = 1.5094f,
      [51] = 1.5133f,
      [52] = 1.5172f,
      [53] = 1.5211f,
      [54] = 1.525f,
      [55] = 1.5289f,
      [56] = 1.5328f,
      [57] = 1.5367f,
      [65] = 1.5406f,
      [66] = 1.5445f,
      [67] = 1.5484f,
      [68] = 1.5523f,
      [69] = 1.5562f,
      [70] = 1.5601f
    };
    dictionary140[48] = dictionary141;
    Dictionary<int, float> dictionary142 = new Dictionary<int, float>()
    {
      [48] = 1.564f,
      [49] = 1.5679f,
      [50] = 1.5718f,
      [51] = 1.5757f,
      [52] = 1.5796f,
      [53] = 1.5835f,
      [54] = 1.5874f,
      [55] = 1.5913f,
      [56] = 1.5952f,
      [57] = 1.5991f,
      [65] = 1.603f,
      [66] = 1.6069f,
      [67] = 1.6108f,
      [68] = 1.6147f,
      [69] = 1.6186f,
      [70] = 1.6225f
    };
    dictionary140[49] = dictionary142;
    Dictionary<int, float> dictionary143 = new Dictionary<int, float>()
    {
      [48] = 1.6264f,
      [49] = 1.6303f,
      [50] = 1.6342f,
      [51] = 1.6381f,
      [52] = 1.642f,
      [53] = 1.6459f,
      [54] = 1.6498f,
      [55] = 1.6537f,
      [56] = 1.6576f,
      [57] = 1.6615f,
      [65] = 1.6654f,
      [66] = 1.6693f,
      [67] = 1.6732f,
      [68] = 1.6771f,
      [69] = 1.681f,
      [70] = 1.6849f
    };
    dictionary140[50] = dictionary143;
    Dictionary<int, float> dictionary144 = new Dictionary<int, float>()
    {
      [48] = 1.6888f,
      [49] = 1.6927f,
      [50] = 1.6966f,
      [51] = 1.7005f,
      [52] = 1.7044f,
      [53] = 1.7083f,
      [54] = 1.7122f,
      [55] = 1.7161f,
      [56] = 1.72f,
      [57] = 1.7239f,
      [65] = 1.7278f,
      [66] = 1.7317f,
      [67] = 1.7356f,
      [68] = 1.7395f,
      [69] = 1.7434f,
      [70] = 1.7473f
    };
    dictionary140[51] = dictionary144;
    Dictionary<int, float> dictionary145 = new Dictionary<int, float>()
    {
      [48] = 1.7512f,
      [49] = 1.7551f,
      [50] = 1.759f,
      [51] = 1.7629f,
      [52] = 1.7668f,
      [53] = 1.7707f,
      [54] = 1.7746f,
      [55] = 1.7785f,
      [56] = 1.7824f,
      [57] = 1.7863f,
      [65] = 1.7902f,
      [66] = 1.7941f,
      [67] = 1.798f,
      [68] = 1.8019f,
      [69] = 1.8058f,
      [70] = 1.8097f
    };
    dictionary140[52] = dictionary145;
    Dictionary<int, float> dictionary146 = new Dictionary<int, float>()
    {
      [48] = 1.8136f,
      [49] = 1.8175f,
      [50] = 1.8214f,
      [51] = 1.8253f,
      [52] = 1.8292f,
      [53] = 1.8331f,
      [54] = 1.837f,
      [55] = 1.8409f,
      [56] = 1.8448f,
      [57] = 1.8487f,
      [65] = 1.8526f,
      [66] = 1.8565f,
      [67] = 1.8604f,
      [68] = 1.8643f,
      [69] = 1.8682f,
      [70] = 1.8721f
    };
    dictionary140[53] = dictionary146;
    Dictionary<int, float> dictionary147 = new Dictionary<int, float>()
    {
      [48] = 1.876f,
      [49] = 1.8799f,
      [50] = 1.8838f,
      [51] = 1.8877f,
      [52] = 1.8916f,
      [53] = 1.8955f,
      [54] = 1.8994f,
      [55] = 1.9033f,
      [56] = 1.9072f,
      [57] = 1.9111f,
      [65] = 1.915f,
      [66] = 1.9189f,
      [67] = 1.9228f,
      [68] = 1.9267f,
      [69] = 1.9306f,
      [70] = 1.9345f
    };
    dictionary140[54] = dictionary147;
    Dictionary<int, float> dictionary148 = new Dictionary<int, float>()
    {
      [48] = 1.9384f,
      [49] = 1.9423f,
      [50] = 1.9462f,
      [51] = 1.9501f,
      [52] = 1.954f,
      [53] = 1.9579f,
      [54] = 1.9618f,
      [55] = 1.9657f,
      [56] = 1.9696f,
      [57] = 1.9735f,
      [65] = 1.9774f,
      [66] = 1.9813f,
      [67] = 1.9852f,
      [68] = 1.9891f,
      [69] = 1.993f,
      [70] = 1.9969f
    };
    dictionary140[55] = dictionary148;
    Dictionary<int, float> dictionary149 = new Dictionary<int, float>()
    {
      [48] = 2.0008f,
      [49] = 2.0047f,
      [50] = 2.0086f,
      [51] = 2.0125f,
      [52] = 2.0164f,
      [53] = 2.0203f,
      [54] = 2.0242f,
      [55] = 2.0281f,
      [56] = 2.032f,
      [57] = 2.0359f,
      [65] = 2.0398f,
      [66] = 2.0437f,
      [67] = 2.0476f,
      [68] = 2.0515f,
      [69] = 2.0554f,
      [70] = 2.0593f
    };
    dictionary140[56] = dictionary149;
    // Row 57 of [70][65] runs from 2.0632 to 2.1217. getC3_65()[70][65][57][48] returns 2.0632f.
    Dictionary<int, float> dictionary150 = new Dictionary<int, float>()
    {
      [48] = 2.0632f,
      [49] = 2.0671f,
      [50] = 2.071f,
      [51] = 2.0749f,
      [52] = 2.0788f,
      [53] = 2.0827f,
      [54] = 2.0866f,
      [55] = 2.0905f,
      [56] = 2.0944f,
      [57] = 2.0983f,
      [65] = 2.1022f,
      [66] = 2.1061f,
      [67] = 2.11f,
      [68] = 2.1139f,
      [69] = 2.1178f,
      [70] = 2.1217f
    };
    dictionary140[57] = dictionary150;
    Dictionary<int, float> dictionary151 = new Dictionary<int, float>()
    {
      [48] = 2.1256f,
      [49] = 2.1295f,
      [50] = 2.1334f,
      [51] = 2.1373f,
      [52] = 2.1412f,
      [53] = 2.1451f,
      [54] = 2.149f,
      [55] = 2.1529f,
      [56] = 2.1568f,
      [57] = 2.1607f,
      [65] = 2.1646f,
      [66] = 2.1685f,
      [67] = 2.1724f,
      [68] = 2.1763f,
      [69] = 2.1802f,
      [70] = 2.1841f
    };
    dictionary140[65] = dictionary151;
    Dictionary<int, float> dictionary152 = new Dictionary<int, float>()
    {
      [48] = 2.188f,
      [49] = 2.1919f,
      [50] = 2.1958f,
      [51] = 2.1997f,
      [52] = 2.2036f,
      [53] = 2.2075f,
      [54] = 2.2114f,
      [55] = 2.2153f,
      [56] = 2.2192f,
      [57] = 2.2231f,
      [65] = 2.227f,
      [66] = 2.2309f,
      [67] = 2.2348f,
      [68] = 2.2387f,
      [69] = 2.2426f,
      [70] = 2.2465f
    };
    dictionary140[66] = dictionary152;
    Dictionary<int, float> dictionary153 = new Dictionary<int, float>()
    {
      [48] = 2.2504f,
      [49] = 2.2543f,
      [50] = 2.2582f,
      [51] = 2.2621f,
      [52] = 2.266f,
      [53] = 2.2699f,
      [54] = 2.2738f,
      [55] = 2.2777f,
      [56] = 2.2816f,
      [57] = 2.2855f,
      [65] = 2.2894f,
      [66] = 2.2933f,
      [67] = 2.2972f,
      [68] = 2.3011f,
      [69] = 2.305f,
      [70] = 2.3089f
    };
    dictionary140[67] = dictionary153;
    Dictionary<int, float> dictionary154 = new Dictionary<int, float>()
    {
      [48] = 2.3128f,
      [49] = 2.3167f,
      [50] = 2.3206f,
      [51] = 2.3245f,
      [52] = 2.3284f,
      [53] = 2.3323f,
      [54] = 2.3362f,
      [55] = 2.3401f,
      [56] = 2.344f,
      [57] = 2.3479f,
      [65] = 2.3518f,
      [66] = 2.3557f,
      [67] = 2.3596f,
      [68] = 2.3635f,
      [69] = 2.3674f,
      [70] = 2.3713f
    };
    dictionary140[68] = dictionary154;
    Dictionary<int, float> dictionary155 = new Dictionary<int, float>()
    {
      [48] = 2.3752f,
      [49] = 2.3791f,
      [50] = 2.383f,
      [51] = 2.3869f,
      [52] = 2.3908f,
      [53] = 2.3947f,
      [54] = 2.3986f,
      [55] = 2.4025f,
      [56] = 2.4064f,
      [57] = 2.4103f,
      [65] = 2.4142f,
      [66] = 2.4181f,
      [67] = 2.422f,
      [68] = 2.4259f,
      [69] = 2.4298f,
      [70] = 2.4337f
    };
    dictionary140[69] = dictionary155;
    Dictionary<int, float> dictionary156 = new Dictionary<int, float>()
    {
      [48] = 2.4376f,
      [49] = 2.4415f,
      [50] = 2.4454f,
      [51] = 2.4493f,
      [52] = 2.4532f,
      [53] = 2.4571f,
      [54] = 2.461f,
      [55] = 2.4649f,
      [56] = 2.4688f,
      [57] = 2.4727f,
      [65] = 2.4766f,
      [66] = 2.4805f,
      [67] = 2.4844f,
      [68] = 2.4883f,
      [69] = 2.4922f,
      [70] = 2.4961f
    };
    dictionary140[70] = dictionary156;
    // [70][65] is stored. Top key 70 now has six of its eight second-level keys.
    dictionary54[65] = dictionary140;
    Dictionary<int, Dictionary<int, float>> dictionary157 = new Dictionary<int, Dictionary<int, float>>();
    // [70][67] starts at 0.5026, like [70][56], but some cells drift from it. [70][56][48][53] is
    // 0.5221 and [70][67][48][53] is 0.5222. [70][67][55][48] is 0.9401, against 0.94 in [70][56].
    Dictionary<int, float> dictionary158 = new Dictionary<int, float>()
    {
      [48] = 0.5026f,
      [49] = 0.5065f,
      [50] = 0.5104f,
      [51] = 0.5143f,
      [52] = 0.5182f,
      [53] = 0.5222f,
      [54] = 0.5261f,
      [55] = 0.53f,
      [56] = 0.5339f,
      [57] = 0.5378f,
      [65] = 0.5417f,
      [66] = 0.5456f,
      [67] = 0.5495f,
      [68] = 0.5534f,
      [69] = 0.5573f,
      [70] = 0.5612f
    };
    dictionary157[48] = dictionary158;
    Dictionary<int, float> dictionary159 = new Dictionary<int, float>()
    {
      [48] = 0.5651f,
      [49] = 0.569f,
      [50] = 0.5729f,
      [51] = 0.5768f,
      [52] = 0.5807f,
      [53] = 0.5847f,
      [54] = 0.5886f,
      [55] = 0.5925f,
      [56] = 0.5964f,
      [57] = 0.6003f,
      [65] = 0.6042f,
      [66] = 0.6081f,
      [67] = 0.612f,
      [68] = 0.6159f,
      [69] = 0.6198f,
      [70] = 0.6237f
    };
    dictionary157[49] = dictionary159;
    Dictionary<int, float> dictionary160 = new Dictionary<int, float>()
    {
      [48] = 0.6276f,
      [49] = 0.6315f,
      [50] = 0.6354f,
      [51] = 0.6393f,
      [52] = 0.6432f,
      [53] = 0.6472f,
      [54] = 0.6511f,
      [55] = 0.655f,
      [56] = 0.6589f,
      [57] = 0.6628f,
      [65] = 0.6667f,
      [66] = 0.6706f,
      [67] = 0.6745f,
      [68] = 0.6784f,
      [69] = 0.6823f,
      [70] = 0.6862f
    };
    dictionary157[50] = dictionary160;
    Dictionary<int, float> dictionary161 = new Dictionary<int, float>()
    {
      [48] = 0.6901f,
      [49] = 0.694f,
      [50] = 0.6979f,
      [51] = 0.7018f,
      [52] = 0.7057f,
      [53] = 0.7097f,
      [54] = 0.7136f,
      [55] = 0.7175f,
      [56] = 0.7214f,
      [57] = 0.7253f,
      [65] = 0.7292f,
      [66] = 0.7331f,
      [67] = 0.737f,
      [68] = 0.7409f,
      [69] = 0.7448f,
      [70] = 0.7487f
    };
    dictionary157[51] = dictionary161;
    Dictionary<int, float> dictionary162 = new Dictionary<int, float>()
    {
      [48] = 0.7526f,
      [49] = 0.7565f,
      [50] = 0.7604f,
      [51] = 0.7643f,
      [52] = 0.7682f,
      [53] = 0.7721f,
      [54] = 0.7761f,
      [55] = 0.78f,
      [56] = 0.7839f,
      [57] = 0.7878f,
      [65] = 0.7917f,
      [66] = 0.7956f,
      [67] = 0.7995f,
      [68] = 0.8034f,
      [69] = 0.8073f,
      [70] = 0.8112f
    };
    dictionary157[52] = dictionary162;
    Dictionary<int, float> dictionary163 = new Dictionary<int, float>()
    {
      [48] = 0.8151f,
      [49] = 0.819f,
      [50] = 0.8229f,
      [51] = 0.8268f,
      [52] = 0.8307f,
      [53] = 0.8347f,
      [54] = 0.8386f,
      [55] = 0.8425f,
      [56] = 0.8464f,
      [57] = 0.8503f,
      [65] = 0.8542f,
      [66] = 0.8581f,
      [67] = 0.862f,
      [68] = 0.8659f,
      [69] = 0.8698f,
      [70] = 0.8737f
    };
    dictionary157[53] = dictionary163;
    Dictionary<int, float> dictionary164 = new Dictionary<int, float>()
    {
      [48] = 0.8776f,
      [49] = 0.8815f,
      [50] = 0.8854f,
      [51] = 0.8893f,
      [52] = 0.8932f,
      [53] = 0.8971f,
      [54] = 0.9011f,
      [55] = 0.905f,
      [56] = 0.9089f,
      [57] = 0.9128f,
      [65] = 0.9167f,
      [66] = 0.9206f,
      [67] = 0.9245f,
      [68] = 0.9284f,
      [69] = 0.9323f,
      [70] = 0.9362f
    };
    dictionary157[54] = dictionary164;
    Dictionary<int, float> dictionary165 = new Dictionary<int, float>()
    {
      [48] = 0.9401f,
      [49] = 0.944f,
      [50] = 0.9479f,
      [51] = 0.9518f,
      [52] = 0.9557f,
      [53] = 0.9596f,
      [54] = 0.9635f,
      [55] = 0.9674f,
      [56] = 0.9713f,
      [57] = 0.9752f,
      [65] = 0.9791f,
      [66] = 0.983f,
      [67] = 0.9869f,
      [68] = 0.9908f,
      [69] = 0.9947f,
      [70] = 0.9986f
    };
    dictionary157[55] = dictionary165;
    // Row 56 of [70][67] begins at 1.0025, one ten-thousandth above the 1.0024 in [70][48],
    // [70][52] and [70][56]. In this table the offset persists above 1.0.
    Dictionary<int, float> dictionary166 = new Dictionary<int, float>()
    {
      [48] = 1.0025f,
      [49] = 1.0064f,
      [50] = 1.0103f,
      [51] = 1.0142f,
      [52] = 1.0181f,
      [53] = 1.022f,
      [54] = 1.0259f,
      [55] = 1.0298f,
      [56] = 1.0337f,
      [57] = 1.0376f,
      [65] = 1.0415f,
      [66] = 1.0454f,
      [67] = 1.0493f,
      [68] = 1.0532f,
      [69] = 1.0571f,
      [70] = 1.061f
    };
    dictionary157[56] = dictionary166;
    Dictionary<int, float> dictionary167 = new Dictionary<int, float>()
    {
      [48] = 1.0649f,
      [49] = 1.0688f,
      [50] = 1.0727f,
      [51] = 1.0766f,
      [52] = 1.0805f,
      [53] = 1.0844f,
      [54] = 1.0883f,
      [55] = 1.0922f,
      [56] = 1.0961f,
      [57] = 1.1f,
      [65] = 1.1039f,
      [66] = 1.1078f,
      [67] = 1.1117f,
      [68] = 1.1156f,
      [69] = 1.1195f,
      [70] = 1.1234f
    };
    dictionary157[57] = dictionary167;
    Dictionary<int, float> dictionary168 = new Dictionary<int, float>()
    {
      [48] = 1.1273f,
      [49] = 1.1312f,
      [50] = 1.1351f,
      [51] = 1.139f,
      [52] = 1.1429f,
      [53] = 1.1468f,
      [54] = 1.1507f,
      [55] = 1.1546f,
      [56] = 1.1585f,
      [57] = 1.1624f,
      [65] = 1.1663f,
      [66] = 1.1702f,
      [67] = 1.1741f,
      [68] = 1.178f,
      [69] = 1.1819f,
      [70] = 1.1858f
    };
    dictionary157[65] = dictionary168;
    Dictionary<int, float> dictionary169 = new Dictionary<int, float>()
    {
      [48] = 1.1897f,
      [49] = 1.1936f,
      [50] = 1.1975f,
      [51] = 1.2014f,
      [52] = 1.2053f,
      [53] = 1.2092f,
      [54] = 1.2131f,
      [55] = 1.217f,
      [56] = 1.2209f,
      [57] = 1.2248f,
      [65] = 1.2287f,
      [66] = 1.2326f,
      [67] = 1.2365f,
      [68] = 1.2404f,
      [69] = 1.2443f,
      [70] = 1.2482f
    };
    dictionary157[66] = dictionary169;
    Dictionary<int, float> dictionary170 = new Dictionary<int, float>()
    {
      [48] = 1.2521f,
      [49] = 1.256f,
      [50] = 1.2599f,
      [51] = 1.2638f,
      [52] = 1.2677f,
      [53] = 1.2716f,
      [54] = 1.2755f,
      [55] = 1.2794f,
      [56] = 1.2833f,
      [57] = 1.2872f,
      [65] = 1.2911f,
      [66] = 1.295f,
      [67] = 1.2989f,
      [68] = 1.3028f,
      [69] = 1.3067f,
      [70] = 1.3106f
    };
    dictionary157[67] = dictionary170;
    Dictionary<int, float> dictionary171 = new Dictionary<int, float>()
    {
      [48] = 1.3145f,
      [49] = 1.3184f,
      [50] = 1.3223f,
      [51] = 1.3262f,
      [52] = 1.3301f,
      [53] = 1.334f,
      [54] = 1.3379f,
      [55] = 1.3418f,
      [56] = 1.3457f,
      [57] = 1.3496f,
      [65] = 1.3535f,
      [66] = 1.3574f,
      [67] = 1.3613f,
      [68] = 1.3652f,
      [69] = 1.3691f,
      [70] = 1.373f
    };
    dictionary157[68] = dictionary171;
    Dictionary<int, float> dictionary172 = new Dictionary<int, float>()
    {
      [48] = 1.3769f,
      [49] = 1.3808f,
      [50] = 1.3847f,
      [51] = 1.3886f,
      [52] = 1.3925f,
      [53] = 1.3964f,
      [54] = 1.4003f,
      [55] = 1.4042f,
      [56] = 1.4081f,
      [57] = 1.412f,
      [65] = 1.4159f,
      [66] = 1.4198f,
      [67] = 1.4237f,
      [68] = 1.4276f,
      [69] = 1.4315f,
      [70] = 1.4354f
    };
    dictionary157[69] = dictionary172;
    Dictionary<int, float> dictionary173 = new Dictionary<int, float>()
    {
      [48] = 1.4393f,
      [49] = 1.4432f,
      [50] = 1.4471f,
      [51] = 1.451f,
      [52] = 1.4549f,
      [53] = 1.4588f,
      [54] = 1.4627f,
      [55] = 1.4666f,
      [56] = 1.4705f,
      [57] = 1.4744f,
      [65] = 1.4783f,
      [66] = 1.4822f,
      [67] = 1.4861f,
      [68] = 1.49f,
      [69] = 1.4939f,
      [70] = 1.4978f
    };
    dictionary157[70] = dictionary173;
    // [70][67] is stored, spanning 0.5026 to 1.4978.
    dictionary54[67] = dictionary157;
    Dictionary<int, Dictionary<int, float>> dictionary174 = new Dictionary<int, Dictionary<int, float>>();
    // [70][69], the last table, runs from 1.5017 to 2.4962. Cells compared sit one ten-thousandth
    // above [70][65]: 1.5017 against 1.5016 at row 48, key 48, and 1.9385 against 1.9384 at row
    // 55, key 48.
    Dictionary<int, float> dictionary175 = new Dictionary<int, float>()
    {
      [48] = 1.5017f,
      [49] = 1.5056f,
      [50] = 1.5095f,
      [51] = 1.5134f,
      [52] = 1.5173f,
      [53] = 1.5212f,
      [54] = 1.5251f,
      [55] = 1.529f,
      [56] = 1.5329f,
      [57] = 1.5368f,
      [65] = 1.5407f,
      [66] = 1.5446f,
      [67] = 1.5485f,
      [68] = 1.5524f,
      [69] = 1.5563f,
      [70] = 1.5602f
    };
    dictionary174[48] = dictionary175;
    Dictionary<int, float> dictionary176 = new Dictionary<int, float>()
    {
      [48] = 1.5641f,
      [49] = 1.568f,
      [50] = 1.5719f,
      [51] = 1.5758f,
      [52] = 1.5797f,
      [53] = 1.5836f,
      [54] = 1.5875f,
      [55] = 1.5914f,
      [56] = 1.5953f,
      [57] = 1.5992f,
      [65] = 1.6031f,
      [66] = 1.607f,
      [67] = 1.6109f,
      [68] = 1.6148f,
      [69] = 1.6187f,
      [70] = 1.6226f
    };
    dictionary174[49] = dictionary176;
    Dictionary<int, float> dictionary177 = new Dictionary<int, float>()
    {
      [48] = 1.6265f,
      [49] = 1.6304f,
      [50] = 1.6343f,
      [51] = 1.6382f,
      [52] = 1.6421f,
      [53] = 1.646f,
      [54] = 1.6499f,
      [55] = 1.6538f,
      [56] = 1.6577f,
      [57] = 1.6616f,
      [65] = 1.6655f,
      [66] = 1.6694f,
      [67] = 1.6733f,
      [68] = 1.6772f,
      [69] = 1.6811f,
      [70] = 1.685f
    };
    dictionary174[50] = dictionary177;
    Dictionary<int, float> dictionary178 = new Dictionary<int, float>()
    {
      [48] = 1.6889f,
      [49] = 1.6928f,
      [50] = 1.6967f,
      [51] = 1.7006f,
      [52] = 1.7045f,
      [53] = 1.7084f,
      [54] = 1.7123f,
      [55] = 1.7162f,
      [56] = 1.7201f,
      [57] = 1.724f,
      [65] = 1.7279f,
      [66] = 1.7318f,
      [67] = 1.7357f,
      [68] = 1.7396f,
      [69] = 1.7435f,
      [70] = 1.7474f
    };
    dictionary174[51] = dictionary178;
    Dictionary<int, float> dictionary179 = new Dictionary<int, float>()
    {
      [48] = 1.7513f,
      [49] = 1.7552f,
      [50] = 1.7591f,
      [51] = 1.763f,
      [52] = 1.7669f,
      [53] = 1.7708f,
      [54] = 1.7747f,
      [55] = 1.7786f,
      [56] = 1.7825f,
      [57] = 1.7864f,
      [65] = 1.7903f,
      [66] = 1.7942f,
      [67] = 1.7981f,
      [68] = 1.802f,
      [69] = 1.8059f,
      [70] = 1.8098f
    };
    dictionary174[52] = dictionary179;
    Dictionary<int, float> dictionary180 = new Dictionary<int, float>()
    {
      [48] = 1.8137f,
      [49] = 1.8176f,
      [50] = 1.8215f,
      [51] = 1.8254f,
      [52] = 1.8293f,
      [53] = 1.8332f,
      [54] = 1.8371f,
      [55] = 1.841f,
      [56] = 1.8449f,
      [57] = 1.8488f,
      [65] = 1.8527f,
      [66] = 1.8566f,
      [67] = 1.8605f,
      [68] = 1.8644f,
      [69] = 1.8683f,
      [70] = 1.8722f
    };
    dictionary174[53] = dictionary180;
    Dictionary<int, float> dictionary181 = new Dictionary<int, float>()
    {
      [48] = 1.8761f,
      [49] = 1.88f,
      [50] = 1.8839f,
      [51] = 1.8878f,
      [52] = 1.8917f,
      [53] = 1.8956f,
      [54] = 1.8995f,
      [55] = 1.9034f,
      [56] = 1.9073f,
      [57] = 1.9112f,
      [65] = 1.9151f,
      [66] = 1.919f,
      [67] = 1.9229f,
      [68] = 1.9268f,
      [69] = 1.9307f,
      [70] = 1.9346f
    };
    dictionary174[54] = dictionary181;
    Dictionary<int, float> dictionary182 = new Dictionary<int, float>()
    {
      [48] = 1.9385f,
      [49] = 1.9424f,
      [50] = 1.9463f,
      [51] = 1.9502f,
      [52] = 1.9541f,
      [53] = 1.958f,
      [54] = 1.9619f,
      [55] = 1.9658f,
      [56] = 1.9697f,
      [57] = 1.9736f,
      [65] = 1.9775f,
      [66] = 1.9814f,
      [67] = 1.9853f,
      [68] = 1.9892f,
      [69] = 1.9931f,
      [70] = 1.997f
    };
    dictionary174[55] = dictionary182;
    // Row 56 of [70][69] begins at 2.0009, where the same cell in [70][50], [70][54] and [70][65]
    // is 2.0008.
    Dictionary<int, float> dictionary183 = new Dictionary<int, float>()
    {
      [48] = 2.0009f,
      [49] = 2.0048f,
      [50] = 2.0087f,
      [51] = 2.0126f,
      [52] = 2.0165f,
      [53] = 2.0204f,
      [54] = 2.0243f,
      [55] = 2.0282f,
      [56] = 2.0321f,
      [57] = 2.036f,
      [65] = 2.0399f,
      [66] = 2.0438f,
      [67] = 2.0477f,
      [68] = 2.0516f,
      [69] = 2.0555f,
      [70] = 2.0594f
    };
    dictionary174[56] = dictionary183;
    Dictionary<int, float> dictionary184 = new Dictionary<int, float>()
    {
      [48] = 2.0633f,
      [49] = 2.0672f,
      [50] = 2.0711f,
      [51] = 2.075f,
      [52] = 2.0789f,
      [53] = 2.0828f,
      [54] = 2.0867f,
      [55] = 2.0906f,
      [56] = 2.0945f,
      [57] = 2.0984f,
      [65] = 2.1023f,
      [66] = 2.1062f,
      [67] = 2.1101f,
      [68] = 2.114f,
      [69] = 2.1179f,
      [70] = 2.1218f
    };
    dictionary174[57] = dictionary184;
    Dictionary<int, float> dictionary185 = new Dictionary<int, float>()
    {
      [48] = 2.1257f,
      [49] = 2.1296f,
      [50] = 2.1335f,
      [51] = 2.1374f,
      [52] = 2.1413f,
      [53] = 2.1452f,
      [54] = 2.1491f,
      [55] = 2.153f,
      [56] = 2.1569f,
      [57] = 2.1608f,
      [65] = 2.1647f,
      [66] = 2.1686f,
      [67] = 2.1725f,
      [68] = 2.1764f,
      [69] = 2.1803f,
      [70] = 2.1842f
    };
    dictionary174[65] = dictionary185;
    Dictionary<int, float> dictionary186 = new Dictionary<int, float>()
    {
      [48] = 2.1881f,
      [49] = 2.192f,
      [50] = 2.1959f,
      [51] = 2.1998f,
      [52] = 2.2037f,
      [53] = 2.2076f,
      [54] = 2.2115f,
      [55] = 2.2154f,
      [56] = 2.2193f,
      [57] = 2.2232f,
      [65] = 2.2271f,
      [66] = 2.231f,
      [67] = 2.2349f,
      [68] = 2.2388f,
      [69] = 2.2427f,
      [70] = 2.2466f
    };
    dictionary174[66] = dictionary186;
    Dictionary<int, float> dictionary187 = new Dictionary<int, float>()
    {
      [48] = 2.2505f,
      [49] = 2.2544f,
      [50] = 2.2583f,
      [51] = 2.2622f,
      [52] = 2.2661f,
      [53] = 2.27f,
      [54] = 2.2739f,
      [55] = 2.2778f,
      [56] = 2.2817f,
      [57] = 2.2856f,
      [65] = 2.2895f,
      [66] = 2.2934f,
      [67] = 2.2973f,
      [68] = 2.3012f,
      [69] = 2.3051f,
      [70] = 2.309f
    };
    dictionary174[67] = dictionary187;
    Dictionary<int, float> dictionary188 = new Dictionary<int, float>()
    {
      [48] = 2.3129f,
      [49] = 2.3168f,
      [50] = 2.3207f,
      [51] = 2.3246f,
      [52] = 2.3285f,
      [53] = 2.3324f,
      [54] = 2.3363f,
      [55] = 2.3402f,
      [56] = 2.3441f,
      [57] = 2.348f,
      [65] = 2.3519f,
      [66] = 2.3558f,
      [67] = 2.3597f,
      [68] = 2.3636f,
      [69] = 2.3675f,
      [70] = 2.3714f
    };
    dictionary174[68] = dictionary188;
    Dictionary<int, float> dictionary189 = new Dictionary<int, float>()
    {
      [48] = 2.3753f,
      [49] = 2.3792f,
      [50] = 2.3831f,
      [51] = 2.387f,
      [52] = 2.3909f,
      [53] = 2.3948f,
      [54] = 2.3987f,
      [55] = 2.4026f,
      [56] = 2.4065f,
      [57] = 2.4104f,
      [65] = 2.4143f,
      [66] = 2.4182f,
      [67] = 2.4221f,
      [68] = 2.426f,
      [69] = 2.4299f,
      [70] = 2.4338f
    };
    dictionary174[69] = dictionary189;
    // The final row runs from 2.4377 to 2.4962. Its last value, at [70][69][70][70], is the
    // largest number in the tree.
    Dictionary<int, float> dictionary190 = new Dictionary<int, float>()
    {
      [48] = 2.4377f,
      [49] = 2.4416f,
      [50] = 2.4455f,
      [51] = 2.4494f,
      [52] = 2.4533f,
      [53] = 2.4572f,
      [54] = 2.4611f,
      [55] = 2.465f,
      [56] = 2.4689f,
      [57] = 2.4728f,
      [65] = 2.4767f,
      [66] = 2.4806f,
      [67] = 2.4845f,
      [68] = 2.4884f,
      [69] = 2.4923f,
      [70] = 2.4962f
    };
    // The row is stored under third index 70, the last third-index key of [70][69].
    dictionary174[70] = dictionary190;
    // [70][69] is stored, completing the eight second-level keys under top key 70, all of them
    // filled.
    dictionary54[69] = dictionary174;
    // Top key 70 is the last one added, so the root now holds eight keys. No further writes
    // follow, and the caller receives exactly this structure.
    c365[70] = dictionary54;
    // Returns the newly built root. Nothing else keeps a reference to it, so the tree lives only
    // as long as the caller holds it. Building it again costs another 383 dictionary allocations
    // and 2560 float insertions.
    return c365;
  }
}
