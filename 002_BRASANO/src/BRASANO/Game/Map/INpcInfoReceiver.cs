namespace BRASANO.Game.Map
{
    /// <summary>
    /// Marks the map unit that takes the server's updates of a npc; the updates themselves come
    /// through the other receiver interfaces the unit implements.
    /// </summary>
    public interface INpcInfoReceiver
    {
    }
}
