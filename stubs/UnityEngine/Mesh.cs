// Stand-in for UnityEngine.Mesh (Unity engine): holds vertex data and sub-meshes, and works out
// bounds, normals and combining for real. Nothing is uploaded anywhere.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        internal bool m_IsInstance;
        Vector3[] m_Vertices = new Vector3[0];
        Vector3[] m_Normals = new Vector3[0];
        Vector4[] m_Tangents = new Vector4[0];
        Color[] m_Colors = new Color[0];
        Vector2[] m_UV = new Vector2[0], m_UV2 = new Vector2[0], m_UV3 = new Vector2[0], m_UV4 = new Vector2[0];
        readonly List<int[]> m_SubMeshes = new List<int[]> { new int[0] };
        readonly List<MeshTopology> m_Topologies = new List<MeshTopology> { MeshTopology.Triangles };

        public Mesh() { }

        internal Mesh Copy()
        {
            var m = new Mesh { name = name, indexFormat = indexFormat, bounds = bounds };
            m.m_Vertices = m_Vertices; m.m_Normals = m_Normals; m.m_Tangents = m_Tangents; m.m_Colors = m_Colors;
            m.m_UV = m_UV; m.m_UV2 = m_UV2; m.m_UV3 = m_UV3; m.m_UV4 = m_UV4;
            m.m_SubMeshes.Clear(); m.m_SubMeshes.AddRange(m_SubMeshes);
            m.m_Topologies.Clear(); m.m_Topologies.AddRange(m_Topologies);
            return m;
        }

        public Rendering.IndexFormat indexFormat { get; set; }
        public Bounds bounds { get; set; }
        /// <summary>
        /// Always true in this stub, while in Unity it turns false after UploadMeshData(true) or
        /// for a mesh imported without Read/Write enabled.
        /// </summary>
        public bool isReadable => true;
        public int vertexCount => m_Vertices.Length;

        public Vector3[] vertices { get => (Vector3[])m_Vertices.Clone(); set => m_Vertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
        public Vector3[] normals { get => (Vector3[])m_Normals.Clone(); set => m_Normals = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
        public Vector4[] tangents { get => (Vector4[])m_Tangents.Clone(); set => m_Tangents = value != null ? (Vector4[])value.Clone() : new Vector4[0]; }
        public Color[] colors { get => (Color[])m_Colors.Clone(); set => m_Colors = value != null ? (Color[])value.Clone() : new Color[0]; }
        public Color32[] colors32
        {
            get { var r = new Color32[m_Colors.Length]; for (int i = 0; i < r.Length; i++) r[i] = m_Colors[i]; return r; }
            set { m_Colors = new Color[value?.Length ?? 0]; for (int i = 0; i < m_Colors.Length; i++) m_Colors[i] = value[i]; }
        }
        public Vector2[] uv { get => (Vector2[])m_UV.Clone(); set => m_UV = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        public Vector2[] uv2 { get => (Vector2[])m_UV2.Clone(); set => m_UV2 = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        public Vector2[] uv3 { get => (Vector2[])m_UV3.Clone(); set => m_UV3 = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        public Vector2[] uv4 { get => (Vector2[])m_UV4.Clone(); set => m_UV4 = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }

        public int subMeshCount
        {
            get => m_SubMeshes.Count;
            set
            {
                while (m_SubMeshes.Count < value) { m_SubMeshes.Add(new int[0]); m_Topologies.Add(MeshTopology.Triangles); }
                while (m_SubMeshes.Count > value && m_SubMeshes.Count > 1) { m_SubMeshes.RemoveAt(m_SubMeshes.Count - 1); m_Topologies.RemoveAt(m_Topologies.Count - 1); }
            }
        }

        public int[] triangles
        {
            get
            {
                var all = new List<int>();
                foreach (var s in m_SubMeshes) all.AddRange(s);
                return all.ToArray();
            }
            set
            {
                subMeshCount = 1;
                m_SubMeshes[0] = value != null ? (int[])value.Clone() : new int[0];
                m_Topologies[0] = MeshTopology.Triangles;
                RecalculateBounds();
            }
        }

        public int[] GetTriangles(int submesh) => (int[])m_SubMeshes[submesh].Clone();
        public int[] GetIndices(int submesh) => (int[])m_SubMeshes[submesh].Clone();
        public MeshTopology GetTopology(int submesh) => m_Topologies[submesh];

        public void SetTriangles(int[] triangles, int submesh) => SetTriangles(triangles, submesh, true);
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds)
        {
            subMeshCount = Mathf.Max(subMeshCount, submesh + 1);
            m_SubMeshes[submesh] = (int[])triangles.Clone();
            m_Topologies[submesh] = MeshTopology.Triangles;
            if (calculateBounds) RecalculateBounds();
        }
        public void SetTriangles(List<int> triangles, int submesh) => SetTriangles(triangles.ToArray(), submesh, true);
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds) => SetTriangles(triangles.ToArray(), submesh, calculateBounds);

        public void SetIndices(int[] indices, MeshTopology topology, int submesh) => SetIndices(indices, topology, submesh, true);
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds)
        {
            subMeshCount = Mathf.Max(subMeshCount, submesh + 1);
            m_SubMeshes[submesh] = (int[])indices.Clone();
            m_Topologies[submesh] = topology;
            if (calculateBounds) RecalculateBounds();
        }
        public void SetIndices(List<int> indices, MeshTopology topology, int submesh, bool calculateBounds = true) => SetIndices(indices.ToArray(), topology, submesh, calculateBounds);

        public void SetVertices(List<Vector3> inVertices) => vertices = inVertices.ToArray();
        public void SetVertices(Vector3[] inVertices) => vertices = inVertices;
        public void SetNormals(List<Vector3> inNormals) => normals = inNormals.ToArray();
        public void SetTangents(List<Vector4> inTangents) => tangents = inTangents.ToArray();
        public void SetColors(List<Color> inColors) => colors = inColors.ToArray();
        public void SetColors(List<Color32> inColors) => colors32 = inColors.ToArray();
        public void SetUVs(int channel, List<Vector2> uvs) => SetUVs(channel, uvs.ToArray());
        /// <summary>
        /// Every channel above 2 lands in uv4 here, so channels 4 to 7 overwrite uv4 instead of
        /// filling Unity's uv5 to uv8.
        /// </summary>
        public void SetUVs(int channel, Vector2[] uvs)
        {
            switch (channel)
            {
                case 0: uv = uvs; break;
                case 1: uv2 = uvs; break;
                case 2: uv3 = uvs; break;
                default: uv4 = uvs; break;
            }
        }
        /// <summary>
        /// Only x and y are kept here, while Unity stores all four components of Vector4 UVs.
        /// </summary>
        public void SetUVs(int channel, List<Vector4> uvs)
        {
            var a = new Vector2[uvs.Count];
            for (int i = 0; i < a.Length; i++) a[i] = new Vector2(uvs[i].x, uvs[i].y);
            SetUVs(channel, a);
        }
        public void GetVertices(List<Vector3> result) { result.Clear(); result.AddRange(m_Vertices); }
        public void GetNormals(List<Vector3> result) { result.Clear(); result.AddRange(m_Normals); }
        public void GetUVs(int channel, List<Vector2> result)
        {
            result.Clear();
            result.AddRange(channel == 0 ? m_UV : channel == 1 ? m_UV2 : channel == 2 ? m_UV3 : m_UV4);
        }
        public void GetTriangles(List<int> result, int submesh) { result.Clear(); result.AddRange(m_SubMeshes[submesh]); }

        public void Clear() => Clear(true);
        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0]; m_Normals = new Vector3[0]; m_Tangents = new Vector4[0]; m_Colors = new Color[0];
            m_UV = new Vector2[0]; m_UV2 = new Vector2[0]; m_UV3 = new Vector2[0]; m_UV4 = new Vector2[0];
            m_SubMeshes.Clear(); m_SubMeshes.Add(new int[0]);
            m_Topologies.Clear(); m_Topologies.Add(MeshTopology.Triangles);
            bounds = default;
        }

        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = default; return; }
            var b = new Bounds(m_Vertices[0], Vector3.zero);
            foreach (var v in m_Vertices) b.Encapsulate(v);
            bounds = b;
        }

        public void RecalculateNormals()
        {
            var n = new Vector3[m_Vertices.Length];
            for (int s = 0; s < m_SubMeshes.Count; s++)
            {
                if (m_Topologies[s] != MeshTopology.Triangles) continue;
                var t = m_SubMeshes[s];
                for (int i = 0; i + 2 < t.Length; i += 3)
                {
                    Vector3 fn = Vector3.Cross(m_Vertices[t[i + 1]] - m_Vertices[t[i]], m_Vertices[t[i + 2]] - m_Vertices[t[i]]);
                    n[t[i]] += fn; n[t[i + 1]] += fn; n[t[i + 2]] += fn;
                }
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            m_Normals = n;
        }

        /// <summary>
        /// Gives zero tangents of the right count here, while Unity computes them from the normals
        /// and UVs.
        /// </summary>
        public void RecalculateTangents() { m_Tangents = new Vector4[m_Vertices.Length]; }
        /// <summary>
        /// Leaves vertex and index order as it is here, unlike Unity, which may reorder them for
        /// the GPU.
        /// </summary>
        public void Optimize() { }
        public void MarkDynamic() { }
        /// <summary>Tells renderers the geometry changed; nothing is drawn, so there is nobody to tell.</summary>
        public void MarkModified() { }
        /// <summary>
        /// Ignores markNoLongerReadable, so the vertex data stays readable, while Unity frees the
        /// CPU-side copy when it is true.
        /// </summary>
        public void UploadMeshData(bool markNoLongerReadable) { }

        public void CombineMeshes(CombineInstance[] combine) => CombineMeshes(combine, true, true);
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) => CombineMeshes(combine, mergeSubMeshes, true);
        /// <summary>
        /// Only positions, UV0, colors and indices are combined here, so the result has no normals,
        /// tangents or uv2 to uv4, all of which Unity's CombineMeshes also carries over.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new List<Vector3>();
            var uvs = new List<Vector2>();
            var colors = new List<Color>();
            var subs = new List<List<int>>();
            foreach (var ci in combine)
            {
                if (ci.mesh == null) continue;
                int baseIndex = verts.Count;
                var mv = ci.mesh.m_Vertices;
                foreach (var v in mv) verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                var muv = ci.mesh.m_UV;
                for (int i = 0; i < mv.Length; i++) uvs.Add(i < muv.Length ? muv[i] : Vector2.zero);
                var mc = ci.mesh.m_Colors;
                for (int i = 0; i < mv.Length; i++) colors.Add(i < mc.Length ? mc[i] : Color.white);
                var tris = ci.mesh.m_SubMeshes[Mathf.Clamp(ci.subMeshIndex, 0, ci.mesh.m_SubMeshes.Count - 1)];
                if (mergeSubMeshes || subs.Count == 0) { if (subs.Count == 0) subs.Add(new List<int>()); }
                if (!mergeSubMeshes) subs.Add(new List<int>());
                var target = subs[subs.Count - 1];
                foreach (var t in tris) target.Add(t + baseIndex);
            }
            Clear();
            m_Vertices = verts.ToArray();
            m_UV = uvs.ToArray();
            m_Colors = colors.ToArray();
            if (subs.Count > 0 && !mergeSubMeshes && subs[0].Count == 0) subs.RemoveAt(0);
            subMeshCount = Mathf.Max(1, subs.Count);
            for (int i = 0; i < subs.Count; i++) m_SubMeshes[i] = subs[i].ToArray();
            RecalculateBounds();
        }
    }
}
