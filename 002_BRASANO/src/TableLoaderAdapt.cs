/*
 * Loads text tables as TextAssets through the base loader, with static methods forwarding to the
 * instance set in DoLoaderInit. PreLoad records each path and starts a load without a callback,
 * and Get reads one by path. Release releases every recorded path, clears the record and forces a
 * collection plus an unused-asset unload.
 */
using System;
using System.Collections.Generic;
using AssetLoader;
using UnityEngine;

public class TableLoaderAdapt : IAssetLoaderAdapt
{
    /// <summary>
    /// Paths are appended on every PreLoad call, so a path preloaded twice is released twice.
    /// </summary>
    private List<string> _preloadAsset = new List<string>();

    private static TableLoaderAdapt _instance;
    public static bool IsLoading
    {
        get
        {
            return _instance.LoadWorkerBusy;
        }
    }

    public static int WaitLoadingCount
    {
        get
        {
            return _instance.WorkerWaitLoadingCount;
        }
    }

    public override void EnterFlow(ClientSystemFlow flow)
    { }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
    }

    protected override int MaxLoadingCount()
    {
        return 40;
    }

    public static void PreLoad(string path)
    {
        _instance._preloadAsset.Add(path);
        _instance.LoadAssetByCallBack<TextAsset>(path, null, null);
    }

    public static TextAsset Get(string path)
    {
        return _instance.Get<TextAsset>(path);
    }

    public static void Release()
    {
        foreach (var path in _instance._preloadAsset)
            _instance.Release(path, false);
        _instance._preloadAsset.Clear();

        // Collecting first drops managed references, so Resources.UnloadUnusedAssets can then
        // unload the assets just released.
        GC.Collect();
        Resources.UnloadUnusedAssets();
    }
}
