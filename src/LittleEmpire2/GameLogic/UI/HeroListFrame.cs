namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The list of the player's heroes; ComparePowerRank orders it by fight power.
    /// </summary>
    public class HeroListFrame : GUIFrame
    {
        public static HeroListFrame Instance = null;

        public HeroListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public bool ComparePowerRank;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", ComparePowerRank);
        }
    }
}
