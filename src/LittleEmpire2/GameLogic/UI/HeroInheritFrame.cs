namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Passes the growth of one hero on to another.
    /// </summary>
    public class HeroInheritFrame : GUIFrame
    {
        public static HeroInheritFrame Instance = null;

        public HeroInheritFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
