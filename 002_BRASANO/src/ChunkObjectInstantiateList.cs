/*
 * Keeps a queue of loaded prefabs waiting to be instantiated, split into two buckets: mountain
 * objects first, everything else second. The buckets are exposed as one flat index space. Add puts
 * each entry in its bucket, and UpdateDistance refreshes squared camera distances and sorts.
 * GetRecommendationIndex picks which flat index to build next. Get, RemoveAt and RemoveFromFront
 * walk the buckets in order, subtracting each bucket's size from the index. Count is kept by hand
 * and must change with every add and every removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ordering is by DistanceSqr only, so List.Sort puts the nearest entry at index 0.
/// </summary>
public struct ChunkObjectInfo : IComparable<ChunkObjectInfo>
{
    public GameObject Obj;
    public ChunkPrefabData.TransCache Trans;
    public int PrefabIndex;
    public float DistanceSqr;

    public int CompareTo(ChunkObjectInfo other)
    {
        return DistanceSqr.CompareTo(other.DistanceSqr);
    }
}

public class ChunkObjectInstantiateList
{
    /// <summary>
    /// Enum order fixes bucket order: Mountain is bucket 0 and is walked before Other. The
    /// constructor makes one list per value.
    /// </summary>
    private enum ObjType
    {
        Mountain,
        Other
    }

    List<List<ChunkObjectInfo>> _instantiateLists;
    /// <summary>
    /// Squared distance, so a mountain within 100 units of the camera wins the next slot.
    /// </summary>
    const float _maxMonDisSqr = 10000f;
    /// <summary>
    /// Squared, so the camera must move more than 10 units before distances are recomputed.
    /// </summary>
    const float _disUpdateThreshold = 100f;
    Vector3 _lastUpdatePos;
    bool _disDirty;

    public int Count { get; private set; }

    public ChunkObjectInstantiateList()
    {
        _instantiateLists = new List<List<ChunkObjectInfo>>();
        // A far-off start, so the first UpdateDistance call counts as a move for any ordinary
        // camera position.
        _lastUpdatePos = new Vector3(-999, -999, -999);

        foreach (ObjType type in Enum.GetValues(typeof(ObjType)))
        {
            _instantiateLists.Add(new List<ChunkObjectInfo>());
        }
    }

    public void Add(GameObject obj, ChunkPrefabData.TransCache trans, int prefabIndex)
    {
        ObjType type = GetObjType(obj);
        // The placeholder distance of 99999 is above the mountain limit, so a new entry is not
        // picked by distance until UpdateDistance runs. Setting _disDirty makes that run happen
        // even if the camera has not moved.
        _instantiateLists[(int)type].Add(new ChunkObjectInfo()
        {
            Obj = obj,
            Trans = trans,
            PrefabIndex = prefabIndex,
            DistanceSqr = 99999f,
        });
        Count++;
        _disDirty = true;
    }

    ObjType GetObjType(GameObject obj)
    {
        // With the setting off, every entry goes to Other and the mountain bucket stays empty, so
        // GetRecommendationIndex returns 0.
        if (!ClientSystem.GameConfig.GameSetting.LoadingMountainFirst)
        {
            return ObjType.Other;
        }
        // Matched on the GameObject name prefix, case-sensitively.
        if (obj.name.StartsWith("md_mon"))
        {
            return ObjType.Mountain;
        }else
        {
            return ObjType.Other;
        }
    }

    public void UpdateDistance(Vector3 pos)
    {
        if (Vector3.SqrMagnitude(_lastUpdatePos - pos) > _disUpdateThreshold)
        {
            _disDirty = true;
        }

        if (!_disDirty)
        {
            return;
        }

        // Only the first non-empty bucket is refreshed and sorted before the loop breaks, so while
        // mountains are waiting the Other bucket keeps its old distances and order.
        for (int listIndex = _instantiateLists.Count, i = 0; i < listIndex; i++)
        {
            var list = _instantiateLists[i];
            var count = list.Count;

            if (count == 0)
            {
                continue;
            }

            for (int j = 0; j < count; j++)
            {
                // Entries are structs, so each one is copied out, changed and written back;
                // assigning to list[j].DistanceSqr directly would not compile.
                var info = list[j];
                info.DistanceSqr = Vector3.SqrMagnitude(pos - info.Trans.pos);
                list[j] = info;
            }
            
            list.Sort();
            break;
        }

        // The last position moves only when a refresh happens, so slow drift accumulates until it
        // passes the 10-unit threshold.
        _lastUpdatePos = pos;
        _disDirty = false;
    }

    /// <summary>
    /// Returns a flat index. It is 0 (the nearest mountain) when a mountain is within range or only
    /// mountains remain, otherwise mountainList.Count, the first Other entry. Example: 3 mountains,
    /// nearest at 150 units (22500 &gt; 10000), Count 10, so it returns 3.
    /// </summary>
    public int GetRecommendationIndex()
    {
        if (Count == 0)
        {
            return -1;
        }

        var mountainList = _instantiateLists[0];
        if (mountainList.Count != 0 && mountainList[0].DistanceSqr < _maxMonDisSqr)
        {
            return 0;
        }

        if (mountainList.Count == Count)
        {
            return 0;
        }
        return mountainList.Count;
    }

    public ChunkObjectInfo Get(int index)
    {
        if (index < 0 || index >= Count)
        {
            CommonUtility.Debug.LogError("Instantiate list out of range.");
            return default(ChunkObjectInfo);
        }

        // Example: with buckets of 3 and 5, index 4 skips the first bucket and becomes index 1 in
        // the second.
        for (int listIndex = 0; listIndex < _instantiateLists.Count; listIndex++)
        {
            var list = _instantiateLists[listIndex];

            if (index >= list.Count)
            {
                index -= list.Count;
            }
            else
            {
                return list[index];
            }
        }

        return default(ChunkObjectInfo);
    }

    /// <summary>
    /// Out-of-range indices are ignored without a log, unlike Get.
    /// </summary>
    public void RemoveAt(int index)
    {
        if (index < 0 || index >= Count)
        {
            return;
        }

        for (int listIndex = 0; listIndex < _instantiateLists.Count; listIndex++)
        {
            var list = _instantiateLists[listIndex];
            if (index >= list.Count)
            {
                index -= list.Count;
            }
            else
            {
                list.RemoveAt(index);
                Count--;
                return;
            }
        }
    }

    /// <summary>
    /// Drains mountains first, then Other, matching the flat order Get uses; a count larger than
    /// Count just empties everything.
    /// </summary>
    public void RemoveFromFront(int count)
    {
        for (int listIndex = 0; count > 0 && listIndex < _instantiateLists.Count; listIndex++)
        {
            var list = _instantiateLists[listIndex];
            var removeCount = Mathf.Min(list.Count, count);

            list.RemoveRange(0, removeCount);
            count -= removeCount;
            Count -= removeCount;
        }
    }

    public void Clear()
    {
        for (int i = 0; i < _instantiateLists.Count; i++)
        {
            _instantiateLists[i].Clear();
        }
        Count = 0;
    }
}
