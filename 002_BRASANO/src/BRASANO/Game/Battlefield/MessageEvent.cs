namespace BRASANO.Game.Battlefield
{
    /// <summary>
    /// Battlefield UI event ids under the names the battlefield controllers use.
    /// </summary>
    public enum MessageEvent
    {
        FOLLOW_AND_SELECT_SELFTROOP = EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP,
    }
}
