/*
 * A modal elite level information screen. Reset forwards to the wrapper's Reset with no argument,
 * and nothing here refreshes the screen on activation.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The information of an elite level.
    /// </summary>
    public class EliteInstanceInfoFrame : GUIFrame
    {
        public static EliteInstanceInfoFrame Instance = null;

        public EliteInstanceInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void Reset()
        {
            CallWapperFunction("Reset", null);
        }
    }
}
