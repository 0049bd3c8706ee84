/*
 * ScriptableObject asset that maps each SystemType to its serialized per-system data and returns
 * the profile group for the current quality level. Initialize must run first. It captures the
 * suggested quality from ConfigSystem, builds the lookup, and initializes every entry.
 * GetProfileGroup answers only if all of that succeeded. Lookups use the quality level captured in
 * Initialize, so a later quality change takes effect only after Initialize runs again.
 */
using System;
using System.Collections.Generic;
using BRASANO.Game.Avatar;
using UnityEngine;

namespace ClientSystem
{
    /// <summary>
    /// FPS 效能設定檔
    /// </summary>
    [CreateAssetMenu(fileName = "FPSPerformanceSetting",
        menuName = "Create FPSPerformanceSetting")]
    public class FPSPerformanceSetting : ScriptableObject
    {
        /// <summary>
        /// Shared log tag that the group and setting-data classes also use for their errors.
        /// </summary>
        public static CommonUtility.LogTag LOG_TAG = Utility.Log.LogTagEx.PerformanceSystem;

        /// <summary>
        /// 使用效能設定的系統
        /// </summary>
        public enum SystemType
        {
            /// <summary>
            /// Unspecified has no entry in the lookup, so requesting it logs an error and returns
            /// null.
            /// </summary>
            Unspecified = 0,
            EffectSystem = 1,
            VfxLoaderAdapt = 2,
            AvatarUnitManager = 3,
        }

        /// <summary>
        /// Each field is one system's data. The TProfile used here must match the one callers pass
        /// to GetProfileGroup for that system, otherwise the cast there throws.
        /// </summary>
        [SerializeField] private FPSPerformanceSettingData<EffectSystem.PerformanceProfile> _effectSystemPerformanceSetting;
        [SerializeField] private FPSPerformanceSettingData<VfxLoaderAdapt.PerformanceProfile> _vfxLoaderPerformanceSetting;
        [SerializeField] private FPSPerformanceSettingData<AvatarUnitManager.PerformanceProfile> _avatarUnitManagerPerformanceSetting;
        //System Type / SettingData
        private Dictionary<SystemType, IFPSPerformanceSettingData> _settingDatas;
        //目前的效能設定等級
        private ConfigSystem.QuilityLevel _qualityLevel;

        private bool _isInitialized;

        public void Initialize()
        {
            _qualityLevel = (ConfigSystem.QuilityLevel)ConfigSystem.SuggestionQuality;
            // The && short-circuits: if the lookup cannot be built, no entry is initialized and
            // the asset stays uninitialized.
            _isInitialized = TrySetSettingDatas() && TryInitializeSettingDatas();
        }

        private bool TrySetSettingDatas()
        {
            var isValid = false;
            try
            {
                //自訂的效能設定資料
                _settingDatas = new Dictionary<SystemType, IFPSPerformanceSettingData>()
                {
                    { SystemType.EffectSystem, _effectSystemPerformanceSetting },
                    { SystemType.VfxLoaderAdapt, _vfxLoaderPerformanceSetting },
                    { SystemType.AvatarUnitManager, _avatarUnitManagerPerformanceSetting },
                };
                isValid = true;
            }
            catch (ArgumentException e)
            {
                var message = e.Message;
                // Takes the text that starts two characters after the first colon of the exception
                // message as the duplicated key. If the message has no colon, IndexOf gives -1 and
                // the text starts at index 1.
                var duplicatedPerformceSettingType = message.Substring(message.IndexOf(':') + 2);
                CommonUtility.Debug.LogError($"TrySetSettingDatas 有重複註冊的效能資料: '{duplicatedPerformceSettingType}'", LOG_TAG);
            }
            return isValid;
        }

        private bool TryInitializeSettingDatas()
        {
            var isValid = true;
            foreach (var systemType in _settingDatas.Keys)
            {
                var settingData = _settingDatas[systemType];
                // The &= operator still calls TryInitialize for every system after a failure, so
                // all errors are logged. A single failure leaves the whole asset uninitialized.
                isValid &= settingData.TryInitialize(systemType);
            }
            return isValid;
        }

        public FPSPerformanceProfileGroup<TProfile> GetProfileGroup<TProfile>(SystemType systemType)
            where TProfile : FPSPerformanceProfileBase
        {
            // Also true when only one system failed verification, because _isInitialized covers
            // all systems together.
            if (!_isInitialized)
            {
                CommonUtility.Debug.LogError("資料尚未初始化。請確認是否成功初始化", LOG_TAG);
                return null;
            }

            if (!_settingDatas.TryGetValue(systemType, out var setting))
            {
                CommonUtility.Debug.LogError($"找不到 '{systemType}' 對應的效能資料設定", LOG_TAG);
                return null;
            }

            // The group comes back as object and is cast to the requested type; a TProfile that
            // does not match the system's field throws InvalidCastException.
            return (FPSPerformanceProfileGroup<TProfile>)setting.GetProfileGroup(this._qualityLevel);
        }
    }
}
