// Stand-in for Unity.UIWidgets.animation.Animation<T>: a value that changes over time, with
// listeners.
using Unity.UIWidgets.foundation;

namespace Unity.UIWidgets.animation
{
    public enum AnimationStatus
    {
        dismissed,
        forward,
        reverse,
        completed,
    }

    /// <summary>
    /// Status listeners are absent here, unlike UIWidgets' Animation&lt;T&gt;, which also has
    /// addStatusListener and removeStatusListener.
    /// </summary>
    public abstract class Animation<T> : ValueListenable<T>
    {
        public abstract T value { get; }

        public abstract AnimationStatus status { get; }

        public abstract void addListener(Unity.UIWidgets.ui.VoidCallback listener);

        public abstract void removeListener(Unity.UIWidgets.ui.VoidCallback listener);
    }

    /// <summary>An animation that stays at one value.</summary>
    public class AlwaysStoppedAnimation<T> : Animation<T>
    {
        readonly T _value;

        public AlwaysStoppedAnimation(T value)
        {
            _value = value;
        }

        public override T value { get { return _value; } }

        public override AnimationStatus status { get { return AnimationStatus.forward; } }

        public override void addListener(Unity.UIWidgets.ui.VoidCallback listener)
        {
        }

        public override void removeListener(Unity.UIWidgets.ui.VoidCallback listener)
        {
        }
    }
}
