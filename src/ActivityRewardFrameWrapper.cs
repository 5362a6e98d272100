using UnityEngine;
using game;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the activity rewards: the page of the activity screen for the frame's ActivityType (sign-in week,
/// level-up, first login: the sign-in, new-level and return activities), built by the ActivityFrameWrapper beside it.
/// </summary>
public class ActivityRewardFrameWrapper : MonoBehaviour
{
	private static readonly int[] Types = { Constants.ACTIVITY_ID_SIGNIN, Constants.ACTIVITY_ID_NEW_LEVEL, Constants.ACTIVITY_ID_RECOVER };

	/// <summary>
	/// The page is built again even when its activity was shown last time.
	/// </summary>
	void RefreshUI(ActivityRewardFrame frame)
	{
		ActivityFrameWrapper page = GetComponent<ActivityFrameWrapper>();
		page.OnClkActivityIcon(Types[frame.ActivityType]);
		page.Refresh();
	}
}
