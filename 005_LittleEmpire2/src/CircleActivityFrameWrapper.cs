using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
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
			GameObject row = NGUITools.AddChild(Grid.gameObject, DayItem);
			row.name = "Day" + (i + 1);
			row.SetActive(true);
			row.transform.Find("Name").GetComponent<UILabel>().text = string.Format(MultilanguageMgr.GetMutiText("loop_day"), i + 1);
			row.transform.Find("Today").gameObject.SetActive(loop.day == i + 1);
			GameObject rewards = row.transform.Find("RewardGrid").gameObject;
			foreach (PBViewReward reward in loop.rewardArray[i].rewards)
			{
				GameObject item = NGUITools.AddChild(rewards, row.transform.Find("RewardItem").gameObject);
				item.SetActive(true);
				item.GetComponent<LotteryItem>().RefreshItemByGid(reward.type, reward.level, reward.count);
			}
			rewards.GetComponent<UIGrid>().Reposition();
		}
		Grid.Reposition();
	}
}
