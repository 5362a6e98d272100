/*
 * Short names for DataSysMgr data-system ids; each constant is the same number as its DataSysMgr
 * source.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSystemName
    {
        public const int User = DataSysMgr.DATASYS_SELFUSER;
        public const int BattleList = DataSysMgr.DATASYS_BATTLELIST;
        public const int FORMATION = DataSysMgr.DATASYS_FORMATION;
        public const int EVENT_ADVENTURE = DataSysMgr.DATASYS_EVENT_ADVENTURE;
    }
}
