namespace ZalroTro.SelectPhoto
{
    /// <summary>
    /// The codes are strings, so compare them as strings, not integers.
    /// </summary>
    public class SelectPhotoDefine
    {
        //"1" not found the able app of camera.
        //"2" file save failed.IOexception
        //"3" unknown error:failed to load the image.
        public const string SELECT_PHOTO_ERROR_NOT_FOUND_CAMERA_APP = "1";
        public const string SELECT_PHOTO_ERROR_IO_EXCEPTION = "2";
        public const string SELECT_PHOTO_ERROR_LOAD_IMAGE_FAILED = "3";
        public const string SELECT_PHOTO_ERROR_OTHER = "4";
    }
}
