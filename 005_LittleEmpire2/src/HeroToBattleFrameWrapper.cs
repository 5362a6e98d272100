using System.Collections.Generic;
using LBE;
using LBE.Data;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the heroes screen showing another player's army: a tile for each hero, with its name and level.
/// </summary>
public class HeroToBattleFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject HeroItem;
	private List<GameObject> tiles = new List<GameObject>();

	void RefreshUI(HeroToBattleFrame frame)
	{
		tiles.ForEach(DestroyImmediate);
		tiles.Clear();
		ArmyInfo army = new ArmyInfo();
		army.Initiate(PlaybackElem.ToIntsInts(frame.ArmyData.ToArray()), frame.ArmyVersion);
		foreach (WarriorInfo hero in army.AllWarriors.FindAll(e => e.IsHero))
		{
			GameObject tile = (GameObject)Instantiate(HeroItem);
			tile.name = "Hero" + hero.Type;
			tile.transform.parent = Grid.transform;
			tile.SetActive(true);
			tile.transform.Find("Name").GetComponent<UILabel>().text = MultilanguageMgr.GetMutiText(App.Game.ConfigureMgr.GetWarriorConf(hero.Type).nameId);
			tile.transform.Find("Level").GetComponent<UILabel>().text = "Lv." + hero.level;
			tiles.Add(tile);
		}
		Grid.Reposition();
	}
}
