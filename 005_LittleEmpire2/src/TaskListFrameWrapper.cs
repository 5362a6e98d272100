using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the task list: the page of the frame's category (tasks or daily tasks) lists the
/// tasks of that category by their ids.
/// </summary>
public class TaskListFrameWrapper : MonoBehaviour
{
	public GameObject[] Pages;
	public UILabel ListLabel;

	void RefreshUI(TaskListFrame frame)
	{
		for (int i = 0; i < Pages.Length; i++)
		{
			Pages[i].SetActive(i == frame.Category);
		}
		DataSysTaskList tasks = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
		Dictionary<int, TaskInfo> shown = frame.Category == (int)TaskListFrame.TaskListType.DailyTask ? tasks.DailyTaskDic : tasks.TaskDic;
		StringBuilder text = new StringBuilder();
		foreach (int gid in shown.Keys)
		{
			text.AppendLine(gid.ToString());
		}
		ListLabel.text = text.ToString();
	}
}
