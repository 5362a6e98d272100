/*
 * DataSysMgr ids under Type-prefixed names; TypeUser equals the User constants of the sibling
 * alias classes.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class SysData
    {
        public const int TypeUser = DataSysMgr.DATASYS_SELFUSER;
        public const int TypeWarrior = DataSysMgr.DATASYS_WARRIOR;
        public const int TypeBattleGrid = DataSysMgr.DATASYS_BATTLEGRID;
    }
}
