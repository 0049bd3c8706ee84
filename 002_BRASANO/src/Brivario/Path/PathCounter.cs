/*
 * Turns the corner list of a path into a dense series of sample points for a troop, cut into
 * stretches of constant terrain type. FindPoints and FindPointGroup run the same loop. TryFindArea
 * steps from the last committed point toward the remaining corners until the terrain type jumps,
 * ReFindArea rebuilds a stretch shorter than MinArea using the previous type, and the new points
 * are appended without their shared first point. Terrain types come from AreaDetect through
 * GetTerrianType, and step speeds from TroopsUnitSpeed.GetSpeed.
 */
using System.Collections.Generic;
using System;
using SharpNav.Geometry;
using SharpNav.Pathfinding;

namespace Brivario.Path
{
    /// <summary>
    /// UpdateTime sets the step length as UpdateTime × speed, so 0.25 × 4 gives 1 unit per point.
    /// MinArea is the stretch length below which ReFindArea runs, errorlimit caps each step or
    /// stretch counter, and CornerWaitTimes is passed to the result group.
    /// </summary>
    public class PathCounter
    {
        /// <summary>
        /// 计算路点时用来模拟客户端的移动时间精度
        /// </summary>
        public float UpdateTime = 0.25f;
        /// <summary>
        /// 最小距离的一段，用来确定队伍是否能通过的
        /// </summary>
        public float MinArea = 2;
        /// <summary>
        /// 错误上限，如果计算次数超过该上限，将会参数错误。即无法寻路
        /// </summary>
        private uint errorlimit = 262144;
        /// <summary>
        /// 模拟动作等待时间,这样之后产出的数据会更加准确
        /// </summary>
        public int CornerWaitTimes = 2;
        /// <summary>
        /// Private, so Instance, backed by the Lazy below, is the only way to get the shared
        /// PathCounter.
        /// </summary>
        private PathCounter()
        {
        }

        public static PathCounter Instance
        {
            get { return LazyInstance.Value; }
        }

        private static readonly Lazy<PathCounter> LazyInstance = new Lazy<PathCounter>(() =>
        {
            return new PathCounter();
        });

