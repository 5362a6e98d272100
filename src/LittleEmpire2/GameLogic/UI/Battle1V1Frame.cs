/*
 * Shows the next one-on-one round of a crusade in a modal frame rebuilt on each open.
 * OpenBattle1V1Frame stores a callback and opens the frame; activation hands LastDeads to the
 * wrapper, and when the wrapper posts the PK message the frame closes itself and then runs the
 * callback.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the next one-on-one round of a crusade; the PK button starts it.
    /// </summary>
    public class Battle1V1Frame : GUIFrame
    {
        public static Battle1V1Frame Instance = null;

        public Battle1V1Frame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            rebuildOnOpen = true;
        }

        /// <summary>
        /// Passed to the wrapper unchanged on activation; this class never clears it, so callers
        /// keep it current.
        /// </summary>
        public List<Pair<int, bool>> LastDeads = new List<Pair<int, bool>>();
        /// <summary>
        /// Kept until the next OpenBattle1V1Frame; when null, the PK message only closes the frame.
        /// </summary>
        private Action onPK;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            // Handlers are matched by the hash of the name, so the same string must be used here,
            // in the unregister call and by the sender.
            mgr.RegisterHandler(SysUtil.StringToHash("Battle1V1PKMsg"), HandlePKMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("Battle1V1PKMsg"), HandlePKMsg);
        }

        public void OpenBattle1V1Frame(Action onPK)
        {
            this.onPK = onPK;
            App.Game.GUIFrameMgr.Active(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", LastDeads);
        }

        void HandlePKMsg(GUIMsg msg)
        {
            // Closed before the callback runs, so the callback starts its round with this frame
            // already gone.
            App.Game.GUIFrameMgr.DeActive(ID, false);
            if (onPK != null)
            {
                onPK();
            }
        }
    }
}
