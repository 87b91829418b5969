/*
 * Builds a fixed four-level lookup table of float constants, read as result[k1][k2][k3][k4], and
 * rebuilds it from scratch on every call of getC3_69. Every level below the top uses only keys
 * from the sixteen-entry hexKeys array. CreateRow spreads a list of floats over those keys in
 * order, and CreateEmptyRows makes a block of sixteen empty rows. getC3_69 joins eight top-level
 * sections under keys 56, 57 and 65 to 70: the first five hold only empty rows, section 68 holds
 * eight filled rows, and sections 69 and 70 hold eight blocks each. Nothing is cached or shared
 * between calls, so each caller gets its own changeable tree.
 */
using System.Collections.Generic;

namespace ZalviBex.Util
{
    partial class SpectroEyeXrite
    {
        /// <summary>
        /// Sixteen rising integer keys used at every inner level. A key's position in this array is
        /// the column index that CreateRow uses: index 0 maps to key 48, index 9 to key 57, and
        /// index 10 jumps to key 65. Because of that gap, no key from 58 to 64 is ever created, and
        /// reading one with the dictionary indexer throws KeyNotFoundException. Reordering, adding
        /// or removing entries changes the shape of every row that CreateRow and CreateEmptyRows
        /// build.
        /// </summary>
        private static readonly int[] hexKeys = { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 65, 66, 67, 68, 69, 70 };

        /// <summary>
        /// Matches the given floats to hexKeys by position and returns a new row, so CreateRow(a,
        /// b, c) yields {48: a, 49: b, 50: c}. Sixteen arguments fill keys 48 to 57 and 65 to 70.
        /// Fewer arguments leave the later keys absent, and no arguments give an empty row. A
        /// seventeenth argument makes hexKeys[16] throw IndexOutOfRangeException. Passing an
        /// explicit null array throws NullReferenceException at values.Length, before any row
        /// exists.
        /// </summary>
        private static Dictionary<int, float> CreateRow(params float[] values)
        {
            // A new dictionary on each call, so two rows built from equal numbers are still
            // separate objects, and changing one never shows up in the other.
            Dictionary<int, float> row = new Dictionary<int, float>();
            // The loop is bounded by the argument count rather than by hexKeys.Length, which is
            // why a short argument list gives a partial row instead of an error.
            for (int i = 0; i < values.Length; i++)
            {
                // Indexer assignment rather than Add, so a repeated key would overwrite the old
                // value instead of throwing; since hexKeys holds distinct values, every cell
                // written here is new. Worked example for the first row of result[69][48]: at i =
                // 10, hexKeys[10] is 65, so row[65] = 0.1356f.
                row[hexKeys[i]] = values[i];
            }
            // The row is handed back without being stored anywhere else, so the caller's
            // dictionary is its only owner.
            return row;
        }

        /// <summary>
        /// Builds one block with a row for each of the sixteen hexKeys, each row an empty
        /// dictionary. It fills a slot where a block must exist but carries no values. Reading
        /// block[k] succeeds for any hexKeys k and returns an empty row, while block[k][j] throws
        /// KeyNotFoundException for every j.
        /// </summary>
        private static Dictionary<int, Dictionary<int, float>> CreateEmptyRows()
        {
            // A fresh outer dictionary each time, so two blocks made by separate calls never share
            // rows.
            Dictionary<int, Dictionary<int, float>> rows = new Dictionary<int, Dictionary<int, float>>();
            // Walking hexKeys gives the block exactly the same sixteen row keys that CreateRow
            // puts into a row.
            foreach (int key in hexKeys)
            {
                // Each key gets its own new dictionary rather than one shared instance, so
                // anything added later to one row cannot appear in its fifteen siblings.
                rows[key] = new Dictionary<int, float>();
            }
            return rows;
        }

