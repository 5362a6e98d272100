/*
 * Gives four DataSysMgr ids second names: user 14, shop 107, item 201, adventure 301.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysGID
    {
        public const int DATA_SUBSYSUSER = DataSysMgr.DATASYS_SELFUSER;
        public const int DATA_SHOP = DataSysMgr.DATASYS_SHOP;
        public const int DATA_SUBSYITEM = DataSysMgr.DATASYS_ITEM;
        public const int DATA_SYSADVENTURE = DataSysMgr.DATASYS_ADVENTURE;
    }
}
