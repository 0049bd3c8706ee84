// Stand-in for NativeCamera (Unity plugin: the device camera). There is no camera here: permission
// is granted and taking a picture ends with no picture; an image file given by path is read from
// disk as NativeGallery does.
using UnityEngine;

public static class NativeCamera
{
    public enum Permission { Denied = 0, Granted = 1, ShouldAsk = 2 }

    public enum PreferredCamera { Default = -1, Rear = 0, Front = 1 }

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

    public delegate void CameraCallback(string path);

    public static Permission CheckPermission(bool isPicturePermission)
    {
        return Permission.Granted;
    }

    public static Permission RequestPermission(bool isPicturePermission)
    {
        return Permission.Granted;
    }

    /// <summary>The camera closes with no picture taken.</summary>
    public static Permission TakePicture(CameraCallback callback, int maxSize = -1, bool saveAsJPEG = true,
        PreferredCamera preferredCamera = PreferredCamera.Default)
    {
        callback?.Invoke(null);
        return Permission.Granted;
    }

    public static ImageProperties GetImageProperties(string imagePath)
    {
        int width, height;
        string mime;
        ImageFile.ReadSize(imagePath, out width, out height, out mime);
        return new ImageProperties(width, height, mime, mime == null ? ImageOrientation.Unknown : ImageOrientation.Normal);
    }

    public static Texture2D LoadImageAtPath(string imagePath, int maxSize = -1, bool markTextureNonReadable = true,
        bool generateMipmaps = true, bool linearColorSpace = false)
    {
        return ImageFile.Load(imagePath, maxSize);
    }
}
