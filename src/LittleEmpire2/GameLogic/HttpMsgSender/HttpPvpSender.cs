/*
 * Sends the arena opponent search and the top rank query. Neither request has fields of its own,
 * so each carries only the common token and config version.
 */
using LittleEmpire2.Base.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Arena opponent list and top rank requests; HttpPvpHandle handles the replies.
	/// </summary>
	public class HttpPvpSender
	{
		public static void SendFindPVPOpponentRequset()
		{
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.findPVPOpponent;
			// BuildCommonMessage gives an empty request with the common parameters already filled,
			// so nothing more is set before sending.
			sendMsg.findPVPOpponent = HttpMessageBuilder.Instance.BuildCommonMessage<PBFindPVPOpponentMessage>();
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendFindPVPOpponentRequset");
		}

		public static void SendGetPVPTopRankRequset()
		{
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.getPVPTopRank;
			sendMsg.getPVPTopRank = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetPVPTopRankMessage>();
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendGetPVPTopRankRequset");
		}
	}
}
