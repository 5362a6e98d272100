/*
 * Shows one bag item with its use and sell choices in a modal frame.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Uses or sells one item of the bag.
    /// </summary>
    public class ItemInteractionUIFrame : GUIFrame
    {
        public static ItemInteractionUIFrame Instance = null;

        public ItemInteractionUIFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int ItemGid;
        public BagModel.BagMode Mode;
        public bool ShowUse;

        /// <summary>
        /// Stores the item, then opens through GUIFrameMgr. When the frame is already open, the
        /// manager returns early, so RefreshUI does not run and the view keeps the old item.
        /// </summary>
        public void ShowItemInteractionUIFrame(int gid, BagModel.BagMode mode, bool showUse)
        {
            ItemGid = gid;
            Mode = mode;
            ShowUse = showUse;
            App.Game.GUIFrameMgr.Active(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
