/*
 * Keeps two notice lists. The caller passes the current ones to ShowDescriptionDialog, which
 * reopens the frame, while SetAfterLoginNotice only stores the after-login list without opening
 * anything.
 */
using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The notices of the server; those meant for after the login are kept until then.
    /// </summary>
    public class ServerNoticeFrame : GUIFrame
    {
        public static ServerNoticeFrame Instance = null;

        public ServerNoticeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public List<PBViewNotification> Notices;
        public List<PBViewNotification> AfterLoginNotices;

        public void ShowDescriptionDialog(List<PBViewNotification> notices)
        {
            Notices = notices;
            // Closing first makes Active run again even when the frame is already open, so the new
            // notices are drawn.
            App.Game.GUIFrameMgr.DeActive(ID, false);
            App.Game.GUIFrameMgr.Active(ID);
        }

        public void SetAfterLoginNotice(List<PBViewNotification> notices)
        {
            AfterLoginNotices = notices;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
