using UnityEngine;
using LittleEmpire2;
using game;
using view;

/// <summary>
/// Page of the fund activity in the activity screen: how far the player's fund has come.
/// </summary>
public class FundActivityWarpper : MonoBehaviour
{
	public UILabel ProgressLabel;

	public void RefreshUI()
	{
		PBViewUserActivity activity = App.Game.DataSysMgr.DataSysUser.GetActivity(Constants.ACTIVITY_ID_FUND);
		ProgressLabel.text = activity == null ? "0" : activity.value1.ToString();
	}
}
