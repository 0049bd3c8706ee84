/*
 * Selects progress or inverse progress as the target quantity.
 */
namespace Doozy.Engine.Progress {
    public enum TargetProgress {
        Progress,
        InverseProgress
    }
}
