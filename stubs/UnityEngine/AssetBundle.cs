// Stand-in for UnityEngine.AssetBundle (Unity engine): an asset bundle; a blank placeholder.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
    }
}
