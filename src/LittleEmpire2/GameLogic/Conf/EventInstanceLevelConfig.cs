using System.Collections.Generic;
using config;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// A wave of an event instance at a difficulty: its scene, rules, the enemies' revisions, its opponents, and the
    /// rewards of the instance cleared with it (its last wave).
    /// </summary>
    public class EventInstanceLevelConfig
    {
        public EventInstanceConfig EventInstanceConfig;
        public int Difficulty;
        public int Wave;
        public string Scene;
        public int SceneColor;
        public string MonsterIcon;
        public List<int> ConstrainData = new List<int>();
        public float RevisionAtk;
        public float RevisionHp;
        public int SpecialEffectID;
        public int SpecialEffectLevel;
        public List<InstanceLevelConfig.Opponent> Opponents = new List<InstanceLevelConfig.Opponent>();
        public List<PBConfReward> Rewards = new List<PBConfReward>();
    }
}
