/*
 * Holds one system's profile groups, one per quality level, and selects a group for a requested
 * level. TryInitialize sorts the groups by QualityLevel from high to low, reports repeated levels,
 * and then initializes every group so each one sorts and checks its own profiles. GetProfileGroup
 * relies on that order to fall back to the nearest lower level.
 */
using System;
using UnityEngine;
using static ClientSystem.FPSPerformanceSetting;

namespace ClientSystem
{
    /// <summary>
    /// FPS 效能設定資料（各 FPS 等級 / 效能設定資料 的二維陣列）
    /// </summary>
    /// <typeparam name="TProfile">效能設定資料類型</typeparam>
    [Serializable]
    public class FPSPerformanceSettingData<TProfile> : IFPSPerformanceSettingData
        where TProfile : FPSPerformanceProfileBase
    {
        [SerializeField] [Tooltip("效能設定資料群組")]
        private FPSPerformanceProfileGroup<TProfile>[] _profileGroups;

        /// <summary>
        /// Kept only to name the system in log messages.
        /// </summary>
        private SystemType _systemType;

        public bool TryInitialize(SystemType systemType)
        {
            if (_profileGroups == null || _profileGroups.Length == 0)
            {
                CommonUtility.Debug.LogError($"請至少在 '{systemType}' 設置一個效能資料群組", FPSPerformanceSetting.LOG_TAG);
                return false;
            }

            _systemType = systemType;

            // The descending sort puts equal levels next to each other for VerifyGroups, and lets
            // GetProfileGroup stop at the first level that is not above the request.
            Array.Sort(_profileGroups, (a, b) => b.QualityLevel.CompareTo(a.QualityLevel));
            var isValid = VerifyGroups(_profileGroups);

            foreach (var group in _profileGroups)
            {
                // Uses &= so every group is initialized and logs its own errors, even after an
                // earlier failure.
                isValid &= group.TryInitialize(_systemType);
            }

            return isValid;
        }

        /// <summary>
        /// 查驗設定資料群組
        /// </summary>
        /// <param name="groups"></param>
        /// <returns></returns>
        private bool VerifyGroups(FPSPerformanceProfileGroup<TProfile>[] groups)
        {
            var isValid = true;
            int numGroups = groups.Length;
            // The loop stops one entry early because each step compares an entry with the next
            // one.
            for (int i = 0; i < numGroups - 1; i++)
            {
                var level = groups[i].QualityLevel;
                if (level == groups[i + 1].QualityLevel)
                {
                    CommonUtility.Debug.LogError($"'{_systemType}' 有重複設置的效能群組: '{level}'", FPSPerformanceSetting.LOG_TAG);
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// 可用時取得對應的設定檔，不可用則回傳 NULL
        /// </summary>
        /// <param name="qualityLevel"></param>
        /// <returns></returns>
        public object GetProfileGroup(ConfigSystem.QuilityLevel qualityLevel)
        {
            // Start from the first group. If every group is above the requested level, the loop
            // ends on the last, lowest group. With sorted levels 3 and 1, a request for 2 or 0
            // gives level 1, and a request for 5 gives level 3.
            var targetGroup = _profileGroups[0];
            int numGroups = _profileGroups.Length;
            for (int i = 0; i < numGroups; i++)
            {
                targetGroup = _profileGroups[i];
                if (targetGroup.QualityLevel <= qualityLevel)
                {
                    break;
                }
            }

            // Warns whenever the exact level is missing, whether a lower level was used or, at the
            // bottom of the list, a higher one.
            if (targetGroup.QualityLevel != qualityLevel)
            {
                CommonUtility.Debug.LogWarning(
                    $"'{_systemType}' 找不到對應效能等級 '{qualityLevel}' 的設定，" +
                    $"以等級 '{targetGroup.QualityLevel}' 取代",
                    FPSPerformanceSetting.LOG_TAG);
            }

            // Returned as object through the non-generic interface; FPSPerformanceSetting casts it
            // back to the typed group.
            return targetGroup;
        }
    }
}
