using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A gift of power a friend sent the player.
    /// </summary>
    public class PowerFriendInfo
    {
        public PBViewFriendGift Gift;
    }
}
