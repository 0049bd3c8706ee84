/*
 * Keeps an ordered list of FinderPoint objects forming a route and turns it into BasePoint arrays
 * for PathInfo. GetPoints repeats each interior corner to model a pause. GetPointsWithTime keeps
 * only the start, the end, interior corners and points where the type changes, stamping them with
 * elapsed step counts multiplied by PathCounter.Instance.UpdateTime. GetPointsWithTime writes Time
 * into the stored points themselves, so reading it changes the group's contents.
 */
using System.Collections.Generic;
using UnityEngine;
using Brivario.Util;

namespace Brivario.Path
{
    public class PathPointGroup
    {
        public FinderPoint this[int i]
        {
            get
            {
                return Points[i];
            }
        }
        List<FinderPoint> Points = new List<FinderPoint>();
        /// <summary>
        /// Extra update steps spent at each interior corner; zero when the parameterless
        /// constructor is used.
        /// </summary>
        int cornerWaitTimes;

        public PathPointGroup()
        {
            Points = new List<FinderPoint>();
        }
        public PathPointGroup(int cornerWaitTimes)
        {
            Points = new List<FinderPoint>();
            this.cornerWaitTimes = cornerWaitTimes;
        }


        public int PointsCount
        {
            get
            {
                return Points.Count;
            }
        }


        /// <summary>
        /// 获取路径点
        /// </summary>
        public BasePoint[] GetPoints
        {
            get
            {
                List<BasePoint> Datas = new List<BasePoint>();
                for (int i = 0; i < Points.Count; i++)
                {
                    // First and last points are never repeated, even if flagged as corners. With
                    // cornerWaitTimes 2, points P0, C1, P2 (C1 a corner) give P0, C1, C1, C1, P2,
                    // with the repeats all being the same object.
                    if (Points[i].Corner && i != 0 && i != PointsCount - 1)
                    {
                        int t = cornerWaitTimes;
                        while (t > 0)
                        {
                            --t;
                            Datas.Add(Points[i]);
                        }
                    }
                    Datas.Add(Points[i]);
                }

                return Datas.ToArray();
            }
        }

        /// <summary>
        /// 获取带时间的路径点
        /// </summary>
        public BasePoint[] GetPointsWithTime
        {
            get
            {
                List<BasePoint> Datas = new List<BasePoint>();
                // Requires at least one point; a single point is added both here and again as the
                // end point.
                Datas.Add(Points[0]);
                float time = 0;
                for (int i = 1; i < Points.Count - 1; i++)
                {
                    // Each original point advances time by one step, whether or not it is emitted.
                    // With cornerWaitTimes 2 and step u, the points P0, P1, C2 (corner), P3 yield
                    // P0, C2 at 2u, C2 at 4u and P3 at 5u. P1 is dropped because its type matches
                    // P0's, and P0 keeps whatever Time it already had.
                    time++;
                    if (Points[i].Corner && i != PointsCount - 1)
                    {
                        // A corner is emitted twice, on arrival (a copy, so it keeps its own time)
                        // and after waiting cornerWaitTimes ticks, giving two points with equal
                        // positions that CalculateCornerPoint detects.
                        Datas.Add(new FinderPoint(Points[i].Pos, Points[i].Type, Points[i].Corner, Points[i].targetCorner) { Time = time * PathCounter.Instance.UpdateTime });
                        time += cornerWaitTimes;
                        Points[i].Time = time * PathCounter.Instance.UpdateTime;
                        Datas.Add(Points[i]);
                    }
                    else if (Points[i].Type != Points[i - 1].Type)
                    {
                        // A non-corner point is kept only where its type differs from the previous
                        // original point, even if that previous point was itself dropped.
                        Points[i].Time = time * PathCounter.Instance.UpdateTime;
                        Datas.Add(Points[i]);
                    }

                }

                time++;
                // The end point is always emitted, one step after the last interior point.
                Points[Points.Count - 1].Time = time * PathCounter.Instance.UpdateTime;
                Datas.Add(Points[Points.Count - 1]);

                return Datas.ToArray();
            }
        }


        /// <summary>
        /// 获取结束点
        /// </summary>
        public FinderPoint LastPoint
        {
            get
            {
                if (Points.Count != 0)
                {
                    return Points[Points.Count - 1];
                }
                return null;
            }
        }

        /// <summary>
        /// 获取指定下标的点
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public FinderPoint GetPoint(int index)
        {
            // With exactly one point, any index, even one out of range, returns that point.
            if(Points.Count == 1)
            {
                return Points[0];
            }

            if (Points.Count - 1 < index || index < 0)
            {
                // Out-of-range indices are logged and yield null rather than throwing.
                UJLog.Error(string.Format("Points.Count {0} index {1}", Points.Count, index));
                return null;
            }

            if (Points[index] != null)
                return Points[index];
            return null;
        }

        /// <summary>
        /// 添加点
        /// </summary>
        /// <param name="point"></param>
        public void AddPoint(FinderPoint point)
        {
            Points.Add(point);
        }

        public void AddRangePoints(IEnumerable<FinderPoint> collection)
        {
            Points.AddRange(collection);
        }

        /// <summary>
        /// 移除指定点
        /// </summary>
        /// <param name="point"></param>
        public void RemovePoint(FinderPoint point)
        {
            Points.Remove(point);
        }

        /// <summary>
        /// 移除指定下标的点
        /// </summary>
        /// <param name="index"></param>
        public void RemovePoint(int index)
        {
            Points.RemoveAt(index);
        }

        /// <summary>
        /// 清除所有点
        /// </summary>
        public void Clear()
        {
            Points.Clear();
        }

        public float PathLength(int startIndex, int endIndex)
        {
            float length = 0;
            if (Points.Count - 1 < startIndex || Points.Count - 1 < endIndex || startIndex < 0 || endIndex < 0) {
                UJLog.Error("Cannot Find Points");
                return length;

            }
            // Points sharing a target corner are measured by a straight Distance2D.
            if (Points[startIndex].targetCorner == Points[endIndex].targetCorner) {
                return SharpNav.Geometry.Vector3Extensions.Distance2D(Points[endIndex].Pos, Points[startIndex].Pos);
            }
            // Otherwise the length is accumulated from the current anchor to each corner and to
            // endIndex, moving the anchor each time: start 0, a corner at 2 and end 4 give
            // Distance2D(p0, p2) + Distance2D(p2, p4). If endIndex is not after startIndex,
            // nothing is added and 0 is returned.
            for (int i = startIndex + 1; i <= endIndex; i++)
            {
                if (Points[i].Corner || i == endIndex)
                {//距离为 当前点到最后一个点
                    length += SharpNav.Geometry.Vector3Extensions.Distance2D(Points[i].Pos, Points[startIndex].Pos);
                    startIndex = i;
                }
            }
            return length;
        }

        /// <summary>
        /// 返回一个点迭代器，那么为了安全，你应该保证该迭代器在使用前后不会进行任何修改操作。
        /// </summary>
        /// <returns></returns>
        public IEnumerable<FinderPoint> GetIEnumerable()
        {
            // The iterator is lazy and walks the live list, so adding or removing points
            // mid-iteration makes the List enumerator throw.
            foreach (var item in Points)
            {
                yield return item;
            }
        }
    }
}
