/*
 * Extends CommonDefine with country-capital and imperial-rank data. IsEmpirePosition checks
 * whether a value lies in the EmpirePosition range from Emperor up to, but not including, End; its
 * int overload casts the value and forwards it. GetCapitalByCountry maps a CountryId to its
 * CountryCapitalId number. Follower job and part enums finish the file.
 */
using UnityEngine;

namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum CountryCapitalId
    {
      Wei = 21,
      Shu = 6,
      Wu = 12,
    }

    [IFix.Core.IDTag(1)]
    public static bool IsEmpirePosition(int position)
    {
      return IsEmpirePosition((EmpirePosition)position);
    }

    [IFix.Core.IDTag(0)]
    public static bool IsEmpirePosition(EmpirePosition empirePosition)
    {
      // Only 21 (Emperor) through 33 (PowerMinister) pass; None (0) and End (34) fail.
      return empirePosition >= EmpirePosition.Start && empirePosition < EmpirePosition.End;
    }

    public static int GetCapitalByCountry (CountryId country)
    {
      switch (country)
      {
        case CountryId.Wei: return (int)CountryCapitalId.Wei;
        case CountryId.Shu: return (int)CountryCapitalId.Shu;
        case CountryId.Wu: return (int)CountryCapitalId.Wu;
      }
      // Qun, None and any other value have no capital here and get 0.
      return 0;
    }

    /// <summary>
    /// <para> 皇城(官爵)排行版位置 </para>
    /// </summary>
    public enum EmpirePosition
    {
      None = 0,

      Emperor = 21,
      MainGeneral = 22,
      CavalryGeneral = 23,
      ChariotGeneral = 24,
      GuardGeneral = 25,
      AttackGeneral = 26,
      CrossbowGeneral = 27,
      YieldGeneral = 28,
      MiddleGuard = 29,
      FakeEmperor = 30,
      Traitor = 31,
      Sorcerer = 32,
      PowerMinister = 33,
      End = 34,
      Start = Emperor,
    }

    /// <summary>
    /// 职称
    /// </summary>
    public enum FollowerJob
    {
      none = 0,       //无
      job_1 = 1,      // 秘書
      job_2 = 2,      // 錦藾衛
      job_3 = 3,      // 司禮監
      job_4 = 4,      // 小黃門
      job_5 = 5,      // 公公
      job_6 = 6,      // 中常侍
      job_7 = 7,      // 國師
      job_8 = 8,      // 天師
      job_9 = 9,      // 神醫
      job_10 = 10,    // 禮部尚書
      /// <summary>
      /// Max aliases job_10, so it is an inclusive upper bound.
      /// </summary>
      Max = job_10,
    }

    public enum FollowerPart
    {
      StartIndex = 0,
      Max = 5,
      EndIndex = Max,
    }
  }
}
