using System.Text;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the hero screen: the hero's name and level, the tab pages (0 attributes, 1 skills,
/// 2 troops), the mastery panel, and the five equipment slots (weapon, cloth, armet, left and
/// right decoration).
/// </summary>
public class HeroInformationFrameWapper : MonoBehaviour
{
	public GameObject[] HeroEquips;
	public GameObject[] Tabs;
	public GameObject MasterPanel;
	public GameObject ChangeHeroButton;
	public GameObject EquipIndicator;
	public UILabel NameLabel;
	public UILabel LevelLabel;
	public UILabel SkillLabel;
	public UILabel SoldierLabel;
	public UILabel SoldierCostLabel;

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

	static long[] EquipIds(PBViewHero hero)
	{
		return new long[] { hero.weaponId, hero.clothId, hero.armetId, hero.decorationLeftId, hero.decorationRightId };
	}

	/// <summary>
	/// The model itself is art; its name plate is shown.
	/// </summary>
	void SetHeroModel(PBViewHero hero)
	{
		NameLabel.text = hero.GetName();
	}

	/// <summary>
	/// State 0 lets the player swap the hero for another.
	/// </summary>
	void ShowChooseHero(int state)
	{
		ChangeHeroButton.SetActive(state == 0);
	}

	/// <summary>
	/// The upgrade-all mark shows while a worn equipment is below the player's level.
	/// </summary>
	void RefreshIndicators()
	{
		DataSysItem items = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
		bool upgradable = false;
		foreach (long id in EquipIds(HeroInformationFrame.Hero))
		{
			PBViewEquip equip = items.GetEquip(id);
			upgradable |= equip != null && equip.level < App.Game.DataSysMgr.DataSysUser.ViewUser.level;
		}
		EquipIndicator.SetActive(upgradable);
	}

	void SetHeroAttr(PBViewHero hero)
	{
		SetActiveTab(0);
		LevelLabel.text = "Lv." + (hero.level + 1) + " *" + hero.upgrade;
	}

	void SetHeroSkill(PBViewHero hero)
	{
		SetActiveTab(1);
		int[] levels = { hero.skill1Level, hero.skill2Level, hero.skill3Level, hero.skill4Level };
		StringBuilder text = new StringBuilder();
		for (int slot = 1; slot <= 4; slot++)
		{
			AppendSkill(text, hero.GetSkillGid(slot), levels[slot - 1]);
		}
		SkillLabel.text = text.ToString();
	}

	static void AppendSkill(StringBuilder text, int gid, int level)
	{
		config.PBSkillConf conf = App.Game.ConfigureMgr.GetSkillConf(gid);
		if (conf != null && level != -1)
		{
			text.AppendLine(MultilanguageMgr.GetMutiText(conf.nameId) + " Lv." + level);
		}
	}

	void SetHeroFollow(PBViewHero hero)
	{
		SetActiveTab(2);
		RefreshSoldierUI(hero);
	}

	/// <summary>
	/// The troops the hero leads: its soldier type with its level and the gold of the next level.
	/// </summary>
	void RefreshSoldierUI(PBViewHero hero)
	{
		config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(hero.GetConf().soldier);
		int level = conf == null ? 0 : DataSysSoldierRecruitment.GetSoldierLevel(App.Game.DataSysMgr.DataSysUser.ViewUser, conf.gid);
		SoldierLabel.text = conf == null ? string.Empty : MultilanguageMgr.GetMutiText(conf.nameId) + " Lv." + level;
		SoldierCostLabel.text = conf == null ? string.Empty : SoldierUpgradeGold(hero).ToString();
	}

	/// <summary>
	/// The next level of the hero's soldiers costs their upgrade gold times that level.
	/// </summary>
	static int SoldierUpgradeGold(PBViewHero hero)
	{
		config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(hero.GetConf().soldier);
		return conf.upgradeGold * (DataSysSoldierRecruitment.GetSoldierLevel(App.Game.DataSysMgr.DataSysUser.ViewUser, conf.gid) + 1);
	}

	/// <summary>
	/// Each slot tells the level of the equipment it holds, or nothing when empty.
	/// </summary>
	void UpdateEquip(PBViewHero hero)
	{
		DataSysItem items = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
		long[] ids = EquipIds(hero);
		for (int i = 0; i < HeroEquips.Length; i++)
		{
			PBViewEquip equip = items.GetEquip(ids[i]);
			HeroEquips[i].GetComponentInChildren<UILabel>().text = equip == null ? string.Empty : "Lv." + (equip.level + 1);
		}
	}

	/// <summary>
	/// The evolution of this hero opens for confirmation.
	/// </summary>
	void HeroAdv(PBViewHero hero)
	{
		HeroEvolveConformFrame.HeroID = hero.id;
		App.Game.GUIFrameMgr.Active(GUIFrameID.HeroEvolveConformFrame);
	}

	void HeroImprove(PBViewHero hero)
	{
		Http_HeroManagemnet_Sender.SendHeroImproveRequest(hero.id, (req, resp) => HeroInformationFrame.Instance.Refresh());
	}

	void OnHeroMaster()
	{
		Http_HeroManagemnet_Sender.SendHeroMasterRequest(HeroInformationFrame.Hero.id, (req, resp) => HeroInformationFrame.Instance.Refresh());
	}

	/// <summary>
	/// One level more for the hero's soldiers, once the gold is there.
	/// </summary>
	void OnSoldierUpgrade()
	{
		if (ShopFrame.Instance.HasEnoughGold(SoldierUpgradeGold(HeroInformationFrame.Hero), ShopFrame.Instance.DealInsufficientGold))
		{
			Http_HeroManagemnet_Sender.SendPBHeroSoldierUpgradeMessage(HeroInformationFrame.Hero.id, 1, (req, resp) => HeroInformationFrame.Instance.Refresh());
		}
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

	/// <summary>
	/// The screen closes with the mastery panel folded.
	/// </summary>
	void OnClose()
	{
		MasterPanel.SetActive(false);
	}
}
