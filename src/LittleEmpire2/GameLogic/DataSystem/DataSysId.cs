// One caller writes the holder as DataSysID.
global using DataSysID = LittleEmpire2.GameLogic.DataSystem.DataSysId;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The values match DataSysMgr: User is 14, Friend is 105 and DefaultLocalAccount is 13, the
    /// same ids that DataSysDefine and DataSysConstant expose.
    /// </summary>
    public static class DataSysId
    {
        public const int User = DataSysMgr.DATASYS_SELFUSER;
        public const int Friend = DataSysMgr.DATASYS_FRIENDS;
        public const int DefaultLocalAccount = DataSysMgr.DATASYS_LOCALACCOUNT;
    }
}
