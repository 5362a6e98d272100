using System.Collections.Generic;
using UnityEngine;
using userconfigs;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the diamond purchase: the player's VIP level and mojo, and a row for each mojo offer
/// the server priced ("Offer" + its gid, with its amount and price); tapping one buys it through
/// the store.
/// </summary>
public class BuyDiamondFrameWrapper : MonoBehaviour
{
	public UILabel VipLabel;
	public UILabel MojoLabel;
	public UIGrid Grid;
	public GameObject OfferTemplate;
	private readonly List<GameObject> rows = new List<GameObject>();

	void RefreshUI(BuyDiamondFrame frame)
	{
		DataSysUser user = App.Game.DataSysMgr.DataSysUser;
		VipLabel.text = "VIP " + (user.ViewUser.vip == null ? 0 : user.ViewUser.vip.vipLevel);
		MojoLabel.text = user.ViewUser.mojo.ToString();
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		foreach (PBMojoPriceConf price in user.MojoConfs.Count > 0 ? user.MojoConfs[0].prices : new List<PBMojoPriceConf>())
		{
			GameObject row = NGUITools.AddChild(Grid.gameObject, OfferTemplate);
			row.name = "Offer" + price.gid;
			row.SetActive(true);
			row.GetComponentInChildren<UILabel>().text = price.amount + " " + price.usdPrice + "$";
			UIEventListener.Get(row).onClick = go => HttpShopSender.BuyDiamondItem(price);
			rows.Add(row);
		}
		Grid.Reposition();
	}
}
