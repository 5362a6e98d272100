/*
 * DataSysMgr ids of the friends and alliance data systems.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class ESystemType
    {
        public const int Friends = DataSysMgr.DATASYS_FRIENDS;
        public const int Alliance = DataSysMgr.DATASYS_ALLIANCE;
    }
}
