namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A building type the player can build, how many of it stand and how many are allowed.
    /// </summary>
    public class BuildingCreateInfo
    {
        public int Type;
        public int CurCount;
        public int MaxCount;
    }
}
