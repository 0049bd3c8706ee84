// Stand-in for Unity.UIWidgets.painting.Alignment: a point in a box, -1..1 on each axis, 0 the centre.
namespace Unity.UIWidgets.painting
{
    /// <summary>
    /// Equality here is by reference, so new Alignment(0, 0) does not equal center; the real class
    /// compares x and y.
    /// </summary>
    public class Alignment
    {
        public static readonly Alignment topLeft = new Alignment(-1, -1);
        public static readonly Alignment topCenter = new Alignment(0, -1);
        public static readonly Alignment topRight = new Alignment(1, -1);
        public static readonly Alignment centerLeft = new Alignment(-1, 0);
        public static readonly Alignment center = new Alignment(0, 0);
        public static readonly Alignment centerRight = new Alignment(1, 0);
        public static readonly Alignment bottomLeft = new Alignment(-1, 1);
        public static readonly Alignment bottomCenter = new Alignment(0, 1);
        public static readonly Alignment bottomRight = new Alignment(1, 1);

        public readonly float x;
        public readonly float y;

        public Alignment(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString()
        {
            return "Alignment(" + x + ", " + y + ")";
        }
    }
}
