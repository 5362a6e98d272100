using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using view;
using LittleEmpire2.GameLogic.DataSystem.Extension;

/// <summary>
/// One carried-hero slot of the battle deploy panel: the hero's head, grayed once the hero is on the
/// field, and the main hero's skills.
/// </summary>
public class WarriorItem : MonoBehaviour
{
	public UISprite Icon;
	public UISprite[] SkillIcons;
	private PBViewHero hero;

	public void InitHeroID(long id)
	{
		hero = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior).GetHero(id);
		// The drag component on the same slot learns which hero it deploys, now if the slot is shown, else
		// in OnEnable: the deploy panel fills its slots before it shows them.
		gameObject.SendMessage("InitCustItemID", id, SendMessageOptions.DontRequireReceiver);
		Icon.spriteName = hero.GetHeroIconName();
		RefreshNum();
		RefreshSkills();
	}

	void OnEnable()
	{
		if (hero != null)
		{
			gameObject.SendMessage("InitCustItemID", hero.id);
		}
	}

	public void RefreshNum()
	{
		Icon.SetSpriteInGray(hero != null && BattleMainFrame.CarryedHeros.ContainsKey(hero.id) && BattleMainFrame.CarryedHeros[hero.id] == 0);
	}

	public void RefreshSkills()
	{
		for (int i = 0; i < SkillIcons.Length; i++)
		{
			SkillIcons[i].gameObject.SetActive(hero.IsMainCharacter() && hero.GetSkillStatus(i + 1));
			if (SkillIcons[i].gameObject.activeSelf)
			{
				SkillIcons[i].spriteName = hero.GetSkillIcon(i + 1);
			}
		}
	}
}
