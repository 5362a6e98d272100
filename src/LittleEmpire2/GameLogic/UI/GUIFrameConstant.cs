/*
 * Repeats selected GUIFrameID ids as constants of their own, so each stays equal to its GUIFrameID
 * entry when that entry changes.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Frame ids the network handlers use, as GUIFrameID gives them.
    /// </summary>
    public static class GUIFrameConstant
    {
        public const int ActivationCodeFrame = GUIFrameID.ActivationCodeFrame;
        public const int ActivityFrame = GUIFrameID.ActivityFrame;
        public const int ActivityVIPRewardFrame = GUIFrameID.ActivityVIPRewardFrame;
        public const int FindFriendFrame = GUIFrameID.FindFriendFrame;
        /// <summary>
        /// Inside this class, FriendsFrame, FundFrame and the like name these int ids, not the
        /// frame classes of the same names.
        /// </summary>
        public const int FriendsFrame = GUIFrameID.FriendsFrame;
        public const int FundFrame = GUIFrameID.FundFrame;
        public const int HeroToBattleFrame = GUIFrameID.HeroToBattleFrame;
        public const int PlayerInteractionFrame = GUIFrameID.PlayerInteractionFrame;
        public const int ReceiveRewardFrame = GUIFrameID.ReceiveRewardFrame;
        public const int ServerPartyFrame = GUIFrameID.ServerPartyFrame;
        public const int VipInfoFrame = GUIFrameID.VipInfoFrame;
    }
}
