// Stand-in for UnityEngine.ParticleSystemRenderer: holds its materials and meshes; nothing is drawn.
namespace UnityEngine
{
    public sealed class ParticleSystemRenderer : Renderer
    {
        Mesh[] m_meshes = new Mesh[0];

        public Material trailMaterial { get; set; }

        public int meshCount => m_meshes.Length;

        public void SetMeshes(Mesh[] meshes) => m_meshes = (Mesh[])meshes.Clone();
    }
}
