using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// One row of the arena top list: rank, name and power; a click shows that player's heroes.
/// </summary>
public class TopListItem : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel PowerLabel;
	private TopListItemInfo info;

	void InitTopItemInfo(TopListItemInfo info)
	{
		this.info = info;
		name = "Top" + info.TopItem.id;
		RankLabel.text = (info.TopItem.rank + 1).ToString();
		NameLabel.text = info.TopItem.name;
		PowerLabel.text = info.TopItem.power.ToString();
	}

	void OnClick()
	{
		App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new ViewHerosMsg(info));
	}
}
