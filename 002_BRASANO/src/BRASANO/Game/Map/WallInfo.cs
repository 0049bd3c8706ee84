/*
 * Holds a wall's health fraction and regeneration state from server WallData. It derives current
 * health by adding the per-minute heal rate for each whole minute since regeneration began.
 */
using UnityEngine;
using System;

namespace BRASANO.Game.Map
{
    public class WallInfo
    {
        public float HealthPercent;
        public bool IsRegening;
        public DateTime RegenStartTime;
        public float HealRatePreMin;

        public float NowHealthPercent
        {
            get
            {
                if (!IsRegening)
                {
                    return HealthPercent;
                }

                // Example: HealthPercent 0.4, HealRatePreMin 0.05 and 7.9 elapsed minutes floor to
                // 7, giving 0.75. A negative elapsed time counts as 0, and the result is clamped
                // to 0..1.
                int resumeTimeMin = (int)Math.Floor((TimeUtility.ServerUtcNow - RegenStartTime).TotalMinutes);

                resumeTimeMin = Math.Max(resumeTimeMin, 0);

                return Mathf.Clamp01(HealthPercent + resumeTimeMin * HealRatePreMin);
            }
        }

        public bool NowHealthIsFull => NowHealthPercent >= 1f;

        /// <summary>
        /// 設定血牆數值
        /// </summary>
        public void Update(global::Game.Protobuf.Entity.WallData wallData)
        {
            if (wallData == null)
            {
                // No wall data means full health with no regeneration.
                HealthPercent = 1;
                IsRegening = false;
                RegenStartTime = DateTime.MinValue;
                HealRatePreMin = 0;
                return;
            }
            HealthPercent = wallData.HealthParcent;
            IsRegening = wallData.IsRegening;
            RegenStartTime = wallData.RegenStartTime == null ? DateTime.MinValue : wallData.RegenStartTime.ToDateTime();
            HealRatePreMin = wallData.HealRatePreMin;
        }
    }
}
