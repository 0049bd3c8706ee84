// Stand-in for UnityEngine.MeshTopology (Unity engine): the enum the Mesh stand-in uses.
namespace UnityEngine
{
    public enum MeshTopology
    {
        Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5
    }
}
