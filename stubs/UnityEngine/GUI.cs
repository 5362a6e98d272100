// Stand-in for UnityEngine.GUI (Unity engine): immediate-mode GUI; nothing is drawn and no button is ever pressed.
namespace UnityEngine
{
    public class GUI
    {
        public static bool Button(Rect position, string text)
        {
            return false;
        }
    }
}
