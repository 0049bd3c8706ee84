/*
 * Lists the condition kinds that can trigger an event, numbered from 1; the enum has no None
 * value, so 0 matches no member.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum TriggerConditionCase
    {
      LastLoginInterval = 1,
      HeroGet = 2,
      HallLevel = 3,
      ChapterPass = 4,
      HeroLevelUp = 5,
      HeroStarUp = 6,
      ItemOwn = 7,
      ChargeTotal = 8,
      UseGold = 9,
      NoChargeSinceStart = 10,
      ChargeInterval = 11,
      BattlePower = 12,
      WallLostHealth = 13,
      CampEmptyPercent = 14,
      FinishMission = 15,
      HospitalCpacityPercent = 16,
    }
  }
}
