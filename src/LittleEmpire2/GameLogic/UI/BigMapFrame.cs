/*
 * Shows the adventure world map in a modal frame and handles its close message. The wrapper gets
 * the frame on activation; on close the frame deactivates and, if SwitchSceneOnClose is set,
 * clears it and switches the game to the home state. Reset clears the flag without closing.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The world map of the adventure chapters.
    /// </summary>
    public class BigMapFrame : GUIFrame
    {
        public static BigMapFrame Instance = null;

        public BigMapFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Stays set until a close or Reset, so a later opening would also lead home unless it is
        /// cleared.
        /// </summary>
        public bool SwitchSceneOnClose;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", this);
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            // Registered by the hash of the message name; unregistering uses the same hash, so
            // both strings must match.
            mgr.RegisterHandler(SysUtil.StringToHash("CloseBigMapMsg"), HandleCloseMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CloseBigMapMsg"), HandleCloseMsg);
        }

        public void Reset()
        {
            SwitchSceneOnClose = false;
        }

        /// <summary>
        /// Closing the map goes back home when the map was opened over a finished battle.
        /// </summary>
        void HandleCloseMsg(GUIMsg msg)
        {
            // Deactivates first, so the map is closed whether or not the state then changes.
            App.Game.GUIFrameMgr.DeActive(ID);
            if (SwitchSceneOnClose)
            {
                // Cleared before the switch, so the next close of the reused frame only closes the
                // map unless the flag is set again.
                SwitchSceneOnClose = false;
                App.Game.GameStateMgr.SwitchTo((int)GameStateType.Home, new HomeStateParam());
            }
        }
    }
}
