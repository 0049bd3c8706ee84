// Stand-in for Unity.UIWidgets.painting image providers (ImageProvider, FileImage, MemoryImage,
// AssetImage): where an image comes from. Nothing is decoded or drawn; a provider can hand back
// the bytes it names.
using System.IO;

namespace Unity.UIWidgets.painting
{
    public abstract class ImageProvider
    {
        /// <summary>The encoded image, or null when the source has none.</summary>
        public abstract byte[] loadBytes();
    }

    public class FileImage : ImageProvider
    {
        public readonly string file;
        public readonly float scale;

        public FileImage(string file, float scale = 1.0f)
        {
            this.file = file;
            this.scale = scale;
        }

        public override byte[] loadBytes()
        {
            var path = file.StartsWith("file://") ? file.Substring("file://".Length) : file;
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }

    public class MemoryImage : ImageProvider
    {
        public readonly byte[] bytes;
        public readonly float scale;

        public MemoryImage(byte[] bytes, float scale = 1.0f)
        {
            this.bytes = bytes;
            this.scale = scale;
        }

        public override byte[] loadBytes()
        {
            return bytes;
        }
    }

    public class AssetImage : ImageProvider
    {
        public readonly string assetName;
        public readonly UnityEngine.AssetBundle bundle;

        public AssetImage(string assetName, UnityEngine.AssetBundle bundle = null)
        {
            this.assetName = assetName;
            this.bundle = bundle;
        }

        public override byte[] loadBytes()
        {
            return null;
        }
    }
}
