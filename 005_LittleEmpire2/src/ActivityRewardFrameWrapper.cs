using UnityEngine;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the activity rewards: one page per ActivityType (sign-in week, level-up, first
/// login); the frame's ActivityType is shown.
/// </summary>
public class ActivityRewardFrameWrapper : MonoBehaviour
{
	public GameObject[] Pages;

	void RefreshUI(ActivityRewardFrame frame)
	{
		for (int i = 0; i < Pages.Length; i++)
		{
			Pages[i].SetActive(i == frame.ActivityType);
		}
	}
}
