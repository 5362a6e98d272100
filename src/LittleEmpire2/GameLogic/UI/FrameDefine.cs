/*
 * Gathers GUIFrameID values under other names. There are two top-level constants, plus one nested
 * static class per screen that holds just that screen's id. The nested classes name their constant
 * either FrameID or FRAME_ID, so callers must use the spelling of the class they reach. Several
 * names differ from the screen they point at.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Frame ids grouped per screen, as GUIFrameID gives them.
    /// </summary>
    public static class FrameDefine
    {
        /// <summary>
        /// NETWORK_WAIT is the network wait screen, and EVENT_RESULT is the raid fight result
        /// screen, EventAdventrueResultFrame.
        /// </summary>
        public const int NETWORK_WAIT = GUIFrameID.NetWaitUIFrame;
        public const int EVENT_RESULT = GUIFrameID.EventAdventrueResultFrame;

        public static class MainUIFrameGUIFrameData { public const int FrameID = GUIFrameID.MainUIFrame; }
        public static class BattleListFrameGUIFrameData { public const int FrameID = GUIFrameID.BattleListFrame; }
        /// <summary>
        /// This class uses FRAME_ID rather than FrameID, as do HeroListGUIFrameData,
        /// VIPIntroduceFrameGUIFrameData, BattleMapGUIFrameData, InstanceSceneGUIFrameData and
        /// AllianceFrameGUIFrameData.
        /// </summary>
        public static class BuildingListGUIFrameData { public const int FRAME_ID = GUIFrameID.BuildingListFrame; }
        public static class BagGUIFrameData { public const int FrameID = GUIFrameID.BagFrame; }
        public static class HeroListGUIFrameData { public const int FRAME_ID = GUIFrameID.HeroListFrame; }
        public static class TaskListFrameGUIFrameData { public const int FrameID = GUIFrameID.TaskListFrame; }
        public static class CastleGUIFrameData { public const int FrameID = GUIFrameID.CastleFrame; }
        public static class ShopGUIFrameData { public const int FrameID = GUIFrameID.ShopFrame; }
        public static class LootGUIFrameData { public const int FrameID = GUIFrameID.LootFrame; }
        public static class CircleActivityFrameGUIFrameData { public const int FrameID = GUIFrameID.CircleActivityFrame; }
        public static class ServerPartyGUIFrameData { public const int FrameID = GUIFrameID.ServerPartyFrame; }
        /// <summary>
        /// Mail maps to MailUIFrame, and the friends screen maps to FriendsFrame.
        /// </summary>
        public static class MailFrameGUIFrameData { public const int FrameID = GUIFrameID.MailUIFrame; }
        public static class FriendsMgrGUIFrameData { public const int FrameID = GUIFrameID.FriendsFrame; }
        public static class FirstBuyFrameGUIFrameData { public const int FrameID = GUIFrameID.FirstBuyDiamondFrame; }
        public static class VIPIntroduceFrameGUIFrameData { public const int FRAME_ID = GUIFrameID.VipInfoFrame; }
        /// <summary>
        /// BattleMap is the alliance battle map. InstanceScene is the instance map, the same id
        /// that FRAME_DEFINE.PveMapFrame uses.
        /// </summary>
        public static class BattleMapGUIFrameData { public const int FRAME_ID = GUIFrameID.AllianceBattleMapFrame; }
        public static class InstanceSceneGUIFrameData { public const int FRAME_ID = GUIFrameID.InstanceMapFrame; }
        /// <summary>
        /// NormalInstanceMap points at the big map screen, not the instance map.
        /// </summary>
        public static class NormalInstanceMapFrameData { public const int FrameID = GUIFrameID.BigMapFrame; }
        public static class AllianceFrameGUIFrameData { public const int FRAME_ID = GUIFrameID.AllianceMainFrame; }
    }
}
