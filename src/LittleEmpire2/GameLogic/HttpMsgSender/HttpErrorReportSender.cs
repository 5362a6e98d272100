/*
 * Sends a client exception text to the server as a send_client_error message and leaves the reply
 * to HttpErrorReportHandler.
 */
namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.HttpMsgHandle;
    using ProtoBuf;
    using rpc;
    using System;

    public static class HttpErrorReportSender
    {
        public static void SendExceptionMessage(string exceptionContent, Action callback)
        {
            // The callback lives in a static field on the handler, so a second report sent before
            // the first reply replaces the first callback.
            HttpErrorReportHandler.ReportCallback = callback;

            // 发送消息
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBSendClientErrorMessage>();
            // The common request's version is overwritten with the fixed string "1.0.1" for this
            // message.
            httpMessage.commonRequest.version = "1.0.1";
            httpMessage.request.error = exceptionContent;
            var outerMessage = new PBBaseMessage();
            outerMessage.action = PBBaseMessage.Action.send_client_error;
            outerMessage.sendClientError = httpMessage;
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outerMessage, autoparam: false));
        }
    }
}
