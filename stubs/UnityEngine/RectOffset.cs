// Stand-in for UnityEngine.RectOffset (Unity engine): padding on four sides.
namespace UnityEngine
{
    [System.Serializable]
    public class RectOffset
    {
        /// <summary>
        /// Plain fields here, where Unity exposes these four values as properties.
        /// </summary>
        public int left;
        public int right;
        public int top;
        public int bottom;

        public RectOffset() { }

        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }

        public int horizontal { get { return left + right; } }
        public int vertical { get { return top + bottom; } }
    }
}
