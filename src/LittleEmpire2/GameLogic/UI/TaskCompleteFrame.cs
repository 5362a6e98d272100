using config;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Tells what the daily task just claimed gave; the task list sets Task before claiming.
    /// </summary>
    public class TaskCompleteFrame : GUIFrame
    {
        public static TaskCompleteFrame Instance = null;

        public TaskCompleteFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBNewerTaskConf Task;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
