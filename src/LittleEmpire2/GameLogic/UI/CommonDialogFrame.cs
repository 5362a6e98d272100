using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The common question dialog (UICommon.ShowCommonDlg): a text with confirm and cancel, or two
    /// icons with their values and two feature buttons.
    /// </summary>
    public class CommonDialogFrame : GUIFrame
    {
        public static CommonDialogFrame Instance = null;

        public CommonDialogFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public event DialogEventHandler OnDialogConfirm;
        public DialogFeature1EventHandler OnFeature1;
        public DialogFeature2EventHandler OnFeature2;
        public string Icon1, Icon2, Value1, Value2, Btn1Text, Btn2Text, ConfirmText;
        public bool CloseButton;
        private string showText;
        private bool normalShow;

        /// <summary>
        /// Text and mode can also be set while the dialog is open; the wrapper is told at once.
        /// </summary>
        public string ShowText
        {
            get { return showText; }
            set
            {
                showText = value;
                CallWapperFunction("RefreshUI", this);
            }
        }

        public bool NormalShow
        {
            get { return normalShow; }
            set
            {
                normalShow = value;
                CallWapperFunction("RefreshUI", this);
            }
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogConfirmMsg"), HandleConfirmMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogCancelMsg"), HandleCancelMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogFeature1Msg"), HandleFeature1Msg);
            mgr.RegisterHandler(SysUtil.StringToHash("CommonDialogFeature2Msg"), HandleFeature2Msg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogConfirmMsg"), HandleConfirmMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogCancelMsg"), HandleCancelMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogFeature1Msg"), HandleFeature1Msg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogFeature2Msg"), HandleFeature2Msg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        /// <summary>
        /// The answer handlers live for one showing.
        /// </summary>
        public override void DeActive()
        {
            base.DeActive();
            OnDialogConfirm = null;
        }

        void HandleConfirmMsg(GUIMsg msg)
        {
            Answer(true);
        }

        void HandleCancelMsg(GUIMsg msg)
        {
            Answer(false);
        }

        /// <summary>
        /// The dialog closes before the handler runs, so the handler may open the next dialog.
        /// </summary>
        void Answer(bool confirm)
        {
            DialogEventHandler handler = OnDialogConfirm;
            App.Game.GUIFrameMgr.DeActive(ID, false);
            if (handler != null)
            {
                handler(confirm);
            }
        }

        void HandleFeature1Msg(GUIMsg msg)
        {
            if (OnFeature1 != null)
            {
                OnFeature1();
            }
        }

        void HandleFeature2Msg(GUIMsg msg)
        {
            if (OnFeature2 != null)
            {
                OnFeature2();
            }
        }
    }
}
