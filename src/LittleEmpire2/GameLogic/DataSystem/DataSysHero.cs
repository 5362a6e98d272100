namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysHero
    {
        /// <summary>
        /// The hero every player starts with; it cannot be taken off the formation.
        /// </summary>
        public const int ORIGINALHEROID = view.PublicConst.InitHero;
    }
}
