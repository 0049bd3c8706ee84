/*
 * Keeps an ordered list of guild marker entries and reuses removed entries from a queue instead of
 * allocating new ones. AddMarker takes an object from the pool and refreshes it, or builds a new
 * one, then appends it. RemoveMarkerByType sends the first entry of that type back to the pool.
 * Both AddMarker and RemoveMarkerByType call NotifyAll from INotifyData so listeners can refresh.
 * Clear and Sort change the list without notifying. Every lookup is a linear scan, and the int
 * overloads exist so Lua callers can pass enum values as integers.
 */
namespace UIFramework
{
    using System;
    using System.Collections.Generic;
    using static Main.Game.Common.CommonDefine;

    using Game.Protobuf.Types;

    public class GuildMarkerList : INotifyData
    {
        public int Count { get { return _allMarkers.Count; } }

        public IReadOnlyList<GuildMarkerData> AllMarkers { get { return _allMarkers; } }

        /// <summary>
        /// Stops at the first entry whose isNew flag is set, and returns false for an empty list.
        /// </summary>
        public bool ContainNew
        {
            get {
                foreach(var item in _allMarkers)
                {
                    if (item.isNew)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Nothing here stops a second marker of the same MarkerType from being added. Type lookups
        /// and removals then act on whichever of them comes first in the list.
        /// </summary>
        public GuildMarkerData AddMarker(M2CGuildMarkerData markerData, bool isNew = false)
        {
            GuildMarkerData data = null;
            if (_unusePool.Count > 0)
            {
                data = _unusePool.Dequeue();
                // A pooled object is the same instance an earlier caller may still hold a
                // reference to, so that reference now shows the new marker data.
                data.Update(markerData, isNew);
            }
            else
            {
                data = new GuildMarkerData(markerData, isNew);
            }

            _allMarkers.Add(data);
            NotifyAll();

            return data;
        }

        public void RemoveMarkerByType(GuildDefine.MarkerType markerType)
        {
            // Only the first match is removed, so if two markers share a type, one of them stays
            // in the list.
            var index = _allMarkers.FindIndex(x => x.MarkerType == markerType);
            if (index >= 0)
            {
                _unusePool.Enqueue(_allMarkers[index]);
                _allMarkers.RemoveAt(index);
                NotifyAll();
            }
        }

        /// <summary>
        /// 配合LUA使用，TOLUA C#中Enum預設為Int，所以設置跟Enum同樣的取得方法。
        /// </summary>
        public void RemoveMarkerByType(int markerType)
        {
            RemoveMarkerByType((GuildDefine.MarkerType)markerType);
        }

        public void Sort()
        {
            _allMarkers.Sort();
        }

        public GuildMarkerData GetMarkerByType(GuildDefine.MarkerType type)
        {
            var index = _allMarkers.FindIndex(x => x.MarkerType == type);
            if (index >= 0)
            {
                return _allMarkers[index];
            }
            return null;
        }

        /// <summary>
        /// 配合LUA使用，TOLUA C#中Enum預設為Int，所以設置跟Enum同樣的取得方法。
        /// </summary>
        public GuildMarkerData GetMarkerByType(int type)
        {
            return GetMarkerByType((GuildDefine.MarkerType)type);
        }

        /// <summary>
        /// Negative indexes and indexes at or past Count both return null instead of throwing.
        /// </summary>
        public GuildMarkerData GetMarkerByIndex(int index)
        {
            if (_allMarkers.Count > index && index >= 0)
            {
                return _allMarkers[index];
            }
            return null;
        }

        public GuildMarkerData FindMarkerAtPos(int mapId, float x, float y)
        {
            foreach (var data in _allMarkers)
            {
                // Positions are compared with exact float equality, so a marker only matches when
                // its X and Y were stored with exactly these values.
                if (data.MapId == mapId && data.X == x && data.Y == y)
                    return data;
            }

            return null;
        }

        /// <summary>
        /// Every entry goes back to the pool for reuse by AddMarker, but NotifyAll is not called,
        /// so listeners are not told the list is now empty.
        /// </summary>
        public void Clear()
        {
            foreach (var item in _allMarkers)
            {
                _unusePool.Enqueue(item);
            }
            _allMarkers.Clear();
        }

        /// <summary>
        /// Live markers in display order. Sort reorders them with GuildMarkerData's default
        /// comparison.
        /// </summary>
        private List<GuildMarkerData> _allMarkers = new List<GuildMarkerData>();

        /// <summary>
        /// Entries removed from the list, kept for reuse. AddMarker takes them back in the order
        /// they were returned.
        /// </summary>
        private Queue<GuildMarkerData> _unusePool = new Queue<GuildMarkerData>();
    }
}
