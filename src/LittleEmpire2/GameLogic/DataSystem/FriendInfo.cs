using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A friend of the player and whether the player sent them a gift today.
    /// </summary>
    public class FriendInfo
    {
        public PBViewUserSimple User;
        public bool HasSendGift;
    }
}
