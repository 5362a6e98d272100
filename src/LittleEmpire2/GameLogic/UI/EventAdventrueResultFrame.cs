/*
 * Holds a raid fight's damage, title and server response for a modal result screen. On each
 * activation, the wrapper is handed this frame to refresh.
 */
using rpc;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The result of a raid fight.
    /// </summary>
    public class EventAdventrueResultFrame : GUIFrame
    {
        public static EventAdventrueResultFrame Instance = null;

        public EventAdventrueResultFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        /// <summary>
        /// Fill these fields before activating, since the wrapper reads them during Active.
        /// </summary>
        public int Damage;
        public string TitleString;
        public PBRaidInstanceFightMessage.PBResponse FightResult;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
