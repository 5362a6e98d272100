using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The event instances (raids): how many times each can still be played today, and the
    /// playback of the next wave of the palace raid.
    /// </summary>
    public class DataSysEventAdventure : DataSys
    {
        public PlaybackData NextPlayback { get; set; }
        private PBViewRaidInstance raidInstance = new PBViewRaidInstance();

        public void UpdateData(PBViewRaidInstance raidInstance)
        {
            this.raidInstance = raidInstance;
        }

        /// <summary>
        /// The plays left today of the event instance (its id is its type).
        /// </summary>
        public int GetLeftCount(int id)
        {
            PBViewSingleRaidInstance instance = raidInstance.instances.Find(e => e.id == id);
            return instance == null ? 0 : instance.leftCount;
        }

        /// <summary>
        /// The raid building is marked while a raid is open and can still be played today.
        /// </summary>
        public bool ShowRaidIndicator()
        {
            if (App.Game.DataSysMgr.DataSysUser.ViewUser.level < App.Game.ConfigureMgr.Cfg.globalConf.raidInstanceLevel)
            {
                return false;
            }
            return raidInstance.instances.Exists(e => e.leftCount > 0);
        }
    }
}
