// Stand-in for SharpNav's navigation mesh query (SharpNav library): nearest polygon, polygons in a
// box, A* polygon corridor and the straight path along it.
using System;
using System.Collections.Generic;
using SharpNav.Geometry;

namespace SharpNav.Pathfinding
{
    /// <summary>
    /// A position tied to the polygon it lies on; Null pairs the Null id with the origin.
    /// </summary>
    public struct NavPoint
    {
        public static readonly NavPoint Null = new NavPoint(NavPolyId.Null, new Vector3(0f));

        public NavPolyId Polygon;
        public Vector3 Position;

        public NavPoint(NavPolyId poly, Vector3 pos)
        {
            Polygon = poly;
            Position = pos;
        }
    }

    /// <summary>
    /// FindPath calls PassFilter on each neighbour before entering it and GetCost on each step. By
    /// default, non-walkable areas are excluded and cost is straight-line distance.
    /// </summary>
    public class NavQueryFilter
    {
        public virtual bool PassFilter(NavPolyId polyId, NavTile tile, NavPoly poly) => poly.Area.IsWalkable;
        public virtual float GetCost(Vector3 a, Vector3 b) => Vector3.Distance(a, b);
    }

    /// <summary>A polygon corridor.</summary>
    public class Path
    {
        /// <summary>
        /// Polygon ids in walking order from the start polygon to the last polygon reached.
        /// </summary>
        readonly List<NavPolyId> _polys = new List<NavPolyId>();

        public int Count => _polys.Count;
        public NavPolyId this[int index] => _polys[index];
        public void Add(NavPolyId poly) => _polys.Add(poly);
        public void Clear() => _polys.Clear();
        public void Reverse() => _polys.Reverse();
        public NavPolyId[] ToArray() => _polys.ToArray();
    }

    public struct StraightPathVertex
    {
        public NavPoint Point;
        public StraightPathFlags Flags;

        public StraightPathVertex(NavPoint point, StraightPathFlags flags)
        {
            Point = point;
            Flags = flags;
        }
    }

    public class StraightPath
    {
        readonly List<StraightPathVertex> _verts = new List<StraightPathVertex>();

        public int Count => _verts.Count;
        public StraightPathVertex this[int index] => _verts[index];
        public void Append(StraightPathVertex vertex) => _verts.Add(vertex);
        public void Clear() => _verts.Clear();
        internal void RemoveLast() => _verts.RemoveAt(_verts.Count - 1);
    }

}

namespace SharpNav
{
    using SharpNav.Pathfinding;

    public class NavMeshQuery
    {
        readonly TiledNavMesh _mesh;
        readonly int _maxNodes;

        /// <summary>
        /// maxNodes is used only to cap the A* search at max(maxNodes, 1) × 64 closed polygons.
        /// </summary>
        public NavMeshQuery(TiledNavMesh nav, int maxNodes)
        {
            _mesh = nav;
            _maxNodes = maxNodes;
        }

        /// <summary>The polygon whose area lies closest to center within the box center ± extents (NavPoint.Null if none).</summary>
        public NavPoint FindNearestPoly(Vector3 center, Vector3 extents)
        {
            var best = NavPoint.Null;
            float bestDist = float.MaxValue;
            // Checks every polygon of the mesh without filtering by area, so non-walkable polygons
            // can be returned.
            foreach (var (tile, index, id) in _mesh.AllPolys())
            {
                var p = ClosestPointOnPoly(tile, index, center);
                // Tests the closest point rather than the polygon against the box. The vertical
                // limit is loosened: extents.Y 2, WalkableClimb 0.5 and tile bounds Y 0..10 allow
                // a height difference of 2 + 0.5 + 10 = 12.5.
                if (Math.Abs(p.X - center.X) > extents.X || Math.Abs(p.Y - center.Y) > Math.Max(extents.Y, 0.01f) + HeightTolerance(tile) || Math.Abs(p.Z - center.Z) > extents.Z)
                    continue;
                float d = Vector3.DistanceSquared(p, center);
                // A strict comparison, so on a tie the polygon enumerated first is kept.
                if (d < bestDist)
                {
                    bestDist = d;
                    best = new NavPoint(id, p);
                }
            }
            return best;
        }

        static float HeightTolerance(NavTile tile) => Math.Max(tile.WalkableClimb, 0f) + (tile.Bounds.Max.Y - tile.Bounds.Min.Y);

