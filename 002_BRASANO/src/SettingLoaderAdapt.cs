/*
 * Loads ScriptableObject settings assets by path and passes each result to an optional callback,
 * with no holder attached. Static members go through the instance stored by DoLoaderInit. Every
 * member except LoadSetting first defers to a registered patch for its id.
 */
using System;
using IFix;
using UnityEngine;

public class SettingLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private static SettingLoaderAdapt _instance;

    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(1059))
            {
                return (bool)WrappersManagerImpl.GetPatch(1059).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    public static int WaitLoadingCount
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2956))
            {
                return (int)WrappersManagerImpl.GetPatch(2956).__Gen_Wrap_86();
            }
            return _instance.WorkerWaitLoadingCount;
        }
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2957))
        {
             WrappersManagerImpl.GetPatch(2957).__Gen_Wrap_88(this, flow);
             return;
        }

    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2958))
        {
             WrappersManagerImpl.GetPatch(2958).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
    }

    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2959))
        {
            return (int)WrappersManagerImpl.GetPatch(2959).__Gen_Wrap_34(this);
        }
        // Returns 15 unless patched.
        return 15;
    }
    
    /// <summary>
    /// T is constrained to ScriptableObject, yet the callback receives UnityEngine.Object, so
    /// callers must cast the result themselves. There is no patch check here, so the call always
    /// forwards directly.
    /// </summary>
    public static void LoadSetting<T>(string path, Action<UnityEngine.Object> callback = null) where T : ScriptableObject
    {
        _instance.LoadAssetByCallBack<T>(path, null, callback);
    }
}
