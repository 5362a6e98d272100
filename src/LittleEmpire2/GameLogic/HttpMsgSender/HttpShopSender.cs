/*
 * Builds and sends shop, purchase, reward, VIP and chat-cooldown requests to the server, one
 * static method per action. Each method asks HttpMessageBuilder for a typed message, fills its
 * request fields from the arguments or from cached game data, wraps it in a PBBaseMessage whose
 * action tag and matching payload field are set together, sends it, and writes a log line. Most
 * methods send through HttpMgr.Instance.Request and take no callback; SendBuyVipReward and
 * SendBuyColdDownRequest instead go through App.HttpManager.SendMessage with a callback the caller
 * supplies. BuyDiamondItem is the one method that also writes shared state, on
 * ChannelDockingManager, before anything is sent.
 */
using System;
using userconfigs;
using rpc;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;


namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Holds only static methods; the empty constructor creates an instance with no state, and none
	/// of the methods need one.
	/// </summary>
	public class HttpShopSender
	{
		public HttpShopSender()
		{

		}

		public static void MysteryShopExchangeRequest(int gid)
		{
			// The code writes into message.request straight after this call without creating it,
			// so it relies on the builder returning the message with its request object already
			// present.
			PBMysteryExchangeMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryExchangeMessage>();
			
			message.request.gid = gid;

			// The action value and the payload field must name the same request; when adding a
			// method by copying one of these, change both together.
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.MYSTERY_EXCHANGE;
			sendMsg.mysteryExchange = message;
			// Nothing in this method waits for or reads a reply; the call returns once the request
			// is handed to HttpMgr.
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendMysteryShopExchangeRequest");
		}
		public static void GemShopExchangeRequest(int gid)
		{
			PBGemShopExchangeMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemShopExchangeMessage>();

			message.request.gid = gid;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GEM_EXCHANGE;
			sendMsg.gemShopExchange = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("GemShopExchangeRequest");
		}

		/// <summary>
		/// iconType is passed straight through from Type; no range check is made here.
		/// </summary>
		public static void ShopIndicatorRequest(int Type)
		{
			PBClickRefreshIconMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBClickRefreshIconMessage>();

			message.request.iconType = Type;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CLICK_REFRESH_ICON;
			sendMsg.clickRefreshIcon = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("ShopIndicatorRequest");
		}

		public static void MysterShopAutoRefreshRequest()
		{
			// Requires the User data system to be a DataSysUser; if the lookup returns anything
			// else, as yields null and reading ViewUser throws NullReferenceException.
			DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysId.User) as DataSysUser;
			PBMysteryAutoRefreshMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryAutoRefreshMessage>();

			// The uid comes from the cached user view rather than a parameter, so it is whatever
			// DataSysUser holds at call time.
			message.request.uid = user.ViewUser.userInfo.id;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.MYSTERY_AUTO_REFRESH;
			sendMsg.mysteryAutoRefresh = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendMysteryShopAutoRefreshRequest: \t\tuid: " + message.request.uid);
		}

		/// <summary>
		/// Callers that omit the argument send the request with useMojo set to false.
		/// </summary>
		public static void MysteryShopRefreshRequest(bool useMojo = false)
		{
			PBMysteryRefreshMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBMysteryRefreshMessage>();
			message.request.useMojo = useMojo;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.MYSTERY_REFRESH;
			sendMsg.mysteryRefresh = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendMysteryShopRefreshRequest");
		}

		public static void GemShopRefreshRequest()
		{
            // The gem and crusade refreshes carry no request fields of their own; the message from
            // the builder is sent as it comes.
            PBGemShopRefreshMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGemShopRefreshMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GEM_REFRESH;
			sendMsg.gemShopRefresh = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("GemShopRefreshRequest");
		}

		public static void CrusadeShopRefreshRequest()
		{
			PBCrusadeShopRefreshMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeShopRefreshMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CRUSADE_REFRESH;
			sendMsg.crusadeShopRefresh = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("CrusadeShopRefreshRequest");
		}

		/// <summary>
		/// Records the purchase type, cast from conf.payMethod, and the item config on
		/// ChannelDockingManager before asking for an order id, so that shared state already
		/// describes this item when the order request goes out. Only the gid and the current
		/// channel string travel in the request itself.
		/// </summary>
		public static void BuyDiamondItem(userconfigs.PBMojoPriceConf conf)
		{
			ChannelDockingManager.Instance.LastPurchaseType = (ChannelDockingManager.PurchaseType)conf.payMethod;
			ChannelDockingManager.Instance.GetPurchaseManager().CurrentItemConf = conf;
			MysteryShopGetOrderId(conf.gid, ChannelDockingManager.Instance.GetCurrentChannel());
		}

		/// <summary>
		/// Private helper used only by BuyDiamondItem; it sends the gid and channel as a
		/// CREATE_PAYMENT_ORDER request.
		/// </summary>
		static void MysteryShopGetOrderId(int gid, string channel)
		{
			PBCreatePaymentOrderMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCreatePaymentOrderMessage>();
			message.request.gid = gid;
			message.request.channel = channel;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CREATE_PAYMENT_ORDER;
			sendMsg.createPaymentOrder = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("MysteryShopGetOrderId");
		}

		/// <summary>
		/// Shortcut for VerifyPurchaseReceipt with the source fixed to "appstore".
		/// </summary>
		public static void VerifyAppStoreReceipt(string receipt)
		{
			VerifyPurchaseReceipt("appstore", receipt);
		}

		public static void VerifyPurchaseReceipt(string type, string receipt)
		{
			PBPay3PartyReceiptMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBPay3PartyReceiptMessage>();
			message.request.source = type;
			message.request.receipt = receipt;
			// currency is not a parameter; it is read from ProductInfoManager.Instance.PriceLocale
			// at the moment of sending.
			message.request.currency = ProductInfoManager.Instance.PriceLocale;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.PAY_3PARTY_RECEIPT;
			sendMsg.pay3PartyReceipt = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("VerifyPurchaseReceipt: " + receipt);
			UnityEngine.Debug.Log("======== VerifyPurchaseReceipt type:" + type + " receipt:" + receipt);
		}

		public static void BattleShopExchangeRequest(int gid)
		{
			PBArenaShopExchangeMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaShopExchangeMessage>();

			message.request.gid = gid;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.ARENA_EXCHANGE;
			sendMsg.arenaShopExchange = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendBattleShopExchangeRequest");
		}

		public static void AllianceShopExchangeRequest(int gid)
		{
			PBAllianceShopExchangeMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBAllianceShopExchangeMessage>();

			message.request.gid = gid;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.ALLIANCE_EXCHANGE;
			sendMsg.allianceShopExchange = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("AllianceShopExchangeRequest");
		}

		public static void CrusadeShopExchangeRequest(int gid)
		{
			PBCrusadeShopExchangeMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeShopExchangeMessage>();

			message.request.gid = gid;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CRUSADE_EXCHANGE;
			sendMsg.crusadeShopExchange = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("CrusadeShopExchangeRequest");
		}

		/// <summary>
		/// Value goes into the request's valueInt field as given; the method does not interpret it.
		/// </summary>
		public static void GetActivityRewardRequest(int activityId, int Value)
		{
			PBGetActivityRewardMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivityRewardMessage>();
			message.request.activityId = activityId;
			message.request.valueInt = Value;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GET_ACTIVITY_REWARD;
			sendMsg.getActivityReward = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("GetActivityRewardRequest");
		}

		/// <summary>
		/// Sends the same BUY_VIP_REWARD request as SendBuyVipReward below, but through HttpMgr
		/// with no callback; use SendBuyVipReward when the caller needs to act on the reply.
		/// </summary>
		public static void BuyVipRequest(int Level)
		{
			PBBuyVipRewardMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBBuyVipRewardMessage>();

			message.request.vipLevel = Level;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.BUY_VIP_REWARD;
			sendMsg.buyVipReward = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("BuyVipRequest");
		}

		public static void SendBuyVipReward(int level, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBBuyVipRewardMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBBuyVipRewardMessage>();
			message.request.vipLevel = level;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.BUY_VIP_REWARD;
			sendMsg.buyVipReward = message;
			// This path hands the caller's callback, which takes two PBBaseMessage arguments, to
			// App.HttpManager instead of going through HttpMgr.
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("-->> SendBuyVipReward: level " + level);
		}

        /// <summary>
        /// Sends code as actCode in a GET_ACTIVATION_CODE_REWARD request, with no check on its
        /// content.
        /// </summary>
        public static void ChargeRewardRequest(string code)
        {
			PBGetActivationCodeRewardMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetActivationCodeRewardMessage>();
			message.request.actCode = code;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GET_ACTIVATION_CODE_REWARD;
			sendMsg.getActivationCodeReward = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("ChargeRewardRequest");
		}

		public static void OnSaleBuyRequest(int activityId, long ruleId)
		{
			PBOnSaleBuyMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBOnSaleBuyMessage>();
			message.request.activityId = activityId;
			// ruleId arrives as a long but the request field takes an int, so it is narrowed with
			// an explicit cast; values outside the int range do not arrive unchanged.
			message.request.ruleId = (int)ruleId;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.BUY_ON_SALE_ITEM;
			sendMsg.buyOnSaleItem = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("OnSaleBuyRequest");
		}

		/// <summary>
		/// Sends a CHAT_BUY_COLD_DOWN request for uid and passes callback to App.HttpManager, the
		/// same way SendBuyVipReward does.
		/// </summary>
		public static void SendBuyColdDownRequest(long uid, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBChatBuyColdDownMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBChatBuyColdDownMessage>();
			message.request.uid = uid;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CHAT_BUY_COLD_DOWN;
			sendMsg.ChatBuyColdDown = message;
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("-->> SendBuyColdDownRequest: uid " + uid);
		}
	}
}
