namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A soldier a building can train: its level, what one costs and how long it takes, in
    /// seconds.
    /// </summary>
    public class SoldierRecruitmentInfo
    {
        public int Type;
        public int Level;
        public string Name;
        public int CostGold;
        public int CostPopulation;
        public int SpendTime;
    }
}
