namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The account login screen of the login state.
    /// </summary>
    public class AccountLoginFrame : GUIFrame
    {
        public static AccountLoginFrame Instance = null;

        public AccountLoginFrame(int id) : base(id)
        {
            Instance = this;
        }
    }
}
