using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A player who asked the player to be a friend.
    /// </summary>
    public class InviteUserInfo
    {
        public PBViewUserSimple User;
    }
}
