namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The task list, or the daily tasks (Category).
    /// </summary>
    public class TaskListFrame : GUIFrame
    {
        public static TaskListFrame Instance = null;

        public TaskListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public enum TaskListType
        {
            TaskList,
            DailyTask,
        }

        public int Category;

        public void Refresh(int category)
        {
            Category = category;
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
