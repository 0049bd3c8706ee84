namespace BRASANO.Game.Zone
{
    /// <summary>
    /// Zone event ids under the names the zone controllers use.
    /// </summary>
    public enum ClientGameEvent
    {
        OnSetLocationMarkerActive = EventNoteDefine.EVENT_ZONE_BZ2C_SET_LOCATION_MARKER_ACTIVE,
    }
}
