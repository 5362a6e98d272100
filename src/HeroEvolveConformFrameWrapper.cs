using System.Collections.Generic;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the evolution of hero HeroID: its stars now and the gold of the next star; confirming asks for
/// that star and closes, and the reply opens the screen again on the evolved hero.
/// </summary>
public class HeroEvolveConformFrameWrapper : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel StarLabel;
	public UILabel CostLabel;
	public GameObject ConfirmButton;

	private PBViewHero hero;

	void RefreshUI()
	{
		hero = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior).GetHero(HeroEvolveConformFrame.HeroID);
		NameLabel.text = hero.GetName();
		StarLabel.text = "*" + hero.upgrade;
		List<int> prices = hero.GetConf().evolveGold;
		ConfirmButton.SetActive(hero.upgrade < prices.Count);
		CostLabel.text = hero.upgrade < prices.Count ? prices[hero.upgrade].ToString() : string.Empty;
	}

	void Confirm()
	{
		if (ShopFrame.Instance.HasEnoughGold(hero.GetConf().evolveGold[hero.upgrade], ShopFrame.Instance.DealInsufficientGold))
		{
			App.Game.GUIFrameMgr.DeActive(GUIFrameID.HeroEvolveConformFrame, false);
			Http_HeroManagemnet_Sender.SendHeroEvolveRequest(hero.gid, hero.upgrade + 1);
		}
	}
}
