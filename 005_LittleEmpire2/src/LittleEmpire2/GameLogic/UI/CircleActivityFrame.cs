namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The cycle activity.
    /// </summary>
    public class CircleActivityFrame : GUIFrame
    {
        public static CircleActivityFrame Instance = null;

        public CircleActivityFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
