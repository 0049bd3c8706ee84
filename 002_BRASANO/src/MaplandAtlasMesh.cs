/*
 * Builds a dynamic flat mesh of map blocks from a MaplandAtlasData asset: one textured,
 * vertex-coloured quad for each block whose flag in maps is on. SetMaps and SetColors check array
 * lengths against the data, store the arrays and rebuild; OnEnable rebuilds too. The mesh is
 * created lazily, excluded from saving and destroyed with the component.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(MeshFilter), typeof(MeshRenderer))]
[ExecuteAlways]
public class MaplandAtlasMesh : MonoBehaviour
{
    [Header("板塊圖集資料")]
    [SerializeField] private MaplandAtlasData data = null;
    [Header("格子大小")]
    public int blockSize = 8;
    [Header("開啟全部板塊(僅EDITOR)")]
    [SerializeField] private bool toggleOn = false;
    [Header("關閉全部板塊(僅EDITOR)")]
    [SerializeField] private bool toggleOff = false;
    [Header("個別板塊開關")]
    [SerializeField] private bool[] maps = new bool[72];
    [Header("板塊顏色定義")]
    [SerializeField] private Color[] colors = new Color[72];
    [Header("灰色的黑色 (僅EDITOR)")]
    [SerializeField] private bool grayBlack = false;
    private bool m_grayBlack = false;
    /// <summary>
    /// Buffers kept between rebuilds and cleared at the start of each one.
    /// </summary>
    [System.NonSerialized] List<Vector3> m_vertices = new List<Vector3>();
    [System.NonSerialized] List<Vector3> m_normals = new List<Vector3>();
    [System.NonSerialized] List<Vector2> m_uvs = new List<Vector2>();
    [System.NonSerialized] List<Color> m_colors = new List<Color>();
    [System.NonSerialized] List<int> m_triangles = new List<int>();
    private MeshFilter m_meshFilter;
    private MeshRenderer m_renderer;
    private Mesh m_mesh;

    private void OnEnable()
    {
        UpdateMesh();
    }

    private void OnDestroy()
    {
        if (m_mesh != null) DestroyImmediate(m_mesh);
    }

    public void SetMaps(bool[] maps)
    {
        if (data == null)
        {
            Debug.LogError("data not setup!");
            return;
        }

        // The stored array must match the block count exactly, although UpdateMesh itself
        // tolerates shorter arrays.
        if (data.positions.Length != maps.Length)
        {
            Debug.LogError(string.Format("maps.Length {0} doesn't match data length ({1})", maps.Length, data.positions.Length));
            return;
        }

        this.maps = maps;
        UpdateMesh();
    }

    public void SetColors(Color[] colors)
    {
        if (data == null)
        {
            Debug.LogError("data not setup!");
            return;
        }

        if (data.positions.Length != colors.Length)
        {
            Debug.LogError(string.Format("colors.Length ({0}) doesn't match data length ({1})", colors.Length, data.positions.Length));
            return;
        }

        //黑色預設更暗
        for (int vi = 0; vi < colors.Length; ++vi)
        {
            // Pure black becomes black at 0.6 alpha; the caller's array is edited in place, since
            // that same array is then stored.
            if (colors[vi] == Color.black) colors[vi] = new Color(0, 0, 0, 0.6f);
        }

        this.colors = colors;
        UpdateMesh();
    }

    private void UpdateMesh()
    {
        // The rebuild is skipped if data is missing or positions and uvs differ in length, leaving
        // the previous mesh as it was.
        if (data == null || data.positions.Length != data.uvs.Length) return;
        if (m_meshFilter == null) m_meshFilter = GetComponent<MeshFilter>();
        if (m_renderer == null) m_renderer = GetComponent<MeshRenderer>();
        if (m_mesh == null)
        {
            m_mesh = new Mesh();
            m_mesh.name = data.name;
            // DontSave keeps this runtime mesh out of saves, which is why OnDestroy frees it
            // explicitly.
            m_mesh.hideFlags = HideFlags.DontSave;
            m_mesh.MarkDynamic();
            m_meshFilter.sharedMesh = m_mesh;
        }

        m_vertices.Clear();
        m_normals.Clear();
        m_uvs.Clear();
        m_colors.Clear();
        m_triangles.Clear();

        int length = data.positions.Length;
        int count = 0;
        for (int i = 0; i < length; ++i)
        {
            bool active = i < maps.Length ? maps[i] : false; //沒指定的定義為關閉
            if (active)
            {
                var position = data.positions[i];
                var uv = data.uvs[i];
                var color = i < colors.Length ? colors[i] : Color.white;
                // The vertex base counts only active blocks, so skipped blocks leave no gaps; e.g.
                // the third active block starts at index 8.
                int startIndex = count * 4;

                // Example: a rect at (10,4) of size 3x3 with blockSize 8 is shifted to (8,2) and
                // yields corners from (64,0,16) to (88,0,40).
                position.position -= Vector2.one * 2; //陰影邊是扣在板塊上的，所以板塊需要要少扣2個格子
                // Rect x maps to world X and rect y to world Z on the Y=0 plane, scaled by
                // blockSize.
                m_vertices.Add(new Vector3(position.x, 0, position.y) * blockSize);
                m_vertices.Add(new Vector3(position.x + position.width, 0, position.y) * blockSize);
                m_vertices.Add(new Vector3(position.x + position.width, 0, position.y + position.height) * blockSize);
                m_vertices.Add(new Vector3(position.x, 0, position.y + position.height) * blockSize);

                m_normals.Add(Vector3.up);
                m_normals.Add(Vector3.up);
                m_normals.Add(Vector3.up);
                m_normals.Add(Vector3.up);

                m_uvs.Add(new Vector2(uv.x, uv.y));
                m_uvs.Add(new Vector2(uv.x + uv.width, uv.y));
                m_uvs.Add(new Vector2(uv.x + uv.width, uv.y + uv.height));
                m_uvs.Add(new Vector2(uv.x, uv.y + uv.height));

                m_colors.Add(color);
                m_colors.Add(color);
                m_colors.Add(color);
                m_colors.Add(color);

                // Two triangles, 0-3-1 and 1-3-2, split the quad along its diagonal between
                // corners 3 and 1.
                m_triangles.Add(startIndex);
                m_triangles.Add(startIndex + 3);
                m_triangles.Add(startIndex + 1);
                m_triangles.Add(startIndex + 1);
                m_triangles.Add(startIndex + 3);
                m_triangles.Add(startIndex + 2);

                ++count;
            }
        }

        // Clearing first keeps old triangle indices from pointing past a new, possibly shorter,
        // vertex list.
        m_mesh.Clear();
        m_mesh.SetVertices(m_vertices);
        m_mesh.SetNormals(m_normals);
        m_mesh.SetUVs(0, m_uvs);
        m_mesh.SetColors(m_colors);
        m_mesh.SetTriangles(m_triangles, 0);
        m_mesh.MarkModified();
    }


}
