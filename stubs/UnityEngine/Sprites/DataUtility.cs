// Stand-in for UnityEngine.Sprites.DataUtility (Unity engine): sprite geometry helpers. Sprites of
// the stand-in are not packed tightly, so there is no padding.
namespace UnityEngine.Sprites
{
    public static class DataUtility
    {
        public static Vector4 GetPadding(Sprite sprite)
        {
            return Vector4.zero;
        }

        public static Vector4 GetInnerUV(Sprite sprite)
        {
            return GetOuterUV(sprite);
        }

        public static Vector4 GetOuterUV(Sprite sprite)
        {
            var tex = sprite.texture;
            var r = sprite.textureRect;
            if (tex == null || tex.width == 0 || tex.height == 0)
                return new Vector4(0, 0, 1, 1);
            return new Vector4(r.xMin / tex.width, r.yMin / tex.height, r.xMax / tex.width, r.yMax / tex.height);
        }

        public static Vector2 GetMinSize(Sprite sprite)
        {
            return new Vector2(sprite.border.x + sprite.border.z, sprite.border.y + sprite.border.w);
        }
    }
}
