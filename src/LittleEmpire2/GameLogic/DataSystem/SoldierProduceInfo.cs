namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Soldiers of one type and level queued at a building; times in seconds.
    /// </summary>
    public class SoldierProduceInfo
    {
        public int Type;
        public int Level;
        public string Name;
        public int ProduceNum;
        public long OwnerId;
        public int CostGold;
        public int CostPopulation;
        public int LeftTime;
        public int PerLeftTime;
        public int PerNeedTime;
    }
}
