/*
 * Draws a Mesh asset as a UI graphic. BuildVerts copies the mesh's vertices, attributes and
 * triangle indices into cached lists and marks the vertices dirty. OnPopulateMesh then scales the
 * cached positions by the RectTransform size, applies the axis flips, pivot shift, tint, UV flips
 * and UV offset, and hands the stream to the VertexHelper. The cache is rebuilt on OnEnable, when
 * the mesh reference changes, or when it is empty. Edits to the data of the same Mesh are
 * therefore read again only in those cases.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

[ExecuteAlways]
[RequireComponent(typeof(CanvasRenderer))]
public class UIMesh : MaskableGraphic
{
    [SerializeField]
    [FormerlySerializedAs("m_Tex")]
    [Header("Assets")]
    Texture m_Texture;
    public Mesh mesh;
    [Header("Vertices")]
    public bool invertX;
    public bool invertY;
    [Header("UV Coordinate")]
    public bool invertUVX;
    public bool invertUVY;
    /// <summary>
    /// Added to every UV set after any flip.
    /// </summary>
    public Vector2 uvOffset;

    #region Deformer
    [System.Serializable]
    public class Deformer
    {
        public Vector2 position;
        public Vector2 movement;
        public float size = 1.0f;
    }
    #endregion

    /// <summary>
    /// The mesh whose data is currently cached. Update compares it with mesh to detect
    /// reassignment.
    /// </summary>
    Mesh m_mesh;

    List<UIVertex> m_verts = new List<UIVertex>();
    List<int> m_indice = new List<int>();

    public override Texture mainTexture
    {
        get
        {
            // Fallback order: own texture, then the material's main texture, then the built-in
            // white texture.
            if (m_Texture == null)
            {
                if (material != null && material.mainTexture != null)
                {
                    return material.mainTexture;
                }
                return s_WhiteTexture;
            }

            return m_Texture;
        }
    }

    public Texture texture
    {
        get
        {
            return m_Texture;
        }
        set
        {
            // Assigning the same texture skips marking the graphic dirty.
            if (m_Texture == value) return;
            m_Texture = value;
            SetVerticesDirty();
            SetMaterialDirty();
        }
    }

    protected override void OnEnable()
    {
        // Forcing the rebuild picks up mesh data that changed while the component was disabled.
        BuildVerts(true);
        base.OnEnable();
    }

    // Update is called once per frame
    void Update()
    {
        BuildVerts();
    }

    void BuildVerts(bool forceUpdate = false)
    {
        // Rebuilds when forced, when the reference changed (a change to null empties the cache),
        // or when a mesh is set but nothing is cached.
        if (forceUpdate || m_mesh != mesh || (m_mesh && m_verts.Count == 0))
        {
            m_mesh = mesh;
            m_verts.Clear();
            m_indice.Clear();

            if (m_mesh)
            {
                var vertices = m_mesh.vertices;
                var colors = m_mesh.colors;
                var normals = m_mesh.normals;
                var tangents = m_mesh.tangents;
                var uv0 = m_mesh.uv;
                var uv1 = m_mesh.uv2;
                var uv2 = m_mesh.uv3;
                var uv3 = m_mesh.uv4;

                for (int i = 0; i < vertices.Length; i++)
                {
                    // Missing or short attribute arrays fall back per vertex: white color, forward
                    // normal, zero tangent, and uv0 for uv1 to uv3.
                    m_verts.Add(new UIVertex
                    {
                        position = vertices[i],
                        color = colors != null ? colors.Length > i ? colors[i] : Color.white : Color.white,
                        normal = normals != null ? normals.Length > i ? normals[i] : Vector3.forward : Vector3.forward,
                        tangent = tangents != null ? tangents.Length > i ? tangents[i] : new Vector4() : new Vector4(),
                        uv0 = uv0[i],
                        uv1 = uv1 != null ? uv1.Length > i ? uv1[i] : uv0[i] : uv0[i],
                        uv2 = uv2 != null ? uv2.Length > i ? uv2[i] : uv0[i] : uv0[i],
                        uv3 = uv3 != null ? uv3.Length > i ? uv3[i] : uv0[i] : uv0[i],
                    });
                }

                // Indices are copied unchanged, so they address m_verts by the same positions as
                // in the mesh.
                m_indice.AddRange(m_mesh.triangles);
            }

            // Marking the vertices dirty makes the UI system call OnPopulateMesh with the new
            // cache.
            SetVerticesDirty();
        }
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();

        // Works on a copy so the cached positions stay in mesh units and the transforms below
        // never accumulate.
        var verts = new List<UIVertex>(m_verts);
        for (int i = 0; i < verts.Count; i++)
        {
            var vert = verts[i];

            var pos = vert.position;
            // Positions act as fractions of the rect size. For example, x 0.5 with width 200 gives
            // 100, and pivot x 0 then adds 200*0.5, giving 200, the rect's right edge.
            pos.x *= rectTransform.rect.width;
            pos.y *= rectTransform.rect.height;
            // Flipping comes before the pivot shift, so mirroring is about the rect's center.
            if (invertX)
            {
                pos.x *= -1;
            }
            if (invertY)
            {
                pos.y *= -1;
            }
            pos.x -= rectTransform.rect.width * (rectTransform.pivot.x - 0.5f);
            pos.y -= rectTransform.rect.height * (rectTransform.pivot.y - 0.5f);
            vert.position = pos;

            // The vertex color is tinted by the Graphic's color.
            vert.color *= color;

            // A flip negates UVs rather than mapping u to 1-u. For example, u 0.25 becomes -0.25,
            // and with uvOffset.x 1 it becomes 0.75.
            Mul(ref vert.uv0, invertUVX ? -1 : 1, invertUVY ? -1 : 1);
            Mul(ref vert.uv1, invertUVX ? -1 : 1, invertUVY ? -1 : 1);
            Mul(ref vert.uv2, invertUVX ? -1 : 1, invertUVY ? -1 : 1);
            Mul(ref vert.uv3, invertUVX ? -1 : 1, invertUVY ? -1 : 1);

            vert.uv0 = Add(vert.uv0, uvOffset);
            vert.uv1 = Add(vert.uv1, uvOffset);
            vert.uv2 = Add(vert.uv2, uvOffset);
            vert.uv3 = Add(vert.uv3, uvOffset);

            verts[i] = vert;
        }

        // The indices are read as a triangle list over verts.
        vh.AddUIVertexStream(verts, m_indice);
    }

    static public void Mul(ref Vector2 src, float x, float y)
    {
        src = new Vector2(src.x * x, src.y * y);
    }

    /// <summary>
    /// Only x and y are scaled; z and w are kept.
    /// </summary>
    static public void Mul(ref Vector4 src, float x, float y)
    {
        src = new Vector4(src.x * x, src.y * y, src.z, src.w);
    }

    static public Vector2 Add(Vector2 a, Vector2 b)
    {
        return a + b;
    }

    static public Vector4 Add(Vector4 a, Vector2 b)
    {
        // The offset touches only x and y of a four-component UV.
        return a + new Vector4(b.x, b.y, 0, 0);
    }
}
