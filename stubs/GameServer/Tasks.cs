// Stand-in for the game server: the player's tasks, the task list, the daily tasks and the new-server party tasks,
// one of each config row at the account's start. A row's condition[0] says what moves it on (Login, Won, Recruit,
// Buy, Tower) and its targetCount how far; a task that gets there is done (status 1), a done one claimed gives the row's
// rewards and is taken (status 2).
using System;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Tasks
	{
		public const int Login = 1;

		public const int Won = 2;

		public const int Recruit = 3;

		public const int Buy = 4;

		public const int Tower = 5;

		public static void Start(PBViewUser city)
		{
			conf.Cfg.taskConf.ForEach(e => city.tasks.Add(new PBViewUserTask { taskGid = e.gid }));
			conf.Cfg.dailyTaskConf.ForEach(e => city.dailytasks.Add(new PBViewUserDailyTask { taskGid = e.gid }));
			conf.Cfg.newerTaskConf.ForEach(e => city.newerTasks.Add(new PBViewUserNewerTask { gid = e.gid }));
			city.hasNewerTask = true;
		}

		/// <summary>
		/// Counts count of kind towards every open task that counts it, and sends the tasks back in the reply's city.
		/// </summary>
		public static void Progress(Account a, int kind, int count, dynamic r)
		{
			Step(a.City.tasks, kind, count);
			Step(a.City.dailytasks, kind, count);
			Step(a.City.newerTasks, kind, count);
			PBViewUser city = r.commonResponse.city ?? (r.commonResponse.city = a.Part(false, false));
			if (city != a.City)
			{
				Send(a, city);
			}
		}

		/// <summary>
		/// The rewards of a done task of the list; a task not done, or taken, gives nothing and is refused.
		/// </summary>
		public static void Claim<T>(Account a, List<T> tasks, int gid, dynamic r)
		{
			dynamic task = tasks.Find(e => Gid(e) == gid && ((dynamic)e).status == 1);
			if (task == null)
			{
				r.commonResponse.error = GameServer.ErrorNotEnough;
				return;
			}
			task.status = 2;
			Rows<T>().Find(e => e.gid == gid).rewards.ForEach(e => a.Give(e.type, e.count));
			Send(a, r.commonResponse.city = a.Part(false, true));
		}

		private static void Step<T>(List<T> tasks, int kind, int count)
		{
			foreach (dynamic task in tasks)
			{
				PBNewerTaskConf row = Rows<T>().Find(e => e.gid == Gid(task));
				if (row != null && task.status == 0 && row.conditionList.condition[0] == kind)
				{
					task.count = Math.Min(task.count + count, row.conditionList.targetCount);
					task.status = task.count == row.conditionList.targetCount ? 1 : 0;
				}
			}
		}

		private static List<PBNewerTaskConf> Rows<T>()
		{
			return typeof(T) == typeof(PBViewUserTask) ? conf.Cfg.taskConf : typeof(T) == typeof(PBViewUserDailyTask) ? conf.Cfg.dailyTaskConf : conf.Cfg.newerTaskConf;
		}

		private static int Gid(dynamic task)
		{
			return task is PBViewUserNewerTask ? task.gid : task.taskGid;
		}

		private static void Send(Account a, PBViewUser city)
		{
			city.tasks.AddRange(a.City.tasks);
			city.dailytasks.AddRange(a.City.dailytasks);
			city.hasNewerTask = true;
			city.newerTasks.AddRange(a.City.newerTasks);
		}
	}
}
