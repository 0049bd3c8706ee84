// Stand-in for the Unity.UIWidgets.ui enums the chat widgets name (BlendMode, TextAlign,
// TextDirection, TextAffinity, FontStyle, TextBaseline).
namespace Unity.UIWidgets.ui
{
    public enum BlendMode
    {
        clear,
        src,
        dst,
        srcOver,
        dstOver,
        srcIn,
        dstIn,
        srcOut,
        dstOut,
        srcATop,
        dstATop,
        xor,
        plus,
        modulate,
        screen,
        overlay,
        darken,
        lighten,
        colorDodge,
        colorBurn,
        hardLight,
        softLight,
        difference,
        exclusion,
        multiply,
        hue,
        saturation,
        color,
        luminosity,
    }

    public enum TextAlign
    {
        left,
        right,
        center,
        justify,
        start,
        end,
    }

    public enum TextDirection
    {
        rtl,
        ltr,
    }

    public enum TextAffinity
    {
        upstream,
        downstream,
    }

    public enum TextBaseline
    {
        alphabetic,
        ideographic,
    }

    public enum FontStyle
    {
        normal,
        italic,
    }

    public class FontWeight
    {
        /// <summary>
        /// Only normal and bold exist in this stub, at indices 3 and 6, with w400 and w700 as
        /// aliases; the library also defines w100 to w900 at indices 0 to 8.
        /// </summary>
        public static readonly FontWeight normal = new FontWeight(3);
        public static readonly FontWeight bold = new FontWeight(6);
        public static readonly FontWeight w400 = normal;
        public static readonly FontWeight w700 = bold;

        public readonly int index;

        FontWeight(int index)
        {
            this.index = index;
        }
    }
}
