/*
 * Builds a procedural 2D shape mesh (filled circle or sector, ring, ring with filled centre,
 * rectangle, rectangle outline or line) on the object's MeshFilter, both in play mode and in the
 * editor. Each LateUpdate compares the public fields with private shadow copies through
 * NeedUpdate. A geometry change rebuilds vertices, UVs and triangles via UpdateMesh, and any
 * change also reruns UpdateMeshColor. UpdateMesh dispatches on shape to one Draw method, which
 * fills arrays (reusing buffers where it can); the circle and line builders also record in
 * fadeoutIndices the vertices whose color may fade. UpdateMeshColor must follow UpdateMesh,
 * because it reads that set and the mesh's new vertex count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ExecuteAlways makes OnEnable, OnDisable and LateUpdate run in edit mode too, so the mesh follows
/// inspector edits without entering play mode.
/// </summary>
[ExecuteAlways]
[RequireComponent(typeof(MeshFilter), typeof(MeshRenderer))]
public class SimpleShape : MonoBehaviour
{
    /// <summary>
    /// Effective sweep in degrees: sectorDegrees plus sectorDegreesOffset, clamped to 0..360. An
    /// offset can push past the inspector Range, but never past a full circle; for example 300 +
    /// 100 gives 360, and 90 - 120 gives 0.
    /// </summary>
    private float ActualSectorDegrees
    {
        get { return Mathf.Clamp(sectorDegrees + sectorDegreesOffset, 0f, 360f); }
    }

    /// <summary>
    /// Copies args into array from index 0 and stops at the shorter length. Extra args are dropped,
    /// and array slots without a matching arg keep their old values.
    /// </summary>
    private void SetVerticles(Vector3[] array, params Vector3[] args)
    {
        for (int i = 0; i < Mathf.Min(array.Length, args.Length); i++)
        {
            array[i] = args[i];
        }
    }

    /// <summary>
    /// Returns the shared m_verticles buffer and reallocates only when the requested count differs,
    /// so repeated builds of the same size reuse one array. The three circle builders all fill this
    /// same buffer, so its contents describe only the most recent build.
    /// </summary>
    private Vector3[] GetVerticles(int count)
    {
        if (m_verticles == null || m_verticles.Length != count)
        {
            m_verticles = new Vector3[count];
        }
        return m_verticles;
    }

    /// <summary>
    /// Same reuse rule as GetVerticles, applied to the UV buffer.
    /// </summary>
    private Vector2[] GetUVs(int count)
    {
        if (m_uvs == null || m_uvs.Length != count)
        {
            m_uvs = new Vector2[count];
        }
        return m_uvs;
    }

    /// <summary>
    /// Same reuse rule as GetVerticles, applied to the triangle-index buffer.
    /// </summary>
    private int[] GetIndices(int count)
    {
        if (m_indices == null || m_indices.Length != count)
        {
            m_indices = new int[count];
        }
        return m_indices;
    }

    #region Attributes
    /// <summary>
    /// circleSegments is the number of arcs across the sweep. Range limits only inspector edits,
    /// not values set from code.
    /// </summary>
    [Header("Circle Parameters")]
    [Range(3, 128)] public int circleSegments = 32;
    public float circleRadius = 1f;
    /// <summary>
    /// The sweep that starts at +Y; see ActualSectorDegrees for how the offset is combined with it.
    /// </summary>
    [Range(0f, 360f)] public float sectorDegrees = 360f;

    [Header("Rectangle Parameters")]
    public float rectangleWidth = 1f;
    public float rectangleHeight = 1f;

    [Header("Line Parameters")]
    public float lineLength = 1f;
    public bool lineCap = true;

    /// <summary>
    /// Band width for the outline shapes, and the full width of the Line shape (half on each side
    /// of its axis).
    /// </summary>
    [Header("Shared Parameters")]
    public float outlineTickness = 0.1f;
    #endregion

    #region Props
    public enum ShapeType
    {
        Circle,
        OutlineCircle,
        OutlineCircleFilled,
        Rectangle,
        OutlineRectangle,
        OutlineRectangleFilled,
        Line
    }

    public enum UVType
    {
        Stretch,
        CapIfPossible
    }

    /// <summary>
    /// Selects which Draw method UpdateMesh runs.
    /// </summary>
    public ShapeType shape;

    /// <summary>
    /// Added to circleRadius to get the inner radius used by all three circle builders.
    /// </summary>
    public float circleRadiusOffset;
    public float sectorDegreesOffset;
    /// <summary>
    /// Rotates the sweep back by half its angle, so the sector is symmetric about +Y instead of
    /// starting at +Y.
    /// </summary>
    public bool centerSector;

    /// <summary>
    /// lineOffset shifts all four stations along the line. The start offset moves only the start
    /// stations and the end offset only the end stations. centerLine subtracts half the length.
    /// </summary>
    public float lineOffset;
    public float lineStartOffset;
    public float lineEndOffset;
    public bool centerLine;

    /// <summary>
    /// Read only by DrawOutlineCircle, DrawRectangle and DrawLine; the other builders ignore it.
    /// </summary>
    public UVType uvType = UVType.CapIfPossible;

    public Color color = new Color(1f, 1f, 1f, 1f);
    /// <summary>
    /// Both flags affect only vertices listed in fadeoutIndices.
    /// </summary>
    public bool fadeoutColor;
    public bool fadeoutAlpha;
    #endregion

    #region Update Software
    /// <summary>
    /// Shadow copies of the public fields as of the last check; NeedUpdate compares and refreshes
    /// them each LateUpdate. Most start at their type defaults, so the first LateUpdate flags every
    /// public field whose value differs from its default.
    /// </summary>
    private ShapeType m_shape;

    private int m_circleSegments;
    private float m_circleRadius;
    private float m_circleRadiusOffset;
    private float m_sectorDegrees;
    private float m_sectorDegreesOffset;
    private bool m_centerSector;

    private float m_rectangleWidth;
    private float m_rectangleHeight;

    private float m_lineLength;
    private float m_lineOffset;
    private float m_lineStartOffset;
    private float m_lineEndOffset;
    private bool m_lineCap;
    private bool m_centerLine;

    private float m_outlineTickness;

    private UVType m_uvType = UVType.CapIfPossible;

    private Color m_color;
    private bool m_fadeoutColor;
    private bool m_fadeoutAlpha;
    #endregion

    #region Cache
    private MeshRenderer mr;
    private MeshFilter mf;
    /// <summary>
    /// Created by SetupComponents and destroyed in OnDisable; only this component creates or
    /// destroys it.
    /// </summary>
    private Mesh mesh;

    /// <summary>
    /// Per-vertex color buffer, reused while the vertex count stays the same.
    /// </summary>
    private Color[] m_colors;
    private Vector3[] m_verticles;
    private Vector2[] m_uvs;
    private int[] m_indices;

    /// <summary>
    /// Per-instance buffers for the rectangle fan. Its UVs and indices are fixed, so only the
    /// vertex positions are rewritten.
    /// </summary>
    readonly Vector3[] m_verticles_rectangle = new Vector3[5];
    /// <summary>
    /// Centre at (0,0); the corners have u = 1 and v = 0, 1/3, 2/3 and 1, in corner order top-left,
    /// top-right, bottom-right, bottom-left.
    /// </summary>
    readonly Vector2[] m_uvs_rectangle = new Vector2[5]
    {
        Vector2.zero,
        new Vector2(1f, 0f),
        new Vector2(1f, 0.3333f),
        new Vector2(1f, 0.6667f),
        new Vector2(1f, 1f)
    };
    /// <summary>
    /// Four triangles from centre vertex 0 to each pair of adjacent corners; the last one wraps
    /// from corner 4 back to corner 1.
    /// </summary>
    readonly int[] m_indices_rectangle = new int[12] { 0, 1, 2, 0, 2, 3, 0, 3, 4, 0, 4, 1 };

    /// <summary>
    /// Four inner/outer corner pairs, joined by four quads of six indices each.
    /// </summary>
    readonly Vector3[] m_verticles_outlineRectangle = new Vector3[4 * 2];
    readonly Vector2[] m_uvs_outlineRectangle = new Vector2[4 * 2];
    readonly int[] m_indices_outlineRectangle = new int[4 * 6];

    /// <summary>
    /// Centre, four inner corners and four outer corners: 4 fan triangles plus 4 quads, 36 indices.
    /// </summary>
    readonly Vector3[] m_verticles_outlineRectangleFilled = new Vector3[1 + 4 * 2];
    readonly Vector2[] m_uvs_outlineRectangleFilled = new Vector2[1 + 4 * 2];
    readonly int[] m_indices_outlineRectangleFilled = new int[4 * 3 + 4 * 6];

    /// <summary>
    /// Outward unit diagonals in the same order as the corners. Moving a corner by outlineTickness
    /// along one widens each side by outlineTickness/√2; for example, 0.1 gives about 0.0707.
    /// </summary>
    static readonly Vector3[] rectangleNormalizedVectors = new Vector3[4]
    {
        new Vector3(-1f, 1f, 0f).normalized,
        new Vector3(1f, 1f, 0f).normalized,
        new Vector3(1f, -1f, 0f).normalized,
        new Vector3(-1f, -1f, 0f).normalized
    };

    /// <summary>
    /// Static, so every SimpleShape instance shares these line buffers; DrawLine rewrites the
    /// positions on each call.
    /// </summary>
    static readonly Vector3[] m_verticles_line = new Vector3[8];
    /// <summary>
    /// Per station pair, the -X edge has v = 1 and the +X edge v = 0. u is 0 at the start, 0.5 at
    /// both inner stations and 1 at the end, so the whole body samples a single texture column.
    /// </summary>
    static readonly Vector2[] m_uvs_line = new Vector2[]
    {
        new Vector2(0f, 1f),
        new Vector2(0f, 0f),
        new Vector2(0.5f, 1f),
        new Vector2(0.5f, 0f),
        new Vector2(0.5f, 1f),
        new Vector2(0.5f, 0f),
        new Vector2(1f, 1f),
        new Vector2(1f, 0f)
    };
    /// <summary>
    /// Three quads along the line; quad k joins stations k and k+1, which are vertices 2k through
    /// 2k+3.
    /// </summary>
    static readonly int[] m_indices_line = new int[]
    {
        0, 2, 1,
        1, 2, 3,
        2, 4, 3,
        3, 4, 5,
        4, 6, 5,
        5, 6, 7
    };

    /// <summary>
    /// Vertex indices whose color is faded. UpdateMesh clears it, the Draw methods fill it, and
    /// UpdateMeshColor reads it.
    /// </summary>
    readonly HashSet<int> fadeoutIndices = new HashSet<int>();
    #endregion

    #region Setup
    /// <summary>
    /// The sweep angle in radians: 2π times the fraction of 360 that is kept, so 180 degrees gives
    /// π and 360 gives 2π. The builders multiply i/circleSegments by it to spread the rim vertices.
    /// </summary>
    private float RadiusUnit
    {
        get
        {
            float angleRatio = ActualSectorDegrees / 360f;
            return 2f * Mathf.PI * angleRatio;
        }
    }

    /// <summary>
    /// Unity calls Reset in the editor when the component is added or reset; here it only caches
    /// the two required components.
    /// </summary>
    private void Reset()
    {
        mr = GetComponent<MeshRenderer>();
        mf = GetComponent<MeshFilter>();
    }
    #endregion

    #region Unity Life Cycle
    /// <summary>
    /// Creates the mesh if needed and builds geometry and colors immediately, without waiting for
    /// LateUpdate.
    /// </summary>
    private void OnEnable()
    {
        SetupComponents();
        UpdateMesh();
        UpdateMeshColor();
    }

    /// <summary>
    /// After DestroyImmediate the field still holds the destroyed object. Unity's overloaded null
    /// check treats it as null, so the next SetupComponents creates a new mesh.
    /// </summary>
    private void OnDisable()
    {
        if (mesh)
        {
            DestroyImmediate(mesh);
        }
    }

    private void LateUpdate()
    {
        // Runs every frame, so a missing component reference or mesh is restored before anything
        // touches it.
        SetupComponents();

        // Each NeedUpdate call can only set this flag, never clear it, so a single changed
        // geometry field is enough to trigger a rebuild.
        bool needUpdateMesh = false;

        NeedUpdate(ref shape, ref m_shape, ref needUpdateMesh);
        NeedUpdate(ref circleSegments, ref m_circleSegments, ref needUpdateMesh);
        NeedUpdate(ref circleRadius, ref m_circleRadius, ref needUpdateMesh);
        NeedUpdate(ref circleRadiusOffset, ref m_circleRadiusOffset, ref needUpdateMesh);
        NeedUpdate(ref outlineTickness, ref m_outlineTickness, ref needUpdateMesh);

        NeedUpdate(ref sectorDegrees, ref m_sectorDegrees, ref needUpdateMesh);
        NeedUpdate(ref sectorDegreesOffset, ref m_sectorDegreesOffset, ref needUpdateMesh);
        NeedUpdate(ref centerSector, ref m_centerSector, ref needUpdateMesh);

        NeedUpdate(ref rectangleWidth, ref m_rectangleWidth, ref needUpdateMesh);
        NeedUpdate(ref rectangleHeight, ref m_rectangleHeight, ref needUpdateMesh);

        NeedUpdate(ref lineLength, ref m_lineLength, ref needUpdateMesh);
        NeedUpdate(ref lineOffset, ref m_lineOffset, ref needUpdateMesh);
        NeedUpdate(ref lineStartOffset, ref m_lineStartOffset, ref needUpdateMesh);
        NeedUpdate(ref lineEndOffset, ref m_lineEndOffset, ref needUpdateMesh);
        NeedUpdate(ref lineCap, ref m_lineCap, ref needUpdateMesh);
        NeedUpdate(ref centerLine, ref m_centerLine, ref needUpdateMesh);
        NeedUpdate(ref uvType, ref m_uvType, ref needUpdateMesh);

        // Color fields need only a color refresh, not a rebuild.
        bool needUpdateMeshColor = false;

        NeedUpdate(ref color, ref m_color, ref needUpdateMeshColor);
        NeedUpdate(ref fadeoutColor, ref m_fadeoutColor, ref needUpdateMeshColor);
        NeedUpdate(ref fadeoutAlpha, ref m_fadeoutAlpha, ref needUpdateMeshColor);

        if (needUpdateMesh)
        {
            UpdateMesh();
        }

        // A rebuild also refreshes colors, because the vertex count and fadeoutIndices may have
        // changed.
        if (needUpdateMesh || needUpdateMeshColor)
        {
            UpdateMeshColor();
        }
    }

    private void SetupComponents()
    {
        if (!mr)
        {
            mr = GetComponent<MeshRenderer>();
        }
        if (!mf)
        {
            mf = GetComponent<MeshFilter>();
        }
        // Uses Unity's overloaded equality, which is also true for a mesh destroyed by OnDisable.
        if (mesh == null)
        {
            // DontSave keeps the generated mesh out of scene saving. MarkDynamic tells Unity that
            // its buffers are rewritten often.
            mesh = new Mesh
            {
                name = "ProceduralMesh",
                hideFlags = HideFlags.DontSave
            };
            mesh.MarkDynamic();

            // Assigned as sharedMesh, so the filter draws this exact mesh object.
            mf.sharedMesh = mesh;
        }
    }
    #endregion

    #region Shapes
    /// <summary>
    /// Triangle fan with centre vertex 0 and rim vertices 1..circleSegments+1; the first rim vertex
    /// is at angle 0 and the last at the full sweep. Positions are (sin, cos)·radius, so angle 0
    /// points to +Y and grows toward +X. Example: with 4 segments at 360°, there are 6 vertices and
    /// 15 indices, and step i = 4 gives (0,5,1), where vertices 5 and 1 coincide. At 180°, there
    /// are 12 indices, from steps 0 to 3.
    /// </summary>
    private void DrawCircle(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        // A sweep below 360 drops the closing triangle back to the first rim vertex.
        var cutted = ActualSectorDegrees < 360f;

        var segments = circleSegments + 1;

        verts = GetVerticles(segments + 1);
        uvs = GetUVs(verts.Length);
        tris = GetIndices((segments + (cutted ? -1 : 0)) * 3);

        verts[0] = Vector3.zero;
        uvs[0] = Vector2.zero;

        var radius = circleRadius + circleRadiusOffset;
        var radiusUnit = RadiusUnit;
        for (var i = 0; i < segments; i++)
        {
            var first = i == 0;
            var last = i >= circleSegments;
            // True only at the final rim vertex of a cut sector, where no triangle follows.
            var killNext = cutted && !(i < circleSegments);

            var index = i + 1;
            var angle = ((float)i / circleSegments) * radiusUnit;
            if (centerSector)
            {
                angle -= radiusUnit * 0.5f;
            }
            verts[index] = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle) * radius);
            // Rim UVs use u = 1, with v as the fraction along the sweep; uvType is not consulted
            // here.
            uvs[index] = new Vector2(1f, ((float)i / circleSegments));

            // The first and last rim vertices are recorded so that the ends of the sweep can fade.
            if (first || last)
            {
                fadeoutIndices.Add(index);
            }

            if (!killNext)
            {
                var c = i * 3;
                tris[c] = 0;
                tris[c + 1] = i + 1;
                // On a full circle the last step wraps to rim vertex 1.
                tris[c + 2] = i + 2 > segments ? 1 : i + 2;
            }
        }
    }

    /// <summary>
    /// Band between radius and radius + outlineTickness, with no centre. Even indices are inner
    /// vertices and odd indices outer, one pair per step. Each quad is (inner i, outer i, outer
    /// i+1) plus (inner i, outer i+1, inner i+1). A full circle wraps its last quad to pair 0; a
    /// cut sweep omits it. Example: 4 segments give 10 vertices, with 30 indices when full and 24
    /// when cut.
    /// </summary>
    private void DrawOutlineCircle(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        var cutted = ActualSectorDegrees < 360f;

        var segments = circleSegments + 1;

        verts = GetVerticles(segments * 2);
        uvs = GetUVs(verts.Length);
        tris = GetIndices((segments + (cutted ? -1 : 0)) * 6);

        // The loop overwrites both entries with the first inner vertex at i = 0.
        verts[0] = Vector3.zero;
        uvs[0] = Vector2.zero;

        var radius = circleRadius + circleRadiusOffset;
        var outerRadius = radius + outlineTickness;
        var radiusUnit = RadiusUnit;
        for (var i = 0; i < segments; i++)
        {
            var first = i == 0;
            var last = i >= circleSegments;
            var killNext = cutted && !(i < circleSegments);

            var angle = ((float)i / circleSegments) * radiusUnit;
            if (centerSector)
            {
                angle -= radiusUnit * 0.5f;
            }
            verts[i * 2] = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle) * radius);
            verts[i * 2 + 1] = new Vector3(Mathf.Sin(angle) * outerRadius, Mathf.Cos(angle) * outerRadius);

            if (first || last)
            {
                fadeoutIndices.Add(i * 2);
                fadeoutIndices.Add(i * 2 + 1);
            }

            // Stretch maps u across the band (inner 0, outer 1) and v along the sweep. With
            // CapIfPossible, v rises from 0 to 0.5 over the first segment, stays at 0.5 in the
            // middle and rises to 1 over the last segment, so the texture's ends land at the ends
            // of the arc.
            switch (uvType)
            {
                case UVType.Stretch:
                    uvs[i * 2] = new Vector2(0f, (float)i / circleSegments);
                    uvs[i * 2 + 1] = new Vector2(1f, (float)i / circleSegments);
                    break;
                case UVType.CapIfPossible:
                    var v = 0.5f;
                    if (last)
                    {
                        v = 1f;
                    }
                    else if (first)
                    {
                        v = 0f;
                    }
                    uvs[i * 2] = new Vector2(0f, v);
                    uvs[i * 2 + 1] = new Vector2(1f, v);
                    break;
            }

            if (!killNext)
            {
                var c = i * 6;
                var c2 = i * 2;
                var isLast = i == segments - 1;
                tris[c] = c2; tris[c + 1] = c2 + 1; tris[c + 2] = isLast ? 1 : c2 + 3;
                tris[c + 3] = c2; tris[c + 4] = isLast ? 1 : c2 + 3; tris[c + 5] = isLast ? 0 : c2 + 2;
            }
        }
    }

    /// <summary>
    /// Centre fan plus band. Vertex 0 is the centre, 1..segments is the inner ring and
    /// segments+1..2·segments the outer ring. A cut sweep adds one extra step, whose inner vertex
    /// sits at the centre and whose outer vertex is placed as computed below. Example: 4 full
    /// segments give 5 steps, 11 vertices and 45 indices (15 fan + 30 band).
    /// </summary>
    private void DrawOutlineCircleFilled(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        var cutted = ActualSectorDegrees < 360f;

        // One extra step when cut, for the pair that closes the sector.
        var segments = cutted ? circleSegments + 2 : circleSegments + 1;

        verts = GetVerticles(segments * 2 + 1);
        uvs = GetUVs(verts.Length);
        tris = GetIndices(segments * 3 * 3);

        verts[0] = Vector3.zero;
        uvs[0] = Vector2.zero;

        var radius = circleRadius + circleRadiusOffset;
        var outerRadius = radius + outlineTickness;
        var radiusUnit = RadiusUnit;

        verts[0] = Vector3.zero;
        uvs[0] = Vector2.zero;

        for (var i = 0; i < segments; i++)
        {
            var first = i == 0;
            var last = i >= circleSegments;
            // Marks only that extra step, i = circleSegments + 1, which exists only when cut.
            var killNext = cutted && i > circleSegments;

            var angle = ((float)i / circleSegments) * radiusUnit;
            if (centerSector)
            {
                angle -= radiusUnit * 0.5f;
            }

            var index = i + 1;
            if (killNext)
            {
                // The extra inner vertex is placed at the centre.
                verts[index] = Vector3.zero;
            }
            else
            {
                verts[index] = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle) * radius);
            }
            // Inner ring u = 0.5 and outer ring u = 1 (centre 0), with v along the sweep.
            uvs[index] = new Vector2(0.5f, (float)i / circleSegments);

            if (first || last)
            {
                fadeoutIndices.Add(index);
            }
        }

        for (int i = 0; i < segments; i++)
        {
            var first = i == 0;
            var last = i >= circleSegments;
            var killNext = cutted && i > circleSegments;

            var index2 = i + 1 + segments;
            if (killNext)
            {
                // dir is the middle of the missing gap. size is the negative length
                // radiusUnit/circleSegments, so the point lies opposite the gap, inside the kept
                // sector. Example: 270° and 32 segments give dir = 315° and size ≈ -0.147, so the
                // vertex is about (0.104, -0.104). Only ActualSectorDegrees is used here, not
                // centerSector.
                var dir = Mathf.Deg2Rad * (ActualSectorDegrees + (360f - ActualSectorDegrees) * 0.5f);
                var size = (1f / circleSegments) * radiusUnit * -1;
                verts[index2] = new Vector3(Mathf.Sin(dir) * size, Mathf.Cos(dir) * size);
            }
            else
            {
                var angle2 = ((float)i / circleSegments) * radiusUnit;
                if (centerSector)
                {
                    angle2 -= radiusUnit * 0.5f;
                }
                verts[index2] = new Vector3(Mathf.Sin(angle2) * outerRadius, Mathf.Cos(angle2) * outerRadius);
            }
            uvs[index2] = new Vector2(1f, (float)i / circleSegments);

            if (first || last)
            {
                fadeoutIndices.Add(index2);
            }
        }

        // Fan triangles for every step, including the extra one; the last step wraps to inner
        // vertex 1.
        for (var i = 0; i < segments; i++)
        {
            var c = i * 3;
            tris[c] = 0;
            tris[c + 1] = i + 1;
            tris[c + 2] = i + 2 > segments ? 1 : i + 2;
        }

        // Band quads are written after the segments·3 fan indices.
        var s = segments * 3; // s = start index
        for (var i = 0; i < segments; i++)
        {
            // When cut, the loop stops before the extra step. The last quad written is therefore i
            // = circleSegments, which joins the final rim pair to the extra pair.
            if (cutted && i > circleSegments)
            {
                break;
            }

            var c = s + i * 6;
            var index = i + 1;
            var isLast = i == segments - 1;
            // Quad between inner index..index+1 and outer index+segments..+1. The full circle's
            // last step wraps to segments+1 (first outer) and 1 (first inner).
            tris[c] = index; tris[c + 1] = index + segments; tris[c + 2] = isLast ? segments + 1 : index + segments + 1;
            tris[c + 3] = index; tris[c + 4] = isLast ? segments + 1 : index + segments + 1; tris[c + 5] = isLast ? 1 : index + 1;
        }
    }

    /// <summary>
    /// Rectangle centred at the origin, with w and h as half sizes. Stretch allocates a new
    /// two-triangle quad with corner UVs on each call. Otherwise it uses the cached five-vertex fan
    /// from the centre, whose UVs run u from 0 at the centre to 1 on the border.
    /// </summary>
    private void DrawRectangle(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        var w = rectangleWidth * 0.5f;
        var h = rectangleHeight * 0.5f;

        if (uvType == UVType.Stretch)
        {
            verts = new Vector3[4]
            {
                new Vector3(-w, h),
                new Vector3(w, h),
                new Vector3(w, -h),
                new Vector3(-w, -h)
            };
            uvs = new Vector2[4]
            {
                new Vector2(0f, 1f),
                new Vector2(1f, 1f),
                new Vector2(1f, 0f),
                new Vector2(0f, 0f)
            };
            tris = new int[6]
            {
                0, 1, 2,
                0, 2, 3
            };
        }
        else
        {
            verts = m_verticles_rectangle;
            uvs = m_uvs_rectangle;
            tris = m_indices_rectangle;

            verts[0] = Vector3.zero;
            verts[1] = new Vector3(-w, h);
            verts[2] = new Vector3(w, h);
            verts[3] = new Vector3(w, -h);
            verts[4] = new Vector3(-w, -h);
        }
    }

    /// <summary>
    /// Inner corners a..d run clockwise from top-left, and outer corners are pushed out along
    /// rectangleNormalizedVectors. Both are stored interleaved as inner/outer pairs. u runs across
    /// the band and v is i/3 per corner. Quads follow the outline-circle pattern, with i = 3
    /// wrapping to pair 0. It has no uvType branch and no fading.
    /// </summary>
    private void DrawOutlineRectangle(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        var w = rectangleWidth * 0.5f;
        var h = rectangleHeight * 0.5f;

        var a = new Vector3(-w, h);
        var b = new Vector3(w, h);
        var c = new Vector3(w, -h);
        var d = new Vector3(-w, -h);
        var a2 = a + rectangleNormalizedVectors[0] * outlineTickness;
        var b2 = b + rectangleNormalizedVectors[1] * outlineTickness;
        var c2 = c + rectangleNormalizedVectors[2] * outlineTickness;
        var d2 = d + rectangleNormalizedVectors[3] * outlineTickness;

        verts = m_verticles_outlineRectangle;
        SetVerticles(verts, a, a2, b, b2, c, c2, d, d2);

        uvs = m_uvs_outlineRectangle;

        tris = m_indices_outlineRectangle;
        for (var i = 0; i < 4; i++)
        {
            uvs[i * 2] = new Vector2(0f, i / 3f);
            uvs[i * 2 + 1] = new Vector2(1f, i / 3f);

            var c3 = i * 6;
            var c2_3 = i * 2;
            var isLast = i == 3;
            tris[c3] = c2_3; tris[c3 + 1] = c2_3 + 1; tris[c3 + 2] = isLast ? 1 : c2_3 + 3;
            tris[c3 + 3] = c2_3; tris[c3 + 4] = isLast ? 1 : c2_3 + 3; tris[c3 + 5] = isLast ? 0 : c2_3 + 2;
        }
    }

    /// <summary>
    /// Centre is vertex 0, inner corners are 1..4 and outer corners 5..8. A fan of 4 triangles uses
    /// indices 0–11, and four band quads follow.
    /// </summary>
    private void DrawOutlineRectangleFilled(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        var w = rectangleWidth * 0.5f;
        var h = rectangleHeight * 0.5f;

        var a = new Vector3(-w, h);
        var b = new Vector3(w, h);
        var c = new Vector3(w, -h);
        var d = new Vector3(-w, -h);
        var a2 = a + rectangleNormalizedVectors[0] * outlineTickness;
        var b2 = b + rectangleNormalizedVectors[1] * outlineTickness;
        var c2 = c + rectangleNormalizedVectors[2] * outlineTickness;
        var d2 = d + rectangleNormalizedVectors[3] * outlineTickness;

        verts = m_verticles_outlineRectangleFilled;
        SetVerticles(verts, Vector3.zero, a, b, c, d, a2, b2, c2, d2);

        uvs = m_uvs_outlineRectangleFilled;

        tris = m_indices_outlineRectangleFilled;

        uvs[0] = Vector2.zero;
        for (var i = 0; i < 4; i++)
        {
            uvs[i + 1] = new Vector2(0.5f, i / 3f);
            uvs[i + 5] = new Vector2(1f, i / 3f);
        }

        for (var i = 0; i < 4; i++)
        {
            tris[i * 3] = 0; tris[i * 3 + 1] = i + 1; tris[i * 3 + 2] = i == 3 ? 1 : i + 2;
        }

        // quadStart is where the quad indices start after the fan; firstOuter is the first outer
        // vertex.
        var quadStart = 12;
        var firstOuter = 5;
        for (int i = 0; i < 4; i++)
        {
            var isLast = i == 3;
            // Quad i joins inner i+1 and outer i+5 to the next pair, and i = 3 wraps to 5 and 1;
            // for example, i = 0 gives (1,5,6) and (1,6,2).
            tris[quadStart + i * 6] = i + 1; tris[quadStart + i * 6 + 1] = i + firstOuter; tris[quadStart + i * 6 + 2] = isLast ? firstOuter : i + firstOuter + 1;
            tris[quadStart + i * 6 + 3] = i + 1; tris[quadStart + i * 6 + 4] = isLast ? firstOuter : i + firstOuter + 1; tris[quadStart + i * 6 + 5] = isLast ? 1 : i + 2;
        }
    }

    /// <summary>
    /// The line lies in the XZ plane (y = 0) along +Z, spanning ±thickness in X, so its full width
    /// is outlineTickness. l0..l3 are four stations along Z: the outer and inner edge of the start
    /// cap, then the inner and outer edge of the end cap.
    /// </summary>
    private void DrawLine(out Vector3[] verts, out Vector2[] uvs, out int[] tris)
    {
        verts = m_verticles_line;
        tris = m_indices_line;

        var len = lineLength * 0.5f;
        var thickness = outlineTickness * 0.5f;
        // Example with lineLength 1 and outlineTickness 0.1: capped gives -0.05, 0, 1, 1.05, and
        // uncapped gives 0, 0.05, 0.95, 1. The Min keeps l1 ≤ l2 when the width exceeds the
        // length: lineLength 0.06 uncapped gives 0, 0.03, 0.03, 0.06.
        var l0 = lineCap ? (-thickness) : 0f;
        var l1 = lineCap ? (0f) : Mathf.Min(len, thickness);
        var l2 = lineCap ? (lineLength) : (lineLength - Mathf.Min(len, thickness));
        var l3 = lineCap ? (lineLength + thickness) : (lineLength);
        // The shared offset moves every station; the start and end offsets each move only their
        // own pair.
        l0 += lineOffset + lineStartOffset;
        l1 += lineOffset + lineStartOffset;
        l2 += lineOffset + lineEndOffset;
        l3 += lineOffset + lineEndOffset;

        // Shifts back by half the length, so the unoffset body spans -0.5..0.5 for length 1.
        if (centerLine)
        {
            l0 -= len;
            l1 -= len;
            l2 -= len;
            l3 -= len;
        }

        if (uvType == UVType.CapIfPossible)
        {
            uvs = m_uvs_line;
        }
        else
        {
            // u is the distance from l0 divided by lineLength; for the uncapped example, d = 0.05
            // and d2 = 0.95.
            var d = (l1 - l0) / lineLength;
            var d2 = (l2 - l0) / lineLength;
            uvs = new Vector2[]
            {
                new Vector2(0f, 1f), new Vector2(0f, 0f),
                new Vector2(d, 1f), new Vector2(d, 0f),
                new Vector2(d2, 1f), new Vector2(d2, 0f),
                new Vector2(1f, 1f), new Vector2(1f, 0f)
            };
        }

        SetVerticles(verts,
            new Vector3(-thickness, 0f, l0), new Vector3(thickness, 0f, l0), new Vector3(-thickness, 0f, l1), new Vector3(thickness, 0f, l1),
            new Vector3(-thickness, 0f, l2), new Vector3(thickness, 0f, l2), new Vector3(-thickness, 0f, l3), new Vector3(thickness, 0f, l3)
            );

        // Only the four end vertices, both sides at l0 and at l3, fade.
        fadeoutIndices.Clear();
        fadeoutIndices.Add(0);
        fadeoutIndices.Add(1);
        fadeoutIndices.Add(6);
        fadeoutIndices.Add(7);
    }
    #endregion

    #region Update Functions
    /// <summary>
    /// Clears fadeoutIndices first, because the circle builders only add to it.
    /// </summary>
    private void UpdateMesh()
    {
        fadeoutIndices.Clear();

        Vector3[] verts = null;
        Vector2[] uvs = null;
        int[] tris = null;
        // A shape value outside the listed cases leaves the arrays null, so the mesh stays empty
        // after Clear.
        switch (shape)
        {
            case ShapeType.Circle:
                DrawCircle(out verts, out uvs, out tris);
                break;
            case ShapeType.OutlineCircle:
                DrawOutlineCircle(out verts, out uvs, out tris);
                break;
            case ShapeType.OutlineCircleFilled:
                DrawOutlineCircleFilled(out verts, out uvs, out tris);
                break;
            case ShapeType.Rectangle:
                DrawRectangle(out verts, out uvs, out tris);
                break;
            case ShapeType.OutlineRectangle:
                DrawOutlineRectangle(out verts, out uvs, out tris);
                break;
            case ShapeType.OutlineRectangleFilled:
                DrawOutlineRectangleFilled(out verts, out uvs, out tris);
                break;
            case ShapeType.Line:
                DrawLine(out verts, out uvs, out tris);
                break;
        }

        // Clear comes first so that old triangles never index past a shorter new vertex array.
        // Triangles are set last so they are checked against the new vertex count.
        mesh.Clear();
        if (verts != null && uvs != null && tris != null)
        {
            mesh.vertices = verts;
            mesh.uv = uvs;
            mesh.triangles = tris;

            // Normals are computed from the triangle winding.
            mesh.RecalculateNormals();
        }
    }

    /// <summary>
    /// Gives each vertex one color: vertices in fadeoutIndices get color with RGB zeroed if
    /// fadeoutColor is set and alpha zeroed if fadeoutAlpha is set; all others get color unchanged.
    /// </summary>
    private void UpdateMeshColor()
    {
        // Taken from the mesh so the color array matches the last build; an empty mesh gives a
        // zero-length array.
        var vertexCount = mesh.vertexCount;
        if (m_colors == null || m_colors.Length != vertexCount)
        {
            m_colors = new Color[vertexCount];
        }

        for (int i = 0; i < vertexCount; i++)
        {
            if (fadeoutIndices.Contains(i))
            {
                // A local copy of the Color struct, so these edits touch neither color nor the
                // field of the same name.
                var m_color = color;
                if (fadeoutColor)
                {
                    m_color.r = 0f;
                    m_color.g = 0f;
                    m_color.b = 0f;
                }

                if (fadeoutAlpha)
                {
                    m_color.a = 0f;
                }

                m_colors[i] = m_color;
            }
            else
            {
                m_colors[i] = color;
            }
        }

        mesh.colors = m_colors;
    }
    #endregion

    #region Helper
    /// <summary>
    /// When the values differ under Equals, copies the exposed value into the shadow and sets the
    /// flag to true; it never sets the flag to false, so flags accumulate across calls. Float
    /// comparison is exact, so any change at all triggers an update.
    /// </summary>
    private void NeedUpdate<T>(ref T exposedVariable, ref T memberVariable, ref bool needUpdate) where T : struct
    {
        if (!exposedVariable.Equals(memberVariable))
        {
            memberVariable = exposedVariable;
            needUpdate = true;
        }
    }
    #endregion
}
