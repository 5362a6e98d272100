using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A player the player invited.
    /// </summary>
    public class InviteUserInfo
    {
        public PBViewUserSimple User;
    }
}
