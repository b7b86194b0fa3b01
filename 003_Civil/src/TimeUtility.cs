/*
 * Turns millisecond counts into display text and time spans. FormatSecTime splits a duration into
 * days, hours, minutes and seconds and prints one of three layouts. FormatDate reads a timestamp
 * as milliseconds since the Unix epoch and prints it as local month/day and clock time.
 * NowTimeSpan measures a timestamp against TimeManager.Instance.ServerTimeNow.
 */
using System;

public class TimeUtility
{
    /// <param name="Tr"></param>
    /// <param name="type">1:s,2:mm:ss,3:hh:mm:ss</param>
    /// <returns></returns>
    public static string FormatSecTime(long Tr, int type = 1)
    {
        string time = string.Empty;
        // For example, Tr = 3,725,000 gives day 0, hour 1, minute 2 and second 5, so type 2 prints
        // "02:05" and type 3 prints "01:02:05". Days never appear in any layout, and leftover
        // milliseconds are truncated.
        long day = Tr / (24 * 60 * 60 * 1000);
        long hour = (Tr - day * 24 * 60 * 60 * 1000) / (60 * 60 * 1000);
        long minute = (Tr - day * 24 * 60 * 60 * 1000 - hour * 60 * 60 * 1000) / (60 * 1000);
        long second = (Tr - day * 24 * 60 * 60 * 1000 - hour * 60 * 60 * 1000 - minute * 60 * 1000) / 1000;

        // Any type other than 1, 2 or 3 returns the empty string.
        if (type == 1)
        {
            //s
            time = second.ToString();
        }
        else if (type == 2)
        {
            //mm:ss
            time = (minute > 9 ? minute.ToString() : "0" + minute) + ":" +
            (second > 9 ? second.ToString() : "0" + second);
        }
        else if (type == 3)
        {
            //hh:mm:ss
            time = (hour > 9 ? hour.ToString() : "0" + hour) + ":" +
            (minute > 9 ? minute.ToString() : "0" + minute) + ":" +
            (second > 9 ? second.ToString() : "0" + second);
        }
        return time;
    }

    /// <summary>
    /// format time to month/day h:m:s
    /// </summary>
    /// <param name="millisecondDate"></param>
    /// <returns></returns>
    public static string FormatDate(long millisecondDate)
    {
        // The instant is converted to local time, so dt reads as local clock time. One millisecond is
        // 10,000 ticks.
        DateTime startTime = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        long toTicks = startTime.Ticks;
        long timeLong = toTicks + millisecondDate * 10000;
        DateTime dt = new System.DateTime(timeLong, DateTimeKind.Utc).ToLocalTime();
        // The output looks like "03/07 14:05:09", with every field padded to two digits.
        string strTime = string.Format("{0:00}/{1:00}", dt.Month, dt.Day) + 
            " " + string.Format("{0:00}:{1:00}:{2:00}", dt.Hour, dt.Minute, dt.Second);
        return strTime;
    }

    /// <param name="Tr"></param>
    /// <returns></returns>
    public static TimeSpan NowTimeSpan(long Tr, int type = 1)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long toTicks = startTime.Ticks;
        long timeLong = toTicks + Tr * 10000;
        // Both values get the same epoch offset, so it cancels in the subtraction. The result is
        // ServerTimeNow minus Tr as ticks, positive when Tr lies in the past.
        long serverTimeTicks = toTicks + TimeManager.Instance.ServerTimeNow * 10000;
        TimeSpan ts = new TimeSpan(timeLong);
        TimeSpan tsNow = new TimeSpan(serverTimeTicks);
        return tsNow - ts;
    }
}
