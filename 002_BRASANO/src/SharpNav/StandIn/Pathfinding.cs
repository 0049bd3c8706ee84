// Stand-in for the tiled navigation mesh and its query of SharpNav (SharpNav library). Tiles hold
// polygons over vertices with edge neighbours; the query finds the nearest polygon, a polygon
// corridor by A* over polygon centres, and the straight path through the corridor's portals by
// the funnel (string pulling) method.
using System;
using System.Collections.Generic;
using SharpNav.Geometry;

namespace SharpNav.Pathfinding
{
    /// <summary>
    /// The eight values 0–7 name directions around a tile. Internal (0xff) marks links between
    /// polygons of the same tile, as set by ConnectInternalLinks.
    /// </summary>
    public enum BoundarySide : byte
    {
        PlusX = 0,
        PlusXPlusZ = 1,
        PlusZ = 2,
        MinusXPlusZ = 3,
        MinusX = 4,
        MinusXMinusZ = 5,
        MinusZ = 6,
        PlusXMinusZ = 7,
        Internal = 0xff,
    }

    /// <summary>
    /// A packed integer identifier. Equality and hashing use the raw bits, and the value 0 is Null,
    /// which TryGetTileAndPolyByRef rejects.
    /// </summary>
    public struct NavPolyId : IEquatable<NavPolyId>
    {
        public static readonly NavPolyId Null = new NavPolyId(0);

        readonly int _bits;

        public NavPolyId(int raw) { _bits = raw; }

        public int Id => _bits;

        public bool Equals(NavPolyId other) => _bits == other._bits;
        public override bool Equals(object obj) => obj is NavPolyId o && Equals(o);
        public override int GetHashCode() => _bits;
        public static bool operator ==(NavPolyId a, NavPolyId b) => a._bits == b._bits;
        public static bool operator !=(NavPolyId a, NavPolyId b) => a._bits != b._bits;
        public override string ToString() => _bits.ToString();
    }

    /// <summary>Packs salt, tile index and polygon index into one id (0 is no polygon).</summary>
    public class NavPolyIdManager
    {
        /// <summary>
        /// Field widths of the packed id: the polygon index occupies the lowest bits, the tile
        /// index the next ones, and the salt sits above both.
        /// </summary>
        readonly int _polyBits, _tileBits, _saltBits;

        public NavPolyIdManager(int polyBits, int tileBits, int saltBits)
        {
            _polyBits = polyBits;
            _tileBits = tileBits;
            _saltBits = saltBits;
        }

        public int PolyBits => _polyBits;
        public int TileBits => _tileBits;
        public int SaltBits => _saltBits;

        public NavPolyId Encode(int polyBase, int salt, int tileIndex, int polyIndex)
        {
            // The parts are shifted into place without masking, so each must fit its width for
            // Decode to recover it. Example with polyBits 7 and tileBits 1: salt 1, tile 0, poly 5
            // gives (1<<8) | 0 | 5 = 261.
            int id = (salt << (_polyBits + _tileBits)) | (tileIndex << _polyBits) | polyIndex;
            return new NavPolyId(polyBase | id);
        }

        /// <summary>
        /// Reverses Encode by masking each field. For 261 with the widths above: poly = 261 &amp;
        /// 127 = 5, tile = (261&gt;&gt;7) &amp; 1 = 0, salt = 261&gt;&gt;8 = 1. Bits set through
        /// polyBase come back inside these fields.
        /// </summary>
        public void Decode(ref NavPolyId id, out int polyIndex, out int tileIndex, out int salt)
        {
            int bits = id.Id;
            polyIndex = bits & ((1 << _polyBits) - 1);
            tileIndex = (bits >> _polyBits) & ((1 << _tileBits) - 1);
            salt = (bits >> (_polyBits + _tileBits)) & ((1 << _saltBits) - 1);
        }
    }

    /// <summary>
    /// Edge is the index of this polygon's edge (vertex Edge to vertex Edge+1) that leads to
    /// Reference. FindPath and FindStraightPath pass it to GetPortal.
    /// </summary>
    public struct Link
    {
        public NavPolyId Reference;
        public int Edge;
        public BoundarySide Side;
        public int BMin;
        public int BMax;
    }

    public class NavPoly
    {
        public NavPolyType PolyType;
        public List<Link> Links = new List<Link>();
        /// <summary>
        /// Verts holds indices into the tile's Verts array. Neis is parallel to the edges: 0 means
        /// no neighbour, any other value is the neighbour's polygon index plus one.
        /// </summary>
        public int[] Verts = new int[0];
        public int[] Neis = new int[0];
        public object Tag;
        public int VertCount;
        public Area Area;
    }

