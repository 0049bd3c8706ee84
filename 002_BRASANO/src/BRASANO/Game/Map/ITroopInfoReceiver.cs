namespace BRASANO.Game.Map
{
    /// <summary>
    /// Marks the map unit that takes the server's updates of a troop: its name, guild and country,
    /// and its soldiers, skills and damage taken in battle.
    /// </summary>
    public interface ITroopInfoReceiver : IUnitInfoReceiver, IBattleInfoReceiver
    {
    }
}
