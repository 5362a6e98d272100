using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's tasks, daily tasks and the new-server party tasks, by task gid.
    /// </summary>
    public class DataSysTaskList : DataSys
    {
        public Dictionary<int, TaskInfo> TaskDic = new Dictionary<int, TaskInfo>();
        public Dictionary<int, TaskInfo> DailyTaskDic = new Dictionary<int, TaskInfo>();
        public Dictionary<int, PBViewUserNewerTask> ServerPartyTaskViewDic = new Dictionary<int, PBViewUserNewerTask>();
        public PBViewUserOpenServerAttr OpenServerAtt;
        /// <summary>
        /// When the party tasks end and when their rewards can no longer be taken, in seconds
        /// since 1970.
        /// </summary>
        public long NewerTaskActiveEndTime;
        public long NewerTaskGotRewardEndTime;
        /// <summary>
        /// The party task configs of each day, from the patterns the server sent.
        /// </summary>
        public Dictionary<int, List<PBNewerTaskConf>> ServerPartyDayTasks = new Dictionary<int, List<PBNewerTaskConf>>();
        /// <summary>
        /// Days that have a reward waiting.
        /// </summary>
        public HashSet<int> ServerPartyIndicatorDays = new HashSet<int>();

        public void Clear()
        {
            TaskDic.Clear();
            DailyTaskDic.Clear();
            ServerPartyTaskViewDic.Clear();
            ServerPartyDayTasks.Clear();
            ServerPartyIndicatorDays.Clear();
            OpenServerAtt = null;
            NewerTaskActiveEndTime = 0;
            NewerTaskGotRewardEndTime = 0;
        }

        public void BuildServerPartyTaskHelperData()
        {
            ServerPartyDayTasks.Clear();
            foreach (PBNewerTaskPatternConf pattern in LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.newerTaskPattern)
            {
                List<PBNewerTaskConf> tasks = new List<PBNewerTaskConf>();
                foreach (int gid in pattern.taskGids)
                {
                    PBNewerTaskConf conf = LittleEmpire2.App.Game.ConfigureMgr.GetServerPartyTaskConf(gid);
                    if (conf != null)
                    {
                        tasks.Add(conf);
                    }
                }
                ServerPartyDayTasks[pattern.day] = tasks;
            }
            RebuildIndicatorData();
        }

        public void RebuildIndicatorData()
        {
            ServerPartyIndicatorDays.Clear();
            foreach (KeyValuePair<int, List<PBNewerTaskConf>> day in ServerPartyDayTasks)
            {
                foreach (PBNewerTaskConf conf in day.Value)
                {
                    PBViewUserNewerTask task;
                    if (ServerPartyTaskViewDic.TryGetValue(conf.gid, out task) && task.status == (int)TaskState.Reward)
                    {
                        ServerPartyIndicatorDays.Add(day.Key);
                    }
                }
            }
        }
    }
}
