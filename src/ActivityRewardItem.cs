using System.Collections.Generic;
using UnityEngine;
using config;
using userconfigs;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.UnityEx;

/// <summary>
/// One reward row of an activity, named "Reward" + the value it is claimed with: text, reward icons and a claim
/// button that works once the reward is reached; a claimed reward shows its mark instead.
/// </summary>
public class ActivityRewardItem : MonoBehaviour
{
	public UILabel DescLabel;
	public UILabel ValueLabel;
	public UIGrid RewardGrid;
	public GameObject RewardItem;
	public UIButton ClaimButton;
	public GameObject GotMark;
	public PBActivityRuleConf ActivityRuleConf;
	private int activityId;
	private int val;

	public void PushData(object data)
	{
		ActivityRewardInfo info = (ActivityRewardInfo)data;
		InitActivityRewardInfo(info.Rewards, info.GotRewardState, info.Name, info.ActivityId, info.Val);
	}

	public void InitActivityRewardInfo(List<PBConfReward> rewards, int state, string desc, int activityId, int val)
	{
		InitActivityJDCardInfo(state, desc, string.Empty, activityId, val);
		RewardGrid.gameObject.RemoveAllChildren();
		foreach (PBConfReward reward in rewards)
		{
			GameObject go = NGUITools.AddChild(RewardGrid.gameObject, RewardItem);
			go.SetActive(true);
			go.GetComponent<LotteryItem>().RefreshItemByGid(reward.type, reward.level, reward.count);
		}
		RewardGrid.repositionNow = true;
	}

	public void InitActivityJDCardInfo(int state, string name, string value, int activityId, int val)
	{
		this.activityId = activityId;
		this.val = val;
		gameObject.name = "Reward" + val;
		DescLabel.text = name;
		ValueLabel.text = value;
		ClaimButton.gameObject.SetActive(state != 2);
		ClaimButton.isEnabled = state == 1;
		GotMark.SetActive(state == 2);
	}

	void OnClaim()
	{
		HttpShopSender.GetActivityRewardRequest(activityId, val);
	}
}
