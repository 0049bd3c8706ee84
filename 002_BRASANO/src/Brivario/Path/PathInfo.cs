/*
 * Holds one entity's timed path and turns a normalized time into either a position or a normalized
 * travelled distance. SetPoints copies positions, times and types from BasePoint data.
 * CalculateCornerPoint keeps the start, the end and each doubled point, and CalculateTime builds
 * the time proportions that GetCurrent and TimeNormalToDistanceNormal search. Both lookups cache
 * the segment found on the previous call, so calls with rising time start their search where the
 * last one stopped. Because PathInfo is a struct, those cached fields persist only when the
 * methods are called on the same stored variable, not on a copy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Brivario.Util;

namespace Brivario.Path
{
    public struct PathInfo
    {
        /// <summary>
        /// 对应服务器端Entity的编号
        /// </summary>
        public uint entitySerial;
        /// <summary>
        /// 拐点
        /// </summary>
        public Vector3[] CornerPoint;
        /// <summary>
        /// 经过点
        /// </summary>
        public Vector3[] PathPoints;
        /// <summary>
        ///  点类型
        /// </summary>
        public int[] PointsType;

        /// <summary>
        /// 每个点的经过时间
        /// </summary>
        public float[] PointsTimes;
        /// <summary>
        /// Each point's time divided by the last point's time, so the final entry is 1; times 0, 1,
        /// 3, 4 give 0, 0.25, 0.75, 1.
        /// </summary>
        private float[] TimeProportions;
        private long dbk;
        /// <summary>
        /// Index of the segment GetCurrent last used; it is reset to 0 whenever corners or
        /// proportions are rebuilt.
        /// </summary>
        private int timeIndex;
        public long TotalTime
        { 
            get=>dbk;
            set => dbk = value;
        }

        /// <summary>
        /// Chaining to this() gives every field its default before the explicit assignments, so the
        /// struct is fully assigned.
        /// </summary>
        public PathInfo(uint entitySerial) : this()
        {
            this.entitySerial = entitySerial;
            this.CornerPoint = null;
            this.PathPoints = null;
            this.PointsTimes = null;
            this.TimeProportions = null;
            this.PointsType = null;
            TotalTime = 0;
            timeIndex = 0;
            _totalDistance = 0;
            distanceIndex = 0;
            tmpDistance = 0;
        }
        /// <summary>
        /// 设置坐标点
        /// </summary>
        /// <param name="basePoints"></param>
        public void SetPoints(BasePoint[] basePoints) {
            PathPoints = new Vector3[basePoints.Length];
            PointsTimes = new float[basePoints.Length];
            PointsType = new int[basePoints.Length];
            for (int i = 0; i < basePoints.Length; i++)
            {

                PathPoints[i] = basePoints[i].Pos.NavVec3ToUnityVec3();
                PointsTimes[i] = basePoints[i].Time;
                PointsType[i] = basePoints[i].Type;
            }
        }

        /// <summary>
        /// 计算拐点
        /// </summary>
        public void CalculateCornerPoint()
        {
            // PathPoints must hold at least one point. Start and end are always kept; between
            // them, a point equal to its successor marks a corner that was emitted twice, and the
            // loop skips the second copy. For A, B, B, C, D, D, E the corners are A, B, D, E.
            List<Vector3> Datas = new List<Vector3>();
            Datas.Add(PathPoints[0]);
            for (int i = 1; i < PathPoints.Length - 1; i++)
            {
                if (PathPoints[i] == PathPoints[i + 1])
                {
                    Datas.Add(PathPoints[i]);
                    i++;
                }
            }
            Datas.Add(PathPoints[PathPoints.Length - 1]);
            CornerPoint = Datas.ToArray();
            timeIndex = 0;
        }

        public void CalculateTime() {

            if (PathPoints == null || PathPoints.Length == 1)
            {
                TotalTime = 0;
                return;
            }
            SetTimeProportion();
            // The final time is scaled by 10,000,000, so a path ending at 2.5 gives a TotalTime of
            // 25,000,000.
            this.TotalTime = (long)(this.PointsTimes[PointsTimes.Length - 1] * 10000000f);
        }

        public void SetTimeProportion()
        {
            timeIndex = 0;
            float totaltime = PointsTimes[PointsTimes.Length - 1];
            TimeProportions = new float[PointsTimes.Length];
            for (int i = 0; i < PointsTimes.Length; i++)
            {
                TimeProportions[i] = PointsTimes[i] / totaltime;
            }
        }

        /// <summary>
        /// 获取当前指定时间的位置。
        /// </summary>
        /// <param name="normal"></param>
        /// <returns></returns>
        public Vector3 GetCurrent(double normal)
        {

            if (PathPoints == null || PathPoints.Length == 0) return new Vector3(0, 0, 0);
            // For two or more points the lookup below needs TimeProportions, so CalculateTime or
            // SetTimeProportion must run first.
            if (normal == 1) return PathPoints[PathPoints.Length - 1];
            if (PathPoints.Length == 1) return PathPoints[0];
            float totaltime = PointsTimes[PointsTimes.Length - 1];

            // When the cached segment no longer brackets normal, scan forward from it for the
            // segment whose bounds strictly enclose normal. With proportions 0, 0.25, 0.75, 1,
            // timeIndex 0 and normal 0.5, the scan stops at index 1. If none matches, the cached
            // index is kept.
            if (TimeProportions[timeIndex + 1] < normal || TimeProportions[timeIndex] > normal)
            {
                for (int i = timeIndex; i < TimeProportions.Length - 1; i++)//循环开始只走一遍，在第一次时开始循环
                {//保证每帧都不会遍历整个数组
                    if (TimeProportions[i] < normal && TimeProportions[i + 1] > normal)
                    {
                        timeIndex = i;
                        break;
                    }
                    if (timeIndex == TimeProportions.Length - 1)
                    {
                        for (int j = 0; j < TimeProportions.Length - 1; j++)
                        {
                            if (TimeProportions[j] < normal && TimeProportions[j + 1] > normal)
                            {
                                timeIndex = j;
                                break;
                            }
                        }
                    }
                }
            }

            Vector3 startpos = PathPoints[timeIndex];
            Vector3 endpos = PathPoints[timeIndex + 1];
            // Continuing the example, (0.5 - 0.25) / (0.75 - 0.25) = 0.5 gives the midpoint of
            // points 1 and 2. Where a corner appears twice, both ends of the segment are equal, so
            // the position holds still for the wait.
            float lerp = ((float)normal - TimeProportions[timeIndex]) / (TimeProportions[timeIndex + 1] - TimeProportions[timeIndex]);
            return Vector3.Lerp(startpos, endpos, lerp);
        }


        /// <summary>
        /// Sum of corner-to-corner distances, computed on the first call that finds it zero.
        /// </summary>
        private float _totalDistance;
        private int distanceIndex;
        /// <summary>
        /// Distance along PathPoints from the start up to the beginning of segment distanceIndex.
        /// </summary>
        private float tmpDistance;
        /// <summary>
        /// 路径时间标准化转路程标准化
        /// </summary>
        /// <param name="timeNomral"></param>
        /// <returns></returns>
        public float TimeNormalToDistanceNormal(double timeNomral)
        {
            // A time outside [0, 1), or a path with no corners, reports the whole distance as
            // covered.
            if (CornerPoint == null || timeNomral >= 1 || timeNomral < 0) return 1;
            if (_totalDistance == 0)
            {
                distanceIndex = 0;
                tmpDistance = 0;
                for (int i = 0; i < CornerPoint.Length - 1; i++)
                {
                    _totalDistance += (Vector3.Distance(CornerPoint[i], CornerPoint[i + 1]));
                }
            }
            if (TimeProportions == null || TimeProportions.Length <= distanceIndex + 1) {
                return 0;
            }
            // Same forward search as GetCurrent; on moving to a later segment, the lengths of the
            // path segments passed over are added to tmpDistance.
            if (TimeProportions[distanceIndex + 1] < timeNomral || TimeProportions[distanceIndex] > timeNomral)
            {
                for (int i = distanceIndex; i < TimeProportions.Length - 1; i++)
                {
                    if (TimeProportions[i] < timeNomral && TimeProportions[i + 1] > timeNomral)
                    {
                        tmpDistance += CacultateDistance(distanceIndex, i);
                        distanceIndex = i;
                        break;
                    }
                    if (distanceIndex == TimeProportions.Length - 1)
                    {
                        for (int j = 0; j < TimeProportions.Length - 1; j++)
                        {
                            if (TimeProportions[j] < timeNomral && TimeProportions[j + 1] > timeNomral)
                            {
                                tmpDistance = CacultateDistance(0, j);
                                distanceIndex = j;
                                break;
                            }
                        }
                    }
                }
            }
            float lerp = ((float)timeNomral - TimeProportions[distanceIndex]) / (TimeProportions[distanceIndex + 1] - TimeProportions[distanceIndex]);
            float tmp = (Vector3.Distance(PathPoints[distanceIndex], PathPoints[(distanceIndex + 1)]) * lerp);
            // Example: points (0,0,0), (3,0,0), (3,0,4) as both path and corners, proportions 0,
            // 0.5, 1 and time 0.75 give tmpDistance 3 plus 4 × 0.5, so (3 + 2) / 7 ≈ 0.714.
            return ((tmpDistance + tmp) / _totalDistance);
        }

        /// <summary>
        /// Sums PathPoints segment lengths from startIndex up to endIndex, and returns 0 when
        /// endIndex is not greater than startIndex.
        /// </summary>
        float CacultateDistance(int startIndex, int endIndex)
        {
            float tmp = 0;
            for (int i = startIndex; i < endIndex; i++)
            {
                tmp += Vector3.Distance(PathPoints[i], PathPoints[i + 1]);
            }
            return tmp;
        }

    }
}
