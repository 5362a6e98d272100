// Stand-in for UnityEngine.LineRenderer (Unity engine): a line renderer; nothing is drawn.
namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
    }
}
