/*
 * Defines notification kinds and ids. NotifyId groups related ids by hundreds, e.g. 101 to 103 for
 * upgrades and training, and 601 to 604 for the chat channels.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum NotifyType
    {
      None = 0,
      CastleLevel = 1,
    }

    public enum NotifyId : int
    {
      BuildingUpgrade = 101,
      SoldierTrain = 102,
      TechnologyUpgrade = 103,

      CastleAttacked = 201,
      TroopAttacked = 202,

      ResourceFull = 301,
      TroopBack = 302,

      Activiy = 401,

      GuildRallyStart = 501,
      GuildTechnologyDone = 502,

      ChatGlobal = 601,
      ChatNation = 602,
      ChatGuild = 603,
      ChatPrivate = 604,

      CommandFull = 701,
      StaminaFull = 702,

      AfkLogin = 801,

      SkyGarden = 901,
    }
  }
}
