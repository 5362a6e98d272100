/*
 * Re-exposes three DataSysMgr data-system ids as constants under other names.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DATASYS_DEFINE
    {
        public const int DataSysItem = DataSysMgr.DATASYS_ITEM;
        public const int DataSysShop = DataSysMgr.DATASYS_SHOP;
        public const int DataSysTalk = DataSysMgr.DATASYS_TALK;
    }
}
