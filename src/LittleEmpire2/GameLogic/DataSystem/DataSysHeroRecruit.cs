using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The tavern: the wait until each recruit tier is free again and today's recruits per
    /// tier, as the server last sent them. A tier that comes free, which no reply tells, lights
    /// the tavern's mark while it has recruits left today.
    /// </summary>
    public static class DataSysHeroRecruit
    {
        public static int DailyCustomRecuritNum;
        public static int DailyElitRecuritNum;
        private static long smallRecruitCDEndTime;
        private static long middleRecruitCDEndTime;
        private static int updates;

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
            updates++;
            MarkWhenFree(tavern.smallCDLeftTime, DailyCustomRecuritNum < App.Game.ConfigureMgr.GetTavernConf(0).maxDailyCount);
            MarkWhenFree(tavern.middleCDLeftTime, DailyElitRecuritNum < App.Game.ConfigureMgr.GetTavernConf(1).maxDailyCount);
        }

        /// <summary>
        /// A later update of the tavern sets its own marks instead.
        /// </summary>
        private static void MarkWhenFree(long seconds, bool recruitsLeft)
        {
            int update = updates;
            if (seconds <= 0 || !recruitsLeft)
            {
                return;
            }
            AutoRunEvent e = new AutoRunEvent(() =>
            {
                if (update == updates)
                {
                    App.Game.EventMgr.SendEvent(new HomeBuildingIndicatorEvent { buildingType = (int)HomeBuildingType.HeroTavern, show = true });
                }
            });
            e.delay = seconds;
            App.Game.EventMgr.SendEvent(e);
        }
    }
}
