using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A player found nearby, who can be asked to be a friend.
    /// </summary>
    public class AroundPlayerInfo
    {
        public PBViewUserSimple User;
    }
}
