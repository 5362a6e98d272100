namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows that the player has gone up a level, once per new level.
    /// </summary>
    public class PlayerUpgradeFrame : GUIFrame
    {
        public static PlayerUpgradeFrame Instance = null;

        public PlayerUpgradeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Kept for the old level-up display.
        /// </summary>
        public static int heroNewLv;
        public int CurrentGuideId;
        private int shownLevel = -1;

        /// <summary>
        /// The first call only takes the current level as seen.
        /// </summary>
        public bool NeedShow()
        {
            int level = App.Game.DataSysMgr.DataSysUser.ViewUser.level;
            if (shownLevel < 0)
            {
                shownLevel = level;
            }
            return level > shownLevel;
        }

        public void TryToShow()
        {
            if (NeedShow())
            {
                shownLevel = App.Game.DataSysMgr.DataSysUser.ViewUser.level;
                App.Game.GUIFrameMgr.Active(ID);
            }
        }
    }
}
