/*
 * Classifies a position on a map into an area type. Detect first asks PathFind whether the point
 * is on that map's nav mesh and returns 2 if it is not. Otherwise it asks each stored NavMeshQuery
 * for polygons at the point and returns the key of the first query that finds any, or 0 if none
 * does.
 */
using System;
using System.Collections.Generic;
using SharpNav;
using SharpNav.Geometry;
using SharpNav.Pathfinding;

namespace Brivario.Path
{
    public class AreaDetect
    {
        private TiledNavMesh navMesh;

        public AreaDetect()
        {
            navMesh = null;
        }

        public static AreaDetect Instance
        {
            get { return LazyInstance.Value; }
        }

        Dictionary<int, NavMeshQuery> tileMeshs = new Dictionary<int, NavMeshQuery>();
        /// <summary>
        /// Lazy&lt;T&gt; creates its value thread-safely by default, so Instance always yields the
        /// same shared AreaDetect.
        /// </summary>
        private static readonly Lazy<AreaDetect> LazyInstance = new Lazy<AreaDetect>(() => { return new AreaDetect(); });

        public void Init()
        {

        }
        /// <summary>
        /// 侦测当前点所在的区域类型，不可行走时返回2
        /// </summary>
        /// <returns></returns>
        public int Detect(Vector3 position,string mapId)
        {
            if(!PathFind.Instance.CanWalk(position,mapId)) return 2;
            foreach (var query in tileMeshs)
            {
                List<NavPolyId> Polygons = new List<NavPolyId>(128);
                Vector3 nodePoint = Vector3.Zero;

                if (query.Value.QueryPolygons(ref position, ref nodePoint, Polygons))
                    return query.Key;
            }

            return 0;
        }
    }
}
