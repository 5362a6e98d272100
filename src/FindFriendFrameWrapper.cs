using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;

/// <summary>
/// Wrapper of the player finder: a row per player found around ("Player" + id), with a button that asks them to be a
/// friend unless they are one; and the name typed into NameInput, which the search button looks up.
/// </summary>
public class FindFriendFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject PlayerItem;
	public UILabel NameInput;

	void RefreshUI(FindFriendFrame frame)
	{
		DataSysFriends data = App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends;
		Grid.gameObject.RemoveAllChildren();
		foreach (AroundPlayerInfo player in data.Players.Values)
		{
			long id = player.User.id;
			GameObject row = UIUtils.AddRow(Grid, PlayerItem, "Player" + id, player.User.name);
			GameObject add = row.transform.Find("Add").gameObject;
			add.SetActive(!data.Friends.ContainsKey(id));
			UIEventListener.Get(add).onClick = go => HttpSocialSender.SendAddFriendRequset(id);
		}
		Grid.Reposition();
	}

	void OnSearch()
	{
		HttpSocialSender.SendFindUserRequset(NameInput.text);
	}
}
