using System.Collections.Generic;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of the hero list: one button per hero of the player, named "Hero" + its id, with its name
/// and level; pressing it opens the hero's screen.
/// </summary>
public class HeroListFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private bool comparePowerRank;
	private readonly List<GameObject> items = new List<GameObject>();

	void InitUI(bool comparePowerRank)
	{
		this.comparePowerRank = comparePowerRank;
		RefreshCurrentList();
	}

	/// <summary>
	/// With comparePowerRank the strongest come first: by level, then by stars.
	/// </summary>
	void RefreshCurrentList()
	{
		items.ForEach(Destroy);
		items.Clear();
		List<PBViewHero> heroes = new List<PBViewHero>(App.Game.DataSysMgr.DataSysUser.ViewUser.heroes);
		if (comparePowerRank)
		{
			heroes.Sort((a, b) => a.level != b.level ? b.level - a.level : b.upgrade - a.upgrade);
		}
		Fill(Grid, ItemTemplate, items, heroes, OpenHero);
	}

	/// <summary>
	/// One button per hero under the grid, named "Hero" + its id, with its name and level; pressing it gives the hero
	/// to onClick.
	/// </summary>
	public static void Fill(UIGrid grid, GameObject template, List<GameObject> items, List<PBViewHero> heroes, System.Action<PBViewHero> onClick)
	{
		foreach (PBViewHero hero in heroes)
		{
			PBViewHero shown = hero;
			items.Add(UIUtils.AddButton(grid, template, "Hero" + hero.id, hero.GetName() + " Lv." + (hero.level + 1), go => onClick(shown)));
		}
		grid.Reposition();
	}

	void OpenHero(PBViewHero hero)
	{
		HeroInformationFrame.HeroID = hero.id;
		HeroInformationFrame.Hero = hero;
		HeroInformationFrame.ShowState = 0;
		HeroInformationFrame.OpenFromHeroList = true;
		App.Game.GUIFrameMgr.Active(GUIFrameID.HeroInformationFrame);
	}
}
