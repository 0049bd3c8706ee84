/*
 * Modes for a PVP map block: Normal, Plus, Ctrl and Full.
 */
namespace BRASANO.Game.PVP
{
    public enum PVPMapBlockMode
    {
        Normal,
        Plus,
        Ctrl,
        Full
    }
}
