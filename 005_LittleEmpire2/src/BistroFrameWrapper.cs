using config;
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
		PBTavernConf conf = App.Game.ConfigureMgr.GetTavernConf(type);
		long cd = type == 0 ? DataSysHeroRecruit.smallRecruitCDLeftSeconds : DataSysHeroRecruit.middleRecruitCDLeftSeconds;
		int count = type == 0 ? DataSysHeroRecruit.DailyCustomRecuritNum : DataSysHeroRecruit.DailyElitRecuritNum;
		BistroFrame.RecruitType = type;
		BistroFrame.IsTenRecruit = ten;
		BistroFrame.IsRecruitByCost = ten || cd > 0 || count >= conf.maxDailyCount;
		Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
	}
}
