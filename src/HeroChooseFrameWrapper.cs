using System.Collections.Generic;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the hero choice: one button per hero at home other than the one on the hero screen, named
/// "Hero" + its id, with its name and level; pressing it puts that hero on the hero screen.
/// </summary>
public class HeroChooseFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> items = new List<GameObject>();

	void InitUI()
	{
		items.ForEach(Destroy);
		items.Clear();
		HeroListFrameWrapper.Fill(Grid, ItemTemplate, items, App.Game.DataSysMgr.DataSysUser.ViewUser.heroes.FindAll(e => e.pos == 0 && e.id != HeroInformationFrame.Hero.id), Choose);
	}

	void Choose(PBViewHero hero)
	{
		HeroInformationFrame.HeroID = hero.id;
		HeroInformationFrame.Hero = hero;
		App.Game.GUIFrameMgr.DeActive(GUIFrameID.HeroChooseFrame, false);
		HeroInformationFrame.Instance.Refresh();
	}
}
