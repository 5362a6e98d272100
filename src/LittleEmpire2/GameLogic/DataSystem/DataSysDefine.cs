// One caller names this holder SysId.
global using SysId = LittleEmpire2.GameLogic.DataSystem.DataSysDefine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The values are DataSysMgr's own: USER is 14 and LOCAL_ACCOUNT is 13, so either name reaches
    /// the same system.
    /// </summary>
    public static class DataSysDefine
    {
        public const int USER = DataSysMgr.DATASYS_SELFUSER;
        public const int LOCAL_ACCOUNT = DataSysMgr.DATASYS_LOCALACCOUNT;
    }
}