    public class OffMeshConnection
    {
        public Vector3 Pos0;
        public Vector3 Pos1;
        public float Radius;
        public int Poly;
        public OffMeshConnectionFlags Flags;
        public BoundarySide Side;
        public object Tag;
    }

    public class NavTile
    {
        public NavTile(Vector2i location, int layer, NavPolyIdManager manager, NavPolyId baseRef)
        {
            Location = location;
            Layer = layer;
            IdManager = manager;
            BaseRef = baseRef;
        }

        public Vector2i Location { get; set; }
        public int Layer { get; set; }
        public NavPolyIdManager IdManager { get; }
        public NavPolyId BaseRef { get; internal set; }
        /// <summary>
        /// Defaults to 1 so that, with at least one salt bit, every encoded polygon id is non-zero
        /// and never equals Null.
        /// </summary>
        public int Salt { get; set; } = 1;
        public BBox3 Bounds { get; set; }
        public NavPoly[] Polys { get; set; } = new NavPoly[0];
        public int PolyCount { get; set; }
        public Vector3[] Verts { get; set; } = new Vector3[0];
        public PolyMeshDetail.MeshData[] DetailMeshes { get; set; } = new PolyMeshDetail.MeshData[0];
        public Vector3[] DetailVerts { get; set; } = new Vector3[0];
        public PolyMeshDetail.TriangleData[] DetailTris { get; set; } = new PolyMeshDetail.TriangleData[0];
        public OffMeshConnection[] OffMeshConnections { get; set; } = new OffMeshConnection[0];
        public int OffMeshConnectionCount { get; set; }
        public Collections.BVTree BVTree { get; set; }
        public int BvNodeCount { get; set; }
        public float BvQuantFactor { get; set; }
        public float WalkableClimb { get; set; }

        /// <summary>
        /// The tile's slot in the mesh list, set by AddTileAt. Together with Salt it is encoded
        /// into every id that points into this tile.
        /// </summary>
        internal int Index;

        /// <summary>
        /// The arithmetic mean of the polygon's vertices; a polygon with no vertices gives the zero
        /// vector.
        /// </summary>
        internal Vector3 Centre(int poly)
        {
            var p = Polys[poly];
            var c = new Vector3(0f);
            for (int i = 0; i < p.VertCount; i++) c += Verts[p.Verts[i]];
            return p.VertCount > 0 ? c / p.VertCount : c;
        }

        /// <summary>Links each polygon edge that has a neighbour in this tile to that neighbour.</summary>
        internal void ConnectInternalLinks()
        {
            // Each polygon's Links are cleared first, so calling this again after AddTileAt
            // replaces links instead of duplicating them. The edge loop stops at the shorter of
            // VertCount and Neis.
            for (int i = 0; i < PolyCount; i++)
            {
                var poly = Polys[i];
                poly.Links.Clear();
                for (int e = 0; e < poly.VertCount && e < poly.Neis.Length; e++)
                {
                    if (poly.Neis[e] == 0) continue;
                    // The neighbour id uses this tile's own salt and index, because internal
                    // neighbours always share the tile. For example, Neis[e] = 4 links to polygon
                    // 3.
                    poly.Links.Add(new Link { Reference = IdManager.Encode(0, Salt, Index, poly.Neis[e] - 1), Edge = e, Side = BoundarySide.Internal, BMin = 0, BMax = 255 });
                }
            }
        }
    }
}

namespace SharpNav
{
    using SharpNav.Pathfinding;

    public class TiledNavMesh
    {
        readonly List<NavTile> _tiles = new List<NavTile>();

        public TiledNavMesh(Vector3 origin, float tileWidth, float tileHeight, int maxTiles, int maxPolys)
        {
            Origin = origin;
            TileWidth = tileWidth;
            TileHeight = tileHeight;
            // Counts below 1 are raised to 1 so the bit widths below stay positive.
            MaxTiles = Math.Max(1, maxTiles);
            MaxPolys = Math.Max(1, maxPolys);
            int tileBits = Math.Max(1, Log2(MaxTiles));
            int polyBits = Math.Max(1, Log2(MaxPolys));
            // Example: MaxTiles 1 gives tileBits 1, MaxPolys 100 gives polyBits 7, and the salt
            // gets min(31−8, 10) = 10 bits, keeping the whole id within 31 bits.
            IdManager = new NavPolyIdManager(polyBits, tileBits, Math.Max(1, Math.Min(31 - polyBits - tileBits, 10)));
        }

