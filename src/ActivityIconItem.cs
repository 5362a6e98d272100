using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;

/// <summary>
/// One activity in the activity screen's list, named "Activity" + its type: its title, a red dot and the selection
/// mark. A click opens its page.
/// </summary>
public class ActivityIconItem : MonoBehaviour
{
	public int ActivityType;
	public GameObject Sel;
	public GameObject Indicator;
	public UILabel NameLabel;

	public void InitActivityIconItem(int type, bool indicator)
	{
		ActivityType = type;
		gameObject.name = "Activity" + type;
		Indicator.SetActive(indicator);
		NameLabel.text = GameLogicUtil.GetRewardTitle(App.Game.DataSysMgr.DataSysUser.GetActivityConf(type));
	}

	void OnClick()
	{
		SendMessageUpwards("OnClkActivityIcon", ActivityType);
	}
}
