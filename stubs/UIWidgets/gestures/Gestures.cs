// Stand-in for Unity.UIWidgets.gestures: the details and callbacks a GestureDetector hands on.
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.gestures
{
    public enum DragStartBehavior
    {
        down,
        start,
    }

    public class TapDownDetails
    {
        public readonly Offset globalPosition;

        public TapDownDetails(Offset globalPosition = null)
        {
            this.globalPosition = globalPosition ?? Offset.zero;
        }
    }

    public class TapUpDetails
    {
        public readonly Offset globalPosition;

        public TapUpDetails(Offset globalPosition = null)
        {
            this.globalPosition = globalPosition ?? Offset.zero;
        }
    }

    public class DragStartDetails
    {
        public readonly Offset globalPosition;

        public DragStartDetails(Offset globalPosition = null)
        {
            this.globalPosition = globalPosition ?? Offset.zero;
        }
    }

    public class DragUpdateDetails
    {
        public readonly Offset delta;
        public readonly Offset globalPosition;

        public DragUpdateDetails(Offset delta = null, Offset globalPosition = null)
        {
            this.delta = delta ?? Offset.zero;
            this.globalPosition = globalPosition ?? Offset.zero;
        }
    }

    public class DragEndDetails
    {
        /// <summary>
        /// Only the primary velocity is kept; the real DragEndDetails also carries the full
        /// velocity.
        /// </summary>
        public readonly float? primaryVelocity;

        public DragEndDetails(float? primaryVelocity = null)
        {
            this.primaryVelocity = primaryVelocity;
        }
    }

    public delegate void GestureTapCallback();

    public delegate void GestureTapDownCallback(TapDownDetails details);

    public delegate void GestureTapUpCallback(TapUpDetails details);

    public delegate void GestureTapCancelCallback();

    public delegate void GestureDoubleTapCallback();

    public delegate void GestureLongPressCallback();

    public delegate void GestureDragStartCallback(DragStartDetails details);

    public delegate void GestureDragUpdateCallback(DragUpdateDetails details);

    public delegate void GestureDragEndCallback(DragEndDetails details);
}