        /// <summary>Adds the polygons whose bounds meet the box center ± extents on the ground plane; true if any.</summary>
        public bool QueryPolygons(ref Vector3 center, ref Vector3 extents, List<NavPolyId> polys)
        {
            // Appends to polys without clearing it, so the return value compares counts from
            // before and after this call.
            int before = polys.Count;
            foreach (var (tile, index, id) in _mesh.AllPolys())
            {
                var poly = tile.Polys[index];
                if (!poly.Area.IsWalkable) continue;
                // The polygon's rectangle on the X/Z plane; heights play no part in this query.
                float minX = float.MaxValue, maxX = float.MinValue, minZ = float.MaxValue, maxZ = float.MinValue;
                for (int i = 0; i < poly.VertCount; i++)
                {
                    var v = tile.Verts[poly.Verts[i]];
                    minX = Math.Min(minX, v.X); maxX = Math.Max(maxX, v.X);
                    minZ = Math.Min(minZ, v.Z); maxZ = Math.Max(maxZ, v.Z);
                }
                if (center.X + extents.X < minX || center.X - extents.X > maxX || center.Z + extents.Z < minZ || center.Z - extents.Z > maxZ)
                    continue;
                // With zero extents on X and Z the query is a point. Rectangle overlap alone would
                // admit neighbours whose rectangles contain the point, so the exact
                // point-in-polygon test is applied.
                if (extents.X == 0f && extents.Z == 0f && !ContainsXZ(tile, index, center))
                    continue;
                polys.Add(id);
            }
            return polys.Count > before;
        }

        /// <summary>A* over polygon centres from start to end; the corridor goes into path (to the nearest reached polygon if end is unreachable).</summary>
        public bool FindPath(ref NavPoint startPt, ref NavPoint endPt, NavQueryFilter filter, Path path)
        {
            // Cleared first so that every failure leaves an empty corridor.
            path.Clear();
            if (!_mesh.TryGetTileAndPolyByRef(startPt.Polygon, out _, out _) || !_mesh.TryGetTileAndPolyByRef(endPt.Polygon, out _, out _))
                return false;
            if (startPt.Polygon == endPt.Polygon)
            {
                path.Add(startPt.Polygon);
                return true;
            }

            // pos holds the point at which the search enters each polygon: the start point, then
            // portal midpoints, and the end point for the end polygon. Costs and the heuristic are
            // measured between these points.
            var parent = new Dictionary<NavPolyId, NavPolyId>();
            var cost = new Dictionary<NavPolyId, float> { [startPt.Polygon] = 0f };
            var pos = new Dictionary<NavPolyId, Vector3> { [startPt.Polygon] = startPt.Position };
            // The open list is a plain list that can hold the same polygon more than once; stale
            // entries are dropped when popped.
            var open = new List<(NavPolyId id, float f)> { (startPt.Polygon, Vector3.Distance(startPt.Position, endPt.Position)) };
            var closed = new HashSet<NavPolyId>();
            NavPolyId last = startPt.Polygon;
            // last tracks the closed polygon whose entry point is nearest the end. It becomes the
            // tip of a partial corridor if the end is never reached or the node cap stops the
            // search.
            float lastH = float.MaxValue;
            while (open.Count > 0 && closed.Count < Math.Max(_maxNodes, 1) * 64)
            {
                int bi = 0;
                // A linear scan for the lowest f; on ties the earlier entry wins.
                for (int i = 1; i < open.Count; i++) if (open[i].f < open[bi].f) bi = i;
                var cur = open[bi].id;
                open.RemoveAt(bi);
                if (!closed.Add(cur)) continue;
                float h = Vector3.Distance(pos[cur], endPt.Position);
                if (h < lastH) { lastH = h; last = cur; }
                if (cur == endPt.Polygon) { last = cur; break; }
                // Always resolves, because only ids that passed TryGetTileAndPolyByRef above were
                // queued.
                _mesh.TryGetTileAndPolyByRef(cur, out var tile, out var poly);
                foreach (var link in poly.Links)
                {
                    var nid = link.Reference;
                    if (closed.Contains(nid) || !_mesh.TryGetTileAndPolyByRef(nid, out var ntile, out var npoly)) continue;
                    if (filter != null && !filter.PassFilter(nid, ntile, npoly)) continue;
                    GetPortal(tile, poly, link.Edge, out var l, out var r);
                    var mid = (l + r) * 0.5f;
                    // Entering the end polygon is costed to the end point itself rather than to
                    // the portal midpoint.
                    if (nid == endPt.Polygon) mid = endPt.Position;
                    float g = cost[cur] + (filter != null ? filter.GetCost(pos[cur], mid) : Vector3.Distance(pos[cur], mid));
                    // A neighbour is queued again only when this route is strictly cheaper.
                    if (cost.TryGetValue(nid, out float old) && old <= g) continue;
                    cost[nid] = g;
                    pos[nid] = mid;
                    parent[nid] = cur;
                    open.Add((nid, g + Vector3.Distance(mid, endPt.Position)));
                }
            }

            var corridor = new List<NavPolyId>();
            // Follows parents back from last. The loop stops at the start polygon or at a polygon
            // with no parent, so if last is the start the corridor is just [start].
            for (var id = last; ; id = parent[id])
            {
                corridor.Add(id);
                if (id == startPt.Polygon || !parent.ContainsKey(id)) break;
            }
            corridor.Reverse();
            foreach (var id in corridor) path.Add(id);
            // True only if the end polygon was reached; otherwise path holds the partial corridor.
            return last == endPt.Polygon;
        }

