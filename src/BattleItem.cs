using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// One opponent of the arena list: name, rank and power, and a button that challenges them.
/// </summary>
public class BattleItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel RankLabel;
	public UILabel PowerLabel;
	private BattleItemInfo info;

	void InitBattleItemInfo(BattleItemInfo info)
	{
		this.info = info;
		name = "Opponent" + info.Opponent.userSimple.id;
		NameLabel.text = info.Opponent.userSimple.name;
		RankLabel.text = (info.Opponent.pvpRank.rank + 1).ToString();
		PowerLabel.text = info.Opponent.powerRank.ToString();
	}

	void OnFight()
	{
		App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new PvpWithOtherMsg(info));
	}
}
