namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The castle (the player's main building).
    /// </summary>
    public class CastleFrame : GUIFrame
    {
        public static CastleFrame Instance = null;

        public CastleFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
