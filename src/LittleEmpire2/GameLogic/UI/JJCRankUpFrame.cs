namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The reward of a new best arena rank.
    /// </summary>
    public class JJCRankUpFrame : GUIFrame
    {
        public static JJCRankUpFrame Instance = null;

        public JJCRankUpFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
