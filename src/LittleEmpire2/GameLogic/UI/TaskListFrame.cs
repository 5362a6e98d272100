using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The task list, or the daily tasks (Category); it redraws whenever a reply changes the
    /// player's data while it is open.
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
            App.Game.DataSysMgr.DataSysUser.Change += OnUserChange;
        }

        public override void DeActive()
        {
            base.DeActive();
            App.Game.DataSysMgr.DataSysUser.Change -= OnUserChange;
        }

        private void OnUserChange(DataSysUser user)
        {
            CallWapperFunction("RefreshUI", this);
        }
    }
}
