using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's tower raid.
    /// </summary>
    public class DataSysTowerRaid : DataSys
    {
        private PBViewUserRaidTower raidTower = new PBViewUserRaidTower();

        public void UpdateData(PBViewUserRaidTower raidTower)
        {
            this.raidTower = raidTower;
        }

        public int GetCurRemainSweepCount()
        {
            return raidTower.remainSweepCount;
        }

        /// <summary>
        /// The highest floor cleared; 0 before the first.
        /// </summary>
        public int GetMaxFloor()
        {
            return raidTower.maxFloor;
        }
    }
}
