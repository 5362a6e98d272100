namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class SysId
    {
        public const int USER = DataSysMgr.DATASYS_SELFUSER;
    }
}
