namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The raid (event adventure) entrance; BelongType is the stage type it lists.
    /// </summary>
    public class EventAdventureFrame : GUIFrame
    {
        public static EventAdventureFrame Instance = null;

        public EventAdventureFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int BelongType;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
