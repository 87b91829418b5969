using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ZalviBex.dataBean;

namespace ZalviBex.Formula
{
    /// <summary>
    /// Conversions of remission curves between instrument text, dictionaries (wavelength to
    /// fraction, 400..700 nm) and the bytes kept in BLOB columns, plus the empty values. Bytes are
    /// the framework's binary serialisation of the object.
    /// </summary>
    public static class DataFormat
    {
        private static readonly char[] separators = { '\t', '|', '\r', '\n' };

        /// <summary>Tab- or |-separated values, the first 31 mapped to 400, 410 .. 700.</summary>
        public static Dictionary<int, double> parseInstrumentsRemissionStrToDictionary(string p_str)
        {
            Dictionary<int, double> dic = new Dictionary<int, double>();
            if (string.IsNullOrEmpty(p_str)) return dic;
            string[] values = p_str.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < values.Length && i < ColorLABBean.REMISSION_COUNT; i++)
            {
                dic[ColorLABBean.REMISSION_START + i * ColorLABBean.REMISSION_STEP] = double.Parse(values[i].Trim());
            }
            return dic;
        }

        /// <summary>
        /// 36 values (380..730 nm) become the 31 of 400..700 with the same separator; any other
        /// count is returned unchanged.
        /// </summary>
        public static string parse36NumStrTo31NumStr(string p_str)
        {
            if (string.IsNullOrEmpty(p_str)) return p_str;
            string[] values = p_str.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length != 36) return p_str;
            string separator = p_str.IndexOf('\t') >= 0 ? "\t" : "|";
            return string.Join(separator, values, 2, ColorLABBean.REMISSION_COUNT);
        }

        /// <summary>Values of 400..700 nm joined with tabs; a missing wavelength is written as 0.</summary>
        public static string parseRemissionDicToStr(Dictionary<int, double> p_remission)
        {
            List<string> values = new List<string>();
            for (int nm = ColorLABBean.REMISSION_START; nm <= ColorLABBean.REMISSION_END; nm += ColorLABBean.REMISSION_STEP)
            {
                double value;
                p_remission.TryGetValue(nm, out value);
                values.Add(value.ToString(PublicInfo.remissionToStringF));
            }
            return string.Join("\t", values);
        }

        public static Dictionary<int, double> getEmptyRemissionDictionary()
        {
            Dictionary<int, double> dic = new Dictionary<int, double>();
            for (int nm = ColorLABBean.REMISSION_START; nm <= ColorLABBean.REMISSION_END; nm += ColorLABBean.REMISSION_STEP)
            {
                dic[nm] = 0.0;
            }
            return dic;
        }

        /// <summary>True for null, no values, or the all-zero placeholder curve.</summary>
        public static bool checkIsEmptyRemissionDic(Dictionary<int, double> p_remission)
        {
            if (p_remission == null || p_remission.Count == 0) return true;
            foreach (double value in p_remission.Values)
            {
                if (value != 0) return false;
            }
            return true;
        }

        public static byte[] parseRemissionToByteArray(Dictionary<int, double> p_remission)
        {
            return parseObjectToByteArray(p_remission);
        }

        /// <summary>A BLOB cell back to a curve; null, DBNull and no bytes give an empty curve.</summary>
        public static Dictionary<int, double> parseByteArrayToRemission(object p_bytes)
        {
            object obj = parseByteArrayToObject(p_bytes);
            return obj as Dictionary<int, double> ?? new Dictionary<int, double>();
        }

        public static byte[] parseObjectToByteArray(object p_obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, p_obj);
                return ms.ToArray();
            }
        }

        /// <summary>The SaveObject cell back to its dictionary; an empty cell gives an empty one.</summary>
        public static Dictionary<int, object> parseOlESaveObjectToDictionaryInt_Object(object p_bytes)
        {
            object obj = parseByteArrayToObject(p_bytes);
            return obj as Dictionary<int, object> ?? new Dictionary<int, object>();
        }

        private static object parseByteArrayToObject(object p_bytes)
        {
            byte[] bytes = p_bytes as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }

        public static Dictionary<string, double> getEmptyLABCH()
        {
            Dictionary<string, double> dic = new Dictionary<string, double>();
            dic["L"] = 0;
            dic["A"] = 0;
            dic["B"] = 0;
            dic["C"] = 0;
            dic["H"] = 0;
            return dic;
        }

        public static ColorLABBean getEmptyColorLABBean()
        {
            return new ColorLABBean(0, 0, 0, getData.getCurrentObserver(), getData.getCurrentIlluminant(), getEmptyRemissionDictionary());
        }
    }
}
