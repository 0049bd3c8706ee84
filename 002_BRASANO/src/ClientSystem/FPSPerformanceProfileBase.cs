/*
 * Serializable base for per-FPS performance profiles: each has an inspector label and a
 * non-negative target FPS, and subclasses may override TryInitialize to reject their own data.
 */
using System;
using UnityEngine;

namespace ClientSystem
{
    /// <summary>
    /// FPS 效能設定資料基底
    /// </summary>
    [Serializable]
    public abstract class FPSPerformanceProfileBase
    {
        [SerializeField]
        [Tooltip("這個設定資料的名稱，只是為了方便在陣列管理介面上看到設定")]
        private string _name;

        [SerializeField]
        [Min(min: 0)]
        [Tooltip("設定對應的 FPS 以上的設定")]
        private int _targetFPS;

        /// <summary>
        /// FPS 設定值
        /// </summary>
        public int TargetFPS => _targetFPS;

        /// <summary>
        /// Accepts by default. When it returns false, the owning group logs an error and reports
        /// itself invalid.
        /// </summary>
        public virtual bool TryInitialize() => true;
    }
}
