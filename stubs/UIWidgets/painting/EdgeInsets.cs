// Stand-in for Unity.UIWidgets.painting.EdgeInsets: offsets from the four sides of a box.
namespace Unity.UIWidgets.painting
{
    /// <summary>
    /// Insets compare by reference here, so all(0) does not equal zero; the real EdgeInsets
    /// compares the four sides.
    /// </summary>
    public class EdgeInsets
    {
        public static readonly EdgeInsets zero = only();

        public readonly float left;
        public readonly float top;
        public readonly float right;
        public readonly float bottom;

        EdgeInsets(float left, float top, float right, float bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public static EdgeInsets fromLTRB(float left, float top, float right, float bottom)
        {
            return new EdgeInsets(left, top, right, bottom);
        }

        public static EdgeInsets all(float value)
        {
            return new EdgeInsets(value, value, value, value);
        }

        public static EdgeInsets only(float left = 0, float top = 0, float right = 0, float bottom = 0)
        {
            return new EdgeInsets(left, top, right, bottom);
        }

        public static EdgeInsets symmetric(float vertical = 0, float horizontal = 0)
        {
            return new EdgeInsets(horizontal, vertical, horizontal, vertical);
        }

        public float horizontal { get { return left + right; } }
        public float vertical { get { return top + bottom; } }
    }
}
