namespace BRASANO.Game.Camera
{
    /// <summary>
    /// World scene event ids (a free number of the 1700s camera block).
    /// </summary>
    public enum WorldEvent
    {
        UPDATE_CAMERA_TEXTURE = 1709,
    }
}
