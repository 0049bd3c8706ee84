// Stand-in for the Unity.UIWidgets.widgets implicitly animated widgets (AnimatedContainer,
// AnimatedDefaultTextStyle, AnimatedOpacity): each holds its end settings, duration and curve; with
// no frames drawn the settings apply at once.
using System;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.widgets
{
    public abstract class ImplicitlyAnimatedWidget : SingleChildWidget
    {
        public readonly TimeSpan duration;
        public readonly Curve curve;

        protected ImplicitlyAnimatedWidget(Key key, TimeSpan? duration, Curve curve, Widget child) : base(key, child)
        {
            // A missing duration becomes zero in this stub, where the library asserts that a
            // duration is given.
            this.duration = duration ?? TimeSpan.Zero;
            this.curve = curve ?? Curves.linear;
        }
    }

    public class AnimatedContainer : ImplicitlyAnimatedWidget
    {
        public readonly Alignment alignment;
        public readonly EdgeInsets padding;
        public readonly Decoration decoration;
        public readonly Decoration foregroundDecoration;
        public readonly BoxConstraints constraints;
        public readonly EdgeInsets margin;

        public AnimatedContainer(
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
            Widget child = null,
            Curve curve = null,
            TimeSpan? duration = null) : base(key, duration, curve, child)
        {
            this.alignment = alignment;
            this.padding = padding;
            // When both color and decoration are given, the color is silently dropped here. The
            // library asserts that at most one of them is given.
            this.decoration = decoration ?? (color != null ? new BoxDecoration(color: color) : null);
            this.foregroundDecoration = foregroundDecoration;
            this.constraints = width != null || height != null
                ? (constraints != null ? BoxConstraints.tightFor(width, height).enforce(constraints) : BoxConstraints.tightFor(width, height))
                : constraints;
            this.margin = margin;
        }
    }

    public class AnimatedDefaultTextStyle : ImplicitlyAnimatedWidget
    {
        public readonly TextStyle style;
        public readonly TextAlign? textAlign;
        public readonly bool softWrap;
        public readonly TextOverflow overflow;
        public readonly int? maxLines;

        public AnimatedDefaultTextStyle(
            Key key = null,
            Widget child = null,
            TextStyle style = null,
            TextAlign? textAlign = null,
            bool softWrap = true,
            TextOverflow overflow = TextOverflow.clip,
            int? maxLines = null,
            Curve curve = null,
            TimeSpan? duration = null) : base(key, duration, curve, child)
        {
            this.style = style;
            this.textAlign = textAlign;
            this.softWrap = softWrap;
            this.overflow = overflow;
            this.maxLines = maxLines;
        }
    }

    public class AnimatedOpacity : ImplicitlyAnimatedWidget
    {
        public readonly float opacity;

        public AnimatedOpacity(
            Key key = null,
            Widget child = null,
            float opacity = 1.0f,
            Curve curve = null,
            TimeSpan? duration = null) : base(key, duration, curve, child)
        {
            this.opacity = opacity;
        }
    }
}
