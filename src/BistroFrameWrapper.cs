using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the tavern: each recruit button asks for one or ten recruits of a tavern kind (0 paid
/// with gold, 1 with mojo). A single recruit is free while the kind's cool-down is over and its
/// free recruits of the day are not used up.
/// </summary>
public class BistroFrameWrapper : MonoBehaviour
{
	public UILabel GoldOneCost;
	public UILabel GoldTenCost;
	public UILabel MojoOneCost;
	public UILabel MojoTenCost;

	/// <summary>
	/// Each button's price, or the free text while its single draw is free.
	/// </summary>
	void RefreshUI()
	{
		GoldOneCost.text = IsFree(0) ? MultilanguageMgr.GetMutiText("tavern_free") : App.Game.ConfigureMgr.GetTavernConf(0).cost.count.ToString();
		GoldTenCost.text = App.Game.ConfigureMgr.GetTavernConf(0).tenCost.count.ToString();
		MojoOneCost.text = IsFree(1) ? MultilanguageMgr.GetMutiText("tavern_free") : App.Game.ConfigureMgr.GetTavernConf(1).cost.count.ToString();
		MojoTenCost.text = App.Game.ConfigureMgr.GetTavernConf(1).tenCost.count.ToString();
	}

	private static bool IsFree(int type)
	{
		long cd = type == 0 ? DataSysHeroRecruit.smallRecruitCDLeftSeconds : DataSysHeroRecruit.middleRecruitCDLeftSeconds;
		int count = type == 0 ? DataSysHeroRecruit.DailyCustomRecuritNum : DataSysHeroRecruit.DailyElitRecuritNum;
		return cd <= 0 && count < App.Game.ConfigureMgr.GetTavernConf(type).maxDailyCount;
	}

	void RecruitGoldOne()
	{
		Recruit(0, false);
	}

	void RecruitGoldTen()
	{
		Recruit(0, true);
	}

	void RecruitMojoOne()
	{
		Recruit(1, false);
	}

	void RecruitMojoTen()
	{
		Recruit(1, true);
	}

	private void Recruit(int type, bool ten)
	{
		BistroFrame.RecruitType = type;
		BistroFrame.IsTenRecruit = ten;
		BistroFrame.IsRecruitByCost = ten || !IsFree(type);
		Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
	}
}
