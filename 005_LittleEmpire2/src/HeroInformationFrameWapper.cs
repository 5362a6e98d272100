using UnityEngine;
using view;
using LittleEmpire2.GameLogic.DataSystem.Extension;

/// <summary>
/// Wrapper of the hero screen: the hero's name and level, the tab pages, the mastery panel, and the
/// five equipment slots (weapon, cloth, armet, left and right decoration).
/// </summary>
public class HeroInformationFrameWapper : MonoBehaviour
{
	public GameObject[] HeroEquips;
	public GameObject[] Tabs;
	public GameObject MasterPanel;
	public UILabel NameLabel;
	public UILabel LevelLabel;

	/// <summary>
	/// The slot's tween plays while its equipment is below the player's level, that is, while it
	/// can still be enhanced.
	/// </summary>
	public void PlayAttTween(int slot, long equipId, int equipLevel, int userLevel)
	{
		UITweener tween = HeroEquips[slot].GetComponentInChildren<UITweener>();
		tween.enabled = equipId != 0 && equipLevel < userLevel;
		if (tween.enabled)
		{
			tween.PlayForward();
		}
		else
		{
			tween.ResetToBeginning();
		}
	}

	void SetHeroAttr(PBViewHero hero)
	{
		NameLabel.text = hero.GetName();
		LevelLabel.text = "Lv." + hero.level;
	}

	public void ShowMasterPanel()
	{
		MasterPanel.SetActive(true);
	}

	/// <summary>
	/// Showing a tab also closes the mastery panel.
	/// </summary>
	void SetActiveTab(int tab)
	{
		MasterPanel.SetActive(false);
		for (int i = 0; i < Tabs.Length; i++)
		{
			Tabs[i].SetActive(i == tab);
		}
	}
}
