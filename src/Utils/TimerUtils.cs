/*
 * Computes how long remains until a defeated target's repop time by parsing its kill timestamp,
 * adding the repop interval and measuring the gap from a base time, clamped at zero and whole
 * seconds.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace Norsario.Utils
{
    public static class TimerUtils
    {
        /// <summary>
        /// 討伐日時をDateTimeに変換
        /// </summary>
        /// <param name="value">討伐日時</param>
        /// <param name="defaultValue">解析できない場合のデフォルト値</param>
        /// <returns>DateTime</returns>
        public static DateTime ToDateTime(string value, DateTime defaultValue)
        {
            if (String.IsNullOrEmpty(value)) return defaultValue;

            DateTime dateTime;
            // Only the exact configured format parses, with surrounding whitespace allowed; a null
            // provider uses the current culture.
            if (DateTime.TryParseExact(value, MimenixDefinition.DateTimeFormats.SubjugationDateTime, null, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite, out dateTime))
            {
                return dateTime;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 謹慎期間の算出
        /// </summary>
        /// <param name="baseDateTime">基準日時</param>
        /// <param name="killDateTime">討伐日時</param>
        /// <param name="repopInterval">復活時間</param>
        /// <returns>残時間</returns>
        public static TimeSpan CalcProbationTime(DateTime baseDateTime, string killDateTime, TimeSpan repopInterval)
        {
            if (String.IsNullOrEmpty(killDateTime)) return TimeSpan.Zero;

            // An unparseable time falls back to baseDateTime, so the result becomes the whole
            // repopInterval.
            DateTime killDatetimePlusRepopInterval = TimerUtils.ToDateTime(killDateTime, baseDateTime).Add(repopInterval);
            // Example: base 12:00, kill 11:30, interval 1h gives 12:30, so 30 minutes remain.
            if (killDatetimePlusRepopInterval.CompareTo(baseDateTime) < 0) return TimeSpan.Zero;

            // The int cast drops fractions, e.g. 90.7 seconds becomes 90.
            return TimeSpan.FromSeconds((int)killDatetimePlusRepopInterval.Subtract(baseDateTime).TotalSeconds);
        }
    }
}
