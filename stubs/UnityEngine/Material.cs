// Stand-in for UnityEngine.Material (Unity engine), plainest form (the map part owns the full one).
namespace UnityEngine
{
    public class Material : Object
    {
        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : "";
        }

        public Shader shader { get; set; }
        public Texture mainTexture { get; set; }
    }
}
