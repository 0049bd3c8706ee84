// Stand-in for NativeGallery (Unity plugin: the device's photo gallery). There is no gallery here:
// permission is granted, picking ends with nothing picked, and an image file given by path is
// read from disk (its size from the PNG or JPEG header).
using System.IO;
using UnityEngine;

/// <summary>
/// Unlike the plugin, which asks the device, permission always reads Granted, settings never open,
/// and no picker is shown.
/// </summary>
public static class NativeGallery
{
    public enum Permission { Denied = 0, Granted = 1, ShouldAsk = 2 }

    public enum PermissionType { Read = 0, Write = 1 }

    public enum MediaType { Image = 1, Video = 2, Audio = 4 }

    public enum ImageOrientation { Unknown = -1, Normal = 0, Rotate90 = 1, Rotate180 = 2, Rotate270 = 3 }

    public struct ImageProperties
    {
        public readonly int width;
        public readonly int height;
        public readonly string mimeType;
        public readonly ImageOrientation orientation;

        public ImageProperties(int width, int height, string mimeType, ImageOrientation orientation)
        {
            this.width = width;
            this.height = height;
            this.mimeType = mimeType;
            this.orientation = orientation;
        }
    }

    public delegate void MediaPickCallback(string path);

    public static Permission CheckPermission(PermissionType permissionType, MediaType mediaTypes)
    {
        return Permission.Granted;
    }

    public static Permission RequestPermission(PermissionType permissionType, MediaType mediaTypes)
    {
        return Permission.Granted;
    }

    public static bool CanOpenSettings()
    {
        return false;
    }

    public static void OpenSettings()
    {
    }

    /// <summary>The picker closes with nothing picked.</summary>
    public static Permission GetImageFromGallery(MediaPickCallback callback, string title = "", string mime = "image/*")
    {
        // The callback gets null at once, as the plugin does when the user cancels its picker.
        callback?.Invoke(null);
        return Permission.Granted;
    }

    public static ImageProperties GetImageProperties(string imagePath)
    {
        int width, height;
        string mime;
        ImageFile.ReadSize(imagePath, out width, out height, out mime);
        // Orientation is Normal for any readable file, unlike the plugin, which reads it from the
        // image.
        return new ImageProperties(width, height, mime, mime == null ? ImageOrientation.Unknown : ImageOrientation.Normal);
    }

    /// <summary>A texture of the image's size (at most maxSize on its longer side); null when there is no image.</summary>
    public static Texture2D LoadImageAtPath(string imagePath, int maxSize = -1, bool markTextureNonReadable = true,
        bool generateMipmaps = true, bool linearColorSpace = false)
    {
        return ImageFile.Load(imagePath, maxSize);
    }
}

/// <summary>Reads the size of a PNG or JPEG file from its header.</summary>
static class ImageFile
{
    public static void ReadSize(string path, out int width, out int height, out string mime)
    {
        width = height = 0;
        mime = null;
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
            return;
        var b = File.ReadAllBytes(path);
        if (b.Length >= 24 && b[0] == 0x89 && b[1] == (byte)'P' && b[2] == (byte)'N' && b[3] == (byte)'G')
        {
            width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
            height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
            mime = "image/png";
            return;
        }
        if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
        {
            int i = 2;
            while (i + 9 < b.Length && b[i] == 0xFF)
            {
                int marker = b[i + 1];
                int len = (b[i + 2] << 8) | b[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = (b[i + 5] << 8) | b[i + 6];
                    width = (b[i + 7] << 8) | b[i + 8];
                    mime = "image/jpeg";
                    return;
                }
                i += 2 + len;
            }
        }
    }

    public static Texture2D Load(string path, int maxSize)
    {
        int width, height;
        string mime;
        ReadSize(path, out width, out height, out mime);
        if (mime == null)
            return null;
        if (maxSize > 0 && (width > maxSize || height > maxSize))
        {
            float f = (float)maxSize / System.Math.Max(width, height);
            width = System.Math.Max(1, (int)(width * f));
            height = System.Math.Max(1, (int)(height * f));
        }
        // Unlike the plugin, the file's pixels are never loaded: the texture only has the image's
        // size, scaled as in 4000x3000 with maxSize 1000 giving 1000x750.
        return new Texture2D(width, height);
    }
}
