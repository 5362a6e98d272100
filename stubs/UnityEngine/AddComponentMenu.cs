// Stand-in for UnityEngine.AddComponentMenu (Unity engine): an editor menu hint, ignored.
namespace UnityEngine
{
    public sealed class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
