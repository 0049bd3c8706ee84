/*
 * A path sample from PathCounter.NextPoint that also records the corner it was stepping toward and
 * whether it landed exactly on that corner; ReFindArea reads targetCorner back.
 */
using SharpNav.Geometry;

namespace Brivario.Path
{
    [System.Serializable]
    public class FinderPoint : BasePoint
    {
        /// <summary>
        /// 是否是拐角
        /// </summary>
        public bool Corner;

        /// <summary>
        /// 目标拐角
        /// </summary>
        public Vector3 targetCorner;

        public FinderPoint() { }

        public FinderPoint(Vector3 position, int type, bool corner, Vector3 targetCorner) : base(position, type)
        {
            this.Corner = corner;
            this.targetCorner = targetCorner;
        }
    }
}
