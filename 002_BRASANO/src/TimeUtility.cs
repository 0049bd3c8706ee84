/*
 * Keeps a client-to-server clock offset and derives server time from it. Reset times, week checks,
 * range checks and countdown text are all built on that server time. SetServerTimeDiff must run
 * first; until then the offset is zero and ServerUtcNow equals the local UTC clock. The class also
 * converts .NET ticks and packed date numbers into seconds, milliseconds and DateTime values.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

public class TimeUtility
{
    public const double SecondsPerTick = 1E-07;
    /// <summary>
    /// Lists second, minute, hour, day and 365-day year in ascending order. It may use the later
    /// constants because they are compile-time values.
    /// </summary>
    public static readonly long[] TimeUnit_Seconds = {
        OneSecond,
        OneMinute_Seconds,
        OneHour_Seconds,
        OneDay_Seconds,
        OneYear_Seconds
    };

    public const long OneSecond = 1;
    public const long OneMinute_Seconds = OneSecond * 60;
    public const long OneHour_Seconds = OneMinute_Seconds * 60;
    public const long OneDay_Seconds = OneHour_Seconds * 24;
    public const long OneYear_Seconds = OneDay_Seconds * 365;

    /// <summary>
    /// Server time minus client time in milliseconds, already reduced by rtt; positive when the
    /// server is ahead.
    /// </summary>
    public static double ServerDiffMSec => _timeSpan.TotalMilliseconds;


    public static float realtimeSinceStartupAfter(long tick)
    {
        return Time.realtimeSinceStartup + TickToSecond(tick);
    }

    public static float TickToSecond(long tick)
    {
        return (float) (tick * SecondsPerTick);
    }

    public static long TickToMillionSecond(long tick)
    {
        // Integer division truncates: 25,000 ticks give 2 ms.
        return tick / TimeSpan.TicksPerMillisecond;
    }

    /// <summary>
    /// Every SecondsToBRASANOTimeFormat call shares this builder and clears it first. ToString
    /// returns a new string, so earlier results are not affected.
    /// </summary>
    static StringBuilder _stringBuilder = new StringBuilder();

    static TimeSpan _timeSpan = new TimeSpan();
    /// <summary>
    /// 设置当前系统与服务器的时间差异
    /// </summary>
    /// <param name="serverTime"></param>
    /// <param name="rtt">从时间差中减去该毫秒数，以消除网路导致的误差</param>
    public static void SetServerTimeDiff(DateTime serverTime, double rtt = 0)
    {
        // Example: server at 5.000 s past a minute, local clock at 3.000 s past, and rtt 500 give
        // an offset of 1500 ms.
        _timeSpan = serverTime - DateTime.UtcNow;
        _timeSpan = _timeSpan.Subtract(TimeSpan.FromMilliseconds(rtt));
        CommonUtility.Debug.Log($"SetServerTimeDiff {_timeSpan.TotalMilliseconds} msec. rtt={rtt}", null);
    }

    public static string SecondsToBRASANOTimeFormat(long seconds)
    {
        TimeSpan time = TimeSpan.FromSeconds(seconds);
        _stringBuilder.Clear();
        var timeTemplate1 = "{0}天";
        var timeTemplate2 = "{0}:";
        var timeTemplate3 ="{0}:";
        var timeTemplate4 = "{0}";
        // Until FormSystem is ready, the literal templates above are used. After that, each is
        // replaced by its localized string, which gets the same single argument.
        if (FormSystem.Ready)
        {
            timeTemplate1 = FormSystem.GetString(UIStringTable.T104_Day);
            timeTemplate2 = FormSystem.GetString(UIStringTable.T105_Hour);
            timeTemplate3 = FormSystem.GetString(UIStringTable.T106_Minutes);
            timeTemplate4 = FormSystem.GetString(UIStringTable.T107_Seconds);
        }
        // The day part appears only from 86400 seconds up, while hours are the 0–23 remainder.
        // Example: with the literal templates, 90061 gives 1天01:01:01 and 3661 gives 01:01:01.
        if (seconds >= OneDay_Seconds)
        { 
            _stringBuilder.Append(string.Format(timeTemplate1, time.Days));
        }
        _stringBuilder.Append(string.Format(timeTemplate2, time.Hours.ToString("D2")));
        _stringBuilder.Append(string.Format(timeTemplate3, time.Minutes.ToString("D2")));
        _stringBuilder.Append(string.Format(timeTemplate4, time.Seconds.ToString("D2")));
        return _stringBuilder.ToString();
    }

    /// <summary>
    /// 修正客户端时间,修正完成的时间可当成服务器时间使用;
    /// 仅用于计算相对服务器时间(日/月/年，不包括Tick)的时候使用
    /// </summary>
    /// <param name="clientTime"></param>
    /// <returns></returns>
    public static DateTime CorrectiomClientDateTimeToServer(DateTime clientTime)
    {
        return clientTime + _timeSpan;
    }

    /// <summary>
    /// 获取服务器UTC时间(要求时间完全相对服务器时间(日/月/年，不包括Tick))
    /// </summary>
    public static DateTime ServerUtcNow => CorrectiomClientDateTimeToServer(DateTime.UtcNow);
    public static Google.Protobuf.WellKnownTypes.Timestamp ServerUTCNowTimeStamp =>
        Google.Protobuf.WellKnownTypes.Timestamp.FromDateTimeOffset(CorrectiomClientDateTimeToServer(DateTime.UtcNow));

    public static Google.Protobuf.WellKnownTypes.Timestamp ToTimestamp(DateTime dateTime)
    {
        // Timestamp.FromDateTime throws for a DateTime whose Kind is not Utc.
        return Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(dateTime);
    }

    public static bool IsOverTime(Google.Protobuf.WellKnownTypes.Timestamp timeStamp)
    {
        // Compares whole seconds only, ignoring nanos, and counts an equal second as over.
        return (ServerUTCNowTimeStamp.Seconds >= timeStamp.Seconds);
    }


    public static DateTime GetNextDayResetDateTimeUTC(int hour, int minute = 0, int second = 0)
    {
        // The reset is tomorrow when server time is at or past hour:minute:second today. Example:
        // at 10:30, hour 5 returns tomorrow 05:00 and hour 12 returns today 12:00.
        bool isReset = ServerUtcNow.Hour > hour || (ServerUtcNow.Hour == hour && ServerUtcNow.Minute > minute) || (ServerUtcNow.Hour == hour && ServerUtcNow.Minute == minute && ServerUtcNow.Second >= second);
        DateTime resetDatetime;
        if (isReset)
        {
            var tomorrow = ServerUtcNow.AddDays(1);
            resetDatetime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, hour, minute, second, tomorrow.Kind);
        }
        else
        {
            resetDatetime = new DateTime(ServerUtcNow.Year, ServerUtcNow.Month, ServerUtcNow.Day, hour, minute, second, ServerUtcNow.Kind);
        }
        return resetDatetime;
    }

    public static bool IsNextWeek(DateTime dateTime, bool afterNextWeek = false)
    {
        var serverTime = ServerUtcNow;
        if (dateTime <= serverTime) return false;
        // Weeks run Monday to Sunday. Sunday maps to 7, so 8 − dayOfWeek is the number of days to
        // next Monday: 7 on a Monday, 1 on a Sunday.
        var dayOfWeek = serverTime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int) serverTime.DayOfWeek;
        var diffDay = 8 - dayOfWeek;
        var nextMondayDate = serverTime.AddDays(diffDay);
        nextMondayDate = new DateTime(nextMondayDate.Year, nextMondayDate.Month, nextMondayDate.Day); //取整时间

        //指定时间在下周区间
        if (afterNextWeek) return dateTime >= nextMondayDate;

        var nextNextMondayDate = nextMondayDate.AddDays(7);
        return dateTime >= nextMondayDate && dateTime < nextNextMondayDate;
    }

    //将YYYYMMDDHHmmSS格式的时间数字转换成UTC的DateTime
    public static DateTime FormatNumberToUtcTime(long formatTime)
    {
        // Splits the number as yyyyMMddHHmm. The last two digits are minutes, then come hours, day
        // and month, and everything above is the year. Seconds are always 0. Out-of-range fields
        // make the DateTime constructor throw.
        return new DateTime((int) (formatTime / 100000000L),
                            (int) (formatTime / 1000000L % 100L),
                            (int) (formatTime / 10000L % 100L),
                            (int) (formatTime / 100L % 100L),
                            (int) (formatTime % 100L), 0, DateTimeKind.Utc);
    }

    //将yyyyMMdd格式的时间数字转换成DateTime;注意：时区与C#返回的本地时区是一致的
    public static DateTime FormatDateNumberToUtcTime(int dateNumber)
    {
        if (dateNumber <= 0)
        {
            return DateTime.MinValue;
        }

        // AssumeUniversal without AdjustToUniversal turns the parsed UTC midnight into local time
        // with Kind Local. Digits that form no valid date throw FormatException.
        return DateTime.ParseExact(dateNumber.ToString("D8"), "yyyyMMdd",
                                   CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
    }

    /// <summary>
    /// 载入给予当前时间，是否位在该时间点范围内（注意：已经转换为utc时间）
    /// </summary>
    /// <param name="begin">起始时间</param>
    /// <param name="end">结束时间</param>
    /// <param name="inclusiveEnd">使用包含判断 True:范围为[begin,end]  False:范围为[begin,end)</param>
    /// <returns></returns>
    public static bool IsNowInRange_FormatNumber(long begin, long end, bool inclusiveEnd = false)
    {
        return IsNowInRange(FormatNumberToUtcTime(begin), FormatNumberToUtcTime(end), inclusiveEnd);
    }

    public static bool IsNowInRange(DateTime begin, DateTime end, bool inclusiveEnd = false)
    {
        var serverNow = ServerUtcNow;
        var condition1 = serverNow >= begin;
        // If begin is after end, no instant meets both conditions, so the result is false.
        var condition2 = inclusiveEnd ? serverNow <= end : serverNow < end;
        return condition1 && condition2;
    }

    public static bool IsTimeInRange(DateTime checkTime,DateTime begin, DateTime end, bool inclusiveEnd = false)
    {
        var condition1 = checkTime >= begin;
        var condition2 = inclusiveEnd ? checkTime <= end : checkTime < end;
        return condition1 && condition2;
    }
}
