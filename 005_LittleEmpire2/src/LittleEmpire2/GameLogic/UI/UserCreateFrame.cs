namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The new player screen, opened instead of the main screen while the opening movie is due.
    /// </summary>
    public class UserCreateFrame : GUIFrame
    {
        public static UserCreateFrame Instance = null;

        public UserCreateFrame(int id) : base(id)
        {
            Instance = this;
        }
    }
}
