/*
 * Sends the crusade flow's requests to the server: changing crusade status, preparing the battle,
 * choosing an opponent, reporting fight results, asking for friend help and claiming the reward.
 * Every method builds a typed message through HttpMessageBuilder and wraps it in a PBBaseMessage
 * tagged with the matching action. Status change, prepare and reward go through
 * App.HttpManager.SendMessage with a reply callback, while choose-opponent, fight and friend go
 * through HttpMgr.Instance.Request with no callback here. Only the prepare call acts on its own
 * reply, storing the returned playbacks and entering the crusade battle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using rpc;
using ProtoBuf;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public class HttpCrusadeSender
    {
        private static Action<PBBaseMessage, PBBaseMessage> aft;

        //请求开始远征
        public static void SendPBCrusadeChangeStatusMessage(int operation, Action<PBBaseMessage, PBBaseMessage> successCallback)
        {
            PBCrusadeChangeStatusMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeChangeStatusMessage>();
            httpMessage.request.operation = operation;
            PBBaseMessage outMessage = new PBBaseMessage();
            outMessage.action = PBBaseMessage.Action.crusade_change_status;
            outMessage.crusadeChangeStatus = httpMessage;
            App.HttpManager.SendMessage(outMessage, successCallback, true);
            Logger.Log("SendPBCrusadeChangeStatusMessage");
        }

        //游戏加载准备
        public static void SendPBCrusadePrepareMessage()
        {
            PBCrusadePrepareMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadePrepareMessage>();
            //发送消息
            PBBaseMessage outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.crusade_prepare;
            outerMessage.crusadePrepare = httpMessage;
            // The reply handler does nothing unless commonResponse.success is true; on success it
            // stores the response's playbacks in the shared playback data system, and only then
            // reads that system's current crusade playback to enter an eCrusade battle.
            App.HttpManager.SendMessage(outerMessage, delegate (PBBaseMessage req, PBBaseMessage res)
            {  
                PBCrusadePrepareMessage message = res.crusadePrepare;                
                if (message.commonResponse.success)
                {
                    GameLogic.DataSystem.DataSysPlayBackData playbackData = App.Game.DataSysMgr.DataSysPlayback;
                    playbackData.SetCrusadePlaybacks(message.response.playbacks, false);
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade, playbackData.GetCurrentCrusadePlayback(), true, false, true);
                }
            }, true);
            Logger.Log("SendPBCrusadePrepareMessage");
        }

        //镜头拉远，选择对手
        public static void SendPBCrusadeChooseOpponentMessage(int oppId)
        {
            // The chosen opponent id goes into request.id; no reply is read in this method.
            PBCrusadeChooseOpponentMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeChooseOpponentMessage>();
            httpMessage.request.id = oppId;
            //发送消息
            PBBaseMessage outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.crusade_choose_opponent;
            outerMessage.crusadeChooseOpponent = httpMessage;
            HttpMgr.Instance.Request(new HttpMsg(outerMessage, autoparam: false));
            Logger.Log("SendPBCrusadeChooseOpponentMessage");
        }

        // 新的结算信息协议
        public static void SendPBCrusadeFightNewMessage(List<LBE.Data.PlaybackData> playbacks, List<view.PBBattleResultMessage> result)
        {
            PBCrusadeFightNewMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeFightNewMessage>();
            DataSystem.DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
            // The stage is read from the user's crusade.currentStage at call time, so it must
            // still name the stage that was fought. Both lists must be non-null since their Count
            // is read for the log; e.g. three playbacks and three results log "playbacks: 3
            // result: 3".
            int stage = dataSysUser.ViewUser.crusade.currentStage;
            httpMessage.request.stage = stage;
            httpMessage.request.playbacks.AddRange(playbacks);
            httpMessage.request.battleResults.AddRange(result);

            //发送消息
            PBBaseMessage outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.crusade_fight_new;
            outerMessage.crusadeFightNew = httpMessage;
            HttpMgr.Instance.Request(new HttpMsg(outerMessage, autoparam: false));
            Logger.Log("SendPBCrusadeFightMessage: stage: " + stage + " playbacks: " + playbacks.Count + " result: " + result.Count);
        }

        //好友助力
        public static void SendPBCrusadeFriendMessage()
        {
            PBCrusadeFriendMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeFriendMessage>();

            //发送消息
            PBBaseMessage outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.crusade_friend;
            outerMessage.crusadeFriend = httpMessage;
            HttpMgr.Instance.Request(new HttpMsg(outerMessage, autoparam: false));
            Logger.Log("SendPBCrusadeFriendMessage");
        }

        //领取奖励，战斗结束点击关闭按钮
        public static void SendPBCrusadeRewardMessage(Action<PBBaseMessage, PBBaseMessage> successCallback)
        {
            PBCrusadeRewardMessage httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeRewardMessage>();

            //发送消息
            PBBaseMessage outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.crusade_reward;
            outerMessage.crusadeReward = httpMessage;
            App.HttpManager.SendMessage(outerMessage, successCallback, true);
        }
    }
}
