/*
 * Loads arbitrary UnityEngine.Object assets by path and hands each result to an optional callback,
 * with no holder attached. Load forwards to LoadAssetByCallBack on the instance stored by
 * DoLoaderInit. It defers to a registered patch when one exists for its id.
 */
using System;
using IFix;
using UnityEngine;

public class ObjectFieldLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private static ObjectFieldLoaderAdapt _instance;

    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2947))
            {
                return (bool)WrappersManagerImpl.GetPatch(2947).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2948))
        {
            return (int)WrappersManagerImpl.GetPatch(2948).__Gen_Wrap_34(this);
        }
        // Returns 30 unless patched.
        return 30;
    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2949))
        {
             WrappersManagerImpl.GetPatch(2949).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
    }

    /// <summary>
    /// Has no body of its own; it does something only when a patch is registered for its id.
    /// </summary>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2950))
        {
             WrappersManagerImpl.GetPatch(2950).__Gen_Wrap_88(this, flow);
             return;
        }

    }

    public static void Load(string path, Action<UnityEngine.Object> callback = null)
    {
        if (WrappersManagerImpl.IsPatched(2951))
        {
             WrappersManagerImpl.GetPatch(2951).__Gen_Wrap_2(path, callback);
             return;
        }
        // Passing null for the holder means the load is not tied to any IAssetHolder.
        _instance.LoadAssetByCallBack<UnityEngine.Object>(path, null, callback);
    }
}
