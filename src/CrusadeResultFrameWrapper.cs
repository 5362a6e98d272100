using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of a won crusade stage: its rewards, one line each.
/// </summary>
public class CrusadeResultFrameWrapper : MonoBehaviour
{
	public UILabel RewardsLabel;

	void RefreshUI(CrusadeResultFrame frame)
	{
		RewardsLabel.text = UIUtils.GetRewardLines(frame.Rewards);
	}
}
