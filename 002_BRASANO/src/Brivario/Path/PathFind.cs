/*
 * Loads per-map tiled nav meshes once and answers two questions: whether a point lies on a map's
 * mesh, and which corner points lead from one point to another. Each call looks up the mesh by map
 * id into the shared navMesh field, overwriting it. Find and FindAsync snap start and end to the
 * nearest polygons, run FindPath over the polygons, then FindStraightPath to get corner points. An
 * unknown map, or an end with no polygon nearby, yields an empty array.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using SharpNav;
using SharpNav.Geometry;
using SharpNav.Pathfinding;
using Brivario.Map;

namespace Brivario.Path
{
    public class PathFind
    {
        /// <summary>
        /// Node pool size for Find and FindAsync queries; CanWalk builds its own 128-node query
        /// instead.
        /// </summary>
        private const int MaxNode = 8192;
        private Vector3[] resultPath;

        private TiledNavMesh navMesh;

        /// <summary>
        /// The meshes load in the constructor, so the first access to Instance pays for
        /// NavResources.Load.
        /// </summary>
        public PathFind()
        {
            InitNavMesh();
        }

        public static PathFind Instance
        {
            get { return LazyInstance.Value; }
        }

        /// <summary>
        /// 寻路的宽度
        /// </summary>
        SharpNav.Geometry.Vector3 extends = new SharpNav.Geometry.Vector3(300,0,300);
        private static readonly Lazy<PathFind> LazyInstance = new Lazy<PathFind>(() =>
        {
            return new PathFind();
        });

        protected virtual void InitNavMesh()
        {
            _mapToMeshDic = NavResources.Load();
        }

        public void Init()
        {

        }

        /// <summary>
        /// An unknown map counts as not walkable. Otherwise a fresh 128-node query checks for
        /// polygons at pos with zero extents.
        /// </summary>
        public bool CanWalk(Vector3 pos,string mapId)
        {
            navMesh = GetTiledNavMesh(mapId);
            if(navMesh == null) return false;
            NavMeshQuery query = new NavMeshQuery(navMesh, 128);
            List<NavPolyId> Polygons = new List<NavPolyId>(128);
            Vector3 nodePoint = new Vector3(0f,0f,0f);

            return query.QueryPolygons(ref pos, ref nodePoint, Polygons);
        }

        /// <summary>
        /// 异步版本的寻找路点
        /// </summary>
        /// <param name="startPs"></param>
        /// <param name="endPs"></param>
        /// <param name="mapId"></param>
        /// <returns></returns>
        public async Task<Vector3[]> FindAsync(Vector3 startPs, Vector3 endPs, string mapId)
        {
            // The method contains no await, so it runs synchronously on the caller's thread and
            // hands back a completed task; its steps match Find.
            navMesh = GetTiledNavMesh(mapId);
            if (navMesh == null)
            {
                return new Vector3[] { };
            }
            StraightPath resultPathFind = new StraightPath();
            NavQueryFilter filter = new NavQueryFilter();

            NavMeshQuery query = new NavMeshQuery(navMesh, MaxNode);
            SharpNav.Pathfinding.Path StartToEnd = new SharpNav.Pathfinding.Path();

            // Start and end snap to the nearest polygon within the extends box, and the snapped
            // positions, not the raw inputs, become the path ends.
            NavPoint navHomePoint = query.FindNearestPoly(startPs, extends);
            NavPoint navFromPoint = query.FindNearestPoly(endPs, extends);

            if (navHomePoint.Polygon == NavPolyId.Null || navFromPoint.Polygon == NavPolyId.Null)
                return new Vector3[] { };


            // FindPath fills StartToEnd with the polygon corridor, and FindStraightPath turns that
            // corridor into corner points.
            query.FindPath(ref navHomePoint, ref navFromPoint, filter, StartToEnd);
            query.FindStraightPath(
                navHomePoint.Position,
                navFromPoint.Position,
                StartToEnd,
                resultPathFind,
                PathBuildFlags.None);

            // Only the positions of the straight-path vertices are copied out.
            Vector3[] result = new Vector3[resultPathFind.Count];
            for (int i = 0; i < resultPathFind.Count; i++)
            {
                result[i] = resultPathFind[i].Point.Position;
            }

            return result;
        }

        /// <summary>
        /// Filled once from NavResources.Load, keyed by map id.
        /// </summary>
        Dictionary<string,TiledNavMesh> _mapToMeshDic;
        /// <summary>
        /// Writes the shared navMesh field as well as returning it; an id missing from the
        /// dictionary gives null.
        /// </summary>
        private TiledNavMesh GetTiledNavMesh(string mapId)
        {
            navMesh = null;
            _mapToMeshDic.TryGetValue(mapId, out navMesh);
            return navMesh;
        }

        /// <summary>
        /// 同步的寻找路点
        /// </summary>
        /// <param name="startPs"></param>
        /// <param name="endPs"></param>
        /// <param name="mapId"></param>
        /// <returns></returns>
        public Vector3[] Find(Vector3 startPs, Vector3 endPs, string mapId)
        {
            // Same steps as FindAsync, with the result returned directly.
            navMesh = GetTiledNavMesh(mapId);
            if (navMesh == null)
            {
                return new Vector3[] { };
            }
            StraightPath resultPathFind = new StraightPath();
            NavQueryFilter filter = new NavQueryFilter();

            NavMeshQuery query = new NavMeshQuery(navMesh, MaxNode);
            SharpNav.Pathfinding.Path StartToEnd = new SharpNav.Pathfinding.Path();

            NavPoint navHomePoint = query.FindNearestPoly(startPs, extends);
            NavPoint navFromPoint = query.FindNearestPoly(endPs, extends);

            if (navHomePoint.Polygon == NavPolyId.Null || navFromPoint.Polygon == NavPolyId.Null)
                return new Vector3[] { };


            query.FindPath(ref navHomePoint, ref navFromPoint, filter, StartToEnd);
            query.FindStraightPath(
                navHomePoint.Position,
                navFromPoint.Position,
                StartToEnd,
                resultPathFind,
                PathBuildFlags.None);
            Vector3[] result = new Vector3[resultPathFind.Count];
            for (int i = 0; i < resultPathFind.Count; i++)
            {
                result[i] = resultPathFind[i].Point.Position;
            }

            return result;
        }
    }
}
