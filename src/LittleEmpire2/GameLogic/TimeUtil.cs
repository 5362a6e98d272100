/*
 * Converts millisecond timestamps and second offsets into DateTime values and localized
 * remaining-time strings. Millisecond values are taken relative to SysUtil.currentTimeMillis,
 * while DateTime results are anchored to the device's local DateTime.Now, or to UtcNow for the
 * 1970-based variant.
 */
using System;
using System.Linq;

namespace LittleEmpire2.GameLogic
{
    internal static class TimeUtil
    {
        private static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static string GetLeftTimeStringByEndTime(long end)
        {
            long cur = Base.Util.SysUtil.currentTimeMillis();
            // The remaining milliseconds are moved onto local time: if end is 90000 ms past cur,
            // endDate is 90 s from now.
            var endDate = DateTime.Now.AddMilliseconds(end - cur);
            return GetLeftTime(endDate, DateTime.Now);
        }

        public static string GetUniformLeftTimeStringByLocalEndTimeSince1970(long localEndTime)
        {
            // `localEndTime` is the milliseconds from Jan 1st 1970 UTC that on the local EndTime on the device
            var msDiff = Jan1st1970.AddMilliseconds(localEndTime) - DateTime.UtcNow;
            // Whole days come from truncated TotalDays and the rest from TimeSpan components; a
            // past end time yields negative values.
            return string.Format(MultilanguageMgr.GetMutiText("text_1985"),
                (int)msDiff.TotalDays, msDiff.Hours, msDiff.Minutes, msDiff.Seconds);
        }

        //convert from beginDataTime+secondInterval to DateTime
        public static DateTime GetDateTime(long secondInterval )
        {
            DateTime ret = System.DateTime.Now.AddMilliseconds(secondInterval*1000);
            return ret;
        }
        //convert from beginDataTime+secondInterval to int(dateTime.milliseconds)
        public static long GetDateTimeL(long secondInterval)
        {
            long cur = Base.Util.SysUtil.currentTimeMillis();
            long l = cur + secondInterval * 1000;
            return l;
        }
        //get left time return "x day y hour " ,or return "mm:ss"
        public static string GetLeftTime(DateTime end, DateTime begin)
        {
            System.TimeSpan span = end - begin;
            string desc = string.Empty;
            // Days > 1 means two or more whole days. One day and 5 hours takes the other branch as
            // 104400 seconds, and a span of zero or less returns the empty string.
            if (span.Days > 1)
            {
                desc = span.Days.ToString() + MultilanguageMgr.GetMutiText("text_264") + span.Hours.ToString() + MultilanguageMgr.GetMutiText("text_265");
            }
            else
            {
                if (span.TotalSeconds > 0)
                    desc = Base.Util.SysUtil.SecToStr((float)span.TotalSeconds);
            }
            return desc;
        }
        public static int GetLeftTimeLong(DateTime end, DateTime begin)
        {
            System.TimeSpan span = end - begin;
            // The cast truncates toward zero: 1.9 seconds gives 1, and -1.9 gives -1.
            return (int)span.TotalSeconds;
        }
    }
}
