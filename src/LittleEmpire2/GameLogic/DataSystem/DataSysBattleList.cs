using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The arena: the opponents offered and the top list, by user id, and the opponent picked.
    /// </summary>
    public class DataSysBattleList : DataSys
    {
        public static PBViewPVPOpponent CurrentOpponentInfo;
        public Dictionary<long, BattleItemInfo> BattleItemInfos = new Dictionary<long, BattleItemInfo>();
        public Dictionary<long, TopListItemInfo> TopListInfos = new Dictionary<long, TopListItemInfo>();
        /// <summary>
        /// Seconds until the arena rewards are given out.
        /// </summary>
        public int RewardLeftTime;
    }
}
