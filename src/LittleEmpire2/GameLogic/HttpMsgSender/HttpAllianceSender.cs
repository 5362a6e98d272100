using System;
using LittleEmpire2.Base.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Alliance war requests; HttpAllianceHandle handles the replies.
	/// </summary>
	public class HttpAllianceSender
	{
		public static void SendPBAllianceWarFightMessage(long oppId, view.PBViewLayout layout)
		{
			PBAllianceWarFight message = HttpMessageBuilder.Instance.BuildCommonMessage<PBAllianceWarFight>();
			message.request.oppId = oppId;
			message.request.layout = layout;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.allianceWarFight;
			sendMsg.allianceWarFight = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendPBAllianceWarFightMessage oppId:" + oppId);
		}

		/// <summary>
		/// allianceId 0 asks for the player's own alliance. Without a callback the reply goes to the map handler.
		/// </summary>
		public static void SendPBAllianceWarMapMessage(long allianceId, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBAllianceWarMap message = HttpMessageBuilder.Instance.BuildCommonMessage<PBAllianceWarMap>();
			message.request.allianceId = allianceId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.allianceWarMap;
			sendMsg.allianceWarMap = message;
			HttpMsg msg = new HttpMsg(sendMsg);
			msg.callback = callback;
			HttpMgr.Instance.Request(msg);
			Logger.Log("SendPBAllianceWarMapMessage allianceId:" + allianceId);
		}
	}
}
