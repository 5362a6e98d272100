/*
 * Turns server responses for battles (arena PVP, story instance, raid instance and tower raid)
 * into client state. Each static handler reads its own sub-message from the PBBaseMessage and, on
 * success, copies results into shared statics on BattleResultFrame, BattleListFrame,
 * DataSysPlayBackData and Battle3DState. Prepare handlers start a battle through
 * Battle3DState.EnterBattle using the server playback. Fight handlers store results such as the
 * summary and rewards, and the instance, raid and tower ones then set
 * Battle3DState.BattleResultMessageBack. Because results live in process-wide statics, lists are
 * cleared before being refilled and each response overwrites the previous one.
 */
using System.Collections.Generic;
using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using rpc;
using view;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Stateless holder of static response handlers; the public constructor is not needed to call
    /// them.
    /// </summary>
    internal class HttpBattleHandle
    {
        public HttpBattleHandle() { }
        #region Arena PVP
        public static void HandleLayoutArmyMessageResponse(PBBaseMessage msg)
        {
        }
        /// <summary>
        /// On success, refreshes the arena heroes left out of battle, the summary, the rewards, the
        /// best-rank data, the cached playback and the opponent table; on failure it only logs.
        /// Unlike the other fight handlers it does not set BattleResultMessageBack and raises
        /// BattleListFrame.NeedShowBattleRet instead.
        /// </summary>
        public static void HandleArenaPVPFightMessageResponse(PBBaseMessage msg)
        {
            PBArenaPVPFightMessage message = msg.arenaPVPFight;
            // Requires a response body as well as success, so a successful reply with no response
            // goes to the error-logging branch.
            if (message.commonResponse.success && message.response != null)
            {
                DataSysPlayBackData.ArenaNotInBattleHeros.Clear();
                DataSysPlayBackData.ArenaNotInBattleHeros.AddRange(message.response.heroData);
                if (message.response.summary != null)
                {
                    // The shared Summary object is updated in place: leftWin is copied and each
                    // dead-warrior list is cleared and refilled, so the instance held by
                    // BattleResultFrame stays the same. When the summary is missing, the previous
                    // values remain and only an error is logged.
                    BattleResultFrame.Summary.leftWin = message.response.summary.leftWin;
                    BattleResultFrame.Summary.leftWarriorDead.Clear();
                    BattleResultFrame.Summary.leftWarriorDead.AddRange(message.response.summary.leftWarriorDead);
                    BattleResultFrame.Summary.rightWarriorDead.Clear();
                    BattleResultFrame.Summary.rightWarriorDead.AddRange(message.response.summary.rightWarriorDead);
                    BattleListFrame.Instance.Win = message.response.summary.leftWin;
                }
                else
                {
                    Logger.LogError("No Summary");
                }

                BattleListFrame.Instance.NeedShowBattleRet = true;
                BattleResultFrame.rewards.Clear();
                // Rewards are flattened into one list of triples (type, count, level): rewards
                // (A,5,1) and (B,2,0) become [A,5,1,B,2,0], so readers must step through the list
                // by three.
                foreach (PBViewReward r in message.response.reward)
                {
                    BattleResultFrame.rewards.Add(r.type);
                    BattleResultFrame.rewards.Add(r.count);
                    BattleResultFrame.rewards.Add(r.level);
                    // The count of a reward with this type id is also copied to RewardScore. If
                    // several such rewards arrive the last one wins, and if none arrives
                    // RewardScore keeps its earlier value.
                    if (r.type == 98000009)
                    {
                        BattleListFrame.Instance.RewardScore = r.count;
                    }
                }

                // The three rank fields are copied only when the server marked
                // bestCurrentRankSpecified; otherwise the values from an earlier fight stay in
                // place.
                if (message.response.bestCurrentRankSpecified)
                {
                    BattleListFrame.Instance.BestLastRank = message.response.bestLastRank;

                    BattleListFrame.Instance.BestCurrentRank = message.response.bestCurrentRank;

                    BattleListFrame.Instance.bestRankMojo = message.response.bestRankMojo;
                    Logger.LogRed("arena " + message.response.bestLastRank + ", " + message.response.bestCurrentRank + ", " + message.response.bestRankMojo);
                }
                // The playback is cached only while the active game state is a Battle3DState; in
                // any other state it is dropped.
                if (App.Game.GameStateMgr.ActiveState is Battle3DState)
                {
                    (App.Game.GameStateMgr.ActiveState as Battle3DState).CachePlaybackAsset(message.response.playback);
                }
                BattleListFrame.Instance.OppName = message.response.oppName;
                // The opponent table is rebuilt only when the list is non-empty, so a null or
                // empty list leaves the previous table untouched.
                if (message.response.opps != null && message.response.opps.Count > 0)
                {
                    DataSysBattleList bl = App.Game.DataSysMgr.GetDataSys((int)LBE.EDataSys.EDS_BATTLE_LIST) as DataSysBattleList;
                    bl.BattleItemInfos.Clear();

                    DataSysUser us = App.Game.DataSysMgr.GetDataSys((int)LBE.EDataSys.EDS_USER_INFO) as DataSysUser;
                    foreach (PBViewPVPOpponent b in message.response.opps)
                    {
                        BattleItemInfo info = new BattleItemInfo();
                        info.Opponent = b;
                        // Marks the entry whose user id equals the current player's own id as
                        // Self.
                        if (info.Opponent.userSimple.id == us.ViewUser.userInfo.id)
                        {
                            info.Self = true;
                        }
                        else
                        {
                            info.Self = false;
                        }
                        // The table is keyed by user id; for a duplicate id the first entry is
                        // kept and a warning is logged.
                        if (!bl.BattleItemInfos.ContainsKey(info.Opponent.userSimple.id))
                        {
                            bl.BattleItemInfos.Add(info.Opponent.userSimple.id, info);
                        }
                        else
                        {
                            Logger.LogWarning("key exsit!!!");
                        }
                    }
                }
            }
            else
            {
                // Three known error codes map to named log messages; any other code is logged as
                // its raw number.
                if (message.commonResponse.error == 451)
                {
                    Logger.Log("error_arena_not_found_opp");
                }
                else if (message.commonResponse.error == 452)
                {
                    Logger.Log("error_arena_already_attack");
                }
                else if (message.commonResponse.error == 453)
                {
                    Logger.Log("error_arena_defence_protocted");
                }
                else
                {
                    Logger.Log("error code:" + message.commonResponse.error);
                }
            }
        }
        #endregion

        #region Instance
        /// <summary>
        /// On success, wraps the playback, the current level config's LevelID and the
        /// special-battle flag in an InstanceLevelData, hands it to
        /// Battle3DState.PrepareInstanceData, and only then enters the battle. Failure is ignored.
        /// </summary>
        public static void HandlePBInstancePrepareMessageResponse(PBBaseMessage msg)
        {
            PBInstancePrepareMessage message = msg.instancePrepare;
            if (message.commonResponse.success)
            {
                PlaybackData p = message.response.playback;
                InstanceLevelData data = new InstanceLevelData(p, Battle3DState.CurrInstanceLevelConfig.LevelID, message.response.specialBattle);
                Battle3DState.PrepareInstanceData(data);
                Logger.LogYellow("InstancePrepareMessage Response");
                bool switchScene = false;
                // SwitchSceneOnClose is read from the map frame the player is using:
                // InstanceMapFrame when SkipBigMap is true, otherwise BigMapFrame. The two
                // EnterBattle calls below differ only in their fourth argument, which carries this
                // value.
                if (App.Game.DataSysMgr.DataSysUser.SkipBigMap())
                {
                    switchScene = InstanceMapFrame.Instance.SwitchSceneOnClose;
                }
                else
                {
                    switchScene = BigMapFrame.Instance.SwitchSceneOnClose;
                }

                if (switchScene)
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eInstance, p, true, true, true);
                }
                else
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eInstance, p, true, false, true);
                }
            }
        }
        /// <summary>
        /// Stores the instance fight result (score, stars, summary, rewards, hero level-ups and
        /// next-level data) and then signals that the result has arrived.
        /// </summary>
        public static void HandlePBInstanceFightMessageResponse(PBBaseMessage msg)
        {
            PBInstanceFightMessage message = msg.instanceFight;
            if (message.commonResponse.success)
            {
                BattleResultFrame.score = message.response.score;
                BattleResultFrame.starNum = message.response.star;
                if (message.response.summary != null)
                {
                    BattleResultFrame.Summary.leftWin = message.response.summary.leftWin;
                    BattleResultFrame.Summary.leftWarriorDead.Clear();
                    BattleResultFrame.Summary.leftWarriorDead.AddRange(message.response.summary.leftWarriorDead);
                    BattleResultFrame.Summary.rightWarriorDead.Clear();
                    BattleResultFrame.Summary.rightWarriorDead.AddRange(message.response.summary.rightWarriorDead);
                }
                else
                {
                    Logger.LogError("No Summary");
                }
                BattleResultFrame.rewards.Clear();
                foreach (PBViewReward r in message.response.reward)
                {
                    BattleResultFrame.rewards.Add(r.type);
                    BattleResultFrame.rewards.Add(r.count);
                    BattleResultFrame.rewards.Add(r.level);
                }
                BattleResultFrame.heroLevelUps.Clear();
                BattleResultFrame.heroLevelUps.AddRange(message.response.heroLevelUp);

                // A nextLevelId of 0 means there is no next level; NextLevelData is then set to
                // null so data from an earlier fight does not linger.
                if (message.response.nextLevelId != 0)
                {
                    DataSysPlayBackData.NextLevelData = new InstanceLevelData(message.response.nextLevelplayback, message.response.nextLevelId, message.response.nextLevelSpecialBattle);
                }
                else
                {
                    DataSysPlayBackData.NextLevelData = null;
                }
                // Set after every result field above has been written.
                Battle3DState.BattleResultMessageBack = true;
            }
        }
        #endregion

        #region Raid Instance
        /// <summary>
        /// Enters a raid-instance battle straight from the response playback, without building an
        /// InstanceLevelData.
        /// </summary>
        public static void HandlePBRaidInstancePrepareMessage(PBBaseMessage msg)
        {
            PBRaidInstancePrepareMessage message = msg.raidInstancePrepare;
            if (message.commonResponse.success)
            {
                Logger.LogYellow("HandlePBRaidInstancePrepareMessage");
                Battle3DState.EnterBattle(Battle3DState.EBattleType.eRaidInstance, message.response.playback, true, false, true);
            }
        }
        /// <summary>
        /// Raid rewards are only logged, not copied into BattleResultFrame.rewards; the whole
        /// response goes to EventAdventrueResultFrame.FightResult instead.
        /// </summary>
        public static void HandlePBRaidInstanceFightMessage(PBBaseMessage msg)
        {
            PBRaidInstanceFightMessage message = msg.raidInstanceFight;
            if (message.commonResponse.success)
            {
                foreach (PBViewReward r in message.response.reward)
                {
                    Logger.LogYellow("Reward: type = " + r.type + " count = " + r.count);
                }

                EventAdventrueResultFrame.Instance.FightResult = message.response;

                Battle3DState.BattleResultMessageBack = true;

                // Only when CurrRaidType is 3 is the next playback also kept in the
                // event-adventure data system.
                if (Battle3DState.CurrRaidType == 3)
                {
                    DataSysEventAdventure ds = (DataSysEventAdventure)App.Game.DataSysMgr.GetDataSys((int)LBE.EDataSys.EDS_EVENT_ADVENTURE);
                    ds.NextPlayback = message.response.nextPlayback;
                }
            }
        }
        #endregion

        #region Elite
        public static void HandlePBEliteInstancePrepareMessage(PBBaseMessage msg) { }
        public static void HandlePBEliteInstanceFightMessage(PBBaseMessage msg) { }
        #endregion

        #region TowerRaid
        /// <summary>
        /// Unlike the other handlers, this one replaces the BattleResultFrame.Summary reference
        /// with the response's summary object instead of copying fields, so a null summary in the
        /// response leaves Summary null.
        /// </summary>
        public static void HandleTowerRaidFightMessage(PBBaseMessage msg)
        {
            if (msg.raidTowerFight.commonResponse.success)
            {
                BattleResultFrame.Summary = msg.raidTowerFight.response.summary;
                BattleResultFrame.rewards.Clear();
                foreach (PBViewReward r in msg.raidTowerFight.response.reward)
                {
                    BattleResultFrame.rewards.Add(r.type);
                    BattleResultFrame.rewards.Add(r.count);
                    BattleResultFrame.rewards.Add(r.level);
                }
                Battle3DState.BattleResultMessageBack = true;
            }
        }
        #endregion
    }
}