        /// <summary>Corners of the shortest way through the corridor (funnel algorithm), start and end included.</summary>
        public bool FindStraightPath(Vector3 startPos, Vector3 endPos, Path path, StraightPath straightPath, PathBuildFlags options)
        {
            straightPath.Clear();
            if (path == null || path.Count == 0) return false;

            var lefts = new List<Vector3>();
            var rights = new List<Vector3>();
            var ids = new List<NavPolyId>();
            // The start point is added as a zero-width portal, so the funnel's apex begins there.
            lefts.Add(startPos); rights.Add(startPos); ids.Add(path[0]);
            for (int i = 0; i + 1 < path.Count; i++)
            {
                _mesh.TryGetTileAndPolyByRef(path[i], out var tile, out var poly);
                int edge = -1;
                // Finds the edge that leads to the next corridor polygon. If none is found, portal
                // building stops, and the end point is still appended after the portals gathered
                // so far.
                foreach (var link in poly.Links) if (link.Reference == path[i + 1]) { edge = link.Edge; break; }
                if (edge < 0) break;
                GetPortal(tile, poly, edge, out var l, out var r);
                lefts.Add(l); rights.Add(r); ids.Add(path[i + 1]);
            }
            // The end point is added as a zero-width portal, which closes the funnel at endPos.
            lefts.Add(endPos); rights.Add(endPos); ids.Add(path[path.Count - 1]);

            straightPath.Append(new StraightPathVertex(new NavPoint(path[0], startPos), StraightPathFlags.Start));
            // The funnel state: the apex is the last corner emitted, and left and right are the
            // current boundary points together with the portal indices they came from.
            Vector3 apex = startPos, left = lefts[0], right = rights[0];
            int apexIndex = 0, leftIndex = 0, rightIndex = 0;
            for (int i = 1; i < lefts.Count; i++)
            {
                Vector3 l = lefts[i], r = rights[i];
                // Example of Area2D: apex (0,0,0), right (1,0,1) and r (0,0,1) give 0·1 − 1·1 = −1
                // ≤ 0, so r keeps or narrows the right side of the funnel.
                if (Vector3Extensions.Area2D(apex, right, r) <= 0f)
                {
                    if (apex == right || Vector3Extensions.Area2D(apex, left, r) > 0f) { right = r; rightIndex = i; }
                    else
                    {
                        // The new right point crosses over the left boundary, so the left point
                        // becomes a corner of the path and the new apex.
                        apex = left; apexIndex = leftIndex;
                        // A corner equal to the previous one is skipped, so zero-width portals at
                        // the apex do not produce repeated points.
                        if (apex != straightPath[straightPath.Count - 1].Point.Position)
                            straightPath.Append(new StraightPathVertex(new NavPoint(ids[apexIndex], apex), StraightPathFlags.None));
                        left = apex; right = apex; leftIndex = apexIndex; rightIndex = apexIndex;
                        // After the loop's i++ runs, scanning resumes at the portal just past the
                        // new apex, so later portals are tested again against the reset funnel.
                        i = apexIndex;
                        continue;
                    }
                }
                if (Vector3Extensions.Area2D(apex, left, l) >= 0f)
                {
                    if (apex == left || Vector3Extensions.Area2D(apex, right, l) < 0f) { left = l; leftIndex = i; }
                    else
                    {
                        // The mirror case: the new left point crosses over the right boundary, so
                        // the right point becomes the corner.
                        apex = right; apexIndex = rightIndex;
                        if (apex != straightPath[straightPath.Count - 1].Point.Position)
                            straightPath.Append(new StraightPathVertex(new NavPoint(ids[apexIndex], apex), StraightPathFlags.None));
                        left = apex; right = apex; leftIndex = apexIndex; rightIndex = apexIndex;
                        i = apexIndex;
                        continue;
                    }
                }
            }
            // If the last corner already equals endPos it is removed, so the end appears once and
            // carries the End flag.
            if (straightPath[straightPath.Count - 1].Point.Position == endPos)
                straightPath.RemoveLast();
            straightPath.Append(new StraightPathVertex(new NavPoint(path[path.Count - 1], endPos), StraightPathFlags.End));
            return true;
        }

