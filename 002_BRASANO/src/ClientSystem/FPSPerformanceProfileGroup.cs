/*
 * Holds one quality level's profiles for a single system and picks one by measured FPS.
 * TryInitialize must succeed before GetProfile is used. It rejects an empty array, sorts profiles
 * by TargetFPS from high to low, checks them, and sets DefaultProfile to the highest-FPS entry.
 * GetProfile walks that descending order and returns the first profile whose TargetFPS the given
 * fps reaches. If the fps is below every target, it falls back to the lowest profile.
 */
using System;
using UnityEngine;
using static ClientSystem.FPSPerformanceSetting;

namespace ClientSystem
{
    /// <summary>
    /// FPS 效能設定資料群組
    /// </summary>
    /// <typeparam name="TProfile">效能設定資料類型</typeparam>
    [Serializable]
    public class FPSPerformanceProfileGroup<TProfile>
        where TProfile : FPSPerformanceProfileBase
    {
        [SerializeField]
        [Tooltip("這個群組的名稱，只是為了方便在陣列管理介面上看到設定")]
        private string _name;
        [SerializeField]
        [Tooltip("這個群組對應的效能等級")]
        private ConfigSystem.QuilityLevel _qualityLevel;
        [SerializeField]
        [Tooltip("效能設定資料")]
        private TProfile[] _profiles;

        /// <summary>
        /// Kept only so verification errors can name the system.
        /// </summary>
        private SystemType _systemType;

        /// <summary>
        /// 預設效能設定
        /// </summary>
        public TProfile DefaultProfile { get; private set; }

        /// <summary>
        /// 對應的效能等級
        /// </summary>
        public ConfigSystem.QuilityLevel QualityLevel => _qualityLevel;

        public bool TryInitialize(SystemType systemType)
        {
            if (_profiles == null || _profiles.Length == 0)
            {
                CommonUtility.Debug.LogError($"請至少在 '{systemType}' 的 '{_qualityLevel}' 設置一個效能資料",
                                             FPSPerformanceSetting.LOG_TAG);
                return false;
            }

            _systemType = systemType;

            // Both the adjacent-duplicate check in VerifyProfiles and the first-match search in
            // GetProfile depend on this descending order.
            Array.Sort(_profiles, (a, b) => b.TargetFPS.CompareTo(a.TargetFPS));
            var isValid = VerifyProfiles(_profiles);

            // Set even when verification fails, so callers still get the highest-FPS profile
            // alongside a false result.
            DefaultProfile = _profiles[0];
            return isValid;
        }

        private bool VerifyProfiles(TProfile[] profiles)
        {
            var isValid = true;
            // With Int32.MinValue as the starting previous value, the first profile cannot match
            // and be reported as a duplicate.
            int preFPS = Int32.MinValue;
            int numProfiles = profiles.Length;
            for (int i = 0; i < numProfiles; i++)
            {
                var profile = profiles[i];

                int fps = profile.TargetFPS;
                // After the sort, equal TargetFPS values sit next to each other, so comparing with
                // the previous entry is enough. For example, targets 60, 30, 30 report 30 once.
                if (fps == preFPS)
                {
                    CommonUtility.Debug.LogError(
                        $"'{_systemType}' 的 '{_qualityLevel}' 中" +
                        $"有重複設置 fps '{fps}' 的效能設定",
                        FPSPerformanceSetting.LOG_TAG);
                    isValid = false;
                }

                // Each profile is still initialized after an earlier failure, so one pass logs
                // every problem.
                if (!profile.TryInitialize())
                {
                    CommonUtility.Debug.LogError(
                        $"'{_systemType}' 的 '{_qualityLevel}' 中" +
                        $"的 fps '{fps}' 資料初始化失敗");
                    isValid = false;
                }

                preFPS = fps;
            }
            return isValid;
        }

        /// <summary>
        /// 取得對應的效能設定（找不到目標 FPS 時自動取近似值）
        /// </summary>
        /// <param name="fps"></param>
        /// <returns></returns>
        public TProfile GetProfile(float fps)
        {
            int numProfiles = _profiles.Length;
            for (int i = 0; i < numProfiles; i++)
            {
                var profile = _profiles[i];
                // With targets 60, 30 and 0, an fps of 45 skips 60 and returns the 30 profile, and
                // an fps of exactly 60 returns the 60 profile.
                if (fps >= profile.TargetFPS)
                {
                    return profile;
                }
            }
            // Reached when fps is below every target. For example, 10 with targets 60 and 30
            // returns the 30 profile.
            return _profiles[_profiles.Length - 1];
        }
    }
}
