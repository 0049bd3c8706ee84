/*
 * Gathers many small CommonDefine enums for names, damage, avatars, activities, stores, boards,
 * war stages, arms and lock flags. It also holds GetBoardType, which sorts a leaderboard id into
 * guild or personal boards. Several enums carry alias members (Start, End, Min, Max, range starts)
 * that share values with real members and serve as loop or range bounds. The two Lock flag enums
 * are bit masks, one bit per leaderboard.
 */
using System;

namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum ChangeNameType : ushort
    {
      Player = 1,
      Guild = 2,
    }

    public enum DamageType
    {
      /// <summary>
      /// No explicit values are given: Attack is 0, Counter 1, Skill 2 and Buff 3.
      /// </summary>
      Attack,
      Counter,
      Skill,
      Buff,
    }

    public enum FortressType
    {
      Normal = 0,
      AttackCastle = 1,
    }

    public enum AccelerateType
    {
      Comm = 1,
      Building = 2,
      Training = 3,
      Cure = 4,
      Tech = 5,
    }

    public enum AvatarUnitType
    {
      Other = 0,
      Human = 1,
      Animal = 2,
      /// <summary>
      /// Range markers share values with their first member: Horse and MediumObjectStart are both
      /// 11, and Boat and LargeObjectStart are both 21. So a value of at least 21 is at or past
      /// LargeObjectStart.
      /// </summary>
      MediumObjectStart = 11,
      Horse = 11,
      LargeObjectStart = 21,
      Boat = 21,
      /// <summary>
      /// Catapult is 22, so NotTarget, the next member, takes 23.
      /// </summary>
      Catapult = 22,
      /// <summary>
      /// Never knocked back (AvatarUnit.StartKnock). Its soldier_type number is not known here.
      /// </summary>
      NotTarget,
    }

    public enum BagDataResult
    {
      Data_Is_Current = 1,
      Data_Is_Error = 2,
      Data_Not_Find = 3,
      Data_Type_Error = 4,
      Table_Not_Find = 5,
      Table_Not_Find_Id = 6,
      Table_Data_Error = 7,
    }

    public enum MapParticleType
    {
      Default = 0,
      Move = 1,
      Blood = 2,
    }

    public enum MapSearchType
    {
      Npc = 1,
      Food = 2,
      Stone = 3,
      Wood = 4,
      Metal = 5,
      Fortress = 6,
      GodBeastEnvoy = 7,
    }

    public enum NamePositionDef
    {
      Pre = 1,
      Post = 2,
    }

    public enum NpcAiType
    {
      Passive = 1,
      Aggressive = 101,
    }

    public enum NpcType
    {
      Normal = 0,
      Boss = 1,
      SpawnByItem = 2,
      AttackCastle = 3,
    }

    public enum OpenFunctionId
    {
      ScoutRaidResource = 1,
      ScoutTroop = 2,
      ScoutReinforce = 3,
      ScoutRally = 4,

    }

    public enum ActivityAllFightingMissionType
    {
      CompleteMission = 1,
      ConsumeResource = 2,
      TrainSoldier = 3,
      HeroRankSum = 4,
      HeroPowerSum = 5,
      DefeatNpc = 6,
      GachaCount = 7,
      DefeatPlayer = 8,  
      TurnTableCount = 9,
    }

    public enum ActivityId
    {
      Start = 1,
      TheWayOfKing = 1,
      LimitTimeLogin = 2,
      AllFighting = 10,
      /// <summary>
      /// End takes 11, one past AllFighting; TheWayOfKing shares 1 with Start.
      /// </summary>
      End,
    }

    public enum ActivityType
    {
      Start = 1,
      TheWayOfKing = 1,
      LimitTimeLogin = 2,
      ActivityMission = 3,
      StoredFeedBack = 4,
      KingdomWar = 5,
      AllFighting = 6,
      TurnTable = 7,
      /// <summary>
      /// End is 8, one past TurnTable.
      /// </summary>
      End,
    }

    public enum RankName
    {
      Normal = 0,
      Advanced = 1,
      Elite = 2,
      Epic = 3,
      Legendary = 4,
      Mythic = 5,
    }

    public enum RewardTypeCriteria
    {
      None = 0,
      ResourceIdLimit = 1000,
      ItemIdLimit = 200000,
      AvatarFrameIdLimit = 210000,
      SkinLimit = 220000,
    }

    public enum StoreFilterType
    {
      /// <summary>
      /// No explicit values are given, so None is 0 and the members count up to Other at 5.
      /// </summary>
      None,
      All,
      Resource,
      SpeedUp,
      Buff,
      Other,
    }

    public enum StoreRefreshType
    {
      None,
      Free,
      Token,
      Manual,
    }

    public enum StoreType
    {
      None = 0,
      Normal = 1,
      Vip = 2,
      MonthlyReview = 3,
      Guild = 4,
    }

    public enum PlaceIdentify : int
    {
      Map = 0,
      BattleZone = 1,
      PVP = 2,
      BattlefieldZone = 3,
    }

    public enum PlayerAvatarType
    {
      Icon = 0,
      Frame = 1,
    }

    public enum KingdomWarStage
    {
      None = 0,
      WaitFirstSiege = 1,
      FirstStageWaitSiegeStart = 2,
      FirstStageSieging = 3,
      FirstStageSiegeEnd = 4,
      SecondStageWaitSiegeStart = 5,
      SecondStageSieging = 6,
      SecondStageSiegeEnd = 7,
      /// <summary>
      /// WarStage1 to WarStage7 alias the seven named stages in order, so both sets of names hold
      /// the same values 1 to 7.
      /// </summary>
      WarStage1 = WaitFirstSiege,
      WarStage2 = FirstStageWaitSiegeStart,
      WarStage3 = FirstStageSieging,
      WarStage4 = FirstStageSiegeEnd,
      WarStage5 = SecondStageWaitSiegeStart,
      WarStage6 = SecondStageSieging,
      WarStage7 = SecondStageSiegeEnd,
    }

    public enum Arm
    {
      Invalid = -2,
      AllArm = -1,
      /// <summary>
      /// StarIndex and Shield share 0, and EndIndex (4) is one past Archer, as a bound for loops
      /// over the four arms. AllArm and Invalid lie below that range.
      /// </summary>
      StarIndex = 0,
      Shield = 0,
      Spear = 1,
      Rider = 2,
      Archer = 3,
      EndIndex = 4,
    }

    public enum AvatarSizeType
    {
      Small,
      Medium,
      Large,
    }

    public enum TempleResourceType
    {
      /// <summary>
      /// Start aliases Food (1) and End (5) is one past Metal; None (0) lies outside that range.
      /// </summary>
      Start = 1,
      None = 0,
      Food = 1,
      Wood = 2,
      Stone = 3,
      Metal = 4,
      End = 5,
    }

    public enum BoardId : int
    {
      GuildBattlePower = 1,
      GuildKill = 2,
      PersonBattlePower = 3,
      PersonKill = 4,
      MissionCompleteCount = 5,
      HallLevel = 6,
      PersonResourceCollect = 7,
      PVP = 8,
      All = 9,
      /// <summary>
      /// Min and Max alias the first and last ids, 1 and 9.
      /// </summary>
      Min = GuildBattlePower,
      Max = All,
    }

    /// <summary>
    /// Only GuildBattlePower and GuildKill return Guild. Every other value returns Personal,
    /// including PVP, All and any number outside the enum.
    /// </summary>
    public static BoardType GetBoardType(BoardId boardId)
    {
      switch (boardId)
      {
        case BoardId.GuildBattlePower:
        case BoardId.GuildKill:
          return BoardType.Guild;
      }
      return BoardType.Personal;
    }

    public enum HeroSortType
    {
      None = 0,
      BattlePower = 1,
      Gather = 2,
      Level = 3,
    }

    public enum ItemmallItemType
    {
      Gold,
      Fund,
      Recharge,
      MonthlyCard,
      Package,
      GrowPackage,
    }

    public enum CollectType
    {
      Wine = 0,
      Chest = 1,
      /// <summary>
      /// Buff and Resource alias Wine, so all three are 0 and a switch can't list them as separate
      /// cases.
      /// </summary>
      Buff = Wine,
      Resource = Wine,
    }

    public enum HeroCharacteristic
    {
      Shield = 1,
      Spear = 2,
      Rider = 3,
      Archer = 4,

      General = 5,
      Skill = 6,
      Logistics = 7,
      Battle = 8,
      Siege = 9,
      Gather = 10,
      Garrison = 11,
      AttackNpc = 12,
      Rally = 13,
      Navy = 14,
      Defense = 15,
      Poison = 16,
      War = 17,

      AntiShield = 18,
      AntiSpear = 19,
      AntiRider = 20,
      AntiArcher = 21,

      Speed = 22,
      Strategist = 23,
      Support = 24,
    }

    public enum HeroOutType
    {
      Rest = 0,
      Troop = 1,
      Scout = 2,
    }
    
    public enum GamePassTipType
    {
      None = 0,
      Reward = 1,
      Target = 2,
    }

    public enum GamePassActRewardType
    {
      Normal = 1,
      Privilege = 2,
      Upgrade = 3,
    }

    public enum GamePassRewardType
    {
      GodChoice = 1,
      Daily = 2,
    }

    public enum Decree : int
    {
      None = 0,
      Justice = 4,
      Peerage = 5,
      Traitor = 6,
      Dismissed = 7,
      End = 8,
      /// <summary>
      /// Start (4) equals Justice and End (8) is one past Dismissed; None (0) lies outside.
      /// </summary>
      Start = 4,
    }
    
    public enum KnockPose
    {
      None = 0,
      Fly = 1,
      Lie = 2,
      Back = 3,
    }

    public enum PowerDefine
    {
      Tech = 1,
      Building = 2,
      Soldier = 3,
      Hero = 4,
    }

    public enum PersonalMarkerType
    {
      /// <summary>
      /// Mark follows Error, so Mark is 0, Friend 1 and Enemy 2, and Max (3) counts the three
      /// usable types.
      /// </summary>
      Error = -1,
      Mark,
      Friend,
      Enemy,
      Max
    }

    /// <summary>
    /// Each member is one bit, so the flags combine with |; e.g. both guild boards locked is 3.
    /// </summary>
    [Flags]
    public enum LockGuildFlag : int
    {
      None = 0,
      LeaderBoardGuildBattlePower = 1 << 0,
      LeaderBoardGuildKill = 1 << 1,
    }

    /// <summary>
    /// Five bits from 1 to 16; all five set gives 31.
    /// </summary>
    [Flags]
    public enum LockCharacterFlag : int
    {
      None = 0,
      LeaderBoardPersonBattlePower = 1 << 0,
      LeaderBoardPersonKill = 1 << 1,
      LeaderBoardMissionCompleteCount = 1 << 2,
      LeaderBoardHallLevel = 1 << 3,
      LeaderBoardPersonResourceCollect = 1 << 4,
    }

    public enum BoardType
    {
      /// <summary>
      /// Guild is 0 and Personal is 1; GetBoardType returns these.
      /// </summary>
      Guild,
      Personal,
    }
  }
}
