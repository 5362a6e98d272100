using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Opens and closes screens by their GUIFrameID id, keeps them in opening order, and keeps the
    /// ids to reopen after a battle. The constructor must not touch GUIFrameID: building that
    /// table registers every frame on this manager's GUIMsgMgr.
    /// </summary>
    public class GUIFrameMgr
    {
        private readonly List<GUIFrame> activeFrames = new List<GUIFrame>();
        private readonly List<int> storeFrames = new List<int>();
        private bool mainAssetBarActive;

        public GUIFrameMgr()
        {
            GUIMsgMgr = new GUIMsgMgr();
        }

        public GUIMsgMgr GUIMsgMgr { get; private set; }

        public GUIFrame GetFrame(int id)
        {
            return GUIFrameID.GetFrame(id);
        }

        public bool IsActive(int id)
        {
            GUIFrame frame = GetFrame(id);
            return frame != null && frame.IsActive;
        }

        /// <summary>
        /// An open frame stays as it is; to rebuild it, close it first.
        /// </summary>
        public void Active(int id)
        {
            GUIFrame frame = GetFrame(id);
            if (frame == null || activeFrames.Contains(frame))
            {
                return;
            }
            activeFrames.Add(frame);
            frame.Active();
            RefreshResBar();
        }

        /// <summary>
        /// playAnimation asks for the closing animation, which is art only.
        /// </summary>
        public void DeActive(int id, bool playAnimation = true)
        {
            GUIFrame frame = GetFrame(id);
            if (frame == null || !activeFrames.Remove(frame))
            {
                return;
            }
            frame.DeActive();
            RefreshResBar();
        }

        public void CloseAllActiveFrm()
        {
            List<GUIFrame> frames = new List<GUIFrame>(activeFrames);
            frames.Reverse();
            foreach (GUIFrame frame in frames)
            {
                DeActive(frame.ID, false);
            }
        }

        /// <summary>
        /// Remembers the open frames, to be reopened by PopStoreFrame.
        /// </summary>
        public void PushStoreFrame()
        {
            foreach (GUIFrame frame in activeFrames)
            {
                PushOneAdditionFrameToRestoreStack(frame.ID);
            }
        }

        public void PushOneAdditionFrameToRestoreStack(int id)
        {
            if (!storeFrames.Contains(id))
            {
                storeFrames.Add(id);
            }
        }

        public void PopStoreFrame()
        {
            List<int> ids = new List<int>(storeFrames);
            storeFrames.Clear();
            foreach (int id in ids)
            {
                Active(id);
            }
        }

        public void InitAssetBarUI()
        {
            SetMainAssetBarActive(true);
        }

        public void SetMainAssetBarActive(bool active)
        {
            mainAssetBarActive = active;
            RefreshResBar();
        }

        /// <summary>
        /// The resource bar of the main screen is lifted above the frames while an open frame
        /// asks for it.
        /// </summary>
        private void RefreshResBar()
        {
            if (MainUIFrame.Instance == null)
            {
                return;
            }
            if (mainAssetBarActive && activeFrames.Exists(f => f.needResBarType == ENeedResBarType.eNeed))
            {
                MainUIFrame.Instance.SetResBarTop();
            }
            else
            {
                MainUIFrame.Instance.SetResBarNormal();
            }
        }
    }
}
