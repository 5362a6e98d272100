using System.Collections.Generic;
using config;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// The star chests of an instance: chest i opens at Stars[i] stars and gives Rewards[i].
    /// </summary>
    public class InstanceChestConfig
    {
        public int InstanceID;
        public List<int> Stars = new List<int>();
        public List<List<PBConfReward>> Rewards = new List<List<PBConfReward>>();
    }
}
