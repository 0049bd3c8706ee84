namespace BRASANO.Game.Camera
{
    /// <summary>
    /// Event ids the camera controllers listen to. The look-at ids are the ones EventNoteDefine
    /// gives the camera requests; the others take free numbers of the 1700s camera block.
    /// </summary>
    public static class EventID
    {
        public const int UI_CameraLookAtPositionAtY = EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION_AT_Y;
        public const int UI_CameraLookAtPosition = EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION;
        public const int UI_CameraLookAtSelfUnit = EventNoteDefine.EVENT_CAMERA_LOOK_AT_SELF_UNIT;
        public const int UI_CameraScaleToTargetY = EventNoteDefine.EVENT_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION;
        public const int UI_UpdateCameraFieldOfView = 1704;
        public const int UI_NotifyHUDScaleChange = 1705;
        public const int City_ZFBrowserInitComplete = 1706;
    }
}
