/*
 * A serializable record of build and load flags for one asset bundle, keyed by name. The empty
 * constructor serves the serializer, the two-string constructor sets only name and node, and the
 * three-argument constructor also copies flags from an existing setting.
 */
using System;
using UnityEngine;

namespace Utility.Resource
{
    /// <summary>
    /// ab包设置
    /// </summary>
    [System.Serializable]
    public class AssetBundleSetting
    {
        /// <summary>
        /// Holds the key passed to the two- and three-argument constructors.
        /// </summary>
        public string name;

        /// <summary>
        /// 待废弃属性
        /// </summary>
        public string nodeName;

        /// <summary>
        /// 是否保存到StreamAssets中（可以确定打包时的策略，确认）
        /// </summary>
        public bool saveInStreamingAssets = false;

        public bool preloadBeforeEnterScene = false;

        /// <summary>
        /// 好像是针对场景类资源的，不知道能否复用
        /// </summary>
        public bool keepInAllScenes = false;

        /// <summary>
        ///  //loadshare中使用
        ///  keepInAllScenes && !DeviceUtil.IsLowDevice()
        /// </summary>
        public bool keepInAllScenesWithoutLowDevice = false;

        public bool preloadAndHoldBundleAssets = false;

        [SerializeField]
        public bool hasVariant = false;

        public AssetBundleSetting()
        {
        }

        public AssetBundleSetting(string key, string node)
        {
            name = key;
            nodeName = node;
        }

        /// <summary>
        /// Takes name and node from the arguments and copies the five loading flags from setting,
        /// which must not be null.
        /// </summary>
        public AssetBundleSetting(AssetBundleSetting setting, string key, string node)
        {
            name = key;
            nodeName = node;

            saveInStreamingAssets = setting.saveInStreamingAssets;
            preloadBeforeEnterScene = setting.preloadBeforeEnterScene;
            keepInAllScenes = setting.keepInAllScenes;
            keepInAllScenesWithoutLowDevice = setting.keepInAllScenesWithoutLowDevice;
            preloadAndHoldBundleAssets = setting.preloadAndHoldBundleAssets;
        }
    }
}
