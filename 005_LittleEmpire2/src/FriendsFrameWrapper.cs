using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the friends screen: one line per friend, marked when a gift was sent to them today.
/// </summary>
public class FriendsFrameWrapper : MonoBehaviour
{
	public UILabel ListLabel;

	void RefreshUI(FriendsFrame frame)
	{
		DataSysFriends friends = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FRIENDS) as DataSysFriends;
		StringBuilder text = new StringBuilder();
		foreach (FriendInfo friend in friends.Friends.Values)
		{
			text.AppendLine(friend.User.name + (friend.HasSendGift ? " *" : string.Empty));
		}
		ListLabel.text = text.ToString();
	}
}
