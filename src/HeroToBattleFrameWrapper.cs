using UnityEngine;
using LBE;
using LBE.Data;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;

/// <summary>
/// Wrapper of another player's army: the owner's name (OtherName, else the visited player's, else that of the arena top
/// list's row viewed) and a row per unit of the army data ("Hero" + its place), with its name and level; the main hero
/// bears the owner's name.
/// </summary>
public class HeroToBattleFrameWrapper : MonoBehaviour
{
	public UILabel NameLabel;
	public UIGrid Grid;
	public GameObject HeroItem;

	void RefreshUI(HeroToBattleFrame frame)
	{
		PBViewUserSimple visited = (App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends).VisitUser;
		TopListItemInfo top;
		bool ranked = (App.Game.DataSysMgr.GetDataSys(DataSystemName.BattleList) as DataSysBattleList).TopListInfos.TryGetValue(frame.PVPRankId, out top);
		NameLabel.text = !string.IsNullOrEmpty(frame.OtherName) ? frame.OtherName : visited != null ? visited.name : ranked ? top.TopItem.name : string.Empty;
		ArmyInfo army = new ArmyInfo();
		army.Initiate(PlaybackElem.ToIntsInts(frame.ArmyData.ToArray()), frame.ArmyVersion);
		Grid.gameObject.RemoveAllChildren();
		for (int i = 0; i < army.AllWarriors.Count; i++)
		{
			WarriorInfo unit = army.AllWarriors[i];
			GameObject row = NGUITools.AddChild(Grid.gameObject, HeroItem);
			row.name = "Hero" + i;
			row.SetActive(true);
			string name = unit.Type == PublicConst.InitHero ? NameLabel.text : MultilanguageMgr.GetMutiText(App.Game.ConfigureMgr.GetWarriorConf(unit.Type).nameId);
			row.GetComponentInChildren<UILabel>().text = name + " Lv." + (unit.level + 1);
		}
		Grid.Reposition();
	}
}
