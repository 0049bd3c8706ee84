/*
 * Lists the asset request states, from the version file through the first bundle and patching,
 * with their failure states. It also declares a listener that is given the name of an unloaded
 * bundle.
 */
namespace AssetLoader
{
    public enum AssetRequestStatus
    {
        None = 0,
        VersionFile = 1,
        FirstBundle = 2,
        FirstBundleFailed = 3,
        AppVersionLowNeedUpdate = 4,
        Idle = 5,
        PatchingAll = 6,
        PatchAllFailed = 7
    }

    public interface AssetRequestEventListener
    {
        /// <summary>
        /// 当bundle资源卸载时
        /// </summary>
        void UnLoadBundle(string bundleName);
    }

}
