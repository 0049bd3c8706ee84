namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of a troop's name plate: name, guild, relation, position, selection and battle state.
    /// </summary>
    public interface ITroopNameHUDData : ICommonMapHUDData
    {
    }
}
