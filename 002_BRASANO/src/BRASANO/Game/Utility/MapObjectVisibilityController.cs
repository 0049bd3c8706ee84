/*
 * Splits the ground plane into a grid of `_column` × `_row` cells, each `_width` by `_height`, and
 * records which cell each registered object sits in. It reports cells and objects as they enter or
 * leave the camera's view. `AddObject` hands out positive int ids, and four dictionaries map
 * object to id, id to object, id to cell and cell to ids; `MoveObjectTo` and `RemoveObject` keep
 * them in step. `Update` projects the viewport corners onto the plane y = 0 and takes the
 * rectangle of cells they cover. It then compares that rectangle with the previous one, raising
 * show callbacks for cells that entered and hide callbacks for cells that left. 3D positions are
 * reduced to their x and z.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Utility
{
    public class MapObjectVisibilityController
    {
        /// <summary>
        /// Object callbacks receive object ids and are raised only from `Update` when a cell's
        /// visibility changes, not when an object is added or moved.
        /// </summary>
        public Action<int> onObjectShow;
        public Action<int> onObjectHide;

        /// <summary>
        /// Area callbacks receive the area id and the cell's lower corner in world x/z; for
        /// example, with `_column` 10, width 50 and height 50, id 23 gives (150, 100).
        /// </summary>
        public Action<int, Vector2> onAreaShow;
        public Action<int, Vector2> onAreaHide;

        public bool enableDebug = false;

        /// <summary>
        /// Cell sets are created on first use and stay in the dictionary, possibly empty, after
        /// their objects leave.
        /// </summary>
        private Dictionary<int, HashSet<int>> _areaIdToObjectsDic = new Dictionary<int, HashSet<int>>();

        private Dictionary<object, int> _objectToIdDic = new Dictionary<object, int>();
        private Dictionary<int, object> _idToObjectDic = new Dictionary<int, object>();
        private Dictionary<int, int> _objIdToAreaIdDic = new Dictionary<int, int>();

        /// <summary>
        /// Starting at 1 lets `AddObject` and `RemoveObject` use 0 as their failure result.
        /// </summary>
        private int _curIndex = 1; // when index > 0 is valid

        private UnityEngine.Camera _curCamera;
        private Transform _cameraTransform;

        private int _width; // area width
        private int _height; // area height
        /// <summary>
        /// Cell counts; a cell's area id is its column plus its row times `_column`.
        /// </summary>
        private int _column;
        private int _row;

        /// <summary>
        /// Holds the cells inside the rectangle found by the most recent `Update`; the three temp
        /// sets are cleared and refilled on each `Update`.
        /// </summary>
        private HashSet<int> _curVisibleAreas = new HashSet<int>();
        private HashSet<int> _tempVisibleAreas1 = new HashSet<int>();
        private HashSet<int> _tempVisibleAreas2 = new HashSet<int>();
        private HashSet<int> _tempVisibleAreas3 = new HashSet<int>();

        /// <summary>
        /// `Update` runs before any callback can be assigned, so the first visible cells raise no
        /// events, and later calls report only changes.
        /// </summary>
        public MapObjectVisibilityController(UnityEngine.Camera cam, int width, int height, int col, int row)
        {
            _curCamera = cam;
            _cameraTransform = cam.transform;

            _width = width;
            _height = height;
            _column = col;
            _row = row;

            Update();
        }

        /// <summary>
        /// The y coordinate is dropped; the plane's second axis is world z.
        /// </summary>
        public bool IsVisible(Vector3 pos)
        {
            var pos2 = new Vector2(pos.x, pos.z);
            return IsVisible(pos2);
        }

        public bool IsVisible(Vector2 pos)
        {
            return IsVisibleByAreaId(GetAreaId(pos));
        }

        public bool IsVisibleByAreaId(int areaId)
        {
            return _curVisibleAreas.Contains(areaId);
        }

        /// <summary>
        /// Returns false for an id that was never added or has been removed.
        /// </summary>
        public bool IsVisibleById(int id)
        {
            int areaId;
            return _objIdToAreaIdDic.TryGetValue(id, out areaId) && IsVisibleByAreaId(areaId);
        }

        public int GetAreaId(Vector3 pos)
        {
            var pos2 = new Vector2(pos.x, pos.z);
            return GetAreaId(pos2);
        }

        /// <summary>
        /// Positions outside the grid clamp to the edge cells. For example, with width and height
        /// 50, `_column` 10 and `_row` 8, (120, 260) gives column 2 and row 5, so id 52, while
        /// (-10, 9999) gives column 0 and row 7, so id 70.
        /// </summary>
        public int GetAreaId(Vector2 pos)
        {
            return
                // column
                Mathf.Clamp(Mathf.FloorToInt(pos.x / _width), 0, _column - 1)
                // row
                + Mathf.Clamp(Mathf.FloorToInt(pos.y / _height), 0, _row - 1) * _column;
        }

        public bool GetCurrentAreaId(int id, out int areaId)
        {
            return _objIdToAreaIdDic.TryGetValue(id, out areaId);
        }

        public int AddObject(object obj, Vector3 pos)
        {
            var pos2 = new Vector2(pos.x, pos.z);
            return AddObject(obj, pos2);
        }

        /// <summary>
        /// Adding the same object again changes nothing and returns 0. Adding raises no show event,
        /// so callers can check `IsVisibleById` themselves.
        /// </summary>
        public int AddObject(object obj, Vector2 pos)
        {
            if (_objectToIdDic.ContainsKey(obj)) return 0;

            var id = _curIndex++;
            _objectToIdDic.Add(obj, id);
            _idToObjectDic.Add(id, obj);

            var areaId = GetAreaId(pos);
            _objIdToAreaIdDic.Add(id, areaId);

            HashSet<int> ids;
            if (!_areaIdToObjectsDic.TryGetValue(areaId, out ids))
            {
                ids = new HashSet<int>();
                _areaIdToObjectsDic.Add(areaId, ids);
            }

            ids.Add(id);

            return id;
        }

        /// <summary>
        /// Returns whether the target cell is currently visible, even when the cell is unchanged.
        /// An unknown id also returns false, the same value as an invisible one.
        /// </summary>
        public bool MoveObjectTo(int id, Vector2 pos)
        {
            var areaId = GetAreaId(pos);

            int lastAreaId;
            if (!_objIdToAreaIdDic.TryGetValue(id, out lastAreaId)) return false;

            if (areaId != lastAreaId)
            {
                _objIdToAreaIdDic[id] = areaId;

                HashSet<int> ids;
                if (_areaIdToObjectsDic.TryGetValue(lastAreaId, out ids))
                {
                    ids.Remove(id);
                }

                if (!_areaIdToObjectsDic.TryGetValue(areaId, out ids))
                {
                    ids = new HashSet<int>();
                    _areaIdToObjectsDic.Add(areaId, ids);
                }

                ids.Add(id);
            }

            return IsVisibleByAreaId(areaId);
        }

        public bool MoveObjectTo(object obj, Vector2 pos)
        {
            int id;
            if (!_objectToIdDic.TryGetValue(obj, out id)) return false;

            return MoveObjectTo(id, pos);
        }

        public bool MoveObjectTo(int id, Vector3 pos)
        {
            var pos2 = new Vector2(pos.x, pos.z);
            return MoveObjectTo(id, pos2);
        }

        public bool MoveObjectTo(object obj, Vector3 pos)
        {
            int id;
            if (!_objectToIdDic.TryGetValue(obj, out id)) return false;

            var pos2 = new Vector2(pos.x, pos.z);
            return MoveObjectTo(id, pos2);
        }

        /// <summary>
        /// Returns the removed id, or 0. The object and id entries are dropped before the cell
        /// lookups, so a 0 returned after that point still leaves the object unregistered.
        /// </summary>
        public int RemoveObject(int id)
        {
            object obj;
            if (!_idToObjectDic.TryGetValue(id, out obj))
            {
                return 0;
            }

            _idToObjectDic.Remove(id);
            _objectToIdDic.Remove(obj);

            int areaId;
            if (!_objIdToAreaIdDic.TryGetValue(id, out areaId))
            {
                return 0;
            }

            HashSet<int> ids;
            if (!_areaIdToObjectsDic.TryGetValue(areaId, out ids))
            {
                return 0;
            }

            if (ids == null)
            {
                return 0;
            }

            ids.Remove(id);
            _objIdToAreaIdDic.Remove(id);

            return id;
        }

        public int RemoveObject(object obj)
        {
            int id;
            if (!_objectToIdDic.TryGetValue(obj, out id))
            {
                return 0;
            }

            return RemoveObject(id);
        }

        public void Update()
        {
            if (_curCamera == null)
            {
                return;
            }

            // Rays through the four viewport corners, from bottom-left (0,0) to top-right (1,1).
            var ray00 = _curCamera.ViewportPointToRay(new Vector3(0, 0));
            var ray10 = _curCamera.ViewportPointToRay(new Vector3(1, 0));
            var ray01 = _curCamera.ViewportPointToRay(new Vector3(0, 1));
            var ray11 = _curCamera.ViewportPointToRay(new Vector3(1, 1));

            var position00 = GetPositionByRayAtY(ray00, 0);
            var position10 = GetPositionByRayAtY(ray10, 0);
            var position01 = GetPositionByRayAtY(ray01, 0);
            var position11 = GetPositionByRayAtY(ray11, 0);

            // The bounding box on the ground of the four corner hits.
            var max = new Vector2(
                Mathf.Max(position00.x, position10.x, position01.x, position11.x),
                Mathf.Max(position00.z, position10.z, position01.z, position11.z));
            var min = new Vector2(
                Mathf.Min(position00.x, position10.x, position01.x, position11.x),
                Mathf.Min(position00.z, position10.z, position01.z, position11.z));
            // `minAreaId` is the bottom-left cell and `maxAreaId` the top-left one. With `_column`
            // 10, min in 12, top-left in 42 and max in 45, this gives columns = 45 - 42 + 1 = 4
            // and rows = 30 / 10 + 1 = 4, which covers cells 12–15, 22–25, 32–35 and 42–45.
            var minAreaId = GetAreaId(min);
            var maxAreaId = GetAreaId(new Vector2(min.x, max.y));

            var columns = GetAreaId(max) - maxAreaId + 1;
            var rows = (maxAreaId - minAreaId) / _column + 1;

            // Set 1 and set 3 both receive the new rectangle; set 3 keeps an untouched copy
            // because set 1 is trimmed below.
            _tempVisibleAreas1.Clear();
            _tempVisibleAreas3.Clear();
            for (var r = 0; r < rows; ++r)
            {
                for (var c = 0; c < columns; ++c)
                {
                    var areaId = minAreaId + c + r * _column;

                    _tempVisibleAreas1.Add(areaId);
                    _tempVisibleAreas3.Add(areaId);
                }
            }

            _tempVisibleAreas2.Clear();
            foreach (var areaId in _curVisibleAreas)
            {
                _tempVisibleAreas2.Add(areaId);
            }

            // Set 2 becomes previous minus new (cells to hide) and set 1 becomes new minus
            // previous (cells to show). Set 2 must be computed while set 1 still holds the full
            // rectangle.
            _tempVisibleAreas2.ExceptWith(_tempVisibleAreas1);
            _tempVisibleAreas1.ExceptWith(_curVisibleAreas);
            _curVisibleAreas.Clear();
            foreach (var areaId in _tempVisibleAreas3)
            {
                _curVisibleAreas.Add(areaId);
            }

            // Show events for every newly visible cell and its objects run before any hide events.
            foreach (var id in _tempVisibleAreas1)
            {
                onAreaShow?.Invoke(id, new Vector2(
                    (id % _column) * _width,
                    (id / _column) * _height));

                HashSet<int> ids;
                if (_areaIdToObjectsDic.TryGetValue(id, out ids))
                {
                    foreach (var objId in ids)
                    {
                        onObjectShow?.Invoke(objId);
                    }
                }
            }

            // Each cell that left the rectangle raises its hide event, followed by a hide event
            // for each of its objects.
            foreach (var id in _tempVisibleAreas2)
            {
                onAreaHide?.Invoke(id, new Vector2(
                    (id % _column) * _width,
                    (id / _column) * _height));

                HashSet<int> ids;
                if (_areaIdToObjectsDic.TryGetValue(id, out ids))
                {
                    foreach (var objId in ids)
                    {
                        onObjectHide?.Invoke(objId);
                    }
                }
            }
        }

        public void DrawDebug()
        {
        }

        /// <summary>
        /// Solves pos + t·dir for the given y, with t = (y - pos.y) / dir.y. For a camera at (0,
        /// 10, 0) with direction (0, -0.5, 0.5), t = 20, which gives (0, 0, 10). The origin used is
        /// the camera transform's position, not `ray.origin`.
        /// </summary>
        private Vector3 GetPositionByRayAtY(Ray ray, float y)
        {
            var pos = _cameraTransform.position;
            var dir = ray.direction;
            
            return new Vector3(
                ((y - pos.y) / dir.y) * dir.x + pos.x,
                y, 
                ((y - pos.y) / dir.y) * dir.z + pos.z);
        }
    }
}
