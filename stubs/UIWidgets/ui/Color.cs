// Stand-in for Unity.UIWidgets.ui.Color: a 32-bit ARGB colour value.
namespace Unity.UIWidgets.ui
{
    public class Color : System.IEquatable<Color>
    {
        public static readonly Color clear = new Color(0x00000000);
        public static readonly Color black = new Color(0xFF000000);
        public static readonly Color white = new Color(0xFFFFFFFF);

        public readonly long value;

        public Color(long value)
        {
            this.value = value & 0xFFFFFFFF;
        }

        public static Color fromARGB(int a, int r, int g, int b)
        {
            return new Color(((long)(a & 0xff) << 24) | ((long)(r & 0xff) << 16) | ((long)(g & 0xff) << 8) | (long)(b & 0xff));
        }

        public static Color fromRGBO(int r, int g, int b, float opacity)
        {
            // Alpha is rounded here, so opacity 0.5 gives 0.5 * 255 + 0.5 = 128; the library's
            // fromRGBO truncates opacity times 255 instead, which gives 127.
            return fromARGB((int)(opacity * 255 + 0.5f), r, g, b);
        }

        public int alpha { get { return (int)((value & 0xff000000) >> 24); } }
        public int red { get { return (int)((value & 0x00ff0000) >> 16); } }
        public int green { get { return (int)((value & 0x0000ff00) >> 8); } }
        public int blue { get { return (int)(value & 0x000000ff); } }
        public float opacity { get { return alpha / 255f; } }

        public Color withAlpha(int a)
        {
            return fromARGB(a, red, green, blue);
        }

        public Color withOpacity(float opacity)
        {
            return withAlpha((int)(opacity * 255 + 0.5f));
        }

        public bool Equals(Color other)
        {
            return !ReferenceEquals(other, null) && value == other.value;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Color);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public static bool operator ==(Color a, Color b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return "Color(0x" + value.ToString("x8") + ")";
        }
    }
}
