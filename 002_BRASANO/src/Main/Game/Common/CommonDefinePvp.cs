/*
 * Defines the country ids, a check for whether a country is one of the three kingdoms, and enums
 * for the battlefield side and lobby kind.
 */
using UnityEngine;
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    /// <summary>
    /// 国家id
    /// </summary>
    public enum CountryId
    {
      None = 0,
      Wei = 1,
      Shu = 2,
      Wu = 3,
      Qun = 4,
      Start = Wei,
      ThreeKingdomsEnd = Qun,
      AllEnd = Qun + 1,
      Default = Qun,
    }

    [IFix.Core.IDTag(0)]
    public static bool IsThreeKingdoms(CountryId countryId)
    {
      int countryIdInt = (int)countryId;
      // The bound is exclusive, so only Wei (1), Shu (2) and Wu (3) match. Qun (4) equals
      // ThreeKingdomsEnd and returns false, as do None and Default.
      for (int i = (int)CountryId.Start; i < (int)CountryId.ThreeKingdomsEnd; ++i)
      {
        if (countryIdInt == i)
          return true;
      }
      return false;
    }

    [IFix.Core.IDTag(1)]
    public static bool IsThreeKingdoms(uint countryId)
    {
      return IsThreeKingdoms((CountryId)countryId);
    }

    public enum BattlefieldSide
    {
      Cao = 1,
      Brivario = 2,
    }

    public enum BattleLobbyType
    {
      Quest = 0,
      PVP = 1,
    }
  }
}
