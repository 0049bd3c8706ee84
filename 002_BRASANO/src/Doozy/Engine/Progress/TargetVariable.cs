/*
 * The target quantity: the value, its minimum or maximum bound, progress or inverse progress.
 */
namespace Doozy.Engine.Progress {
    public enum TargetVariable {
        Value,
        MinValue,
        MaxValue,
        Progress,
        InverseProgress
    }
}
