/*
 * Manages a FIFO queue of waiting requests and a fixed set of task slots, one per concurrent load
 * coroutine. The caller Pushes a request, later Pops it, gets a free slot from IdleTaskIndex, and
 * stores the running coroutine there with SetWorkTask. When the load ends,
 * AssetRequestModule.RequestDone calls ClearWorkTask to free the slot. Throughout the class, a
 * null entry in CurrentRequestTasks means the slot is idle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace AssetLoader
{
    public class AssetRequestWorker
    {
        public int LoaderID;

        /// <summary>
        /// 等待队列
        /// </summary>
        public Queue<AssetRequestData> _waitRequestQueue;
        /// <summary>
        /// Each element is one slot, and a null element is a free slot. The number of slots is
        /// fixed when the worker is constructed.
        /// </summary>
        public List<Coroutine> CurrentRequestTasks = new List<Coroutine>();


        /// <summary>
        /// has request wait
        /// </summary>
        public bool HasRequestWait
        {
            get
            {
                return _waitRequestQueue.Count > 0;
            }
        }

        public AssetRequestWorker(int loaderID, int maxLoadingCount)
        {
            LoaderID = loaderID;

            CurrentRequestTasks = new List<Coroutine>();
            // The list is pre-filled with nulls so its count equals maxLoadingCount. For example,
            // 3 gives slots 0 to 2. A value of zero or less gives no slots, so IdleTaskIndex is
            // always -1.
            for (var i = 0; i < maxLoadingCount; i++)
            {
                CurrentRequestTasks.Add(null);
            }

            _waitRequestQueue = new Queue<AssetRequestData>();
        }

        public bool IsWorking
        {
            get
            {
                // The worker counts as working if anything is queued or any slot holds a
                // coroutine.
                if (_waitRequestQueue.Count > 0)
                {
                    return true;
                }

                for (int i = 0; i < CurrentRequestTasks.Count; i++)
                {
                    if (CurrentRequestTasks[i] != null)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 获得空闲的任务槽
        /// </summary>
        public int IdleTaskIndex
        {
            get
            {
                for (int i = 0; i < CurrentRequestTasks.Count; i++)
                {
                    if (CurrentRequestTasks[i] == null)
                        return i;
                }
                // Returns -1 when every slot is busy, so the caller must wait for ClearWorkTask
                // before starting another load.
                return -1;
            }
        }

        /// <summary>
        /// 等待加入中的数据量
        /// </summary>
        public int WaitLoadingCount
        {
            get
            {
                // Counts queued requests plus occupied slots. For example, 2 queued and 1 of 3
                // slots busy gives 3.
                var wCount = _waitRequestQueue.Count;
                for (int i = 0; i < CurrentRequestTasks.Count; i++)
                {
                    if (CurrentRequestTasks[i] != null)
                        wCount++;
                }
                return wCount;
            }
        }

        /// <summary>
        /// 设置工作任务槽
        /// </summary>
        /// <param name="workCorutine"></param>
        /// <param name="taskIndex"></param>
        /// <returns></returns>
        public bool SetWorkTask(Coroutine workCorutine, int taskIndex)
        {
            // An out-of-range index is logged and rejected, and the list is left unchanged.
            if (taskIndex < 0 || taskIndex >= CurrentRequestTasks.Count)
            {
                CommonUtility.Debug.LogError("Work Task Index Invaild:" + taskIndex, CommonUtility.LogTag.System);
                return false;
            }

            // A busy slot is never overwritten, so it has to be cleared before it can be reused.
            if (CurrentRequestTasks[taskIndex] != null)
            {
                CommonUtility.Debug.LogError("Work Task Busy:" + taskIndex, CommonUtility.LogTag.System);
                return false;
            }
            CurrentRequestTasks[taskIndex] = workCorutine;

            return true;
        }

        public void ClearWorkTask(int taskIndex)
        {
            if (taskIndex < 0 || taskIndex >= CurrentRequestTasks.Count)
            {
                CommonUtility.Debug.LogError("Work Task Index Invaild:" + taskIndex, CommonUtility.LogTag.System);
                return;
            }

            // Only frees the slot; the coroutine itself is not stopped here.
            CurrentRequestTasks[taskIndex] = null;
        }

        /// <summary>
        /// 弹出队列
        /// </summary>
        /// <returns></returns>
        public AssetRequestData Pop()
        {
            // An empty queue returns null instead of letting Dequeue throw.
            if (_waitRequestQueue.Count <= 0)
                return null;

            var t = _waitRequestQueue.Dequeue();
            if (t == null)
                return null;

            return t;
        }

        /// <summary>
        /// 推入请求队列
        /// </summary>
        /// <param name="request"></param>
        public void Push(AssetRequestData request)
        {
            // There is no duplicate check here, and requests come out of Pop in the order they
            // were pushed.
            _waitRequestQueue.Enqueue(request);
        }
    }
}
