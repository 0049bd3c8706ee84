// Stand-in for the navigation mesh build of SharpNav (SharpNav library; only its enums and Area
// are in the tree). The library voxelises the input and traces regions; this stand-in keeps the
// walkable input triangles instead of voxel spans: every triangle becomes one polygon, triangles
// that share an edge are neighbours, and connected triangles form a region. Heights, links and
// queries are then worked out on those polygons for real.
using System;
using System.Collections.Generic;
using SharpNav.Geometry;

namespace SharpNav
{
    public class NavMeshGenerationSettings
    {
        public float CellSize = 0.3f;
        public float CellHeight = 0.2f;
        public float MaxClimb = 0.9f;
        public float AgentHeight = 2f;
        public float AgentRadius = 0.6f;
        public int MinRegionSize = 8;
        public int MergedRegionSize = 20;
        public int MaxEdgeLength = 12;
        public float MaxEdgeError = 1.8f;
        public int VertsPerPoly = 6;
        public int SampleDistance = 6;
        public int MaxSampleError = 1;
        public bool BuildBoundingVolumeTree = true;
        public ContourBuildFlags ContourFlags = ContourBuildFlags.TessellateWallEdges;

        /// <summary>
        /// Returns a fresh instance on each read, so changing one caller's settings leaves every
        /// other caller's untouched.
        /// </summary>
        public static NavMeshGenerationSettings Default => new NavMeshGenerationSettings();

        public int VoxelAgentHeight => (int)Math.Ceiling(AgentHeight / CellHeight);
        /// <summary>
        /// Converts world lengths into cell counts. With the defaults, MaxClimb 0.9 over CellHeight
        /// 0.2 is 4.5, floored to 4, while the height and radius round any fraction up instead.
        /// </summary>
        public int VoxelMaxClimb => (int)Math.Floor(MaxClimb / CellHeight);
        public int VoxelAgentRadius => (int)Math.Ceiling(AgentRadius / CellSize);
    }

    /// <summary>The rasterised (walkable) triangles of the input inside its bounds.</summary>
    public class Heightfield
    {
        /// <summary>Steepest walkable slope: 45 degrees.</summary>
        const float WalkableNormalY = 0.7071f;

        /// <summary>
        /// Kept in step with Areas: entry i of each list describes the same triangle.
        /// </summary>
        internal readonly List<Triangle3> Triangles = new List<Triangle3>();
        internal readonly List<Area> Areas = new List<Area>();

        public Heightfield(BBox3 bounds, NavMeshGenerationSettings settings)
        {
            Bounds = bounds;
            Settings = settings;
        }

        public BBox3 Bounds { get; }
        public NavMeshGenerationSettings Settings { get; }
        public int SpanCount => Triangles.Count;

        public void RasterizeTriangles(Triangle3[] triangles, Area area)
        {
            foreach (var t in triangles)
            {
                // Triangles whose Area is zero or less are dropped before either list sees them,
                // so they never become polygons.
                if (t.Area <= 0f) continue;
                Triangles.Add(t);
                // A triangle whose normal Y is 0.5 is kept but marked Area.Null, so
                // CompactHeightfield leaves it out.
                Areas.Add(t.Normal.Y >= WalkableNormalY ? area : Area.Null);
            }
        }

        /// <summary>Span filters work on voxel columns, which this stand-in does not keep; steep triangles were already marked unwalkable.</summary>
        public void FilterLedgeSpans(int walkableHeight, int walkableClimb) { }
        /// <summary>
        /// Left without a body, so the triangle and area lists reach CompactHeightfield exactly as
        /// RasterizeTriangles left them.
        /// </summary>
        public void FilterLowHangingWalkableObstacles(int walkableClimb) { }
        public void FilterWalkableLowHeightSpans(int walkableHeight) { }
    }

    public struct CompactSpan
    {
        public int Minimum;
        public int Height;
        public int Region;
    }

    /// <summary>The walkable triangles with their neighbours and regions.</summary>
    public class CompactHeightfield
    {
        internal readonly List<Triangle3> Triangles = new List<Triangle3>();
        internal readonly List<Area> Areas = new List<Area>();
        /// <summary>
        /// Empty until BuildRegions runs. PolyMesh reads an empty array as no regions and keeps
        /// every triangle with region 0.
        /// </summary>
        internal int[] Regions = new int[0];
        internal int RegionCount;

        public CompactHeightfield(Heightfield field, NavMeshGenerationSettings settings)
        {
            Bounds = field.Bounds;
            for (int i = 0; i < field.Triangles.Count; i++)
            {
                // Only walkable areas are copied, so triangles marked Area.Null stop here. Indices
                // here therefore differ from those in the Heightfield.
                if (!field.Areas[i].IsWalkable) continue;
                Triangles.Add(field.Triangles[i]);
                Areas.Add(field.Areas[i]);
            }
        }

