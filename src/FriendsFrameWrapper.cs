using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;

/// <summary>
/// Wrapper of the friends screen: a row per friend ("Friend" + id: visit, delete, and send a gift unless one was sent
/// today), per invite ("Invite" + id: accept, reject) and per gift received ("Gift" + friend id: take), and buttons
/// for all of them at once and for finding players; and the player's power, which taken gifts add to.
/// </summary>
public class FriendsFrameWrapper : MonoBehaviour
{
	public UIGrid FriendGrid;
	public GameObject FriendItem;
	public UIGrid InviteGrid;
	public GameObject InviteItem;
	public UIGrid GiftGrid;
	public GameObject GiftItem;
	public UILabel PowerLabel;

	private static DataSysFriends Data
	{
		get { return App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends; }
	}

	void RefreshUI(FriendsFrame frame)
	{
		DataSysFriends data = Data;
		PowerLabel.text = App.Game.DataSysMgr.DataSysUser.ViewUser.power.ToString();
		FriendGrid.gameObject.RemoveAllChildren();
		InviteGrid.gameObject.RemoveAllChildren();
		GiftGrid.gameObject.RemoveAllChildren();
		foreach (FriendInfo friend in data.Friends.Values)
		{
			long id = friend.User.id;
			GameObject row = UIUtils.AddRow(FriendGrid, FriendItem, "Friend" + id, friend.User.name);
			OnClick(row, "Visit", () => HttpSocialSender.SendVisitUserRequset(id));
			OnClick(row, "Delete", () => HttpSocialSender.SendDeleteFriendRequset(id));
			OnClick(row, "SendGift", () => HttpSocialSender.SendFriendPowerRequset(id));
			row.transform.Find("SendGift").gameObject.SetActive(!friend.HasSendGift);
		}
		foreach (InviteUserInfo invite in data.InviteUsers.Values)
		{
			long id = invite.User.id;
			GameObject row = UIUtils.AddRow(InviteGrid, InviteItem, "Invite" + id, invite.User.name);
			OnClick(row, "Accept", () => HttpSocialSender.SendAgreeInviteRequset(id));
			OnClick(row, "Reject", () => HttpSocialSender.SendRejectInviteRequset(new List<long> { id }));
		}
		foreach (PowerFriendInfo gift in data.PowerList.Values)
		{
			FriendInfo from;
			long id = gift.Gift.friendId, giftId = gift.Gift.id;
			GameObject row = UIUtils.AddRow(GiftGrid, GiftItem, "Gift" + id, data.Friends.TryGetValue(id, out from) ? from.User.name : string.Empty);
			OnClick(row, "Take", () => HttpSocialSender.GetFriendPowerRequset(id, giftId));
		}
		FriendGrid.Reposition();
		InviteGrid.Reposition();
		GiftGrid.Reposition();
	}

	private static void OnClick(GameObject row, string button, Action action)
	{
		UIEventListener.Get(row.transform.Find(button).gameObject).onClick = go => action();
	}

	void OnFindPlayers()
	{
		HttpSocialSender.SendGetAroundPlayerListRequset();
	}

	void OnSendAll()
	{
		HttpSocialSender.SendAllFriendPowerRequset();
	}

	void OnTakeAll()
	{
		HttpSocialSender.GetAllFriendPowerRequset();
	}

	void OnAcceptAll()
	{
		HttpSocialSender.SendAgreeAllInviteRequset(new List<long>(Data.InviteUsers.Keys));
	}
}
