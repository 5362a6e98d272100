namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The chat of the world room; IsSpeak marks the loudspeaker channel.
    /// </summary>
    public class TalkFrame : GUIFrame
    {
        public static TalkFrame Instance = null;

        public TalkFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static bool IsSpeak;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshContent");
        }
    }
}
