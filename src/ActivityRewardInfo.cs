using System.Collections.Generic;
using config;

/// <summary>
/// One reward row of an activity: its rewards, the claim state (0 not reached, 1 claimable,
/// 2 claimed), its text, the activity and the value claimed with.
/// </summary>
public class ActivityRewardInfo
{
	public List<PBConfReward> Rewards;
	public int GotRewardState;
	public string Name;
	public int ActivityId;
	public int Val;
}
