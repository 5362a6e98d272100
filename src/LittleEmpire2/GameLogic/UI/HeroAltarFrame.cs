namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The hero altar, on one of its tabs.
    /// </summary>
    public class HeroAltarFrame : GUIFrame
    {
        public static HeroAltarFrame Instance = null;

        public HeroAltarFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void SetTab2()
        {
            CallWapperFunction("SetTab", 2);
        }

        public void SetTab3()
        {
            CallWapperFunction("SetTab", 3);
        }
    }
}
