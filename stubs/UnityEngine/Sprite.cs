// Stand-in for UnityEngine.Sprite (Unity engine): a rectangle of a texture. A PNG file under a
// Resources folder, or in an asset bundle, loads as a Texture2D, or as a Sprite over the whole of it,
// named after the file.
using System.IO;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        [ModuleInitializer]
        internal static void Register()
        {
            Resources.Loaders.Add((path, type) =>
            {
                string file = type == typeof(Sprite) || type == typeof(Texture2D) ? Resources.FindFile(path, ".png") : null;
                return file == null ? null : FromPng(Path.GetFileName(path), File.ReadAllBytes(file), type);
            });
            AssetBundle.Readers.Add((path, data, type) =>
                (type == typeof(Sprite) || type == typeof(Texture2D)) && path.EndsWith(".png", System.StringComparison.OrdinalIgnoreCase)
                    ? FromPng(Path.GetFileNameWithoutExtension(path), data, type) : null);
        }

        /// <summary>The PNG as a Texture2D, or as a Sprite over the whole of it; null if it is no PNG.</summary>
        private static Object FromPng(string name, byte[] png, System.Type type)
        {
            var texture = new Texture2D(1, 1) { name = name };
            if (!texture.LoadImage(png))
                return null;
            if (type != typeof(Sprite))
                return texture;
            Sprite result = Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            result.name = texture.name;
            return result;
        }

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect { get { return rect; } }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Vector4 border { get; private set; }

        /// <summary>The sprite's extent in world units around its pivot.</summary>
        public Bounds bounds => new Bounds(
            new Vector3((rect.width * 0.5f - pivot.x) / pixelsPerUnit, (rect.height * 0.5f - pivot.y) / pixelsPerUnit, 0f),
            new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f));

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return Create(texture, rect, pivot, 100f);
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // The pivot is given normalised and kept in pixels, as the engine reports it.
            return new Sprite
            {
                texture = texture,
                rect = rect,
                pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height),
                pixelsPerUnit = pixelsPerUnit
            };
        }
    }
}
