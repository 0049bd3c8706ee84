// Stand-in for the Unity.UIWidgets.widgets layout widgets (Container, Align, Row, Column, Flex,
// Stack, OverflowBox, ConstrainedBox, RotatedBox, Text, GestureDetector): each holds its settings,
// callbacks and children as given. Nothing is laid out or drawn.
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.widgets
{
    /// <summary>A widget with at most one child.</summary>
    public abstract class SingleChildWidget : Widget
    {
        public readonly Widget child;

        protected SingleChildWidget(Key key = null, Widget child = null) : base(key)
        {
            this.child = child;
        }

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            return new[] { child };
        }
    }

    /// <summary>A widget with a list of children.</summary>
    public abstract class MultiChildWidget : Widget
    {
        public readonly List<Widget> children;

        protected MultiChildWidget(Key key = null, List<Widget> children = null) : base(key)
        {
            this.children = children ?? new List<Widget>();
        }

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            return children;
        }
    }

    public class Container : SingleChildWidget
    {
        public readonly Alignment alignment;
        public readonly EdgeInsets padding;
        public readonly Decoration decoration;
        public readonly Decoration foregroundDecoration;
        public readonly BoxConstraints constraints;
        public readonly EdgeInsets margin;
        public readonly Matrix3 transform;

        public Container(
            Key key = null,
            Alignment alignment = null,
            EdgeInsets padding = null,
            Color color = null,
            Decoration decoration = null,
            Decoration foregroundDecoration = null,
            float? width = null,
            float? height = null,
            BoxConstraints constraints = null,
            EdgeInsets margin = null,
            Matrix3 transform = null,
            Widget child = null) : base(key, child)
        {
            this.alignment = alignment;
            this.padding = padding;
            // When both color and decoration are given, decoration is kept and color is dropped
            // without complaint, whereas the library's Container asserts that at most one of them
            // is given.
            this.decoration = decoration ?? (color != null ? new BoxDecoration(color: color) : null);
            this.foregroundDecoration = foregroundDecoration;
            this.constraints = width != null || height != null
                ? (constraints != null ? BoxConstraints.tightFor(width, height).enforce(constraints) : BoxConstraints.tightFor(width, height))
                : constraints;
            this.margin = margin;
            this.transform = transform;
        }
    }

    public class Align : SingleChildWidget
    {
        public readonly Alignment alignment;
        public readonly float? widthFactor;
        public readonly float? heightFactor;

        public Align(Key key = null, Alignment alignment = null, float? widthFactor = null, float? heightFactor = null,
            Widget child = null) : base(key, child)
        {
            this.alignment = alignment ?? Alignment.center;
            this.widthFactor = widthFactor;
            this.heightFactor = heightFactor;
        }
    }

    public class Flex : MultiChildWidget
    {
        public readonly Axis direction;
        public readonly MainAxisAlignment mainAxisAlignment;
        public readonly MainAxisSize mainAxisSize;
        public readonly CrossAxisAlignment crossAxisAlignment;
        public readonly TextDirection? textDirection;
        public readonly VerticalDirection verticalDirection;
        public readonly TextBaseline? textBaseline;

        public Flex(
            Axis direction,
            Key key = null,
            MainAxisAlignment mainAxisAlignment = MainAxisAlignment.start,
            MainAxisSize mainAxisSize = MainAxisSize.max,
            CrossAxisAlignment crossAxisAlignment = CrossAxisAlignment.center,
            TextDirection? textDirection = null,
            VerticalDirection verticalDirection = VerticalDirection.down,
            TextBaseline? textBaseline = null,
            List<Widget> children = null) : base(key, children)
        {
            // No check ties CrossAxisAlignment.baseline to a textBaseline here; the library's Flex
            // asserts that a textBaseline is given whenever baseline alignment is chosen.
            this.direction = direction;
            this.mainAxisAlignment = mainAxisAlignment;
            this.mainAxisSize = mainAxisSize;
            this.crossAxisAlignment = crossAxisAlignment;
            this.textDirection = textDirection;
            this.verticalDirection = verticalDirection;
            this.textBaseline = textBaseline;
        }
    }

    public class Row : Flex
    {
        public Row(
            Key key = null,
            TextDirection? textDirection = null,
            TextBaseline? textBaseline = null,
            MainAxisAlignment mainAxisAlignment = MainAxisAlignment.start,
            MainAxisSize mainAxisSize = MainAxisSize.max,
            CrossAxisAlignment crossAxisAlignment = CrossAxisAlignment.center,
            VerticalDirection verticalDirection = VerticalDirection.down,
            List<Widget> children = null) : base(Axis.horizontal, key, mainAxisAlignment, mainAxisSize,
            crossAxisAlignment, textDirection, verticalDirection, textBaseline, children)
        {
        }
    }

    public class Column : Flex
    {
        public Column(
            Key key = null,
            TextDirection? textDirection = null,
            TextBaseline? textBaseline = null,
            MainAxisAlignment mainAxisAlignment = MainAxisAlignment.start,
            MainAxisSize mainAxisSize = MainAxisSize.max,
            CrossAxisAlignment crossAxisAlignment = CrossAxisAlignment.center,
            VerticalDirection verticalDirection = VerticalDirection.down,
            List<Widget> children = null) : base(Axis.vertical, key, mainAxisAlignment, mainAxisSize,
            crossAxisAlignment, textDirection, verticalDirection, textBaseline, children)
        {
        }
    }

    public class Stack : MultiChildWidget
    {
        public readonly Alignment alignment;
        public readonly StackFit fit;
        public readonly Overflow overflow;

        public Stack(
            Key key = null,
            Alignment alignment = null,
            StackFit fit = StackFit.loose,
            Overflow overflow = Overflow.clip,
            List<Widget> children = null) : base(key, children)
        {
            this.alignment = alignment ?? Alignment.topLeft;
            this.fit = fit;
            this.overflow = overflow;
        }
    }

    public class OverflowBox : SingleChildWidget
    {
        public readonly Alignment alignment;
        public readonly float? minWidth;
        public readonly float? maxWidth;
        public readonly float? minHeight;
        public readonly float? maxHeight;

        public OverflowBox(
            Key key = null,
            Alignment alignment = null,
            float? minWidth = null,
            float? maxWidth = null,
            float? minHeight = null,
            float? maxHeight = null,
            Widget child = null) : base(key, child)
        {
            this.alignment = alignment ?? Alignment.center;
            this.minWidth = minWidth;
            this.maxWidth = maxWidth;
            this.minHeight = minHeight;
            this.maxHeight = maxHeight;
        }
    }

    public class ConstrainedBox : SingleChildWidget
    {
        public readonly BoxConstraints constraints;

        public ConstrainedBox(Key key = null, BoxConstraints constraints = null, Widget child = null) : base(key, child)
        {
            // A null constraints is simply stored; the library's ConstrainedBox asserts that
            // constraints is given.
            this.constraints = constraints;
        }
    }

    public class RotatedBox : SingleChildWidget
    {
        public readonly int quarterTurns;

        public RotatedBox(Key key = null, int quarterTurns = 0, Widget child = null) : base(key, child)
        {
            this.quarterTurns = quarterTurns;
        }
    }

    public class Text : StatelessWidget
    {
        public readonly string data;
        public readonly TextStyle style;
        public readonly StrutStyle strutStyle;
        public readonly TextAlign? textAlign;
        public readonly bool? softWrap;
        public readonly TextOverflow? overflow;
        public readonly float? textScaleFactor;
        public readonly int? maxLines;

        public Text(string data,
            Key key = null,
            TextStyle style = null,
            StrutStyle strutStyle = null,
            TextAlign? textAlign = null,
            bool? softWrap = null,
            TextOverflow? overflow = null,
            float? textScaleFactor = null,
            int? maxLines = null) : base(key)
        {
            this.data = data;
            this.style = style;
            this.strutStyle = strutStyle;
            this.textAlign = textAlign;
            this.softWrap = softWrap;
            this.overflow = overflow;
            this.textScaleFactor = textScaleFactor;
            this.maxLines = maxLines;
        }

        public override Widget build(BuildContext context)
        {
            // Builds no child, so nothing is ever mounted under a Text; the library's Text asserts
            // that data is not null and builds a RichText from its data and style.
            return null;
        }
    }

    public class GestureDetector : SingleChildWidget
    {
        public readonly GestureTapDownCallback onTapDown;
        public readonly GestureTapUpCallback onTapUp;
        public readonly GestureTapCallback onTap;
        public readonly GestureTapCancelCallback onTapCancel;
        public readonly GestureDoubleTapCallback onDoubleTap;
        public readonly GestureLongPressCallback onLongPress;
        public readonly GestureDragStartCallback onVerticalDragStart;
        public readonly GestureDragUpdateCallback onVerticalDragUpdate;
        public readonly GestureDragEndCallback onVerticalDragEnd;
        public readonly GestureDragStartCallback onHorizontalDragStart;
        public readonly GestureDragUpdateCallback onHorizontalDragUpdate;
        public readonly GestureDragEndCallback onHorizontalDragEnd;
        public readonly DragStartBehavior dragStartBehavior;

        public GestureDetector(
            Key key = null,
            Widget child = null,
            GestureTapDownCallback onTapDown = null,
            GestureTapUpCallback onTapUp = null,
            GestureTapCallback onTap = null,
            GestureTapCancelCallback onTapCancel = null,
            GestureDoubleTapCallback onDoubleTap = null,
            GestureLongPressCallback onLongPress = null,
            GestureDragStartCallback onVerticalDragStart = null,
            GestureDragUpdateCallback onVerticalDragUpdate = null,
            GestureDragEndCallback onVerticalDragEnd = null,
            GestureDragStartCallback onHorizontalDragStart = null,
            GestureDragUpdateCallback onHorizontalDragUpdate = null,
            GestureDragEndCallback onHorizontalDragEnd = null,
            DragStartBehavior dragStartBehavior = DragStartBehavior.down) : base(key, child)
        {
            this.onTapDown = onTapDown;
            this.onTapUp = onTapUp;
            this.onTap = onTap;
            this.onTapCancel = onTapCancel;
            this.onDoubleTap = onDoubleTap;
            this.onLongPress = onLongPress;
            this.onVerticalDragStart = onVerticalDragStart;
            this.onVerticalDragUpdate = onVerticalDragUpdate;
            this.onVerticalDragEnd = onVerticalDragEnd;
            this.onHorizontalDragStart = onHorizontalDragStart;
            this.onHorizontalDragUpdate = onHorizontalDragUpdate;
            this.onHorizontalDragEnd = onHorizontalDragEnd;
            this.dragStartBehavior = dragStartBehavior;
        }

        /// <summary>A tap as the recogniser reports it: down, up, then the tap itself.</summary>
        public void tap()
        {
            // The library's GestureDetector has no such method; each details object here is newly
            // constructed with its default values and carries no pointer position.
            onTapDown?.Invoke(new TapDownDetails());
            onTapUp?.Invoke(new TapUpDetails());
            onTap?.Invoke();
        }

        /// <summary>A long press as the recognisers report it: the tap's down, the tap lost to the long press, then the long press.</summary>
        public void longPress()
        {
            // As with tap, details are default-constructed, and onTapUp and onTap are never called
            // on this path.
            onTapDown?.Invoke(new TapDownDetails());
            onTapCancel?.Invoke();
            onLongPress?.Invoke();
        }
    }
}
