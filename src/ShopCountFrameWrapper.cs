using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the purchase screen: the item to buy with its mojo price and the mojo held, or, in
/// the gold view, the gold held and the gold one purchase gives for its mojo. Buy asks the server
/// for one of the item.
/// </summary>
public class ShopCountFrameWrapper : MonoBehaviour
{
	public GameObject ItemPanel;
	public GameObject GoldPanel;
	public UILabel ItemLabel;
	public UILabel MojoLabel;
	public UILabel GoldLabel;
	public UILabel GoldPriceLabel;

	static int Price(int gid)
	{
		return (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop).CalSingleShopItemMojo(gid);
	}

	void RefreshUI(ShopCountFrame frame)
	{
		bool gold = frame.ViewType == ShopCountFrame.ViewTypeForOnlyGold;
		ItemPanel.SetActive(!gold);
		GoldPanel.SetActive(gold);
		PBItemConf conf = App.Game.ConfigureMgr.GetItemConf(frame.ShopItemGid);
		ItemLabel.text = conf == null ? string.Empty : MultilanguageMgr.GetMutiText(conf.nameId) + " " + Price(frame.ShopItemGid);
		MojoLabel.text = App.Game.DataSysMgr.DataSysUser.ViewUser.mojo.ToString();
		GoldLabel.text = App.Game.DataSysMgr.DataSysUser.ViewUser.gold.ToString();
		GoldPriceLabel.text = conf == null ? string.Empty : string.Format(MultilanguageMgr.GetMutiText("shop_gold_price"), conf.gold, Price(frame.ShopItemGid));
	}

	/// <summary>
	/// Short of mojo, the diamond purchase opens instead; past today's limit, nothing is bought.
	/// </summary>
	void OnBuy()
	{
		int gid = ShopCountFrame.Instance.ShopItemGid;
		if (ShopFrame.Instance.GetMaxBuyNumber(gid) <= 0)
		{
			UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1474"));
		}
		else if (ShopFrame.Instance.HasEnoughMojo(Price(gid), ShopFrame.Instance.DealInsufficientMojo))
		{
			HttpItemSender.SendBuyItemRequset(gid, 0, 1);
		}
	}
}
