using System;
using LittleEmpire2.Base.Util;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The dialog shown when a request gets no reply; it uses the view of the common dialog, named
    /// NetErrorDialog to tell it from that one: confirm tries every waiting request again, cancel
    /// gives them up.
    /// </summary>
    public class NetErrorDialogFrame : GUIFrame
    {
        public static NetErrorDialogFrame Instance = null;

        private Action retry;
        private Action giveUp;

        public NetErrorDialogFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogConfirmMsg"), HandleConfirmMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogCancelMsg"), HandleCancelMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogConfirmMsg"), HandleConfirmMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogCancelMsg"), HandleCancelMsg);
        }

        /// <summary>
        /// Adds a request to those the open dialog waits on.
        /// </summary>
        public void Show(Action retry, Action giveUp)
        {
            this.retry += retry;
            this.giveUp += giveUp;
            App.Game.GUIFrameMgr.Active(ID);
            root.name = "NetErrorDialog";
            root.transform.Find("Text").GetComponent<UILabel>().text = MultilanguageMgr.GetMutiText("net_error");
            root.transform.Find("Normal/Confirm/Label").GetComponent<UILabel>().text = MultilanguageMgr.GetMutiText("net_retry");
        }

        void HandleConfirmMsg(GUIMsg msg)
        {
            Answer(retry);
        }

        void HandleCancelMsg(GUIMsg msg)
        {
            Answer(giveUp);
        }

        /// <summary>
        /// The common dialog sends the same messages; only an open net error dialog answers them.
        /// </summary>
        void Answer(Action answer)
        {
            if (!IsActive)
            {
                return;
            }
            retry = null;
            giveUp = null;
            App.Game.GUIFrameMgr.DeActive(ID, false);
            answer();
        }
    }
}
