/*
 * Another alias set for DataSysMgr ids; as constants they are copied into callers at compile time,
 * not looked up.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSystemType
    {
        public const int User = DataSysMgr.DATASYS_SELFUSER;
        public const int Adventure = DataSysMgr.DATASYS_ADVENTURE;
        public const int SoldierRecruitment = DataSysMgr.DATASYS_SOLDIERRECRUITMENT;
        public const int SoldierUpgrade = DataSysMgr.DATASYS_SOLDIERUPGRADE;
    }
}
