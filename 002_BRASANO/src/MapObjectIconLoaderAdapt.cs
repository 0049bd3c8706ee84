/*
 * Loads map object sprites into SpriteRenderer components through SimpleIconLoaderAdaptBase. Each
 * load is recorded on a SimpleIconRecorder, which is later handed to Release. DoLoaderInit stores
 * the instance and a default pool limit of 100. When configuration finishes, EnterFlow replaces
 * that limit with MapCacheSize. Each method runs a registered patch for its id instead of its own
 * body when one exists.
 */
using IFix;
using UnityEngine;
using UnityEngine.UI;

public class MapObjectIconLoaderAdapt : SimpleIconLoaderAdaptBase
{
    protected static MapObjectIconLoaderAdapt _instance;
    public static bool IsLoading
    {
        get
        {
            if (WrappersManagerImpl.IsPatched(2942))
            {
                return (bool)WrappersManagerImpl.GetPatch(2942).__Gen_Wrap_87();
            }
            return _instance.LoadWorkerBusy;
        }
    }

    protected override int MaxLoadingCount()
    {
        if (WrappersManagerImpl.IsPatched(2943))
        {
            return (int)WrappersManagerImpl.GetPatch(2943).__Gen_Wrap_34(this);
        }
        // Returns 40 unless patched, lower than the 50 used by the image loaders.
        return 40;
    }

    protected override void DoLoaderInit(object initData)
    {
        if (WrappersManagerImpl.IsPatched(2944))
        {
             WrappersManagerImpl.GetPatch(2944).__Gen_Wrap_2(this, initData);
             return;
        }
        _instance = this;
        _needSort = false;
        _maxPoolMemSize = 100f;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (WrappersManagerImpl.IsPatched(2945))
        {
             WrappersManagerImpl.GetPatch(2945).__Gen_Wrap_88(this, flow);
             return;
        }
        if (flow != ClientSystemFlow.InitGameConfigDone)
        {
            return;
        }

        // Missing memory settings give a limit of 0 rather than the default of 100.
        if (ClientSystem.GameConfig.GameSetting == null || ClientSystem.GameConfig.GameSetting.NowMemSetting == null)
        {
            _maxPoolMemSize = 0;
            return;
        }
        
        _maxPoolMemSize = ClientSystem.GameConfig.GameSetting.NowMemSetting.MapCacheSize;
        CommonUtility.Debug.Log("Set Map MemSize:" + _maxPoolMemSize.ToString(), CommonUtility.LogTag.System);
    }

    public static void LoadImage(string path, SpriteRenderer spriteRenderer, SimpleIconRecorder recorder)
    {
        if (WrappersManagerImpl.IsPatched(2946))
        {
             WrappersManagerImpl.GetPatch(2946).__Gen_Wrap_38(path, spriteRenderer, recorder);
             return;
        }
        // With a null recorder the sprite is never loaded, since the recorder is the handle later
        // given to Release.
        if (recorder == null)
        {
            CommonUtility.Debug.LogError("Recorder Can't Null");
            return;
        }
        _instance.LoadImageImp(path, spriteRenderer, recorder);
    }

    #region 释放

    public static void Release(SimpleIconRecorder holder)
    {
        if (WrappersManagerImpl.IsPatched(2660))
        {
             WrappersManagerImpl.GetPatch(2660).__Gen_Wrap_1(holder);
             return;
        }
        _instance.ReleaseImp(holder);
    }

    #endregion
}
