/*
 * Rebuilds the manager's table from scratch. Build empties the table, registers a new instance of
 * each data system under its DataSysMgr id, and then clears NeedReBuildDataSys. Because every
 * instance is new, data held in instance fields is lost on a rebuild. Static fields, such as the
 * alliance opponent or the playback hero lists, keep their values.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Creates every data system and registers it with its id.
    /// </summary>
    public static class DataSysFact
    {
        /// <summary>
        /// Set when the player logs out to the login screen.
        /// </summary>
        public static bool NeedReBuildDataSys;

        public static void Build(DataSysMgr mgr)
        {
            // Empties the table before registering, so no system from before the rebuild stays
            // reachable by id.
            mgr.Clear();
            // Each id is registered once here; registering the same id twice would keep only the
            // later system.
            mgr.AddDataSys(DataSysMgr.DATASYS_BATTLEGRID, new DataSysBattleGrid());
            mgr.AddDataSys(DataSysMgr.DATASYS_PLAYBACK, new DataSysPlayBackData());
            mgr.AddDataSys(DataSysMgr.DATASYS_FORMATION, new DataSysFormantion());
            mgr.AddDataSys(DataSysMgr.DATASYS_LOCALACCOUNT, new DataSysLocalAccount());
            mgr.AddDataSys(DataSysMgr.DATASYS_SELFUSER, new DataSysUser());
            mgr.AddDataSys(DataSysMgr.DATASYS_BUILDING, new DataSysBuildings());
            mgr.AddDataSys(DataSysMgr.DATASYS_TASK, new DataSysTaskList());
            mgr.AddDataSys(DataSysMgr.DATASYS_TALK, new DataSysTalk());
            mgr.AddDataSys(DataSysMgr.DATASYS_BUILDINGCREATE, new DataSysBuildingCreate());
            mgr.AddDataSys(DataSysMgr.DATASYS_SOLDIERRECRUITMENT, new DataSysSoldierRecruitment());
            mgr.AddDataSys(DataSysMgr.DATASYS_SOLDIERUPGRADE, new DataSysSoldierUpgrade());
            mgr.AddDataSys(DataSysMgr.DATASYS_FRIENDS, new DataSysFriends());
            mgr.AddDataSys(DataSysMgr.DATASYS_BATTLELIST, new DataSysBattleList());
            mgr.AddDataSys(DataSysMgr.DATASYS_SHOP, new DataSysShop());
            mgr.AddDataSys(DataSysMgr.DATASYS_ALLIANCE, new DataSysAlliance());
            mgr.AddDataSys(DataSysMgr.DATASYS_REVENGE, new DataSysRevenge());
            mgr.AddDataSys(DataSysMgr.DATASYS_WARRIOR, new DataSysWarrior());
            mgr.AddDataSys(DataSysMgr.DATASYS_ITEM, new DataSysItem());
            mgr.AddDataSys(DataSysMgr.DATASYS_ADVENTURE, new DataSysAdventure());
            mgr.AddDataSys(DataSysMgr.DATASYS_EVENT_ADVENTURE, new DataSysEventAdventure());
            mgr.AddDataSys(DataSysMgr.DATASYS_TOWER_RAID, new DataSysTowerRaid());
            mgr.AddDataSys(DataSysMgr.DATASYS_RUNE, new DataSysRune());
            // Cleared only after every system has been registered, so a Build that throws partway
            // through leaves the flag set.
            NeedReBuildDataSys = false;
        }
    }
}
