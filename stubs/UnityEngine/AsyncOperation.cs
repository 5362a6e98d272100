// Stand-in for UnityEngine.AsyncOperation (Unity engine): an asynchronous operation; everything here is done at once.
namespace UnityEngine
{
    public class AsyncOperation
    {
    }
}
