using LittleEmpire2.Base.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// The loot (grab) fight request.
	/// </summary>
	public class HttpLootListSender
	{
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
