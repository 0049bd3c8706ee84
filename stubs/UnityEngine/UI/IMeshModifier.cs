// Stand-in for UnityEngine.UI.IMeshModifier (Unity UI): components that edit a Graphic's mesh
// after it is built.
namespace UnityEngine.UI
{
    public interface IMeshModifier
    {
        void ModifyMesh(Mesh mesh);
        void ModifyMesh(VertexHelper verts);
    }
}
