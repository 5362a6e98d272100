/*
 * A modal frame for the player in UserId: the caller sets UserId, UserType and Text, then opens
 * it, and the wrapper draws from the frame. Its two messages send a friend request or a visit
 * request for that id.
 */
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// What can be done with another player: ask them to be a friend, or visit their army.
    /// </summary>
    public class PlayerInteractionFrame : GUIFrame
    {
        public static PlayerInteractionFrame Instance = null;

        public PlayerInteractionFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Read when a message arrives, not when the frame opens, so it must stay set while the
        /// frame is open.
        /// </summary>
        public long UserId;
        /// <summary>
        /// 1 for a player found by search.
        /// </summary>
        public int UserType;
        public string Text;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("AddFriendMsg"), HandleAddFriendMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("VisitPlayerMsg"), HandleVisitPlayerMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("AddFriendMsg"), HandleAddFriendMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("VisitPlayerMsg"), HandleVisitPlayerMsg);
        }

        private void HandleAddFriendMsg(GUIMsg msg)
        {
            HttpSocialSender.SendAddFriendRequset(UserId);
            // Closes right after sending, unlike a visit, which leaves the frame open.
            App.Game.GUIFrameMgr.DeActive(ID);
        }

        private void HandleVisitPlayerMsg(GUIMsg msg)
        {
            HttpSocialSender.SendVisitUserRequset(UserId);
        }
    }
}
