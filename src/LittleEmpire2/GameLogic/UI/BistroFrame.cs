namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The tavern, where heroes are recruited; the statics describe the recruitment asked for.
    /// </summary>
    public class BistroFrame : GUIFrame
    {
        public static BistroFrame Instance = null;

        public BistroFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }

        /// <summary>
        /// The tavern kind, 0 paid with gold, else with mojo.
        /// </summary>
        public static int RecruitType;
        public static bool IsRecruitByCost;
        public static bool IsTenRecruit;
    }
}
