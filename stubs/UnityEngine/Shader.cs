// Stand-in for UnityEngine.Shader (Unity engine), plainest form (the map part owns the full one):
// a shader is known by its name.
namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }
}
