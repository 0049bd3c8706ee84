/*
 * Turns a count of seconds into display text in one of six formats chosen by the TimeFormat enum.
 * Most formats split the count into a TimeSpan and print its parts. YsMsD_HcM reads the count as a
 * Unix time, and DorHcMcS_BRASANOTime passes the raw count to TimeUtility. An enum value outside
 * the listed ones gives an empty string.
 */
using System;

namespace BRASANO.Framework.Utility
{
    public class TimeFormatUtility
    {
        public enum TimeFormat
        {
            DcHcMcS,
            MorWorDorHorM,
            YsMsD_HcM,
            DorHcMcS,
            HcMcS,
            DorHcMcS_BRASANOTime,
        }

        /// <summary>
        /// Fields are TimeSpan remainders, so 90061 gives "1:1:1:1". Negative input yields negative
        /// fields. Values beyond TimeSpan's range throw OverflowException. YsMsD_HcM is a date instead.
        /// </summary>
        public static string ToString(TimeFormat format, long seconds)
        {
            var t = TimeSpan.FromSeconds(seconds);
            switch (format)
            {
                case TimeFormat.DcHcMcS:
                    return string.Format("{0}:{1}:{2}:{3}", t.Days, t.Hours, t.Minutes, t.Seconds);

                // Only the largest nonzero unit is shown, using whole-number division with a month
                // as 30 days. For example, 45 days gives "1 mounth", 10 days gives "1 week" and 3
                // hours 20 minutes gives "3 hour". Negative input fails every test and falls
                // through to seconds.
                case TimeFormat.MorWorDorHorM:
                    {
                        if (t.Days >= 30)
                        {
                            return $"{t.Days / 30} mounth";
                        }
                        if (t.Days >= 7)
                        {
                            return $"{t.Days / 7} week";
                        }
                        if (t.Days > 0)
                        {
                            return $"{t.Days} day";
                        }
                        if (t.Hours > 0)
                        {
                            return $"{t.Hours} hour";
                        }
                        if (t.Minutes > 0)
                        {
                            return $"{t.Minutes} minute";
                        }
                        return $"{t.Seconds} sec";
                    }
                case TimeFormat.YsMsD_HcM:
                    // The seconds are a Unix time, shown as the local date and time, so 0 gives
                    // "1970/01/01 00:00" in UTC.
                    var d = DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
                    return string.Format("{0}/{1:00}/{2:00} {3:00}:{4:00}", d.Year, d.Month, d.Day, d.Hour, d.Minute);
                // Drops the day field when it is zero, so 3661 gives "1:1:1" while 90061 gives
                // "1:1:1:1".
                case TimeFormat.DorHcMcS:
                    if (t.Days > 0)
                    {
                        return string.Format("{0}:{1}:{2}:{3}", t.Days, t.Hours, t.Minutes, t.Seconds);
                    }
                    return string.Format("{0}:{1}:{2}", t.Hours, t.Minutes, t.Seconds);

                // Pads each field to two digits but leaves days out entirely, so 90061 gives
                // "01:01:01".
                case TimeFormat.HcMcS:
                    return string.Format("{0:00}:{1:00}:{2:00}", t.Hours, t.Minutes, t.Seconds);
                case TimeFormat.DorHcMcS_BRASANOTime:
                    return TimeUtility.SecondsToBRASANOTimeFormat(seconds);
                default:
                    return string.Empty;
            }
        }
    }
}
