/*
 * Loads groups of assets one after another, lowest priority value first. Callers queue entries
 * under a group name, can register end callbacks, and then call LoadByGroup. Each entry's callback
 * is chained with a call that starts the group's next entry, so a group advances only as each load
 * reports back. When a group's list is found empty, the group is removed and its end callbacks run
 * once and are dropped. Static members use the instance set in DoLoaderInit.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using UnityEngine;

/// <summary>
/// Load Group Data structure
/// </summary>

public class EntryLoadInfo
{
    /// <summary>
    /// Lower values load first.
    /// </summary>
    public int priority;
    public string path;
    /// <summary>
    /// Also holds the chaining call that starts the next entry, added when the entry is queued.
    /// </summary>
    public Action<UnityEngine.Object> callback;

    public EntryLoadInfo(string _path, int _priority, Action<UnityEngine.Object> _callback)
    {
        priority = _priority;
        path = _path;
        callback = _callback;
    }
}


public class EntryLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private static EntryLoaderAdapt _instance;
    public static bool IsLoading
    {
        get { return _instance.LoadWorkerBusy; }
    }
    public static int WaitLoadingCount
    {
        get { return _instance.WorkerWaitLoadingCount; }
    }

    /// <summary>
    /// Pending entries per group, kept sorted by priority; a group is removed once its list is
    /// found empty.
    /// </summary>
    private Dictionary<string, List<EntryLoadInfo>> _groupNameToLoadInfoList = new Dictionary<string, List<EntryLoadInfo>>();
    /// <summary>
    /// End callbacks combined per group and dropped after they fire.
    /// </summary>
    private Dictionary<string, Action> _groupNameToLoadEndCallBack = new Dictionary<string, Action>();

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
    }

    protected override int MaxLoadingCount()
    {
        return 3;
    }

    public static void SetLoadAyncInfoWithGroup(string groupName, int priority, string path, Action<UnityEngine.Object> callback = null)
    {
        _instance.DoSetLoadAyncInfoWithGroup(groupName, priority, path, callback);
    }

    public static void RegisterLoadEndCallBack(string groupName, Action callback)
    {
        _instance.DoRegisterLoadEndCallBack(groupName, callback);
    }

    public static void LoadByGroup(string groupName)
    {
        _instance.DoLoadByGroup(groupName);
    }

    private void DoSetLoadAyncInfoWithGroup(string groupName, int priority, string path, Action<UnityEngine.Object> callback = null)
    {
        if (_groupNameToLoadInfoList == null)
        {
            _groupNameToLoadInfoList = new Dictionary<string, List<EntryLoadInfo>>();
        }
        List<EntryLoadInfo> loadInfo = null;

        if (!_groupNameToLoadInfoList.TryGetValue(groupName, out loadInfo))
        {
            loadInfo = new List<EntryLoadInfo>();
            _groupNameToLoadInfoList.Add(groupName, loadInfo);
        }

        // Appending DoLoadByGroup to the caller's callback, or using it alone when the callback is
        // null, makes each finished load start the next entry.
        callback += (obj) => { DoLoadByGroup(groupName); };
        EntryLoadInfo info = new EntryLoadInfo(path, priority, callback);

        loadInfo.Add(info);
        // List.Sort is not stable, so entries with equal priority may load in either order.
        // Queuing priorities 2, 0, 1 loads 0, then 1, then 2.
        loadInfo.Sort((EntryLoadInfo x, EntryLoadInfo y) => { return x.priority.CompareTo(y.priority); });
        _groupNameToLoadInfoList[groupName] = loadInfo;
    }

    private void DoRegisterLoadEndCallBack(string groupName, Action callback)
    {
        Action loadEndCallback = null;
        // The first registration stores the callback, and later ones are combined with it so that
        // every registered action runs.
        if (!_groupNameToLoadEndCallBack.TryGetValue(groupName, out loadEndCallback))
        {
            _groupNameToLoadEndCallBack.Add(groupName, callback);
            return;
        }

        loadEndCallback += callback;
        _groupNameToLoadEndCallBack[groupName] = loadEndCallback;
    }

    private void DoHandleLoadEnd(string groupName)
    {
        Action loadEndCallback = null;
        if (_groupNameToLoadEndCallBack.TryGetValue(groupName, out loadEndCallback))
        {
            if (loadEndCallback != null)
            {
                loadEndCallback();
            }
            // Removed after running, so a later load of the same group fires only callbacks
            // registered after that point.
            _groupNameToLoadEndCallBack.Remove(groupName);
        }
    }

    /// <summary>
    /// Each call removes the front (lowest-priority) entry and starts its load.
    /// </summary>
    private void DoLoadByGroup(string groupName)
    {
        if (_groupNameToLoadInfoList == null)
        {
            return;
        }

        List<EntryLoadInfo> loadInfo = null;
        // An unknown group, including one already completed and removed, is logged as an error.
        if (!_groupNameToLoadInfoList.TryGetValue(groupName, out loadInfo))
        {
            CommonUtility.Debug.LogError("Error: non group for : " + groupName);
            return;
        }

        // Reached from the last entry's callback, or from LoadByGroup on a group with no entries
        // queued.
        if (loadInfo.Count == 0)
        {
            CommonUtility.Debug.Log("Load Group name : " + groupName + " all completed");
            _groupNameToLoadInfoList.Remove(groupName);
            DoHandleLoadEnd(groupName);
            return;
        }

        EntryLoadInfo info = loadInfo[0];
        loadInfo.RemoveAt(0);

        loadInfo.Sort((EntryLoadInfo x, EntryLoadInfo y) => { return x.priority.CompareTo(y.priority); });
        _groupNameToLoadInfoList[groupName] = loadInfo;
        LoadAssetByCallBack<UnityEngine.Object>(info.path, null, info.callback);
    }
};
