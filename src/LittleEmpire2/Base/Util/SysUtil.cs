namespace LittleEmpire2.Base.Util
{
    using System;

    public static class SysUtil
    {
        private static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static long lastId;

        /// <summary>
        /// FNV-1a over the characters: the same value for the same name in every run, which
        /// string.GetHashCode does not promise.
        /// </summary>
        public static int StringToHash(string str)
        {
            uint hash = 0x811c9dc5;
            foreach (char c in str)
            {
                hash = (hash ^ c) * 0x1000193;
            }
            return (int)hash;
        }

        /// <summary>
        /// A new id for an object made on the client, unique for the run.
        /// </summary>
        public static long GenId()
        {
            return ++lastId;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC.
        /// </summary>
        public static long currentTimeMillis()
        {
            return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
        }

        /// <summary>
        /// "hh:mm:ss", or "mm:ss" under an hour.
        /// </summary>
        public static string SecToStr(float sec)
        {
            int num = (int)sec;
            if (num >= 3600)
            {
                return string.Format("{0:00}:{1:00}:{2:00}", num / 3600, (num % 3600) / 60, num % 60);
            }
            return string.Format("{0:00}:{1:00}", num / 60, num % 60);
        }

        /// <summary>
        /// A server time in seconds since 1970 as a UTC DateTime.
        /// </summary>
        public static DateTime ServerLongToDateTime(long sec)
        {
            return Jan1st1970.AddSeconds(sec);
        }
    }
}
