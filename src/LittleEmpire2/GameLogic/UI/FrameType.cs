/*
 * Maps the screens that buildings and task links open to their GUIFrameID ids, so casting a member
 * to int gives an id that GUIFrameMgr.Active takes. Several members share one id and so open the
 * same frame.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Screens that buildings and task links open, by GUIFrameID id.
    /// </summary>
    public enum FrameType
    {
        ReceiveReward = GUIFrameID.ReceiveRewardFrame,
        EventAdventure = GUIFrameID.EventAdventureFrame,
        /// <summary>
        /// HeroExchange and HeroAltar are equal values, and Enum.ToString on that value may give
        /// either name.
        /// </summary>
        HeroExchange = GUIFrameID.HeroAltarFrame,
        HeroRecruit = GUIFrameID.BistroFrame,
        PeakChallenge = GUIFrameID.LootFrame,
        Crusade = GUIFrameID.CrusadeFrame,
        Alliance = GUIFrameID.AllianceMainFrame,
        AllianceList = GUIFrameID.AllianceListFrame,
        /// <summary>
        /// ArenaFrame and ArenaNew share BattleListFrame, and PeakChallenge and Grab share
        /// LootFrame, so each pair compares equal.
        /// </summary>
        ArenaFrame = GUIFrameID.BattleListFrame,
        MysteryShop = GUIFrameID.MysteryShopFrame,
        AdventureLevelInfo = GUIFrameID.AdventureLevelInfoFrame,
        ArenaNew = GUIFrameID.BattleListFrame,
        Friend = GUIFrameID.FriendsFrame,
        Shop = GUIFrameID.ShopFrame,
        Circle = GUIFrameID.CircleActivityFrame,
        Mastery = GUIFrameID.MasterDetailFrame,
        HeroConvert = GUIFrameID.HeroSoulListFrame,
        InstanceMap = GUIFrameID.InstanceMapFrame,
        Grab = GUIFrameID.LootFrame,
        HeroAltar = GUIFrameID.HeroAltarFrame,
        HeroInformation = GUIFrameID.HeroInformationFrame,
        Training = GUIFrameID.HeroScienceUpgradeFrame,
        Tower = GUIFrameID.TowerRaidUIFrame,
        ServerPartyTaskMain = GUIFrameID.ServerPartyFrame,
    }
}
