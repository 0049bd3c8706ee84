/*
 * Pools instances of prefabs described by PrefabInfo, keyed by that info's hash code, so objects
 * are reused instead of instantiated and destroyed each time. Spawn hands out a wrapper GameObject
 * holding the prefab as its child and records its pool; Recycle, optionally after the particles'
 * longest lifetime, returns it to that pool's idle queue. Update finishes deferred prefab loads,
 * moves idle objects from expired pools and from overflow above MaxIdleLimit into a shared queue,
 * and destroys a few of them per frame. Disabling the component destroys everything at once.
 */
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Playback
{
    [AddComponentMenu("")]
    public sealed class SoldaLixObjectPool : Singleton<SoldaLixObjectPool>
    {
        public const float MINUTES = 60;
        public static readonly string PoolObjectName = "PooledObject";

        /// <summary>
        /// Seconds a pool may go with nothing in use before its idle objects are queued for
        /// destruction; 15 * MINUTES is 900 seconds, compared with Time.realtimeSinceStartup.
        /// </summary>
        public static float PoolExpiryTime { get; set; } = 15 * MINUTES;
        /// <summary>
        /// When idle objects across all pools exceed MaxIdleLimit, Update queues up to
        /// EnqueueDestroyCount of them per frame, and destroys at most DestroyPerFrame queued
        /// objects each frame.
        /// </summary>
        public static int MaxIdleLimit { get; set; } = 512;
        public static int EnqueueDestroyCount { get; set; } = 32;
        public static int DestroyPerFrame { get; set; } = 4;

        /// <summary>
        /// Per-prefab state: working holds wrappers currently handed out, and idle holds
        /// deactivated ones ready for reuse.
        /// </summary>
        public class Pool
        {
            /// <summary>
            /// Number of objects handed out and not yet recycled; when it reaches zero the expiry
            /// timer starts.
            /// </summary>
            public int user;
            public int id;
            public PrefabInfo prefabInfo;
            public GameObject prefab;
            /// <summary>
            /// Realtime at which idle objects expire; zero means no expiry is pending.
            /// </summary>
            public float expiryTime;
            public List<Transform> working = new List<Transform>();
            public Queue<Transform> idle = new Queue<Transform>();

            public Pool(PrefabInfo _prefabInfo)
            {
                prefabInfo = _prefabInfo;
                id = prefabInfo.GetHashCode();
                // May be null while the prefab is not loaded yet; Spawn then creates empty
                // wrappers, and WaitPrefabLoad fills them later.
                prefab = PrefabWrapper.GetPrefab(prefabInfo);
            }

            Transform Spawn()
            {
                var go = new GameObject(PoolObjectName);
                var t = go.transform;
                if (prefab == null)
                {
                    // This flag makes Update call WaitPrefabLoad every frame until the prefab
                    // arrives.
                    IsWaitingForPrefabLoaded = true;
                }
                else
                {
                    Object.Instantiate(prefab, t, false);
                }

                go.SetActive(false);
                return t;
            }

            public bool IsWaitingForPrefabLoaded { get; private set; }

            public void WaitPrefabLoad()
            {
                if (!IsWaitingForPrefabLoaded) return;
                var result = PrefabWrapper.GetPrefab(prefabInfo);
                // Retries the lookup and stays waiting while it is still null; on success it fills
                // each working or idle wrapper that has no child, so objects spawned before
                // loading finished get their content.
                if (result == null) return;
                prefab = result;
                foreach (var pt in working)
                {
                    if (pt == null) continue;
                    if (pt.childCount == 0)
                        Object.Instantiate(prefab, pt, false);
                }
                foreach (var it in idle)
                {
                    if (it == null) continue;
                    if (it.childCount == 0)
                        Object.Instantiate(prefab, it, false);
                }
                IsWaitingForPrefabLoaded = false;
            }

            public int IdleCount => idle.Count;

            public Transform GetObject()
            {
                var t = idle.Count > 0 ? idle.Dequeue() : Spawn();
                working.Add(t);
                user++;
                // Clearing expiryTime cancels a pending expiry, because the pool is in use again.
                expiryTime = 0;
                return t;
            }

            public void RecycleObject(Transform transform)
            {
                // Ignores transforms this pool did not hand out, so recycling the same object
                // twice does not enqueue it twice.
                if (!working.Contains(transform)) return;
                transform.gameObject.SetActive(false);
                // Moving idle objects under the pool singleton means the destruction of their
                // previous parent no longer takes them with it.
                transform.SetParent(Singleton<SoldaLixObjectPool>.InstanceTransform);
                idle.Enqueue(transform);
                working.Remove(transform);
                user--;
                // Example: with PoolExpiryTime 900, if the last object is recycled at realtime
                // 100, idle objects expire after realtime 1000 unless GetObject is called first.
                if (user == 0)
                    expiryTime = Time.realtimeSinceStartup + PoolExpiryTime;
            }

            public void KillAll()
            {
                for (int i = 0; i < working.Count; ++i)
                {
                    Kill(working[i]);
                }
                while (idle.Count > 0)
                {
                    var t = idle.Dequeue();
                    if (t)
                        Kill(t);
                }

                expiryTime = 0;
            }

            public Transform DequeueIdle()
            {
                if (idle.Count == 0) return null;
                var t = idle.Dequeue();
                // Once the queue is empty there is nothing left to expire, so the timer is cleared
                // and Update skips this pool.
                if (idle.Count == 0)
                    expiryTime = 0;
                return t;
            }
        }

        /// <summary>
        /// Pools are keyed by PrefabInfo hash code, so two infos with equal hashes share a pool.
        /// </summary>
        readonly Dictionary<int, Pool> pools = new Dictionary<int, Pool>();
        /// <summary>
        /// Maps each wrapper ever spawned to its pool id; Recycle uses it to find the owning pool.
        /// </summary>
        readonly Dictionary<Transform, int> instanceIDMap = new Dictionary<Transform, int>();

        /// <summary>
        /// Objects waiting to be destroyed, drained DestroyPerFrame at a time in Update.
        /// </summary>
        private Queue<Transform> expired = new Queue<Transform>();

        /// <summary>
        /// The parameters should be the same format to Instantiate.
        /// </summary>
        public static Transform Spawn(PrefabInfo prefab, Vector3 position, Quaternion rotation, Transform parent = null)
        {
            // Returns null when no singleton instance exists, so callers must handle a null
            // result.
            var instance = Singleton<SoldaLixObjectPool>.Instance;
            if (instance == null)
                return null;

            var instanceIDMap = instance.instanceIDMap;
            var pools = instance.pools;
            int id = prefab.GetHashCode();
            if (!pools.TryGetValue(id, out var pool))
            {
                pool = new Pool(prefab);
                pools.Add(id, pool);
            }

            var t = pool.GetObject();
            if (t != null)
            {
                if (!instanceIDMap.ContainsKey(t))
                {
                    instanceIDMap.Add(t, id);
                }

                t.SetPositionAndRotation(position, rotation);
                t.localScale = Vector3.one;
                // The parent is set after positioning, with worldPositionStays true, so the given
                // position and rotation stay in world space even when a parent is passed.
                t.SetParent(parent, true);
                t.gameObject.SetActive(true);
            }

            return t;
        }

        public static void Recycle(Transform transform, bool delayByParticleTimes = false)
        {
            if (!transform) return;

            var instance = Singleton<SoldaLixObjectPool>.Instance;
            if (instance == null)
                return;
            var instanceIDMap = instance.instanceIDMap;
            var pools = instance.pools;

            // A wrapper with one child holds the prefab instance, so particle components are
            // looked up on that child, while the map stays keyed by the wrapper.
            var t = transform.childCount == 1 ? transform.GetChild(0) : transform;
            if (instanceIDMap.TryGetValue(transform, out int instanceID))
            {
                if (pools.ContainsKey(instanceID))
                {
                    float delayTime = 0;
                    CachedParticleSystems cps = null;
                    if (delayByParticleTimes && t != null)
                    {
                        cps = t.GetComponent<CachedParticleSystems>();
                        delayTime = cps.MaxLifetime;
                    }

                    if (delayTime > 0)
                    {
                        // Turning emission off lets existing particles finish before the object
                        // returns to the idle queue.
                        cps.SetEmission(false);
                        SoldaLixCoroutineManager.Add(SoldaLixCoroutineManager.GetNewCoroutineID(), RecycleDelay(), false);
                    }
                    else
                    {
                        cps?.Revert();
                        pools[instanceID].RecycleObject(transform);
                    }

                    System.Collections.Generic.IEnumerator<float> RecycleDelay()
                    {
                        yield return delayTime;
                        // ClearPool may have removed the pool during the delay; in that case
                        // nothing is recycled.
                        if (!pools.TryGetValue(instanceID, out var pool)) yield break;
                        cps?.Revert();
                        pool.RecycleObject(transform);
                    }
                }
                else
                {
                    Debug.LogWarning($"Object {t} Is Not A Pooled Object?", transform);
                }
            }
            else
            {
                Debug.LogWarning($"Object {t} Is Not A Pooled Object?", transform);
            }
        }

        /// <summary>
        /// Destroys every pool's objects and forgets the pools; later Spawn calls create fresh
        /// pools.
        /// </summary>
        public static void ClearPool()
        {
            SoldaLixObjectPool instance = Singleton<SoldaLixObjectPool>.Instance;
            if (instance == null)
                return;

            Dictionary<int, Pool> _pools = instance.pools;

            if (instance == null)
                return;

            foreach (KeyValuePair<int, Pool> keyValuePair in _pools)
                keyValuePair.Value?.KillAll();

            _pools.Clear();
        }

        void Update()
        {
            float time = Time.realtimeSinceStartup;
            int totalUse = 0, totalIdle = 0;
            foreach (var pool in pools.Values)
            {
                totalUse += pool.user;
                totalIdle += pool.IdleCount;
                if (pool.IsWaitingForPrefabLoaded)
                {
                    pool.WaitPrefabLoad();
                }
                // An expired pool gives all its idle objects to the destroy queue; its working
                // objects are untouched.
                if (pool.expiryTime > 0f && pool.expiryTime < time)
                {
                    while (pool.IdleCount > 0)
                    {
                        var t = pool.DequeueIdle();
                        totalIdle--;
                        if (t != null)
                        {
                            expired.Enqueue(t);
                        }
                    }
                }
            }
            // Example: 600 idle objects exceed the limit of 512, so 32 are queued this frame,
            // taken one per pool in turn; the next frame still counts 568 and queues 32 more.
            if (totalIdle > MaxIdleLimit)
            {
                int count = EnqueueDestroyCount;
                while (count > 0 && totalIdle > 0)
                {
                    foreach (var pool in pools.Values)
                    {
                        var t = pool.DequeueIdle();
                        // A true null means that pool's idle queue is empty, so the pool is
                        // skipped without counting. A destroyed Unity object fails only the
                        // overloaded check below, so it is counted as removed and then dropped.
                        if (ReferenceEquals(t, null)) continue;
                        totalIdle--;
                        if (t == null) continue;
                        expired.Enqueue(t);
                        count--;
                        if (count <= 0) break;
                        if (totalIdle <= 0) break;
                    }
                }
            }

            {
                // Spreads the DestroyImmediate cost over frames; for example, 32 queued objects at
                // 4 per frame take 8 frames.
                var count = Mathf.Min(expired.Count, DestroyPerFrame);
                for (int i = 0; i < count; i++)
                {
                    var unityObject = expired.Dequeue();
                    if (unityObject)
                        Kill(unityObject);
                }
            }
        }

        void OnDisable()
        {
            // Everything is destroyed immediately here, including objects still waiting in the
            // destroy queue.
            foreach (var pool in pools)
            {
                pool.Value?.KillAll();
            }
            while (expired.Count > 0)
            {
                var unityObject = expired.Dequeue();
                if (unityObject != null)
                    Kill(unityObject);
            }
        }

        /// <summary>
        /// Destroys a GameObject, or the GameObject a component belongs to; any other Object type
        /// is left alone.
        /// </summary>
        public static void Kill(Object unityObject)
        {
            if (unityObject is GameObject go)
                Object.DestroyImmediate(go);
            else if (unityObject is Component comp)
            {
                if (comp != null)
                    Object.DestroyImmediate(comp.gameObject);
            }
        }
    }
}
