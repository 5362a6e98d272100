/*
 * Fills one hero slot in two ways. RefreshCrusadeLeft builds the player's hero from its data to
 * read HP and energy rates and compute power. RefreshRight takes ready values for an opponent.
 * Both end in Show, which clears the fallen look, so SetDead has to come after a refresh.
 */
using UnityEngine;
using LittleEmpire2.GameLogic;
using view;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LBE;
using LBE.Data;
using LBE.Utils;

/// <summary>
/// One hero of the expedition duel screen: head, level, HP and energy bars, power, and a mark on
/// the hero about to fight. A fallen hero is dimmed and takes no pick.
/// </summary>
public class FightHeroItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel LevelLabel;
	public UILabel PowerLabel;
	public UIProgressBar HpBar;
	public UIProgressBar EnergyBar;
	public GameObject SelectedMask;
	public GameObject DeadMark;
	private PBViewHero hero;

	public void RefreshCrusadeLeft(PBViewHero hero)
	{
		this.hero = hero;
		Icon.spriteName = hero.GetHeroIconName();
		LevelLabel.text = (hero.level + 1).ToString();
		HeroInfo info = GameLogicUtil.CreateHeroInfo(hero, 0, 0);
		// The info is completed with crusade data before the hero is built from it, so the rates
		// and power come from the completed info.
		App.Game.DataSysMgr.DataSysUser.CompleteCrusadeHero(info);
		Hero kept = (Hero)ArmyHelper.CreateSingle(info, null);
		Show(kept.HpRate, kept.EnergyRate, ((int)PowerRankManager.Instance.ComputeHero(info)).ToString());
	}

	public void RefreshRight(int type, int level, float hp, float energy, int power, int sex, int quality, int star)
	{
		Icon.SetSpriteNameByGlobalType((GlobalType)type);
		LevelLabel.text = (level + 1).ToString();
		Show(hp, energy, power.ToString());
	}

	private void Show(float hp, float energy, string power)
	{
		HpBar.value = hp;
		EnergyBar.value = energy;
		PowerLabel.text = power;
		// Show always revives the look; a fallen hero needs SetDead again after each refresh.
		DeadMark.SetActive(false);
		Icon.SetSpriteInGray(false);
	}

	public void SetDead()
	{
		DeadMark.SetActive(true);
		SetDeadGray();
	}

	public void SetDeadGray()
	{
		Icon.SetSpriteInGray(true);
	}

	void OnClick()
	{
		// The hero field is set only by RefreshCrusadeLeft, so only the player's heroes send a
		// pick. The fallen check goes by gid.
		if (hero != null && !App.Game.DataSysMgr.DataSysUser.ViewUser.crusade.deadHeros.Contains(hero.gid))
		{
			SendMessageUpwards("ClickOnFightHero", hero);
		}
	}
}