        public BBox3 Bounds { get; }
        public int SpanCount => Triangles.Count;
        /// <summary>
        /// Region ids run from 1 to RegionCount, with 0 meaning none, so the number of possible ids
        /// is one more than the regions found.
        /// </summary>
        public int MaxRegions => RegionCount + 1;

        /// <summary>Erosion narrows walkable space by the agent radius on a voxel grid; triangles are kept whole here.</summary>
        public void Erode(int radius) { }
        public void BuildDistanceField() { }

        /// <summary>Regions are the groups of triangles joined through shared edges (region sizes are in voxels in the library, so none is dropped here).</summary>
        public void BuildRegions(int borderSize, int minRegionSize, int mergeRegionSize)
        {
            // Neighbour lists are indexed like Triangles, with -1 for an edge no other triangle
            // shares.
            var neighbours = MeshTopology.Neighbours(Triangles);
            Regions = new int[Triangles.Count];
            int region = 0;
            // Each triangle not yet reached starts a new region, and a stack spreads its id across
            // shared edges. With triangles 0, 1, 2 touching and 3, 4 touching, Regions becomes
            // 1,1,1,2,2 and RegionCount becomes 2.
            for (int i = 0; i < Triangles.Count; i++)
            {
                if (Regions[i] != 0) continue;
                region++;
                var stack = new Stack<int>();
                stack.Push(i);
                // The start is marked before the loop and each neighbour when it is pushed, so no
                // triangle is pushed twice.
                Regions[i] = region;
                while (stack.Count > 0)
                {
                    int t = stack.Pop();
                    foreach (int n in neighbours[t])
                        if (n >= 0 && Regions[n] == 0) { Regions[n] = region; stack.Push(n); }
                }
            }
            RegionCount = region;
        }

        /// <summary>
        /// PolyMesh reads Regions when it is built, so BuildRegions must run before then, or every
        /// polygon gets region 0.
        /// </summary>
        public ContourSet BuildContourSet(NavMeshGenerationSettings settings) => new ContourSet(this);
    }

    public class ContourSet
    {
        internal readonly CompactHeightfield Field;

        internal ContourSet(CompactHeightfield field) { Field = field; }

        public BBox3 Bounds => Field.Bounds;
        public int Count => Field.RegionCount;
    }

    public struct PolyVertex
    {
        public int X;
        public int Y;
        public int Z;

        public PolyVertex(int x, int y, int z) { X = x; Y = y; Z = z; }
    }

    public struct PolyBounds
    {
        public PolyVertex Min;
        public PolyVertex Max;

        public PolyBounds(PolyVertex min, PolyVertex max) { Min = min; Max = max; }
    }

    /// <summary>Polygons (here triangles) over vertices quantised to the cell size; shared vertices are merged.</summary>
    public class PolyMesh
    {
        /// <summary>
        /// Parallel lists: entry p of PolyList, NeighbourList, AreaList and RegionList all describe
        /// polygon p.
        /// </summary>
        internal readonly List<PolyVertex> VertList = new List<PolyVertex>();
        internal readonly List<int[]> PolyList = new List<int[]>();
        internal readonly List<int[]> NeighbourList = new List<int[]>();
        internal readonly List<Area> AreaList = new List<Area>();
        internal readonly List<int> RegionList = new List<int>();

        public PolyMesh(ContourSet contours, NavMeshGenerationSettings settings)
        {
            Bounds = contours.Bounds;
            CellSize = settings.CellSize;
            CellHeight = settings.CellHeight;
            var field = contours.Field;
            var index = new Dictionary<(int, int, int), int>();
            // Maps a world point to integer cell coordinates relative to Bounds.Min and returns
            // that cell's vertex index, adding the vertex on first sight. With Bounds.Min.X 0 and
            // CellSize 0.3, x = 0.61 gives 2.03, which rounds to 2, so nearby corners merge.
            int Vert(Vector3 v)
            {
                var key = ((int)Math.Round((v.X - Bounds.Min.X) / CellSize), (int)Math.Round((v.Y - Bounds.Min.Y) / CellHeight), (int)Math.Round((v.Z - Bounds.Min.Z) / CellSize));
                if (!index.TryGetValue(key, out int i))
                {
                    i = VertList.Count;
                    index[key] = i;
                    VertList.Add(new PolyVertex(key.Item1, key.Item2, key.Item3));
                }
                return i;
            }
            var kept = new List<Triangle3>();
            for (int i = 0; i < field.Triangles.Count; i++)
            {
                // Skips triangles still in region 0 once regions exist. After BuildRegions every
                // triangle has an id of at least 1, so none is skipped.
                if (field.Regions.Length > 0 && field.Regions[i] == 0) continue;
                var t = field.Triangles[i];
                PolyList.Add(new[] { Vert(t.A), Vert(t.B), Vert(t.C) });
                AreaList.Add(field.Areas[i]);
                RegionList.Add(field.Regions.Length > 0 ? field.Regions[i] : 0);
                kept.Add(t);
            }
            // Neighbours come from the unquantised corners of the kept triangles, whose order
            // matches PolyList. Corners merged into one vertex here but differing slightly in the
            // input therefore do not join edges.
            NeighbourList.AddRange(MeshTopology.Neighbours(kept));
        }

