/*
 * Runs IEnumerator<float> coroutines keyed by int, stepping them once per LateUpdate against the
 * manager's own clock. Add queues a work item stamped with the current clock. Each
 * UpdateCoroutines pass moves queued items into the active list, steps every live one, then prunes
 * keys with no live work. Each yielded float is a wake time in seconds measured from the work's
 * start, not from the previous step. Remove cancels all work under a key and fires handlers
 * registered with SetRemoveEvent. FastForward replays passes at 30 steps per second and shifts the
 * clock for later frames.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback
{
    [AddComponentMenu("")]
    public class SoldaLixCoroutineManager : Singleton<SoldaLixCoroutineManager>
    {
        public bool debugLog;

        /// <summary>
        /// Stack trace of the last log captured by HandleLog. It is only filled while debugLog is
        /// on.
        /// </summary>
        private static string lastStack = string.Empty;

        /// <summary>
        /// Counts every Add that passed the CanAccess check, including works started immediately.
        /// </summary>
        public static int AddWorkCount { get; set; }

        /// <summary>
        /// Highest number of live works stepped in a single pass.
        /// </summary>
        public static int MaxWorkCountAtOnce { get; set; }

        public class WorkInfo
        {
            /// <summary>
            /// Clock value at Add. Wake times yielded by the coroutine are offsets from this value.
            /// </summary>
            public float                          startTime;
            public int                            key;
            public IEnumerator<float>             coroutine;
            public string                         stacktrace;

            public override string ToString()
            {
                return string.Format("{0}={1}", key, coroutine);
            }
        }

        public delegate void RemoveEventHandler();

        private readonly List<WorkInfo>                     queuedWorks    = new List<WorkInfo>();
        /// <summary>
        /// Keys that have reached the active list. Keys still waiting in queuedWorks are not in it.
        /// </summary>
        private readonly HashSet<int>                       workKeys       = new HashSet<int>();
        private readonly List<WorkInfo>                     works          = new List<WorkInfo>();
        private readonly Dictionary<int, RemoveEventHandler> removeEvents   = new Dictionary<int, RemoveEventHandler>();

        // 매 프레임 재사용할 수 있는 작업 키 Set
        private readonly HashSet<int> workingKeys = new HashSet<int>();

        public static int GetNewCoroutineID()
        {
            int key;
            do
            {
                // HasKeyExist treats key 0 as taken, so 0 is never handed out. Drawing repeats
                // while the key is found in workKeys.
                key = Random.Range(int.MinValue, int.MaxValue);
            }
            while( HasKeyExist(key) );

            return key;
        }

        public static bool HasKeyExist(int key)
        {
            if( key == 0 )
            {
                return true;
            }

            // When CanAccess is false, every nonzero key reports as free.
            if( !CanAccess )
            {
                return false;
            }

            return Instance.workKeys.Contains(key);
        }

        public static void SetRemoveEvent(int key, RemoveEventHandler onRemove)
        {
            if( !CanAccess )
            {
                return;
            }

            // Handlers for the same key are chained, and Remove runs all of them once.
            if( Instance.removeEvents.ContainsKey(key) )
            {
                Instance.removeEvents[key] += onRemove;
            }
            else
            {
                Instance.removeEvents.Add(key, onRemove);
            }

            if( Instance.debugLog )
                Debug.Log($"Set Coroutine Remove Event {key}");
        }

        public static void Add(int key, IEnumerator<float> coroutine, bool immediately = false)
        {
            if( !CanAccess )
            {
                return;
            }
            Initialize();
            
            string stacktrace = null;
            if( Instance.debugLog )
            {
                // HandleLog is hooked only around this Debug.Log, so lastStack receives that
                // call's stack trace, which is then stored with the work.
                Application.logMessageReceived += HandleLog;
                Debug.Log($"<color=green>Add Coroutine <b>{key}</b></color>");
                Application.logMessageReceived -= HandleLog;

                stacktrace = lastStack.Replace("UnityEngine.Debug:Log(Object)", "Add Coroutine Stacktrace:");
            }

            WorkInfo workInfo = new WorkInfo { key = key, coroutine = coroutine, stacktrace = stacktrace, startTime = Time };
            Instance.queuedWorks.Add(workInfo);
            // An immediate work takes its first step now, but it still waits in queuedWorks until
            // the next pass moves it into the active list.
            if( immediately )
            {
                Instance.DoWork(workInfo);
            }
            ++AddWorkCount;
        }

        private static void HandleLog(string logString, string stackTrace, LogType type)
        {
            lastStack = stackTrace;
        }

        public static void Remove(int key)
        {
            if( !CanAccess )
            {
                return;
            }

            if( Instance.debugLog )
            {
                var keyList = Instance.works.FindAll(obj => obj.key == key);
                var removeList = Instance.works.FindAll(obj => obj.coroutine == null);

                Debug.Log(string.Format("Remove({0}) {1} keys & {2} coroutines", key, keyList.Count, removeList.Count));
                foreach( var item in removeList )
                {
                    Debug.Log(string.Format("{0} removed : {1}", item, item.stacktrace));
                }
            }

            // Dropping the key and nulling each matching coroutine makes the next pass skip these
            // works. Their list entries are not removed here.
            Instance.workKeys.Remove(key);

            // Queued works under the key are dropped before they ever run.
            Instance.queuedWorks.RemoveAll(obj => obj.key == key);

            foreach( WorkInfo workInfo in Instance.works )
            {
                if( workInfo.key != key )
                {
                    continue;
                }

                workInfo.coroutine = null;
            }

            RemoveEventHandler handler;
            if( Instance.removeEvents.TryGetValue(key, out handler) )
            {
                // Handlers run once and are then removed. DoWork finishing a coroutine does not
                // invoke them.
                if( handler != null)
                    handler();
                Instance.removeEvents.Remove(key);
            }
        }

        public static void FastForward(float seconds)
        {
            Instance.FastForwardInternal(seconds);
        }

        public static bool IsFastingForward 
        {
            get
            {
                if( Instance == null )
                {
                    return false;
                }

                return Instance.m_isFastingForward;
            }
        }

        public static float Time { get; private set; }
        public static float DeltaTime { get; private set; }

        private bool m_isFastingForward;
        private float m_fastForward;


        private void FastForwardInternal(float seconds)
        {
            // Coroutines can read IsFastingForward to tell replayed passes apart from real frames.
            m_isFastingForward = true;

            float curTime = Time;

            // The accumulated offset keeps LateUpdate's clock ahead of Unity time by the total
            // amount fast-forwarded.
            m_fastForward += seconds;

            // Example: 0.5 seconds gives 15 passes at 1/30 s, with Time running from curTime to
            // curTime + 14/30. 0.02 seconds gives no pass, but the offset is still added.
            int iterationCount = (int)(seconds * 30f);
            float deltaTime = 1f/30f;
            for( int i = 0; i < iterationCount; ++i )
            {
                Time = curTime + deltaTime * i;
                DeltaTime = deltaTime;

                UpdateCoroutines();
            }

            m_isFastingForward = false;
        }

        private void LateUpdate()
        {
            Time = UnityEngine.Time.time + m_fastForward;
            DeltaTime = UnityEngine.Time.deltaTime;

            UpdateCoroutines();
        }

        public static WorkInfo CurrentWorkInfo { get; private set; }
        public static bool IsCurrentWorkAlive
        {
            get
            {
                if( CurrentWorkInfo == null )
                {
                    return false;
                }

                return CurrentWorkInfo.coroutine != null;
            }
        }

        private void UpdateCoroutines()
        {
            workingKeys.Clear();

            // Items queued since the last pass join the active list here, including those added by
            // coroutines during it. New work first steps in the pass after it was queued, unless
            // it was added immediately.
            foreach( var item in queuedWorks )
            {
                workKeys.Add(item.key);
                works.Add(item);
            }
            queuedWorks.Clear();

            CurrentWorkInfo = null;
            int workCount = 0;
            // Indexing over works is unaffected by Add or Remove calls made inside a step, because
            // Add appends to queuedWorks and Remove only nulls coroutines.
            for( int i = 0; i < works.Count; ++i )
            {
                var workInfo = works[i];
                // Set before the null check so code running inside a step can read its own
                // WorkInfo. IsCurrentWorkAlive turns false once Remove nulls the coroutine.
                CurrentWorkInfo = workInfo;
                if( workInfo == null || workInfo.coroutine == null )
                {
                    continue;
                }
                ++workCount;
                // The key is recorded before stepping, so a coroutine that ends in this pass is
                // pruned in the next one.
                workingKeys.Add(workInfo.key);
                DoWork(workInfo);
            }
            CurrentWorkInfo = null;

            // Example: keys A and B are active and A's coroutine ended last pass. workingKeys
            // holds only B, the counts differ, so A leaves workKeys and all of A's entries are
            // removed. Null entries survive while another work under the same key is still live.
            if( workingKeys.Count != workKeys.Count )
            {
                if( Instance.debugLog )
                {
                    var list = Instance.works.FindAll(obj => obj.coroutine == null);
                    if( list.Count > 0 )
                    {
                        string log = "";
                        foreach( var item in list )
                        {
                            log += "<b>" + item.key + "</b> (" + item.stacktrace + ")\n";
                        }
                        Debug.Log(string.Format("Remove {0} coroutines\n", list.Count) + log);
                    }
                }

                workKeys.RemoveWhere(val => !workingKeys.Contains(val));
                works.RemoveAll(obj => !workingKeys.Contains(obj.key));
            }

            MaxWorkCountAtOnce = Mathf.Max(MaxWorkCountAtOnce, workCount);
        }

        private void DoWork(WorkInfo work)
        {
            if( work.coroutine == null )
            {
                return;
            }

            if( !MoveNext(work.coroutine, work.startTime) )
            {
                if( debugLog )
                {
                    Debug.Log(string.Format("Work <b>{0}</b> Done.\n{1}", work.key, work.stacktrace));
                }
                work.coroutine = null;
                return;
            }
        }

        private bool MoveNext(IEnumerator<float> coroutine, float startTime)
        {
            // The previously yielded value is read before the iterator is advanced.
            float wakeTime = coroutine.Current;

            // Example: startTime 10 and a yield of 2.5 keep the work waiting until Time reaches
            // 12.5.
            if( Time < wakeTime + startTime )
            {
                return true;
            }

            bool result = coroutine.MoveNext();
            // NaN comparisons are false, so the check above never delays such a work. The result
            // is also forced to true, so DoWork does not mark it finished in this pass.
            if( float.IsNaN(wakeTime) )
            {
                result = true;
            }

            return result;
        }
    }
}
