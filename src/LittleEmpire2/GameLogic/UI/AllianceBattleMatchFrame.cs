/*
 * Keeps the war map reply and the latest fight reply for the modal match frame, and has the
 * wrapper redraw from the frame itself on activation and whenever a fight reply arrives.
 */
using rpc;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The opponents of the alliance war; a fight reply updates their state.
    /// </summary>
    public class AllianceBattleMatchFrame : GUIFrame
    {
        public static AllianceBattleMatchFrame Instance = null;

        public AllianceBattleMatchFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// This class never assigns it, so callers fill it before the frame opens.
        /// </summary>
        public PBAllianceWarMap.PBResponse WarMap;
        public PBAllianceWarFight.PBResponse LastFight;

        /// <summary>
        /// Leaves WarMap as it is and stores the fight reply beside it for the redraw.
        /// </summary>
        public void UpdateWarMapData(PBAllianceWarFight.PBResponse fight)
        {
            LastFight = fight;
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
