namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of the hero portrait shown over a standing unit (castle, city, bunker ...): the common
    /// map data, the main hero, the troop values and the skill state.
    /// </summary>
    public interface ITroopHeroStaticHUDData : ICommonMapHUDData, ITroopMainHeroHUDData, ITroopValuePercentageData, ITroopHeroSkillHUDData
    {
    }
}
