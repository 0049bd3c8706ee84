/*
 * Static entry points forward to one shared instance, which DoLoaderInit stores; every static call
 * therefore needs that init to have run first, or it fails with a NullReferenceException. When the
 * flow reaches InitGameConfigDone, the cache budget is replaced by the configured UI sprite cache
 * size, or by zero if no memory setting exists. LoadImage rejects a null recorder, because the
 * base class records loaded paths on it.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using AssetLoader;
using IFix.Core;

public class SimpleIconLoaderAdapt : SimpleIconLoaderAdaptBase {
    protected static SimpleIconLoaderAdapt _instance;

    public static bool IsLoading
    {
        get
        {
            // Reports the base loader's worker state through _instance.
            return _instance.LoadWorkerBusy;
        }
    }

    protected override int MaxLoadingCount()
    {
        return 35;
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
        _needSort = false;//因為看起來比較有可能在同一張地圖，所以不那麼頻繁排序
        // Starting budget, in the size units computed by SimpleIconInfo.LoadingDone; EnterFlow
        // replaces it once the game config is ready.
        _maxPoolMemSize = 100;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow != ClientSystemFlow.InitGameConfigDone)
        {
            return;
        }
        if (ClientSystem.GameConfig.GameSetting == null ||
            ClientSystem.GameConfig.GameSetting.NowMemSetting == null)
        {
            // With a zero budget, any loaded total above zero triggers a release pass down to
            // zero, so every unreferenced loaded icon becomes a candidate.
            _maxPoolMemSize = 0;
            return;
        }
        _maxPoolMemSize = ClientSystem.GameConfig.GameSetting.NowMemSetting.UISpriteCacheSize;
        CommonUtility.Debug.Log("Set Simple MemSize:" + _maxPoolMemSize.ToString(), CommonUtility.LogTag.System);
    }

    [IDTag(0)]
    public static void LoadImage(string path, Image img, SimpleIconRecorder recorder, bool disableImgOnLoading = true){
        if (recorder == null)
        {
            CommonUtility.Debug.LogError("Recorder Can't Null");
            return;
        }
        _instance.LoadImageImp(path,img,recorder,disableImgOnLoading);
    }
    [IDTag(1)]
    public static void LoadImage(LoadSimpleIconData data)
    {
        // Only unpacks the fields; data itself must not be null.
        LoadImage(data.Path, data.Img, data.Recorder, data.DisableImgOnLoading);
    }

    public static void Release(SimpleIconRecorder holder)
    {
        _instance.ReleaseImp(holder);
    }

    public static void AddNotReleasePath(string path)
    {
        _instance.AddNotReleasePathImp(path);
    }

    public static void RemoveNotReleasePath(string path)
    {
        _instance.RemoveNotReleasePathImp(path);
    }
}
