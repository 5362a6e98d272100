/*
 * A modal frame whose Refresh passes it to the wrapper's RefreshUI. Active calls Refresh, so
 * opening and later refreshes draw the same way.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The pool of join requests of the alliance.
    /// </summary>
    public class RequestListFrame : GUIFrame
    {
        public static RequestListFrame Instance = null;

        public RequestListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