        public void Init()
        {

        }
        /// <summary>
        /// 查找路点有用的数据
        /// </summary>
        /// <param name="CornerArray"></param>
        /// <param name="unitSpeed"></param>
        /// <param name="mapId"></param>
        /// <returns></returns>
        public BasePoint[] FindPoints(Vector3[] CornerArray, TroopsUnitSpeed unitSpeed, string mapId)
        {
            // CornerArray must hold at least one point. The start is seeded as a corner that
            // targets itself, with its terrain type looked up.
            PathPointGroup NowCorner = new PathPointGroup(CornerWaitTimes);
            FinderPoint point = new FinderPoint(CornerArray[0],GetTerrianType(CornerArray[0],mapId),true, CornerArray[0]);
            NowCorner.AddPoint(point);
            // Two identical corners mean start and goal coincide, so the start and end points are
            // returned without any stepping.
            if (CornerArray.Length == 2 && CornerArray[0] == CornerArray[1]) {
                FinderPoint pointEnd = new FinderPoint(CornerArray[1], GetTerrianType(CornerArray[1],mapId), true, CornerArray[1]);
                NowCorner.AddPoint(pointEnd);
                return NowCorner.GetPoints;
            }

            List<Vector3> targetCorners = new List<Vector3>(CornerArray);
            // List.Remove drops only the first entry equal to the start, so a later corner at the
            // same position stays a target.
            targetCorners.Remove(NowCorner.LastPoint.Pos);

            PathPointGroup tmpPointGroup = new PathPointGroup();
            uint K = 0;
            while (targetCorners.Count > 0)
            {
                tmpPointGroup.Clear();
                // Each stretch begins at the last committed point so that stretches join; that
                // shared point is dropped again before appending.
                tmpPointGroup.AddPoint(NowCorner.LastPoint);

                List<Vector3> removePoints = new List<Vector3>();
                // Error means the step counter in TryFindArea passed errorlimit, and the whole
                // path is then abandoned with null.
                if (TryFindArea(tmpPointGroup, targetCorners, removePoints, unitSpeed,mapId) == (int)Msg.Error)
                {
                    return null;
                }

                // A stretch is rebuilt with the previous type when it is shorter than MinArea, its
                // first new point's type differs by more than 1 from the last committed point, it
                // is not the first stretch, and it does not end on the final corner. The brief
                // area then keeps the previous speed and type.
                if (tmpPointGroup.PathLength(0, tmpPointGroup.PointsCount - 1) < MinArea && AreaChange(tmpPointGroup.GetPoint(1).Type, NowCorner.LastPoint.Type)
                    && NowCorner.PointsCount > 1 && tmpPointGroup.LastPoint.Pos != targetCorners[targetCorners.Count - 1])
                {
                    int prevPointType = NowCorner.LastPoint.Type;
                    ReFindArea(tmpPointGroup, targetCorners, unitSpeed, prevPointType,mapId);
                }

                // ReFindArea records no reached corners, so a stretch that ends exactly on its
                // target corner queues that corner here.
                if (tmpPointGroup.LastPoint.Corner && !removePoints.Contains(tmpPointGroup.LastPoint.Pos))
                {
                    removePoints.Add(tmpPointGroup.LastPoint.Pos);
                }

                tmpPointGroup.RemovePoint(0);
                NowCorner.AddRangePoints(tmpPointGroup.GetIEnumerable());

                while (removePoints.Count != 0)
                {

                    if (targetCorners.Contains(removePoints[0]))
                    {
                        targetCorners.Remove(removePoints[0]);
                    }

                    removePoints.RemoveAt(0);
                }

                // K counts stretches and is separate from the step counters inside TryFindArea and
                // ReFindArea.
                K++;

                if (K > errorlimit)
                {
                    return null;
                }
            }

            tmpPointGroup.Clear();

            return NowCorner.GetPoints;
        }


        /// <summary>
        /// 查找出来的点组，因为有区域重复查找的可能，所以返回的是点组。由什么地方来进行归档
        /// </summary>
        /// <param name="CornerArray"></param>
        /// <param name="unitSpeed"></param>
        /// <param name="mapId"></param>
        /// <returns></returns>
        public PathPointGroup FindPointGroup(Vector3[] CornerArray, TroopsUnitSpeed unitSpeed, string mapId)
        {
            // Runs the same loop as FindPoints, but without the identical-corners shortcut, and
            // returns the group itself rather than its point array.
            PathPointGroup NowCorner = new PathPointGroup(CornerWaitTimes);
            FinderPoint point = new FinderPoint(CornerArray[0], GetTerrianType(CornerArray[0], mapId), true, CornerArray[0]);
            NowCorner.AddPoint(point);


            List<Vector3> targetCorners = new List<Vector3>(CornerArray);
            targetCorners.Remove(NowCorner.LastPoint.Pos);

            PathPointGroup tmpPointGroup = new PathPointGroup();
            uint K = 0;
            while (targetCorners.Count > 0)
            {
                tmpPointGroup.Clear();
                tmpPointGroup.AddPoint(NowCorner.LastPoint);

                List<Vector3> removePoints = new List<Vector3>();
                if ((int)Msg.Error == TryFindArea(tmpPointGroup, targetCorners, removePoints, unitSpeed, mapId))
                {
                    return null;
                }

                if (tmpPointGroup.PathLength(0, tmpPointGroup.PointsCount - 1) < MinArea && AreaChange(tmpPointGroup.GetPoint(1).Type, NowCorner.LastPoint.Type)
                    && NowCorner.PointsCount > 1 && tmpPointGroup.LastPoint.Pos != targetCorners[targetCorners.Count - 1])
                {
                    int prevPointType = NowCorner.LastPoint.Type;
                    ReFindArea(tmpPointGroup, targetCorners, unitSpeed, prevPointType, mapId);
                }

                if (tmpPointGroup.LastPoint.Corner && !removePoints.Contains(tmpPointGroup.LastPoint.Pos))
                {
                    removePoints.Add(tmpPointGroup.LastPoint.Pos);
                }

                tmpPointGroup.RemovePoint(0);
                NowCorner.AddRangePoints(tmpPointGroup.GetIEnumerable());

                while (removePoints.Count != 0)
                {

                    if (targetCorners.Contains(removePoints[0]))
                    {
                        targetCorners.Remove(removePoints[0]);
                    }

                    removePoints.RemoveAt(0);
                }

                K++;

                if (K > errorlimit)
                {
                    return null;
                }
            }

            tmpPointGroup.Clear();

            return NowCorner;
        }

