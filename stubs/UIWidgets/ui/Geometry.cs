// Stand-in for the Unity.UIWidgets.ui geometry values (Offset, Size, Rect, Radius).
namespace Unity.UIWidgets.ui
{
    /// <summary>
    /// Offset, Size, Rect and Radius in this stub define no equality, so two values with the same
    /// fields are unequal under == and Equals; the library's versions compare by value.
    /// </summary>
    public class Offset
    {
        public static readonly Offset zero = new Offset(0, 0);

        public readonly float dx;
        public readonly float dy;

        public Offset(float dx, float dy)
        {
            this.dx = dx;
            this.dy = dy;
        }

        public override string ToString()
        {
            return "Offset(" + dx + ", " + dy + ")";
        }
    }

    public class Size
    {
        public static readonly Size zero = new Size(0, 0);

        public readonly float width;
        public readonly float height;

        public Size(float width, float height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Rect
    {
        public static readonly Rect zero = new Rect(0, 0, 0, 0);

        public readonly float left;
        public readonly float top;
        public readonly float right;
        public readonly float bottom;

        public Rect(float left, float top, float right, float bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public static Rect fromLTRB(float left, float top, float right, float bottom)
        {
            return new Rect(left, top, right, bottom);
        }

        public static Rect fromLTWH(float left, float top, float width, float height)
        {
            return new Rect(left, top, left + width, top + height);
        }

        public float width { get { return right - left; } }
        public float height { get { return bottom - top; } }

        public override string ToString()
        {
            return "Rect.fromLTRB(" + left + ", " + top + ", " + right + ", " + bottom + ")";
        }
    }

    public class Radius
    {
        public static readonly Radius zero = circular(0);

        public readonly float x;
        public readonly float y;

        public Radius(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Radius circular(float radius)
        {
            return new Radius(radius, radius);
        }

        public static Radius elliptical(float x, float y)
        {
            return new Radius(x, y);
        }
    }
}

namespace Unity.UIWidgets.ui
{
    /// <summary>A 2D transform (3x3, row major); a new one is the identity.</summary>
    public class Matrix3
    {
        public readonly float[] values = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
    }
}