        public BBox3 Bounds { get; }
        public float CellSize { get; }
        public float CellHeight { get; }
        public int VertCount => VertList.Count;
        public int PolyCount => PolyList.Count;
        public int NumVertsPerPoly => 3;
        public PolyVertex[] Verts => VertList.ToArray();

        /// <summary>
        /// Undoes the quantisation: cell 2 on X, with CellSize 0.3 and Bounds.Min.X 0, gives 0.6.
        /// The result is the snapped grid point, not the original corner.
        /// </summary>
        internal Vector3 WorldVert(int i)
        {
            var v = VertList[i];
            return new Vector3(Bounds.Min.X + v.X * CellSize, Bounds.Min.Y + v.Y * CellHeight, Bounds.Min.Z + v.Z * CellSize);
        }
    }

    /// <summary>Height detail of each polygon: here each polygon is its own one-triangle detail mesh.</summary>
    public class PolyMeshDetail
    {
        public struct MeshData
        {
            public int VertexIndex;
            public int VertexCount;
            public int TriangleIndex;
            public int TriangleCount;
        }

        public struct TriangleData
        {
            public int VertexHash0;
            public int VertexHash1;
            public int VertexHash2;
            public int Flags;

            public TriangleData(int hash0, int hash1, int hash2, int flags)
            {
                VertexHash0 = hash0;
                VertexHash1 = hash1;
                VertexHash2 = hash2;
                Flags = flags;
            }

            public int this[int index] => index == 0 ? VertexHash0 : index == 1 ? VertexHash1 : VertexHash2;
        }

        public PolyMeshDetail(PolyMesh mesh, CompactHeightfield field, NavMeshGenerationSettings settings)
        {
            var verts = new List<Vector3>();
            Meshes = new MeshData[mesh.PolyCount];
            Tris = new TriangleData[mesh.PolyCount];
            for (int p = 0; p < mesh.PolyCount; p++)
            {
                // Polygon p owns detail vertices 3p to 3p+2 and triangle p, so three polygons give
                // Verts nine points.
                Meshes[p] = new MeshData { VertexIndex = verts.Count, VertexCount = 3, TriangleIndex = p, TriangleCount = 1 };
                foreach (int v in mesh.PolyList[p]) verts.Add(mesh.WorldVert(v));
                // Detail triangle indices are local to the polygon's vertex block, so every
                // polygon uses 0, 1, 2 with flags 0.
                Tris[p] = new TriangleData(0, 1, 2, 0);
            }
            Verts = verts.ToArray();
        }

        public MeshData[] Meshes { get; }
        public TriangleData[] Tris { get; }
        public Vector3[] Verts { get; }
        public int MeshCount => Meshes.Length;
        public int VertCount => Verts.Length;
        public int TrisCount => Tris.Length;
    }

