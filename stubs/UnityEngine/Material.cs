// Stand-in for UnityEngine.Material (Unity engine): a material: a shader, a colour and a main texture, held only.
namespace UnityEngine
{
    public class Material : Object
    {
        private Material()
        {
            color = Color.white;
        }

        public Material(Shader shader) : this()
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }

        public Color color { get; set; }

        public Texture mainTexture { get; set; }

        public void SetColor(string propertyName, Color color)
        {
            if (propertyName == "_Color")
            {
                this.color = color;
            }
        }

        public void SetTexture(string propertyName, Texture texture)
        {
            if (propertyName == "_MainTex")
            {
                mainTexture = texture;
            }
        }
    }
}
