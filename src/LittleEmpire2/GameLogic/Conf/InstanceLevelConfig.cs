using System.Collections.Generic;
using config;

namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// One level of an instance (chapter): its cost, limits, rewards and the enemies shown.
    /// </summary>
    public class InstanceLevelConfig
    {
        public class Opponent
        {
            public int Gid;
        }

        public int LevelID;
        public int InstanceID;
        /// <summary>
        /// The level that must be cleared before this one opens; 0 for none.
        /// </summary>
        public int PreLevelID;
        public bool IsNormalLevel;
        public string NameID;
        public string Scene;
        public int SceneColor;
        public string MonsterIcon;
        public int BossID;
        public int StaminaCost;
        public int MaxPlayCount;
        public int RefreshCount;
        public int MinUserLevel;
        public int Gold;
        public int PlayerExp;
        public int SpecialEffectID;
        public int SpecialEffectLevel;
        public List<Opponent> Opponents = new List<Opponent>();
        /// <summary>
        /// Gids of the opponents shown on the level screen.
        /// </summary>
        public List<int> ShowNpc = new List<int>();
        public List<PBConfReward> Rewards = new List<PBConfReward>();
    }
}
