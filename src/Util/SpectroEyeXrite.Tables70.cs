/*
 * Builds a sparse four-level lookup tree that turns a four-character upper-case hex code into one
 * float reading, resolving one character code per level from the first character to the last. The
 * one method here creates every level with new Dictionary objects, links each child into its
 * parent with Add, and returns the root. Nothing is cached or shared with other members, so each
 * call pays for the full build and hands the caller a private tree. Under '8' to 'D', and under
 * "E2", "E4", "E6", "EA", "EC" and "EE", every leaf is empty, so only codes "E0xx", "E88x" to
 * "E8Fx" and 'F' followed by an even digit give numbers. A caller indexes with int character codes
 * such as (int)'F' and has to stop at the first missing key or empty leaf.
 */
using System.Collections.Generic;

namespace ZalviBex.Util
{
    /// <summary>
    /// Fixed lookup table keyed by hexadecimal digit characters. Every key at every level is the
    /// int code of an upper-case digit: '0'-'9' are 48-57 and 'A'-'F' are 65-70. Lower-case 'a'-'f'
    /// (97-102) are never keys, so a code has to be upper-cased before lookup. The class holds no
    /// state, so any instance returns the same table.
    /// </summary>
    partial class SpectroEyeXrite
    {

		/// <summary>
		/// Returns a four-level tree indexed by the four characters of a code, most significant
		/// first, with the float reading at the bottom. Because char converts implicitly to int,
		/// table['F']['0']['A']['3'] is a valid lookup; it resolves to [70][48][65][51] and gives
		/// 1.1401. The tree is sparse. The first digit must be '8'-'F'; after '8'-'D' only second
		/// digit '0' exists; after 'E' and 'F' only even second digits exist. Some third-level
		/// entries hold empty leaves. Indexing a missing key at any level throws
		/// KeyNotFoundException, so for untrusted input use TryGetValue level by level. Every call
		/// builds the whole tree again: 352 leaf dictionaries and 2432 values. Callers that look up
		/// repeatedly should keep one returned instance rather than calling this per reading.
		/// </summary>
		public  Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_70() 
		{
			// Top level, keyed by the first digit. Only 56-70 ('8'-'F') are added, so a code
			// beginning '0'-'7' fails right here. Dictionary.Add throws ArgumentException on a
			// repeated key, so a duplicated line when editing this table makes every call fail,
			// not just the affected lookup.
			Dictionary < int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> data1 = new Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>>();

            // Second level under first digit '8'. It gets only key 48 ('0'), so any '8' code whose
            // second digit is not '0' throws before reaching the empty leaves below.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data2 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "80". All sixteen third digits are present, so lookups get one
            // level further than with a missing key. However, every leaf below is empty, so no
            // four-digit code starting "80" yields a value.
            Dictionary<int, Dictionary<int, float>> data3 = new Dictionary<int, Dictionary<int, float>>();

            // Empty leaf. ContainsKey is false and TryGetValue returns false for every fourth
            // digit, and the indexer throws. A caller cannot tell this "known but unfilled" slot
            // from a missing one except by checking Count == 0.
            Dictionary<int, float> data4_1 = new Dictionary<int, float>();


            // The leaf is added before it is filled (here it never is). That order is harmless
            // because the parent stores a reference to the same Dictionary object; values added to
            // data4_1 later would still be visible through data3.
            data3.Add(48, data4_1);

            // Each third digit gets its own new Dictionary rather than sharing one empty instance.
            // Because the objects are separate, anything later stored in the "801x" leaf would
            // stay out of the fifteen other leaves under "80".
            Dictionary<int, float> data4_2 = new Dictionary<int, float>();

            // Key 49 is the code of '1'. The chain table[56][48][49] succeeds and hands back this
            // empty leaf; only the fourth index, for any code "801x", throws KeyNotFoundException.
            data3.Add(49, data4_2);

            // The variable suffix runs one ahead of the digit it serves: data4_3 is the leaf for
            // third digit '2'. Keeping each declaration right beside its Add makes a skipped or
            // doubled key easy to see.
            Dictionary<int, float> data4_3 = new Dictionary<int, float>();

            // Key 50 is '2'. A second Add under 50 here would throw ArgumentException and abort
            // the whole build, so no tree at all would be returned, not just a broken branch.
            data3.Add(50, data4_3);

            // Leaf for "803x"; like every other leaf under "80" it keeps Count 0.
            Dictionary<int, float> data4_4 = new Dictionary<int, float>();

            // Key 51 is '3'. A trace of "8033": [56] finds the '8' subtree, [48] the "80" table,
            // [51] this leaf, and the final [51] throws because the leaf has no entries.
            data3.Add(51, data4_4);
            // Leaf for "804x". Third-digit keys for the numerals are 48 plus the digit, so digit 4
            // gives 52.
            Dictionary<int, float> data4_5 = new Dictionary<int, float>();

            // Key 52 is '4'. The order of the Add calls, 48, 49, 50 and so on, has no effect on
            // lookups, because Dictionary finds an entry by hashing its key, not by its position.
            data3.Add(52, data4_5);

            // Leaf for "805x", empty like its siblings.
            Dictionary<int, float> data4_6 = new Dictionary<int, float>();

            // Key 53 is '5'. ContainsKey(53) on data3 returns true even though nothing lies below;
            // a caller that checks only ContainsKey will go on to fail at the fourth index.
            data3.Add(53, data4_6);

            // Leaf for "806x".
            Dictionary<int, float> data4_7 = new Dictionary<int, float>();

            // Key 54 is '6'.
            data3.Add(54, data4_7);

            // Leaf for "807x", the last of the lower eight third digits.
            Dictionary<int, float> data4_8 = new Dictionary<int, float>();

            // Key 55 is '7'. The third digits '0' to '7' of "80" are now all present, each
            // pointing to an empty leaf.
            data3.Add(55, data4_8);


            // Leaf for "808x". The eight upper third digits follow, and they are just as empty.
            Dictionary<int, float> data4_9 = new Dictionary<int, float>();

            // Key 56 is '8' at this depth. The same int 56 means first digit '8' at the top level,
            // so what a key stands for depends only on the depth at which it is used.
            data3.Add(56, data4_9);
            // Leaf for "809x".
            Dictionary<int, float> data4_10 = new Dictionary<int, float>();

            // Key 57 is '9', the last code of the numeric range 48-57.
            data3.Add(57, data4_10);
            // Leaf for third digit 'A'. A letter key is 65 plus its distance from 'A', so 'A' is
            // 65 and 'F' is 70; the hex value 10 of 'A' is never used as a key.
            Dictionary<int, float> data4_11 = new Dictionary<int, float>();

            // Key 65 ('A') follows 57 ('9') directly. The codes 58-64 (':' through '@') lie
            // between the digit and letter ranges and must never be added, or a non-hex character
            // would become a valid key.
            data3.Add(65, data4_11);
            // Leaf for "80Bx".
            Dictionary<int, float> data4_12 = new Dictionary<int, float>();

            // Key 66 is 'B'. A lower-case 'b' is 98 and would miss here, even though this entry
            // exists.
            data3.Add(66, data4_12);


            // Leaf for "80Cx".
            Dictionary<int, float> data4_13 = new Dictionary<int, float>();

            // Key 67 is 'C'.
            data3.Add(67, data4_13);
            // Leaf for "80Dx".
            Dictionary<int, float> data4_14 = new Dictionary<int, float>();

            // Key 68 is 'D'.
            data3.Add(68, data4_14);
            // Leaf for "80Ex".
            Dictionary<int, float> data4_15 = new Dictionary<int, float>();

            // Key 69 is 'E'.
            data3.Add(69, data4_15);
            // Leaf for "80Fx", the sixteenth and last under "80".
            Dictionary<int, float> data4_16 = new Dictionary<int, float>();

            // Key 70 is 'F'. data3 now holds sixteen keys, 48-57 and 65-70, and every one points
            // to an empty leaf.
            data3.Add(70, data4_16);

            // Only after this does the "80" branch exist; data3 must be keyed 48 so that the
            // second-digit lookup for '0' finds it.
            data2.Add(48, data3);

            // Links the whole '8' subtree under first digit 56. Reusing 56 for another subtree
            // would throw ArgumentException from Add.
            data1.Add(56, data2);

            // First digit '9' has the same shape as '8': only second digit '0', sixteen third
            // digits, and all leaves empty.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data5 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "90". Every leaf is empty, so codes "90xx" reach the bottom level
            // and then fail on the fourth digit.
            Dictionary<int, Dictionary<int, float>> data6 = new Dictionary<int, Dictionary<int, float>>();


            // Leaf for "900x". As under "80", each of the sixteen leaves under "90" is a distinct
            // object, although all of them stay empty.
            Dictionary<int, float> data7_1 = new Dictionary<int, float>();

            // Key 48 at the third level is third digit '0'. A TryGetValue walk over "9000"
            // succeeds three times and fails on the fourth digit, while "9100" fails already at
            // the second.
            data6.Add(48, data7_1);
            Dictionary<int, float> data7_2 = new Dictionary<int, float>();
            // Key 49 is '1': another empty leaf.
            data6.Add(49, data7_2);
            Dictionary<int, float> data7_3 = new Dictionary<int, float>();
            // Key 50 is '2'. This block matches the "80" block key for key; the two differ only in
            // which top-level key they end up under.
            data6.Add(50, data7_3);
            Dictionary<int, float> data7_4 = new Dictionary<int, float>();
            // Key 51 is '3'.
            data6.Add(51, data7_4);
            Dictionary<int, float> data7_5 = new Dictionary<int, float>();
            data6.Add(52, data7_5);
            Dictionary<int, float> data7_6 = new Dictionary<int, float>();
            // Key 53 is '5'. table[57][48][53] returns this leaf, whose Count is 0.
            data6.Add(53, data7_6);
            Dictionary<int, float> data7_7 = new Dictionary<int, float>();
            data6.Add(54, data7_7);
            Dictionary<int, float> data7_8 = new Dictionary<int, float>();
            // Key 55 is '7'. The lower half of "90" is now complete.
            data6.Add(55, data7_8);

            // Leaf for "908x", the first of the upper eight third digits.
            Dictionary<int, float> data7_9 = new Dictionary<int, float>();
            data6.Add(56, data7_9);
            Dictionary<int, float> data7_10 = new Dictionary<int, float>();
            // Key 57 is '9'. The next key added to data6 jumps to 65.
            data6.Add(57, data7_10);
            Dictionary<int, float> data7_11 = new Dictionary<int, float>();
            // Key 65 is 'A'. A key computed as 48 plus the hex value would be 58 for 'A' and miss
            // this entry; the key has to be the character code itself.
            data6.Add(65, data7_11);
            Dictionary<int, float> data7_12 = new Dictionary<int, float>();
            data6.Add(66, data7_12);
            Dictionary<int, float> data7_13 = new Dictionary<int, float>();
            data6.Add(67, data7_13);
            Dictionary<int, float> data7_14 = new Dictionary<int, float>();
            data6.Add(68, data7_14);
            Dictionary<int, float> data7_15 = new Dictionary<int, float>();
            data6.Add(69, data7_15);
            Dictionary<int, float> data7_16 = new Dictionary<int, float>();
            // Key 70 is 'F'. data6 now has sixteen entries, and every leaf has Count 0.
            data6.Add(70, data7_16);

            // Keyed 48 so that only second digit '0' is reachable under '9'.
            data5.Add(48, data6);

            // Key 57 at the top level is first digit '9'. The top level now holds 56 and 57; codes
            // "91xx" to "9Fxx" throw at the second index.
            data1.Add(57, data5);

            // First digit 'A' (65) follows the same empty "A0" pattern as '8' and '9'.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data8 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "A0". All sixteen leaves below are empty.
            Dictionary<int, Dictionary<int, float>> data9 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "A00x". Its key 48 is third digit '0'; the "A0" table itself is keyed 48
            // one level higher, under first digit 65.
            Dictionary<int, float> data10_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "A000" resolves as [65][48][48][48] and throws on the last index.
            data9.Add(48, data10_1);
            Dictionary<int, float> data10_2 = new Dictionary<int, float>();
            data9.Add(49, data10_2);
            Dictionary<int, float> data10_3 = new Dictionary<int, float>();
            data9.Add(50, data10_3);
            Dictionary<int, float> data10_4 = new Dictionary<int, float>();
            data9.Add(51, data10_4);
            Dictionary<int, float> data10_5 = new Dictionary<int, float>();
            data9.Add(52, data10_5);
            Dictionary<int, float> data10_6 = new Dictionary<int, float>();
            data9.Add(53, data10_6);
            Dictionary<int, float> data10_7 = new Dictionary<int, float>();
            data9.Add(54, data10_7);
            Dictionary<int, float> data10_8 = new Dictionary<int, float>();
            // Key 55 is '7'. Eight empty leaves are now in place under "A0".
            data9.Add(55, data10_8);

            // Leaf for "A08x".
            Dictionary<int, float> data10_9 = new Dictionary<int, float>();
            data9.Add(56, data10_9);
            Dictionary<int, float> data10_10 = new Dictionary<int, float>();
            data9.Add(57, data10_10);
            Dictionary<int, float> data10_11 = new Dictionary<int, float>();
            // Key 65 here is third digit 'A', so "A0A0" indexes [65][48][65][48]. The same int 65
            // appears at two depths with two roles.
            data9.Add(65, data10_11);
            Dictionary<int, float> data10_12 = new Dictionary<int, float>();
            data9.Add(66, data10_12);
            Dictionary<int, float> data10_13 = new Dictionary<int, float>();
            data9.Add(67, data10_13);
            Dictionary<int, float> data10_14 = new Dictionary<int, float>();
            data9.Add(68, data10_14);
            Dictionary<int, float> data10_15 = new Dictionary<int, float>();
            data9.Add(69, data10_15);
            Dictionary<int, float> data10_16 = new Dictionary<int, float>();
            // Key 70 is 'F', the last of the sixteen keys under "A0".
            data9.Add(70, data10_16);

            // Second digit '0' is the only branch under 'A'; "A1" through "AF" throw
            // KeyNotFoundException.
            data8.Add(48, data9);

            // Key 65 at the top level is first digit 'A', directly after 57 for '9' with no keys
            // between. First digits '8', '9' and 'A' are now attached.
            data1.Add(65, data8);

            // First digit 'B' (66) has the same empty "B0" pattern.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data11 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "B0"; every leaf is empty.
            Dictionary<int, Dictionary<int, float>> data12 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "B00x"; it and its fifteen siblings stay empty.
            Dictionary<int, float> data13_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "B000" indexes [66][48][48][48] and fails at the final step.
            data12.Add(48, data13_1);
            Dictionary<int, float> data13_2 = new Dictionary<int, float>();
            data12.Add(49, data13_2);
            Dictionary<int, float> data13_3 = new Dictionary<int, float>();
            data12.Add(50, data13_3);
            Dictionary<int, float> data13_4 = new Dictionary<int, float>();
            data12.Add(51, data13_4);
            Dictionary<int, float> data13_5 = new Dictionary<int, float>();
            // Key 52 is '4'.
            data12.Add(52, data13_5);
            Dictionary<int, float> data13_6 = new Dictionary<int, float>();
            data12.Add(53, data13_6);
            Dictionary<int, float> data13_7 = new Dictionary<int, float>();
            data12.Add(54, data13_7);
            Dictionary<int, float> data13_8 = new Dictionary<int, float>();
            data12.Add(55, data13_8);

            // Leaf for "B08x".
            Dictionary<int, float> data13_9 = new Dictionary<int, float>();
            data12.Add(56, data13_9);
            Dictionary<int, float> data13_10 = new Dictionary<int, float>();
            data12.Add(57, data13_10);
            Dictionary<int, float> data13_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A' under "B0".
            data12.Add(65, data13_11);
            Dictionary<int, float> data13_12 = new Dictionary<int, float>();
            data12.Add(66, data13_12);
            Dictionary<int, float> data13_13 = new Dictionary<int, float>();
            data12.Add(67, data13_13);
            Dictionary<int, float> data13_14 = new Dictionary<int, float>();
            data12.Add(68, data13_14);
            Dictionary<int, float> data13_15 = new Dictionary<int, float>();
            data12.Add(69, data13_15);
            Dictionary<int, float> data13_16 = new Dictionary<int, float>();
            // Key 70 is 'F'. data12 is complete, with sixteen empty leaves.
            data12.Add(70, data13_16);

            // Second-digit key 48 is the only one under 'B', so "B1xx" to "BFxx" fail at the
            // second index.
            data11.Add(48, data12);

            // Key 66 is 'B'.
            data1.Add(66, data11);

            // First digit 'C' (67) has the same empty "C0" pattern.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data14 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "C0"; every leaf is empty.
            Dictionary<int, Dictionary<int, float>> data15 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "C00x"; all sixteen leaves under "C0" stay empty.
            Dictionary<int, float> data16_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "C000" indexes [67][48][48][48] and throws on the last step.
            data15.Add(48, data16_1);
            Dictionary<int, float> data16_2 = new Dictionary<int, float>();
            data15.Add(49, data16_2);
            Dictionary<int, float> data16_3 = new Dictionary<int, float>();
            data15.Add(50, data16_3);
            Dictionary<int, float> data16_4 = new Dictionary<int, float>();
            data15.Add(51, data16_4);
            Dictionary<int, float> data16_5 = new Dictionary<int, float>();
            data15.Add(52, data16_5);
            Dictionary<int, float> data16_6 = new Dictionary<int, float>();
            data15.Add(53, data16_6);
            Dictionary<int, float> data16_7 = new Dictionary<int, float>();
            data15.Add(54, data16_7);
            Dictionary<int, float> data16_8 = new Dictionary<int, float>();
            data15.Add(55, data16_8);

            // Leaf for "C08x".
            Dictionary<int, float> data16_9 = new Dictionary<int, float>();
            data15.Add(56, data16_9);
            Dictionary<int, float> data16_10 = new Dictionary<int, float>();
            data15.Add(57, data16_10);
            Dictionary<int, float> data16_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data15.Add(65, data16_11);
            Dictionary<int, float> data16_12 = new Dictionary<int, float>();
            data15.Add(66, data16_12);
            Dictionary<int, float> data16_13 = new Dictionary<int, float>();
            data15.Add(67, data16_13);
            Dictionary<int, float> data16_14 = new Dictionary<int, float>();
            data15.Add(68, data16_14);
            Dictionary<int, float> data16_15 = new Dictionary<int, float>();
            data15.Add(69, data16_15);
            Dictionary<int, float> data16_16 = new Dictionary<int, float>();
            // Key 70 is 'F', last of the sixteen.
            data15.Add(70, data16_16);

            // Only second digit '0' is added under 'C'; "C1xx" to "CFxx" throw at the second
            // index.
            data14.Add(48, data15);

            // Key 67 is 'C'. Four of the six first digits with no values are now linked.
            data1.Add(67, data14);

            // First digit 'D' (68) is the last of the six first digits that yield no values for
            // any code.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data17 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Third level under "D0"; every leaf is empty.
            Dictionary<int, Dictionary<int, float>> data18 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "D00x". The "D0" block repeats the "C0" layout key for key.
            Dictionary<int, float> data19_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "D000" resolves to [68][48][48][48] and fails at the fourth index.
            data18.Add(48, data19_1);
            Dictionary<int, float> data19_2 = new Dictionary<int, float>();
            data18.Add(49, data19_2);
            Dictionary<int, float> data19_3 = new Dictionary<int, float>();
            data18.Add(50, data19_3);
            Dictionary<int, float> data19_4 = new Dictionary<int, float>();
            data18.Add(51, data19_4);
            Dictionary<int, float> data19_5 = new Dictionary<int, float>();
            data18.Add(52, data19_5);
            Dictionary<int, float> data19_6 = new Dictionary<int, float>();
            data18.Add(53, data19_6);
            Dictionary<int, float> data19_7 = new Dictionary<int, float>();
            data18.Add(54, data19_7);
            Dictionary<int, float> data19_8 = new Dictionary<int, float>();
            data18.Add(55, data19_8);

            // Leaf for "D08x".
            Dictionary<int, float> data19_9 = new Dictionary<int, float>();
            data18.Add(56, data19_9);
            Dictionary<int, float> data19_10 = new Dictionary<int, float>();
            data18.Add(57, data19_10);
            Dictionary<int, float> data19_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data18.Add(65, data19_11);
            Dictionary<int, float> data19_12 = new Dictionary<int, float>();
            data18.Add(66, data19_12);
            Dictionary<int, float> data19_13 = new Dictionary<int, float>();
            data18.Add(67, data19_13);
            Dictionary<int, float> data19_14 = new Dictionary<int, float>();
            data18.Add(68, data19_14);
            Dictionary<int, float> data19_15 = new Dictionary<int, float>();
            data18.Add(69, data19_15);
            Dictionary<int, float> data19_16 = new Dictionary<int, float>();
            // Key 70 is 'F'. This closes the last third-level table under the first digits '8' to
            // 'D'.
            data18.Add(70, data19_16);

            // Second digit '0' only; "D1xx" to "DFxx" throw at the second level.
            data17.Add(48, data18);

            // Key 68 is 'D'. The top level now holds six keys, 56, 57 and 65-68, and none of the
            // codes under them returns a value.
            data1.Add(68, data17);

            // First digit 'E' (69). Only even second digits are added:
            // '0','2','4','6','8','A','C','E' (48, 50, 52, 54, 56, 65, 67, 69). Values exist only
            // under "E0" (all 256 codes) and "E8" (third digit '8'-'F'). So "E1xx" throws at the
            // second level, while "E2xx" throws at the fourth.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data20 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Table "E0" is fully populated. Values rise with the two low digits read as a count n
            // from 0 to 255. For n 0-127 (third digit '0'-'7') the step is about 0.000976 per
            // count: 0.1259 at "E000" to 0.2499 at "E07F". For n 128-255 (third digit '8'-'F') the
            // step roughly doubles to about 0.00195: 0.2518 at "E080" to 0.4999 at "E0FF".
            // Example: "E08F" gives 0.2811.
            Dictionary<int, Dictionary<int, float>> data21 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 0.1259 at fourth digit '0' up to 0.1406 at 'F'. The spread of
            // 0.0147 across 15 steps is the 0.00098 step in the lower half.
            Dictionary<int, float> data22_1 = new Dictionary<int, float>();
            // "E000" = 0.1259, the smallest reading anywhere in the tree: every later value in
            // "E0" is larger, "E8" starts at 0.2519, and every 'F' table starts above 0.5.
            data22_1.Add(48, 0.1259f);
            // 0.1269 - 0.1259 = 0.0010. Steps in this row are 0.0010 or 0.0009, which fits a step
            // of about 0.000976 rounded to four decimals.
            data22_1.Add(49, 0.1269f);
            data22_1.Add(50, 0.1279f);
            // 0.1288 - 0.1279 = 0.0009, one of the shorter steps.
            data22_1.Add(51, 0.1288f);
            data22_1.Add(52, 0.1298f);
            data22_1.Add(53, 0.1308f);
            data22_1.Add(54, 0.1318f);
            data22_1.Add(55, 0.1328f);
            // Fourth digit '8' (key 56): "E008" = 0.1337.
            data22_1.Add(56, 0.1337f);
            // Fourth digit '9' (key 57) = 0.1347. The next key is 65, not 58.
            data22_1.Add(57, 0.1347f);
            // Fourth digit 'A' (key 65) = 0.1357, one step of 0.0010 above '9'. Numerically the
            // row runs in sixteen even steps, even though its keys jump from 57 to 65.
            data22_1.Add(65, 0.1357f);
            data22_1.Add(66, 0.1367f);
            data22_1.Add(67, 0.1376f);
            data22_1.Add(68, 0.1386f);
            data22_1.Add(69, 0.1396f);
            // Last entry of the row. The next value in counting order, "E010", lives in a
            // different leaf, data22_2.
            data22_1.Add(70, 0.1406f);
            // Keyed 48, so table[69][48][48] reaches this leaf. It is attached once it is filled,
            // and no later step touches it again.
            data21.Add(48, data22_1);
            // Third digit '1': 0.1415-0.1562. It starts about one step (0.0009) above the 0.1406
            // that ends row '0', so the table runs on without a gap between rows.
            Dictionary<int, float> data22_2 = new Dictionary<int, float>();
            // "E010" = 0.1415, the count n = 16 in the low two digits.
            data22_2.Add(48, 0.1415f);
            data22_2.Add(49, 0.1425f);
            data22_2.Add(50, 0.1435f);
            data22_2.Add(51, 0.1445f);
            data22_2.Add(52, 0.1454f);
            data22_2.Add(53, 0.1464f);
            data22_2.Add(54, 0.1474f);
            // "E017" = 0.1484.
            data22_2.Add(55, 0.1484f);
            data22_2.Add(56, 0.1494f);
            data22_2.Add(57, 0.1503f);
            data22_2.Add(65, 0.1513f);
            data22_2.Add(66, 0.1523f);
            data22_2.Add(67, 0.1533f);
            data22_2.Add(68, 0.1542f);
            data22_2.Add(69, 0.1552f);
            // "E01F" = 0.1562, n = 31.
            data22_2.Add(70, 0.1562f);
            // Key 49 is '1'.
            data21.Add(49, data22_2);
            // Third digit '2': 0.1572-0.1718, continuing from 0.1562 with a 0.0010 step.
            Dictionary<int, float> data22_3 = new Dictionary<int, float>();
            // "E020" = 0.1572, n = 32; 0.1572 - 0.1562 = 0.0010.
            data22_3.Add(48, 0.1572f);
            data22_3.Add(49, 0.1581f);
            data22_3.Add(50, 0.1591f);
            data22_3.Add(51, 0.1601f);
            data22_3.Add(52, 0.1611f);
            // 0.162f is 0.1620 without the trailing zero; 0.1620 - 0.1611 = 0.0009.
            data22_3.Add(53, 0.162f);
            data22_3.Add(54, 0.163f);
            data22_3.Add(55, 0.164f);
            data22_3.Add(56, 0.165f);
            data22_3.Add(57, 0.166f);
            data22_3.Add(65, 0.1669f);
            data22_3.Add(66, 0.1679f);
            data22_3.Add(67, 0.1689f);
            data22_3.Add(68, 0.1699f);
            data22_3.Add(69, 0.1708f);
            // "E02F" = 0.1718, n = 47.
            data22_3.Add(70, 0.1718f);
            // Key 50 is '2'.
            data21.Add(50, data22_3);

            // Third digit '3': 0.1728-0.1874. Each row in this lower half spans about
            // 0.0146-0.0147.
            Dictionary<int, float> data22_4 = new Dictionary<int, float>();
            // "E030" = 0.1728, n = 48.
            data22_4.Add(48, 0.1728f);
            data22_4.Add(49, 0.1738f);
            data22_4.Add(50, 0.1747f);
            data22_4.Add(51, 0.1757f);
            data22_4.Add(52, 0.1767f);
            data22_4.Add(53, 0.1777f);
            data22_4.Add(54, 0.1786f);
            data22_4.Add(55, 0.1796f);
            data22_4.Add(56, 0.1806f);
            // "E039" = 0.1816.
            data22_4.Add(57, 0.1816f);
            data22_4.Add(65, 0.1826f);
            data22_4.Add(66, 0.1835f);
            data22_4.Add(67, 0.1845f);
            data22_4.Add(68, 0.1855f);
            data22_4.Add(69, 0.1865f);
            data22_4.Add(70, 0.1874f);
            // Key 51 is '3'.
            data21.Add(51, data22_4);
            // Third digit '4': 0.1884-0.2031, continuing from 0.1874.
            Dictionary<int, float> data22_5 = new Dictionary<int, float>();
            // "E040" = 0.1884, n = 64, a quarter of the way through the 256 codes of "E0".
            data22_5.Add(48, 0.1884f);
            data22_5.Add(49, 0.1894f);
            data22_5.Add(50, 0.1904f);
            data22_5.Add(51, 0.1913f);
            data22_5.Add(52, 0.1923f);
            data22_5.Add(53, 0.1933f);
            data22_5.Add(54, 0.1943f);
            data22_5.Add(55, 0.1953f);
            data22_5.Add(56, 0.1962f);
            data22_5.Add(57, 0.1972f);
            data22_5.Add(65, 0.1982f);
            data22_5.Add(66, 0.1992f);
            // "E04C" = 0.2001, the first "E0" reading above 0.2; "E04B" just before it is 0.1992.
            data22_5.Add(67, 0.2001f);
            data22_5.Add(68, 0.2011f);
            data22_5.Add(69, 0.2021f);
            data22_5.Add(70, 0.2031f);
            // Key 52 is '4'.
            data21.Add(52, data22_5);
            // Third digit '5': 0.204-0.2187. The literal 0.204f is the same value as 0.2040;
            // trailing zeros are simply dropped throughout the table.
            Dictionary<int, float> data22_6 = new Dictionary<int, float>();
            data22_6.Add(48, 0.204f);
            data22_6.Add(49, 0.205f);
            data22_6.Add(50, 0.206f);
            // 0.207f is 0.2070.
            data22_6.Add(51, 0.207f);
            data22_6.Add(52, 0.2079f);
            data22_6.Add(53, 0.2089f);
            data22_6.Add(54, 0.2099f);
            data22_6.Add(55, 0.2109f);
            data22_6.Add(56, 0.2119f);
            data22_6.Add(57, 0.2128f);
            data22_6.Add(65, 0.2138f);
            data22_6.Add(66, 0.2148f);
            data22_6.Add(67, 0.2158f);
            data22_6.Add(68, 0.2167f);
            data22_6.Add(69, 0.2177f);
            // "E05F" = 0.2187, n = 95.
            data22_6.Add(70, 0.2187f);
            // Key 53 is '5'.
            data21.Add(53, data22_6);
            // Third digit '6': 0.2197-0.2343, continuing from 0.2187.
            Dictionary<int, float> data22_7 = new Dictionary<int, float>();
            // "E060" = 0.2197, n = 96.
            data22_7.Add(48, 0.2197f);
            data22_7.Add(49, 0.2206f);
            data22_7.Add(50, 0.2216f);
            data22_7.Add(51, 0.2226f);
            data22_7.Add(52, 0.2236f);
            data22_7.Add(53, 0.2245f);
            data22_7.Add(54, 0.2255f);
            data22_7.Add(55, 0.2265f);
            data22_7.Add(56, 0.2275f);
            data22_7.Add(57, 0.2285f);
            // 0.2294 is the entry for fourth digit 'A' (key 65), "E06A".
            data22_7.Add(65, 0.2294f);
            data22_7.Add(66, 0.2304f);
            data22_7.Add(67, 0.2314f);
            data22_7.Add(68, 0.2324f);
            data22_7.Add(69, 0.2333f);
            data22_7.Add(70, 0.2343f);
            // Key 54 is '6'.
            data21.Add(54, data22_7);
            // Third digit '7': 0.2353-0.2499, the last row of the finer step. "E07F" = 0.2499.
            Dictionary<int, float> data22_8 = new Dictionary<int, float>();
            // "E070" = 0.2353, n = 112.
            data22_8.Add(48, 0.2353f);
            data22_8.Add(49, 0.2363f);
            data22_8.Add(50, 0.2372f);
            data22_8.Add(51, 0.2382f);
            data22_8.Add(52, 0.2392f);
            data22_8.Add(53, 0.2402f);
            data22_8.Add(54, 0.2411f);
            data22_8.Add(55, 0.2421f);
            data22_8.Add(56, 0.2431f);
            data22_8.Add(57, 0.2441f);
            data22_8.Add(65, 0.2451f);
            data22_8.Add(66, 0.246f);
            data22_8.Add(67, 0.247f);
            data22_8.Add(68, 0.248f);
            data22_8.Add(69, 0.249f);
            // n = 127 here. Over the 127 steps from "E000" the rise is 0.2499 - 0.1259 = 0.1240,
            // which gives the 0.000976 per step of the lower half.
            data22_8.Add(70, 0.2499f);
            // Key 55 is '7'. Rows '0' to '7' together hold the 128 codes of the finer step.
            data21.Add(55, data22_8);
            // Third digit '8': the step changes here. It jumps from 0.2499 to 0.2518, then rises
            // about 0.00195 per fourth digit (0.2518, 0.2538, 0.2557, ...) up to 0.2811. The "E8"
            // table further down repeats this row within 0.0001 (0.2519-0.2812).
            Dictionary<int, float> data22_9 = new Dictionary<int, float>();
            // "E080" = 0.2518, n = 128.
            data22_9.Add(48, 0.2518f);
            // 0.2538 - 0.2518 = 0.0020. Steps in this upper half come out at 0.0019 or 0.0020,
            // which fits a step of about 0.00195 rounded to four decimals.
            data22_9.Add(49, 0.2538f);
            data22_9.Add(50, 0.2557f);
            data22_9.Add(51, 0.2577f);
            data22_9.Add(52, 0.2596f);
            data22_9.Add(53, 0.2616f);
            data22_9.Add(54, 0.2635f);
            data22_9.Add(55, 0.2655f);
            data22_9.Add(56, 0.2675f);
            data22_9.Add(57, 0.2694f);
            // "E08A" = 0.2714.
            data22_9.Add(65, 0.2714f);
            data22_9.Add(66, 0.2733f);
            data22_9.Add(67, 0.2753f);
            data22_9.Add(68, 0.2772f);
            data22_9.Add(69, 0.2792f);
            data22_9.Add(70, 0.2811f);
            // Key 56 is '8'.
            data21.Add(56, data22_9);
            // Third digit '9': 0.2831-0.3124, the coarser step. Each upper-half row spans about
            // 0.0293.
            Dictionary<int, float> data22_10 = new Dictionary<int, float>();
            // "E090" = 0.2831, 0.0020 above "E08F".
            data22_10.Add(48, 0.2831f);
            // 0.285f is 0.2850.
            data22_10.Add(49, 0.285f);
            data22_10.Add(50, 0.287f);
            data22_10.Add(51, 0.2889f);
            data22_10.Add(52, 0.2909f);
            data22_10.Add(53, 0.2928f);
            data22_10.Add(54, 0.2948f);
            data22_10.Add(55, 0.2968f);
            data22_10.Add(56, 0.2987f);
            data22_10.Add(57, 0.3007f);
            data22_10.Add(65, 0.3026f);
            data22_10.Add(66, 0.3046f);
            data22_10.Add(67, 0.3065f);
            data22_10.Add(68, 0.3085f);
            data22_10.Add(69, 0.3104f);
            // "E09F" = 0.3124, n = 159.
            data22_10.Add(70, 0.3124f);
            // Key 57 is '9'.
            data21.Add(57, data22_10);
            // Third digit 'A' (65): 0.3143-0.3436, continuing from 0.3124.
            Dictionary<int, float> data22_11 = new Dictionary<int, float>();
            // "E0A0" = 0.3143, n = 160.
            data22_11.Add(48, 0.3143f);
            data22_11.Add(49, 0.3163f);
            data22_11.Add(50, 0.3182f);
            // "E0A3" = 0.3202. The same position in "E8", "E8A3", holds 0.3203.
            data22_11.Add(51, 0.3202f);
            data22_11.Add(52, 0.3221f);
            data22_11.Add(53, 0.3241f);
            data22_11.Add(54, 0.326f);
            data22_11.Add(55, 0.328f);
            // 0.33f is 0.3300.
            data22_11.Add(56, 0.33f);
            data22_11.Add(57, 0.3319f);
            data22_11.Add(65, 0.3339f);
            data22_11.Add(66, 0.3358f);
            data22_11.Add(67, 0.3378f);
            data22_11.Add(68, 0.3397f);
            data22_11.Add(69, 0.3417f);
            data22_11.Add(70, 0.3436f);
            // Key 65 is 'A'.
            data21.Add(65, data22_11);
            // Third digit 'B' (66): 0.3456-0.3749.
            Dictionary<int, float> data22_12 = new Dictionary<int, float>();
            // "E0B0" = 0.3456; "E8B0" holds the same 0.3456.
            data22_12.Add(48, 0.3456f);
            data22_12.Add(49, 0.3475f);
            data22_12.Add(50, 0.3495f);
            data22_12.Add(51, 0.3514f);
            data22_12.Add(52, 0.3534f);
            data22_12.Add(53, 0.3553f);
            data22_12.Add(54, 0.3573f);
            data22_12.Add(55, 0.3593f);
            data22_12.Add(56, 0.3612f);
            data22_12.Add(57, 0.3632f);
            data22_12.Add(65, 0.3651f);
            data22_12.Add(66, 0.3671f);
            data22_12.Add(67, 0.369f);
            data22_12.Add(68, 0.371f);
            data22_12.Add(69, 0.3729f);
            data22_12.Add(70, 0.3749f);
            // Key 66 is 'B'.
            data21.Add(66, data22_12);
            // Third digit 'C' (67): 0.3768-0.4061.
            Dictionary<int, float> data22_13 = new Dictionary<int, float>();
            // "E0C0" = 0.3768, n = 192, three quarters of the way through "E0".
            data22_13.Add(48, 0.3768f);
            data22_13.Add(49, 0.3788f);
            data22_13.Add(50, 0.3807f);
            data22_13.Add(51, 0.3827f);
            data22_13.Add(52, 0.3846f);
            data22_13.Add(53, 0.3866f);
            data22_13.Add(54, 0.3885f);
            data22_13.Add(55, 0.3905f);
            data22_13.Add(56, 0.3925f);
            data22_13.Add(57, 0.3944f);
            data22_13.Add(65, 0.3964f);
            data22_13.Add(66, 0.3983f);
            // "E0CC" = 0.4003, the first "E0" reading above 0.4.
            data22_13.Add(67, 0.4003f);
            data22_13.Add(68, 0.4022f);
            data22_13.Add(69, 0.4042f);
            data22_13.Add(70, 0.4061f);
            // Key 67 is 'C'.
            data21.Add(67, data22_13);
            // Third digit 'D' (68): 0.4081-0.4374.
            Dictionary<int, float> data22_14 = new Dictionary<int, float>();
            // "E0D0" = 0.4081.
            data22_14.Add(48, 0.4081f);
            // 0.41f is 0.4100.
            data22_14.Add(49, 0.41f);
            data22_14.Add(50, 0.412f);
            data22_14.Add(51, 0.4139f);
            data22_14.Add(52, 0.4159f);
            data22_14.Add(53, 0.4178f);
            data22_14.Add(54, 0.4198f);
            data22_14.Add(55, 0.4218f);
            data22_14.Add(56, 0.4237f);
            data22_14.Add(57, 0.4257f);
            data22_14.Add(65, 0.4276f);
            data22_14.Add(66, 0.4296f);
            data22_14.Add(67, 0.4315f);
            data22_14.Add(68, 0.4335f);
            data22_14.Add(69, 0.4354f);
            data22_14.Add(70, 0.4374f);
            // Key 68 is 'D'.
            data21.Add(68, data22_14);
            // Third digit 'E' (69): 0.4393-0.4686.
            Dictionary<int, float> data22_15 = new Dictionary<int, float>();
            // "E0E0" = 0.4393; "E8E0" is 0.4394.
            data22_15.Add(48, 0.4393f);
            data22_15.Add(49, 0.4413f);
            data22_15.Add(50, 0.4432f);
            data22_15.Add(51, 0.4452f);
            data22_15.Add(52, 0.4471f);
            data22_15.Add(53, 0.4491f);
            data22_15.Add(54, 0.451f);
            data22_15.Add(55, 0.453f);
            data22_15.Add(56, 0.455f);
            data22_15.Add(57, 0.4569f);
            data22_15.Add(65, 0.4589f);
            data22_15.Add(66, 0.4608f);
            data22_15.Add(67, 0.4628f);
            data22_15.Add(68, 0.4647f);
            data22_15.Add(69, 0.4667f);
            data22_15.Add(70, 0.4686f);
            // Key 69 is 'E'.
            data21.Add(69, data22_15);
            // Third digit 'F' (70): 0.4706-0.4999. Adding the F-level step of 0.0039 to 0.4999
            // gives 0.5038, which is about where every "F" table on an even second digit '0', '4',
            // '8' or 'C' begins (0.5037-0.5038).
            Dictionary<int, float> data22_16 = new Dictionary<int, float>();
            data22_16.Add(48, 0.4706f);
            data22_16.Add(49, 0.4725f);
            data22_16.Add(50, 0.4745f);
            data22_16.Add(51, 0.4764f);
            data22_16.Add(52, 0.4784f);
            data22_16.Add(53, 0.4803f);
            data22_16.Add(54, 0.4823f);
            data22_16.Add(55, 0.4843f);
            data22_16.Add(56, 0.4862f);
            data22_16.Add(57, 0.4882f);
            data22_16.Add(65, 0.4901f);
            data22_16.Add(66, 0.4921f);
            data22_16.Add(67, 0.494f);
            data22_16.Add(68, 0.496f);
            data22_16.Add(69, 0.4979f);
            // "E0FF" = 0.4999, the largest value under 'E'. Over the 127 steps from "E080" the
            // rise is 0.4999 - 0.2518 = 0.2481, about 0.001954 per step, close to twice the
            // lower-half step.
            data22_16.Add(70, 0.4999f);
            // Key 70 is 'F'. data21 now has all sixteen rows, 256 values in total.
            data21.Add(70, data22_16);

            // Only after this Add is "E0" reachable. The other even second digits under 'E' are
            // attached below, and odd ones are never added.
            data20.Add(48, data21);

            // Table "E2": all sixteen third digits are present, but every leaf is empty, so each
            // "E2xx" code fails on the fourth digit.
            Dictionary<int, Dictionary<int, float>> data25 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "E20x"; none of the sixteen "E2" leaves receives a value.
            Dictionary<int, float> data26_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "E200" resolves as [69][50][48][48]: the first three indexes succeed
            // and the fourth throws.
            data25.Add(48, data26_1);
            Dictionary<int, float> data26_2 = new Dictionary<int, float>();
            data25.Add(49, data26_2);
            Dictionary<int, float> data26_3 = new Dictionary<int, float>();
            data25.Add(50, data26_3);
            Dictionary<int, float> data26_4 = new Dictionary<int, float>();
            data25.Add(51, data26_4);
            Dictionary<int, float> data26_5 = new Dictionary<int, float>();
            data25.Add(52, data26_5);
            Dictionary<int, float> data26_6 = new Dictionary<int, float>();
            data25.Add(53, data26_6);
            Dictionary<int, float> data26_7 = new Dictionary<int, float>();
            data25.Add(54, data26_7);
            Dictionary<int, float> data26_8 = new Dictionary<int, float>();
            // Key 55 is '7'.
            data25.Add(55, data26_8);

            Dictionary<int, float> data26_9 = new Dictionary<int, float>();
            data25.Add(56, data26_9);
            Dictionary<int, float> data26_10 = new Dictionary<int, float>();
            data25.Add(57, data26_10);
            Dictionary<int, float> data26_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data25.Add(65, data26_11);
            Dictionary<int, float> data26_12 = new Dictionary<int, float>();
            data25.Add(66, data26_12);
            Dictionary<int, float> data26_13 = new Dictionary<int, float>();
            data25.Add(67, data26_13);
            Dictionary<int, float> data26_14 = new Dictionary<int, float>();
            data25.Add(68, data26_14);
            Dictionary<int, float> data26_15 = new Dictionary<int, float>();
            data25.Add(69, data26_15);
            Dictionary<int, float> data26_16 = new Dictionary<int, float>();
            // Key 70 is 'F'. The "E2" table is complete and empty at the bottom.
            data25.Add(70, data26_16);

            // Key 50 is second digit '2'. Because '1' is skipped, a caller enumerating the second
            // digits under 'E' finds 48, 50, 52 and so on, not a contiguous run.
            data20.Add(50, data25);

            // Table "E4": same empty layout as "E2".
            Dictionary<int, Dictionary<int, float>> data29 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "E40x"; this block repeats the "E2" layout.
            Dictionary<int, float> data30_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "E400" is [69][52][48][48] and fails on the fourth index.
            data29.Add(48, data30_1);
            Dictionary<int, float> data30_2 = new Dictionary<int, float>();
            data29.Add(49, data30_2);
            Dictionary<int, float> data30_3 = new Dictionary<int, float>();
            data29.Add(50, data30_3);
            Dictionary<int, float> data30_4 = new Dictionary<int, float>();
            data29.Add(51, data30_4);
            Dictionary<int, float> data30_5 = new Dictionary<int, float>();
            data29.Add(52, data30_5);
            Dictionary<int, float> data30_6 = new Dictionary<int, float>();
            data29.Add(53, data30_6);
            Dictionary<int, float> data30_7 = new Dictionary<int, float>();
            data29.Add(54, data30_7);
            Dictionary<int, float> data30_8 = new Dictionary<int, float>();
            data29.Add(55, data30_8);

            Dictionary<int, float> data30_9 = new Dictionary<int, float>();
            data29.Add(56, data30_9);
            Dictionary<int, float> data30_10 = new Dictionary<int, float>();
            data29.Add(57, data30_10);
            Dictionary<int, float> data30_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data29.Add(65, data30_11);
            Dictionary<int, float> data30_12 = new Dictionary<int, float>();
            data29.Add(66, data30_12);
            Dictionary<int, float> data30_13 = new Dictionary<int, float>();
            data29.Add(67, data30_13);
            Dictionary<int, float> data30_14 = new Dictionary<int, float>();
            data29.Add(68, data30_14);
            Dictionary<int, float> data30_15 = new Dictionary<int, float>();
            data29.Add(69, data30_15);
            Dictionary<int, float> data30_16 = new Dictionary<int, float>();
            // Key 70 is 'F'.
            data29.Add(70, data30_16);

            // Key 52 is second digit '4'; "E3xx" and "E5xx" stay missing on either side.
            data20.Add(52, data29);

            // Table "E6": same empty layout as "E2".
            Dictionary<int, Dictionary<int, float>> data33 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "E60x", empty like every leaf under "E6".
            Dictionary<int, float> data34_1 = new Dictionary<int, float>();
            // Key 48 is '0'.
            data33.Add(48, data34_1);
            Dictionary<int, float> data34_2 = new Dictionary<int, float>();
            data33.Add(49, data34_2);
            Dictionary<int, float> data34_3 = new Dictionary<int, float>();
            data33.Add(50, data34_3);
            Dictionary<int, float> data34_4 = new Dictionary<int, float>();
            data33.Add(51, data34_4);
            Dictionary<int, float> data34_5 = new Dictionary<int, float>();
            data33.Add(52, data34_5);
            Dictionary<int, float> data34_6 = new Dictionary<int, float>();
            data33.Add(53, data34_6);
            Dictionary<int, float> data34_7 = new Dictionary<int, float>();
            data33.Add(54, data34_7);
            Dictionary<int, float> data34_8 = new Dictionary<int, float>();
            data33.Add(55, data34_8);

            Dictionary<int, float> data34_9 = new Dictionary<int, float>();
            data33.Add(56, data34_9);
            Dictionary<int, float> data34_10 = new Dictionary<int, float>();
            data33.Add(57, data34_10);
            Dictionary<int, float> data34_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data33.Add(65, data34_11);
            Dictionary<int, float> data34_12 = new Dictionary<int, float>();
            data33.Add(66, data34_12);
            Dictionary<int, float> data34_13 = new Dictionary<int, float>();
            data33.Add(67, data34_13);
            Dictionary<int, float> data34_14 = new Dictionary<int, float>();
            data33.Add(68, data34_14);
            Dictionary<int, float> data34_15 = new Dictionary<int, float>();
            data33.Add(69, data34_15);
            Dictionary<int, float> data34_16 = new Dictionary<int, float>();
            // Key 70 is 'F'.
            data33.Add(70, data34_16);

            // Key 54 is second digit '6'. Four even second digits are now attached under 'E', and
            // of these only "E0" holds values.
            data20.Add(54, data33);

            // Table "E8" is half populated. Third digits '0'-'7' get empty leaves, and '8'-'F'
            // carry the same range as the upper half of "E0" to within 0.0001: 0.2519 at "E880" to
            // 0.4999 at "E8FF". For example "E8F0" gives 0.4706, while "E80F" throws
            // KeyNotFoundException on the fourth digit.
            Dictionary<int, Dictionary<int, float>> data35 = new Dictionary<int, Dictionary<int, float>>();

            // Third digits '0' to '7' of "E8" are empty leaves, so only codes "E88x" through
            // "E8Fx" return readings.
            Dictionary<int, float> data36_1 = new Dictionary<int, float>();
            // Key 48 is '0'. "E800" passes three levels and then throws on this empty leaf.
            data35.Add(48, data36_1);
            Dictionary<int, float> data36_2 = new Dictionary<int, float>();
            data35.Add(49, data36_2);
            Dictionary<int, float> data36_3 = new Dictionary<int, float>();
            data35.Add(50, data36_3);
            Dictionary<int, float> data36_4 = new Dictionary<int, float>();
            data35.Add(51, data36_4);
            Dictionary<int, float> data36_5 = new Dictionary<int, float>();
            // Key 52 is '4'.
            data35.Add(52, data36_5);
            Dictionary<int, float> data36_6 = new Dictionary<int, float>();
            data35.Add(53, data36_6);
            Dictionary<int, float> data36_7 = new Dictionary<int, float>();
            data35.Add(54, data36_7);
            Dictionary<int, float> data36_8 = new Dictionary<int, float>();
            // Key 55 is '7', the last empty leaf in "E8".
            data35.Add(55, data36_8);

            // Third digit '8' of "E8": 0.2519-0.2812 in steps of about 0.00195. Its counterpart in
            // "E0" is 0.2518-0.2811.
            Dictionary<int, float> data36_9 = new Dictionary<int, float>();
            data36_9.Add(48, 0.2519f);
            // 0.2538 here equals "E081", so this row does not sit a constant 0.0001 above its "E0"
            // counterpart.
            data36_9.Add(49, 0.2538f);
            data36_9.Add(50, 0.2558f);
            data36_9.Add(51, 0.2578f);
            data36_9.Add(52, 0.2597f);
            data36_9.Add(53, 0.2617f);
            data36_9.Add(54, 0.2636f);
            data36_9.Add(55, 0.2656f);
            // Fourth digit '8' (key 56) = 0.2675, equal to "E088".
            data36_9.Add(56, 0.2675f);
            data36_9.Add(57, 0.2695f);
            data36_9.Add(65, 0.2714f);
            data36_9.Add(66, 0.2734f);
            data36_9.Add(67, 0.2753f);
            data36_9.Add(68, 0.2773f);
            data36_9.Add(69, 0.2792f);
            data36_9.Add(70, 0.2812f);
            // Key 56 is third digit '8'; its leaf is the first non-empty one in "E8".
            data35.Add(56, data36_9);
            // Third digit '9': 0.2831-0.3124, continuing from 0.2812.
            Dictionary<int, float> data36_10 = new Dictionary<int, float>();
            // "E890" = 0.2831, the same as "E090".
            data36_10.Add(48, 0.2831f);
            // 0.2851 against 0.2850 at "E091"; in this spot the "E8" value is the higher one.
            data36_10.Add(49, 0.2851f);
            data36_10.Add(50, 0.287f);
            data36_10.Add(51, 0.289f);
            data36_10.Add(52, 0.291f);
            data36_10.Add(53, 0.2929f);
            data36_10.Add(54, 0.2949f);
            data36_10.Add(55, 0.2968f);
            data36_10.Add(56, 0.2988f);
            data36_10.Add(57, 0.3007f);
            data36_10.Add(65, 0.3027f);
            data36_10.Add(66, 0.3046f);
            data36_10.Add(67, 0.3066f);
            data36_10.Add(68, 0.3085f);
            data36_10.Add(69, 0.3105f);
            data36_10.Add(70, 0.3124f);
            // Key 57 is '9'.
            data35.Add(57, data36_10);
            // Third digit 'A': 0.3144-0.3437.
            Dictionary<int, float> data36_11 = new Dictionary<int, float>();
            // "E8A0" = 0.3144, against 0.3143 at "E0A0".
            data36_11.Add(48, 0.3144f);
            data36_11.Add(49, 0.3163f);
            data36_11.Add(50, 0.3183f);
            // "E8A3" = 0.3203, 0.0001 above "E0A3".
            data36_11.Add(51, 0.3203f);
            data36_11.Add(52, 0.3222f);
            data36_11.Add(53, 0.3242f);
            data36_11.Add(54, 0.3261f);
            data36_11.Add(55, 0.3281f);
            // 0.33f is 0.3300, equal to "E0A8".
            data36_11.Add(56, 0.33f);
            data36_11.Add(57, 0.332f);
            data36_11.Add(65, 0.3339f);
            data36_11.Add(66, 0.3359f);
            data36_11.Add(67, 0.3378f);
            data36_11.Add(68, 0.3398f);
            data36_11.Add(69, 0.3417f);
            data36_11.Add(70, 0.3437f);
            // Key 65 is 'A'.
            data35.Add(65, data36_11);
            // Third digit 'B': 0.3456-0.3749.
            Dictionary<int, float> data36_12 = new Dictionary<int, float>();
            // "E8B0" = 0.3456, equal to "E0B0".
            data36_12.Add(48, 0.3456f);
            data36_12.Add(49, 0.3476f);
            data36_12.Add(50, 0.3495f);
            data36_12.Add(51, 0.3515f);
            data36_12.Add(52, 0.3535f);
            data36_12.Add(53, 0.3554f);
            data36_12.Add(54, 0.3574f);
            data36_12.Add(55, 0.3593f);
            data36_12.Add(56, 0.3613f);
            data36_12.Add(57, 0.3632f);
            data36_12.Add(65, 0.3652f);
            data36_12.Add(66, 0.3671f);
            data36_12.Add(67, 0.3691f);
            data36_12.Add(68, 0.371f);
            data36_12.Add(69, 0.373f);
            data36_12.Add(70, 0.3749f);
            // Key 66 is 'B'.
            data35.Add(66, data36_12);
            // Third digit 'C': 0.3769-0.4062.
            Dictionary<int, float> data36_13 = new Dictionary<int, float>();
            // "E8C0" = 0.3769.
            data36_13.Add(48, 0.3769f);
            data36_13.Add(49, 0.3788f);
            data36_13.Add(50, 0.3808f);
            data36_13.Add(51, 0.3828f);
            data36_13.Add(52, 0.3847f);
            data36_13.Add(53, 0.3867f);
            data36_13.Add(54, 0.3886f);
            data36_13.Add(55, 0.3906f);
            data36_13.Add(56, 0.3925f);
            data36_13.Add(57, 0.3945f);
            data36_13.Add(65, 0.3964f);
            data36_13.Add(66, 0.3984f);
            // "E8CC" = 0.4003, the first "E8" reading above 0.4 and the same as "E0CC".
            data36_13.Add(67, 0.4003f);
            data36_13.Add(68, 0.4023f);
            data36_13.Add(69, 0.4042f);
            data36_13.Add(70, 0.4062f);
            // Key 67 is 'C'.
            data35.Add(67, data36_13);
            // Third digit 'D': 0.4081-0.4374.
            Dictionary<int, float> data36_14 = new Dictionary<int, float>();
            // "E8D0" = 0.4081, the same as "E0D0".
            data36_14.Add(48, 0.4081f);
            data36_14.Add(49, 0.4101f);
            data36_14.Add(50, 0.412f);
            data36_14.Add(51, 0.414f);
            data36_14.Add(52, 0.416f);
            data36_14.Add(53, 0.4179f);
            data36_14.Add(54, 0.4199f);
            data36_14.Add(55, 0.4218f);
            data36_14.Add(56, 0.4238f);
            data36_14.Add(57, 0.4257f);
            data36_14.Add(65, 0.4277f);
            data36_14.Add(66, 0.4296f);
            data36_14.Add(67, 0.4316f);
            data36_14.Add(68, 0.4335f);
            data36_14.Add(69, 0.4355f);
            data36_14.Add(70, 0.4374f);
            // Key 68 is 'D'.
            data35.Add(68, data36_14);
            // Third digit 'E': 0.4394-0.4687.
            Dictionary<int, float> data36_15 = new Dictionary<int, float>();
            // "E8E0" = 0.4394.
            data36_15.Add(48, 0.4394f);
            data36_15.Add(49, 0.4413f);
            data36_15.Add(50, 0.4433f);
            data36_15.Add(51, 0.4453f);
            data36_15.Add(52, 0.4472f);
            data36_15.Add(53, 0.4492f);
            data36_15.Add(54, 0.4511f);
            data36_15.Add(55, 0.4531f);
            data36_15.Add(56, 0.455f);
            data36_15.Add(57, 0.457f);
            data36_15.Add(65, 0.4589f);
            data36_15.Add(66, 0.4609f);
            data36_15.Add(67, 0.4628f);
            data36_15.Add(68, 0.4648f);
            data36_15.Add(69, 0.4667f);
            data36_15.Add(70, 0.4687f);
            // Key 69 is 'E'.
            data35.Add(69, data36_15);
            // Third digit 'F': 0.4706-0.4999, ending at the same 0.4999 as "E0FF".
            Dictionary<int, float> data36_16 = new Dictionary<int, float>();
            data36_16.Add(48, 0.4706f);
            // 0.4726 against 0.4725 at "E0F1".
            data36_16.Add(49, 0.4726f);
            data36_16.Add(50, 0.4745f);
            data36_16.Add(51, 0.4765f);
            data36_16.Add(52, 0.4785f);
            data36_16.Add(53, 0.4804f);
            data36_16.Add(54, 0.4824f);
            data36_16.Add(55, 0.4843f);
            data36_16.Add(56, 0.4863f);
            data36_16.Add(57, 0.4882f);
            data36_16.Add(65, 0.4902f);
            data36_16.Add(66, 0.4921f);
            data36_16.Add(67, 0.4941f);
            data36_16.Add(68, 0.4961f);
            data36_16.Add(69, 0.498f);
            data36_16.Add(70, 0.4999f);
            // Key 70 is 'F'. "E8" now holds 8 x 16 = 128 values, all in its upper half.
            data35.Add(70, data36_16);
            // Key 56 ('8'). From here "E8xx" resolves; only the upper eight third digits hold
            // values.
            data20.Add(56, data35);

            // Table "EA": all sixteen leaves empty.
            Dictionary<int, Dictionary<int, float>> data37 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "EA0x"; the "EA" table repeats the empty "E2" layout.
            Dictionary<int, float> data38_1 = new Dictionary<int, float>();

            // Key 48 is '0'. "EA00" resolves as [69][65][48][48] and fails only at the fourth
            // index.
            data37.Add(48, data38_1);
            Dictionary<int, float> data38_2 = new Dictionary<int, float>();
            data37.Add(49, data38_2);
            Dictionary<int, float> data38_3 = new Dictionary<int, float>();
            data37.Add(50, data38_3);
            Dictionary<int, float> data38_4 = new Dictionary<int, float>();
            data37.Add(51, data38_4);
            Dictionary<int, float> data38_5 = new Dictionary<int, float>();
            data37.Add(52, data38_5);
            Dictionary<int, float> data38_6 = new Dictionary<int, float>();
            data37.Add(53, data38_6);
            Dictionary<int, float> data38_7 = new Dictionary<int, float>();
            data37.Add(54, data38_7);
            Dictionary<int, float> data38_8 = new Dictionary<int, float>();
            // Key 55 is '7'.
            data37.Add(55, data38_8);

            Dictionary<int, float> data38_9 = new Dictionary<int, float>();
            data37.Add(56, data38_9);
            Dictionary<int, float> data38_10 = new Dictionary<int, float>();
            data37.Add(57, data38_10);
            Dictionary<int, float> data38_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'. "EAA0" would be [69][65][65][48], with 65 meaning 'A' at
            // both the second and the third level.
            data37.Add(65, data38_11);
            Dictionary<int, float> data38_12 = new Dictionary<int, float>();
            data37.Add(66, data38_12);
            Dictionary<int, float> data38_13 = new Dictionary<int, float>();
            data37.Add(67, data38_13);
            Dictionary<int, float> data38_14 = new Dictionary<int, float>();
            data37.Add(68, data38_14);
            Dictionary<int, float> data38_15 = new Dictionary<int, float>();
            data37.Add(69, data38_15);
            Dictionary<int, float> data38_16 = new Dictionary<int, float>();
            // Key 70 is 'F'.
            data37.Add(70, data38_16);
            // Key 65 is second digit 'A', the next even digit after '8'. No entry is made for '9'
            // or for the non-hex codes 58-64.
            data20.Add(65, data37);

            // Table "EC": all sixteen leaves empty.
            Dictionary<int, Dictionary<int, float>> data41 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "EC0x"; all sixteen "EC" leaves stay empty.
            Dictionary<int, float> data42_1 = new Dictionary<int, float>();

            // Key 48 is '0'.
            data41.Add(48, data42_1);
            Dictionary<int, float> data42_2 = new Dictionary<int, float>();
            data41.Add(49, data42_2);
            Dictionary<int, float> data42_3 = new Dictionary<int, float>();
            data41.Add(50, data42_3);
            Dictionary<int, float> data42_4 = new Dictionary<int, float>();
            data41.Add(51, data42_4);
            Dictionary<int, float> data42_5 = new Dictionary<int, float>();
            data41.Add(52, data42_5);
            Dictionary<int, float> data42_6 = new Dictionary<int, float>();
            data41.Add(53, data42_6);
            Dictionary<int, float> data42_7 = new Dictionary<int, float>();
            data41.Add(54, data42_7);
            Dictionary<int, float> data42_8 = new Dictionary<int, float>();
            data41.Add(55, data42_8);

            Dictionary<int, float> data42_9 = new Dictionary<int, float>();
            data41.Add(56, data42_9);
            Dictionary<int, float> data42_10 = new Dictionary<int, float>();
            data41.Add(57, data42_10);
            Dictionary<int, float> data42_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data41.Add(65, data42_11);
            Dictionary<int, float> data42_12 = new Dictionary<int, float>();
            data41.Add(66, data42_12);
            Dictionary<int, float> data42_13 = new Dictionary<int, float>();
            data41.Add(67, data42_13);
            Dictionary<int, float> data42_14 = new Dictionary<int, float>();
            data41.Add(68, data42_14);
            Dictionary<int, float> data42_15 = new Dictionary<int, float>();
            data41.Add(69, data42_15);
            Dictionary<int, float> data42_16 = new Dictionary<int, float>();
            // Key 70 is 'F'.
            data41.Add(70, data42_16);
            // Key 67 is second digit 'C'; 'B' (66) and 'D' (68) stay missing.
            data20.Add(67, data41);

            // Table "EE": all sixteen leaves empty.
            Dictionary<int, Dictionary<int, float>> data45 = new Dictionary<int, Dictionary<int, float>>();

            // Leaf for "EE0x".
            Dictionary<int, float> data46_1 = new Dictionary<int, float>();

            // Key 48 is '0'. "EE00" is [69][69][48][48], with 69 standing for 'E' at both of the
            // first two levels.
            data45.Add(48, data46_1);
            Dictionary<int, float> data46_2 = new Dictionary<int, float>();
            data45.Add(49, data46_2);
            Dictionary<int, float> data46_3 = new Dictionary<int, float>();
            data45.Add(50, data46_3);
            Dictionary<int, float> data46_4 = new Dictionary<int, float>();
            data45.Add(51, data46_4);
            Dictionary<int, float> data46_5 = new Dictionary<int, float>();
            data45.Add(52, data46_5);
            Dictionary<int, float> data46_6 = new Dictionary<int, float>();
            data45.Add(53, data46_6);
            Dictionary<int, float> data46_7 = new Dictionary<int, float>();
            data45.Add(54, data46_7);
            Dictionary<int, float> data46_8 = new Dictionary<int, float>();
            data45.Add(55, data46_8);

            Dictionary<int, float> data46_9 = new Dictionary<int, float>();
            data45.Add(56, data46_9);
            Dictionary<int, float> data46_10 = new Dictionary<int, float>();
            data45.Add(57, data46_10);
            Dictionary<int, float> data46_11 = new Dictionary<int, float>();
            // Key 65 is third digit 'A'.
            data45.Add(65, data46_11);
            Dictionary<int, float> data46_12 = new Dictionary<int, float>();
            data45.Add(66, data46_12);
            Dictionary<int, float> data46_13 = new Dictionary<int, float>();
            data45.Add(67, data46_13);
            Dictionary<int, float> data46_14 = new Dictionary<int, float>();
            data45.Add(68, data46_14);
            Dictionary<int, float> data46_15 = new Dictionary<int, float>();
            data45.Add(69, data46_15);
            Dictionary<int, float> data46_16 = new Dictionary<int, float>();
            // Key 70 is 'F'.
            data45.Add(70, data46_16);
            // Key 69 is second digit 'E', the last of the eight even digits under 'E'. data20 now
            // has eight keys, and "EF" is missing.
            data20.Add(69, data45);
            // Attaches the 'E' subtree. A code with first digit 'E' and an odd second digit fails
            // at this level.
            data1.Add(69, data20);


            // First digit 'F' (70) has the same even-only second digits as 'E', but every leaf is
            // filled: 8 tables x 256 = 2048 values. Tables pair up into continuous runs of 512
            // codes: "F0" then "F2", "F4" then "F6", "F8" then "FA", "FC" then "FE". Each run
            // starts near 0.504 and ends near 2.50, rising about 0.0039 per count. For
            // example, "F4" ends at 1.4988 and "F6" starts at 1.5027, which is 0.0039 higher.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> data47 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();

            // Table "F0": 0.5037 at "F000" to 1.4989 at "F0FF". Within a row the fourth digit adds
            // 0.0039; between rows the next value is 0.0039-0.0040 above the previous row's 'F'
            // entry. Example: "F0A3" gives 1.1401.
            Dictionary<int, Dictionary<int, float>> data48 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 0.5037-0.5622. The span of 0.0585 is 15 steps of 0.0039.
            Dictionary<int, float> data49_1 = new Dictionary<int, float>();
            // "F000" = 0.5037, the lowest 'F' reading, shared with "F400".
            data49_1.Add(48, 0.5037f);
            // 0.5076 - 0.5037 = 0.0039. Every step inside this first row is exactly 0.0039.
            data49_1.Add(49, 0.5076f);
            data49_1.Add(50, 0.5115f);
            data49_1.Add(51, 0.5154f);
            data49_1.Add(52, 0.5193f);
            data49_1.Add(53, 0.5232f);
            data49_1.Add(54, 0.5271f);
            // 0.531f is 0.5310.
            data49_1.Add(55, 0.531f);
            data49_1.Add(56, 0.5349f);
            data49_1.Add(57, 0.5388f);
            data49_1.Add(65, 0.5427f);
            data49_1.Add(66, 0.5466f);
            data49_1.Add(67, 0.5505f);
            data49_1.Add(68, 0.5544f);
            data49_1.Add(69, 0.5583f);
            // "F00F" = 0.5622, that is 0.5037 + 15 x 0.0039 = 0.5037 + 0.0585.
            data49_1.Add(70, 0.5622f);
            // Key 48 is '0'. If any later Add threw, the method would exit without returning, so a
            // caller never sees a partly built tree.
            data48.Add(48, data49_1);
            // Third digit '1': 0.5662-0.6248, starting 0.0040 after the 0.5622 that ends row '0'.
            Dictionary<int, float> data49_2 = new Dictionary<int, float>();
            // "F010" = 0.5662, count n = 16.
            data49_2.Add(48, 0.5662f);
            data49_2.Add(49, 0.5701f);
            data49_2.Add(50, 0.574f);
            data49_2.Add(51, 0.5779f);
            data49_2.Add(52, 0.5818f);
            data49_2.Add(53, 0.5857f);
            data49_2.Add(54, 0.5896f);
            data49_2.Add(55, 0.5935f);
            data49_2.Add(56, 0.5974f);
            data49_2.Add(57, 0.6013f);
            data49_2.Add(65, 0.6052f);
            data49_2.Add(66, 0.6091f);
            data49_2.Add(67, 0.613f);
            data49_2.Add(68, 0.6169f);
            data49_2.Add(69, 0.6208f);
            // 0.6248 - 0.6208 = 0.0040. Occasional 0.0040 steps like this one lift the average
            // step of "F0" from 0.0039 to about 0.003903.
            data49_2.Add(70, 0.6248f);
            // Key 49 is '1'.
            data48.Add(49, data49_2);
            // Third digit '2': 0.6287-0.6873.
            Dictionary<int, float> data49_3 = new Dictionary<int, float>();
            // "F020" = 0.6287, n = 32.
            data49_3.Add(48, 0.6287f);
            data49_3.Add(49, 0.6326f);
            data49_3.Add(50, 0.6365f);
            data49_3.Add(51, 0.6404f);
            data49_3.Add(52, 0.6443f);
            data49_3.Add(53, 0.6482f);
            data49_3.Add(54, 0.6521f);
            data49_3.Add(55, 0.656f);
            data49_3.Add(56, 0.6599f);
            data49_3.Add(57, 0.6638f);
            data49_3.Add(65, 0.6677f);
            data49_3.Add(66, 0.6716f);
            data49_3.Add(67, 0.6755f);
            data49_3.Add(68, 0.6794f);
            data49_3.Add(69, 0.6833f);
            // 0.6873 - 0.6833 = 0.0040, another longer step at the row's end.
            data49_3.Add(70, 0.6873f);
            // Key 50 is '2'.
            data48.Add(50, data49_3);

            // Third digit '3': 0.6912-0.7498.
            Dictionary<int, float> data49_4 = new Dictionary<int, float>();
            // "F030" = 0.6912, n = 48.
            data49_4.Add(48, 0.6912f);
            data49_4.Add(49, 0.6951f);
            // 0.699f is 0.6990.
            data49_4.Add(50, 0.699f);
            data49_4.Add(51, 0.7029f);
            data49_4.Add(52, 0.7068f);
            data49_4.Add(53, 0.7107f);
            data49_4.Add(54, 0.7146f);
            data49_4.Add(55, 0.7185f);
            data49_4.Add(56, 0.7224f);
            data49_4.Add(57, 0.7263f);
            data49_4.Add(65, 0.7302f);
            data49_4.Add(66, 0.7341f);
            data49_4.Add(67, 0.738f);
            data49_4.Add(68, 0.7419f);
            data49_4.Add(69, 0.7458f);
            data49_4.Add(70, 0.7498f);
            // Key 51 is '3'.
            data48.Add(51, data49_4);
            // Third digit '4': 0.7537-0.8123.
            Dictionary<int, float> data49_5 = new Dictionary<int, float>();
            // "F040" = 0.7537, n = 64. Row starts in this table lie about 0.0625 apart: 0.7537 -
            // 0.6912 = 0.0625, which is sixteen steps of 0.0039 plus one extra 0.0001.
            data49_5.Add(48, 0.7537f);
            data49_5.Add(49, 0.7576f);
            data49_5.Add(50, 0.7615f);
            data49_5.Add(51, 0.7654f);
            data49_5.Add(52, 0.7693f);
            data49_5.Add(53, 0.7732f);
            data49_5.Add(54, 0.7771f);
            data49_5.Add(55, 0.781f);
            data49_5.Add(56, 0.7849f);
            data49_5.Add(57, 0.7888f);
            data49_5.Add(65, 0.7927f);
            data49_5.Add(66, 0.7966f);
            data49_5.Add(67, 0.8005f);
            data49_5.Add(68, 0.8044f);
            data49_5.Add(69, 0.8083f);
            data49_5.Add(70, 0.8123f);
            // Key 52 is '4'.
            data48.Add(52, data49_5);
            // Third digit '5': 0.8162-0.8748.
            Dictionary<int, float> data49_6 = new Dictionary<int, float>();
            // "F050" = 0.8162.
            data49_6.Add(48, 0.8162f);
            data49_6.Add(49, 0.8201f);
            data49_6.Add(50, 0.824f);
            data49_6.Add(51, 0.8279f);
            data49_6.Add(52, 0.8318f);
            data49_6.Add(53, 0.8357f);
            data49_6.Add(54, 0.8396f);
            data49_6.Add(55, 0.8435f);
            data49_6.Add(56, 0.8474f);
            data49_6.Add(57, 0.8513f);
            data49_6.Add(65, 0.8552f);
            data49_6.Add(66, 0.8591f);
            data49_6.Add(67, 0.863f);
            data49_6.Add(68, 0.8669f);
            data49_6.Add(69, 0.8708f);
            data49_6.Add(70, 0.8748f);
            // Key 53 is '5'.
            data48.Add(53, data49_6);
            // Third digit '6': 0.8787-0.9372.
            Dictionary<int, float> data49_7 = new Dictionary<int, float>();
            // "F060" = 0.8787.
            data49_7.Add(48, 0.8787f);
            data49_7.Add(49, 0.8826f);
            data49_7.Add(50, 0.8865f);
            data49_7.Add(51, 0.8904f);
            data49_7.Add(52, 0.8943f);
            data49_7.Add(53, 0.8982f);
            data49_7.Add(54, 0.9021f);
            data49_7.Add(55, 0.906f);
            data49_7.Add(56, 0.9099f);
            data49_7.Add(57, 0.9138f);
            data49_7.Add(65, 0.9177f);
            data49_7.Add(66, 0.9216f);
            data49_7.Add(67, 0.9255f);
            data49_7.Add(68, 0.9294f);
            data49_7.Add(69, 0.9333f);
            // "F06F" = 0.9372.
            data49_7.Add(70, 0.9372f);
            // Key 54 is '6'.
            data48.Add(54, data49_7);
            // Third digit '7': 0.9411-0.9997, the last row below 1.0.
            Dictionary<int, float> data49_8 = new Dictionary<int, float>();
            // "F070" = 0.9411, 0.0039 above "F06F".
            data49_8.Add(48, 0.9411f);
            data49_8.Add(49, 0.945f);
            data49_8.Add(50, 0.9489f);
            data49_8.Add(51, 0.9528f);
            data49_8.Add(52, 0.9567f);
            data49_8.Add(53, 0.9606f);
            data49_8.Add(54, 0.9645f);
            data49_8.Add(55, 0.9684f);
            data49_8.Add(56, 0.9723f);
            // 0.9763 - 0.9723 = 0.0040, a longer step in the middle of the row.
            data49_8.Add(57, 0.9763f);
            data49_8.Add(65, 0.9802f);
            data49_8.Add(66, 0.9841f);
            data49_8.Add(67, 0.988f);
            data49_8.Add(68, 0.9919f);
            data49_8.Add(69, 0.9958f);
            // n = 127 here, halfway through the 256 codes of "F0".
            data49_8.Add(70, 0.9997f);
            // Key 55 is '7'.
            data48.Add(55, data49_8);
            // Third digit '8': runs from 1.0036 at fourth digit '0' to 1.0621 at 'F', and the next
            // row begins at 1.066.
            Dictionary<int, float> data49_9 = new Dictionary<int, float>();
            // "F080" = 1.0036; 1.0036 - 0.9997 = 0.0039.
            data49_9.Add(48, 1.0036f);
            data49_9.Add(49, 1.0075f);
            data49_9.Add(50, 1.0114f);
            data49_9.Add(51, 1.0153f);
            data49_9.Add(52, 1.0192f);
            data49_9.Add(53, 1.0231f);
            // 1.027f is 1.0270.
            data49_9.Add(54, 1.027f);
            data49_9.Add(55, 1.0309f);
            data49_9.Add(56, 1.0348f);
            data49_9.Add(57, 1.0387f);
            data49_9.Add(65, 1.0426f);
            data49_9.Add(66, 1.0465f);
            data49_9.Add(67, 1.0504f);
            data49_9.Add(68, 1.0543f);
            data49_9.Add(69, 1.0582f);
            data49_9.Add(70, 1.0621f);
            // Key 56 is '8'. Row "F08x" is the first "F0" row whose readings are all at or above
            // 1.0.
            data48.Add(56, data49_9);
            // Third digit '9': 1.066-1.1245.
            Dictionary<int, float> data49_10 = new Dictionary<int, float>();
            // 1.066f is 1.0660, "F090", n = 144.
            data49_10.Add(48, 1.066f);
            data49_10.Add(49, 1.0699f);
            data49_10.Add(50, 1.0738f);
            data49_10.Add(51, 1.0777f);
            data49_10.Add(52, 1.0816f);
            data49_10.Add(53, 1.0855f);
            data49_10.Add(54, 1.0894f);
            data49_10.Add(55, 1.0933f);
            data49_10.Add(56, 1.0972f);
            data49_10.Add(57, 1.1011f);
            data49_10.Add(65, 1.105f);
            data49_10.Add(66, 1.1089f);
            data49_10.Add(67, 1.1128f);
            data49_10.Add(68, 1.1167f);
            data49_10.Add(69, 1.1206f);
            data49_10.Add(70, 1.1245f);
            // Key 57 is '9'.
            data48.Add(57, data49_10);
            // Third digit 'A': 1.1284-1.1869. This row holds the worked example "F0A3" = 1.1401.
            Dictionary<int, float> data49_11 = new Dictionary<int, float>();
            // "F0A0" = 1.1284, n = 160.
            data49_11.Add(48, 1.1284f);
            data49_11.Add(49, 1.1323f);
            data49_11.Add(50, 1.1362f);
            // Fourth digit '3' (key 51) of the "F0A" row: 1.1284 + 3 x 0.0039 = 1.1401.
            data49_11.Add(51, 1.1401f);
            data49_11.Add(52, 1.144f);
            data49_11.Add(53, 1.1479f);
            data49_11.Add(54, 1.1518f);
            data49_11.Add(55, 1.1557f);
            data49_11.Add(56, 1.1596f);
            data49_11.Add(57, 1.1635f);
            data49_11.Add(65, 1.1674f);
            data49_11.Add(66, 1.1713f);
            data49_11.Add(67, 1.1752f);
            data49_11.Add(68, 1.1791f);
            data49_11.Add(69, 1.183f);
            data49_11.Add(70, 1.1869f);
            // Key 65 is 'A'. The same "xA3" position gives 1.14 in "F4", 1.1401 in "F8" and 1.1402
            // in "FC".
            data48.Add(65, data49_11);
            // Third digit 'B': 1.1908-1.2493.
            Dictionary<int, float> data49_12 = new Dictionary<int, float>();
            // "F0B0" = 1.1908.
            data49_12.Add(48, 1.1908f);
            data49_12.Add(49, 1.1947f);
            data49_12.Add(50, 1.1986f);
            data49_12.Add(51, 1.2025f);
            data49_12.Add(52, 1.2064f);
            data49_12.Add(53, 1.2103f);
            data49_12.Add(54, 1.2142f);
            data49_12.Add(55, 1.2181f);
            data49_12.Add(56, 1.222f);
            data49_12.Add(57, 1.2259f);
            data49_12.Add(65, 1.2298f);
            data49_12.Add(66, 1.2337f);
            data49_12.Add(67, 1.2376f);
            data49_12.Add(68, 1.2415f);
            data49_12.Add(69, 1.2454f);
            data49_12.Add(70, 1.2493f);
            // Key 66 is 'B'.
            data48.Add(66, data49_12);
            // Third digit 'C': 1.2532-1.3117.
            Dictionary<int, float> data49_13 = new Dictionary<int, float>();
            // "F0C0" = 1.2532, n = 192.
            data49_13.Add(48, 1.2532f);
            data49_13.Add(49, 1.2571f);
            data49_13.Add(50, 1.261f);
            data49_13.Add(51, 1.2649f);
            data49_13.Add(52, 1.2688f);
            data49_13.Add(53, 1.2727f);
            data49_13.Add(54, 1.2766f);
            data49_13.Add(55, 1.2805f);
            data49_13.Add(56, 1.2844f);
            data49_13.Add(57, 1.2883f);
            data49_13.Add(65, 1.2922f);
            data49_13.Add(66, 1.2961f);
            // 1.3f is 1.3000, "F0CC".
            data49_13.Add(67, 1.3f);
            data49_13.Add(68, 1.3039f);
            data49_13.Add(69, 1.3078f);
            data49_13.Add(70, 1.3117f);
            // Key 67 is 'C'.
            data48.Add(67, data49_13);
            // Third digit 'D': 1.3156-1.3741.
            Dictionary<int, float> data49_14 = new Dictionary<int, float>();
            // "F0D0" = 1.3156.
            data49_14.Add(48, 1.3156f);
            data49_14.Add(49, 1.3195f);
            data49_14.Add(50, 1.3234f);
            data49_14.Add(51, 1.3273f);
            data49_14.Add(52, 1.3312f);
            data49_14.Add(53, 1.3351f);
            data49_14.Add(54, 1.339f);
            data49_14.Add(55, 1.3429f);
            data49_14.Add(56, 1.3468f);
            data49_14.Add(57, 1.3507f);
            data49_14.Add(65, 1.3546f);
            data49_14.Add(66, 1.3585f);
            data49_14.Add(67, 1.3624f);
            data49_14.Add(68, 1.3663f);
            data49_14.Add(69, 1.3702f);
            data49_14.Add(70, 1.3741f);
            // Key 68 is 'D'.
            data48.Add(68, data49_14);
            // Third digit 'E': 1.378-1.4365.
            Dictionary<int, float> data49_15 = new Dictionary<int, float>();
            // 1.378f is 1.3780, "F0E0".
            data49_15.Add(48, 1.378f);
            data49_15.Add(49, 1.3819f);
            data49_15.Add(50, 1.3858f);
            data49_15.Add(51, 1.3897f);
            data49_15.Add(52, 1.3936f);
            data49_15.Add(53, 1.3975f);
            data49_15.Add(54, 1.4014f);
            data49_15.Add(55, 1.4053f);
            data49_15.Add(56, 1.4092f);
            data49_15.Add(57, 1.4131f);
            data49_15.Add(65, 1.417f);
            data49_15.Add(66, 1.4209f);
            data49_15.Add(67, 1.4248f);
            data49_15.Add(68, 1.4287f);
            data49_15.Add(69, 1.4326f);
            data49_15.Add(70, 1.4365f);
            // Key 69 is 'E'.
            data48.Add(69, data49_15);
            // Third digit 'F': 1.4404-1.4989. "F0FF" = 1.4989, and the following table "F2" opens
            // at 1.5028, which is 0.0039 higher.
            Dictionary<int, float> data49_16 = new Dictionary<int, float>();
            // "F0F0" = 1.4404.
            data49_16.Add(48, 1.4404f);
            data49_16.Add(49, 1.4443f);
            data49_16.Add(50, 1.4482f);
            data49_16.Add(51, 1.4521f);
            data49_16.Add(52, 1.456f);
            data49_16.Add(53, 1.4599f);
            data49_16.Add(54, 1.4638f);
            data49_16.Add(55, 1.4677f);
            data49_16.Add(56, 1.4716f);
            data49_16.Add(57, 1.4755f);
            data49_16.Add(65, 1.4794f);
            data49_16.Add(66, 1.4833f);
            data49_16.Add(67, 1.4872f);
            data49_16.Add(68, 1.4911f);
            data49_16.Add(69, 1.495f);
            // From "F000" to here the rise is 1.4989 - 0.5037 = 0.9952 over 255 steps, about
            // 0.003903 each.
            data49_16.Add(70, 1.4989f);
            // Key 70 is 'F'; "F0" now holds 256 values.
            data48.Add(70, data49_16);
            // Attaches "F0". Its partner "F2" is built next and continues the same run.
            data47.Add(48, data48);

            // Table "F2" continues "F0": 1.5028 at "F200" to 2.4973 at "F2FF", 0.0039 per count.
            // Over 255 steps that is (2.4973 - 1.5028) / 255, about 0.0039.
            Dictionary<int, Dictionary<int, float>> data50 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 1.5028-1.5613.
            Dictionary<int, float> data51_1 = new Dictionary<int, float>();
            // "F200" = 1.5028, n = 256 when counted from "F000".
            data51_1.Add(48, 1.5028f);
            data51_1.Add(49, 1.5067f);
            data51_1.Add(50, 1.5106f);
            data51_1.Add(51, 1.5145f);
            data51_1.Add(52, 1.5184f);
            data51_1.Add(53, 1.5223f);
            data51_1.Add(54, 1.5262f);
            data51_1.Add(55, 1.5301f);
            // 1.534f is 1.5340.
            data51_1.Add(56, 1.534f);
            data51_1.Add(57, 1.5379f);
            data51_1.Add(65, 1.5418f);
            data51_1.Add(66, 1.5457f);
            data51_1.Add(67, 1.5496f);
            data51_1.Add(68, 1.5535f);
            data51_1.Add(69, 1.5574f);
            // "F20F" = 1.5613, which is 15 x 0.0039 = 0.0585 above "F200".
            data51_1.Add(70, 1.5613f);
            // Key 48 is '0'.
            data50.Add(48, data51_1);
            // Third digit '1': 1.5652-1.6237, 0.0039 after 1.5613.
            Dictionary<int, float> data51_2 = new Dictionary<int, float>();
            // "F210" = 1.5652.
            data51_2.Add(48, 1.5652f);
            data51_2.Add(49, 1.5691f);
            data51_2.Add(50, 1.573f);
            data51_2.Add(51, 1.5769f);
            data51_2.Add(52, 1.5808f);
            data51_2.Add(53, 1.5847f);
            data51_2.Add(54, 1.5886f);
            data51_2.Add(55, 1.5925f);
            data51_2.Add(56, 1.5964f);
            data51_2.Add(57, 1.6003f);
            data51_2.Add(65, 1.6042f);
            data51_2.Add(66, 1.6081f);
            data51_2.Add(67, 1.612f);
            data51_2.Add(68, 1.6159f);
            data51_2.Add(69, 1.6198f);
            // "F21F" = 1.6237.
            data51_2.Add(70, 1.6237f);
            // Key 49 is '1'.
            data50.Add(49, data51_2);
            // Third digit '2': 1.6276-1.6861.
            Dictionary<int, float> data51_3 = new Dictionary<int, float>();
            // "F220" = 1.6276.
            data51_3.Add(48, 1.6276f);
            data51_3.Add(49, 1.6315f);
            data51_3.Add(50, 1.6354f);
            data51_3.Add(51, 1.6393f);
            data51_3.Add(52, 1.6432f);
            data51_3.Add(53, 1.6471f);
            data51_3.Add(54, 1.651f);
            data51_3.Add(55, 1.6549f);
            data51_3.Add(56, 1.6588f);
            data51_3.Add(57, 1.6627f);
            // 1.6666 is "F22A".
            data51_3.Add(65, 1.6666f);
            data51_3.Add(66, 1.6705f);
            data51_3.Add(67, 1.6744f);
            data51_3.Add(68, 1.6783f);
            data51_3.Add(69, 1.6822f);
            data51_3.Add(70, 1.6861f);
            // Key 50 is '2'.
            data50.Add(50, data51_3);
            // Third digit '3': 1.69-1.7485.
            Dictionary<int, float> data51_4 = new Dictionary<int, float>();
            // 1.69f is 1.6900, "F230".
            data51_4.Add(48, 1.69f);
            data51_4.Add(49, 1.6939f);
            data51_4.Add(50, 1.6978f);
            data51_4.Add(51, 1.7017f);
            data51_4.Add(52, 1.7056f);
            data51_4.Add(53, 1.7095f);
            data51_4.Add(54, 1.7134f);
            data51_4.Add(55, 1.7173f);
            data51_4.Add(56, 1.7212f);
            data51_4.Add(57, 1.7251f);
            data51_4.Add(65, 1.729f);
            data51_4.Add(66, 1.7329f);
            data51_4.Add(67, 1.7368f);
            data51_4.Add(68, 1.7407f);
            data51_4.Add(69, 1.7446f);
            data51_4.Add(70, 1.7485f);
            // Key 51 is '3'.
            data50.Add(51, data51_4);
            // Third digit '4': 1.7524-1.8109.
            Dictionary<int, float> data51_5 = new Dictionary<int, float>();
            // "F240" = 1.7524, n = 64 within "F2", or 320 counted from "F000".
            data51_5.Add(48, 1.7524f);
            data51_5.Add(49, 1.7563f);
            data51_5.Add(50, 1.7602f);
            data51_5.Add(51, 1.7641f);
            data51_5.Add(52, 1.768f);
            data51_5.Add(53, 1.7719f);
            data51_5.Add(54, 1.7758f);
            data51_5.Add(55, 1.7797f);
            data51_5.Add(56, 1.7836f);
            data51_5.Add(57, 1.7875f);
            data51_5.Add(65, 1.7914f);
            data51_5.Add(66, 1.7953f);
            data51_5.Add(67, 1.7992f);
            data51_5.Add(68, 1.8031f);
            data51_5.Add(69, 1.807f);
            data51_5.Add(70, 1.8109f);
            // Key 52 is '4'.
            data50.Add(52, data51_5);
            // Third digit '5': 1.8148-1.8733.
            Dictionary<int, float> data51_6 = new Dictionary<int, float>();
            // "F250" = 1.8148.
            data51_6.Add(48, 1.8148f);
            data51_6.Add(49, 1.8187f);
            data51_6.Add(50, 1.8226f);
            data51_6.Add(51, 1.8265f);
            data51_6.Add(52, 1.8304f);
            data51_6.Add(53, 1.8343f);
            data51_6.Add(54, 1.8382f);
            data51_6.Add(55, 1.8421f);
            data51_6.Add(56, 1.846f);
            data51_6.Add(57, 1.8499f);
            data51_6.Add(65, 1.8538f);
            data51_6.Add(66, 1.8577f);
            data51_6.Add(67, 1.8616f);
            data51_6.Add(68, 1.8655f);
            data51_6.Add(69, 1.8694f);
            data51_6.Add(70, 1.8733f);
            // Key 53 is '5'.
            data50.Add(53, data51_6);
            // Third digit '6': 1.8772-1.9357.
            Dictionary<int, float> data51_7 = new Dictionary<int, float>();
            // "F260" = 1.8772.
            data51_7.Add(48, 1.8772f);
            data51_7.Add(49, 1.8811f);
            data51_7.Add(50, 1.885f);
            data51_7.Add(51, 1.8889f);
            data51_7.Add(52, 1.8928f);
            data51_7.Add(53, 1.8967f);
            data51_7.Add(54, 1.9006f);
            data51_7.Add(55, 1.9045f);
            data51_7.Add(56, 1.9084f);
            data51_7.Add(57, 1.9123f);
            data51_7.Add(65, 1.9162f);
            data51_7.Add(66, 1.9201f);
            data51_7.Add(67, 1.924f);
            data51_7.Add(68, 1.9279f);
            data51_7.Add(69, 1.9318f);
            data51_7.Add(70, 1.9357f);
            // Key 54 is '6'.
            data50.Add(54, data51_7);
            // Third digit '7': 1.9396-1.9981, the last row below 2.0.
            Dictionary<int, float> data51_8 = new Dictionary<int, float>();
            // "F270" = 1.9396.
            data51_8.Add(48, 1.9396f);
            data51_8.Add(49, 1.9435f);
            data51_8.Add(50, 1.9474f);
            data51_8.Add(51, 1.9513f);
            data51_8.Add(52, 1.9552f);
            data51_8.Add(53, 1.9591f);
            data51_8.Add(54, 1.963f);
            data51_8.Add(55, 1.9669f);
            data51_8.Add(56, 1.9708f);
            data51_8.Add(57, 1.9747f);
            data51_8.Add(65, 1.9786f);
            data51_8.Add(66, 1.9825f);
            data51_8.Add(67, 1.9864f);
            data51_8.Add(68, 1.9903f);
            data51_8.Add(69, 1.9942f);
            data51_8.Add(70, 1.9981f);
            // Key 55 is '7'.
            data50.Add(55, data51_8);
            // Third digit '8': 2.002-2.0605.
            Dictionary<int, float> data51_9 = new Dictionary<int, float>();
            // 2.002f is 2.0020, "F280", the first "F2" reading above 2.0; 2.0020 - 1.9981 =
            // 0.0039.
            data51_9.Add(48, 2.002f);
            data51_9.Add(49, 2.0059f);
            data51_9.Add(50, 2.0098f);
            data51_9.Add(51, 2.0137f);
            data51_9.Add(52, 2.0176f);
            data51_9.Add(53, 2.0215f);
            data51_9.Add(54, 2.0254f);
            data51_9.Add(55, 2.0293f);
            data51_9.Add(56, 2.0332f);
            data51_9.Add(57, 2.0371f);
            data51_9.Add(65, 2.041f);
            data51_9.Add(66, 2.0449f);
            data51_9.Add(67, 2.0488f);
            data51_9.Add(68, 2.0527f);
            data51_9.Add(69, 2.0566f);
            data51_9.Add(70, 2.0605f);
            // Key 56 is '8'.
            data50.Add(56, data51_9);
            // Third digit '9': 2.0644-2.1229.
            Dictionary<int, float> data51_10 = new Dictionary<int, float>();
            // "F290" = 2.0644.
            data51_10.Add(48, 2.0644f);
            data51_10.Add(49, 2.0683f);
            data51_10.Add(50, 2.0722f);
            data51_10.Add(51, 2.0761f);
            // 2.08f is 2.0800.
            data51_10.Add(52, 2.08f);
            data51_10.Add(53, 2.0839f);
            data51_10.Add(54, 2.0878f);
            data51_10.Add(55, 2.0917f);
            data51_10.Add(56, 2.0956f);
            data51_10.Add(57, 2.0995f);
            data51_10.Add(65, 2.1034f);
            data51_10.Add(66, 2.1073f);
            data51_10.Add(67, 2.1112f);
            data51_10.Add(68, 2.1151f);
            data51_10.Add(69, 2.119f);
            data51_10.Add(70, 2.1229f);
            // Key 57 is '9'.
            data50.Add(57, data51_10);
            // Third digit 'A': 2.1268-2.1853.
            Dictionary<int, float> data51_11 = new Dictionary<int, float>();
            // "F2A0" = 2.1268.
            data51_11.Add(48, 2.1268f);
            data51_11.Add(49, 2.1307f);
            data51_11.Add(50, 2.1346f);
            // "F2A3" = 2.1385; "F6A3" holds 2.1384 and "FEA3" holds 2.1386.
            data51_11.Add(51, 2.1385f);
            data51_11.Add(52, 2.1424f);
            data51_11.Add(53, 2.1463f);
            data51_11.Add(54, 2.1502f);
            data51_11.Add(55, 2.1541f);
            data51_11.Add(56, 2.158f);
            data51_11.Add(57, 2.1619f);
            data51_11.Add(65, 2.1658f);
            data51_11.Add(66, 2.1697f);
            data51_11.Add(67, 2.1736f);
            data51_11.Add(68, 2.1775f);
            data51_11.Add(69, 2.1814f);
            data51_11.Add(70, 2.1853f);
            // Key 65 is 'A'.
            data50.Add(65, data51_11);
            // Third digit 'B': 2.1892-2.2477.
            Dictionary<int, float> data51_12 = new Dictionary<int, float>();
            // "F2B0" = 2.1892.
            data51_12.Add(48, 2.1892f);
            data51_12.Add(49, 2.1931f);
            data51_12.Add(50, 2.197f);
            data51_12.Add(51, 2.2009f);
            data51_12.Add(52, 2.2048f);
            data51_12.Add(53, 2.2087f);
            data51_12.Add(54, 2.2126f);
            data51_12.Add(55, 2.2165f);
            data51_12.Add(56, 2.2204f);
            data51_12.Add(57, 2.2243f);
            data51_12.Add(65, 2.2282f);
            data51_12.Add(66, 2.2321f);
            data51_12.Add(67, 2.236f);
            data51_12.Add(68, 2.2399f);
            data51_12.Add(69, 2.2438f);
            data51_12.Add(70, 2.2477f);
            // Key 66 is 'B'.
            data50.Add(66, data51_12);
            // Third digit 'C': 2.2516-2.3101.
            Dictionary<int, float> data51_13 = new Dictionary<int, float>();
            // "F2C0" = 2.2516.
            data51_13.Add(48, 2.2516f);
            data51_13.Add(49, 2.2555f);
            data51_13.Add(50, 2.2594f);
            data51_13.Add(51, 2.2633f);
            data51_13.Add(52, 2.2672f);
            data51_13.Add(53, 2.2711f);
            data51_13.Add(54, 2.275f);
            data51_13.Add(55, 2.2789f);
            data51_13.Add(56, 2.2828f);
            data51_13.Add(57, 2.2867f);
            data51_13.Add(65, 2.2906f);
            data51_13.Add(66, 2.2945f);
            data51_13.Add(67, 2.2984f);
            data51_13.Add(68, 2.3023f);
            data51_13.Add(69, 2.3062f);
            data51_13.Add(70, 2.3101f);
            // Key 67 is 'C'.
            data50.Add(67, data51_13);
            // Third digit 'D': 2.314-2.3725.
            Dictionary<int, float> data51_14 = new Dictionary<int, float>();
            // 2.314f is 2.3140, "F2D0".
            data51_14.Add(48, 2.314f);
            data51_14.Add(49, 2.3179f);
            data51_14.Add(50, 2.3218f);
            data51_14.Add(51, 2.3257f);
            data51_14.Add(52, 2.3296f);
            data51_14.Add(53, 2.3335f);
            data51_14.Add(54, 2.3374f);
            data51_14.Add(55, 2.3413f);
            data51_14.Add(56, 2.3452f);
            data51_14.Add(57, 2.3491f);
            data51_14.Add(65, 2.353f);
            data51_14.Add(66, 2.3569f);
            data51_14.Add(67, 2.3608f);
            data51_14.Add(68, 2.3647f);
            data51_14.Add(69, 2.3686f);
            data51_14.Add(70, 2.3725f);
            // Key 68 is 'D'.
            data50.Add(68, data51_14);
            // Third digit 'E': 2.3764-2.4349.
            Dictionary<int, float> data51_15 = new Dictionary<int, float>();
            // "F2E0" = 2.3764.
            data51_15.Add(48, 2.3764f);
            data51_15.Add(49, 2.3803f);
            data51_15.Add(50, 2.3842f);
            data51_15.Add(51, 2.3881f);
            data51_15.Add(52, 2.392f);
            data51_15.Add(53, 2.3959f);
            data51_15.Add(54, 2.3998f);
            data51_15.Add(55, 2.4037f);
            data51_15.Add(56, 2.4076f);
            data51_15.Add(57, 2.4115f);
            data51_15.Add(65, 2.4154f);
            data51_15.Add(66, 2.4193f);
            data51_15.Add(67, 2.4232f);
            data51_15.Add(68, 2.4271f);
            data51_15.Add(69, 2.431f);
            data51_15.Add(70, 2.4349f);
            // Key 69 is 'E'.
            data50.Add(69, data51_15);
            // Third digit 'F': 2.4388-2.4973. "F2FF" = 2.4973.
            Dictionary<int, float> data51_16 = new Dictionary<int, float>();
            // "F2F0" = 2.4388.
            data51_16.Add(48, 2.4388f);
            data51_16.Add(49, 2.4427f);
            data51_16.Add(50, 2.4466f);
            data51_16.Add(51, 2.4505f);
            data51_16.Add(52, 2.4544f);
            data51_16.Add(53, 2.4583f);
            data51_16.Add(54, 2.4622f);
            data51_16.Add(55, 2.4661f);
            data51_16.Add(56, 2.47f);
            data51_16.Add(57, 2.4739f);
            data51_16.Add(65, 2.4778f);
            data51_16.Add(66, 2.4817f);
            data51_16.Add(67, 2.4856f);
            data51_16.Add(68, 2.4895f);
            data51_16.Add(69, 2.4934f);
            // From "F000" through here is 511 steps: (2.4973 - 0.5037) / 511 = 1.9936 / 511, about
            // 0.003901 per step.
            data51_16.Add(70, 2.4973f);
            // Key 70 is 'F'.
            data50.Add(70, data51_16);
            // Completes the "F0"/"F2" run of 512 codes.
            data47.Add(50, data50);

            // Table "F4" starts a second run: 0.5037 at "F400" to 1.4988 at "F4FF", 0.0039 per
            // count. Over 255 steps that is (1.4988 - 0.5037) / 255, about 0.00390.
            Dictionary<int, Dictionary<int, float>> data52 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 0.5037-0.5623.
            Dictionary<int, float> data53_1 = new Dictionary<int, float>();
            // "F400" = 0.5037, the same start as "F000".
            data53_1.Add(48, 0.5037f);
            data53_1.Add(49, 0.5076f);
            data53_1.Add(50, 0.5115f);
            data53_1.Add(51, 0.5154f);
            data53_1.Add(52, 0.5193f);
            // 0.5233 - 0.5193 = 0.0040, the only longer step in this row. At the same spot "F0"
            // has 0.5232, so the two tables part by 0.0001 here.
            data53_1.Add(53, 0.5233f);
            data53_1.Add(54, 0.5272f);
            data53_1.Add(55, 0.5311f);
            data53_1.Add(56, 0.535f);
            data53_1.Add(57, 0.5389f);
            data53_1.Add(65, 0.5428f);
            data53_1.Add(66, 0.5467f);
            data53_1.Add(67, 0.5506f);
            data53_1.Add(68, 0.5545f);
            data53_1.Add(69, 0.5584f);
            // "F40F" = 0.5623, 0.0001 above "F00F".
            data53_1.Add(70, 0.5623f);
            // Key 48 is '0'.
            data52.Add(48, data53_1);
            // Third digit '1': 0.5662-0.6248.
            Dictionary<int, float> data53_2 = new Dictionary<int, float>();
            // "F410" = 0.5662, equal to "F010".
            data53_2.Add(48, 0.5662f);
            data53_2.Add(49, 0.5701f);
            data53_2.Add(50, 0.574f);
            data53_2.Add(51, 0.5779f);
            data53_2.Add(52, 0.5818f);
            // 0.5858 - 0.5818 = 0.0040.
            data53_2.Add(53, 0.5858f);
            data53_2.Add(54, 0.5897f);
            data53_2.Add(55, 0.5936f);
            data53_2.Add(56, 0.5975f);
            data53_2.Add(57, 0.6014f);
            data53_2.Add(65, 0.6053f);
            data53_2.Add(66, 0.6092f);
            data53_2.Add(67, 0.6131f);
            data53_2.Add(68, 0.617f);
            data53_2.Add(69, 0.6209f);
            // "F41F" = 0.6248, the same as "F01F".
            data53_2.Add(70, 0.6248f);
            // Key 49 is '1'.
            data52.Add(49, data53_2);
            // Third digit '2': 0.6287-0.6873.
            Dictionary<int, float> data53_3 = new Dictionary<int, float>();
            // "F420" = 0.6287.
            data53_3.Add(48, 0.6287f);
            data53_3.Add(49, 0.6326f);
            data53_3.Add(50, 0.6365f);
            data53_3.Add(51, 0.6404f);
            data53_3.Add(52, 0.6443f);
            data53_3.Add(53, 0.6483f);
            data53_3.Add(54, 0.6522f);
            data53_3.Add(55, 0.6561f);
            data53_3.Add(56, 0.66f);
            data53_3.Add(57, 0.6639f);
            data53_3.Add(65, 0.6678f);
            data53_3.Add(66, 0.6717f);
            data53_3.Add(67, 0.6756f);
            data53_3.Add(68, 0.6795f);
            data53_3.Add(69, 0.6834f);
            data53_3.Add(70, 0.6873f);
            // Key 50 is '2'.
            data52.Add(50, data53_3);
            // Third digit '3': 0.6912-0.7498.
            Dictionary<int, float> data53_4 = new Dictionary<int, float>();
            // "F430" = 0.6912.
            data53_4.Add(48, 0.6912f);
            data53_4.Add(49, 0.6951f);
            data53_4.Add(50, 0.699f);
            data53_4.Add(51, 0.7029f);
            data53_4.Add(52, 0.7068f);
            data53_4.Add(53, 0.7108f);
            data53_4.Add(54, 0.7147f);
            data53_4.Add(55, 0.7186f);
            data53_4.Add(56, 0.7225f);
            data53_4.Add(57, 0.7264f);
            data53_4.Add(65, 0.7303f);
            data53_4.Add(66, 0.7342f);
            data53_4.Add(67, 0.7381f);
            data53_4.Add(68, 0.742f);
            data53_4.Add(69, 0.7459f);
            data53_4.Add(70, 0.7498f);
            // Key 51 is '3'.
            data52.Add(51, data53_4);
            // Third digit '4': 0.7537-0.8123.
            Dictionary<int, float> data53_5 = new Dictionary<int, float>();
            // "F440" = 0.7537.
            data53_5.Add(48, 0.7537f);
            data53_5.Add(49, 0.7576f);
            data53_5.Add(50, 0.7615f);
            data53_5.Add(51, 0.7654f);
            data53_5.Add(52, 0.7693f);
            data53_5.Add(53, 0.7732f);
            // 0.7772 - 0.7732 = 0.0040. In this row the longer step sits at key 54, one key later
            // than in rows '0' to '3', where it sits at key 53.
            data53_5.Add(54, 0.7772f);
            data53_5.Add(55, 0.7811f);
            data53_5.Add(56, 0.785f);
            data53_5.Add(57, 0.7889f);
            data53_5.Add(65, 0.7928f);
            data53_5.Add(66, 0.7967f);
            data53_5.Add(67, 0.8006f);
            data53_5.Add(68, 0.8045f);
            data53_5.Add(69, 0.8084f);
            data53_5.Add(70, 0.8123f);
            // Key 52 is '4'.
            data52.Add(52, data53_5);
            // Third digit '5': 0.8162-0.8748.
            Dictionary<int, float> data53_6 = new Dictionary<int, float>();
            // "F450" = 0.8162.
            data53_6.Add(48, 0.8162f);
            data53_6.Add(49, 0.8201f);
            data53_6.Add(50, 0.824f);
            data53_6.Add(51, 0.8279f);
            data53_6.Add(52, 0.8318f);
            data53_6.Add(53, 0.8358f);
            data53_6.Add(54, 0.8397f);
            data53_6.Add(55, 0.8436f);
            data53_6.Add(56, 0.8475f);
            data53_6.Add(57, 0.8514f);
            data53_6.Add(65, 0.8553f);
            data53_6.Add(66, 0.8592f);
            data53_6.Add(67, 0.8631f);
            data53_6.Add(68, 0.867f);
            data53_6.Add(69, 0.8709f);
            data53_6.Add(70, 0.8748f);
            // Key 53 is '5'.
            data52.Add(53, data53_6);
            // Third digit '6': 0.8787-0.9372.
            Dictionary<int, float> data53_7 = new Dictionary<int, float>();
            // "F460" = 0.8787, the same as "F060".
            data53_7.Add(48, 0.8787f);
            data53_7.Add(49, 0.8826f);
            data53_7.Add(50, 0.8865f);
            data53_7.Add(51, 0.8904f);
            data53_7.Add(52, 0.8943f);
            data53_7.Add(53, 0.8982f);
            data53_7.Add(54, 0.9021f);
            data53_7.Add(55, 0.906f);
            data53_7.Add(56, 0.9099f);
            data53_7.Add(57, 0.9138f);
            data53_7.Add(65, 0.9177f);
            data53_7.Add(66, 0.9216f);
            data53_7.Add(67, 0.9255f);
            data53_7.Add(68, 0.9294f);
            data53_7.Add(69, 0.9333f);
            data53_7.Add(70, 0.9372f);
            // Key 54 is '6'.
            data52.Add(54, data53_7);
            // Third digit '7': 0.9411-0.9996.
            Dictionary<int, float> data53_8 = new Dictionary<int, float>();
            // "F470" = 0.9411.
            data53_8.Add(48, 0.9411f);
            data53_8.Add(49, 0.945f);
            data53_8.Add(50, 0.9489f);
            data53_8.Add(51, 0.9528f);
            data53_8.Add(52, 0.9567f);
            data53_8.Add(53, 0.9606f);
            data53_8.Add(54, 0.9645f);
            data53_8.Add(55, 0.9684f);
            data53_8.Add(56, 0.9723f);
            data53_8.Add(57, 0.9762f);
            data53_8.Add(65, 0.9801f);
            data53_8.Add(66, 0.984f);
            data53_8.Add(67, 0.9879f);
            data53_8.Add(68, 0.9918f);
            data53_8.Add(69, 0.9957f);
            // "F47F" = 0.9996, 0.0001 below "F07F".
            data53_8.Add(70, 0.9996f);
            // Key 55 is '7'.
            data52.Add(55, data53_8);
            // Third digit '8': 1.0035-1.062. It steps 0.0039 from 0.9996, so "F48x" lies on the
            // same line as the rows before it.
            Dictionary<int, float> data53_9 = new Dictionary<int, float>();
            data53_9.Add(48, 1.0035f);
            data53_9.Add(49, 1.0074f);
            data53_9.Add(50, 1.0113f);
            data53_9.Add(51, 1.0152f);
            data53_9.Add(52, 1.0191f);
            // 1.023f is 1.0230.
            data53_9.Add(53, 1.023f);
            data53_9.Add(54, 1.0269f);
            data53_9.Add(55, 1.0308f);
            data53_9.Add(56, 1.0347f);
            data53_9.Add(57, 1.0386f);
            data53_9.Add(65, 1.0425f);
            data53_9.Add(66, 1.0464f);
            data53_9.Add(67, 1.0503f);
            data53_9.Add(68, 1.0542f);
            data53_9.Add(69, 1.0581f);
            data53_9.Add(70, 1.062f);
            // Key 56 is '8'.
            data52.Add(56, data53_9);
            // Third digit '9': 1.0659-1.1244.
            Dictionary<int, float> data53_10 = new Dictionary<int, float>();
            // "F490" = 1.0659.
            data53_10.Add(48, 1.0659f);
            data53_10.Add(49, 1.0698f);
            data53_10.Add(50, 1.0737f);
            data53_10.Add(51, 1.0776f);
            data53_10.Add(52, 1.0815f);
            data53_10.Add(53, 1.0854f);
            data53_10.Add(54, 1.0893f);
            data53_10.Add(55, 1.0932f);
            data53_10.Add(56, 1.0971f);
            data53_10.Add(57, 1.101f);
            data53_10.Add(65, 1.1049f);
            data53_10.Add(66, 1.1088f);
            data53_10.Add(67, 1.1127f);
            data53_10.Add(68, 1.1166f);
            data53_10.Add(69, 1.1205f);
            data53_10.Add(70, 1.1244f);
            // Key 57 is '9'.
            data52.Add(57, data53_10);
            // Third digit 'A': 1.1283-1.1868.
            Dictionary<int, float> data53_11 = new Dictionary<int, float>();
            // "F4A0" = 1.1283.
            data53_11.Add(48, 1.1283f);
            data53_11.Add(49, 1.1322f);
            data53_11.Add(50, 1.1361f);
            // 1.14f is 1.1400, the "F4A3" value, 0.0001 below "F0A3".
            data53_11.Add(51, 1.14f);
            data53_11.Add(52, 1.1439f);
            data53_11.Add(53, 1.1478f);
            data53_11.Add(54, 1.1517f);
            data53_11.Add(55, 1.1556f);
            data53_11.Add(56, 1.1595f);
            data53_11.Add(57, 1.1634f);
            data53_11.Add(65, 1.1673f);
            data53_11.Add(66, 1.1712f);
            data53_11.Add(67, 1.1751f);
            data53_11.Add(68, 1.179f);
            data53_11.Add(69, 1.1829f);
            data53_11.Add(70, 1.1868f);
            // Key 65 is 'A'.
            data52.Add(65, data53_11);
            // Third digit 'B': 1.1907-1.2492.
            Dictionary<int, float> data53_12 = new Dictionary<int, float>();
            // "F4B0" = 1.1907.
            data53_12.Add(48, 1.1907f);
            data53_12.Add(49, 1.1946f);
            data53_12.Add(50, 1.1985f);
            data53_12.Add(51, 1.2024f);
            data53_12.Add(52, 1.2063f);
            data53_12.Add(53, 1.2102f);
            data53_12.Add(54, 1.2141f);
            data53_12.Add(55, 1.218f);
            data53_12.Add(56, 1.2219f);
            data53_12.Add(57, 1.2258f);
            data53_12.Add(65, 1.2297f);
            data53_12.Add(66, 1.2336f);
            data53_12.Add(67, 1.2375f);
            data53_12.Add(68, 1.2414f);
            data53_12.Add(69, 1.2453f);
            data53_12.Add(70, 1.2492f);
            // Key 66 is 'B'.
            data52.Add(66, data53_12);
            // Third digit 'C': 1.2531-1.3116.
            Dictionary<int, float> data53_13 = new Dictionary<int, float>();
            // "F4C0" = 1.2531.
            data53_13.Add(48, 1.2531f);
            data53_13.Add(49, 1.257f);
            data53_13.Add(50, 1.2609f);
            data53_13.Add(51, 1.2648f);
            data53_13.Add(52, 1.2687f);
            data53_13.Add(53, 1.2726f);
            data53_13.Add(54, 1.2765f);
            data53_13.Add(55, 1.2804f);
            data53_13.Add(56, 1.2843f);
            data53_13.Add(57, 1.2882f);
            data53_13.Add(65, 1.2921f);
            data53_13.Add(66, 1.296f);
            // 1.2999 here is "F4CC"; "F0CC" is 1.3.
            data53_13.Add(67, 1.2999f);
            data53_13.Add(68, 1.3038f);
            data53_13.Add(69, 1.3077f);
            data53_13.Add(70, 1.3116f);
            // Key 67 is 'C'.
            data52.Add(67, data53_13);
            // Third digit 'D': 1.3155-1.374.
            Dictionary<int, float> data53_14 = new Dictionary<int, float>();
            // "F4D0" = 1.3155.
            data53_14.Add(48, 1.3155f);
            data53_14.Add(49, 1.3194f);
            data53_14.Add(50, 1.3233f);
            data53_14.Add(51, 1.3272f);
            data53_14.Add(52, 1.3311f);
            data53_14.Add(53, 1.335f);
            data53_14.Add(54, 1.3389f);
            data53_14.Add(55, 1.3428f);
            data53_14.Add(56, 1.3467f);
            data53_14.Add(57, 1.3506f);
            data53_14.Add(65, 1.3545f);
            data53_14.Add(66, 1.3584f);
            data53_14.Add(67, 1.3623f);
            data53_14.Add(68, 1.3662f);
            data53_14.Add(69, 1.3701f);
            // 1.374f is 1.3740, "F4DF".
            data53_14.Add(70, 1.374f);
            // Key 68 is 'D'.
            data52.Add(68, data53_14);
            // Third digit 'E': 1.3779-1.4364.
            Dictionary<int, float> data53_15 = new Dictionary<int, float>();
            // "F4E0" = 1.3779.
            data53_15.Add(48, 1.3779f);
            data53_15.Add(49, 1.3818f);
            data53_15.Add(50, 1.3857f);
            data53_15.Add(51, 1.3896f);
            data53_15.Add(52, 1.3935f);
            data53_15.Add(53, 1.3974f);
            data53_15.Add(54, 1.4013f);
            data53_15.Add(55, 1.4052f);
            data53_15.Add(56, 1.4091f);
            data53_15.Add(57, 1.413f);
            data53_15.Add(65, 1.4169f);
            data53_15.Add(66, 1.4208f);
            data53_15.Add(67, 1.4247f);
            data53_15.Add(68, 1.4286f);
            data53_15.Add(69, 1.4325f);
            data53_15.Add(70, 1.4364f);
            // Key 69 is 'E'.
            data52.Add(69, data53_15);
            // Third digit 'F': 1.4403-1.4988, leading into "F6" at 1.5027.
            Dictionary<int, float> data53_16 = new Dictionary<int, float>();
            // "F4F0" = 1.4403.
            data53_16.Add(48, 1.4403f);
            data53_16.Add(49, 1.4442f);
            data53_16.Add(50, 1.4481f);
            data53_16.Add(51, 1.452f);
            data53_16.Add(52, 1.4559f);
            data53_16.Add(53, 1.4598f);
            data53_16.Add(54, 1.4637f);
            data53_16.Add(55, 1.4676f);
            data53_16.Add(56, 1.4715f);
            data53_16.Add(57, 1.4754f);
            data53_16.Add(65, 1.4793f);
            data53_16.Add(66, 1.4832f);
            data53_16.Add(67, 1.4871f);
            data53_16.Add(68, 1.491f);
            data53_16.Add(69, 1.4949f);
            data53_16.Add(70, 1.4988f);
            // Key 70 is 'F'.
            data52.Add(70, data53_16);
            // Attaches "F4". Its partner "F6" follows.
            data47.Add(52, data52);

            // Table "F6" continues "F4": 1.5027 at "F600" to 2.4972 at "F6FF".
            Dictionary<int, Dictionary<int, float>> data54 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 1.5027-1.5612.
            Dictionary<int, float> data55_1 = new Dictionary<int, float>();
            // "F600" = 1.5027. Each row of "F6" starts and ends 0.0001 below the matching row of
            // "F2".
            data55_1.Add(48, 1.5027f);
            data55_1.Add(49, 1.5066f);
            data55_1.Add(50, 1.5105f);
            data55_1.Add(51, 1.5144f);
            data55_1.Add(52, 1.5183f);
            data55_1.Add(53, 1.5222f);
            data55_1.Add(54, 1.5261f);
            // 1.53f is 1.5300.
            data55_1.Add(55, 1.53f);
            data55_1.Add(56, 1.5339f);
            data55_1.Add(57, 1.5378f);
            data55_1.Add(65, 1.5417f);
            data55_1.Add(66, 1.5456f);
            data55_1.Add(67, 1.5495f);
            data55_1.Add(68, 1.5534f);
            data55_1.Add(69, 1.5573f);
            data55_1.Add(70, 1.5612f);
            // Key 48 is '0'.
            data54.Add(48, data55_1);
            // Third digit '1': 1.5651-1.6236.
            Dictionary<int, float> data55_2 = new Dictionary<int, float>();
            // "F610" = 1.5651.
            data55_2.Add(48, 1.5651f);
            data55_2.Add(49, 1.569f);
            data55_2.Add(50, 1.5729f);
            data55_2.Add(51, 1.5768f);
            data55_2.Add(52, 1.5807f);
            data55_2.Add(53, 1.5846f);
            data55_2.Add(54, 1.5885f);
            data55_2.Add(55, 1.5924f);
            data55_2.Add(56, 1.5963f);
            data55_2.Add(57, 1.6002f);
            data55_2.Add(65, 1.6041f);
            data55_2.Add(66, 1.608f);
            data55_2.Add(67, 1.6119f);
            data55_2.Add(68, 1.6158f);
            data55_2.Add(69, 1.6197f);
            data55_2.Add(70, 1.6236f);
            // Key 49 is '1'.
            data54.Add(49, data55_2);
            // Third digit '2': 1.6275-1.686.
            Dictionary<int, float> data55_3 = new Dictionary<int, float>();
            // "F620" = 1.6275.
            data55_3.Add(48, 1.6275f);
            data55_3.Add(49, 1.6314f);
            data55_3.Add(50, 1.6353f);
            data55_3.Add(51, 1.6392f);
            data55_3.Add(52, 1.6431f);
            data55_3.Add(53, 1.647f);
            data55_3.Add(54, 1.6509f);
            data55_3.Add(55, 1.6548f);
            data55_3.Add(56, 1.6587f);
            data55_3.Add(57, 1.6626f);
            data55_3.Add(65, 1.6665f);
            data55_3.Add(66, 1.6704f);
            data55_3.Add(67, 1.6743f);
            data55_3.Add(68, 1.6782f);
            data55_3.Add(69, 1.6821f);
            // 1.686f is 1.6860, "F62F".
            data55_3.Add(70, 1.686f);
            // Key 50 is '2'.
            data54.Add(50, data55_3);
            // Third digit '3': 1.6899-1.7484.
            Dictionary<int, float> data55_4 = new Dictionary<int, float>();
            // "F630" = 1.6899.
            data55_4.Add(48, 1.6899f);
            data55_4.Add(49, 1.6938f);
            data55_4.Add(50, 1.6977f);
            data55_4.Add(51, 1.7016f);
            data55_4.Add(52, 1.7055f);
            data55_4.Add(53, 1.7094f);
            data55_4.Add(54, 1.7133f);
            data55_4.Add(55, 1.7172f);
            data55_4.Add(56, 1.7211f);
            data55_4.Add(57, 1.725f);
            data55_4.Add(65, 1.7289f);
            data55_4.Add(66, 1.7328f);
            data55_4.Add(67, 1.7367f);
            data55_4.Add(68, 1.7406f);
            data55_4.Add(69, 1.7445f);
            data55_4.Add(70, 1.7484f);
            // Key 51 is '3'.
            data54.Add(51, data55_4);
            // Third digit '4': 1.7523-1.8108.
            Dictionary<int, float> data55_5 = new Dictionary<int, float>();
            // "F640" = 1.7523.
            data55_5.Add(48, 1.7523f);
            data55_5.Add(49, 1.7562f);
            data55_5.Add(50, 1.7601f);
            data55_5.Add(51, 1.764f);
            data55_5.Add(52, 1.7679f);
            data55_5.Add(53, 1.7718f);
            data55_5.Add(54, 1.7757f);
            data55_5.Add(55, 1.7796f);
            data55_5.Add(56, 1.7835f);
            data55_5.Add(57, 1.7874f);
            data55_5.Add(65, 1.7913f);
            data55_5.Add(66, 1.7952f);
            data55_5.Add(67, 1.7991f);
            data55_5.Add(68, 1.803f);
            data55_5.Add(69, 1.8069f);
            data55_5.Add(70, 1.8108f);
            // Key 52 is '4'.
            data54.Add(52, data55_5);
            // Third digit '5': 1.8147-1.8732.
            Dictionary<int, float> data55_6 = new Dictionary<int, float>();
            // "F650" = 1.8147.
            data55_6.Add(48, 1.8147f);
            data55_6.Add(49, 1.8186f);
            data55_6.Add(50, 1.8225f);
            data55_6.Add(51, 1.8264f);
            data55_6.Add(52, 1.8303f);
            data55_6.Add(53, 1.8342f);
            data55_6.Add(54, 1.8381f);
            data55_6.Add(55, 1.842f);
            data55_6.Add(56, 1.8459f);
            data55_6.Add(57, 1.8498f);
            data55_6.Add(65, 1.8537f);
            data55_6.Add(66, 1.8576f);
            data55_6.Add(67, 1.8615f);
            data55_6.Add(68, 1.8654f);
            data55_6.Add(69, 1.8693f);
            data55_6.Add(70, 1.8732f);
            // Key 53 is '5'.
            data54.Add(53, data55_6);
            // Third digit '6': 1.8771-1.9356.
            Dictionary<int, float> data55_7 = new Dictionary<int, float>();
            // "F660" = 1.8771.
            data55_7.Add(48, 1.8771f);
            data55_7.Add(49, 1.881f);
            data55_7.Add(50, 1.8849f);
            data55_7.Add(51, 1.8888f);
            data55_7.Add(52, 1.8927f);
            data55_7.Add(53, 1.8966f);
            data55_7.Add(54, 1.9005f);
            data55_7.Add(55, 1.9044f);
            data55_7.Add(56, 1.9083f);
            data55_7.Add(57, 1.9122f);
            data55_7.Add(65, 1.9161f);
            data55_7.Add(66, 1.92f);
            data55_7.Add(67, 1.9239f);
            data55_7.Add(68, 1.9278f);
            data55_7.Add(69, 1.9317f);
            data55_7.Add(70, 1.9356f);
            // Key 54 is '6'.
            data54.Add(54, data55_7);
            // Third digit '7': 1.9395-1.998.
            Dictionary<int, float> data55_8 = new Dictionary<int, float>();
            // "F670" = 1.9395.
            data55_8.Add(48, 1.9395f);
            data55_8.Add(49, 1.9434f);
            data55_8.Add(50, 1.9473f);
            data55_8.Add(51, 1.9512f);
            data55_8.Add(52, 1.9551f);
            data55_8.Add(53, 1.959f);
            data55_8.Add(54, 1.9629f);
            data55_8.Add(55, 1.9668f);
            data55_8.Add(56, 1.9707f);
            data55_8.Add(57, 1.9746f);
            data55_8.Add(65, 1.9785f);
            data55_8.Add(66, 1.9824f);
            data55_8.Add(67, 1.9863f);
            data55_8.Add(68, 1.9902f);
            data55_8.Add(69, 1.9941f);
            // 1.998f is 1.9980, "F67F".
            data55_8.Add(70, 1.998f);
            // Key 55 is '7'.
            data54.Add(55, data55_8);
            // Third digit '8': 2.0019-2.0604.
            Dictionary<int, float> data55_9 = new Dictionary<int, float>();
            // "F680" = 2.0019, 0.0039 above "F67F".
            data55_9.Add(48, 2.0019f);
            data55_9.Add(49, 2.0058f);
            data55_9.Add(50, 2.0097f);
            data55_9.Add(51, 2.0136f);
            data55_9.Add(52, 2.0175f);
            data55_9.Add(53, 2.0214f);
            data55_9.Add(54, 2.0253f);
            data55_9.Add(55, 2.0292f);
            data55_9.Add(56, 2.0331f);
            data55_9.Add(57, 2.037f);
            data55_9.Add(65, 2.0409f);
            data55_9.Add(66, 2.0448f);
            data55_9.Add(67, 2.0487f);
            data55_9.Add(68, 2.0526f);
            data55_9.Add(69, 2.0565f);
            data55_9.Add(70, 2.0604f);
            // Key 56 is '8'.
            data54.Add(56, data55_9);
            // Third digit '9': 2.0643-2.1228.
            Dictionary<int, float> data55_10 = new Dictionary<int, float>();
            // "F690" = 2.0643.
            data55_10.Add(48, 2.0643f);
            data55_10.Add(49, 2.0682f);
            data55_10.Add(50, 2.0721f);
            data55_10.Add(51, 2.076f);
            data55_10.Add(52, 2.0799f);
            data55_10.Add(53, 2.0838f);
            data55_10.Add(54, 2.0877f);
            data55_10.Add(55, 2.0916f);
            data55_10.Add(56, 2.0955f);
            data55_10.Add(57, 2.0994f);
            data55_10.Add(65, 2.1033f);
            data55_10.Add(66, 2.1072f);
            data55_10.Add(67, 2.1111f);
            data55_10.Add(68, 2.115f);
            data55_10.Add(69, 2.1189f);
            data55_10.Add(70, 2.1228f);
            // Key 57 is '9'.
            data54.Add(57, data55_10);
            // Third digit 'A': 2.1267-2.1852.
            Dictionary<int, float> data55_11 = new Dictionary<int, float>();
            // "F6A0" = 2.1267.
            data55_11.Add(48, 2.1267f);
            data55_11.Add(49, 2.1306f);
            data55_11.Add(50, 2.1345f);
            data55_11.Add(51, 2.1384f);
            data55_11.Add(52, 2.1423f);
            data55_11.Add(53, 2.1462f);
            data55_11.Add(54, 2.1501f);
            data55_11.Add(55, 2.154f);
            data55_11.Add(56, 2.1579f);
            data55_11.Add(57, 2.1618f);
            data55_11.Add(65, 2.1657f);
            data55_11.Add(66, 2.1696f);
            data55_11.Add(67, 2.1735f);
            data55_11.Add(68, 2.1774f);
            data55_11.Add(69, 2.1813f);
            data55_11.Add(70, 2.1852f);
            // Key 65 is 'A'.
            data54.Add(65, data55_11);
            // Third digit 'B': 2.1891-2.2476.
            Dictionary<int, float> data55_12 = new Dictionary<int, float>();
            // "F6B0" = 2.1891.
            data55_12.Add(48, 2.1891f);
            data55_12.Add(49, 2.193f);
            data55_12.Add(50, 2.1969f);
            data55_12.Add(51, 2.2008f);
            data55_12.Add(52, 2.2047f);
            data55_12.Add(53, 2.2086f);
            data55_12.Add(54, 2.2125f);
            data55_12.Add(55, 2.2164f);
            data55_12.Add(56, 2.2203f);
            data55_12.Add(57, 2.2242f);
            data55_12.Add(65, 2.2281f);
            data55_12.Add(66, 2.232f);
            data55_12.Add(67, 2.2359f);
            data55_12.Add(68, 2.2398f);
            data55_12.Add(69, 2.2437f);
            data55_12.Add(70, 2.2476f);
            // Key 66 is 'B'.
            data54.Add(66, data55_12);
            // Third digit 'C': 2.2515-2.31.
            Dictionary<int, float> data55_13 = new Dictionary<int, float>();
            // "F6C0" = 2.2515.
            data55_13.Add(48, 2.2515f);
            data55_13.Add(49, 2.2554f);
            data55_13.Add(50, 2.2593f);
            data55_13.Add(51, 2.2632f);
            data55_13.Add(52, 2.2671f);
            data55_13.Add(53, 2.271f);
            data55_13.Add(54, 2.2749f);
            data55_13.Add(55, 2.2788f);
            data55_13.Add(56, 2.2827f);
            data55_13.Add(57, 2.2866f);
            data55_13.Add(65, 2.2905f);
            data55_13.Add(66, 2.2944f);
            data55_13.Add(67, 2.2983f);
            data55_13.Add(68, 2.3022f);
            data55_13.Add(69, 2.3061f);
            // 2.31f is 2.3100.
            data55_13.Add(70, 2.31f);
            // Key 67 is 'C'.
            data54.Add(67, data55_13);
            // Third digit 'D': 2.3139-2.3724.
            Dictionary<int, float> data55_14 = new Dictionary<int, float>();
            // "F6D0" = 2.3139.
            data55_14.Add(48, 2.3139f);
            data55_14.Add(49, 2.3178f);
            data55_14.Add(50, 2.3217f);
            data55_14.Add(51, 2.3256f);
            data55_14.Add(52, 2.3295f);
            data55_14.Add(53, 2.3334f);
            data55_14.Add(54, 2.3373f);
            data55_14.Add(55, 2.3412f);
            data55_14.Add(56, 2.3451f);
            data55_14.Add(57, 2.349f);
            data55_14.Add(65, 2.3529f);
            data55_14.Add(66, 2.3568f);
            data55_14.Add(67, 2.3607f);
            data55_14.Add(68, 2.3646f);
            data55_14.Add(69, 2.3685f);
            data55_14.Add(70, 2.3724f);
            // Key 68 is 'D'.
            data54.Add(68, data55_14);
            // Third digit 'E': 2.3763-2.4348.
            Dictionary<int, float> data55_15 = new Dictionary<int, float>();
            // "F6E0" = 2.3763.
            data55_15.Add(48, 2.3763f);
            data55_15.Add(49, 2.3802f);
            data55_15.Add(50, 2.3841f);
            data55_15.Add(51, 2.388f);
            data55_15.Add(52, 2.3919f);
            data55_15.Add(53, 2.3958f);
            data55_15.Add(54, 2.3997f);
            data55_15.Add(55, 2.4036f);
            data55_15.Add(56, 2.4075f);
            data55_15.Add(57, 2.4114f);
            data55_15.Add(65, 2.4153f);
            data55_15.Add(66, 2.4192f);
            data55_15.Add(67, 2.4231f);
            data55_15.Add(68, 2.427f);
            data55_15.Add(69, 2.4309f);
            data55_15.Add(70, 2.4348f);
            // Key 69 is 'E'.
            data54.Add(69, data55_15);
            // Third digit 'F': 2.4387-2.4972. "F6FF" = 2.4972.
            Dictionary<int, float> data55_16 = new Dictionary<int, float>();
            // "F6F0" = 2.4387.
            data55_16.Add(48, 2.4387f);
            data55_16.Add(49, 2.4426f);
            data55_16.Add(50, 2.4465f);
            data55_16.Add(51, 2.4504f);
            data55_16.Add(52, 2.4543f);
            data55_16.Add(53, 2.4582f);
            data55_16.Add(54, 2.4621f);
            data55_16.Add(55, 2.466f);
            data55_16.Add(56, 2.4699f);
            data55_16.Add(57, 2.4738f);
            data55_16.Add(65, 2.4777f);
            data55_16.Add(66, 2.4816f);
            data55_16.Add(67, 2.4855f);
            data55_16.Add(68, 2.4894f);
            data55_16.Add(69, 2.4933f);
            // The "F4"/"F6" run ends here at 2.4972, 0.0001 below the end of the "F0"/"F2" run.
            data55_16.Add(70, 2.4972f);
            // Key 70 is 'F'.
            data54.Add(70, data55_16);
            // Completes the "F4"/"F6" run.
            data47.Add(54, data54);

            // Table "F8" starts a third run: 0.5038 at "F800" to 1.4989 at "F8FF". Most values sit
            // 0.0001 above the same position in "F4".
            Dictionary<int, Dictionary<int, float>> data56 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 0.5038-0.5624.
            Dictionary<int, float> data57_1 = new Dictionary<int, float>();
            // "F800" = 0.5038, 0.0001 above "F000".
            data57_1.Add(48, 0.5038f);
            data57_1.Add(49, 0.5077f);
            data57_1.Add(50, 0.5116f);
            data57_1.Add(51, 0.5155f);
            data57_1.Add(52, 0.5194f);
            data57_1.Add(53, 0.5233f);
            data57_1.Add(54, 0.5272f);
            data57_1.Add(55, 0.5311f);
            data57_1.Add(56, 0.535f);
            data57_1.Add(57, 0.5389f);
            data57_1.Add(65, 0.5428f);
            // 0.5468 - 0.5428 = 0.0040. In this row the single longer step falls at key 66, while
            // "F4" row '0' has it at key 53 and "F0" row '0' has none.
            data57_1.Add(66, 0.5468f);
            data57_1.Add(67, 0.5507f);
            data57_1.Add(68, 0.5546f);
            data57_1.Add(69, 0.5585f);
            // "F80F" = 0.5624.
            data57_1.Add(70, 0.5624f);
            // Key 48 is '0'.
            data56.Add(48, data57_1);
            // Third digit '1': 0.5663-0.6249.
            Dictionary<int, float> data57_2 = new Dictionary<int, float>();
            // "F810" = 0.5663.
            data57_2.Add(48, 0.5663f);
            data57_2.Add(49, 0.5702f);
            data57_2.Add(50, 0.5741f);
            data57_2.Add(51, 0.578f);
            data57_2.Add(52, 0.5819f);
            data57_2.Add(53, 0.5858f);
            data57_2.Add(54, 0.5897f);
            data57_2.Add(55, 0.5936f);
            data57_2.Add(56, 0.5975f);
            data57_2.Add(57, 0.6014f);
            data57_2.Add(65, 0.6053f);
            data57_2.Add(66, 0.6093f);
            data57_2.Add(67, 0.6132f);
            data57_2.Add(68, 0.6171f);
            data57_2.Add(69, 0.621f);
            data57_2.Add(70, 0.6249f);
            // Key 49 is '1'.
            data56.Add(49, data57_2);
            // Third digit '2': 0.6288-0.6874.
            Dictionary<int, float> data57_3 = new Dictionary<int, float>();
            // "F820" = 0.6288.
            data57_3.Add(48, 0.6288f);
            data57_3.Add(49, 0.6327f);
            data57_3.Add(50, 0.6366f);
            data57_3.Add(51, 0.6405f);
            data57_3.Add(52, 0.6444f);
            data57_3.Add(53, 0.6483f);
            data57_3.Add(54, 0.6522f);
            data57_3.Add(55, 0.6561f);
            data57_3.Add(56, 0.66f);
            data57_3.Add(57, 0.6639f);
            data57_3.Add(65, 0.6678f);
            data57_3.Add(66, 0.6718f);
            data57_3.Add(67, 0.6757f);
            data57_3.Add(68, 0.6796f);
            data57_3.Add(69, 0.6835f);
            data57_3.Add(70, 0.6874f);
            // Key 50 is '2'.
            data56.Add(50, data57_3);
            // Third digit '3': 0.6913-0.7499.
            Dictionary<int, float> data57_4 = new Dictionary<int, float>();
            // "F830" = 0.6913.
            data57_4.Add(48, 0.6913f);
            data57_4.Add(49, 0.6952f);
            data57_4.Add(50, 0.6991f);
            data57_4.Add(51, 0.703f);
            data57_4.Add(52, 0.7069f);
            data57_4.Add(53, 0.7108f);
            data57_4.Add(54, 0.7147f);
            data57_4.Add(55, 0.7186f);
            data57_4.Add(56, 0.7225f);
            data57_4.Add(57, 0.7264f);
            data57_4.Add(65, 0.7303f);
            data57_4.Add(66, 0.7343f);
            data57_4.Add(67, 0.7382f);
            data57_4.Add(68, 0.7421f);
            data57_4.Add(69, 0.746f);
            data57_4.Add(70, 0.7499f);
            // Key 51 is '3'.
            data56.Add(51, data57_4);
            // Third digit '4': 0.7538-0.8124.
            Dictionary<int, float> data57_5 = new Dictionary<int, float>();
            // "F840" = 0.7538.
            data57_5.Add(48, 0.7538f);
            data57_5.Add(49, 0.7577f);
            data57_5.Add(50, 0.7616f);
            data57_5.Add(51, 0.7655f);
            data57_5.Add(52, 0.7694f);
            data57_5.Add(53, 0.7733f);
            data57_5.Add(54, 0.7772f);
            data57_5.Add(55, 0.7811f);
            data57_5.Add(56, 0.785f);
            data57_5.Add(57, 0.7889f);
            data57_5.Add(65, 0.7928f);
            data57_5.Add(66, 0.7968f);
            data57_5.Add(67, 0.8007f);
            data57_5.Add(68, 0.8046f);
            data57_5.Add(69, 0.8085f);
            data57_5.Add(70, 0.8124f);
            // Key 52 is '4'.
            data56.Add(52, data57_5);
            // Third digit '5': 0.8163-0.8749.
            Dictionary<int, float> data57_6 = new Dictionary<int, float>();
            // "F850" = 0.8163.
            data57_6.Add(48, 0.8163f);
            data57_6.Add(49, 0.8202f);
            data57_6.Add(50, 0.8241f);
            data57_6.Add(51, 0.828f);
            data57_6.Add(52, 0.8319f);
            data57_6.Add(53, 0.8358f);
            data57_6.Add(54, 0.8397f);
            data57_6.Add(55, 0.8436f);
            data57_6.Add(56, 0.8475f);
            data57_6.Add(57, 0.8514f);
            data57_6.Add(65, 0.8553f);
            data57_6.Add(66, 0.8593f);
            data57_6.Add(67, 0.8632f);
            data57_6.Add(68, 0.8671f);
            data57_6.Add(69, 0.871f);
            data57_6.Add(70, 0.8749f);
            // Key 53 is '5'.
            data56.Add(53, data57_6);
            // Third digit '6': 0.8788-0.9373.
            Dictionary<int, float> data57_7 = new Dictionary<int, float>();
            // "F860" = 0.8788.
            data57_7.Add(48, 0.8788f);
            data57_7.Add(49, 0.8827f);
            data57_7.Add(50, 0.8866f);
            data57_7.Add(51, 0.8905f);
            data57_7.Add(52, 0.8944f);
            data57_7.Add(53, 0.8983f);
            data57_7.Add(54, 0.9022f);
            data57_7.Add(55, 0.9061f);
            data57_7.Add(56, 0.91f);
            data57_7.Add(57, 0.9139f);
            data57_7.Add(65, 0.9178f);
            data57_7.Add(66, 0.9217f);
            data57_7.Add(67, 0.9256f);
            data57_7.Add(68, 0.9295f);
            data57_7.Add(69, 0.9334f);
            data57_7.Add(70, 0.9373f);
            // Key 54 is '6'.
            data56.Add(54, data57_7);
            // Third digit '7': 0.9412-0.9997.
            Dictionary<int, float> data57_8 = new Dictionary<int, float>();
            // "F870" = 0.9412.
            data57_8.Add(48, 0.9412f);
            data57_8.Add(49, 0.9451f);
            data57_8.Add(50, 0.949f);
            data57_8.Add(51, 0.9529f);
            data57_8.Add(52, 0.9568f);
            data57_8.Add(53, 0.9607f);
            data57_8.Add(54, 0.9646f);
            data57_8.Add(55, 0.9685f);
            data57_8.Add(56, 0.9724f);
            // From fourth digit '9' on, this row matches "F07x": 0.9763 here and at "F079".
            data57_8.Add(57, 0.9763f);
            data57_8.Add(65, 0.9802f);
            data57_8.Add(66, 0.9841f);
            data57_8.Add(67, 0.988f);
            data57_8.Add(68, 0.9919f);
            data57_8.Add(69, 0.9958f);
            data57_8.Add(70, 0.9997f);
            // Key 55 is '7'.
            data56.Add(55, data57_8);
            // Third digit '8': 1.0036-1.0621.
            Dictionary<int, float> data57_9 = new Dictionary<int, float>();
            // "F880" = 1.0036, the same as "F080". Rows '8' to 'F' of "F8" equal those of "F0"
            // value for value.
            data57_9.Add(48, 1.0036f);
            data57_9.Add(49, 1.0075f);
            data57_9.Add(50, 1.0114f);
            data57_9.Add(51, 1.0153f);
            data57_9.Add(52, 1.0192f);
            data57_9.Add(53, 1.0231f);
            data57_9.Add(54, 1.027f);
            data57_9.Add(55, 1.0309f);
            data57_9.Add(56, 1.0348f);
            data57_9.Add(57, 1.0387f);
            data57_9.Add(65, 1.0426f);
            data57_9.Add(66, 1.0465f);
            data57_9.Add(67, 1.0504f);
            data57_9.Add(68, 1.0543f);
            data57_9.Add(69, 1.0582f);
            data57_9.Add(70, 1.0621f);
            // Key 56 is '8'.
            data56.Add(56, data57_9);
            // Third digit '9': 1.066-1.1245.
            Dictionary<int, float> data57_10 = new Dictionary<int, float>();
            // 1.066f is 1.0660, "F890".
            data57_10.Add(48, 1.066f);
            data57_10.Add(49, 1.0699f);
            data57_10.Add(50, 1.0738f);
            data57_10.Add(51, 1.0777f);
            data57_10.Add(52, 1.0816f);
            data57_10.Add(53, 1.0855f);
            data57_10.Add(54, 1.0894f);
            data57_10.Add(55, 1.0933f);
            data57_10.Add(56, 1.0972f);
            data57_10.Add(57, 1.1011f);
            data57_10.Add(65, 1.105f);
            data57_10.Add(66, 1.1089f);
            data57_10.Add(67, 1.1128f);
            data57_10.Add(68, 1.1167f);
            data57_10.Add(69, 1.1206f);
            data57_10.Add(70, 1.1245f);
            // Key 57 is '9'.
            data56.Add(57, data57_10);
            // Third digit 'A': 1.1284-1.1869.
            Dictionary<int, float> data57_11 = new Dictionary<int, float>();
            // "F8A0" = 1.1284.
            data57_11.Add(48, 1.1284f);
            data57_11.Add(49, 1.1323f);
            data57_11.Add(50, 1.1362f);
            // "F8A3" = 1.1401, identical to "F0A3".
            data57_11.Add(51, 1.1401f);
            data57_11.Add(52, 1.144f);
            data57_11.Add(53, 1.1479f);
            data57_11.Add(54, 1.1518f);
            data57_11.Add(55, 1.1557f);
            data57_11.Add(56, 1.1596f);
            data57_11.Add(57, 1.1635f);
            data57_11.Add(65, 1.1674f);
            data57_11.Add(66, 1.1713f);
            data57_11.Add(67, 1.1752f);
            data57_11.Add(68, 1.1791f);
            data57_11.Add(69, 1.183f);
            data57_11.Add(70, 1.1869f);
            // Key 65 is 'A'.
            data56.Add(65, data57_11);
            // Third digit 'B': 1.1908-1.2493.
            Dictionary<int, float> data57_12 = new Dictionary<int, float>();
            // "F8B0" = 1.1908.
            data57_12.Add(48, 1.1908f);
            data57_12.Add(49, 1.1947f);
            data57_12.Add(50, 1.1986f);
            data57_12.Add(51, 1.2025f);
            data57_12.Add(52, 1.2064f);
            data57_12.Add(53, 1.2103f);
            data57_12.Add(54, 1.2142f);
            data57_12.Add(55, 1.2181f);
            data57_12.Add(56, 1.222f);
            data57_12.Add(57, 1.2259f);
            data57_12.Add(65, 1.2298f);
            data57_12.Add(66, 1.2337f);
            data57_12.Add(67, 1.2376f);
            data57_12.Add(68, 1.2415f);
            data57_12.Add(69, 1.2454f);
            data57_12.Add(70, 1.2493f);
            // Key 66 is 'B'.
            data56.Add(66, data57_12);
            // Third digit 'C': 1.2532-1.3117.
            Dictionary<int, float> data57_13 = new Dictionary<int, float>();
            // "F8C0" = 1.2532.
            data57_13.Add(48, 1.2532f);
            data57_13.Add(49, 1.2571f);
            data57_13.Add(50, 1.261f);
            data57_13.Add(51, 1.2649f);
            data57_13.Add(52, 1.2688f);
            data57_13.Add(53, 1.2727f);
            data57_13.Add(54, 1.2766f);
            data57_13.Add(55, 1.2805f);
            data57_13.Add(56, 1.2844f);
            data57_13.Add(57, 1.2883f);
            data57_13.Add(65, 1.2922f);
            data57_13.Add(66, 1.2961f);
            data57_13.Add(67, 1.3f);
            data57_13.Add(68, 1.3039f);
            data57_13.Add(69, 1.3078f);
            data57_13.Add(70, 1.3117f);
            // Key 67 is 'C'.
            data56.Add(67, data57_13);
            // Third digit 'D': 1.3156-1.3741.
            Dictionary<int, float> data57_14 = new Dictionary<int, float>();
            // "F8D0" = 1.3156.
            data57_14.Add(48, 1.3156f);
            data57_14.Add(49, 1.3195f);
            data57_14.Add(50, 1.3234f);
            data57_14.Add(51, 1.3273f);
            data57_14.Add(52, 1.3312f);
            data57_14.Add(53, 1.3351f);
            data57_14.Add(54, 1.339f);
            data57_14.Add(55, 1.3429f);
            data57_14.Add(56, 1.3468f);
            data57_14.Add(57, 1.3507f);
            data57_14.Add(65, 1.3546f);
            data57_14.Add(66, 1.3585f);
            data57_14.Add(67, 1.3624f);
            data57_14.Add(68, 1.3663f);
            data57_14.Add(69, 1.3702f);
            data57_14.Add(70, 1.3741f);
            // Key 68 is 'D'.
            data56.Add(68, data57_14);
            // Third digit 'E': 1.378-1.4365.
            Dictionary<int, float> data57_15 = new Dictionary<int, float>();
            // 1.378f is 1.3780, "F8E0".
            data57_15.Add(48, 1.378f);
            data57_15.Add(49, 1.3819f);
            data57_15.Add(50, 1.3858f);
            data57_15.Add(51, 1.3897f);
            data57_15.Add(52, 1.3936f);
            data57_15.Add(53, 1.3975f);
            data57_15.Add(54, 1.4014f);
            data57_15.Add(55, 1.4053f);
            data57_15.Add(56, 1.4092f);
            data57_15.Add(57, 1.4131f);
            data57_15.Add(65, 1.417f);
            data57_15.Add(66, 1.4209f);
            data57_15.Add(67, 1.4248f);
            data57_15.Add(68, 1.4287f);
            data57_15.Add(69, 1.4326f);
            data57_15.Add(70, 1.4365f);
            // Key 69 is 'E'.
            data56.Add(69, data57_15);
            // Third digit 'F': 1.4404-1.4989, leading into "FA" at 1.5028.
            Dictionary<int, float> data57_16 = new Dictionary<int, float>();
            // "F8F0" = 1.4404.
            data57_16.Add(48, 1.4404f);
            data57_16.Add(49, 1.4443f);
            data57_16.Add(50, 1.4482f);
            data57_16.Add(51, 1.4521f);
            data57_16.Add(52, 1.456f);
            data57_16.Add(53, 1.4599f);
            data57_16.Add(54, 1.4638f);
            data57_16.Add(55, 1.4677f);
            data57_16.Add(56, 1.4716f);
            data57_16.Add(57, 1.4755f);
            data57_16.Add(65, 1.4794f);
            data57_16.Add(66, 1.4833f);
            data57_16.Add(67, 1.4872f);
            data57_16.Add(68, 1.4911f);
            data57_16.Add(69, 1.495f);
            // "F8FF" = 1.4989, equal to "F0FF".
            data57_16.Add(70, 1.4989f);
            // Key 70 is 'F'.
            data56.Add(70, data57_16);
            // Attaches "F8" under key 56.
            data47.Add(56, data56);

            // Table "FA" continues "F8": 1.5028 at "FA00" to 2.4973 at "FAFF". Its key is 65
            // ('A'), not 58; 58 is ':' and is never a hex key.
            Dictionary<int, Dictionary<int, float>> data60 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 1.5028-1.5613.
            Dictionary<int, float> data61_1 = new Dictionary<int, float>();
            // "FA00" = 1.5028. Each row of "FA" starts and ends on the same values as the matching
            // row of "F2".
            data61_1.Add(48, 1.5028f);
            data61_1.Add(49, 1.5067f);
            data61_1.Add(50, 1.5106f);
            data61_1.Add(51, 1.5145f);
            data61_1.Add(52, 1.5184f);
            data61_1.Add(53, 1.5223f);
            data61_1.Add(54, 1.5262f);
            data61_1.Add(55, 1.5301f);
            data61_1.Add(56, 1.534f);
            data61_1.Add(57, 1.5379f);
            data61_1.Add(65, 1.5418f);
            data61_1.Add(66, 1.5457f);
            data61_1.Add(67, 1.5496f);
            data61_1.Add(68, 1.5535f);
            data61_1.Add(69, 1.5574f);
            data61_1.Add(70, 1.5613f);
            // Key 48 is '0'.
            data60.Add(48, data61_1);
            // Third digit '1': 1.5652-1.6237.
            Dictionary<int, float> data61_2 = new Dictionary<int, float>();
            // "FA10" = 1.5652.
            data61_2.Add(48, 1.5652f);
            data61_2.Add(49, 1.5691f);
            data61_2.Add(50, 1.573f);
            data61_2.Add(51, 1.5769f);
            data61_2.Add(52, 1.5808f);
            data61_2.Add(53, 1.5847f);
            data61_2.Add(54, 1.5886f);
            data61_2.Add(55, 1.5925f);
            data61_2.Add(56, 1.5964f);
            data61_2.Add(57, 1.6003f);
            data61_2.Add(65, 1.6042f);
            data61_2.Add(66, 1.6081f);
            data61_2.Add(67, 1.612f);
            data61_2.Add(68, 1.6159f);
            data61_2.Add(69, 1.6198f);
            data61_2.Add(70, 1.6237f);
            // Key 49 is '1'.
            data60.Add(49, data61_2);
            // Third digit '2': 1.6276-1.6861.
            Dictionary<int, float> data61_3 = new Dictionary<int, float>();
            // "FA20" = 1.6276.
            data61_3.Add(48, 1.6276f);
            data61_3.Add(49, 1.6315f);
            data61_3.Add(50, 1.6354f);
            data61_3.Add(51, 1.6393f);
            data61_3.Add(52, 1.6432f);
            data61_3.Add(53, 1.6471f);
            data61_3.Add(54, 1.651f);
            data61_3.Add(55, 1.6549f);
            data61_3.Add(56, 1.6588f);
            data61_3.Add(57, 1.6627f);
            data61_3.Add(65, 1.6666f);
            data61_3.Add(66, 1.6705f);
            data61_3.Add(67, 1.6744f);
            data61_3.Add(68, 1.6783f);
            data61_3.Add(69, 1.6822f);
            data61_3.Add(70, 1.6861f);
            // Key 50 is '2'.
            data60.Add(50, data61_3);
            // Third digit '3': 1.69-1.7485.
            Dictionary<int, float> data61_4 = new Dictionary<int, float>();
            // 1.69f is 1.6900, "FA30".
            data61_4.Add(48, 1.69f);
            data61_4.Add(49, 1.6939f);
            data61_4.Add(50, 1.6978f);
            data61_4.Add(51, 1.7017f);
            data61_4.Add(52, 1.7056f);
            data61_4.Add(53, 1.7095f);
            data61_4.Add(54, 1.7134f);
            data61_4.Add(55, 1.7173f);
            data61_4.Add(56, 1.7212f);
            data61_4.Add(57, 1.7251f);
            data61_4.Add(65, 1.729f);
            data61_4.Add(66, 1.7329f);
            data61_4.Add(67, 1.7368f);
            data61_4.Add(68, 1.7407f);
            data61_4.Add(69, 1.7446f);
            data61_4.Add(70, 1.7485f);
            // Key 51 is '3'.
            data60.Add(51, data61_4);
            // Third digit '4': 1.7524-1.8109.
            Dictionary<int, float> data61_5 = new Dictionary<int, float>();
            // "FA40" = 1.7524.
            data61_5.Add(48, 1.7524f);
            data61_5.Add(49, 1.7563f);
            data61_5.Add(50, 1.7602f);
            data61_5.Add(51, 1.7641f);
            data61_5.Add(52, 1.768f);
            data61_5.Add(53, 1.7719f);
            data61_5.Add(54, 1.7758f);
            data61_5.Add(55, 1.7797f);
            data61_5.Add(56, 1.7836f);
            data61_5.Add(57, 1.7875f);
            data61_5.Add(65, 1.7914f);
            data61_5.Add(66, 1.7953f);
            data61_5.Add(67, 1.7992f);
            data61_5.Add(68, 1.8031f);
            data61_5.Add(69, 1.807f);
            data61_5.Add(70, 1.8109f);
            // Key 52 is '4'.
            data60.Add(52, data61_5);
            // Third digit '5': 1.8148-1.8733.
            Dictionary<int, float> data61_6 = new Dictionary<int, float>();
            // "FA50" = 1.8148.
            data61_6.Add(48, 1.8148f);
            data61_6.Add(49, 1.8187f);
            data61_6.Add(50, 1.8226f);
            data61_6.Add(51, 1.8265f);
            data61_6.Add(52, 1.8304f);
            data61_6.Add(53, 1.8343f);
            data61_6.Add(54, 1.8382f);
            data61_6.Add(55, 1.8421f);
            data61_6.Add(56, 1.846f);
            data61_6.Add(57, 1.8499f);
            data61_6.Add(65, 1.8538f);
            data61_6.Add(66, 1.8577f);
            data61_6.Add(67, 1.8616f);
            data61_6.Add(68, 1.8655f);
            data61_6.Add(69, 1.8694f);
            data61_6.Add(70, 1.8733f);
            // Key 53 is '5'.
            data60.Add(53, data61_6);
            // Third digit '6': 1.8772-1.9357.
            Dictionary<int, float> data61_7 = new Dictionary<int, float>();
            // "FA60" = 1.8772.
            data61_7.Add(48, 1.8772f);
            data61_7.Add(49, 1.8811f);
            data61_7.Add(50, 1.885f);
            data61_7.Add(51, 1.8889f);
            data61_7.Add(52, 1.8928f);
            data61_7.Add(53, 1.8967f);
            data61_7.Add(54, 1.9006f);
            data61_7.Add(55, 1.9045f);
            data61_7.Add(56, 1.9084f);
            data61_7.Add(57, 1.9123f);
            data61_7.Add(65, 1.9162f);
            data61_7.Add(66, 1.9201f);
            data61_7.Add(67, 1.924f);
            data61_7.Add(68, 1.9279f);
            data61_7.Add(69, 1.9318f);
            data61_7.Add(70, 1.9357f);
            // Key 54 is '6'.
            data60.Add(54, data61_7);
            // Third digit '7': 1.9396-1.9981.
            Dictionary<int, float> data61_8 = new Dictionary<int, float>();
            // "FA70" = 1.9396.
            data61_8.Add(48, 1.9396f);
            data61_8.Add(49, 1.9435f);
            data61_8.Add(50, 1.9474f);
            data61_8.Add(51, 1.9513f);
            data61_8.Add(52, 1.9552f);
            data61_8.Add(53, 1.9591f);
            data61_8.Add(54, 1.963f);
            data61_8.Add(55, 1.9669f);
            data61_8.Add(56, 1.9708f);
            data61_8.Add(57, 1.9747f);
            data61_8.Add(65, 1.9786f);
            data61_8.Add(66, 1.9825f);
            data61_8.Add(67, 1.9864f);
            data61_8.Add(68, 1.9903f);
            data61_8.Add(69, 1.9942f);
            data61_8.Add(70, 1.9981f);
            // Key 55 is '7'.
            data60.Add(55, data61_8);
            // Third digit '8': 2.002-2.0605.
            Dictionary<int, float> data61_9 = new Dictionary<int, float>();
            // 2.002f is 2.0020, "FA80".
            data61_9.Add(48, 2.002f);
            data61_9.Add(49, 2.0059f);
            data61_9.Add(50, 2.0098f);
            data61_9.Add(51, 2.0137f);
            data61_9.Add(52, 2.0176f);
            data61_9.Add(53, 2.0215f);
            data61_9.Add(54, 2.0254f);
            data61_9.Add(55, 2.0293f);
            data61_9.Add(56, 2.0332f);
            data61_9.Add(57, 2.0371f);
            data61_9.Add(65, 2.041f);
            data61_9.Add(66, 2.0449f);
            data61_9.Add(67, 2.0488f);
            data61_9.Add(68, 2.0527f);
            data61_9.Add(69, 2.0566f);
            data61_9.Add(70, 2.0605f);
            // Key 56 is '8'.
            data60.Add(56, data61_9);
            // Third digit '9': 2.0644-2.1229.
            Dictionary<int, float> data61_10 = new Dictionary<int, float>();
            // "FA90" = 2.0644.
            data61_10.Add(48, 2.0644f);
            data61_10.Add(49, 2.0683f);
            data61_10.Add(50, 2.0722f);
            data61_10.Add(51, 2.0761f);
            data61_10.Add(52, 2.08f);
            data61_10.Add(53, 2.0839f);
            data61_10.Add(54, 2.0878f);
            data61_10.Add(55, 2.0917f);
            data61_10.Add(56, 2.0956f);
            data61_10.Add(57, 2.0995f);
            data61_10.Add(65, 2.1034f);
            data61_10.Add(66, 2.1073f);
            data61_10.Add(67, 2.1112f);
            data61_10.Add(68, 2.1151f);
            data61_10.Add(69, 2.119f);
            data61_10.Add(70, 2.1229f);
            // Key 57 is '9'.
            data60.Add(57, data61_10);
            // Third digit 'A': 2.1268-2.1853.
            Dictionary<int, float> data61_11 = new Dictionary<int, float>();
            // "FAA0" = 2.1268.
            data61_11.Add(48, 2.1268f);
            data61_11.Add(49, 2.1307f);
            data61_11.Add(50, 2.1346f);
            // "FAA3" = 2.1385, the same as "F2A3".
            data61_11.Add(51, 2.1385f);
            data61_11.Add(52, 2.1424f);
            data61_11.Add(53, 2.1463f);
            data61_11.Add(54, 2.1502f);
            data61_11.Add(55, 2.1541f);
            data61_11.Add(56, 2.158f);
            data61_11.Add(57, 2.1619f);
            data61_11.Add(65, 2.1658f);
            data61_11.Add(66, 2.1697f);
            data61_11.Add(67, 2.1736f);
            data61_11.Add(68, 2.1775f);
            data61_11.Add(69, 2.1814f);
            data61_11.Add(70, 2.1853f);
            // Key 65 is third digit 'A', inside the table whose second digit is also 'A'; "FAA3"
            // indexes [70][65][65][51].
            data60.Add(65, data61_11);
            // Third digit 'B': 2.1892-2.2477.
            Dictionary<int, float> data61_12 = new Dictionary<int, float>();
            // "FAB0" = 2.1892.
            data61_12.Add(48, 2.1892f);
            data61_12.Add(49, 2.1931f);
            data61_12.Add(50, 2.197f);
            data61_12.Add(51, 2.2009f);
            data61_12.Add(52, 2.2048f);
            data61_12.Add(53, 2.2087f);
            data61_12.Add(54, 2.2126f);
            data61_12.Add(55, 2.2165f);
            data61_12.Add(56, 2.2204f);
            data61_12.Add(57, 2.2243f);
            data61_12.Add(65, 2.2282f);
            data61_12.Add(66, 2.2321f);
            data61_12.Add(67, 2.236f);
            data61_12.Add(68, 2.2399f);
            data61_12.Add(69, 2.2438f);
            data61_12.Add(70, 2.2477f);
            // Key 66 is 'B'.
            data60.Add(66, data61_12);
            // Third digit 'C': 2.2516-2.3101.
            Dictionary<int, float> data61_13 = new Dictionary<int, float>();
            // "FAC0" = 2.2516.
            data61_13.Add(48, 2.2516f);
            data61_13.Add(49, 2.2555f);
            data61_13.Add(50, 2.2594f);
            data61_13.Add(51, 2.2633f);
            data61_13.Add(52, 2.2672f);
            data61_13.Add(53, 2.2711f);
            data61_13.Add(54, 2.275f);
            data61_13.Add(55, 2.2789f);
            data61_13.Add(56, 2.2828f);
            data61_13.Add(57, 2.2867f);
            data61_13.Add(65, 2.2906f);
            data61_13.Add(66, 2.2945f);
            data61_13.Add(67, 2.2984f);
            data61_13.Add(68, 2.3023f);
            data61_13.Add(69, 2.3062f);
            data61_13.Add(70, 2.3101f);
            // Key 67 is 'C'.
            data60.Add(67, data61_13);
            // Third digit 'D': 2.314-2.3725.
            Dictionary<int, float> data61_14 = new Dictionary<int, float>();
            // 2.314f is 2.3140, "FAD0".
            data61_14.Add(48, 2.314f);
            data61_14.Add(49, 2.3179f);
            data61_14.Add(50, 2.3218f);
            data61_14.Add(51, 2.3257f);
            data61_14.Add(52, 2.3296f);
            data61_14.Add(53, 2.3335f);
            data61_14.Add(54, 2.3374f);
            data61_14.Add(55, 2.3413f);
            data61_14.Add(56, 2.3452f);
            data61_14.Add(57, 2.3491f);
            data61_14.Add(65, 2.353f);
            data61_14.Add(66, 2.3569f);
            data61_14.Add(67, 2.3608f);
            data61_14.Add(68, 2.3647f);
            data61_14.Add(69, 2.3686f);
            data61_14.Add(70, 2.3725f);
            // Key 68 is 'D'.
            data60.Add(68, data61_14);
            // Third digit 'E': 2.3764-2.4349.
            Dictionary<int, float> data61_15 = new Dictionary<int, float>();
            // "FAE0" = 2.3764.
            data61_15.Add(48, 2.3764f);
            data61_15.Add(49, 2.3803f);
            data61_15.Add(50, 2.3842f);
            data61_15.Add(51, 2.3881f);
            data61_15.Add(52, 2.392f);
            data61_15.Add(53, 2.3959f);
            data61_15.Add(54, 2.3998f);
            data61_15.Add(55, 2.4037f);
            data61_15.Add(56, 2.4076f);
            data61_15.Add(57, 2.4115f);
            data61_15.Add(65, 2.4154f);
            data61_15.Add(66, 2.4193f);
            data61_15.Add(67, 2.4232f);
            data61_15.Add(68, 2.4271f);
            data61_15.Add(69, 2.431f);
            data61_15.Add(70, 2.4349f);
            // Key 69 is 'E'.
            data60.Add(69, data61_15);
            // Third digit 'F': 2.4388-2.4973.
            Dictionary<int, float> data61_16 = new Dictionary<int, float>();
            // "FAF0" = 2.4388.
            data61_16.Add(48, 2.4388f);
            data61_16.Add(49, 2.4427f);
            data61_16.Add(50, 2.4466f);
            data61_16.Add(51, 2.4505f);
            data61_16.Add(52, 2.4544f);
            data61_16.Add(53, 2.4583f);
            data61_16.Add(54, 2.4622f);
            data61_16.Add(55, 2.4661f);
            data61_16.Add(56, 2.47f);
            data61_16.Add(57, 2.4739f);
            data61_16.Add(65, 2.4778f);
            data61_16.Add(66, 2.4817f);
            data61_16.Add(67, 2.4856f);
            data61_16.Add(68, 2.4895f);
            data61_16.Add(69, 2.4934f);
            // "FAFF" = 2.4973, the same end as "F2FF".
            data61_16.Add(70, 2.4973f);
            // Key 70 is 'F'.
            data60.Add(70, data61_16);
            // Completes the "F8"/"FA" run.
            data47.Add(65, data60);

            // Table "FC" starts the fourth run: 0.5038 at "FC00" to 1.499 at "FCFF". From the
            // second row on, it sits mostly 0.0001 above "F8".
            Dictionary<int, Dictionary<int, float>> data62 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 0.5038-0.5624.
            Dictionary<int, float> data63_1 = new Dictionary<int, float>();
            // "FC00" = 0.5038, the same start as "F800".
            data63_1.Add(48, 0.5038f);
            // 0.5078 - 0.5038 = 0.0040. Here the row's only longer step comes first, at key 49,
            // while "F8" has it at key 66.
            data63_1.Add(49, 0.5078f);
            data63_1.Add(50, 0.5117f);
            data63_1.Add(51, 0.5156f);
            data63_1.Add(52, 0.5195f);
            data63_1.Add(53, 0.5234f);
            data63_1.Add(54, 0.5273f);
            data63_1.Add(55, 0.5312f);
            data63_1.Add(56, 0.5351f);
            data63_1.Add(57, 0.539f);
            data63_1.Add(65, 0.5429f);
            data63_1.Add(66, 0.5468f);
            data63_1.Add(67, 0.5507f);
            data63_1.Add(68, 0.5546f);
            data63_1.Add(69, 0.5585f);
            // "FC0F" = 0.5624, the same as "F80F".
            data63_1.Add(70, 0.5624f);
            // Key 48 is '0'.
            data62.Add(48, data63_1);
            // Third digit '1': 0.5663-0.6249.
            Dictionary<int, float> data63_2 = new Dictionary<int, float>();
            // "FC10" = 0.5663.
            data63_2.Add(48, 0.5663f);
            data63_2.Add(49, 0.5703f);
            data63_2.Add(50, 0.5742f);
            data63_2.Add(51, 0.5781f);
            data63_2.Add(52, 0.582f);
            data63_2.Add(53, 0.5859f);
            data63_2.Add(54, 0.5898f);
            data63_2.Add(55, 0.5937f);
            data63_2.Add(56, 0.5976f);
            data63_2.Add(57, 0.6015f);
            data63_2.Add(65, 0.6054f);
            data63_2.Add(66, 0.6093f);
            data63_2.Add(67, 0.6132f);
            data63_2.Add(68, 0.6171f);
            data63_2.Add(69, 0.621f);
            data63_2.Add(70, 0.6249f);
            // Key 49 is '1'.
            data62.Add(49, data63_2);
            // Third digit '2': 0.6288-0.6874.
            Dictionary<int, float> data63_3 = new Dictionary<int, float>();
            // "FC20" = 0.6288.
            data63_3.Add(48, 0.6288f);
            data63_3.Add(49, 0.6328f);
            data63_3.Add(50, 0.6367f);
            data63_3.Add(51, 0.6406f);
            data63_3.Add(52, 0.6445f);
            data63_3.Add(53, 0.6484f);
            data63_3.Add(54, 0.6523f);
            data63_3.Add(55, 0.6562f);
            data63_3.Add(56, 0.6601f);
            data63_3.Add(57, 0.664f);
            data63_3.Add(65, 0.6679f);
            data63_3.Add(66, 0.6718f);
            data63_3.Add(67, 0.6757f);
            data63_3.Add(68, 0.6796f);
            data63_3.Add(69, 0.6835f);
            data63_3.Add(70, 0.6874f);
            // Key 50 is '2'.
            data62.Add(50, data63_3);
            // Third digit '3': 0.6913-0.7499.
            Dictionary<int, float> data63_4 = new Dictionary<int, float>();
            // "FC30" = 0.6913.
            data63_4.Add(48, 0.6913f);
            data63_4.Add(49, 0.6953f);
            data63_4.Add(50, 0.6992f);
            data63_4.Add(51, 0.7031f);
            data63_4.Add(52, 0.707f);
            data63_4.Add(53, 0.7109f);
            data63_4.Add(54, 0.7148f);
            data63_4.Add(55, 0.7187f);
            data63_4.Add(56, 0.7226f);
            data63_4.Add(57, 0.7265f);
            data63_4.Add(65, 0.7304f);
            data63_4.Add(66, 0.7343f);
            data63_4.Add(67, 0.7382f);
            data63_4.Add(68, 0.7421f);
            data63_4.Add(69, 0.746f);
            data63_4.Add(70, 0.7499f);
            // Key 51 is '3'.
            data62.Add(51, data63_4);
            // Third digit '4': 0.7538-0.8124.
            Dictionary<int, float> data63_5 = new Dictionary<int, float>();
            // "FC40" = 0.7538.
            data63_5.Add(48, 0.7538f);
            data63_5.Add(49, 0.7578f);
            data63_5.Add(50, 0.7617f);
            data63_5.Add(51, 0.7656f);
            data63_5.Add(52, 0.7695f);
            data63_5.Add(53, 0.7734f);
            data63_5.Add(54, 0.7773f);
            data63_5.Add(55, 0.7812f);
            data63_5.Add(56, 0.7851f);
            data63_5.Add(57, 0.789f);
            data63_5.Add(65, 0.7929f);
            data63_5.Add(66, 0.7968f);
            data63_5.Add(67, 0.8007f);
            data63_5.Add(68, 0.8046f);
            data63_5.Add(69, 0.8085f);
            data63_5.Add(70, 0.8124f);
            // Key 52 is '4'.
            data62.Add(52, data63_5);
            // Third digit '5': 0.8163-0.8749.
            Dictionary<int, float> data63_6 = new Dictionary<int, float>();
            // "FC50" = 0.8163.
            data63_6.Add(48, 0.8163f);
            data63_6.Add(49, 0.8203f);
            data63_6.Add(50, 0.8242f);
            data63_6.Add(51, 0.8281f);
            data63_6.Add(52, 0.832f);
            data63_6.Add(53, 0.8359f);
            data63_6.Add(54, 0.8398f);
            data63_6.Add(55, 0.8437f);
            data63_6.Add(56, 0.8476f);
            data63_6.Add(57, 0.8515f);
            data63_6.Add(65, 0.8554f);
            data63_6.Add(66, 0.8593f);
            data63_6.Add(67, 0.8632f);
            data63_6.Add(68, 0.8671f);
            data63_6.Add(69, 0.871f);
            data63_6.Add(70, 0.8749f);
            // Key 53 is '5'.
            data62.Add(53, data63_6);
            // Third digit '6': 0.8788-0.9374.
            Dictionary<int, float> data63_7 = new Dictionary<int, float>();
            // "FC60" = 0.8788.
            data63_7.Add(48, 0.8788f);
            data63_7.Add(49, 0.8828f);
            data63_7.Add(50, 0.8867f);
            data63_7.Add(51, 0.8906f);
            data63_7.Add(52, 0.8945f);
            data63_7.Add(53, 0.8984f);
            data63_7.Add(54, 0.9023f);
            data63_7.Add(55, 0.9062f);
            data63_7.Add(56, 0.9101f);
            data63_7.Add(57, 0.914f);
            data63_7.Add(65, 0.9179f);
            data63_7.Add(66, 0.9218f);
            data63_7.Add(67, 0.9257f);
            data63_7.Add(68, 0.9296f);
            data63_7.Add(69, 0.9335f);
            // "FC6F" = 0.9374, 0.0001 above "F86F".
            data63_7.Add(70, 0.9374f);
            // Key 54 is '6'.
            data62.Add(54, data63_7);
            // Third digit '7': 0.9413-0.9998.
            Dictionary<int, float> data63_8 = new Dictionary<int, float>();
            // "FC70" = 0.9413.
            data63_8.Add(48, 0.9413f);
            data63_8.Add(49, 0.9452f);
            data63_8.Add(50, 0.9491f);
            data63_8.Add(51, 0.953f);
            data63_8.Add(52, 0.9569f);
            data63_8.Add(53, 0.9608f);
            data63_8.Add(54, 0.9647f);
            data63_8.Add(55, 0.9686f);
            data63_8.Add(56, 0.9725f);
            data63_8.Add(57, 0.9764f);
            data63_8.Add(65, 0.9803f);
            data63_8.Add(66, 0.9842f);
            data63_8.Add(67, 0.9881f);
            data63_8.Add(68, 0.992f);
            data63_8.Add(69, 0.9959f);
            // "FC7F" = 0.9998, the last "FC" value below 1.0.
            data63_8.Add(70, 0.9998f);
            // Key 55 is '7'.
            data62.Add(55, data63_8);
            // Third digit '8': 1.0037-1.0622.
            Dictionary<int, float> data63_9 = new Dictionary<int, float>();
            // "FC80" = 1.0037.
            data63_9.Add(48, 1.0037f);
            data63_9.Add(49, 1.0076f);
            data63_9.Add(50, 1.0115f);
            data63_9.Add(51, 1.0154f);
            data63_9.Add(52, 1.0193f);
            data63_9.Add(53, 1.0232f);
            data63_9.Add(54, 1.0271f);
            data63_9.Add(55, 1.031f);
            data63_9.Add(56, 1.0349f);
            data63_9.Add(57, 1.0388f);
            data63_9.Add(65, 1.0427f);
            data63_9.Add(66, 1.0466f);
            data63_9.Add(67, 1.0505f);
            data63_9.Add(68, 1.0544f);
            data63_9.Add(69, 1.0583f);
            data63_9.Add(70, 1.0622f);
            // Key 56 is '8'.
            data62.Add(56, data63_9);
            // Third digit '9': 1.0661-1.1246.
            Dictionary<int, float> data63_10 = new Dictionary<int, float>();
            // "FC90" = 1.0661.
            data63_10.Add(48, 1.0661f);
            data63_10.Add(49, 1.07f);
            data63_10.Add(50, 1.0739f);
            data63_10.Add(51, 1.0778f);
            data63_10.Add(52, 1.0817f);
            data63_10.Add(53, 1.0856f);
            data63_10.Add(54, 1.0895f);
            data63_10.Add(55, 1.0934f);
            data63_10.Add(56, 1.0973f);
            data63_10.Add(57, 1.1012f);
            data63_10.Add(65, 1.1051f);
            data63_10.Add(66, 1.109f);
            data63_10.Add(67, 1.1129f);
            data63_10.Add(68, 1.1168f);
            data63_10.Add(69, 1.1207f);
            data63_10.Add(70, 1.1246f);
            // Key 57 is '9'.
            data62.Add(57, data63_10);
            // Third digit 'A': 1.1285-1.187.
            Dictionary<int, float> data63_11 = new Dictionary<int, float>();
            // "FCA0" = 1.1285.
            data63_11.Add(48, 1.1285f);
            data63_11.Add(49, 1.1324f);
            data63_11.Add(50, 1.1363f);
            // "FCA3" = 1.1402, 0.0001 above "F0A3".
            data63_11.Add(51, 1.1402f);
            data63_11.Add(52, 1.1441f);
            data63_11.Add(53, 1.148f);
            data63_11.Add(54, 1.1519f);
            data63_11.Add(55, 1.1558f);
            data63_11.Add(56, 1.1597f);
            data63_11.Add(57, 1.1636f);
            data63_11.Add(65, 1.1675f);
            data63_11.Add(66, 1.1714f);
            data63_11.Add(67, 1.1753f);
            data63_11.Add(68, 1.1792f);
            data63_11.Add(69, 1.1831f);
            data63_11.Add(70, 1.187f);
            // Key 65 is 'A'.
            data62.Add(65, data63_11);
            // Third digit 'B': 1.1909-1.2494.
            Dictionary<int, float> data63_12 = new Dictionary<int, float>();
            // "FCB0" = 1.1909.
            data63_12.Add(48, 1.1909f);
            data63_12.Add(49, 1.1948f);
            data63_12.Add(50, 1.1987f);
            data63_12.Add(51, 1.2026f);
            data63_12.Add(52, 1.2065f);
            data63_12.Add(53, 1.2104f);
            data63_12.Add(54, 1.2143f);
            data63_12.Add(55, 1.2182f);
            data63_12.Add(56, 1.2221f);
            data63_12.Add(57, 1.226f);
            data63_12.Add(65, 1.2299f);
            data63_12.Add(66, 1.2338f);
            data63_12.Add(67, 1.2377f);
            data63_12.Add(68, 1.2416f);
            data63_12.Add(69, 1.2455f);
            data63_12.Add(70, 1.2494f);
            // Key 66 is 'B'.
            data62.Add(66, data63_12);
            // Third digit 'C': 1.2533-1.3118.
            Dictionary<int, float> data63_13 = new Dictionary<int, float>();
            // "FCC0" = 1.2533.
            data63_13.Add(48, 1.2533f);
            data63_13.Add(49, 1.2572f);
            data63_13.Add(50, 1.2611f);
            data63_13.Add(51, 1.265f);
            data63_13.Add(52, 1.2689f);
            data63_13.Add(53, 1.2728f);
            data63_13.Add(54, 1.2767f);
            data63_13.Add(55, 1.2806f);
            data63_13.Add(56, 1.2845f);
            data63_13.Add(57, 1.2884f);
            data63_13.Add(65, 1.2923f);
            data63_13.Add(66, 1.2962f);
            // 1.3001 is "FCCC", the first "FC" value above 1.3.
            data63_13.Add(67, 1.3001f);
            data63_13.Add(68, 1.304f);
            data63_13.Add(69, 1.3079f);
            data63_13.Add(70, 1.3118f);
            // Key 67 is 'C'.
            data62.Add(67, data63_13);
            // Third digit 'D': 1.3157-1.3742.
            Dictionary<int, float> data63_14 = new Dictionary<int, float>();
            // "FCD0" = 1.3157.
            data63_14.Add(48, 1.3157f);
            data63_14.Add(49, 1.3196f);
            data63_14.Add(50, 1.3235f);
            data63_14.Add(51, 1.3274f);
            data63_14.Add(52, 1.3313f);
            data63_14.Add(53, 1.3352f);
            data63_14.Add(54, 1.3391f);
            data63_14.Add(55, 1.343f);
            data63_14.Add(56, 1.3469f);
            data63_14.Add(57, 1.3508f);
            data63_14.Add(65, 1.3547f);
            data63_14.Add(66, 1.3586f);
            data63_14.Add(67, 1.3625f);
            data63_14.Add(68, 1.3664f);
            data63_14.Add(69, 1.3703f);
            data63_14.Add(70, 1.3742f);
            // Key 68 is 'D'.
            data62.Add(68, data63_14);
            // Third digit 'E': 1.3781-1.4366.
            Dictionary<int, float> data63_15 = new Dictionary<int, float>();
            // "FCE0" = 1.3781.
            data63_15.Add(48, 1.3781f);
            data63_15.Add(49, 1.382f);
            data63_15.Add(50, 1.3859f);
            data63_15.Add(51, 1.3898f);
            data63_15.Add(52, 1.3937f);
            data63_15.Add(53, 1.3976f);
            data63_15.Add(54, 1.4015f);
            data63_15.Add(55, 1.4054f);
            data63_15.Add(56, 1.4093f);
            data63_15.Add(57, 1.4132f);
            data63_15.Add(65, 1.4171f);
            data63_15.Add(66, 1.421f);
            data63_15.Add(67, 1.4249f);
            data63_15.Add(68, 1.4288f);
            data63_15.Add(69, 1.4327f);
            data63_15.Add(70, 1.4366f);
            // Key 69 is 'E'.
            data62.Add(69, data63_15);
            // Third digit 'F': 1.4405-1.499, leading into "FE" at 1.5029.
            Dictionary<int, float> data63_16 = new Dictionary<int, float>();
            // "FCF0" = 1.4405.
            data63_16.Add(48, 1.4405f);
            data63_16.Add(49, 1.4444f);
            data63_16.Add(50, 1.4483f);
            data63_16.Add(51, 1.4522f);
            data63_16.Add(52, 1.4561f);
            data63_16.Add(53, 1.46f);
            data63_16.Add(54, 1.4639f);
            data63_16.Add(55, 1.4678f);
            data63_16.Add(56, 1.4717f);
            data63_16.Add(57, 1.4756f);
            data63_16.Add(65, 1.4795f);
            data63_16.Add(66, 1.4834f);
            data63_16.Add(67, 1.4873f);
            data63_16.Add(68, 1.4912f);
            data63_16.Add(69, 1.4951f);
            // "FCFF" = 1.499, the highest end among the four lower tables, which end at 1.4989,
            // 1.4988, 1.4989 and 1.499.
            data63_16.Add(70, 1.499f);
            // Key 70 is 'F'.
            data62.Add(70, data63_16);
            // Attaches "FC" under key 67.
            data47.Add(67, data62);

            // Table "FE" continues "FC": 1.5029 at "FE00" to 2.4974 at "FEFF". It is declared last
            // but keyed 69. Dictionary enumeration order is not guaranteed, so code that walks
            // this tree must not assume digit order.
            Dictionary<int, Dictionary<int, float>> data58 = new Dictionary<int, Dictionary<int, float>>();

            // Third digit '0': 1.5029-1.5614.
            Dictionary<int, float> data59_1 = new Dictionary<int, float>();
            // "FE00" = 1.5029.
            data59_1.Add(48, 1.5029f);
            // Each row of "FE" starts and ends 0.0001 above the matching row of "F2"; here 1.5068
            // against 1.5067.
            data59_1.Add(49, 1.5068f);
            data59_1.Add(50, 1.5107f);
            data59_1.Add(51, 1.5146f);
            data59_1.Add(52, 1.5185f);
            data59_1.Add(53, 1.5224f);
            data59_1.Add(54, 1.5263f);
            data59_1.Add(55, 1.5302f);
            data59_1.Add(56, 1.5341f);
            data59_1.Add(57, 1.538f);
            data59_1.Add(65, 1.5419f);
            data59_1.Add(66, 1.5458f);
            data59_1.Add(67, 1.5497f);
            data59_1.Add(68, 1.5536f);
            data59_1.Add(69, 1.5575f);
            data59_1.Add(70, 1.5614f);
            // Key 48 is '0'.
            data58.Add(48, data59_1);
            // Third digit '1': 1.5653-1.6238.
            Dictionary<int, float> data59_2 = new Dictionary<int, float>();
            // "FE10" = 1.5653.
            data59_2.Add(48, 1.5653f);
            data59_2.Add(49, 1.5692f);
            data59_2.Add(50, 1.5731f);
            data59_2.Add(51, 1.577f);
            data59_2.Add(52, 1.5809f);
            data59_2.Add(53, 1.5848f);
            data59_2.Add(54, 1.5887f);
            data59_2.Add(55, 1.5926f);
            data59_2.Add(56, 1.5965f);
            data59_2.Add(57, 1.6004f);
            data59_2.Add(65, 1.6043f);
            data59_2.Add(66, 1.6082f);
            data59_2.Add(67, 1.6121f);
            data59_2.Add(68, 1.616f);
            data59_2.Add(69, 1.6199f);
            data59_2.Add(70, 1.6238f);
            // Key 49 is '1'.
            data58.Add(49, data59_2);
            // Third digit '2': 1.6277-1.6862.
            Dictionary<int, float> data59_3 = new Dictionary<int, float>();
            // "FE20" = 1.6277.
            data59_3.Add(48, 1.6277f);
            data59_3.Add(49, 1.6316f);
            data59_3.Add(50, 1.6355f);
            data59_3.Add(51, 1.6394f);
            data59_3.Add(52, 1.6433f);
            data59_3.Add(53, 1.6472f);
            data59_3.Add(54, 1.6511f);
            data59_3.Add(55, 1.655f);
            data59_3.Add(56, 1.6589f);
            data59_3.Add(57, 1.6628f);
            data59_3.Add(65, 1.6667f);
            data59_3.Add(66, 1.6706f);
            data59_3.Add(67, 1.6745f);
            data59_3.Add(68, 1.6784f);
            data59_3.Add(69, 1.6823f);
            data59_3.Add(70, 1.6862f);
            // Key 50 is '2'.
            data58.Add(50, data59_3);
            // Third digit '3': 1.6901-1.7486.
            Dictionary<int, float> data59_4 = new Dictionary<int, float>();
            // "FE30" = 1.6901.
            data59_4.Add(48, 1.6901f);
            data59_4.Add(49, 1.694f);
            data59_4.Add(50, 1.6979f);
            data59_4.Add(51, 1.7018f);
            data59_4.Add(52, 1.7057f);
            data59_4.Add(53, 1.7096f);
            data59_4.Add(54, 1.7135f);
            data59_4.Add(55, 1.7174f);
            data59_4.Add(56, 1.7213f);
            data59_4.Add(57, 1.7252f);
            data59_4.Add(65, 1.7291f);
            data59_4.Add(66, 1.733f);
            data59_4.Add(67, 1.7369f);
            data59_4.Add(68, 1.7408f);
            data59_4.Add(69, 1.7447f);
            data59_4.Add(70, 1.7486f);
            // Key 51 is '3'.
            data58.Add(51, data59_4);
            // Third digit '4': 1.7525-1.811.
            Dictionary<int, float> data59_5 = new Dictionary<int, float>();
            // "FE40" = 1.7525.
            data59_5.Add(48, 1.7525f);
            data59_5.Add(49, 1.7564f);
            data59_5.Add(50, 1.7603f);
            data59_5.Add(51, 1.7642f);
            data59_5.Add(52, 1.7681f);
            data59_5.Add(53, 1.772f);
            data59_5.Add(54, 1.7759f);
            data59_5.Add(55, 1.7798f);
            data59_5.Add(56, 1.7837f);
            data59_5.Add(57, 1.7876f);
            data59_5.Add(65, 1.7915f);
            data59_5.Add(66, 1.7954f);
            data59_5.Add(67, 1.7993f);
            data59_5.Add(68, 1.8032f);
            data59_5.Add(69, 1.8071f);
            // 1.811f is 1.8110.
            data59_5.Add(70, 1.811f);
            // Key 52 is '4'.
            data58.Add(52, data59_5);
            // Third digit '5': 1.8149-1.8734.
            Dictionary<int, float> data59_6 = new Dictionary<int, float>();
            // "FE50" = 1.8149.
            data59_6.Add(48, 1.8149f);
            data59_6.Add(49, 1.8188f);
            data59_6.Add(50, 1.8227f);
            data59_6.Add(51, 1.8266f);
            data59_6.Add(52, 1.8305f);
            data59_6.Add(53, 1.8344f);
            data59_6.Add(54, 1.8383f);
            data59_6.Add(55, 1.8422f);
            data59_6.Add(56, 1.8461f);
            // 1.85f is 1.8500.
            data59_6.Add(57, 1.85f);
            data59_6.Add(65, 1.8539f);
            data59_6.Add(66, 1.8578f);
            data59_6.Add(67, 1.8617f);
            data59_6.Add(68, 1.8656f);
            data59_6.Add(69, 1.8695f);
            data59_6.Add(70, 1.8734f);
            // Key 53 is '5'.
            data58.Add(53, data59_6);
            // Third digit '6': 1.8773-1.9358.
            Dictionary<int, float> data59_7 = new Dictionary<int, float>();
            // "FE60" = 1.8773.
            data59_7.Add(48, 1.8773f);
            data59_7.Add(49, 1.8812f);
            data59_7.Add(50, 1.8851f);
            data59_7.Add(51, 1.889f);
            data59_7.Add(52, 1.8929f);
            data59_7.Add(53, 1.8968f);
            data59_7.Add(54, 1.9007f);
            data59_7.Add(55, 1.9046f);
            data59_7.Add(56, 1.9085f);
            data59_7.Add(57, 1.9124f);
            data59_7.Add(65, 1.9163f);
            data59_7.Add(66, 1.9202f);
            data59_7.Add(67, 1.9241f);
            data59_7.Add(68, 1.928f);
            data59_7.Add(69, 1.9319f);
            data59_7.Add(70, 1.9358f);
            // Key 54 is '6'.
            data58.Add(54, data59_7);
            // Third digit '7': 1.9397-1.9982.
            Dictionary<int, float> data59_8 = new Dictionary<int, float>();
            // "FE70" = 1.9397.
            data59_8.Add(48, 1.9397f);
            data59_8.Add(49, 1.9436f);
            data59_8.Add(50, 1.9475f);
            data59_8.Add(51, 1.9514f);
            data59_8.Add(52, 1.9553f);
            data59_8.Add(53, 1.9592f);
            data59_8.Add(54, 1.9631f);
            data59_8.Add(55, 1.967f);
            data59_8.Add(56, 1.9709f);
            data59_8.Add(57, 1.9748f);
            data59_8.Add(65, 1.9787f);
            data59_8.Add(66, 1.9826f);
            data59_8.Add(67, 1.9865f);
            data59_8.Add(68, 1.9904f);
            data59_8.Add(69, 1.9943f);
            data59_8.Add(70, 1.9982f);
            // Key 55 is '7'.
            data58.Add(55, data59_8);
            // Third digit '8': 2.0021-2.0606.
            Dictionary<int, float> data59_9 = new Dictionary<int, float>();
            // "FE80" = 2.0021.
            data59_9.Add(48, 2.0021f);
            data59_9.Add(49, 2.006f);
            data59_9.Add(50, 2.0099f);
            data59_9.Add(51, 2.0138f);
            data59_9.Add(52, 2.0177f);
            data59_9.Add(53, 2.0216f);
            data59_9.Add(54, 2.0255f);
            data59_9.Add(55, 2.0294f);
            data59_9.Add(56, 2.0333f);
            data59_9.Add(57, 2.0372f);
            data59_9.Add(65, 2.0411f);
            data59_9.Add(66, 2.045f);
            data59_9.Add(67, 2.0489f);
            data59_9.Add(68, 2.0528f);
            data59_9.Add(69, 2.0567f);
            data59_9.Add(70, 2.0606f);
            // Key 56 is '8'.
            data58.Add(56, data59_9);
            // Third digit '9': 2.0645-2.123.
            Dictionary<int, float> data59_10 = new Dictionary<int, float>();
            // "FE90" = 2.0645.
            data59_10.Add(48, 2.0645f);
            data59_10.Add(49, 2.0684f);
            data59_10.Add(50, 2.0723f);
            data59_10.Add(51, 2.0762f);
            data59_10.Add(52, 2.0801f);
            data59_10.Add(53, 2.084f);
            data59_10.Add(54, 2.0879f);
            data59_10.Add(55, 2.0918f);
            data59_10.Add(56, 2.0957f);
            data59_10.Add(57, 2.0996f);
            data59_10.Add(65, 2.1035f);
            data59_10.Add(66, 2.1074f);
            data59_10.Add(67, 2.1113f);
            data59_10.Add(68, 2.1152f);
            data59_10.Add(69, 2.1191f);
            // 2.123f is 2.1230.
            data59_10.Add(70, 2.123f);
            // Key 57 is '9'.
            data58.Add(57, data59_10);
            // Third digit 'A': 2.1269-2.1854.
            Dictionary<int, float> data59_11 = new Dictionary<int, float>();
            // "FEA0" = 2.1269.
            data59_11.Add(48, 2.1269f);
            data59_11.Add(49, 2.1308f);
            data59_11.Add(50, 2.1347f);
            // "FEA3" = 2.1386.
            data59_11.Add(51, 2.1386f);
            data59_11.Add(52, 2.1425f);
            data59_11.Add(53, 2.1464f);
            data59_11.Add(54, 2.1503f);
            data59_11.Add(55, 2.1542f);
            data59_11.Add(56, 2.1581f);
            data59_11.Add(57, 2.162f);
            data59_11.Add(65, 2.1659f);
            data59_11.Add(66, 2.1698f);
            data59_11.Add(67, 2.1737f);
            data59_11.Add(68, 2.1776f);
            data59_11.Add(69, 2.1815f);
            data59_11.Add(70, 2.1854f);
            // Key 65 is 'A'.
            data58.Add(65, data59_11);
            // Third digit 'B': 2.1893-2.2478.
            Dictionary<int, float> data59_12 = new Dictionary<int, float>();
            // "FEB0" = 2.1893.
            data59_12.Add(48, 2.1893f);
            data59_12.Add(49, 2.1932f);
            data59_12.Add(50, 2.1971f);
            data59_12.Add(51, 2.201f);
            data59_12.Add(52, 2.2049f);
            data59_12.Add(53, 2.2088f);
            data59_12.Add(54, 2.2127f);
            data59_12.Add(55, 2.2166f);
            data59_12.Add(56, 2.2205f);
            data59_12.Add(57, 2.2244f);
            data59_12.Add(65, 2.2283f);
            data59_12.Add(66, 2.2322f);
            data59_12.Add(67, 2.2361f);
            data59_12.Add(68, 2.24f);
            data59_12.Add(69, 2.2439f);
            data59_12.Add(70, 2.2478f);
            // Key 66 is 'B'.
            data58.Add(66, data59_12);
            // Third digit 'C': 2.2517-2.3102.
            Dictionary<int, float> data59_13 = new Dictionary<int, float>();
            // "FEC0" = 2.2517.
            data59_13.Add(48, 2.2517f);
            data59_13.Add(49, 2.2556f);
            data59_13.Add(50, 2.2595f);
            data59_13.Add(51, 2.2634f);
            data59_13.Add(52, 2.2673f);
            data59_13.Add(53, 2.2712f);
            data59_13.Add(54, 2.2751f);
            data59_13.Add(55, 2.279f);
            data59_13.Add(56, 2.2829f);
            data59_13.Add(57, 2.2868f);
            data59_13.Add(65, 2.2907f);
            data59_13.Add(66, 2.2946f);
            data59_13.Add(67, 2.2985f);
            data59_13.Add(68, 2.3024f);
            data59_13.Add(69, 2.3063f);
            data59_13.Add(70, 2.3102f);
            // Key 67 is 'C'.
            data58.Add(67, data59_13);
            // Third digit 'D': 2.3141-2.3726.
            Dictionary<int, float> data59_14 = new Dictionary<int, float>();
            // "FED0" = 2.3141.
            data59_14.Add(48, 2.3141f);
            data59_14.Add(49, 2.318f);
            data59_14.Add(50, 2.3219f);
            data59_14.Add(51, 2.3258f);
            data59_14.Add(52, 2.3297f);
            data59_14.Add(53, 2.3336f);
            data59_14.Add(54, 2.3375f);
            data59_14.Add(55, 2.3414f);
            data59_14.Add(56, 2.3453f);
            data59_14.Add(57, 2.3492f);
            data59_14.Add(65, 2.3531f);
            data59_14.Add(66, 2.357f);
            data59_14.Add(67, 2.3609f);
            data59_14.Add(68, 2.3648f);
            data59_14.Add(69, 2.3687f);
            data59_14.Add(70, 2.3726f);
            // Key 68 is 'D'.
            data58.Add(68, data59_14);
            // Third digit 'E': 2.3765-2.435.
            Dictionary<int, float> data59_15 = new Dictionary<int, float>();
            // "FEE0" = 2.3765.
            data59_15.Add(48, 2.3765f);
            data59_15.Add(49, 2.3804f);
            data59_15.Add(50, 2.3843f);
            data59_15.Add(51, 2.3882f);
            data59_15.Add(52, 2.3921f);
            data59_15.Add(53, 2.396f);
            data59_15.Add(54, 2.3999f);
            data59_15.Add(55, 2.4038f);
            data59_15.Add(56, 2.4077f);
            data59_15.Add(57, 2.4116f);
            data59_15.Add(65, 2.4155f);
            data59_15.Add(66, 2.4194f);
            data59_15.Add(67, 2.4233f);
            data59_15.Add(68, 2.4272f);
            data59_15.Add(69, 2.4311f);
            data59_15.Add(70, 2.435f);
            // Key 69 is 'E'.
            data58.Add(69, data59_15);
            // Third digit 'F': 2.4389-2.4974. "FEFF" = 2.4974.
            Dictionary<int, float> data59_16 = new Dictionary<int, float>();
            // "FEF0" = 2.4389.
            data59_16.Add(48, 2.4389f);
            data59_16.Add(49, 2.4428f);
            data59_16.Add(50, 2.4467f);
            data59_16.Add(51, 2.4506f);
            data59_16.Add(52, 2.4545f);
            data59_16.Add(53, 2.4584f);
            data59_16.Add(54, 2.4623f);
            data59_16.Add(55, 2.4662f);
            data59_16.Add(56, 2.4701f);
            data59_16.Add(57, 2.474f);
            data59_16.Add(65, 2.4779f);
            data59_16.Add(66, 2.4818f);
            data59_16.Add(67, 2.4857f);
            data59_16.Add(68, 2.4896f);
            data59_16.Add(69, 2.4935f);
            // 2.4974 at "FEFF" is the largest value in the whole tree; the other three runs end at
            // 2.4973, 2.4972 and 2.4973.
            data59_16.Add(70, 2.4974f);
            // Key 70 is 'F'; "FE" now holds 256 values.
            data58.Add(70, data59_16);
            // Completes the "FC"/"FE" run. Odd second digits under 'F' ("F1", "F3", ..., "FF") are
            // never added and throw KeyNotFoundException.
            data47.Add(69, data58);

            // Adds the last top-level key. The top level now holds exactly the eight first digits
            // '8'-'F'.
            data1.Add(70, data47);

            // The caller receives the only reference to a freshly built tree. Changes made to it
            // do not reach other calls, which each build their own. Values are single-precision
            // floats, so a literal such as 1.1751f is stored only approximately; compare results
            // against expected readings with a tolerance rather than ==.
            return data1;
        }
    }
}
