public enum LoadAssetMethodType //加载方式 枚举
{
    /// <summary>
    /// 直接用AssetDatabase在客户端载入资源获取，真实开发正式版本勿用
    /// </summary>
    AssetDatabase,

    /// <summary>
    /// AssetBundle离线包加载方式
    /// </summary>
    AssetBundle,

    /// <summary>
    /// Unity内置资源
    /// </summary>
    BuiltInAsset,

    /// <summary>
    /// Loaded with Resources.Load from the app's Resources folder
    /// </summary>
    Resources,

    /// <summary>
    /// Set to 404 so the error value stays clear of 0 to 3, which the four real methods take.
    /// </summary>
    ErrorType = 404
}

public enum LoadAssetModeType //加载类型 枚举
{
    /// <summary>
    /// 直接在客户端载入资源获取,【只有在模拟方式下才起作用】
    /// </summary>
    LocalResources,

    /// <summary>
    /// 调试模式,使用本地预先创建好的加密资源 -- LocalBundle
    /// </summary>
    LocalBundle,

    /// <summary>
    /// 最终使用版本 -- AssetBundle
    /// </summary>
    AssetBundle
}
