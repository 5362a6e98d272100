/*
 * Turns a DateTime into zero-padded year-month-day and 24-hour time text, to the second.
 */
using System;

namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    public static class DateTimeExtension
    {
        public static string ToStandardDateTimeString(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
