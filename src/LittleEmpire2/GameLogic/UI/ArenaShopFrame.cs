/*
 * Serves both exchange shops through one modal frame: ShopType tells the wrapper which one to
 * show, and every refresh path passes the frame itself to the same RefreshUI function.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The exchange shop of the arena (ShopType 1) or of the alliance (ShopType 2).
    /// </summary>
    public class ArenaShopFrame : GUIFrame
    {
        public static ArenaShopFrame Instance = null;

        public ArenaShopFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int ShopType;

        /// <summary>
        /// Both refresh methods make the identical call; the wrapper can tell the shops apart only
        /// by ShopType, not by which method ran.
        /// </summary>
        public void RefreshBattleShopExchange()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public void RefreshAllianceShopExchange()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
