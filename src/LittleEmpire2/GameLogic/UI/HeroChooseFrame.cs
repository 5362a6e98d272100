namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks the hero to put at position HeroPos.
    /// </summary>
    public class HeroChooseFrame : GUIFrame
    {
        public static HeroChooseFrame Instance = null;

        public HeroChooseFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static int HeroPos;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
