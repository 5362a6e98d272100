/*
 * A modal frame, rebuilt on each opening, that passes itself to the wrapper's RefreshUI. SetTitle
 * redraws at once, and closing clears Title and raises OnClose.
 */
using System;
using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the rewards just received; OnClose runs when it closes.
    /// </summary>
    public class ReceiveRewardFrame : GUIFrame
    {
        public static ReceiveRewardFrame Instance = null;

        public ReceiveRewardFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            rebuildOnOpen = true;
        }

        public List<PBViewReward> Rewards;
        public string Title;
        public event Action OnClose;

        public void SetTitle(string title)
        {
            Title = title;
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        public override void DeActive()
        {
            base.DeActive();
            // Title is cleared so the next opening shows none unless it is set again. OnClose
            // handlers stay subscribed, so each closing runs all of them.
            Title = null;
            if (OnClose != null)
            {
                OnClose();
            }
        }
    }
}
