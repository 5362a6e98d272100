namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The skills of the heroes.
    /// </summary>
    public class HeroSkillManageFrame : GUIFrame
    {
        public static HeroSkillManageFrame Instance = null;

        public HeroSkillManageFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
