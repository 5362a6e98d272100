// Stand-in for UnityEngine.Shader (Unity engine): a shader, known by name only.
namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly System.Collections.Generic.Dictionary<string, Shader> shaders = new System.Collections.Generic.Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            if (!shaders.TryGetValue(name, out Shader s))
            {
                s = new Shader();
                s.name = name;
                shaders[name] = s;
            }
            return s;
        }
    }
}
