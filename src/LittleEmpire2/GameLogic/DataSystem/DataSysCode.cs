/*
 * Gives the formation system's id, 12, a second name taken from DataSysMgr.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysCode
    {
        public const int FORMATION_SYS = DataSysMgr.DATASYS_FORMATION;
    }
}
