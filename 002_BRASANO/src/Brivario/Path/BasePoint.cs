/*
 * A sampled path point. Its position and terrain type are fixed by the constructor and exposed
 * read-only, while Time is a public field that callers fill in.
 */
using SharpNav.Geometry;

namespace Brivario.Path
{
    public class BasePoint
    {
        private Vector3 pos;
        private int type;

        public float Time;

        public Vector3 Pos
        {
            get
            {
                return pos;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }
        }

        public BasePoint() { }
        public BasePoint(Vector3 pos, int type)
        {
            this.pos = pos;
            this.type = type;
        }
    }
}
