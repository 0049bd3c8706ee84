namespace BRASANO.Game.Map
{
    // Event ids the map controllers listen to, under the names they use: the EventNoteDefine id of
    // the same event, or a free number of its block where EventNoteDefine has none.

    /// <summary>Map marks (MapMarkController), by the payload each handler takes.</summary>
    public enum SystemControl
    {
        EdragonWWAR_MARK_REMOVE_OBJ = EventNoteDefine.EVENT_CONTROL_SYSTEM_MARK_CREATE,
        EdragonWWAR_MARK_REMOVE_OBJ_UID = EventNoteDefine.EVENT_CONTROL_SYSTEM_MARK_REMOVE,
        EdragonWWAR_MARK_ADD_GUILD_OBJ = EventNoteDefine.EVENT_CONTROL_SYSTEM_GUILDMARK_CREATE,
        EdragonWWAR_MARK_REMOVE_GUILD_OBJ = EventNoteDefine.EVENT_CONTROL_SYSTEM_GUILDMARK_REMOVE,
        EdragonWWAR_MARK_SYNC_GUILD_OBJ = EventNoteDefine.EVENT_CONTROL_SYSTEM_GUILDMARK_SETLIST,
        EdragonWWAR_MARK_CLEAR = EventNoteDefine.EVENT_CONTROL_SYSTEM_MARK_CLEAR,
        EdragonWWAR_MARK_MODIFY_GUILD_OBJ = EventNoteDefine.EVENT_CONTROL_SYSTEM_GUILDMARK_UPDATE,
    }

    /// <summary>Castle move and guild building placement (CastleTeleportController).</summary>
    public enum ClientEvents
    {
        ActiveCastleTeleport = EventNoteDefine.EVENT_CASTLE_MOVE_SYSTEM_ACTIVE,
        CancelCastleTeleport = EventNoteDefine.EVENT_CASTLE_MOVE_SYSTEM_CANCEL,
        TeleportWithQuickUse = EventNoteDefine.EVENT_CASTLE_MOVE_SYSTEM_ACTIVE_WITH_POS,
        ActiveGuildBuilding = 4410,
    }

    /// <summary>Move hints of the touch hint controller (WorldTouchUnitHintController).</summary>
    public static class EventId
    {
        public const int UpdateMovePosHint = EventNoteDefine.EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_SET_MOVE_HINT;
        public const int RemoveMovePosHint = EventNoteDefine.EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_HIDE_MOVE_HINT;
        public const int UpdateLineHint = EventNoteDefine.EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_SET_MOVE_LINE;
        public const int RemoveLineHint = EventNoteDefine.EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_CLEAR_MOVE_LINE;
    }

    /// <summary>Guild building selection (MapGuildBuildingAffectAreaController).</summary>
    public enum EventNoteChannel
    {
        SelectedGuildBuildingChanged = 4411,
    }

    /// <summary>Window names the map controllers open and close.</summary>
    public static class WndNames
    {
        public const string WndForm_MapObjectInfo = "WndForm_MapObjectInfo";
    }
}
