using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// Wrapper of the quick login: the account that last logged in on this device, or a note that the
/// player logged out; nothing once the recorded accounts are cleared.
/// </summary>
public class QuickLoginFrameWrapper : MonoBehaviour
{
	public UILabel AccountLabel;

	void InitUI(bool loginOutShow)
	{
		PBViewUserAccount account = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount).GetLastLoginUserAccount();
		AccountLabel.text = loginOutShow || account == null ? MultilanguageMgr.GetMutiText("quick_login_out") : account.email;
	}

	void ClearAllInfo()
	{
		AccountLabel.text = string.Empty;
	}
}
