using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The shops: prices of shop items and the refresh state of the mystery and gem shops.
    /// </summary>
    public class DataSysShop : DataSys
    {
        public int MysteryShopRefreshTime;
        public bool NeedRefresh;
        public int MysteryDailyRefreshCount;
        public int GemShopRefreshTime;
        public bool GemShopNeedRefresh;
        public int CrusadeDailyRefreshCount;

        /// <summary>
        /// Today's purchases of the shop item; null when none were made.
        /// </summary>
        public PBViewUserBuyRecord GetBuyRecord(int gid)
        {
            return App.Game.DataSysMgr.DataSysUser.ViewUser.buyRecord.Find(e => e.gid == gid);
        }

        /// <summary>
        /// Mojo for one more of the shop item. The price rises with each one bought today: the
        /// n-th price of the config, the last price past its end. boughtCount below 0 takes
        /// today's purchases from the buy record.
        /// </summary>
        public int CalSingleShopItemMojo(int gid, int boughtCount = -1)
        {
            PBStoreConf conf = App.Game.ConfigureMgr.GetStoreItemConf(gid, 0);
            if (conf == null || conf.mojoPrice.Count == 0)
            {
                return 0;
            }
            if (boughtCount < 0)
            {
                PBViewUserBuyRecord record = GetBuyRecord(gid);
                boughtCount = record == null ? 0 : record.dailyCount;
            }
            return conf.mojoPrice[System.Math.Min(boughtCount, conf.mojoPrice.Count - 1)];
        }
    }
}
