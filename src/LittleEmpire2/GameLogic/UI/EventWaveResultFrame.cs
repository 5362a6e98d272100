/*
 * A modal screen showing a cleared raid wave's number, next time and score gain. When the next
 * button sends EventWaveNextMsg, it runs a callback supplied by the caller. Open stores the values
 * and the callback and activates the frame, and Active then hands the frame to the wrapper.
 */
using System;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the score of a cleared raid wave; the next button starts the next wave.
    /// </summary>
    public class EventWaveResultFrame : GUIFrame
    {
        public static EventWaveResultFrame Instance = null;

        public EventWaveResultFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int Wave;
        public int NextTime;
        public int ScoreGain;
        /// <summary>
        /// Kept from the last Open call, and a later Open replaces it. If it is null, the next
        /// button only closes the screen.
        /// </summary>
        private Action onNext;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("EventWaveNextMsg"), HandleNextMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("EventWaveNextMsg"), HandleNextMsg);
        }

        /// <summary>
        /// Use Open rather than activating the frame directly; otherwise Wave, NextTime, ScoreGain
        /// and the callback keep their earlier values.
        /// </summary>
        public void Open(int wave, int nextTime, int scoreGain, Action onNext)
        {
            Wave = wave;
            NextTime = nextTime;
            ScoreGain = scoreGain;
            this.onNext = onNext;
            App.Game.GUIFrameMgr.Active(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        void HandleNextMsg(GUIMsg msg)
        {
            // The screen closes before the callback runs, so the callback can open the frame again
            // for the next wave.
            App.Game.GUIFrameMgr.DeActive(ID, false);
            if (onNext != null)
            {
                onNext();
            }
        }
    }
}
