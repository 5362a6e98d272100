/*
 * A modal box: the caller sets Text and OnClose, then opens it. Active passes Text to the wrapper,
 * and the OK message closes the frame and runs OnClose once.
 */
using System;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// A text with one OK button (UICommon.ShowMessageBox).
    /// </summary>
    public class MessageBoxFrame : GUIFrame
    {
        public static MessageBoxFrame Instance = null;

        public MessageBoxFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public string Text;
        public Action OnClose;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("MessageBoxOkMsg"), HandleOkMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("MessageBoxOkMsg"), HandleOkMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetText", Text);
        }

        void HandleOkMsg(GUIMsg msg)
        {
            // OnClose is taken and cleared before the frame closes and before it runs. A callback
            // that opens a new box and sets a new OnClose therefore keeps it, and a second OK
            // cannot run the old one again.
            Action onClose = OnClose;
            OnClose = null;
            App.Game.GUIFrameMgr.DeActive(ID, false);
            if (onClose != null)
            {
                onClose();
            }
        }
    }
}
