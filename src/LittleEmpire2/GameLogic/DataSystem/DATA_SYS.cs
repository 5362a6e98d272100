namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DATA_SYS
    {
        /// <summary>
        /// Re-exposes the DataSysMgr rune data-system id as a constant.
        /// </summary>
        public const int RUNE = DataSysMgr.DATASYS_RUNE;
    }
}