        /// <summary>
        /// 判断当前队伍是否能到达下一段区域
        /// </summary>
        /// <param name="tmpGroup"></param>
        /// <param name="targetPoints"></param>
        /// <param name="removeTargetPoints"></param>
        /// <param name="unitSpeed"></param>
        /// <param name="mapId"></param>
        /// <returns></returns>
        private int TryFindArea(PathPointGroup tmpGroup, List<Vector3> targetPoints, List<Vector3> removeTargetPoints, TroopsUnitSpeed unitSpeed,string mapId)
        {

            // Walks the targets in list order, appending NextPoint steps until each target is hit
            // exactly. NextPoint snaps onto the target when a step would overshoot, which is what
            // lets the != test end. K caps the steps of this call.
            uint K = 0;
            for (int i = 0; i < targetPoints.Count; i++)
            {
                while (tmpGroup.LastPoint.Pos != targetPoints[i])
                {
                    Vector3 prevPoint = tmpGroup.LastPoint.Pos;
                    //之后的计算需要用到上一次的点
                    FinderPoint newPoint = NextPoint(prevPoint, targetPoints[i], unitSpeed, mapId);

                    // The first step is always kept. After that, a point whose type differs by
                    // more than 1 ends the stretch without being added, so the group ends on the
                    // last point of the old type.
                    if (tmpGroup.PointsCount > 1 && AreaChange(tmpGroup.LastPoint.Type, newPoint.Type))
                    {
                        return (int)Msg.Success;
                    }

                    tmpGroup.AddPoint(newPoint);

                    K++;

                    if (K > errorlimit)
                    {
                        return (int)Msg.Error;
                    }
                }

                // Only targets walked to in full are reported as reached.
                removeTargetPoints.Add(targetPoints[i]);
            }
            return (int)Msg.Success;
        }

