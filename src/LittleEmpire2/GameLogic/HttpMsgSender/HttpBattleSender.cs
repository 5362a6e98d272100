/*
 * Builds and sends the client's battle requests: army layout, arena PvP fights, campaign-instance
 * prepare and fight, and raid prepare and fight. Each sender asks HttpMessageBuilder for a typed
 * message with its common fields filled, sets the request fields, wraps it in a PBBaseMessage
 * whose action tag names the payload, and hands it to HttpMgr with autoparam off; no reply is
 * handled here. Battle3DState is shared state: the raid prepare call records the raid type that
 * the raid fight call later sends, and the instance fight call writes back the star rating it
 * computes.
 */
namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    using DataSystem;
    using GameLogic.UI;
    using HttpMsgHandle;
    using LBE.Data;
    using ProtoBuf;
    using rpc;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using UnityEngine;

    internal class HttpBattleSender
    {
        /// <summary>
        /// Sends the given formation as the layout of a layout_army request; nothing else is set on
        /// the request in this method.
        /// </summary>
        public static void SendLayoutArmyMessageRequset(view.PBViewLayout formantion)
        {
            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBLayoutArmyMessage>();
            httpMessage.request.layout = formantion;
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.layout_army;
            outerMessage.layoutArmy = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
            Logger.Log("SendLayoutArmyMessageRequset");
        }

        public static void SendArenaPVPFightMessageRequset(long oppid, view.PBViewLayout formantion, long mailID)
        {
            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaPVPFightMessage>();
            httpMessage.request.oppId = oppid;
            httpMessage.request.layout = formantion;
            // -1 means there is no mail, and mailId is left as BuildCommonMessage created it; any
            // other value, such as 5012, is sent as the mail id.
            if (mailID != -1)
            {
                httpMessage.request.mailId = mailID;
            }
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.arena_pvp_fight;
            outerMessage.arenaPVPFight = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));

            // Skill and rune lists are not set in this method, so the log shows whatever the
            // request holds after BuildCommonMessage, each entry wrapped in spaces; e.g. skills 3
            // and 7 log as " 3  7 ".
            var skillstr = new StringBuilder();
            var runestr = new StringBuilder();
            httpMessage.request.skill.ForEach(item => skillstr.AppendFormat(" {0} ", item));
            httpMessage.request.rune.ForEach(item => runestr.AppendFormat(" {0} ", item));
            Logger.Log("SendArenaPVPFightMessageRequset, oppid:" + oppid + "  mailID:" + mailID + "  skills:" + skillstr + "  runes:" + runestr);
        }

        public static void InstancePrepareRequest(int levelID)
        {
            // If the artifact synthesis frame is open, its CacheStack runs before the prepare
            // request goes out.
            if (App.Game.GUIFrameMgr.IsActive(FrameId.ArtifactSynthesisFrame))
                ArtifactSynthesisFrame.Instance.CacheStack();

            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBInstancePrepareMessage>();
            httpMessage.request.levelId = levelID;
            Logger.LogYellow("Sending Instance Preparation w/ Level ID: " + levelID);
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.instance_prepare;
            outerMessage.instancePrepare = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
        }


        /// <summary>
        /// The level id comes from Battle3DState.CurrInstanceLevelConfig and the hero list from
        /// DataSysPlayBackData.fightHeros rather than from the parameters, so both must describe
        /// this battle when it is called.
        /// </summary>
        public static void InstanceFightRequest(PlaybackData playback, BattleResult result)
        {
            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBInstanceFightMessage>();
            // The Specified flag is set along with instanceMd5 so protobuf-net treats the optional
            // checksum field as present and serializes it.
            httpMessage.commonRequest.instanceMd5Specified = true;
            httpMessage.commonRequest.instanceMd5 = HttpMessageBuilder.MockupChecksum;
            httpMessage.request.levelId = GameState.Battle3DState.CurrInstanceLevelConfig.LevelID;
            httpMessage.request.playback = playback;
            httpMessage.request.type = result.IsLeftWin
                ? PBResultType.success
                : PBResultType.fail;
            httpMessage.request.heroLayoutData.AddRange(DataSysPlayBackData.fightHeros);
            // The star rating counts only left-side dead warriors that are heroes: 0 dead heroes
            // gives 3 stars, 1 gives 2, and 2 or more give 1; e.g. two dead heroes and ten dead
            // soldiers yield 1 star.
            int deadcount = 0;
            foreach (var warrior in result.LeftDeadWarriors)
            {
                if (warrior.IsHero)
                {
                    deadcount++;
                }
            }
            if (deadcount == 0)
            {
                httpMessage.request.star = 3;
            }
            else if (deadcount == 1)
            {
                httpMessage.request.star = 2;
            }
            else
            {
                httpMessage.request.star = 1;
            }
            // The rating is written to Battle3DState.InstanceStar when the request is sent, before
            // any server reply arrives.
            GameState.Battle3DState.InstanceStar = httpMessage.request.star;
            // The battle id is Unity's seconds since start, truncated to int: a Time.time of 125.7
            // gives 125, so two fights sent within the same second carry the same id.
            httpMessage.request.battleId = (int)Time.time;
            
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.instance_fight;
            outerMessage.instanceFight = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
            Logger.Log("DataSysPlayBackData.fightHeros: " + DataSysPlayBackData.fightHeros.Count);
        }

        /// <summary>
        /// The raid type is stored in Battle3DState.CurrRaidType before sending;
        /// RaidInstanceFightRequest reads that field, so this call must come first for the fight to
        /// report the same raid type.
        /// </summary>
        public static void RaidInstancePrepareRequest(int type,int difficulty, int instnum)
        {
            GameState.Battle3DState.CurrRaidType = type;
            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidInstancePrepareMessage>();
            httpMessage.request.type = type;
            httpMessage.request.difficulty = difficulty;
            Logger.LogYellow("RaidInstancePrepareRequest type: " + type + " diff "+difficulty );
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.raid_instance_prepare;
            outerMessage.raidInstancePrepare = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
        }

        /// <summary>
        /// Raid type and difficulty are read from Battle3DState instead of parameters and the
        /// heroes from DataSysPlayBackData.fightHeros; leftWin maps to the raid message's own
        /// nested PBResultType.
        /// </summary>
        public static void RaidInstanceFightRequest(PlaybackData playback, bool leftWin)
        {
            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidInstanceFightMessage>();
            httpMessage.request.type = GameLogic.GameState.Battle3DState.CurrRaidType;
            httpMessage.request.playback = playback;
            httpMessage.request.resultType = leftWin ? PBRaidInstanceFightMessage.PBResultType.success : PBRaidInstanceFightMessage.PBResultType.fail;
            httpMessage.request.heroLayoutData.AddRange(DataSysPlayBackData.fightHeros);
            httpMessage.request.difficulty = GameState.Battle3DState.RaidInstanceDifficulty;
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.raid_instance_fight;
            outerMessage.raidInstanceFight = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
        }

        public static void EliteInstancePrepareRequest(int id, int version)
        {
        }

        public static void EliteInstanceFightRequest(PlaybackData playback, bool leftWin, int levelID)
        {
        }
    }
}
