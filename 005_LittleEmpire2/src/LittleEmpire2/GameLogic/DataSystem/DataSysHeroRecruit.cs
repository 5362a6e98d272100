using LittleEmpire2.Base.Util;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The tavern: the wait until each recruit tier is free again and today's recruits per
    /// tier, as the server last sent them.
    /// </summary>
    public static class DataSysHeroRecruit
    {
        public static int DailyCustomRecuritNum;
        public static int DailyElitRecuritNum;
        private static long smallRecruitCDEndTime;
        private static long middleRecruitCDEndTime;

        public static long smallRecruitCDLeftSeconds
        {
            get { return LeftSeconds(smallRecruitCDEndTime); }
        }

        public static long middleRecruitCDLeftSeconds
        {
            get { return LeftSeconds(middleRecruitCDEndTime); }
        }

        private static long LeftSeconds(long endTime)
        {
            return System.Math.Max(0L, (endTime - SysUtil.currentTimeMillis()) / 1000);
        }

        public static void UpdateDataFromServer(PBViewUserTavern tavern)
        {
            long now = SysUtil.currentTimeMillis();
            smallRecruitCDEndTime = now + tavern.smallCDLeftTime * 1000L;
            middleRecruitCDEndTime = now + tavern.middleCDLeftTime * 1000L;
            DailyCustomRecuritNum = tavern.dailyCustomCount;
            DailyElitRecuritNum = tavern.dailyElitCount;
        }
    }
}
