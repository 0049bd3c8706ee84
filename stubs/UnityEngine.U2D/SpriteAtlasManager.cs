// Stand-in for UnityEngine.U2D.SpriteAtlasManager (Unity engine): late binding of sprite atlases.
// A sprite whose atlas is not loaded asks for it by tag (atlasRequested); whoever loads the atlas
// hands it back through the callback, which registers it (atlasRegistered). No sprite is drawn
// here, so nothing asks on its own: RequestAtlas is there for a sprite stand-in to call.
using System;

namespace UnityEngine.U2D
{
    public static class SpriteAtlasManager
    {
        public static event Action<string, Action<SpriteAtlas>> atlasRequested;

        public static event Action<SpriteAtlas> atlasRegistered;

        internal static bool RequestAtlas(string tag)
        {
            var handler = atlasRequested;
            if (handler == null)
            {
                return false;
            }

            handler(tag, Register);
            return true;
        }

        private static void Register(SpriteAtlas atlas)
        {
            if (atlas != null)
            {
                atlasRegistered?.Invoke(atlas);
            }
        }
    }
}
