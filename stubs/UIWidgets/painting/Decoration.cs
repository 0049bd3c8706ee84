// Stand-in for Unity.UIWidgets.painting decorations (Decoration, BoxDecoration, DecorationImage,
// Border, BorderSide, BorderRadius, BoxShadow, Gradient, ColorFilter): the settings a box is
// painted with, kept as given.
using System.Collections.Generic;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.painting
{
    public abstract class Decoration
    {
    }

    public class BoxDecoration : Decoration
    {
        public readonly Color color;
        public readonly DecorationImage image;
        public readonly Border border;
        public readonly BorderRadius borderRadius;
        public readonly List<BoxShadow> boxShadow;
        public readonly Gradient gradient;
        public readonly BlendMode? backgroundBlendMode;
        public readonly BoxShape shape;

        /// <summary>
        /// Nothing is checked here; the real BoxDecoration asserts that a backgroundBlendMode comes
        /// with a color or gradient and that a circle shape has no borderRadius.
        /// </summary>
        public BoxDecoration(Color color = null,
            DecorationImage image = null,
            Border border = null,
            BorderRadius borderRadius = null,
            List<BoxShadow> boxShadow = null,
            Gradient gradient = null,
            BlendMode? backgroundBlendMode = null,
            BoxShape shape = BoxShape.rectangle)
        {
            this.color = color;
            this.image = image;
            this.border = border;
            this.borderRadius = borderRadius;
            this.boxShadow = boxShadow;
            this.gradient = gradient;
            this.backgroundBlendMode = backgroundBlendMode;
            this.shape = shape;
        }
    }

    public class DecorationImage
    {
        public readonly ImageProvider image;
        public readonly ColorFilter colorFilter;
        public readonly BoxFit? fit;
        public readonly Alignment alignment;
        public readonly Rect centerSlice;
        public readonly ImageRepeat repeat;
        public readonly bool matchTextDirection;

        public DecorationImage(ImageProvider image = null,
            ColorFilter colorFilter = null,
            BoxFit? fit = null,
            Alignment alignment = null,
            Rect centerSlice = null,
            ImageRepeat repeat = ImageRepeat.noRepeat,
            bool matchTextDirection = false)
        {
            // A null image is kept, whereas the real DecorationImage requires one.
            this.image = image;
            this.colorFilter = colorFilter;
            this.fit = fit;
            this.alignment = alignment ?? Alignment.center;
            this.centerSlice = centerSlice;
            this.repeat = repeat;
            this.matchTextDirection = matchTextDirection;
        }
    }

    public class ColorFilter
    {
        public readonly Color color;
        public readonly BlendMode blendMode;

        ColorFilter(Color color, BlendMode blendMode)
        {
            this.color = color;
            this.blendMode = blendMode;
        }

        public static ColorFilter mode(Color color, BlendMode blendMode)
        {
            return new ColorFilter(color, blendMode);
        }
    }

    public class BorderSide
    {
        public static readonly BorderSide none = new BorderSide(width: 0);

        public readonly Color color;
        public readonly float width;

        /// <summary>
        /// A negative width is kept as given, where the real BorderSide asserts it is zero or more.
        /// </summary>
        public BorderSide(Color color = null, float width = 1.0f)
        {
            this.color = color ?? Color.black;
            this.width = width;
        }
    }

    public class Border
    {
        public readonly BorderSide top;
        public readonly BorderSide right;
        public readonly BorderSide bottom;
        public readonly BorderSide left;

        public Border(BorderSide top = null, BorderSide right = null, BorderSide bottom = null, BorderSide left = null)
        {
            this.top = top ?? BorderSide.none;
            this.right = right ?? BorderSide.none;
            this.bottom = bottom ?? BorderSide.none;
            this.left = left ?? BorderSide.none;
        }

        public static Border all(Color color = null, float width = 1.0f)
        {
            var side = new BorderSide(color, width);
            return new Border(side, side, side, side);
        }
    }

    public class BorderRadius
    {
        public static readonly BorderRadius zero = all(Radius.zero);

        public readonly Radius topLeft;
        public readonly Radius topRight;
        public readonly Radius bottomLeft;
        public readonly Radius bottomRight;

        BorderRadius(Radius topLeft, Radius topRight, Radius bottomLeft, Radius bottomRight)
        {
            this.topLeft = topLeft;
            this.topRight = topRight;
            this.bottomLeft = bottomLeft;
            this.bottomRight = bottomRight;
        }

        public static BorderRadius all(Radius radius)
        {
            return new BorderRadius(radius, radius, radius, radius);
        }

        public static BorderRadius circular(float radius)
        {
            return all(Radius.circular(radius));
        }
    }

    public class BoxShadow
    {
        public readonly Color color;
        public readonly Offset offset;
        public readonly float blurRadius;
        public readonly float spreadRadius;

        public BoxShadow(Color color = null, Offset offset = null, float blurRadius = 0, float spreadRadius = 0)
        {
            this.color = color ?? Color.black;
            this.offset = offset ?? Offset.zero;
            this.blurRadius = blurRadius;
            this.spreadRadius = spreadRadius;
        }
    }

    public abstract class Gradient
    {
        public readonly List<Color> colors;
        public readonly List<float> stops;

        protected Gradient(List<Color> colors = null, List<float> stops = null)
        {
            // Null colors, and stops of any length, are kept; the real Gradient requires colors
            // and asserts that stops, when given, match them in number.
            this.colors = colors;
            this.stops = stops;
        }
    }

    public class LinearGradient : Gradient
    {
        public readonly Alignment begin;
        public readonly Alignment end;

        public LinearGradient(Alignment begin = null, Alignment end = null, List<Color> colors = null, List<float> stops = null)
            : base(colors, stops)
        {
            this.begin = begin ?? Alignment.centerLeft;
            this.end = end ?? Alignment.centerRight;
        }
    }
}
