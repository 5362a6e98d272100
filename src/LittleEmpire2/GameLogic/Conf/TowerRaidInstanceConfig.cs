using System.Collections.Generic;
using config;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// A floor of the tower raid (InstanceID is its number, from 1): its scene, the enemy shown, the fight's rules,
    /// the opponents (at the floor's number as their level) and the rewards of a win and of each sweep.
    /// </summary>
    public class TowerRaidInstanceConfig
    {
        public int InstanceID;
        public string Scene;
        public string MonsterIcon;
        public string MonsterName;
        public List<int> constrainData = new List<int>();
        public List<InstanceLevelConfig.Opponent> Opponents = new List<InstanceLevelConfig.Opponent>();
        public List<PBConfReward> Rewards = new List<PBConfReward>();
    }
}
