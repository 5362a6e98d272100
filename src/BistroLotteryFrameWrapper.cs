using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

/// <summary>
/// Wrapper of the recruitment result: shows the rewards on the one-draw or the ten-draw screen of
/// the tavern kind recruited from, which stays open above this one, and the gold and mojo left.
/// </summary>
public class BistroLotteryFrameWrapper : MonoBehaviour
{
	public UILabel Gold;
	public UILabel Mojo;

	/// <summary>
	/// The gold and mojo left after the recruitment.
	/// </summary>
	void UpdateResourceUIValue()
	{
		Gold.text = App.Game.DataSysMgr.DataSysUser.ViewUser.gold.ToString();
		Mojo.text = App.Game.DataSysMgr.DataSysUser.ViewUser.mojo.ToString();
	}

	void InitUI()
	{
		if (BistroFrame.IsTenRecruit)
		{
			BistroLotteryTenFrame.Instance.LotteryType = BistroFrame.RecruitType;
			BistroLotteryTenFrame.Instance.rewards.Clear();
			BistroLotteryTenFrame.Instance.rewards.AddRange(BistroLotteryFrame.Instance.rewards);
			App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryTenFrame);
		}
		else
		{
			BistroLotteryOneFrame.Instance.LotteryType = BistroFrame.RecruitType;
			BistroLotteryOneFrame.Instance.rewards.Clear();
			BistroLotteryOneFrame.Instance.rewards.AddRange(BistroLotteryFrame.Instance.rewards);
			App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryOneFrame);
		}
	}
}
