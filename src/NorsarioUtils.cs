/*
 * Reads fields from a string array by index, decodes two HTML entities, and parses fields as int
 * or bool, returning fallback values instead of throwing exceptions.
 */
using System;
using Norsario.Utils;

namespace Norsario
{
    /// <summary>
    /// 便利メソッド。
    /// </summary>
    public class NorsarioUtils
    {
        #region 値取得
        /// <summary>
        /// Get value.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetValue(string[] values, int index)
        {
            // Null arrays, out-of-range indexes and null elements all become an empty string, so
            // callers need no bounds checks.
            string value = (values == null || values.Length < 1 || index < 0 || index >= values.Length || values[index] == null) ? string.Empty : values[index];

            // The order of the two replacements matters: &amp;quot; becomes &quot; rather than a
            // quote character, because &amp; is decoded last.
            value = value.Replace("&quot;", "\"");
            value = value.Replace("&amp;", "&");

            return value;
        }

        public static int GetIntValue(string[] values, int index)
        {
            string value = GetValue(values, index);

            int intValue;
            // Missing or unparsable values give 0, which cannot be told apart from a stored 0.
            if (!string.IsNullOrEmpty(value) && int.TryParse(value, out intValue))
            {
                return intValue;
            }

            return 0;
        }

        public static bool GetFlagValue(string[] values, int index)
        {
            string value = GetValue(values, index);

            bool boolValue;
            // bool.TryParse accepts only True or False, in any letter case, so a value such as 1
            // gives false.
            if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out boolValue))
            {
                return boolValue;
            }

            return false;
        }
        #endregion 値取得

    }
}
