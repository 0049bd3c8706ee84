namespace BRASANO.Game.Map
{
    /// <summary>
    /// Marks the map unit that takes the server's updates of a bunker; the updates themselves come
    /// through the other receiver interfaces the unit implements.
    /// </summary>
    public interface IBunkerInfoReceiver
    {
    }
}
