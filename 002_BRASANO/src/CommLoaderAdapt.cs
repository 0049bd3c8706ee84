/*
 * Exposes static helpers that load text and texture assets by callback and release them by path,
 * all through the one instance set in DoLoaderInit. IsLoading mirrors the worker's busy state.
 */
using System;
using CommonUtility;
using UnityEngine;

public class CommLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private static CommLoaderAdapt _instance;

    public static bool IsLoading
    {
        get { return _instance.LoadWorkerBusy; }
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
    }

    protected override int MaxLoadingCount()
    {
        return 30;
    }


    /// <summary>
    /// The callback is optional.
    /// </summary>
    public static void LoadTextAsset(string path, Action<UnityEngine.Object> callback = null)
    {
        _instance.LoadAssetByCallBack<TextAsset>(path, null, callback);
    }

    public static void LoadTextureAsset(string path, Action<UnityEngine.Object> callback = null)
    {
        _instance.LoadAssetByCallBack<Texture>(path, null, callback);
    }

    public static void ReleaseAsset(string path)
    {
        _instance.Release(path, false);
    }
};
