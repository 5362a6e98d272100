namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A soldier type a building can raise to its next level, and the gold that costs.
    /// </summary>
    public class SoldierUpgradeInfo
    {
        public int Type;
        public int Level;
        public string Name;
        public int CostGold;
    }
}
