/*
 * Builds and sends friend, blacklist, invite, friend-gift, user-search and profile requests, each
 * static method filling one typed message from HttpMessageBuilder and wrapping it in a
 * PBBaseMessage with a matching action tag and payload field. Some methods take their data from
 * arguments, others read the Friend or User data system through App.Game.DataSysMgr at call time,
 * so those systems must hold the expected types before such a method runs. Requests go out either
 * through HttpMgr.Instance.Request, with no reply handling here, or through
 * App.HttpManager.SendMessage, with or without a callback. The friend-gift methods all share
 * FRIEND_OPT_GIFT and differ only in operation code and id fields.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using rpc;
using System;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Static-only helper; the public constructor holds no state.
	/// </summary>
	class HttpSocialSender
	{
		public HttpSocialSender()
		{

		}

		public static void SendGetFriendGiftListRequset()
		{
			PBGetFriendGiftMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetFriendGiftMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GET_FRIEND_GIFT;
			sendMsg.getFriendGift = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendGetFriendGiftListRequset");
		}

		public static void SendGetAroundPlayerListRequset()
		{
			PBGetRandomUserMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetRandomUserMessage>();

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.GET_RANDOM_USER;
			sendMsg.getRandomUser = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendGetAroundPlayerListRequset");
		}

		public static void SendAddBlackListRequset(long UserId)
		{
			PBFriendAddBlackMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendAddBlackMessage>();
			message.request.friendId = UserId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_ADD_BLACK;
			sendMsg.friendAddBlack = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendAddBlackListRequsetSendAddBlackListRequset");
		}

		public static void SendRemoveFromBlackListRequset(long UserId)
		{
			PBFriendRemBlackMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendRemBlackMessage>();
			message.request.friendId = UserId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_REM_BLACK;
			sendMsg.friendRemBlack = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendRemoveFromBlackListRequset");
		}

		/// <summary>
		/// Sends the same INVITE_FRIEND request as SendInviteFriendRequest, but via HttpMgr and
		/// without a callback.
		/// </summary>
		public static void SendAddFriendRequset(long FriendId)
		{
			PBInviteFriendMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBInviteFriendMessage>();
			message.request.friendId = FriendId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.INVITE_FRIEND;
			sendMsg.inviteFriend = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendAddFriendRequsetSendAddFriendRequset");
		}

		/// <summary>
		/// Callback variant of SendAddFriendRequset; the caller's callback is passed to
		/// App.HttpManager.SendMessage.
		/// </summary>
		public static void SendInviteFriendRequest(long FriendId, Action<PBBaseMessage, PBBaseMessage> callback)
		{
			PBInviteFriendMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBInviteFriendMessage>();
			message.request.friendId = FriendId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.INVITE_FRIEND;
			sendMsg.inviteFriend = message;
			App.HttpManager.SendMessage(sendMsg, callback);
			Logger.Log("SendInviteFriendRequest: id " + FriendId);
		}

		public static void SendDeleteFriendRequset(long FriendId)
		{
			PBDeleteFriendMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBDeleteFriendMessage>();
			message.request.friendId = FriendId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.DELETE_FRIEND;
			sendMsg.deleteFriend = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendDeleteFriendRequsetSendDeleteFriendRequset");
		}

		public static void SendVisitUserRequset(long FriendId)
		{
			PBVisitUserMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBVisitUserMessage>();
			// The given id is sent as userId; nothing in this method limits it to users on the
			// friend list.
			message.request.userId = FriendId;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.VISIT_USER;
			sendMsg.visitUser = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendVisitUserRequsetSendVisitUserRequset: " + FriendId);
		}

		public static void SendAgreeInviteRequset(long Id)
		{
			PBAgreeInviteMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBAgreeInviteMessage>();
			// The inviter list is cleared before adding, so the request carries exactly the one id
			// given, whatever the built message already held.
			message.request.inviter.Clear();

			message.request.inviter.Add(Id);
			// true marks the single-inviter form; SendAgreeAllInviteRequset sends the same action
			// with false.
			message.request.isTargetInviter = true;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.AGREE_INVITE;
			sendMsg.agreeInvite = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendAgreeInviteRequset");
		}

		/// <summary>
		/// Sends every id in Id, in list order, as inviters; an empty list still sends a request
		/// with no inviters. It goes through App.HttpManager.SendMessage without a callback, unlike
		/// the single-invite path.
		/// </summary>
		public static void SendAgreeAllInviteRequset(List<long> Id)
		{
			PBAgreeInviteMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBAgreeInviteMessage>();
			message.request.inviter.Clear();

			message.request.inviter.AddRange(Id);
			message.request.isTargetInviter = false;
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.AGREE_INVITE;
			sendMsg.agreeInvite = message;
			App.HttpManager.SendMessage(sendMsg);
            Logger.Log("SendAgreeAllInviteRequset");
		}

		/// <summary>
		/// Collects every friend whose HasSendGift is false and sends them all in one
		/// FRIEND_OPT_GIFT request with operation 1. Example: with three friends of whom two
		/// already have HasSendGift set, one id is added, hasNum ends at 1 and the request is sent.
		/// </summary>
		public static void SendAllFriendPowerRequset()
		{
			PBFriendOptGiftMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();

			// Needs the Friend data system to be a DataSysFriends; otherwise as yields null and
			// reading Friends throws.
			DataSysFriends DataSysFriendManager = App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends;
			int hasNum = 0;
			foreach (FriendInfo friend in DataSysFriendManager.Friends.Values)
			{
				if (!friend.HasSendGift)
				{
					message.request.sendFriendId.Add(friend.User.id);
					++hasNum;
                }
			}

			// Checked before hasNum so that having no friends at all shows text_1478 rather than
			// text_1477, since with no friends the loop adds nothing and hasNum is also 0. In
			// either case the method returns after the toast and nothing is sent.
			if(DataSysFriendManager.Friends.Values.Count == 0)
			{
				UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1478"));
				return;
			}

			if(hasNum == 0)
			{
				UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1477"));
				return;
			}

			// Operation 1 is the code both sending methods here use; GetFriendPowerRequset uses 2
			// and GetAllFriendPowerRequset uses 3.
			message.request.operation = 1;
			
			
			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_OPT_GIFT;
			sendMsg.friendOptGift = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendAllFriendPowerRequset");
		}

		/// <summary>
		/// Sends operation 1 for a single friend id without checking HasSendGift, unlike the
		/// all-friends version above.
		/// </summary>
		public static void SendFriendPowerRequset(long Id)
		{
			PBFriendOptGiftMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();

			message.request.operation = 1;
			message.request.sendFriendId.Add(Id);

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_OPT_GIFT;
			sendMsg.friendOptGift = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendFriendPowerRequset");
		}

		public static void GetFriendPowerRequset(long Id, long GiftId)
		{
			PBFriendOptGiftMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();

			// Operation 2 names one friend in friendId and one gift in giftId.
			message.request.friendId = Id;
			message.request.operation = 2;
			message.request.giftId.Add(GiftId);

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_OPT_GIFT;
			sendMsg.friendOptGift = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("GetFriendPowerRequset");
		}

		public static void GetAllFriendPowerRequset()
		{
			PBFriendOptGiftMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();

			
			// Operation 3 sends friendId 0 and lists gift ids instead of naming a friend.
			message.request.friendId = 0;
			message.request.operation = 3;

			DataSysFriends DataSysFriendManager = App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends;
			// The gift ids are whatever DataSysFriends.GetGiftIds returns at call time; if that is
			// an empty collection, the request still goes out with none.
			message.request.giftId.AddRange(DataSysFriendManager.GetGiftIds());

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FRIEND_OPT_GIFT;
			sendMsg.friendOptGift = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("GetAllFriendPowerRequset");
		}
		/// <summary>
		/// Adds every id in Ids, in list order, as inviters in a single REJECT_INVITE request.
		/// </summary>
		public static void SendRejectInviteRequset(List<long> Ids)
		{
			PBRejectInviteMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBRejectInviteMessage>();
			message.request.inviter.AddRange(Ids);

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.REJECT_INVITE;
			sendMsg.rejectInvite = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendRejectInviteRequsetSendRejectInviteRequset");
		}

		public static void SendHelpSpeedUpRequset(long UserId, long BuildingId)
		{
		}

		public static void SendFindUserRequset(string Name)
		{
			PBFindUserMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBFindUserMessage>();
			// The name is sent exactly as given; no trimming or empty check happens here.
			message.request.name = Name;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.FIND_USER;
			sendMsg.findUser = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendFindUserRequsetSendFindUserRequset:" + Name);
		}
		public static void SendExtendFriendRequset()
		{
			DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysId.User) as DataSysUser;
			PBEnlargeFriendMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnlargeFriendMessage>();
			// The number sent comes from ViewUser.addFriend rather than a parameter, so it is
			// whatever DataSysUser holds at call time.
			message.request.addFriendNum = user.ViewUser.addFriend;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.ENLARGE_FRIEND;
			sendMsg.enlargeFriend = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendExtendFriendRequsetSendExtendFriendRequset");
		}
		/// <summary>
		/// Takes no argument and sends the icon already stored in ViewUser.userInfo.icon, so a
		/// caller changing the icon has to write the new value there before calling.
		/// </summary>
		public static void SendChangeHeadIconRequset()
		{
			DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysId.User) as DataSysUser;
			PBChangeIconMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBChangeIconMessage>();
			message.request.gid = user.ViewUser.userInfo.icon;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CHANGE_ICON;
			sendMsg.changeIcon = message;
			HttpMgr.Instance.Request(new HttpMsg(sendMsg));
			Logger.Log("SendChangeHeadIconRequsetSendChangeHeadIconRequset");
		}

		public static void SendChangeSignRequset(string newSign)
		{
			PBChangeSignMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBChangeSignMessage>();
			message.request.sign = newSign;

			PBBaseMessage sendMsg = new PBBaseMessage();
			sendMsg.action = PBBaseMessage.Action.CHANGE_SIGN;
			sendMsg.changeSign = message;
			// The local sign is updated only inside the callback, when App.HttpManager invokes it,
			// not at send time; the lambda captures newSign for that moment.
			App.HttpManager.SendMessage(sendMsg, (req, resp) =>
			{
				App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sign = newSign;
			});
			Logger.Log("SendChangeSignRequsetSendChangeSignRequset");
		}
	}
}
