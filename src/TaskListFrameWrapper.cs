using System.Collections.Generic;
using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the task list: the page of the frame's category (tasks or daily tasks) has a row for
/// each task of that category ("Task" + its gid) with its goal, progress and rewards; the row's
/// button claims a done task.
/// </summary>
public class TaskListFrameWrapper : MonoBehaviour
{
	public GameObject[] Pages;
	public UIGrid Grid;
	public GameObject TaskItem;
	private readonly List<GameObject> rows = new List<GameObject>();

	void RefreshUI(TaskListFrame frame)
	{
		for (int i = 0; i < Pages.Length; i++)
		{
			Pages[i].SetActive(i == frame.Category);
		}
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		bool daily = frame.Category == (int)TaskListFrame.TaskListType.DailyTask;
		DataSysTaskList tasks = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
		foreach (TaskInfo info in (daily ? tasks.DailyTaskDic : tasks.TaskDic).Values)
		{
			int gid = daily ? info.DailyTask.taskGid : info.Task.taskGid;
			int count = daily ? info.DailyTask.count : info.Task.count;
			int status = daily ? info.DailyTask.status : info.Task.status;
			PBNewerTaskConf conf = (daily ? App.Game.ConfigureMgr.Cfg.dailyTaskConf : App.Game.ConfigureMgr.Cfg.taskConf).Find(e => e.gid == gid);
			GameObject row = NGUITools.AddChild(Grid.gameObject, TaskItem);
			row.name = "Task" + gid;
			row.SetActive(true);
			Label(row, "Desc").text = MultilanguageMgr.GetMutiText(conf.target);
			Label(row, "Progress").text = string.Format(MultilanguageMgr.GetMutiText("text_1975"), count + " / " + conf.conditionList.targetCount);
			Label(row, "Reward").text = RewardText(conf.rewards);
			Label(row, "Button/Text").text = MultilanguageMgr.GetMutiText(status == (int)TaskState.Received ? "task_claimed" : "text_494");
			UIEventListener.Get(row.transform.Find("Button").gameObject).onClick = go => Claim(conf, status, daily);
			rows.Add(row);
		}
		Grid.Reposition();
	}

	/// <summary>
	/// A task not done yet is refused here; a claimed daily task's rewards are told by TaskComplete.
	/// </summary>
	void Claim(PBNewerTaskConf conf, int status, bool daily)
	{
		if (status == (int)TaskState.NotReceived)
		{
			UICommon.ShowToast(MultilanguageMgr.GetMutiText("task_not_done"));
		}
		else if (status == (int)TaskState.Reward && daily)
		{
			TaskCompleteFrame.Instance.Task = conf;
			Http_Building_Sender.CompleteDailyTaskRequest(conf.gid);
		}
		else if (status == (int)TaskState.Reward)
		{
			Http_Building_Sender.CompleteTaskRequest(conf.gid);
		}
	}

	static UILabel Label(GameObject row, string path)
	{
		return row.transform.Find(path).GetComponent<UILabel>();
	}

	/// <summary>
	/// The rewards one a line, each with its name and count.
	/// </summary>
	public static string RewardText(List<PBConfReward> rewards)
	{
		return string.Join("\n", rewards.ConvertAll(e => ((GlobalType)e.type).GetName(e.level) + " x" + e.count));
	}
}
