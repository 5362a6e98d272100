/*
 * Gives three DataSysMgr ids second names: user 14, battle list 106, friends 105.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysConstant
    {
        public const int DataSysUser = DataSysMgr.DATASYS_SELFUSER;
        public const int DataSysBattle = DataSysMgr.DATASYS_BATTLELIST;
        public const int DataSysFriends = DataSysMgr.DATASYS_FRIENDS;
    }
}