        /// <summary>
        /// 重新计算上一段路径的点
        /// </summary>
        /// <param name="tmpGroup"></param>
        /// <param name="targetPoints"></param>
        /// <param name="unitSpeed"></param>
        /// <param name="mapId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private int ReFindArea(PathPointGroup tmpGroup, List<Vector3> targetPoints, TroopsUnitSpeed unitSpeed, int type,string mapId)
        {
            // Rebuilds the stretch from its first point with every step forced to type, the
            // previous stretch's terrain, so the speed used is that area's speed.
            uint K = 0;

            // fromCorner is the corner the stopped stretch was heading for, and distance is how
            // far short of that corner the stop was, measured in 3D.
            Vector3 fromCorner = tmpGroup.LastPoint.targetCorner;
            Vector3 Sub = tmpGroup.LastPoint.Pos - fromCorner;
            float distance = Sub.Length();

            PathPointGroup tmpGroup2 = new PathPointGroup();
            // tmpGroup is replaced only when fromCorner is among the targets; otherwise it keeps
            // what TryFindArea built.
            tmpGroup2.AddPoint(tmpGroup.GetPoint(0));

            for (int i = 0; i < targetPoints.Count; i++)
            {
                if (fromCorner == targetPoints[i])
                {
                    // At the corner being approached, at least one step is taken, and stepping
                    // stops once the 2D distance to the corner is no more than the original
                    // shortfall, so the rebuilt stretch ends near where the first one did.
                    do
                    {
                        Vector3 prevPoint = tmpGroup2.LastPoint.Pos;
                        //之后的计算需要用到上一次的点
                        FinderPoint newPoint = NextPoint(prevPoint, targetPoints[i], unitSpeed, mapId, type);
                        tmpGroup2.AddPoint(newPoint);

                        K++;

                        if (K > errorlimit)
                        {
                            return (int)Msg.Error;
                        }
                    } while (SharpNav.Geometry.Vector3Extensions.Distance2D(tmpGroup2.LastPoint.Pos, fromCorner) > distance);

                    tmpGroup.Clear();
                    tmpGroup.AddRangePoints(tmpGroup2.GetIEnumerable());
                    return (int)Msg.Success;
                }

                while (tmpGroup2.LastPoint.Pos != targetPoints[i])
                {
                    Vector3 prevPoint = tmpGroup2.LastPoint.Pos;
                    //之后的计算需要用到上一次的点
                    FinderPoint newPoint = NextPoint(prevPoint, targetPoints[i], unitSpeed,mapId, type);
                    tmpGroup2.AddPoint(newPoint);

                    K++;

                    if (K > errorlimit)
                    {
                        return (int)Msg.Error;
                    }
                }
            }

            return (int)Msg.Success;
        }


        private FinderPoint NextPoint(Vector3 startPos, Vector3 endPos, TroopsUnitSpeed unitySpeed,string mapId, int type = -1)
        {
            // The direction is the normalized vector toward endPos. The terrain type, and with it
            // the speed, comes from startPos unless a type is forced; -1 means look it up.
            Vector3 Sub = (endPos - startPos);
            Vector3 speedA = Sub.Normalized();

            Vector3 newPos = startPos;

            int terrianType = type == -1 ? GetTerrianType(newPos,mapId) : type;

            Vector3 A2 = speedA * UpdateTime * unitySpeed.GetSpeed(terrianType);

            // Example: a 1-unit step from 2.5 units away lands at 1, then at 2, then snaps to
            // endPos because 1 > 0.5. The step length is measured in 3D and the remaining distance
            // in 2D.
            if (A2.Length() > Vector3Extensions.Distance2D(startPos, endPos))
            {
                newPos = endPos;
            }
            else
            {
                newPos = newPos + A2;
            }

            // Corner is true only when the point sits exactly on endPos, which the snap guarantees
            // for the last step.
            FinderPoint newPoint = new FinderPoint(newPos, terrianType, newPos == endPos, endPos);
            return newPoint;
        }

        /// <summary>
        /// 获取路点上的地形特性
        /// </summary>
        /// <param name="origin"></param>
        /// <returns></returns>
        public int GetTerrianType(Vector3 origin,string mapId)
        {
            // Mapping 2 to 0 means a point off the mesh never counts as a terrain change against a
            // type 0 area.
            int resultTerrian = AreaDetect.Instance.Detect(origin, mapId);
            // 不可行走的区域按普通区域处理
            if (resultTerrian == 2)
            {
                resultTerrian = 0;
            }
            return resultTerrian;
        }

        /// <summary>
        /// 地形变化
        /// </summary>
        /// <param name="typeA"></param>
        /// <param name="typeB"></param>
        /// <returns></returns>
        public bool AreaChange(int typeA, int typeB)
        {

            // Types 1 apart count as the same area: 0 vs 1 is no change, while 0 vs 2 or 1 vs 3 is
            // a change.
            return Math.Abs(typeA - typeB) > 1;
        }

        enum Msg
        {
            Error = 0,
            Success = 1,
        }
    }
}
