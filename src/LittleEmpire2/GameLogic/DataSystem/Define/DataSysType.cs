/*
 * More DataSysMgr id aliases, under a non-static class that only holds constants.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Define
{
    public class DataSysType
    {
        /// <summary>
        /// User and DATASYS_USER are equal, so either name selects the same data system.
        /// </summary>
        public const int User = DataSysMgr.DATASYS_SELFUSER;
        public const int DATASYS_USER = DataSysMgr.DATASYS_SELFUSER;
        public const int TaskList = DataSysMgr.DATASYS_TASK;
        public const int Adventure = DataSysMgr.DATASYS_ADVENTURE;
        public const int EventAdventure = DataSysMgr.DATASYS_EVENT_ADVENTURE;
        public const int TowerRaid = DataSysMgr.DATASYS_TOWER_RAID;
    }
}
