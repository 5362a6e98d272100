using config;
using view;

namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    public static class PBViewItemExtension
    {
        /// <summary>
        /// Null for an item the config does not know.
        /// </summary>
        public static PBItemConf GetConf(this PBViewItem item)
        {
            return App.Game.ConfigureMgr.GetItemConf(item.gid);
        }
    }
}
