/*
 * Holds one shared BattleTypeState per battle type, all created in the constructor, and returns
 * the one for a given type. The constructor stores itself in the static Instance, so the manager
 * built last is the one reachable through it. Get returns null for any type not added in
 * DefaultRegister. The same object serves every battle of its type, so fields such as
 * RaidInstanceConfig carry over from one battle to the next.
 */
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleTypeStateMgr
    {
        public static BattleTypeStateMgr Instance; 

        Dictionary<Battle3DState.EBattleType, BattleTypeState> stateDic;

        public BattleTypeStateMgr()
        {
            Instance = this;

            stateDic = new Dictionary<Battle3DState.EBattleType, BattleTypeState>();
            DefaultRegister();
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each type may appear only once here.
        /// </summary>
        void DefaultRegister()
        {
            stateDic.Add(Battle3DState.EBattleType.eInstance, new BattleInstanceState());
            stateDic.Add(Battle3DState.EBattleType.eArena, new BattleArenaState());
            stateDic.Add(Battle3DState.EBattleType.eLoot, new BattleLootState());
            stateDic.Add(Battle3DState.EBattleType.eBattleReport, new BattleBattleReportState());
            stateDic.Add(Battle3DState.EBattleType.eCrusade, new BattleCrusadeState());
            stateDic.Add(Battle3DState.EBattleType.eTowerRaid, new BattleTowerRaidState());
            stateDic.Add(Battle3DState.EBattleType.eRaidInstance, new BattleRaidInstState());
            stateDic.Add(Battle3DState.EBattleType.eAllianceBattle, new BattleAllianceBattleState());
        }

        public void Register(Battle3DState.EBattleType t, BattleTypeState state)
        {

        }

        public void Remove(Battle3DState.EBattleType t)
        {

        }

        public BattleTypeState Get(Battle3DState.EBattleType t)
        {
            BattleTypeState state = null;
            if (stateDic.TryGetValue(t, out state))
            {
                return state;
            }
            return null;
        }
    }
}