        /// <summary>The shared edge of poly towards its neighbour over edge, as left and right seen from poly.</summary>
        static void GetPortal(NavTile tile, NavPoly poly, int edge, out Vector3 left, out Vector3 right)
        {
            // Edge e runs from vertex e to vertex (e+1) mod VertCount, so the last edge wraps back
            // to vertex 0.
            var a = tile.Verts[poly.Verts[edge]];
            var b = tile.Verts[poly.Verts[(edge + 1) % poly.VertCount]];
            // Array.IndexOf finds the polygon's index by reference with a linear scan of the
            // tile's polygons.
            var c = tile.Centre(Array.IndexOf(tile.Polys, poly));
            // The endpoint order follows the sign of the centre-to-edge area, so every portal is
            // named with the same winding that the funnel tests in FindStraightPath expect.
            if (Vector3Extensions.Area2D(c, a, b) > 0f) { left = a; right = b; }
            else { left = b; right = a; }
        }

        bool ContainsXZ(NavTile tile, int index, Vector3 p)
        {
            var poly = tile.Polys[index];
            bool inside = false;
            // An even–odd ray-crossing test on the X/Z plane: each edge crossed by a ray from p
            // towards +X flips inside. Points exactly on an edge may fall either way.
            for (int i = 0, j = poly.VertCount - 1; i < poly.VertCount; j = i++)
            {
                var vi = tile.Verts[poly.Verts[i]];
                var vj = tile.Verts[poly.Verts[j]];
                // The first condition short-circuits when the edge does not straddle p.Z, so the
                // division by vj.Z − vi.Z is only reached when that difference is non-zero.
                if (((vi.Z > p.Z) != (vj.Z > p.Z)) && (p.X < (vj.X - vi.X) * (p.Z - vi.Z) / (vj.Z - vi.Z) + vi.X))
                    inside = !inside;
            }
            return inside;
        }

        /// <summary>The point of the polygon closest to p: p itself (at the polygon's height) inside, else the closest edge point.</summary>
        Vector3 ClosestPointOnPoly(NavTile tile, int index, Vector3 p)
        {
            var poly = tile.Polys[index];
            // Polygons with fewer than three vertices have no plane or interior, so their centre
            // is returned.
            if (poly.VertCount < 3) return tile.Centre(index);
            var a = tile.Verts[poly.Verts[0]];
            var b = tile.Verts[poly.Verts[1]];
            var c = tile.Verts[poly.Verts[2]];
            if (ContainsXZ(tile, index, p))
            {
                var n = Vector3.Cross(b - a, c - a);
                // Solves the plane through the first three vertices for y at p's X and Z. If the
                // normal is nearly horizontal (|n.Y| ≤ 1e-6), the first vertex's height is used
                // instead.
                float y = Math.Abs(n.Y) > 1e-6f ? a.Y - (n.X * (p.X - a.X) + n.Z * (p.Z - a.Z)) / n.Y : a.Y;
                return new Vector3(p.X, y, p.Z);
            }
            var best = a;
            float bestD = float.MaxValue;
            for (int i = 0; i < poly.VertCount; i++)
            {
                var s = tile.Verts[poly.Verts[i]];
                var e = tile.Verts[poly.Verts[(i + 1) % poly.VertCount]];
                var d = e - s;
                float len = d.LengthSquared();
                // Projects p onto the edge and clamps to the segment. Example: s=(0,0,0),
                // e=(2,0,0), p=(1,0,3) gives t = 2/4 = 0.5 and q = (1,0,0). A zero-length edge
                // uses s itself.
                float t = len > 0f ? Math.Max(0f, Math.Min(1f, Vector3.Dot(p - s, d) / len)) : 0f;
                var q = s + d * t;
                float dist = Vector3.DistanceSquared(q, p);
                if (dist < bestD) { bestD = dist; best = q; }
            }
            return best;
        }
    }
}
