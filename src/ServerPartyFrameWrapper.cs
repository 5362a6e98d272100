using System.Collections.Generic;
using config;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

/// <summary>
/// Wrapper of the new-server party: a row for each task of each day, days in order. The rows are
/// made anew on each refresh, since a row adds its reward icons every time it is filled.
/// </summary>
public class ServerPartyFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject TaskItem;
	private List<GameObject> rows = new List<GameObject>();

	void RefreshUI()
	{
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		DataSysTaskList tasks = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
		List<int> days = new List<int>(tasks.ServerPartyDayTasks.Keys);
		days.Sort();
		foreach (int day in days)
		{
			foreach (PBNewerTaskConf conf in tasks.ServerPartyDayTasks[day])
			{
				GameObject row = (GameObject)Instantiate(TaskItem);
				row.name = "Task" + conf.gid;
				row.transform.parent = Grid.transform;
				row.SetActive(true);
				row.GetComponent<ServerPartyTaskItem>().RefreshUI(conf);
				rows.Add(row);
			}
		}
		Grid.Reposition();
	}
}
