// Stand-in for UnityEngine.Mesh (Unity engine), plainest form (the map part owns the full one).
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
    }
}
