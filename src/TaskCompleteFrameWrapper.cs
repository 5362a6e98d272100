using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the claimed task: its goal and the rewards it gave.
/// </summary>
public class TaskCompleteFrameWrapper : MonoBehaviour
{
	public UILabel DescLabel;
	public UILabel RewardLabel;

	void RefreshUI(TaskCompleteFrame frame)
	{
		DescLabel.text = MultilanguageMgr.GetMutiText(frame.Task.target);
		RewardLabel.text = TaskListFrameWrapper.RewardText(frame.Task.rewards);
	}
}
