namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of a scout's function buttons: relation, state and position.
    /// </summary>
    public interface IScoutFuncHUDData : ICommonMapHUDData
    {
    }
}
