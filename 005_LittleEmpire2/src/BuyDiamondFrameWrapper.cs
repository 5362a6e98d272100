using System.Text;
using UnityEngine;
using userconfigs;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the diamond purchase: the player's VIP level and mojo, and the mojo offers the server
/// priced, one line each with its amount and price.
/// </summary>
public class BuyDiamondFrameWrapper : MonoBehaviour
{
	public UILabel VipLabel;
	public UILabel MojoLabel;
	public UILabel OffersLabel;

	void RefreshUI(BuyDiamondFrame frame)
	{
		DataSysUser user = App.Game.DataSysMgr.DataSysUser;
		VipLabel.text = "VIP " + (user.ViewUser.vip == null ? 0 : user.ViewUser.vip.vipLevel);
		MojoLabel.text = user.ViewUser.mojo.ToString();
		StringBuilder text = new StringBuilder();
		if (user.MojoConfs.Count > 0)
		{
			foreach (PBMojoPriceConf price in user.MojoConfs[0].prices)
			{
				text.AppendLine(price.amount + " " + price.usdPrice + "$");
			}
		}
		OffersLabel.text = text.ToString();
	}
}
