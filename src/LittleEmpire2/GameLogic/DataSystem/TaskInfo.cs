using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A task of the task list: a normal task or a daily task.
    /// </summary>
    public class TaskInfo
    {
        public const int NORMAL_TASK = 0;
        public const int DAILY_TASK = 1;
        public int TaskType;
        public PBViewUserTask Task;
        public PBViewUserDailyTask DailyTask;
    }
}
