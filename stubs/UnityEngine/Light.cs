// Stand-in for UnityEngine.Light (Unity engine): a light; it holds its values only.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public LightType type { get; set; }

        public Color color { get; set; }

        public float intensity { get; set; }

        public LightShadows shadows { get; set; }

        public LightRenderMode renderMode { get; set; }
    }
}
