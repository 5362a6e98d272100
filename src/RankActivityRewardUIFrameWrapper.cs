using UnityEngine;

/// <summary>
/// Wrapper of the rank activity rewards screen; StrLeftTime is the countdown text it shows.
/// </summary>
public class RankActivityRewardUIFrameWrapper : MonoBehaviour
{
	public static string StrLeftTime;
	public UILabel LeftTimeLabel;

	void OnEnable()
	{
		LeftTimeLabel.text = StrLeftTime;
	}
}
