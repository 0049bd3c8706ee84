/*
 * Combines common map, percentage, alive, alive-count and main-hero data, plus two display checks.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopInfoHUDData : ICommonMapHUDData, ITroopValuePercentageData, ITroopAliveHUDData,
        ITroopAliveCountHUDData, ITroopMainHeroHUDData
    {
        bool ActiveBattleValueObj();
        bool IsShowAliveCount();
    }
}
