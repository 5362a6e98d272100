using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// One row of the arena top list; a click shows that player's heroes.
/// </summary>
public class TopListItem : MonoBehaviour
{
	private TopListItemInfo info;

	void InitTopItemInfo(TopListItemInfo info)
	{
		this.info = info;
	}

	void OnClick()
	{
		App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new ViewHerosMsg(info));
	}
}
