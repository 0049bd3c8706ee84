/// <summary>
/// Event ids of the zone and PVP scenes (the camera requests take free numbers of the 11000s zone
/// block) and of the game server connection (the network block's connect-complete id).
/// </summary>
public enum GameEvent
{
    GameServerConnect = EventNoteDefine.EVENT_NETWORK_CONNECT_COMPLATE,
    FINGER_DRAG_EDGE_MOVE_UPDATE_COORDINATE = 1707,
    LOW_POST_PROCESS_UPDATE = 1708,
    ZONE_CAMERA_LOOK_AT_POS = 11020,
    ZONE_CAMERA_LOOK_AT_POS_IN_Y = 11021,
    ZONE_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION = 11022,
    ZONE_LOOK_AT_SELF_ENTITY = 11023,
}
