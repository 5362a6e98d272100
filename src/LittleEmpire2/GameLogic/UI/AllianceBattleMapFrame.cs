/*
 * Holds the alliance war map for its modal frame. Show stores a map and opens the frame, whose
 * activation draws it, while RefreshData replaces the map and redraws without opening. The wrapper
 * gets the frame itself and can read WarMap from it.
 */
using rpc;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The map of the alliance war.
    /// </summary>
    public class AllianceBattleMapFrame : GUIFrame
    {
        public static AllianceBattleMapFrame Instance = null;

        public AllianceBattleMapFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public PBAllianceWarMap WarMap;

        public void Show(PBAllianceWarMap warMap)
        {
            WarMap = warMap;
            App.Game.GUIFrameMgr.Active(ID);
        }

        /// <summary>
        /// Does not open the frame; it only swaps the map and asks the wrapper to redraw.
        /// </summary>
        public void RefreshData(PBAllianceWarMap warMap)
        {
            WarMap = warMap;
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
