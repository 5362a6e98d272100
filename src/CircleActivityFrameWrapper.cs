using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;

/// <summary>
/// Wrapper of the cycle activity: a row per day of the cycle ("Day" + its number), with its rewards; today's row is
/// marked.
/// </summary>
public class CircleActivityFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject DayItem;

	void RefreshUI(CircleActivityFrame frame)
	{
		PBViewUserLoopReward loop = App.Game.DataSysMgr.DataSysUser.ViewUser.loopReward;
		Grid.gameObject.RemoveAllChildren();
		for (int i = 0; loop != null && i < loop.rewardArray.Count; i++)
		{
			GameObject row = UIUtils.AddRow(Grid, DayItem, "Day" + (i + 1), string.Format(MultilanguageMgr.GetMutiText("loop_day"), i + 1));
			row.transform.Find("Today").gameObject.SetActive(loop.day == i + 1);
			ReceiveRewardFrameWrapper.AddRewards(row.transform.Find("RewardGrid").GetComponent<UIGrid>(), row.transform.Find("RewardItem").gameObject, loop.rewardArray[i].rewards);
		}
		Grid.Reposition();
	}
}
