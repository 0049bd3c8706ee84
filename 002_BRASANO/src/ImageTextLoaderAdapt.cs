/*
 * Loads sprites for UI Image and SpriteRenderer targets through the shared
 * SimpleIconLoaderAdaptBase. Each load is tracked against a SimpleIconRecorder, which is later
 * passed to Release. DoLoaderInit stores the instance and sets defaults, and EnterFlow replaces
 * the pool memory limit once game configuration is ready. The static entry points reject a null
 * recorder and otherwise forward to the base Imp methods on the stored instance. Each method
 * defers to a registered patch for its id when one exists.
 */
using IFix;
using IFix.Core;
using UnityEngine;
using UnityEngine.UI;

public class ImageTextLoaderAdapt : SimpleIconLoaderAdaptBase
{
    protected static ImageTextLoaderAdapt _instance;
    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2908))
            {
                return (bool)WrappersManagerImpl.GetPatch(2908).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2909))
        {
            return (int)WrappersManagerImpl.GetPatch(2909).__Gen_Wrap_34(this);
        }
        return 50;
    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2910))
        {
             WrappersManagerImpl.GetPatch(2910).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
        // _maxPoolMemSize starts at 100 and keeps that value until EnterFlow receives
        // InitGameConfigDone.
        _needSort = false;
        _maxPoolMemSize = 100f;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2911))
        {
             WrappersManagerImpl.GetPatch(2911).__Gen_Wrap_88(this, flow);
             return;
        }
        // Every other flow stage leaves the limit unchanged.
        if (flow != ClientSystemFlow.InitGameConfigDone)
        {
            return;
        }

        // If GameSetting or NowMemSetting is missing, the limit becomes 0 instead of keeping the
        // default 100. Otherwise it is read from ImageTextCacheSize, so a setting of 64 makes the
        // limit 64.
        if (ClientSystem.GameConfig.GameSetting == null || ClientSystem.GameConfig.GameSetting.NowMemSetting == null)
        {
            _maxPoolMemSize = 0;
            return;
        }
        _maxPoolMemSize = ClientSystem.GameConfig.GameSetting.NowMemSetting.ImageTextCacheSize;
        CommonUtility.Debug.Log("Set ImageText MemSize:" + _maxPoolMemSize.ToString(), CommonUtility.LogTag.System);
    }

    [IDTag(0)]
    public static void LoadImage(string path, Image img, SimpleIconRecorder recorder, bool disableImgOnLoading = true)
    {
        if (WrappersManagerImpl.IsPatched(2913))
        {
             WrappersManagerImpl.GetPatch(2913).__Gen_Wrap_590(path, img, recorder, disableImgOnLoading);
             return;
        }
        // A null recorder is logged as an error and nothing is loaded, so the image is neither
        // hidden nor changed.
        if (recorder == null)
        {
            CommonUtility.Debug.LogError("Recorder Can't Null");
            return;
        }
        _instance.LoadImageImp(path, img, recorder, disableImgOnLoading);
    }

    [IDTag(1)]
    public static void LoadImage(string path, SpriteRenderer spriteRenderer, SimpleIconRecorder recorder)
    {
        if (WrappersManagerImpl.IsPatched(2930))
        {
             WrappersManagerImpl.GetPatch(2930).__Gen_Wrap_38(path, spriteRenderer, recorder);
             return;
        }
        if (recorder == null)
        {
            CommonUtility.Debug.LogError("Recorder Can't Null");
            return;
        }
        _instance.LoadImageImp(path, spriteRenderer, recorder);
    }

    /// <summary>
    /// Release and the two path methods below do no null checks of their own; they pass their
    /// argument straight to the matching Imp method on the stored instance.
    /// </summary>
    public static void Release(SimpleIconRecorder holder)
    {
        if (WrappersManagerImpl.IsPatched(1042))
        {
             WrappersManagerImpl.GetPatch(1042).__Gen_Wrap_1(holder);
             return;
        }
        _instance.ReleaseImp(holder);
    }

    public static void AddNotReleasePath(string path)
    {
        if (WrappersManagerImpl.IsPatched(2938))
        {
             WrappersManagerImpl.GetPatch(2938).__Gen_Wrap_1(path);
             return;
        }
        _instance.AddNotReleasePathImp(path);
    }

    public static void RemoveNotReleasePath(string path)
    {
        if (WrappersManagerImpl.IsPatched(2940))
        {
             WrappersManagerImpl.GetPatch(2940).__Gen_Wrap_1(path);
             return;
        }
        _instance.RemoveNotReleasePathImp(path);
    }

}
