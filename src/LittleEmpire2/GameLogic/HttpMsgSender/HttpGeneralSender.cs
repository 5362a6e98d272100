/*
 * Sends a sync request to the server only while the user holds a token, routing the reply through
 * HttpNoErrorMessageBoxCallback with error checking on.
 */
namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    using DataModel;
    using DataSystem;
    using GameLogic.Network.Http;
    using HttpMsgHandle;
    using ProtoBuf;
    using rpc;
    using System;
    using UnityEngine;
    using Object = UnityEngine.Object;

    public static class HttpGeneralSender
    {
        public static void SendSyncRequest()
        {
            // Only a null token cancels the sync; an empty token string still passes this check
            // and sends.
            if (DataSysUser.Token != null)
            {
                // 构造 Request
                var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBSyncMessage>();

                var outterMessage = new PBBaseMessage();
                outterMessage.action = PBBaseMessage.Action.sync;
                outterMessage.sync = httpMessage;

                // A non-empty GooglePlatform.ReferSource is reset to null just before the sync is
                // sent; it is not put into the message here.
                if (!string.IsNullOrEmpty(GooglePlatform.ReferSource))
                {
                    GooglePlatform.ReferSource = null;
                }

                // 发送消息
                App.HttpManager.SendMessage(outterMessage, new HttpNoErrorMessageBoxCallback(checkError: true));
            }
            else
            {
                Logger.Log("[Sync Req] Null token detected, sync canceled.");
            }

        }
    }
}
