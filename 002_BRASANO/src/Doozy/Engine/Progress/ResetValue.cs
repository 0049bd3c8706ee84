/*
 * Serializable reset target: disabled, the minimum, the maximum or a custom value.
 */
using System;

namespace Doozy.Engine.Progress {
    [Serializable]
    public enum ResetValue {
        Disabled,
        ToMinValue,
        ToMaxValue,
        ToCustomValue
    }
}
