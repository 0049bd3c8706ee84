/*
 * Tracks a marching route and predicts where the unit is between server syncs. An active moving
 * state rebuilds the points, segment lengths and total length, and records progress, speed and the
 * local sync time. A progress update refreshes only progress and speed. PassedDistance
 * extrapolates from the last sync using elapsed local time, and the position, direction and target
 * getters recompute from it through UpdatePosition, at most once per frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 行军路径
    /// </summary>
    public class Path
    {
        public Vector3 EndPos { get; private set; }
        private float _speed;
        /// <summary>
        /// 路径速度
        /// </summary>
        public float Speed { get { return _speed; } }

        /// <summary>
        /// The getter recomputes before returning. While the path has two or more points, the next
        /// recompute overwrites a value set here.
        /// </summary>
        public Vector3 CurrentPos { 
            get
            {
                UpdatePosition();
                return _curPos;
            }
            set
            {
                _curPos = value;
            }
        }

        public Vector3 CurrentDir
        { 
            get
            {
                UpdatePosition();
                return _curDir;
            }
            set
            {
                _curDir = value;
            }
        }

        /// <summary>
        /// Returns the end point of the segment the unit is currently on, or EndPos when there is
        /// no valid index.
        /// </summary>
        public Vector3 CurrentTargetPoint
        {
            get
            {
                UpdatePosition();

                if (0 < PathPoints.Count && _curTargetPointIndex < PathPoints.Count)
                {
                    return PathPoints[_curTargetPointIndex];
                }
                return EndPos;
            }
        }


        private DateTime _lastSyncTime;
        private float _passedDistance = 0;
        private float _totalDistance = 0;
        private int _updateFrame = 0;
        public float PassedDistance 
        {
            get
            {
                // Progress at sync plus speed times the seconds since sync, clamped to between 0
                // and the total. For example, synced at 10 with speed 2, after 1.5 s this gives
                // 13.
                return Mathf.Clamp((float)(_passedDistance + _speed * (DateTime.UtcNow - _lastSyncTime).TotalMilliseconds / 1000f), 0, _totalDistance);
            }
        }

        public float PassedPercentage
        {
            get
            {
                // A path with fewer than two points has length 0 and counts as complete.
                if (_totalDistance == 0)
                    return 1f;

                return Mathf.Clamp01(PassedDistance/_totalDistance);
            }
        }

        public long RemainingTime
        {
            get
            {
                // Near-zero speed returns 0 instead of dividing. The result is in milliseconds, so
                // 6 units left at speed 2 gives 3000.
                if (_speed < 0.001f)
                {
                    return 0;
                }

                return Convert.ToInt64(((_totalDistance - PassedDistance) / _speed) * 1000);
            }
        }

        Vector3 _curPos;
        Vector3 _curDir;
        int _curTargetPointIndex;

        public bool IsMoving { get; private set; }
        public List<Vector3> PathPoints { get; } = new List<Vector3>();
        /// <summary>
        /// Entry i is the distance from point i to point i+1, so there is one entry fewer than
        /// points.
        /// </summary>
        private List<float> _segments = new List<float>();

        public void Update(global::Game.Protobuf.Entity.MovingStateData state)
        {
            if (state.Active)
            {
                _lastSyncTime = DateTime.UtcNow;
                _passedDistance = state.Progress;
                _speed = state.Speed;

                PathPoints.Clear();
                for (int i = 0; i < state.Paths.Count; ++i)
                {
                    var pos = state.Paths[i];
                    // The server's X,Y become world X,Z at a fixed height of 0.1.
                    PathPoints.Add(new Vector3((float)pos.X, 0.1f, (float)pos.Y));
                }

                // An active state must carry at least one point; its last point becomes EndPos.
                EndPos = PathPoints[PathPoints.Count - 1];

                _segments.Clear();
                _totalDistance = 0;
                for (int i = 0; i < PathPoints.Count - 1; ++i)
                {
                    float distance = (PathPoints[i + 1] - PathPoints[i]).magnitude;
                    _totalDistance += distance;
                    _segments.Add(distance);
                }

                // Forcing skips the once-per-frame guard, so the new route takes effect in the
                // same frame.
                UpdatePosition(true);
            }
            else
            {
                // The server's current position is kept. Clear does not reset _curPos, and with no
                // points UpdatePosition returns early, so CurrentPos keeps reporting this value.
                _curPos = new Vector3(state.CurPos.X, 0.1f, state.CurPos.Y);
                Clear();
            }
        }

        /// <summary>
        /// Keeps the existing points; only progress and speed restart from now.
        /// </summary>
        public void Update(global::Game.Protobuf.Entity.MovingProgressData state)
        {
            _lastSyncTime = DateTime.UtcNow;
            _passedDistance = state.Progress;
            _speed = state.Speed;

            UpdatePosition(true);
        }

        /// <summary>
        /// Leaves _curPos, _curDir and the target index as they were.
        /// </summary>
        public void Clear()
        {
            IsMoving = false;
            PathPoints.Clear();
            _segments.Clear();
            EndPos = Vector3.zero;
            _speed = 0;

            _lastSyncTime = DateTime.MinValue;
            _passedDistance = 0;
            _totalDistance = 0;
        }

        private void UpdatePosition(bool force = false)
        {
            // Runs at most once per Time.frameCount unless forced.
            if (!force && _updateFrame == Time.frameCount)
                return;
            _updateFrame = Time.frameCount;

            // With fewer than two points, position, direction and IsMoving keep their last values.
            if (PathPoints.Count < 2 || _segments.Count < 1)
                return;

            var dist = PassedDistance;
            float curSegStart = 0;

            for (int i=0; i<_segments.Count; ++i)
            {
                var segLen = _segments[i];
                // Picks the first segment whose end reaches dist. For segments of 4 and 6 with
                // dist 7, this is the second segment, with percent (7-4)/6 = 0.5 and target index
                // 2.
                if (curSegStart + segLen >= dist)
                {
                    _curTargetPointIndex = i + 1;
                    float percent = 1;
                    // Segments of 0.1 or shorter count as finished, which avoids dividing by a
                    // tiny length.
                    if (Math.Abs(segLen) > 0.1f)
                    {
                        percent = (dist - curSegStart) / segLen;
                    }

                    _curPos = Vector3.Lerp(PathPoints[i], PathPoints[i + 1], percent);
                    _curDir = PathPoints[i + 1] - PathPoints[i];
                    break;
                }
                // When dist lies past every segment end, the unit snaps to the last point and
                // faces along the final segment.
                if (i == _segments.Count - 1)
                {
                    _curTargetPointIndex = i + 1;
                    _curPos = PathPoints[_curTargetPointIndex];
                    _curDir = PathPoints[_curTargetPointIndex] - PathPoints[_curTargetPointIndex - 1];
                    break;
                }
                curSegStart += segLen;
            }

            // Moving until the passed percentage is within 0.0001 of 1.
            IsMoving = Math.Abs(PassedPercentage - 1f) > 0.0001f;
        }
    }
}
