/*
 * Builds and sends HTTP requests for activities: phone-charge rewards, invite codes, server-party
 * task rewards, activity rewards and ranks, and activity refreshes. Every sender creates the typed
 * request through HttpMessageBuilder.BuildCommonMessage and fills its fields. It then wraps it in
 * a PBBaseMessage whose action enum must match the field that was set, and hands it to
 * App.HttpManager.SendMessage. The invite-code and phone-charge senders read activity 1026 from
 * DataSysUser for the activity id. Some senders put their UI follow-up inside an inline
 * HttpCallback, while the last three let the caller pass the callbacks.
 */
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.Network.Http;
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI;
using rpc;
using System.Linq;
using view;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public class HttpActivitySender
    {
        public HttpActivitySender()
        {

        }

        public static void SendCompletePhoneChargeActivityMessage(int subType, GameObject button)
        {
            PBChargeGetRewardMessage req = HttpMessageBuilder.Instance.BuildCommonMessage<PBChargeGetRewardMessage>();
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysUser) as DataSysUser;
            // The activity id is looked up from the user's activity data for 1026 rather than
            // passed in by the caller.
            PBViewUserActivity act = dataSysUser.GetActivity(1026);
            req.request.activityId = act.activityId;
            req.request.subType = subType;
            // The cached channel token is split on commas into separate key/value pieces, and
            // empty pieces are skipped.
            string[] channelToken=ChannelLoginController.Instance.cachedChannelToken.Split(',');
            Logger.Log("cachedChannelToken received");
            foreach (string str in channelToken)
            {
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                    // Each piece is cut at double quotes: key is the text between the 1st and 2nd
                    // quote, val the text between the 3rd and 4th. For example, "utk":"abc" gives
                    // key utk and val abc. A non-empty piece needs at least four double quotes, or
                    // Substring receives a length of -1 and throws ArgumentOutOfRangeException.
                    var str1 = str.Substring(str.IndexOf('"')+1);
                    var key = str1.Substring(0,str1.IndexOf('"'));
                    str1 =str1.Substring(str1.IndexOf('"')+1);
                    str1 = str1.Substring(str1.IndexOf('"')+1);
                    var val = str1.Substring(0,str1.IndexOf('"'));
                // Keys are matched with Contains, not equality, so any key that includes utk or
                // cid sets the matching request field. If a key appears twice, the later value
                // wins.
                if (key.Contains("utk"))
                {
                    req.request.elnolinToken = val;
                    Logger.Log("elnolinToken set");
                }
                else if (key.Contains("cid"))
                {
                    req.request.elnolinChannelId = val;
                    Logger.Log("elnolinChannelId:" + val);
                }
            }
            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.CHARGE_GET_REWARD;
            pbmd.chargeGetReward = req;
            // On success the button passed in is hidden and a confirmation dialog with text_1487
            // is shown. The second lambda, used by SendGetActivityReward for errors, does nothing
            // here.
            App.HttpManager.SendMessage(pbmd, new HttpCallback((PBBaseMessage reqAwd, PBBaseMessage respAwd) =>
            {
                button.SetActive(false);
                UICommon.ShowCommonDlg(MultilanguageMgr.GetMutiText("text_1487"), (bool confirm) =>
                {
                });
            }, (PBBaseMessage reqAwd, PBBaseMessage respAwd) =>
            {
            }));
            Logger.Log("SendCompletePhoneChargeActivityMessage,id:" + act.activityId);
        }

        public static void GetSelfActivationCode(int activityID)
        {
            PBChargeGetSelfInviteCodeMessage req = HttpMessageBuilder.Instance.BuildCommonMessage<PBChargeGetSelfInviteCodeMessage>();
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysUser) as DataSysUser;
            PBViewUserActivity act = dataSysUser.GetActivity(1026);
            req.request.activityId = act.activityId;
            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.CHARGE_GET_SELF_INVITE_CODE;
            pbmd.chargeGetSelfInviteCode = req;
            App.HttpManager.SendMessage(pbmd, new HttpCallback((PBBaseMessage reqAwd, PBBaseMessage respAwd) =>
            {
                // The invite code from the response is inserted into the text_1502 template, and
                // the result is handed to LaunchWeiXin.
                PBChargeGetSelfInviteCodeMessage refreshMessageFinal = respAwd.chargeGetSelfInviteCode;
                ChannelDockingManager.Instance.LaunchWeiXin(string.Format(MultilanguageMgr.GetMutiText("text_1502"), refreshMessageFinal.response.inviteCode));
            }));
        }

        public static void UseActivationCode(string code)
        {
            PBChargeSetInviteCodeMessage req = HttpMessageBuilder.Instance.BuildCommonMessage<PBChargeSetInviteCodeMessage>();
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysConstant.DataSysUser) as DataSysUser;
            PBViewUserActivity act = dataSysUser.GetActivity(1026);
            req.request.activityId = act.activityId;
            req.request.inviteCode = code;
            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.CHARGE_SET_INVITE_CODE;
            pbmd.chargeSetInviteCode = req;
            App.HttpManager.SendMessage(pbmd, new HttpCallback((PBBaseMessage reqAwd, PBBaseMessage respAwd) =>
            {
                // On success the activation-code frame is closed and a toast is shown. The
                // activity frame is refreshed only if it is open.
                App.Game.GUIFrameMgr.DeActive(GUIFrameConstant.ActivationCodeFrame);
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1524"),0);
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ActivityFrame))
                {
                    ActivityFrame.Instance.Refresh();
                }
            }));
            Logger.Log("UseActivationCode:" + code);
        }

        public static void GetServerPartyTaskReward(int taskGid)
        {
            PBGetNewerTaskRewardMessage req = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetNewerTaskRewardMessage>();
            req.request.taskGid = taskGid;
            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.GET_NEWER_TASK_REWARD;
            pbmd.getNewerTaskReward = req;
            App.HttpManager.SendMessage(pbmd, new HttpCallback((PBBaseMessage reqAwd, PBBaseMessage respAwd) =>
            {
                // The task-reward popup appears only while the server-party frame is open. Its
                // contents come from the local task config for taskGid, not from the server
                // response.
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ServerPartyFrame))
                {
                    ServerPartyFrame.Instance.CallWapperFunction("RefreshUI");
                    config.PBNewerTaskConf conf = App.Game.ConfigureMgr.GetServerPartyTaskConf(taskGid);
                    if (conf != null)
                    {
                        // Each configured reward is copied into a new PBViewReward with its type,
                        // count and level, so ReceiveRewardFrame gets the same view type the
                        // server handlers pass it.
                        List<PBViewReward> rewards = new List<PBViewReward>();
                        foreach (config.PBConfReward reward in conf.rewards)
                        {
                            PBViewReward xReward = new PBViewReward();
                            xReward.type = reward.type;
                            xReward.count = reward.count;
                            xReward.level = reward.level;
                            rewards.Add(xReward);
                        }
                        // A config with no rewards opens no popup.
                        if (rewards.Count > 0)
                        {
                            ReceiveRewardFrame rewardFrame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameConstant.ReceiveRewardFrame);
                            rewardFrame.Rewards = rewards;
                            App.Game.GUIFrameMgr.Active(GUIFrameConstant.ReceiveRewardFrame);
                        }
                    }
                }
            }));
            Logger.Log("GetServerPartyTaskReward:" + taskGid);
        }

        public static void SendGetActivityReward(int activityID, int ruleId, System.Action<PBBaseMessage, PBBaseMessage> successCallback, System.Action<PBBaseMessage, PBBaseMessage> errorCallback)
        {
            PBGetActivityRewardMessage getActivityRewardRequest = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivityRewardMessage>();
            getActivityRewardRequest.request.activityId = activityID;
            getActivityRewardRequest.request.valueInt = ruleId;
            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.GET_ACTIVITY_REWARD;
            pbmd.getActivityReward = getActivityRewardRequest;
            // Both callbacks may be null; each is invoked only when supplied.
            App.HttpManager.SendMessage(pbmd, new HttpCallback((PBBaseMessage req, PBBaseMessage resp) =>
            {
                if (successCallback != null)
                    successCallback(req, resp);
            }, (PBBaseMessage req, PBBaseMessage resp) =>
            {
                if (errorCallback != null)
                    errorCallback(req, resp);
            }));
        }

        public static void SendGetActivityRank(int activityID, System.Action<PBBaseMessage,PBBaseMessage> callback)
        {
            PBGetActivityRankMessage getActivityRankRequest = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivityRankMessage>();
            getActivityRankRequest.request.activityId = activityID;

            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.GET_ACTIVITY_RANK;
            pbmd.getActivityRank = getActivityRankRequest;
            // The caller's callback is given directly to SendMessage without an HttpCallback
            // wrapper.
            App.HttpManager.SendMessage(pbmd, callback);
        }

        public static void SendRefreshActivityRequest(int activityID,System.Action<PBBaseMessage, PBBaseMessage> callback)
        {
            PBRefreshActivityMessage refreshActivityRequest = HttpMessageBuilder.Instance.BuildCommonMessage<PBRefreshActivityMessage>();
            refreshActivityRequest.request.activityId = activityID;

            PBBaseMessage pbmd = new PBBaseMessage();
            pbmd.action = PBBaseMessage.Action.REFRESH_CAMPAIGN;
            pbmd.refreshActivity = refreshActivityRequest;
            // The caller's callback takes the first HttpCallback slot. The ActivityFrame refresh
            // takes the second slot, the same slot SendGetActivityReward fills with its error
            // callback.
            App.HttpManager.SendMessage(pbmd, new HttpCallback(callback, (PBBaseMessage req, PBBaseMessage resp) => 
            {
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ActivityFrame))
                {
                    ActivityFrame.Instance.Refresh();
                }
            }));
        }
    }//class

}//end namespace
