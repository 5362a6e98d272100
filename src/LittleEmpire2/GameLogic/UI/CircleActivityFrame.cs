namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The cycle activity: the rewards of each day of the cycle (the player's loopReward).
    /// </summary>
    public class CircleActivityFrame : GUIFrame
    {
        public static CircleActivityFrame Instance = null;

        public CircleActivityFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
