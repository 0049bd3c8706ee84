/*
 * Which progressor quantity is read: the raw value, progress or inverse progress.
 */
namespace Doozy.Engine.Progress {
    public enum ProgressorVariable {
        Value,
        Progress,
        InverseProgress
    }
}