        /// <summary>
        /// Returns a newly built table read as result[k1][k2][k3][k4]. Only the top-level keys 56,
        /// 57 and 65 to 70 exist, so result[48] throws KeyNotFoundException, while TryGetValue
        /// returns false. A filled cell takes four lookups: result[68][48][56][48] yields 0.0629f.
        /// The method reads no fields, so its output depends only on the literals below. All 2,560
        /// float cells are built again on every call, so callers that read the table often need to
        /// keep the returned reference.
        /// </summary>
        public Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getC3_69()
        {
            // Root of the result. Each section is attached here only at the end of its own block
            // below, so a section is complete before it can be reached from the root.
            Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> wsse = new Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>>();
            // Second level for section 56, which holds one block under key 48.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDictwsse = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            // Third level for section 56: sixteen rows, all of which stay empty.
            Dictionary<int, Dictionary<int, float>> dataDict_3856 = new Dictionary<int, Dictionary<int, float>>();

            // Each row is stored in its parent right after it is created. Dictionaries are
            // reference types, so anything added to the row afterwards would also be visible
            // through the parent; storing before filling and filling before storing give the same
            // tree. No values are added here, so dataDict_3856 ends up with the same shape that
            // CreateEmptyRows returns.
            Dictionary<int, float> data_wsse_3856_48_56_48 = new Dictionary<int, float>();
            // Key 48 is the first hexKeys entry. Every read through result[56][48][48] reaches
            // this empty row, and a read one level deeper throws.
            dataDict_3856[48] = data_wsse_3856_48_56_48;
            Dictionary<int, float> data_wsse_3856_48_56_49 = new Dictionary<int, float>();
            dataDict_3856[49] = data_wsse_3856_48_56_49;
            Dictionary<int, float> data_wsse_3856_48_56_50 = new Dictionary<int, float>();
            dataDict_3856[50] = data_wsse_3856_48_56_50;
            Dictionary<int, float> data_wsse_3856_48_56_51 = new Dictionary<int, float>();
            dataDict_3856[51] = data_wsse_3856_48_56_51;
            Dictionary<int, float> data_wsse_3856_48_56_52 = new Dictionary<int, float>();
            dataDict_3856[52] = data_wsse_3856_48_56_52;
            Dictionary<int, float> data_wsse_3856_48_56_53 = new Dictionary<int, float>();
            dataDict_3856[53] = data_wsse_3856_48_56_53;
            Dictionary<int, float> data_wsse_3856_48_56_54 = new Dictionary<int, float>();
            dataDict_3856[54] = data_wsse_3856_48_56_54;
            Dictionary<int, float> data_wsse_3856_48_56_55 = new Dictionary<int, float>();
            dataDict_3856[55] = data_wsse_3856_48_56_55;
            Dictionary<int, float> data_wsse_3856_48_56_56 = new Dictionary<int, float>();
            dataDict_3856[56] = data_wsse_3856_48_56_56;
            Dictionary<int, float> data_wsse_3856_48_56_57 = new Dictionary<int, float>();
            dataDict_3856[57] = data_wsse_3856_48_56_57;
            // The row keys jump from 57 to 65 here, following hexKeys, so no row is created for 58
            // to 64.
            Dictionary<int, float> data_wsse_3856_48_56_65 = new Dictionary<int, float>();
            dataDict_3856[65] = data_wsse_3856_48_56_65;
            Dictionary<int, float> data_wsse_3856_48_56_66 = new Dictionary<int, float>();
            dataDict_3856[66] = data_wsse_3856_48_56_66;
            Dictionary<int, float> data_wsse_3856_48_56_67 = new Dictionary<int, float>();
            dataDict_3856[67] = data_wsse_3856_48_56_67;
            Dictionary<int, float> data_wsse_3856_48_56_68 = new Dictionary<int, float>();
            dataDict_3856[68] = data_wsse_3856_48_56_68;
            Dictionary<int, float> data_wsse_3856_48_56_69 = new Dictionary<int, float>();
            dataDict_3856[69] = data_wsse_3856_48_56_69;
            // Key 70, the last hexKeys entry, completes the sixteen rows of this block.
            Dictionary<int, float> data_wsse_3856_48_56_70 = new Dictionary<int, float>();
            dataDict_3856[70] = data_wsse_3856_48_56_70;
            // Section 56 has only block 48. Reading result[56] with any other second-level key,
            // such as 50, throws KeyNotFoundException.
            dataDictwsse[48] = dataDict_3856;
            // Attaching under top key 56 completes the first section: sixteen reachable rows and
            // no float cells.
            wsse[56] = dataDictwsse;


            // Section 57 has the same empty layout as section 56. The numbers in names such as
            // dataDict_3857_49 and data_wsse_3857_49_57_48 do not match the keys used: the block
            // is stored under 48 and its rows under 48 to 70, so follow the assignments, not the
            // names.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3857 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3857_49 = new Dictionary<int, Dictionary<int, float>>();
            // As in section 56, each row is created empty and stored at once, and nothing is added
            // to it later.
            Dictionary<int, float> data_wsse_3857_49_57_48 = new Dictionary<int, float>();
            dataDict_3857_49[48] = data_wsse_3857_49_57_48;
            Dictionary<int, float> data_wsse_3857_49_57_49 = new Dictionary<int, float>();
            dataDict_3857_49[49] = data_wsse_3857_49_57_49;
            Dictionary<int, float> data_wsse_3857_49_57_50 = new Dictionary<int, float>();
            dataDict_3857_49[50] = data_wsse_3857_49_57_50;
            Dictionary<int, float> data_wsse_3857_49_57_51 = new Dictionary<int, float>();
            dataDict_3857_49[51] = data_wsse_3857_49_57_51;
            Dictionary<int, float> data_wsse_3857_49_57_52 = new Dictionary<int, float>();
            dataDict_3857_49[52] = data_wsse_3857_49_57_52;
            Dictionary<int, float> data_wsse_3857_49_57_53 = new Dictionary<int, float>();
            dataDict_3857_49[53] = data_wsse_3857_49_57_53;
            Dictionary<int, float> data_wsse_3857_49_57_54 = new Dictionary<int, float>();
            dataDict_3857_49[54] = data_wsse_3857_49_57_54;
            Dictionary<int, float> data_wsse_3857_49_57_55 = new Dictionary<int, float>();
            dataDict_3857_49[55] = data_wsse_3857_49_57_55;
            Dictionary<int, float> data_wsse_3857_49_57_56 = new Dictionary<int, float>();
            dataDict_3857_49[56] = data_wsse_3857_49_57_56;
            Dictionary<int, float> data_wsse_3857_49_57_57 = new Dictionary<int, float>();
            dataDict_3857_49[57] = data_wsse_3857_49_57_57;
            Dictionary<int, float> data_wsse_3857_49_57_65 = new Dictionary<int, float>();
            dataDict_3857_49[65] = data_wsse_3857_49_57_65;
            Dictionary<int, float> data_wsse_3857_49_57_66 = new Dictionary<int, float>();
            dataDict_3857_49[66] = data_wsse_3857_49_57_66;
            Dictionary<int, float> data_wsse_3857_49_57_67 = new Dictionary<int, float>();
            dataDict_3857_49[67] = data_wsse_3857_49_57_67;
            Dictionary<int, float> data_wsse_3857_49_57_68 = new Dictionary<int, float>();
            dataDict_3857_49[68] = data_wsse_3857_49_57_68;
            Dictionary<int, float> data_wsse_3857_49_57_69 = new Dictionary<int, float>();
            dataDict_3857_49[69] = data_wsse_3857_49_57_69;
            Dictionary<int, float> data_wsse_3857_49_57_70 = new Dictionary<int, float>();
            dataDict_3857_49[70] = data_wsse_3857_49_57_70;
            // Stored under second-level key 48, even though the variable name ends in 49, so
            // result[57][49] throws KeyNotFoundException.
            dataDict_3857[48] = dataDict_3857_49;
            // Second section done: sixteen reachable rows and no readable float cells.
            wsse[57] = dataDict_3857;


            // Section 65 again has one block under key 48, holding sixteen empty rows. The 50 in
            // the block's name is not a key anywhere in the tree.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3858 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3858_50 = new Dictionary<int, Dictionary<int, float>>();
            // Another empty row. A caller that reaches result[65][48][48] gets a dictionary whose
            // Count is 0.
            Dictionary<int, float> data_wsse_3858_50_65_48 = new Dictionary<int, float>();
            dataDict_3858_50[48] = data_wsse_3858_50_65_48;
            Dictionary<int, float> data_wsse_3858_50_65_49 = new Dictionary<int, float>();
            dataDict_3858_50[49] = data_wsse_3858_50_65_49;
            Dictionary<int, float> data_wsse_3858_50_65_50 = new Dictionary<int, float>();
            dataDict_3858_50[50] = data_wsse_3858_50_65_50;
            Dictionary<int, float> data_wsse_3858_50_65_51 = new Dictionary<int, float>();
            dataDict_3858_50[51] = data_wsse_3858_50_65_51;
            Dictionary<int, float> data_wsse_3858_50_65_52 = new Dictionary<int, float>();
            dataDict_3858_50[52] = data_wsse_3858_50_65_52;
            Dictionary<int, float> data_wsse_3858_50_65_53 = new Dictionary<int, float>();
            dataDict_3858_50[53] = data_wsse_3858_50_65_53;
            Dictionary<int, float> data_wsse_3858_50_65_54 = new Dictionary<int, float>();
            dataDict_3858_50[54] = data_wsse_3858_50_65_54;
            Dictionary<int, float> data_wsse_3858_50_65_55 = new Dictionary<int, float>();
            dataDict_3858_50[55] = data_wsse_3858_50_65_55;
            Dictionary<int, float> data_wsse_3858_50_65_56 = new Dictionary<int, float>();
            dataDict_3858_50[56] = data_wsse_3858_50_65_56;
            Dictionary<int, float> data_wsse_3858_50_65_57 = new Dictionary<int, float>();
            dataDict_3858_50[57] = data_wsse_3858_50_65_57;
            Dictionary<int, float> data_wsse_3858_50_65_65 = new Dictionary<int, float>();
            dataDict_3858_50[65] = data_wsse_3858_50_65_65;
            Dictionary<int, float> data_wsse_3858_50_65_66 = new Dictionary<int, float>();
            dataDict_3858_50[66] = data_wsse_3858_50_65_66;
            Dictionary<int, float> data_wsse_3858_50_65_67 = new Dictionary<int, float>();
            dataDict_3858_50[67] = data_wsse_3858_50_65_67;
            Dictionary<int, float> data_wsse_3858_50_65_68 = new Dictionary<int, float>();
            dataDict_3858_50[68] = data_wsse_3858_50_65_68;
            Dictionary<int, float> data_wsse_3858_50_65_69 = new Dictionary<int, float>();
            dataDict_3858_50[69] = data_wsse_3858_50_65_69;
            Dictionary<int, float> data_wsse_3858_50_65_70 = new Dictionary<int, float>();
            dataDict_3858_50[70] = data_wsse_3858_50_65_70;
            // Only key 48 exists at the second level of this section.
            dataDict_3858[48] = dataDict_3858_50;
            // Section 65 becomes reachable from the root only now, after all sixteen of its rows
            // are in place.
            wsse[65] = dataDict_3858;


            // Section 66 has the same empty layout: block 48 with sixteen rows and nothing in
            // them.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3859 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3859_51 = new Dictionary<int, Dictionary<int, float>>();
            // Row keys follow hexKeys order, 48 to 57 and then 65 to 70, as in the earlier
            // sections.
            Dictionary<int, float> data_wsse_3859_51_66_48 = new Dictionary<int, float>();
            dataDict_3859_51[48] = data_wsse_3859_51_66_48;
            Dictionary<int, float> data_wsse_3859_51_66_49 = new Dictionary<int, float>();
            dataDict_3859_51[49] = data_wsse_3859_51_66_49;
            Dictionary<int, float> data_wsse_3859_51_66_50 = new Dictionary<int, float>();
            dataDict_3859_51[50] = data_wsse_3859_51_66_50;
            Dictionary<int, float> data_wsse_3859_51_66_51 = new Dictionary<int, float>();
            dataDict_3859_51[51] = data_wsse_3859_51_66_51;
            Dictionary<int, float> data_wsse_3859_51_66_52 = new Dictionary<int, float>();
            dataDict_3859_51[52] = data_wsse_3859_51_66_52;
            Dictionary<int, float> data_wsse_3859_51_66_53 = new Dictionary<int, float>();
            dataDict_3859_51[53] = data_wsse_3859_51_66_53;
            Dictionary<int, float> data_wsse_3859_51_66_54 = new Dictionary<int, float>();
            dataDict_3859_51[54] = data_wsse_3859_51_66_54;
            Dictionary<int, float> data_wsse_3859_51_66_55 = new Dictionary<int, float>();
            dataDict_3859_51[55] = data_wsse_3859_51_66_55;
            Dictionary<int, float> data_wsse_3859_51_66_56 = new Dictionary<int, float>();
            dataDict_3859_51[56] = data_wsse_3859_51_66_56;
            Dictionary<int, float> data_wsse_3859_51_66_57 = new Dictionary<int, float>();
            dataDict_3859_51[57] = data_wsse_3859_51_66_57;
            Dictionary<int, float> data_wsse_3859_51_66_65 = new Dictionary<int, float>();
            dataDict_3859_51[65] = data_wsse_3859_51_66_65;
            Dictionary<int, float> data_wsse_3859_51_66_66 = new Dictionary<int, float>();
            dataDict_3859_51[66] = data_wsse_3859_51_66_66;
            Dictionary<int, float> data_wsse_3859_51_66_67 = new Dictionary<int, float>();
            dataDict_3859_51[67] = data_wsse_3859_51_66_67;
            Dictionary<int, float> data_wsse_3859_51_66_68 = new Dictionary<int, float>();
            dataDict_3859_51[68] = data_wsse_3859_51_66_68;
            Dictionary<int, float> data_wsse_3859_51_66_69 = new Dictionary<int, float>();
            dataDict_3859_51[69] = data_wsse_3859_51_66_69;
            Dictionary<int, float> data_wsse_3859_51_66_70 = new Dictionary<int, float>();
            dataDict_3859_51[70] = data_wsse_3859_51_66_70;
            // As before, the single block goes under key 48, not under the 51 that appears in its
            // name.
            dataDict_3859[48] = dataDict_3859_51;
            // Attached under top key 66.
            wsse[66] = dataDict_3859;


            // Section 67 has the same empty layout. Once it is attached, five top-level sections
            // exist, and none of them holds a readable float.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3860 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3860_52 = new Dictionary<int, Dictionary<int, float>>();
            // Empty row 48 of section 67. Reads below this level throw KeyNotFoundException.
            Dictionary<int, float> data_wsse_3860_52_67_48 = new Dictionary<int, float>();
            dataDict_3860_52[48] = data_wsse_3860_52_67_48;
            Dictionary<int, float> data_wsse_3860_52_67_49 = new Dictionary<int, float>();
            dataDict_3860_52[49] = data_wsse_3860_52_67_49;
            Dictionary<int, float> data_wsse_3860_52_67_50 = new Dictionary<int, float>();
            dataDict_3860_52[50] = data_wsse_3860_52_67_50;
            Dictionary<int, float> data_wsse_3860_52_67_51 = new Dictionary<int, float>();
            dataDict_3860_52[51] = data_wsse_3860_52_67_51;
            Dictionary<int, float> data_wsse_3860_52_67_52 = new Dictionary<int, float>();
            dataDict_3860_52[52] = data_wsse_3860_52_67_52;
            Dictionary<int, float> data_wsse_3860_52_67_53 = new Dictionary<int, float>();
            dataDict_3860_52[53] = data_wsse_3860_52_67_53;
            Dictionary<int, float> data_wsse_3860_52_67_54 = new Dictionary<int, float>();
            dataDict_3860_52[54] = data_wsse_3860_52_67_54;
            Dictionary<int, float> data_wsse_3860_52_67_55 = new Dictionary<int, float>();
            dataDict_3860_52[55] = data_wsse_3860_52_67_55;
            Dictionary<int, float> data_wsse_3860_52_67_56 = new Dictionary<int, float>();
            dataDict_3860_52[56] = data_wsse_3860_52_67_56;
            Dictionary<int, float> data_wsse_3860_52_67_57 = new Dictionary<int, float>();
            dataDict_3860_52[57] = data_wsse_3860_52_67_57;
            Dictionary<int, float> data_wsse_3860_52_67_65 = new Dictionary<int, float>();
            dataDict_3860_52[65] = data_wsse_3860_52_67_65;
            Dictionary<int, float> data_wsse_3860_52_67_66 = new Dictionary<int, float>();
            dataDict_3860_52[66] = data_wsse_3860_52_67_66;
            Dictionary<int, float> data_wsse_3860_52_67_67 = new Dictionary<int, float>();
            dataDict_3860_52[67] = data_wsse_3860_52_67_67;
            Dictionary<int, float> data_wsse_3860_52_67_68 = new Dictionary<int, float>();
            dataDict_3860_52[68] = data_wsse_3860_52_67_68;
            Dictionary<int, float> data_wsse_3860_52_67_69 = new Dictionary<int, float>();
            dataDict_3860_52[69] = data_wsse_3860_52_67_69;
            Dictionary<int, float> data_wsse_3860_52_67_70 = new Dictionary<int, float>();
            dataDict_3860_52[70] = data_wsse_3860_52_67_70;
            // Block stored under key 48, whatever the 52 in its name suggests.
            dataDict_3860[48] = dataDict_3860_52;
            // Fifth empty section attached.
            wsse[67] = dataDict_3860;


            // Section 68 is the first with data. Its single block 48 has empty rows under keys 48
            // to 55 and filled rows under keys 56 to 70.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3861 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3861_53 = new Dictionary<int, Dictionary<int, float>>();
            // These eight leading rows stay empty, so result[68][48][55][48] throws
            // KeyNotFoundException even though row 55 itself exists. Callers that may reach this
            // half need ContainsKey or TryGetValue on the row.
            Dictionary<int, float> data_wsse_3861_53_68_48 = new Dictionary<int, float>();
            dataDict_3861_53[48] = data_wsse_3861_53_68_48;
            Dictionary<int, float> data_wsse_3861_53_68_49 = new Dictionary<int, float>();
            dataDict_3861_53[49] = data_wsse_3861_53_68_49;
            Dictionary<int, float> data_wsse_3861_53_68_50 = new Dictionary<int, float>();
            dataDict_3861_53[50] = data_wsse_3861_53_68_50;
            Dictionary<int, float> data_wsse_3861_53_68_51 = new Dictionary<int, float>();
            dataDict_3861_53[51] = data_wsse_3861_53_68_51;
            Dictionary<int, float> data_wsse_3861_53_68_52 = new Dictionary<int, float>();
            dataDict_3861_53[52] = data_wsse_3861_53_68_52;
            Dictionary<int, float> data_wsse_3861_53_68_53 = new Dictionary<int, float>();
            dataDict_3861_53[53] = data_wsse_3861_53_68_53;
            Dictionary<int, float> data_wsse_3861_53_68_54 = new Dictionary<int, float>();
            dataDict_3861_53[54] = data_wsse_3861_53_68_54;
            Dictionary<int, float> data_wsse_3861_53_68_55 = new Dictionary<int, float>();
            dataDict_3861_53[55] = data_wsse_3861_53_68_55;

            // The filled rows here are built key by key instead of with CreateRow, but the result
            // is the same: sixteen cells keyed by hexKeys. The names carry 3856 and 65, which
            // match neither this section nor the row key; this dictionary ends up at
            // result[68][48][56].
            Dictionary<int, float> data_wsse_3856_48_65_48 = new Dictionary<int, float>();
            // Values rise by about 0.0005 per cell: 0.0629 at key 48, 0.0634 at 49, and so on up
            // to 0.0703 at key 70.
            data_wsse_3856_48_65_48[48] = 0.0629f;
            data_wsse_3856_48_65_48[49] = 0.0634f;
            data_wsse_3856_48_65_48[50] = 0.0639f;
            data_wsse_3856_48_65_48[51] = 0.0644f;
            data_wsse_3856_48_65_48[52] = 0.0649f;
            data_wsse_3856_48_65_48[53] = 0.0654f;
            data_wsse_3856_48_65_48[54] = 0.0659f;
            data_wsse_3856_48_65_48[55] = 0.0663f;
            data_wsse_3856_48_65_48[56] = 0.0668f;
            data_wsse_3856_48_65_48[57] = 0.0673f;
            data_wsse_3856_48_65_48[65] = 0.0678f;
            data_wsse_3856_48_65_48[66] = 0.0683f;
            data_wsse_3856_48_65_48[67] = 0.0688f;
            data_wsse_3856_48_65_48[68] = 0.0693f;
            data_wsse_3856_48_65_48[69] = 0.0698f;
            data_wsse_3856_48_65_48[70] = 0.0703f;
            // Stored under row key 56 of section 68, not under 65 or 48 as the variable name would
            // suggest.
            dataDict_3861_53[56] = data_wsse_3856_48_65_48;

            // Row 57 continues where row 56 ended, going from 0.0703 to 0.0707. Reading the cells
            // row by row in hexKeys order gives one steadily rising run from 0.0629 to 0.1249
            // across the whole block.
            Dictionary<int, float> data_wsse_3856_48_65_49 = new Dictionary<int, float>();
            data_wsse_3856_48_65_49[48] = 0.0707f;
            data_wsse_3856_48_65_49[49] = 0.0712f;
            data_wsse_3856_48_65_49[50] = 0.0717f;
            data_wsse_3856_48_65_49[51] = 0.0722f;
            data_wsse_3856_48_65_49[52] = 0.0727f;
            data_wsse_3856_48_65_49[53] = 0.0732f;
            data_wsse_3856_48_65_49[54] = 0.0737f;
            data_wsse_3856_48_65_49[55] = 0.0742f;
            data_wsse_3856_48_65_49[56] = 0.0746f;
            data_wsse_3856_48_65_49[57] = 0.0751f;
            data_wsse_3856_48_65_49[65] = 0.0756f;
            data_wsse_3856_48_65_49[66] = 0.0761f;
            data_wsse_3856_48_65_49[67] = 0.0766f;
            data_wsse_3856_48_65_49[68] = 0.0771f;
            data_wsse_3856_48_65_49[69] = 0.0776f;
            data_wsse_3856_48_65_49[70] = 0.0781f;
            // Row key 57; its last cell, at key 70, is 0.0781.
            dataDict_3861_53[57] = data_wsse_3856_48_65_49;
            // Row key 65, the third filled row. The jump from 57 to 65 follows hexKeys, so no row
            // lands at 58.
            Dictionary<int, float> data_wsse_3856_48_65_50 = new Dictionary<int, float>();
            data_wsse_3856_48_65_50[48] = 0.0786f;
            // Literals such as 0.079f drop trailing zeros; the value is the same as 0.0790.
            data_wsse_3856_48_65_50[49] = 0.079f;
            data_wsse_3856_48_65_50[50] = 0.0795f;
            data_wsse_3856_48_65_50[51] = 0.08f;
            data_wsse_3856_48_65_50[52] = 0.0805f;
            data_wsse_3856_48_65_50[53] = 0.081f;
            data_wsse_3856_48_65_50[54] = 0.0815f;
            data_wsse_3856_48_65_50[55] = 0.082f;
            data_wsse_3856_48_65_50[56] = 0.0825f;
            data_wsse_3856_48_65_50[57] = 0.0829f;
            data_wsse_3856_48_65_50[65] = 0.0834f;
            data_wsse_3856_48_65_50[66] = 0.0839f;
            data_wsse_3856_48_65_50[67] = 0.0844f;
            data_wsse_3856_48_65_50[68] = 0.0849f;
            data_wsse_3856_48_65_50[69] = 0.0854f;
            data_wsse_3856_48_65_50[70] = 0.0859f;
            // Row 65 is stored here and ends at 0.0859; row 66 below starts one step higher, at
            // 0.0864.
            dataDict_3861_53[65] = data_wsse_3856_48_65_50;
            Dictionary<int, float> data_wsse_3856_48_65_51 = new Dictionary<int, float>();
            data_wsse_3856_48_65_51[48] = 0.0864f;
            data_wsse_3856_48_65_51[49] = 0.0869f;
            data_wsse_3856_48_65_51[50] = 0.0873f;
            data_wsse_3856_48_65_51[51] = 0.0878f;
            data_wsse_3856_48_65_51[52] = 0.0883f;
            data_wsse_3856_48_65_51[53] = 0.0888f;
            data_wsse_3856_48_65_51[54] = 0.0893f;
            data_wsse_3856_48_65_51[55] = 0.0898f;
            data_wsse_3856_48_65_51[56] = 0.0903f;
            data_wsse_3856_48_65_51[57] = 0.0908f;
            data_wsse_3856_48_65_51[65] = 0.0912f;
            data_wsse_3856_48_65_51[66] = 0.0917f;
            data_wsse_3856_48_65_51[67] = 0.0922f;
            data_wsse_3856_48_65_51[68] = 0.0927f;
            data_wsse_3856_48_65_51[69] = 0.0932f;
            data_wsse_3856_48_65_51[70] = 0.0937f;
            // Row key 66, last cell 0.0937.
            dataDict_3861_53[66] = data_wsse_3856_48_65_51;
            Dictionary<int, float> data_wsse_3856_48_65_52 = new Dictionary<int, float>();
            data_wsse_3856_48_65_52[48] = 0.0942f;
            data_wsse_3856_48_65_52[49] = 0.0947f;
            data_wsse_3856_48_65_52[50] = 0.0952f;
            data_wsse_3856_48_65_52[51] = 0.0956f;
            data_wsse_3856_48_65_52[52] = 0.0961f;
            data_wsse_3856_48_65_52[53] = 0.0966f;
            data_wsse_3856_48_65_52[54] = 0.0971f;
            data_wsse_3856_48_65_52[55] = 0.0976f;
            data_wsse_3856_48_65_52[56] = 0.0981f;
            data_wsse_3856_48_65_52[57] = 0.0986f;
            data_wsse_3856_48_65_52[65] = 0.0991f;
            data_wsse_3856_48_65_52[66] = 0.0995f;
            // Written as 0.1f. The f suffix makes each literal a float; without it the literal is
            // a double, and assigning it to a float entry would not compile.
            data_wsse_3856_48_65_52[67] = 0.1f;
            data_wsse_3856_48_65_52[68] = 0.1005f;
            data_wsse_3856_48_65_52[69] = 0.101f;
            data_wsse_3856_48_65_52[70] = 0.1015f;
            // Row key 67, spanning 0.0942 to 0.1015.
            dataDict_3861_53[67] = data_wsse_3856_48_65_52;
            Dictionary<int, float> data_wsse_3856_48_65_53 = new Dictionary<int, float>();
            data_wsse_3856_48_65_53[48] = 0.102f;
            data_wsse_3856_48_65_53[49] = 0.1025f;
            data_wsse_3856_48_65_53[50] = 0.103f;
            data_wsse_3856_48_65_53[51] = 0.1035f;
            data_wsse_3856_48_65_53[52] = 0.1039f;
            data_wsse_3856_48_65_53[53] = 0.1044f;
            data_wsse_3856_48_65_53[54] = 0.1049f;
            data_wsse_3856_48_65_53[55] = 0.1054f;
            data_wsse_3856_48_65_53[56] = 0.1059f;
            data_wsse_3856_48_65_53[57] = 0.1064f;
            data_wsse_3856_48_65_53[65] = 0.1069f;
            data_wsse_3856_48_65_53[66] = 0.1074f;
            data_wsse_3856_48_65_53[67] = 0.1079f;
            data_wsse_3856_48_65_53[68] = 0.1083f;
            data_wsse_3856_48_65_53[69] = 0.1088f;
            data_wsse_3856_48_65_53[70] = 0.1093f;
            // Row key 68, spanning 0.102 to 0.1093.
            dataDict_3861_53[68] = data_wsse_3856_48_65_53;
            Dictionary<int, float> data_wsse_3856_48_65_54 = new Dictionary<int, float>();
            data_wsse_3856_48_65_54[48] = 0.1098f;
            data_wsse_3856_48_65_54[49] = 0.1103f;
            data_wsse_3856_48_65_54[50] = 0.1108f;
            data_wsse_3856_48_65_54[51] = 0.1113f;
            data_wsse_3856_48_65_54[52] = 0.1118f;
            data_wsse_3856_48_65_54[53] = 0.1123f;
            data_wsse_3856_48_65_54[54] = 0.1127f;
            data_wsse_3856_48_65_54[55] = 0.1132f;
            data_wsse_3856_48_65_54[56] = 0.1137f;
            data_wsse_3856_48_65_54[57] = 0.1142f;
            data_wsse_3856_48_65_54[65] = 0.1147f;
            data_wsse_3856_48_65_54[66] = 0.1152f;
            data_wsse_3856_48_65_54[67] = 0.1157f;
            data_wsse_3856_48_65_54[68] = 0.1161f;
            data_wsse_3856_48_65_54[69] = 0.1166f;
            data_wsse_3856_48_65_54[70] = 0.1171f;
            // Row key 69, spanning 0.1098 to 0.1171.
            dataDict_3861_53[69] = data_wsse_3856_48_65_54;
            Dictionary<int, float> data_wsse_3856_48_65_55 = new Dictionary<int, float>();
            data_wsse_3856_48_65_55[48] = 0.1176f;
            data_wsse_3856_48_65_55[49] = 0.1181f;
            data_wsse_3856_48_65_55[50] = 0.1186f;
            data_wsse_3856_48_65_55[51] = 0.1191f;
            data_wsse_3856_48_65_55[52] = 0.1196f;
            data_wsse_3856_48_65_55[53] = 0.1201f;
            data_wsse_3856_48_65_55[54] = 0.1205f;
            data_wsse_3856_48_65_55[55] = 0.121f;
            data_wsse_3856_48_65_55[56] = 0.1215f;
            data_wsse_3856_48_65_55[57] = 0.122f;
            data_wsse_3856_48_65_55[65] = 0.1225f;
            data_wsse_3856_48_65_55[66] = 0.123f;
            data_wsse_3856_48_65_55[67] = 0.1235f;
            data_wsse_3856_48_65_55[68] = 0.124f;
            data_wsse_3856_48_65_55[69] = 0.1245f;
            data_wsse_3856_48_65_55[70] = 0.1249f;
            // Row 70 closes the block at 0.1249, the largest value in section 68.
            dataDict_3861_53[70] = data_wsse_3856_48_65_55;
            // Block 48 is the only second-level key in section 68, so result[68][50] throws.
            dataDict_3861[48] = dataDict_3861_53;
            // Section 68 is attached with 128 filled cells: eight rows of sixteen.
            wsse[68] = dataDict_3861;


            // Section 69 has eight blocks under keys 48, 50, 52, 54, 56, 65, 67 and 69. The odd
            // keys in between are absent, so result[69][49] throws KeyNotFoundException. Only
            // blocks 48 and 56 hold numbers.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3862 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3862_54 = new Dictionary<int, Dictionary<int, float>>();
            // From here on, rows are built with CreateRow: the sixteen arguments go to keys 48 to
            // 57 and then 65 to 70. So result[69][48][48][65] is the eleventh argument, 0.1356f.
            dataDict_3862_54[48] = CreateRow(0.1259f, 0.1268f, 0.1278f, 0.1288f, 0.1298f, 0.1307f, 0.1317f, 0.1327f, 0.1337f, 0.1346f, 0.1356f, 0.1366f, 0.1376f, 0.1385f, 0.1395f, 0.1405f);
            // Rows 48 to 55 rise by about 0.001 per cell, and each row continues from the one
            // before: row 48 ends at 0.1405 and row 49 starts at 0.1415.
            dataDict_3862_54[49] = CreateRow(0.1415f, 0.1425f, 0.1434f, 0.1444f, 0.1454f, 0.1464f, 0.1473f, 0.1483f, 0.1493f, 0.1503f, 0.1512f, 0.1522f, 0.1532f, 0.1542f, 0.1552f, 0.1561f);
            dataDict_3862_54[50] = CreateRow(0.1571f, 0.1581f, 0.1591f, 0.16f, 0.161f, 0.162f, 0.163f, 0.1639f, 0.1649f, 0.1659f, 0.1669f, 0.1678f, 0.1688f, 0.1698f, 0.1708f, 0.1718f);
            dataDict_3862_54[51] = CreateRow(0.1727f, 0.1737f, 0.1747f, 0.1757f, 0.1766f, 0.1776f, 0.1786f, 0.1796f, 0.1805f, 0.1815f, 0.1825f, 0.1835f, 0.1845f, 0.1854f, 0.1864f, 0.1874f);
            dataDict_3862_54[52] = CreateRow(0.1884f, 0.1893f, 0.1903f, 0.1913f, 0.1923f, 0.1932f, 0.1942f, 0.1952f, 0.1962f, 0.1971f, 0.1981f, 0.1991f, 0.2001f, 0.201f, 0.202f, 0.203f);
            dataDict_3862_54[53] = CreateRow(0.204f, 0.205f, 0.2059f, 0.2069f, 0.2079f, 0.2089f, 0.2098f, 0.2108f, 0.2118f, 0.2128f, 0.2137f, 0.2147f, 0.2157f, 0.2167f, 0.2177f, 0.2186f);
            dataDict_3862_54[54] = CreateRow(0.2196f, 0.2206f, 0.2216f, 0.2225f, 0.2235f, 0.2245f, 0.2255f, 0.2264f, 0.2274f, 0.2284f, 0.2294f, 0.2303f, 0.2313f, 0.2323f, 0.2333f, 0.2343f);
            // Row 55 ends at 0.2499, the last value before the step size changes.
            dataDict_3862_54[55] = CreateRow(0.2352f, 0.2362f, 0.2372f, 0.2382f, 0.2391f, 0.2401f, 0.2411f, 0.2421f, 0.243f, 0.244f, 0.245f, 0.246f, 0.2469f, 0.2479f, 0.2489f, 0.2499f);
            // From row 56 the step roughly doubles, to about 0.00195 per cell: 0.2517 starts this
            // row and 0.281 ends it.
            dataDict_3862_54[56] = CreateRow(0.2517f, 0.2537f, 0.2556f, 0.2576f, 0.2595f, 0.2615f, 0.2634f, 0.2654f, 0.2673f, 0.2693f, 0.2712f, 0.2732f, 0.2751f, 0.2771f, 0.2791f, 0.281f);
            dataDict_3862_54[57] = CreateRow(0.283f, 0.2849f, 0.2869f, 0.2888f, 0.2908f, 0.2927f, 0.2947f, 0.2966f, 0.2986f, 0.3005f, 0.3025f, 0.3044f, 0.3064f, 0.3083f, 0.3103f, 0.3123f);
            dataDict_3862_54[65] = CreateRow(0.3142f, 0.3162f, 0.3181f, 0.3201f, 0.322f, 0.324f, 0.3259f, 0.3279f, 0.3298f, 0.3318f, 0.3337f, 0.3357f, 0.3376f, 0.3396f, 0.3415f, 0.3435f);
            dataDict_3862_54[66] = CreateRow(0.3455f, 0.3474f, 0.3494f, 0.3513f, 0.3533f, 0.3552f, 0.3572f, 0.3591f, 0.3611f, 0.363f, 0.365f, 0.3669f, 0.3689f, 0.3708f, 0.3728f, 0.3748f);
            dataDict_3862_54[67] = CreateRow(0.3767f, 0.3787f, 0.3806f, 0.3826f, 0.3845f, 0.3865f, 0.3884f, 0.3904f, 0.3923f, 0.3943f, 0.3962f, 0.3982f, 0.4001f, 0.4021f, 0.4041f, 0.406f);
            dataDict_3862_54[68] = CreateRow(0.408f, 0.4099f, 0.4119f, 0.4138f, 0.4158f, 0.4177f, 0.4197f, 0.4216f, 0.4236f, 0.4255f, 0.4275f, 0.4294f, 0.4314f, 0.4333f, 0.4353f, 0.4373f);
            dataDict_3862_54[69] = CreateRow(0.4392f, 0.4412f, 0.4431f, 0.4451f, 0.447f, 0.449f, 0.4509f, 0.4529f, 0.4548f, 0.4568f, 0.4587f, 0.4607f, 0.4626f, 0.4646f, 0.4666f, 0.4685f);
            // The last row of block 48 ends at 0.4998.
            dataDict_3862_54[70] = CreateRow(0.4705f, 0.4724f, 0.4744f, 0.4763f, 0.4783f, 0.4802f, 0.4822f, 0.4841f, 0.4861f, 0.488f, 0.49f, 0.4919f, 0.4939f, 0.4958f, 0.4978f, 0.4998f);
            // Block 48 of section 69 holds all sixteen rows, 256 cells.
            dataDict_3862[48] = dataDict_3862_54;
            // Blocks 50, 52 and 54 exist but hold only the empty rows from CreateEmptyRows. So
            // result[69][50][48] returns an empty dictionary, and any read one level deeper
            // throws.
            dataDict_3862[50] = CreateEmptyRows();
            dataDict_3862[52] = CreateEmptyRows();
            dataDict_3862[54] = CreateEmptyRows();
            // Block 56 is built by hand with the same split as section 68: rows 48 to 55 empty,
            // rows 56 to 70 filled.
            Dictionary<int, Dictionary<int, float>> dataDict_3862_56 = new Dictionary<int, Dictionary<int, float>>();
            // Each empty row is its own dictionary, just as CreateEmptyRows would give for these
            // keys.
            dataDict_3862_56[48] = new Dictionary<int, float>();
            dataDict_3862_56[49] = new Dictionary<int, float>();
            dataDict_3862_56[50] = new Dictionary<int, float>();
            dataDict_3862_56[51] = new Dictionary<int, float>();
            dataDict_3862_56[52] = new Dictionary<int, float>();
            dataDict_3862_56[53] = new Dictionary<int, float>();
            dataDict_3862_56[54] = new Dictionary<int, float>();
            dataDict_3862_56[55] = new Dictionary<int, float>();
            // Rows 56 to 70 of this block closely follow the same rows of block 48; for example,
            // 0.2518 here against 0.2517 at result[69][48][56][48]. They are still separate
            // dictionaries, so a change to one is not seen in the other.
            dataDict_3862_56[56] = CreateRow(0.2518f, 0.2537f, 0.2557f, 0.2576f, 0.2596f, 0.2615f, 0.2635f, 0.2654f, 0.2674f, 0.2693f, 0.2713f, 0.2733f, 0.2752f, 0.2772f, 0.2791f, 0.2811f);
            dataDict_3862_56[57] = CreateRow(0.283f, 0.285f, 0.2869f, 0.2889f, 0.2908f, 0.2928f, 0.2947f, 0.2967f, 0.2986f, 0.3006f, 0.3026f, 0.3045f, 0.3065f, 0.3084f, 0.3104f, 0.3123f);
            dataDict_3862_56[65] = CreateRow(0.3143f, 0.3162f, 0.3182f, 0.3201f, 0.3221f, 0.324f, 0.326f, 0.3279f, 0.3299f, 0.3318f, 0.3338f, 0.3358f, 0.3377f, 0.3397f, 0.3416f, 0.3436f);
            dataDict_3862_56[66] = CreateRow(0.3455f, 0.3475f, 0.3494f, 0.3514f, 0.3533f, 0.3553f, 0.3572f, 0.3592f, 0.3611f, 0.3631f, 0.3651f, 0.367f, 0.369f, 0.3709f, 0.3729f, 0.3748f);
            // Row key 67 runs from 0.3768 to 0.4061, rising about 0.00195 per cell like its
            // neighbours.
            dataDict_3862_56[67] = CreateRow(0.3768f, 0.3787f, 0.3807f, 0.3826f, 0.3846f, 0.3865f, 0.3885f, 0.3904f, 0.3924f, 0.3943f, 0.3963f, 0.3983f, 0.4002f, 0.4022f, 0.4041f, 0.4061f);
            dataDict_3862_56[68] = CreateRow(0.408f, 0.41f, 0.4119f, 0.4139f, 0.4158f, 0.4178f, 0.4197f, 0.4217f, 0.4236f, 0.4256f, 0.4276f, 0.4295f, 0.4315f, 0.4334f, 0.4354f, 0.4373f);
            dataDict_3862_56[69] = CreateRow(0.4393f, 0.4412f, 0.4432f, 0.4451f, 0.4471f, 0.449f, 0.451f, 0.4529f, 0.4549f, 0.4568f, 0.4588f, 0.4608f, 0.4627f, 0.4647f, 0.4666f, 0.4686f);
            // Row 70 of block 56 ends at 0.4998, the same last value as block 48.
            dataDict_3862_56[70] = CreateRow(0.4705f, 0.4725f, 0.4744f, 0.4764f, 0.4783f, 0.4803f, 0.4822f, 0.4842f, 0.4861f, 0.4881f, 0.4901f, 0.492f, 0.494f, 0.4959f, 0.4979f, 0.4998f);
            // Block 56 adds 128 filled cells to section 69.
            dataDict_3862[56] = dataDict_3862_56;
            // Blocks 65, 67 and 69 close the section with empty rows. Their keys come from hexKeys
            // but skip the even ones 66, 68 and 70.
            dataDict_3862[65] = CreateEmptyRows();
            dataDict_3862[67] = CreateEmptyRows();
            dataDict_3862[69] = CreateEmptyRows();
            // Section 69 is attached with 384 float cells in all: 256 in block 48 and 128 in block
            // 56.
            wsse[69] = dataDict_3862;


            // Section 70 uses the same eight second-level keys as section 69, but every block has
            // all sixteen rows filled: 2,048 cells in all.
            Dictionary<int, Dictionary<int, Dictionary<int, float>>> dataDict_3863 = new Dictionary<int, Dictionary<int, Dictionary<int, float>>>();
            Dictionary<int, Dictionary<int, float>> dataDict_3863_55 = new Dictionary<int, Dictionary<int, float>>();
            // Block 48 rises by about 0.0039 per cell from 0.5034, fifteen steps per row, so this
            // row ends at 0.562.
            dataDict_3863_55[48] = CreateRow(0.5034f, 0.5073f, 0.5112f, 0.5151f, 0.519f, 0.5229f, 0.5269f, 0.5308f, 0.5347f, 0.5386f, 0.5425f, 0.5464f, 0.5503f, 0.5542f, 0.5581f, 0.562f);
            dataDict_3863_55[49] = CreateRow(0.5659f, 0.5698f, 0.5737f, 0.5776f, 0.5815f, 0.5854f, 0.5894f, 0.5933f, 0.5972f, 0.6011f, 0.605f, 0.6089f, 0.6128f, 0.6167f, 0.6206f, 0.6245f);
            dataDict_3863_55[50] = CreateRow(0.6284f, 0.6323f, 0.6362f, 0.6401f, 0.644f, 0.6479f, 0.6519f, 0.6558f, 0.6597f, 0.6636f, 0.6675f, 0.6714f, 0.6753f, 0.6792f, 0.6831f, 0.687f);
            dataDict_3863_55[51] = CreateRow(0.6909f, 0.6948f, 0.6987f, 0.7026f, 0.7065f, 0.7104f, 0.7144f, 0.7183f, 0.7222f, 0.7261f, 0.73f, 0.7339f, 0.7378f, 0.7417f, 0.7456f, 0.7495f);
            dataDict_3863_55[52] = CreateRow(0.7534f, 0.7573f, 0.7612f, 0.7651f, 0.769f, 0.7729f, 0.7769f, 0.7808f, 0.7847f, 0.7886f, 0.7925f, 0.7964f, 0.8003f, 0.8042f, 0.8081f, 0.812f);
            dataDict_3863_55[53] = CreateRow(0.8159f, 0.8198f, 0.8237f, 0.8276f, 0.8315f, 0.8354f, 0.8394f, 0.8433f, 0.8472f, 0.8511f, 0.855f, 0.8589f, 0.8628f, 0.8667f, 0.8706f, 0.8745f);
            dataDict_3863_55[54] = CreateRow(0.8784f, 0.8823f, 0.8862f, 0.8901f, 0.894f, 0.8979f, 0.9018f, 0.9057f, 0.9096f, 0.9136f, 0.9175f, 0.9214f, 0.9253f, 0.9292f, 0.9331f, 0.937f);
            // Row 55 ends at 0.9994, and row 56 below starts at 1.0033, so values pass 1.0 inside
            // this block.
            dataDict_3863_55[55] = CreateRow(0.9409f, 0.9448f, 0.9487f, 0.9526f, 0.9565f, 0.9604f, 0.9643f, 0.9682f, 0.9721f, 0.976f, 0.9799f, 0.9838f, 0.9877f, 0.9916f, 0.9955f, 0.9994f);
            dataDict_3863_55[56] = CreateRow(1.0033f, 1.0072f, 1.0111f, 1.015f, 1.0189f, 1.0228f, 1.0267f, 1.0306f, 1.0345f, 1.0384f, 1.0423f, 1.0462f, 1.0501f, 1.054f, 1.0579f, 1.0618f);
            dataDict_3863_55[57] = CreateRow(1.0657f, 1.0696f, 1.0735f, 1.0774f, 1.0813f, 1.0852f, 1.0891f, 1.093f, 1.0969f, 1.1008f, 1.1047f, 1.1086f, 1.1125f, 1.1164f, 1.1203f, 1.1242f);
            dataDict_3863_55[65] = CreateRow(1.1281f, 1.132f, 1.1359f, 1.1398f, 1.1437f, 1.1476f, 1.1515f, 1.1554f, 1.1593f, 1.1632f, 1.1671f, 1.171f, 1.1749f, 1.1788f, 1.1827f, 1.1866f);
            dataDict_3863_55[66] = CreateRow(1.1905f, 1.1944f, 1.1983f, 1.2022f, 1.2061f, 1.21f, 1.2139f, 1.2178f, 1.2217f, 1.2256f, 1.2295f, 1.2334f, 1.2373f, 1.2412f, 1.2451f, 1.249f);
            dataDict_3863_55[67] = CreateRow(1.2529f, 1.2568f, 1.2607f, 1.2646f, 1.2685f, 1.2724f, 1.2763f, 1.2802f, 1.2841f, 1.288f, 1.2919f, 1.2958f, 1.2997f, 1.3036f, 1.3075f, 1.3114f);
            dataDict_3863_55[68] = CreateRow(1.3153f, 1.3192f, 1.3231f, 1.327f, 1.3309f, 1.3348f, 1.3387f, 1.3426f, 1.3465f, 1.3504f, 1.3543f, 1.3582f, 1.3621f, 1.366f, 1.3699f, 1.3738f);
            dataDict_3863_55[69] = CreateRow(1.3777f, 1.3816f, 1.3855f, 1.3894f, 1.3933f, 1.3972f, 1.4011f, 1.405f, 1.4089f, 1.4128f, 1.4167f, 1.4206f, 1.4245f, 1.4284f, 1.4323f, 1.4362f);
            // Row 70 ends at 1.4986. Block 50 continues one step later, at 1.5025.
            dataDict_3863_55[70] = CreateRow(1.4401f, 1.444f, 1.4479f, 1.4518f, 1.4557f, 1.4596f, 1.4635f, 1.4674f, 1.4713f, 1.4752f, 1.4791f, 1.483f, 1.4869f, 1.4908f, 1.4947f, 1.4986f);
            // Block 48 of section 70 is attached before it can be reached from the root, which
            // happens only at the end of the section.
            dataDict_3863[48] = dataDict_3863_55;

            // Block 50 carries on the run of block 48, from 1.5025 at result[70][50][48][48] up to
            // 2.497 at row 70, key 70.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_50 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_50[48] = CreateRow(1.5025f, 1.5064f, 1.5103f, 1.5142f, 1.5181f, 1.522f, 1.5259f, 1.5298f, 1.5337f, 1.5376f, 1.5415f, 1.5454f, 1.5493f, 1.5532f, 1.5571f, 1.561f);
            dataDict_3863_50[49] = CreateRow(1.5649f, 1.5688f, 1.5727f, 1.5766f, 1.5805f, 1.5844f, 1.5883f, 1.5922f, 1.5961f, 1.6f, 1.6039f, 1.6078f, 1.6117f, 1.6156f, 1.6195f, 1.6234f);
            dataDict_3863_50[50] = CreateRow(1.6273f, 1.6312f, 1.6351f, 1.639f, 1.6429f, 1.6468f, 1.6507f, 1.6546f, 1.6585f, 1.6624f, 1.6663f, 1.6702f, 1.6741f, 1.678f, 1.6819f, 1.6858f);
            dataDict_3863_50[51] = CreateRow(1.6897f, 1.6936f, 1.6975f, 1.7014f, 1.7053f, 1.7092f, 1.7131f, 1.717f, 1.7209f, 1.7248f, 1.7287f, 1.7326f, 1.7365f, 1.7404f, 1.7443f, 1.7482f);
            dataDict_3863_50[52] = CreateRow(1.7521f, 1.756f, 1.7599f, 1.7638f, 1.7677f, 1.7716f, 1.7755f, 1.7794f, 1.7833f, 1.7872f, 1.7911f, 1.795f, 1.7989f, 1.8028f, 1.8067f, 1.8106f);
            dataDict_3863_50[53] = CreateRow(1.8145f, 1.8184f, 1.8223f, 1.8262f, 1.8301f, 1.834f, 1.8379f, 1.8418f, 1.8457f, 1.8496f, 1.8535f, 1.8574f, 1.8613f, 1.8652f, 1.8691f, 1.873f);
            dataDict_3863_50[54] = CreateRow(1.8769f, 1.8808f, 1.8847f, 1.8886f, 1.8925f, 1.8964f, 1.9003f, 1.9042f, 1.9081f, 1.912f, 1.9159f, 1.9198f, 1.9237f, 1.9276f, 1.9315f, 1.9354f);
            dataDict_3863_50[55] = CreateRow(1.9393f, 1.9432f, 1.9471f, 1.951f, 1.9549f, 1.9588f, 1.9627f, 1.9666f, 1.9705f, 1.9744f, 1.9783f, 1.9822f, 1.9861f, 1.99f, 1.9939f, 1.9978f);
            // Values pass 2.0 at row 56, whose first cell is 2.0017.
            dataDict_3863_50[56] = CreateRow(2.0017f, 2.0056f, 2.0095f, 2.0134f, 2.0173f, 2.0212f, 2.0251f, 2.029f, 2.0329f, 2.0368f, 2.0407f, 2.0446f, 2.0485f, 2.0524f, 2.0563f, 2.0602f);
            dataDict_3863_50[57] = CreateRow(2.0641f, 2.068f, 2.0719f, 2.0758f, 2.0797f, 2.0836f, 2.0875f, 2.0914f, 2.0953f, 2.0992f, 2.1031f, 2.107f, 2.1109f, 2.1148f, 2.1187f, 2.1226f);
            dataDict_3863_50[65] = CreateRow(2.1265f, 2.1304f, 2.1343f, 2.1382f, 2.1421f, 2.146f, 2.1499f, 2.1538f, 2.1577f, 2.1616f, 2.1655f, 2.1694f, 2.1733f, 2.1772f, 2.1811f, 2.185f);
            dataDict_3863_50[66] = CreateRow(2.1889f, 2.1928f, 2.1967f, 2.2006f, 2.2045f, 2.2084f, 2.2123f, 2.2162f, 2.2201f, 2.224f, 2.2279f, 2.2318f, 2.2357f, 2.2396f, 2.2435f, 2.2474f);
            dataDict_3863_50[67] = CreateRow(2.2513f, 2.2552f, 2.2591f, 2.263f, 2.2669f, 2.2708f, 2.2747f, 2.2786f, 2.2825f, 2.2864f, 2.2903f, 2.2942f, 2.2981f, 2.302f, 2.3059f, 2.3098f);
            dataDict_3863_50[68] = CreateRow(2.3137f, 2.3176f, 2.3215f, 2.3254f, 2.3293f, 2.3332f, 2.3371f, 2.341f, 2.3449f, 2.3488f, 2.3527f, 2.3566f, 2.3605f, 2.3644f, 2.3683f, 2.3722f);
            dataDict_3863_50[69] = CreateRow(2.3761f, 2.38f, 2.3839f, 2.3878f, 2.3917f, 2.3956f, 2.3995f, 2.4034f, 2.4073f, 2.4112f, 2.4151f, 2.419f, 2.4229f, 2.4268f, 2.4307f, 2.4346f);
            // Last row of block 50, spanning 2.4385 to 2.497.
            dataDict_3863_50[70] = CreateRow(2.4385f, 2.4424f, 2.4463f, 2.4502f, 2.4541f, 2.458f, 2.4619f, 2.4658f, 2.4697f, 2.4736f, 2.4775f, 2.4814f, 2.4853f, 2.4892f, 2.4931f, 2.497f);
            // Second of the eight blocks in section 70.
            dataDict_3863[50] = dataDict_3863_50;

            // Block 52 starts again near block 48, at 0.5035 against 0.5034. From row 55 on, its
            // rows carry the same numbers as block 48, for example 1.0033 at row 56 in both.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_52 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_52[48] = CreateRow(0.5035f, 0.5074f, 0.5113f, 0.5152f, 0.5191f, 0.523f, 0.5269f, 0.5308f, 0.5347f, 0.5386f, 0.5425f, 0.5464f, 0.5504f, 0.5543f, 0.5582f, 0.5621f);
            dataDict_3863_52[49] = CreateRow(0.566f, 0.5699f, 0.5738f, 0.5777f, 0.5816f, 0.5855f, 0.5894f, 0.5933f, 0.5972f, 0.6011f, 0.605f, 0.6089f, 0.6129f, 0.6168f, 0.6207f, 0.6246f);
            dataDict_3863_52[50] = CreateRow(0.6285f, 0.6324f, 0.6363f, 0.6402f, 0.6441f, 0.648f, 0.6519f, 0.6558f, 0.6597f, 0.6636f, 0.6675f, 0.6714f, 0.6754f, 0.6793f, 0.6832f, 0.6871f);
            dataDict_3863_52[51] = CreateRow(0.691f, 0.6949f, 0.6988f, 0.7027f, 0.7066f, 0.7105f, 0.7144f, 0.7183f, 0.7222f, 0.7261f, 0.73f, 0.7339f, 0.7379f, 0.7418f, 0.7457f, 0.7496f);
            dataDict_3863_52[52] = CreateRow(0.7535f, 0.7574f, 0.7613f, 0.7652f, 0.7691f, 0.773f, 0.7769f, 0.7808f, 0.7847f, 0.7886f, 0.7925f, 0.7964f, 0.8004f, 0.8043f, 0.8082f, 0.8121f);
            dataDict_3863_52[53] = CreateRow(0.816f, 0.8199f, 0.8238f, 0.8277f, 0.8316f, 0.8355f, 0.8394f, 0.8433f, 0.8472f, 0.8511f, 0.855f, 0.8589f, 0.8629f, 0.8668f, 0.8707f, 0.8746f);
            dataDict_3863_52[54] = CreateRow(0.8785f, 0.8824f, 0.8863f, 0.8902f, 0.8941f, 0.898f, 0.9019f, 0.9058f, 0.9097f, 0.9136f, 0.9175f, 0.9214f, 0.9253f, 0.9292f, 0.9331f, 0.937f);
            // Row 55 matches block 48's row 55 value for value, from 0.9409 to 0.9994.
            dataDict_3863_52[55] = CreateRow(0.9409f, 0.9448f, 0.9487f, 0.9526f, 0.9565f, 0.9604f, 0.9643f, 0.9682f, 0.9721f, 0.976f, 0.9799f, 0.9838f, 0.9877f, 0.9916f, 0.9955f, 0.9994f);
            dataDict_3863_52[56] = CreateRow(1.0033f, 1.0072f, 1.0111f, 1.015f, 1.0189f, 1.0228f, 1.0267f, 1.0306f, 1.0345f, 1.0384f, 1.0423f, 1.0462f, 1.0501f, 1.054f, 1.0579f, 1.0618f);
            dataDict_3863_52[57] = CreateRow(1.0657f, 1.0696f, 1.0735f, 1.0774f, 1.0813f, 1.0852f, 1.0891f, 1.093f, 1.0969f, 1.1008f, 1.1047f, 1.1086f, 1.1125f, 1.1164f, 1.1203f, 1.1242f);
            dataDict_3863_52[65] = CreateRow(1.1281f, 1.132f, 1.1359f, 1.1398f, 1.1437f, 1.1476f, 1.1515f, 1.1554f, 1.1593f, 1.1632f, 1.1671f, 1.171f, 1.1749f, 1.1788f, 1.1827f, 1.1866f);
            dataDict_3863_52[66] = CreateRow(1.1905f, 1.1944f, 1.1983f, 1.2022f, 1.2061f, 1.21f, 1.2139f, 1.2178f, 1.2217f, 1.2256f, 1.2295f, 1.2334f, 1.2373f, 1.2412f, 1.2451f, 1.249f);
            dataDict_3863_52[67] = CreateRow(1.2529f, 1.2568f, 1.2607f, 1.2646f, 1.2685f, 1.2724f, 1.2763f, 1.2802f, 1.2841f, 1.288f, 1.2919f, 1.2958f, 1.2997f, 1.3036f, 1.3075f, 1.3114f);
            dataDict_3863_52[68] = CreateRow(1.3153f, 1.3192f, 1.3231f, 1.327f, 1.3309f, 1.3348f, 1.3387f, 1.3426f, 1.3465f, 1.3504f, 1.3543f, 1.3582f, 1.3621f, 1.366f, 1.3699f, 1.3738f);
            dataDict_3863_52[69] = CreateRow(1.3777f, 1.3816f, 1.3855f, 1.3894f, 1.3933f, 1.3972f, 1.4011f, 1.405f, 1.4089f, 1.4128f, 1.4167f, 1.4206f, 1.4245f, 1.4284f, 1.4323f, 1.4362f);
            // Row 70 ends at 1.4986, as in block 48.
            dataDict_3863_52[70] = CreateRow(1.4401f, 1.444f, 1.4479f, 1.4518f, 1.4557f, 1.4596f, 1.4635f, 1.4674f, 1.4713f, 1.4752f, 1.4791f, 1.483f, 1.4869f, 1.4908f, 1.4947f, 1.4986f);
            // Third block attached, under key 52.
            dataDict_3863[52] = dataDict_3863_52;

            // Block 54 starts again near block 50. Rows 48 to 56 carry the same numbers as block
            // 50, so result[70][54][50][48] and result[70][50][50][48] both give 1.6273.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_54 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_54[48] = CreateRow(1.5025f, 1.5064f, 1.5103f, 1.5142f, 1.5181f, 1.522f, 1.5259f, 1.5298f, 1.5337f, 1.5376f, 1.5415f, 1.5454f, 1.5493f, 1.5532f, 1.5571f, 1.561f);
            dataDict_3863_54[49] = CreateRow(1.5649f, 1.5688f, 1.5727f, 1.5766f, 1.5805f, 1.5844f, 1.5883f, 1.5922f, 1.5961f, 1.6f, 1.6039f, 1.6078f, 1.6117f, 1.6156f, 1.6195f, 1.6234f);
            dataDict_3863_54[50] = CreateRow(1.6273f, 1.6312f, 1.6351f, 1.639f, 1.6429f, 1.6468f, 1.6507f, 1.6546f, 1.6585f, 1.6624f, 1.6663f, 1.6702f, 1.6741f, 1.678f, 1.6819f, 1.6858f);
            dataDict_3863_54[51] = CreateRow(1.6897f, 1.6936f, 1.6975f, 1.7014f, 1.7053f, 1.7092f, 1.7131f, 1.717f, 1.7209f, 1.7248f, 1.7287f, 1.7326f, 1.7365f, 1.7404f, 1.7443f, 1.7482f);
            dataDict_3863_54[52] = CreateRow(1.7521f, 1.756f, 1.7599f, 1.7638f, 1.7677f, 1.7716f, 1.7755f, 1.7794f, 1.7833f, 1.7872f, 1.7911f, 1.795f, 1.7989f, 1.8028f, 1.8067f, 1.8106f);
            dataDict_3863_54[53] = CreateRow(1.8145f, 1.8184f, 1.8223f, 1.8262f, 1.8301f, 1.834f, 1.8379f, 1.8418f, 1.8457f, 1.8496f, 1.8535f, 1.8574f, 1.8613f, 1.8652f, 1.8691f, 1.873f);
            dataDict_3863_54[54] = CreateRow(1.8769f, 1.8808f, 1.8847f, 1.8886f, 1.8925f, 1.8964f, 1.9003f, 1.9042f, 1.9081f, 1.912f, 1.9159f, 1.9198f, 1.9237f, 1.9276f, 1.9315f, 1.9354f);
            dataDict_3863_54[55] = CreateRow(1.9393f, 1.9432f, 1.9471f, 1.951f, 1.9549f, 1.9588f, 1.9627f, 1.9666f, 1.9705f, 1.9744f, 1.9783f, 1.9822f, 1.9861f, 1.99f, 1.9939f, 1.9978f);
            // Row 56 spans 2.0017 to 2.0602, the same as row 56 of block 50.
            dataDict_3863_54[56] = CreateRow(2.0017f, 2.0056f, 2.0095f, 2.0134f, 2.0173f, 2.0212f, 2.0251f, 2.029f, 2.0329f, 2.0368f, 2.0407f, 2.0446f, 2.0485f, 2.0524f, 2.0563f, 2.0602f);
            dataDict_3863_54[57] = CreateRow(2.0641f, 2.068f, 2.0719f, 2.0758f, 1.1633f, 1.1672f, 1.1711f, 1.175f, 1.1789f, 1.1828f, 1.1867f, 1.1906f, 1.1945f, 1.1984f, 1.2023f, 1.2062f);
            // Row 65 runs from 1.2101 to 1.2686, rising about 0.0039 per cell.
            dataDict_3863_54[65] = CreateRow(1.2101f, 1.214f, 1.2179f, 1.2218f, 1.2257f, 1.2296f, 1.2335f, 1.2374f, 1.2413f, 1.2452f, 1.2491f, 1.253f, 1.2569f, 1.2608f, 1.2647f, 1.2686f);
            dataDict_3863_54[66] = CreateRow(1.2725f, 1.2764f, 1.2803f, 1.2842f, 1.2881f, 1.292f, 1.2959f, 1.2998f, 1.3037f, 1.3076f, 1.3115f, 1.3154f, 1.3193f, 1.3232f, 1.3271f, 1.331f);
            dataDict_3863_54[67] = CreateRow(1.3349f, 1.3388f, 1.3427f, 1.3466f, 1.3505f, 1.3544f, 1.3583f, 1.3622f, 1.3661f, 1.37f, 1.3739f, 1.3778f, 1.3817f, 1.3856f, 1.3895f, 1.3934f);
            dataDict_3863_54[68] = CreateRow(1.3973f, 1.4012f, 1.4051f, 1.409f, 1.4129f, 1.4168f, 1.4207f, 1.4246f, 1.4285f, 1.4324f, 1.4363f, 1.4402f, 1.4441f, 1.448f, 1.4519f, 1.4558f);
            dataDict_3863_54[69] = CreateRow(1.4597f, 1.4636f, 1.4675f, 1.4714f, 1.4753f, 1.4792f, 1.4831f, 1.487f, 1.4909f, 1.4948f, 1.4987f, 1.5026f, 1.5065f, 1.5104f, 1.5143f, 1.5182f);
            // Row 70 ends this block at 1.5806.
            dataDict_3863_54[70] = CreateRow(1.5221f, 1.526f, 1.5299f, 1.5338f, 1.5377f, 1.5416f, 1.5455f, 1.5494f, 1.5533f, 1.5572f, 1.5611f, 1.565f, 1.5689f, 1.5728f, 1.5767f, 1.5806f);
            // Fourth block attached, under key 54.
            dataDict_3863[54] = dataDict_3863_54;

            // Block 56 holds sixteen CreateRow rows. From row 49 the cells start at 0.566 and rise
            // about 0.0039 per cell, ending at 1.4988 in row 70.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_56 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_56[48] = CreateRow(1.5845f, 0.5074f, 0.5114f, 0.5153f, 0.5192f, 0.5231f, 0.527f, 0.5309f, 0.5348f, 0.5387f, 0.5426f, 0.5465f, 0.5504f, 0.5543f, 0.5582f, 0.5621f);
            dataDict_3863_56[49] = CreateRow(0.566f, 0.5699f, 0.5739f, 0.5778f, 0.5817f, 0.5856f, 0.5895f, 0.5934f, 0.5973f, 0.6012f, 0.6051f, 0.609f, 0.6129f, 0.6168f, 0.6207f, 0.6246f);
            dataDict_3863_56[50] = CreateRow(0.6285f, 0.6324f, 0.6364f, 0.6403f, 0.6442f, 0.6481f, 0.652f, 0.6559f, 0.6598f, 0.6637f, 0.6676f, 0.6715f, 0.6754f, 0.6793f, 0.6832f, 0.6871f);
            dataDict_3863_56[51] = CreateRow(0.691f, 0.6949f, 0.6988f, 0.7027f, 0.7067f, 0.7106f, 0.7145f, 0.7184f, 0.7223f, 0.7262f, 0.7301f, 0.734f, 0.7379f, 0.7418f, 0.7457f, 0.7496f);
            dataDict_3863_56[52] = CreateRow(0.7535f, 0.7574f, 0.7613f, 0.7653f, 0.7692f, 0.7731f, 0.777f, 0.7809f, 0.7848f, 0.7887f, 0.7926f, 0.7965f, 0.8004f, 0.8043f, 0.8082f, 0.8121f);
            dataDict_3863_56[53] = CreateRow(0.816f, 0.8199f, 0.8239f, 0.8278f, 0.8317f, 0.8356f, 0.8395f, 0.8434f, 0.8473f, 0.8512f, 0.8551f, 0.859f, 0.8629f, 0.8668f, 0.8707f, 0.8746f);
            dataDict_3863_56[54] = CreateRow(0.8785f, 0.8824f, 0.8864f, 0.8903f, 0.8942f, 0.8981f, 0.902f, 0.9059f, 0.9098f, 0.9137f, 0.9176f, 0.9215f, 0.9254f, 0.9293f, 0.9332f, 0.9371f);
            dataDict_3863_56[55] = CreateRow(0.941f, 0.9449f, 0.9489f, 0.9528f, 0.9567f, 0.9606f, 0.9645f, 0.9684f, 0.9723f, 0.9762f, 0.9801f, 0.984f, 0.9879f, 0.9918f, 0.9957f, 0.9996f);
            // Row 56 spans 1.0035 to 1.062, two ten-thousandths above row 56 of blocks 48 and 52.
            dataDict_3863_56[56] = CreateRow(1.0035f, 1.0074f, 1.0113f, 1.0152f, 1.0191f, 1.023f, 1.0269f, 1.0308f, 1.0347f, 1.0386f, 1.0425f, 1.0464f, 1.0503f, 1.0542f, 1.0581f, 1.062f);
            dataDict_3863_56[57] = CreateRow(1.0659f, 1.0698f, 1.0737f, 1.0776f, 1.0815f, 1.0854f, 1.0893f, 1.0932f, 1.0971f, 1.101f, 1.1049f, 1.1088f, 1.1127f, 1.1166f, 1.1205f, 1.1244f);
            dataDict_3863_56[65] = CreateRow(1.1283f, 1.1322f, 1.1361f, 1.14f, 1.1439f, 1.1478f, 1.1517f, 1.1556f, 1.1595f, 1.1634f, 1.1673f, 1.1712f, 1.1751f, 1.179f, 1.1829f, 1.1868f);
            dataDict_3863_56[66] = CreateRow(1.1907f, 1.1946f, 1.1985f, 1.2024f, 1.2063f, 1.2102f, 1.2141f, 1.218f, 1.2219f, 1.2258f, 1.2297f, 1.2336f, 1.2375f, 1.2414f, 1.2453f, 1.2492f);
            dataDict_3863_56[67] = CreateRow(1.2531f, 1.257f, 1.2609f, 1.2648f, 1.2687f, 1.2726f, 1.2765f, 1.2804f, 1.2843f, 1.2882f, 1.2921f, 1.296f, 1.2999f, 1.3038f, 1.3077f, 1.3116f);
            dataDict_3863_56[68] = CreateRow(1.3155f, 1.3194f, 1.3233f, 1.3272f, 1.3311f, 1.335f, 1.3389f, 1.3428f, 1.3467f, 1.3506f, 1.3545f, 1.3584f, 1.3623f, 1.3662f, 1.3701f, 1.374f);
            dataDict_3863_56[69] = CreateRow(1.3779f, 1.3818f, 1.3857f, 1.3896f, 1.3935f, 1.3974f, 1.4013f, 1.4052f, 1.4091f, 1.413f, 1.4169f, 1.4208f, 1.4247f, 1.4286f, 1.4325f, 1.4364f);
            // Last row of block 56, ending at 1.4988.
            dataDict_3863_56[70] = CreateRow(1.4403f, 1.4442f, 1.4481f, 1.452f, 1.4559f, 1.4598f, 1.4637f, 1.4676f, 1.4715f, 1.4754f, 1.4793f, 1.4832f, 1.4871f, 1.491f, 1.4949f, 1.4988f);
            // Fifth block attached, under key 56.
            dataDict_3863[56] = dataDict_3863_56;

            // Block 65 spans 1.5027 to 2.4972. Where compared with block 50 it sits two
            // ten-thousandths higher, for example 1.5027 against 1.5025 at row 48, key 48.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_65 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_65[48] = CreateRow(1.5027f, 1.5066f, 1.5105f, 1.5144f, 1.5183f, 1.5222f, 1.5261f, 1.53f, 1.5339f, 1.5378f, 1.5417f, 1.5456f, 1.5495f, 1.5534f, 1.5573f, 1.5612f);
            dataDict_3863_65[49] = CreateRow(1.5651f, 1.569f, 1.5729f, 1.5768f, 1.5807f, 1.5846f, 1.5885f, 1.5924f, 1.5963f, 1.6002f, 1.6041f, 1.608f, 1.6119f, 1.6158f, 1.6197f, 1.6236f);
            dataDict_3863_65[50] = CreateRow(1.6275f, 1.6314f, 1.6353f, 1.6392f, 1.6431f, 1.647f, 1.6509f, 1.6548f, 1.6587f, 1.6626f, 1.6665f, 1.6704f, 1.6743f, 1.6782f, 1.6821f, 1.686f);
            dataDict_3863_65[51] = CreateRow(1.6899f, 1.6938f, 1.6977f, 1.7016f, 1.7055f, 1.7094f, 1.7133f, 1.7172f, 1.7211f, 1.725f, 1.7289f, 1.7328f, 1.7367f, 1.7406f, 1.7445f, 1.7484f);
            dataDict_3863_65[52] = CreateRow(1.7523f, 1.7562f, 1.7601f, 1.764f, 1.7679f, 1.7718f, 1.7757f, 1.7796f, 1.7835f, 1.7874f, 1.7913f, 1.7952f, 1.7991f, 1.803f, 1.8069f, 1.8108f);
            dataDict_3863_65[53] = CreateRow(1.8147f, 1.8186f, 1.8225f, 1.8264f, 1.8303f, 1.8342f, 1.8381f, 1.842f, 1.8459f, 1.8498f, 1.8537f, 1.8576f, 1.8615f, 1.8654f, 1.8693f, 1.8732f);
            dataDict_3863_65[54] = CreateRow(1.8771f, 1.881f, 1.8849f, 1.8888f, 1.8927f, 1.8966f, 1.9005f, 1.9044f, 1.9083f, 1.9122f, 1.9161f, 1.92f, 1.9239f, 1.9278f, 1.9317f, 1.9356f);
            dataDict_3863_65[55] = CreateRow(1.9395f, 1.9434f, 1.9473f, 1.9512f, 1.9551f, 1.959f, 1.9629f, 1.9668f, 1.9707f, 1.9746f, 1.9785f, 1.9824f, 1.9863f, 1.9902f, 1.9941f, 1.998f);
            // Row 56 starts at 2.0019, so this block passes 2.0 at the same row as block 50.
            dataDict_3863_65[56] = CreateRow(2.0019f, 2.0058f, 2.0097f, 2.0136f, 2.0175f, 2.0214f, 2.0253f, 2.0292f, 2.0331f, 2.037f, 2.0409f, 2.0448f, 2.0487f, 2.0526f, 2.0565f, 2.0604f);
            dataDict_3863_65[57] = CreateRow(2.0643f, 2.0682f, 2.0721f, 2.076f, 2.0799f, 2.0838f, 2.0877f, 2.0916f, 2.0955f, 2.0994f, 2.1033f, 2.1072f, 2.1111f, 2.115f, 2.1189f, 2.1228f);
            dataDict_3863_65[65] = CreateRow(2.1267f, 2.1306f, 2.1345f, 2.1384f, 2.1423f, 2.1462f, 2.1501f, 2.154f, 2.1579f, 2.1618f, 2.1657f, 2.1696f, 2.1735f, 2.1774f, 2.1813f, 2.1852f);
            dataDict_3863_65[66] = CreateRow(2.1891f, 2.193f, 2.1969f, 2.2008f, 2.2047f, 2.2086f, 2.2125f, 2.2164f, 2.2203f, 2.2242f, 2.2281f, 2.232f, 2.2359f, 2.2398f, 2.2437f, 2.2476f);
            dataDict_3863_65[67] = CreateRow(2.2515f, 2.2554f, 2.2593f, 2.2632f, 2.2671f, 2.271f, 2.2749f, 2.2788f, 2.2827f, 2.2866f, 2.2905f, 2.2944f, 2.2983f, 2.3022f, 2.3061f, 2.31f);
            dataDict_3863_65[68] = CreateRow(2.3139f, 2.3178f, 2.3217f, 2.3256f, 2.3295f, 2.3334f, 2.3373f, 2.3412f, 2.3451f, 2.349f, 2.3529f, 2.3568f, 2.3607f, 2.3646f, 2.3685f, 2.3724f);
            dataDict_3863_65[69] = CreateRow(2.3763f, 2.3802f, 2.3841f, 2.388f, 2.3919f, 2.3958f, 2.3997f, 2.4036f, 2.4075f, 2.4114f, 2.4153f, 2.4192f, 2.4231f, 2.427f, 2.4309f, 2.4348f);
            // Row 70 ends at 2.4972.
            dataDict_3863_65[70] = CreateRow(2.4387f, 2.4426f, 2.4465f, 2.4504f, 2.4543f, 2.4582f, 2.4621f, 2.466f, 2.4699f, 2.4738f, 2.4777f, 2.4816f, 2.4855f, 2.4894f, 2.4933f, 2.4972f);
            // Sixth block attached, under key 65.
            dataDict_3863[65] = dataDict_3863_65;

            // Block 67 starts at 0.5036 and ends at 1.5808 in row 70, close to the range of block
            // 54.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_67 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_67[48] = CreateRow(0.5036f, 0.5075f, 0.5114f, 0.5153f, 0.5192f, 0.5231f, 0.527f, 0.5309f, 0.5349f, 0.5388f, 0.5427f, 0.5466f, 0.5505f, 0.5544f, 0.5583f, 0.5622f);
            dataDict_3863_67[49] = CreateRow(0.5661f, 0.57f, 0.5739f, 0.5778f, 0.5817f, 0.5856f, 0.5895f, 0.5934f, 0.5974f, 0.6013f, 0.6052f, 0.6091f, 0.613f, 0.6169f, 0.6208f, 0.6247f);
            dataDict_3863_67[50] = CreateRow(0.6286f, 0.6325f, 0.6364f, 0.6403f, 0.6442f, 0.6481f, 0.652f, 0.6559f, 0.6598f, 0.6638f, 0.6677f, 0.6716f, 0.6755f, 0.6794f, 0.6833f, 0.6872f);
            dataDict_3863_67[51] = CreateRow(0.6911f, 0.695f, 0.6989f, 0.7028f, 0.7067f, 0.7106f, 0.7145f, 0.7184f, 0.7224f, 0.7263f, 0.7302f, 0.7341f, 0.738f, 0.7419f, 0.7458f, 0.7497f);
            dataDict_3863_67[52] = CreateRow(0.7536f, 0.7575f, 0.7614f, 0.7653f, 0.7692f, 0.7731f, 0.777f, 0.7809f, 0.7848f, 0.7888f, 0.7927f, 0.7966f, 0.8005f, 0.8044f, 0.8083f, 0.8122f);
            dataDict_3863_67[53] = CreateRow(0.8161f, 0.82f, 0.8239f, 0.8278f, 0.8317f, 0.8356f, 0.8395f, 0.8434f, 0.8474f, 0.8513f, 0.8552f, 0.8591f, 0.863f, 0.8669f, 0.8708f, 0.8747f);
            dataDict_3863_67[54] = CreateRow(0.8786f, 0.8825f, 0.8864f, 0.8903f, 0.8942f, 0.8981f, 0.902f, 0.9059f, 0.9098f, 0.9138f, 0.9177f, 0.9216f, 0.9255f, 0.9294f, 0.9333f, 0.9372f);
            dataDict_3863_67[55] = CreateRow(0.9411f, 0.945f, 0.9489f, 0.9528f, 0.9567f, 0.9606f, 0.9645f, 0.9684f, 0.9723f, 0.9762f, 0.9801f, 0.984f, 0.9879f, 0.9918f, 0.9957f, 0.9996f);
            // Row 56 spans 1.0035 to 1.062, the same numbers as row 56 of block 56.
            dataDict_3863_67[56] = CreateRow(1.0035f, 1.0074f, 1.0113f, 1.0152f, 1.0191f, 1.023f, 1.0269f, 1.0308f, 1.0347f, 1.0386f, 1.0425f, 1.0464f, 1.0503f, 1.0542f, 1.0581f, 1.062f);
            dataDict_3863_67[57] = CreateRow(1.0659f, 1.0698f, 1.0737f, 1.0776f, 1.1635f, 1.1674f, 1.1713f, 1.1752f, 1.1791f, 1.183f, 1.1869f, 1.1908f, 1.1947f, 1.1986f, 1.2025f, 1.2064f);
            dataDict_3863_67[65] = CreateRow(1.2103f, 1.2142f, 1.2181f, 1.222f, 1.2259f, 1.2298f, 1.2337f, 1.2376f, 1.2415f, 1.2454f, 1.2493f, 1.2532f, 1.2571f, 1.261f, 1.2649f, 1.2688f);
            dataDict_3863_67[66] = CreateRow(1.2727f, 1.2766f, 1.2805f, 1.2844f, 1.2883f, 1.2922f, 1.2961f, 1.3f, 1.3039f, 1.3078f, 1.3117f, 1.3156f, 1.3195f, 1.3234f, 1.3273f, 1.3312f);
            dataDict_3863_67[67] = CreateRow(1.3351f, 1.339f, 1.3429f, 1.3468f, 1.3507f, 1.3546f, 1.3585f, 1.3624f, 1.3663f, 1.3702f, 1.3741f, 1.378f, 1.3819f, 1.3858f, 1.3897f, 1.3936f);
            dataDict_3863_67[68] = CreateRow(1.3975f, 1.4014f, 1.4053f, 1.4092f, 1.4131f, 1.417f, 1.4209f, 1.4248f, 1.4287f, 1.4326f, 1.4365f, 1.4404f, 1.4443f, 1.4482f, 1.4521f, 1.456f);
            dataDict_3863_67[69] = CreateRow(1.4599f, 1.4638f, 1.4677f, 1.4716f, 1.4755f, 1.4794f, 1.4833f, 1.4872f, 1.4911f, 1.495f, 1.4989f, 1.5028f, 1.5067f, 1.5106f, 1.5145f, 1.5184f);
            // Last row of block 67, spanning 1.5223 to 1.5808.
            dataDict_3863_67[70] = CreateRow(1.5223f, 1.5262f, 1.5301f, 1.534f, 1.5379f, 1.5418f, 1.5457f, 1.5496f, 1.5535f, 1.5574f, 1.5613f, 1.5652f, 1.5691f, 1.573f, 1.5769f, 1.5808f);
            // Seventh block attached, under key 67.
            dataDict_3863[67] = dataDict_3863_67;

            // Block 69 starts at 1.5847 and rises about 0.0039 per cell, from row to row, up to
            // 2.5792.
            Dictionary<int, Dictionary<int, float>> dataDict_3863_69 = new Dictionary<int, Dictionary<int, float>>();
            dataDict_3863_69[48] = CreateRow(1.5847f, 1.5886f, 1.5925f, 1.5964f, 1.6003f, 1.6042f, 1.6081f, 1.612f, 1.6159f, 1.6198f, 1.6237f, 1.6276f, 1.6315f, 1.6354f, 1.6393f, 1.6432f);
            dataDict_3863_69[49] = CreateRow(1.6471f, 1.651f, 1.6549f, 1.6588f, 1.6627f, 1.6666f, 1.6705f, 1.6744f, 1.6783f, 1.6822f, 1.6861f, 1.69f, 1.6939f, 1.6978f, 1.7017f, 1.7056f);
            dataDict_3863_69[50] = CreateRow(1.7095f, 1.7134f, 1.7173f, 1.7212f, 1.7251f, 1.729f, 1.7329f, 1.7368f, 1.7407f, 1.7446f, 1.7485f, 1.7524f, 1.7563f, 1.7602f, 1.7641f, 1.768f);
            dataDict_3863_69[51] = CreateRow(1.7719f, 1.7758f, 1.7797f, 1.7836f, 1.7875f, 1.7914f, 1.7953f, 1.7992f, 1.8031f, 1.807f, 1.8109f, 1.8148f, 1.8187f, 1.8226f, 1.8265f, 1.8304f);
            dataDict_3863_69[52] = CreateRow(1.8343f, 1.8382f, 1.8421f, 1.846f, 1.8499f, 1.8538f, 1.8577f, 1.8616f, 1.8655f, 1.8694f, 1.8733f, 1.8772f, 1.8811f, 1.885f, 1.8889f, 1.8928f);
            dataDict_3863_69[53] = CreateRow(1.8967f, 1.9006f, 1.9045f, 1.9084f, 1.9123f, 1.9162f, 1.9201f, 1.924f, 1.9279f, 1.9318f, 1.9357f, 1.9396f, 1.9435f, 1.9474f, 1.9513f, 1.9552f);
            // Row 54 crosses 2.0 partway through: 1.9981 at key 65, then 2.002 at key 66.
            dataDict_3863_69[54] = CreateRow(1.9591f, 1.963f, 1.9669f, 1.9708f, 1.9747f, 1.9786f, 1.9825f, 1.9864f, 1.9903f, 1.9942f, 1.9981f, 2.002f, 2.0059f, 2.0098f, 2.0137f, 2.0176f);
            dataDict_3863_69[55] = CreateRow(2.0215f, 2.0254f, 2.0293f, 2.0332f, 2.0371f, 2.041f, 2.0449f, 2.0488f, 2.0527f, 2.0566f, 2.0605f, 2.0644f, 2.0683f, 2.0722f, 2.0761f, 2.08f);
            dataDict_3863_69[56] = CreateRow(2.0839f, 2.0878f, 2.0917f, 2.0956f, 2.0995f, 2.1034f, 2.1073f, 2.1112f, 2.1151f, 2.119f, 2.1229f, 2.1268f, 2.1307f, 2.1346f, 2.1385f, 2.1424f);
            dataDict_3863_69[57] = CreateRow(2.1463f, 2.1502f, 2.1541f, 2.158f, 2.1619f, 2.1658f, 2.1697f, 2.1736f, 2.1775f, 2.1814f, 2.1853f, 2.1892f, 2.1931f, 2.197f, 2.2009f, 2.2048f);
            dataDict_3863_69[65] = CreateRow(2.2087f, 2.2126f, 2.2165f, 2.2204f, 2.2243f, 2.2282f, 2.2321f, 2.236f, 2.2399f, 2.2438f, 2.2477f, 2.2516f, 2.2555f, 2.2594f, 2.2633f, 2.2672f);
            dataDict_3863_69[66] = CreateRow(2.2711f, 2.275f, 2.2789f, 2.2828f, 2.2867f, 2.2906f, 2.2945f, 2.2984f, 2.3023f, 2.3062f, 2.3101f, 2.314f, 2.3179f, 2.3218f, 2.3257f, 2.3296f);
            dataDict_3863_69[67] = CreateRow(2.3335f, 2.3374f, 2.3413f, 2.3452f, 2.3491f, 2.353f, 2.3569f, 2.3608f, 2.3647f, 2.3686f, 2.3725f, 2.3764f, 2.3803f, 2.3842f, 2.3881f, 2.392f);
            dataDict_3863_69[68] = CreateRow(2.3959f, 2.3998f, 2.4037f, 2.4076f, 2.4115f, 2.4154f, 2.4193f, 2.4232f, 2.4271f, 2.431f, 2.4349f, 2.4388f, 2.4427f, 2.4466f, 2.4505f, 2.4544f);
            dataDict_3863_69[69] = CreateRow(2.4583f, 2.4622f, 2.4661f, 2.47f, 2.4739f, 2.4778f, 2.4817f, 2.4856f, 2.4895f, 2.4934f, 2.4973f, 2.5012f, 2.5051f, 2.509f, 2.5129f, 2.5168f);
            // Row 70 ends at 2.5792, the largest value anywhere in the table.
            dataDict_3863_69[70] = CreateRow(2.5207f, 2.5246f, 2.5285f, 2.5324f, 2.5363f, 2.5402f, 2.5441f, 2.548f, 2.5519f, 2.5558f, 2.5597f, 2.5636f, 2.5675f, 2.5714f, 2.5753f, 2.5792f);
            // Eighth and last block of section 70, under key 69.
            dataDict_3863[69] = dataDict_3863_69;
            // Section 70 is attached last. The root now has eight keys: 56, 57, 65, 66, 67, 68, 69
            // and 70.
            wsse[70] = dataDict_3863;
            // The caller receives the only reference to the freshly built tree. This method keeps
            // no copy, so the tree can be changed or dropped without affecting later calls.
            return wsse;
        }
    }
}
