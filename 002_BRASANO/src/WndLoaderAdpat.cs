/*
 * Loads windows and other UI prefabs through one static instance with up to seven concurrent
 * loads, and passes preloads to a separate PreloadWndLoaderAdapt subsystem. A preload waits until
 * neither this loader nor UI atlas loading is busy, then starts without a callback.
 */
using System;
using System.Collections;

using UnityEngine;

using Object = UnityEngine.Object;

public class WndLoaderAdpat : AssetLoader.IAssetLoaderAdapt
{
    private static WndLoaderAdpat _instance;
    public static bool IsLoading
    {
        get
        {
            // Also true while UI atlases load, so PreloadWndImp waits for those too.
            return _instance.LoadWorkerBusy || SpriteAtlasLoaderAdapt.UIAtlasIsLoading;
        }
    }

    private PreloadWndLoaderAdapt _preloadAdapt;

    public override void EnterFlow(ClientSystemFlow flow)
    {
        return;
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;

        // Reuses an existing preload subsystem, so a repeated init does not add a second one.
        _preloadAdapt = BaseSystem.GetSubSystem<PreloadWndLoaderAdapt>();

        if (_preloadAdapt != null)
        {
            return;
        }

        _preloadAdapt = BaseSystem.AddSubSystem<PreloadWndLoaderAdapt>() as PreloadWndLoaderAdapt;
    }

    protected override int MaxLoadingCount()
    {
        return 7;
    }

    public static void PreloadWnd(string path)
    {
        // Needs DoLoaderInit to have run; each call starts its own coroutine on this object.
        _instance.StartCoroutine(_instance.PreloadWndImp(path));
    }

    public static void LoadWnd(string path, Action<Object> callback = null)
    {
        _instance.LoadAssetByCallBack<GameObject>(path, null, callback);
    }

    public static void LoadPrefab(string path, Action<Object> callback = null)
    {
        _instance.LoadAssetByCallBack<Object>(path, null, callback);
    }

    public static void ReleaseAsset(string assetPath)
    {
        _instance.Release(assetPath);
    }

    private IEnumerator PreloadWndImp(string path)
    {
        while (IsLoading)
        {
            yield return null;
        }

        // The load goes through the preload adapter, capped at three concurrent loads, with no
        // callback.
        _instance._preloadAdapt.LoadAssetByCallBack<GameObject>(path);
    }
}
