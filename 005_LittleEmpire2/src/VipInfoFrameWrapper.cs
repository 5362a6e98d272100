using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the VIP screen: the player's current VIP level.
/// </summary>
public class VipInfoFrameWrapper : MonoBehaviour
{
	public UILabel VipLabel;

	void RefreshUI(VipInfoFrame frame)
	{
		view.PBViewUserVip vip = App.Game.DataSysMgr.DataSysUser.ViewUser.vip;
		VipLabel.text = "VIP " + (vip == null ? 0 : vip.vipLevel);
	}
}
