using System;
using System.Collections.Generic;
using LittleEmpire2.Base.NetWork;
using rpc;
using view;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// The loot (grab) requests: the players holding a fragment, and the fight.
	/// </summary>
	public class HttpLootListSender
	{
		/// <summary>
		/// Asks for the players holding the fragment; a successful reply gives them to shown.
		/// </summary>
		public static void SendFindOppsRequest(int fragmentId, Action<List<PBViewPVPOpponent>> shown)
		{
			PBArenaGrabFindOppsMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaGrabFindOppsMessage>();
			message.request.fragmentId = fragmentId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.arenaGrabFindOpps;
			sendMsg.arenaGrabFindOpps = message;
			App.HttpManager.SendMessage(sendMsg, (req, resp) =>
			{
				if (resp.arenaGrabFindOpps.commonResponse.success)
				{
					shown(resp.arenaGrabFindOpps.response.opps);
				}
			});
		}

		/// <summary>
		/// A mailId of -1 means the fight is not tied to a mail and is left unset.
		/// </summary>
		public static void SendLootRequest(long oppId, view.PBViewLayout layout, int fragmentId, long mailId)
		{
			PBArenaGrabFightMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaGrabFightMessage>();
			message.request.oppId = oppId;
			message.request.layout = layout;
			message.request.fragmentId = fragmentId;
			if (mailId != -1)
			{
				message.request.mailId = mailId;
			}

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.arenaGrabFight;
			sendMsg.arenaGrabFight = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg, autoparam: false));
			Logger.Log("SendLootRequest oppId:" + oppId + " fragmentId:" + fragmentId + " mailID:" + mailId);
		}
	}
}
