namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of a scout's function buttons: relation, state and position; a scout's HUD shows the
    /// troop info too (ScoutHUDData implements ITroopInfoHUDData.ActiveBattleValueObj).
    /// </summary>
    public interface IScoutFuncHUDData : ITroopInfoHUDData
    {
    }
}
