using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using view;

/// <summary>
/// Wrapper of the reward screen: its title and one cell per reward received (icon, level, count).
/// </summary>
public class ReceiveRewardFrameWrapper : MonoBehaviour
{
	public UILabel TitleLabel;
	public UIGrid Grid;
	public GameObject ItemObj;

	void RefreshUI(ReceiveRewardFrame frame)
	{
		TitleLabel.text = frame.Title ?? string.Empty;
		// a new title while open leaves the cells as they are
		if (Grid.transform.childCount == 0 && frame.Rewards != null)
		{
			AddRewards(Grid, ItemObj, frame.Rewards);
		}
	}

	/// <summary>
	/// One cell made from the template under the grid for each reward.
	/// </summary>
	public static void AddRewards(UIGrid grid, GameObject template, List<PBViewReward> rewards)
	{
		foreach (PBViewReward reward in rewards)
		{
			GameObject cell = NGUITools.AddChild(grid.gameObject, template);
			cell.SetActive(true);
			cell.GetComponent<LotteryItem>().RefreshItemByGid(reward.type, reward.level, reward.count);
		}
		grid.Reposition();
	}
}