        /// <summary>
        /// Wraps one builder result as a single tile at grid (0,0), whose width and height are the
        /// X and Z extents of the builder's bounds.
        /// </summary>
        public TiledNavMesh(NavMeshBuilder data)
            : this(data.Bounds.Min, data.Bounds.Max.X - data.Bounds.Min.X, data.Bounds.Max.Z - data.Bounds.Min.Z, 1, data.Polys.Length)
        {
            var tile = new NavTile(new Vector2i(0, 0), 0, IdManager, NavPolyId.Null)
            {
                Bounds = data.Bounds,
                Polys = data.Polys,
                PolyCount = data.Polys.Length,
                Verts = data.Verts,
                DetailMeshes = data.DetailMeshes,
                DetailVerts = data.DetailVerts,
                DetailTris = data.DetailTris,
                OffMeshConnections = data.OffMeshConnections,
                OffMeshConnectionCount = data.OffMeshConnections.Length,
                BVTree = data.BVTree,
                BvNodeCount = data.BVTree.Count,
                BvQuantFactor = data.BvQuantFactor,
                WalkableClimb = data.WalkableClimb,
            };
            AddTile(tile);
        }

        /// <summary>
        /// Returns the smallest r with 2^r &gt; v: v=1 gives 1, v=4 gives 3, v=100 gives 7.
        /// </summary>
        static int Log2(int v)
        {
            int r = 0;
            while ((1 << r) < v + 1) r++;
            return r;
        }

        public Vector3 Origin { get; }
        public float TileWidth { get; }
        public float TileHeight { get; }
        public int MaxTiles { get; }
        public int MaxPolys { get; }
        public NavPolyIdManager IdManager { get; }
        public IEnumerable<NavTile> Tiles => _tiles;
        public int TileCount => _tiles.Count;

        /// <summary>
        /// Always appends the tile at the next free slot, after any existing entries and null
        /// padding.
        /// </summary>
        public NavPolyId AddTile(NavTile tile)
        {
            var id = IdManager.Encode(0, tile.Salt, _tiles.Count, 0);
            return AddTileAt(tile, id);
        }

        public NavPolyId AddTileAt(NavTile tile, NavPolyId id)
        {
            IdManager.Decode(ref id, out _, out int tileIndex, out int salt);
            tile.Index = tileIndex;
            // A salt of 0 in the id keeps the tile's own salt.
            if (salt != 0) tile.Salt = salt;
            while (_tiles.Count <= tileIndex) _tiles.Add(null);
            _tiles[tileIndex] = tile;
            // Recomputed after the salt is settled, so BaseRef and the links built next use the
            // same salt and index.
            tile.BaseRef = IdManager.Encode(0, tile.Salt, tileIndex, 0);
            tile.ConnectInternalLinks();
            return tile.BaseRef;
        }

        public NavPolyId GetTileRef(NavTile tile) => tile == null ? NavPolyId.Null : IdManager.Encode(0, tile.Salt, tile.Index, 0);

        public bool TryGetTileAndPolyByRef(NavPolyId reference, out NavTile tile, out NavPoly poly)
        {
            tile = null;
            poly = null;
            if (reference == NavPolyId.Null) return false;
            IdManager.Decode(ref reference, out int polyIndex, out int tileIndex, out int salt);
            // A salt mismatch rejects ids that point to an earlier tile once held at the same
            // index, even though that index is now occupied.
            if (tileIndex >= _tiles.Count || _tiles[tileIndex] == null || _tiles[tileIndex].Salt != salt) return false;
            tile = _tiles[tileIndex];
            if (polyIndex >= tile.PolyCount) return false;
            poly = tile.Polys[polyIndex];
            return true;
        }

        /// <summary>
        /// Lazily yields every polygon of every non-null tile, paired with its encoded id. The
        /// query methods scan the mesh through this.
        /// </summary>
        internal IEnumerable<(NavTile tile, int poly, NavPolyId id)> AllPolys()
        {
            foreach (var t in _tiles)
            {
                if (t == null) continue;
                for (int i = 0; i < t.PolyCount; i++)
                    yield return (t, i, IdManager.Encode(0, t.Salt, t.Index, i));
            }
        }
    }
}
