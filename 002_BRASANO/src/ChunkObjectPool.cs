/*
 * Holds inactive instances of one prefab in FIFO order and tells the spawner when the whole pool
 * may be destroyed. Each Return, and each Get unless told otherwise, pushes the expiry 10 seconds
 * ahead. CanRemove is true only after that time, and only when the camera is more than 120 units
 * from the last returned object.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChunkObjectPool
{
    const float RemoveableDistance = 120f * 120f;
    const float ExpireSecond = 10f;

    float _expireTime;
    Queue<Transform> _cachedTrans = new Queue<Transform>();
    Vector3 _lastReturnPos = Vector3.zero;

    public int Count => _cachedTrans.Count;

    public void Return(Transform trans)
    {
        _lastReturnPos = trans.localPosition;
        _cachedTrans.Enqueue(trans);

        UpdateExpireTime();
    }

    public Transform Get(bool setExpireTime = true)
    {
        if (setExpireTime)
        {
            UpdateExpireTime();
        }

        if (_cachedTrans.Count == 0)
        {
            return null;
        }
        return _cachedTrans.Dequeue();
    }

    void UpdateExpireTime()
    {
        _expireTime = Time.time + ExpireSecond;
    }

    public bool CanRemove(Vector3 nowPos)
    {
        return Time.time > _expireTime
            && (nowPos - _lastReturnPos).sqrMagnitude > RemoveableDistance;
    }
}
