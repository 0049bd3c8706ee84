// Stand-in for UnityEngine.MeshFilter (Unity engine): holds the mesh a MeshRenderer would draw.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        Mesh m_Mesh;

        public Mesh sharedMesh { get => m_Mesh; set => m_Mesh = value; }

        /// <summary>As in the engine, reading mesh gives this filter its own copy of a shared mesh.</summary>
        public Mesh mesh
        {
            get
            {
                if (m_Mesh == null) m_Mesh = new Mesh();
                else if (!m_Mesh.m_IsInstance) m_Mesh = m_Mesh.Copy();
                m_Mesh.m_IsInstance = true;
                return m_Mesh;
            }
            set => m_Mesh = value;
        }
    }
}
