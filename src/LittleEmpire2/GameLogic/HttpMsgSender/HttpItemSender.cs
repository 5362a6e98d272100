/*
 * Builds shop-purchase and item-use requests on the common message, fills their fields, and queues
 * each on HttpMgr without a callback.
 */
using LittleEmpire2.Base.NetWork;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Shop purchases and item use; HttpItemHandle handles the replies.
	/// </summary>
	public class HttpItemSender
	{
		/// <summary>
		/// The gid of the last purchase sent, which the buy reply handler reads.
		/// </summary>
		public static int CurrentBuyItemGid;

		public static void SendBuyItemRequset(int gid, int buyType, int count, long levelId = 0)
		{
			// This is set before the request is queued, so the reply handler sees this gid. A
			// second purchase sent before the first reply arrives overwrites it.
			CurrentBuyItemGid = gid;
			PBItemBuyMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBItemBuyMessage>();
			message.request.gid = gid;
			message.request.buyType = buyType;
			message.request.count = count;
			// levelId is always written, so the default of 0 is sent as a value rather than left
			// unset.
			message.request.levelId = levelId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.itemBuy;
			sendMsg.itemBuy = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendBuyItemRequset gid:" + gid + " count:" + count);
		}

		public static void SendPBItemUseMessage(long itemId, int count, long targetId = 0)
		{
			PBItemUseMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBItemUseMessage>();
			message.request.itemId = itemId;
			message.request.count = count;
			// targetId is written even when it keeps its default of 0.
			message.request.targetId = targetId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.itemUse;
			sendMsg.itemUse = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendPBItemUseMessage id:" + itemId + " count:" + count);
		}
	}
}
