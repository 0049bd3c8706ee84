// Stand-in for Unity.UIWidgets.rendering.BoxConstraints: the least and greatest width and height a
// box may take.
namespace Unity.UIWidgets.rendering
{
    /// <summary>
    /// Constraints compare by reference here; the real class compares the four bounds.
    /// </summary>
    public class BoxConstraints
    {
        public readonly float minWidth;
        public readonly float maxWidth;
        public readonly float minHeight;
        public readonly float maxHeight;

        public BoxConstraints(float minWidth = 0.0f, float maxWidth = float.PositiveInfinity,
            float minHeight = 0.0f, float maxHeight = float.PositiveInfinity)
        {
            this.minWidth = minWidth;
            this.maxWidth = maxWidth;
            this.minHeight = minHeight;
            this.maxHeight = maxHeight;
        }

        public static BoxConstraints tightFor(float? width = null, float? height = null)
        {
            return new BoxConstraints(width ?? 0.0f, width ?? float.PositiveInfinity,
                height ?? 0.0f, height ?? float.PositiveInfinity);
        }

        public static BoxConstraints tight(Unity.UIWidgets.ui.Size size)
        {
            return new BoxConstraints(size.width, size.width, size.height, size.height);
        }

        public bool isTight
        {
            get { return minWidth >= maxWidth && minHeight >= maxHeight; }
        }

        /// <summary>Constraints that keep within both these and the given ones.</summary>
        public BoxConstraints enforce(BoxConstraints constraints)
        {
            return new BoxConstraints(
                System.Math.Min(System.Math.Max(minWidth, constraints.minWidth), constraints.maxWidth),
                System.Math.Min(System.Math.Max(maxWidth, constraints.minWidth), constraints.maxWidth),
                System.Math.Min(System.Math.Max(minHeight, constraints.minHeight), constraints.maxHeight),
                System.Math.Min(System.Math.Max(maxHeight, constraints.minHeight), constraints.maxHeight));
        }
    }
}
