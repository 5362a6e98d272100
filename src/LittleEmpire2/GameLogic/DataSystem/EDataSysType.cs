/*
 * Prefixed aliases of DataSysMgr ids for the user, warrior and rune data systems.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class EDataSysType
    {
        public const int ST_User = DataSysMgr.DATASYS_SELFUSER;
        public const int ST_Warrior = DataSysMgr.DATASYS_WARRIOR;
        public const int ST_Rune = DataSysMgr.DATASYS_RUNE;
    }
}
