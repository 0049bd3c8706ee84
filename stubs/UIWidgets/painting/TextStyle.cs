// Stand-in for Unity.UIWidgets.painting.TextStyle and StrutStyle: the settings a text is drawn
// with, kept as given.
using System.Collections.Generic;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.painting
{
    public class TextStyle
    {
        public readonly bool inherit;
        public readonly Color color;
        public readonly Color backgroundColor;
        public readonly float? fontSize;
        public readonly FontWeight fontWeight;
        public readonly FontStyle? fontStyle;
        public readonly float? letterSpacing;
        public readonly float? wordSpacing;
        public readonly TextBaseline? textBaseline;
        public readonly float? height;
        public readonly Color decorationColor;
        public readonly float? decorationThickness;
        public readonly string fontFamily;
        public readonly List<string> fontFamilyFallback;
        public readonly string debugLabel;

        public TextStyle(bool inherit = true,
            Color color = null,
            Color backgroundColor = null,
            float? fontSize = null,
            FontWeight fontWeight = null,
            FontStyle? fontStyle = null,
            float? letterSpacing = null,
            float? wordSpacing = null,
            TextBaseline? textBaseline = null,
            float? height = null,
            Color decorationColor = null,
            float? decorationThickness = null,
            string fontFamily = null,
            List<string> fontFamilyFallback = null,
            string debugLabel = null)
        {
            this.inherit = inherit;
            this.color = color;
            this.backgroundColor = backgroundColor;
            this.fontSize = fontSize;
            this.fontWeight = fontWeight;
            this.fontStyle = fontStyle;
            this.letterSpacing = letterSpacing;
            this.wordSpacing = wordSpacing;
            this.textBaseline = textBaseline;
            this.height = height;
            this.decorationColor = decorationColor;
            this.decorationThickness = decorationThickness;
            this.fontFamily = fontFamily;
            this.fontFamilyFallback = fontFamilyFallback;
            this.debugLabel = debugLabel;
        }

        /// <summary>The settings of this style with other's set values laid over them.</summary>
        public TextStyle merge(TextStyle other)
        {
            if (other == null)
                return this;
            if (!other.inherit)
                return other;
            // Only the fields this stub holds are carried over; the real merge also carries
            // decoration, shadows and paints, and in debug builds joins both debug labels rather
            // than taking one.
            return new TextStyle(inherit,
                other.color ?? color,
                other.backgroundColor ?? backgroundColor,
                other.fontSize ?? fontSize,
                other.fontWeight ?? fontWeight,
                other.fontStyle ?? fontStyle,
                other.letterSpacing ?? letterSpacing,
                other.wordSpacing ?? wordSpacing,
                other.textBaseline ?? textBaseline,
                other.height ?? height,
                other.decorationColor ?? decorationColor,
                other.decorationThickness ?? decorationThickness,
                other.fontFamily ?? fontFamily,
                other.fontFamilyFallback ?? fontFamilyFallback,
                other.debugLabel ?? debugLabel);
        }
    }

    public class StrutStyle
    {
        public readonly string fontFamily;
        public readonly float? fontSize;
        public readonly float? height;
        public readonly float? leading;
        public readonly bool? forceStrutHeight;

        public StrutStyle(string fontFamily = null, float? fontSize = null, float? height = null,
            float? leading = null, bool? forceStrutHeight = null)
        {
            this.fontFamily = fontFamily;
            this.fontSize = fontSize;
            this.height = height;
            this.leading = leading;
            this.forceStrutHeight = forceStrutHeight;
        }
    }
}