    /// <summary>The data of one navigation mesh tile, made from a poly mesh and its detail.</summary>
    public class NavMeshBuilder
    {
        /// <summary>
        /// Copies the poly mesh into tile form. Vertices go into world space, and each triangle
        /// becomes one ground polygon with its area and edge links. Each polygon also gets one
        /// bounding-volume node in cell units, and the detail arrays are passed as they are.
        /// </summary>
        public NavMeshBuilder(PolyMesh polyMesh, PolyMeshDetail polyMeshDetail, Pathfinding.OffMeshConnection[] offMeshCons, NavMeshGenerationSettings settings)
        {
            Bounds = polyMesh.Bounds;
            WalkableClimb = settings.MaxClimb;
            var verts = new Vector3[polyMesh.VertCount];
            for (int i = 0; i < verts.Length; i++) verts[i] = polyMesh.WorldVert(i);
            Verts = verts;
            Polys = new Pathfinding.NavPoly[polyMesh.PolyCount];
            var nodes = new Collections.BVTree.Node[polyMesh.PolyCount];
            for (int p = 0; p < Polys.Length; p++)
            {
                var poly = new Pathfinding.NavPoly { Area = polyMesh.AreaList[p], PolyType = Pathfinding.NavPolyType.Ground, VertCount = 3 };
                poly.Verts = (int[])polyMesh.PolyList[p].Clone();
                poly.Neis = new int[3];
                for (int e = 0; e < 3; e++)
                {
                    int n = polyMesh.NeighbourList[p][e];
                    // Links are stored one higher so that 0 can mean no neighbour. Neighbour
                    // polygon 4 is stored as 5, and -1 (an edge shared with no one) as 0.
                    poly.Neis[e] = n >= 0 ? n + 1 : 0;
                }
                Polys[p] = poly;
                // Bounds are taken over the quantised cell coordinates in VertList, not over world
                // positions.
                var a = polyMesh.VertList[poly.Verts[0]];
                var min = a;
                var max = a;
                foreach (int v in poly.Verts)
                {
                    var pv = polyMesh.VertList[v];
                    min = new PolyVertex(Math.Min(min.X, pv.X), Math.Min(min.Y, pv.Y), Math.Min(min.Z, pv.Z));
                    max = new PolyVertex(Math.Max(max.X, pv.X), Math.Max(max.Y, pv.Y), Math.Max(max.Z, pv.Z));
                }
                nodes[p] = new Collections.BVTree.Node { Bounds = new PolyBounds(min, max), Index = p };
            }
            DetailMeshes = polyMeshDetail.Meshes;
            DetailVerts = polyMeshDetail.Verts;
            DetailTris = polyMeshDetail.Tris;
            // A null list becomes an empty array, so readers of OffMeshConnections need no null
            // check.
            OffMeshConnections = offMeshCons ?? new Pathfinding.OffMeshConnection[0];
            BVTree = new Collections.BVTree(nodes);
            // Converts world lengths to cells: with CellSize 0.3 it is about 3.33, so 0.6 world
            // units is two cells.
            BvQuantFactor = 1f / settings.CellSize;
        }

        public BBox3 Bounds { get; }
        public Vector3[] Verts { get; }
        public Pathfinding.NavPoly[] Polys { get; }
        public PolyMeshDetail.MeshData[] DetailMeshes { get; }
        public Vector3[] DetailVerts { get; }
        public PolyMeshDetail.TriangleData[] DetailTris { get; }
        public Pathfinding.OffMeshConnection[] OffMeshConnections { get; }
        public Collections.BVTree BVTree { get; }
        public float BvQuantFactor { get; }
        public float WalkableClimb { get; }
    }

    /// <summary>Edge neighbours of triangles (shared edge, either winding).</summary>
    internal static class MeshTopology
    {
        /// <summary>
        /// Returns three entries per triangle. Entry e is the triangle across the edge from corner
        /// e to corner e+1 (C back to A when e is 2), or -1 if no triangle shares it.
        /// </summary>
        public static List<int[]> Neighbours(List<Triangle3> triangles)
        {
            // Keys are ordered corner pairs compared by equality, so two edges pair only when
            // their ends are equal points.
            var edges = new Dictionary<(Vector3, Vector3), (int tri, int edge)>();
            var result = new List<int[]>();
            for (int i = 0; i < triangles.Count; i++) result.Add(new[] { -1, -1, -1 });
            for (int i = 0; i < triangles.Count; i++)
            {
                var t = triangles[i];
                var v = new[] { t.A, t.B, t.C };
                for (int e = 0; e < 3; e++)
                {
                    Vector3 a = v[e], b = v[(e + 1) % 3];
                    // The reversed pair matches a neighbour with opposite winding, and the same
                    // pair matches one wound the same way. Either match writes the link on both
                    // triangles at once.
                    if (edges.TryGetValue((b, a), out var other) || edges.TryGetValue((a, b), out other))
                    {
                        result[i][e] = other.tri;
                        result[other.tri][other.edge] = i;
                    }
                    else
                    {
                        // An edge seen for the first time is stored with its triangle and edge
                        // number for a later triangle to find.
                        edges[(a, b)] = (i, e);
                    }
                }
            }
            return result;
        }
    }
}

namespace SharpNav.Geometry
{
    public static class TriangleEnumerable
    {
        public static IEnumerable<Triangle3> FromTriangle(Triangle3[] triangles, int index, int count)
        {
            for (int i = index; i < index + count; i++) yield return triangles[i];
        }

        public static BBox3 GetBoundingBox(IEnumerable<Triangle3> triangles)
        {
            var list = new List<Triangle3>(triangles);
            return Triangle3.GetBoundingBox(list.ToArray());
        }
    }
}

namespace SharpNav.Collections
{
    /// <summary>
    /// Holds the nodes as a plain array in the order given, one per polygon from NavMeshBuilder,
    /// with no child links between them.
    /// </summary>
    public class BVTree
    {
        public struct Node
        {
            public PolyBounds Bounds;
            public int Index;
        }

        readonly Node[] _nodes;

        public BVTree(Node[] nodes) { _nodes = nodes ?? new Node[0]; }

        public int Count => _nodes.Length;
        public Node this[int index] => _nodes[index];
        public Node[] Nodes => _nodes;
    }
}
