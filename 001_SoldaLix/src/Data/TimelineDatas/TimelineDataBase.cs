/*
 * Maps a time within a key segment to a 0..1 fraction, keeping a single per-instance memo of the
 * last segment, input and result that every caller of GetNormalizedValue on the same object shares
 * and overwrites.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public abstract class TimelineDataBase
    {
        private int recentNormalizedInputValue;
        private int recentMin;
        private int recentMax;
        private float recentNormalizedOutputValue;
        private float recentDenominator;

        public float GetNormalizedValue(int value, int min, int max)
        {
            if (min == max) {
                if (value < min) {
                    return 0.0f;
                }
                else {
                    return 1.0f;
                }
            }
            else if (value <= min) {
                return 0.0f;
            }
            else if (value >= max) {
                return 1.0f;
            }
            
            // Reached only when min < value < max. Repeating the last segment and value returns
            // the stored result; e.g. min 100, max 300, value 150 gives 50 / 200 = 0.25. If max -
            // min overflows int, it wraps negative, the denominator becomes 0 and 0 is returned.
            float denominator;
            if (recentMin == min && recentMax == max) {
                if (recentNormalizedInputValue == value) {
                    return recentNormalizedOutputValue;
                }
                recentNormalizedInputValue = value;
                denominator = recentDenominator;
            }
            else {
                denominator = Mathf.Max(0, max - min);
    
                recentMin = min;
                recentMax = max;
                recentDenominator = denominator;
                recentNormalizedInputValue = value;
            }
            
            if (denominator == 0)
            {
                return 0.0f;
            }

            float diff = value - min;
            recentNormalizedOutputValue = Mathf.Clamp01(diff / denominator);
            return recentNormalizedOutputValue;
        }
    }
}
