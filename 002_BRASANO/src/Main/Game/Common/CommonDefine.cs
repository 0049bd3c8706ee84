/*
 * Holds shared constants, enums and small helpers for battle, map, guild, rally, mail, chat,
 * entity, VIP and PVP code, grouped into nested classes of the partial CommonDefine. Most members
 * are compile-time constants, so other code reads them with no setup and in no required order. The
 * helpers are static and keep no state of their own. GetRallySeconds reads a rally duration from
 * the common settings table, choosing battlefield or normal keys by the current scene.
 * GetLevelIcon builds a VIP icon name from a level band. The PVP helpers convert between
 * team-relative and board slot numbers and turn a slot into a position and a facing.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public const int BattleRoundWaitMaxCount = 8;
    /// <summary>
    /// 1000 ms, that is one second.
    /// </summary>
    public const long BattleRoundInterval_ms = 1000;
    public const float Base_CritiRate = 1.5f;
    public const float BaseDamageRate = 1f;
    /// <summary>
    /// 60000 ms is one minute.
    /// </summary>
    public const int CtiyHealIntervalMs = 60000;
    public const int CampAreaID = 3;
    public const int MarkerMaxCount = 100;
    public const int GachaNoneBonusStep = 0;
    public const int CONVERT_FRAGMENT_MSG_MAXCOUNT = 6;
    public const int CONVERT_FRAGMENT_MSG_MAX_COLUMN_COUNT = 3;
    public const int ArmySettingMaxCount = 15;
    public const int ArmySettingMinId = 1;
    public const int ArmySettingMaxId = 15;
    public const int ArmySettingScout_Strong = 1;
    public const int ArmySettingScout_Weak = 4;
    public const uint CountryServerZone = 1000;
    public const int CountryLordTextIndex = 4728;
    public const int DefaultHerosPerTroop = 1;
    public const int BoardPageCount = 20;
    public const int BoardDisplayMax = 500;
    public const int BoardMultiplier_PVPWin = 3;
    public const int BoardMultiplier_PVPLose = 2;
    public const int BoardRequestMax = 50;
    public const int CollectDropChanceMax = 10000;
    public const int FollowerStarMax = 5;

    /// <summary>
    /// This is static readonly rather than const, so its value is read at run time instead of being
    /// copied into callers when they compile.
    /// </summary>
    public static readonly long BattleDamageSkillDelay_ms = 1250;

    public class NPC
    {
      public const uint CharacterId = 0;
    }

    public class CameraDef
    {
      public const float CameraZoomInToUseSetting = 2f;
      public const float CameraHeightByUIClicking = 120f;
    }

    public class BattleFSM
    {
      /// <summary>
      /// These three thresholds are squared distances, so callers can compare them with squared
      /// lengths without taking a square root; a value of 1.0 is also a distance of 1.
      /// </summary>
      public const float MinDisTroopAttackMoveToEntitySqr = 1.0f;
      /// <summary>
      /// Written as 3 * 3 so it stands for a distance of 3 units, stored squared as 9.
      /// </summary>
      public const float MinDisTroopMoveToEntitySqr = 3.0f * 3.0f;
      public const float MinDisTroopPathPosSqr = 1.0f;
    }

    public class CastleDefine
    {
      public const int CastleProtectTime = 120; 
    }

    public class Map
    {
      public const int MapSize = 4800;
      public const int PlacealitySize = 6;
      public const int BlockSize = 120;
      public const int BlockChangeDistance = 160;
      public const int ViewportExtendSize = 1;
    }

    public class SoldierDefine
    {
      public const byte SoldierAbilityAtk = 201;
      public const byte SoldierAbilityHp = 202;
      public const byte SoldierAbilityAtkRange = 203;
      public const byte SoldierAbilityMoveSpeed = 204;
      public const byte SoldierAbilityWeight = 205;
      public const int SoldierJobMax = 4;
    }

    public class EquipDefine
    {
      public const int BaseAttrMax = 2;
      public const int EnhanceAttrMax = 3;
    }


    public class GuildDefine
    {
      /// <summary>
      /// Bit flags: each member is one bit, so several can be set at once, e.g. Member | Tech is
      /// 0x82. All sets every bit except the sign bit, so it covers every member.
      /// </summary>
      [System.Flags]
      public enum DirtyFlag
      {
        None = 0x00000000,
        Setting = 0x00000001,
        Member = 0x00000002,
        RequireList = 0x00000004,
        Announcentment = 0x00000008,
        Description = 0x0000010,
        Marker = 0x00000020,
        City = 0x00000040,
        Tech = 0x00000080,
        RecommandTech = 0x00000200,
        Help = 0x00000400,
        RecommandCity = 0x00000800,
        Chest = 0x00001000,
        Milestone = 0x00002000,
        LeaderRealm = 0x00004000,
        All = 0x7FFFFFFF,
      }

      /// <summary>
      /// Uses the same scheme for per-player guild data: one bit per member, and All (0x7FFFFFFF)
      /// includes them all.
      /// </summary>
      [System.Flags]
      public enum PlayerDirtyFlag
      {
        None = 0x00000000,
        Invite = 0x00000001,
        CoolDown = 0x00000002,
        GuildID = 0x00000004,
        Apply = 0x00000008,
        DepotDonate = 0x0000010,
        CastleDonate = 0x00000020,
        TechDonate = 0x00000040,
        ChestLog = 0x00000080,
        All = 0x7FFFFFFF,
      }

      public enum EnterType
      {
        Free = 0,
        Verify = 1,
      }

      public enum GuildBuildType
      {
        Depot = 0,
      }

      public enum GuildDesignation
      {
        None = 0,
        DesignationA = 1,
        DesignationB = 2,
        DesignationC = 3,
        DesignationD = 4,
      }

      /// <summary>
      /// Job values are 100 apart and are not bit flags; GuildJobToFlag turns each one into a
      /// GuildJobFlag bit.
      /// </summary>
      public enum GuildJob
      {
        None = -1,
        Leader = 0,
        CoLeader = 100,
        Corporal = 200,
        Member = 300,
      }

      /// <summary>
      /// One bit per job, so jobs can be combined into a mask, e.g. Leader | CoLeader is 3.
      /// </summary>
      public enum GuildJobFlag
      {
        Leader = 1,
        CoLeader = 2,
        Corporal = 4,
        Member = 8,
      }

      public enum GuildSubModuleType
      {
        Technology = 0,
        Resource = 1,
        Rally = 2,
      }

      public enum GuildUpdateType
      {
        MemberAll = 0,
        MemberName = 1,
        MemberUpdate = 2,
        MemberRemove = 3,
        MemberAvatar = 4,
        MemberHellLevel = 5,
        MemberPower = 6,
        MemberOnline = 7,
        MemberCastlePosition = 8,
      }

      public enum MarkerType
      {
        Enemy = 0,

        /// <summary>
        /// start aliases Enemy at 0. Max (10) is one past Sun, so the real markers run from 0 to 9.
        /// </summary>
        start = 0,
        Shield = 1,
        YinYang = 2,
        Fish = 3,
        Fan = 4,
        Cloud = 5,
        Star = 6,
        Triangle = 7,
        Moon = 8,
        Sun = 9,
        Max = 10,
      }

      public enum Permission
      {
        GuildMail = 1,
        SetJob = 2,
        RequestApproveAndSeting = 3,
        Kick = 4,
        Invite = 5,
        AnnouncementAndDescription = 6,
        EditFlag = 7,
        UpgradeTechnology = 8,
        RecommendTechnology = 9,
        RecommendCity = 10,
        OpenGuildBuff = 11,
        Marker = 12,
        AppointCityDefendTroop = 13,
        ChangeName = 14,
        GivpUpCity = 15,
      }

      public enum TechType
      {
        Active = 0,
        Pasive = 1,
      }

      /// <summary>
      /// Keys are the int values of GuildJob and values are the int values of GuildJobFlag, e.g.
      /// 200 (Corporal) maps to 4. None (-1) has no entry, so the indexer throws
      /// KeyNotFoundException for it and TryGetValue returns false.
      /// </summary>
      public static readonly System.Collections.Generic.Dictionary<int, int> GuildJobToFlag = new System.Collections.Generic.Dictionary<int, int>()
      {
        { (int)GuildJob.Leader, (int)GuildJobFlag.Leader},
        { (int)GuildJob.CoLeader, (int)GuildJobFlag.CoLeader},
        { (int)GuildJob.Corporal, (int)GuildJobFlag.Corporal},
        { (int)GuildJob.Member, (int)GuildJobFlag.Member},
      };

      public const uint NoGuildId = 0;
      public const uint GuildMaxNum = 10000000;
      public const int GuildMaxRequest = 50;
      public const int GuildMaxAutoRequest = 25;
      public const int GuildShowMax = 50;
      public const int GuildInvitePlayerShowMax = 10;
      public const int GuildNameLengthMin = 2;
      public const int GuildNameLengthMax = 16;
      public const int GuildAnnouncementLength = 380;
      public const int GuildDescriptionLength = 380;
      public const int PlayerMaxInvite = 10;
      public const int PlayerMaxRequest = 20;
      public const int QuitCoolDownSec = 0;
      public const int CityLevelMax = 99;
      public const int CityLevelRange = 100;
      public const int CityMaxCount = 5;
      public const int GuildFindPlayerRefreshCoolDown = 3;
      public const int GuildInvitationExpireHours = 48;
      public const int GuildFindPlayerWithinNoOnlineDays = 2;
      public const uint FlagDefaultType = 1;
      public const int FlagTypeCount = 18;
    }

    public class BuildingUpgrade
    {
      public const int RequestBuildingMaxCount = 3;
      public const int RequestItemMaxCount = 5;
    }

    public class StageEditDef
    {
      /// <summary>
      /// A 4800 by 4800 map in 8-unit blocks gives the 600 columns and 600 rows below.
      /// </summary>
      public const uint MapWidth = 4800;
      public const uint MapHeight = 4800;
      public const uint BlockSize = 8;
      public const uint MapColumnCount = 600;
      public const uint MapRowCount = 600;
      /// <summary>
      /// 600 * 600 = 360000 blocks, computed at compile time.
      /// </summary>
      public const uint MapBlockMaxCount = MapColumnCount * MapRowCount;
    }


    public class MapEditDef
    {
      public enum BlockType
      {
        Ground = 0,
        River = 1,
        CantTeleport = 2,
        Mountain = 3,
        City1 = 4,
        City2 = 5,
        City3 = 6,
        City4 = 7,
        BornPoint = 8,
        Decoration = 9,
      }

      public enum ClimateType
      {
        GrassLand = 0,
        SnowField = 1,
        Desert = 2,
        Rainforest = 3,
        None = 10
      }

      public enum ResType
      {
        Farm = 1,		// 農田
        Wood = 2,		// 木頭
        Stone = 3, 		// 岩石
        Iron = 4,		// 鐵礦
        WaterFarm = 5,
        WaterWood = 6,
        WaterStone = 7,
        WaterIron = 8,
        WaterGold = 9,
      }
      
      public enum SpawnType
      {
        Res = 0,
        Npc = 1,
      }

      /// <summary>
      /// Same map size and block grid as StageEditDef. The attribute grid uses 4-unit cells, so
      /// 4800 / 4 gives the 1200 columns and rows below, twice the block grid in each direction.
      /// </summary>
      public const uint MapWidth = 4800;
      public const uint MapHeight = 4800;
      public const uint BlockSize = 8;
      public const uint AttributeBlockSize = 4;
      public const uint BlockSizeHalf = 4;
      public const uint MapColumnCount = 600;
      public const uint MapRowCount = 600;
      public const uint AttributeColumnCount = 1200;
      public const uint AttributeRowCount = 1200;

      public const uint MapBlockMaxCount = MapColumnCount * MapRowCount;
      /// <summary>
      /// 1200 * 1200 = 1440000 attribute cells, four for each 8-unit block.
      /// </summary>
      public const uint MapAttributeBlockMaxCount = AttributeColumnCount * AttributeRowCount;
      public const uint SpawnAreaWidth = 120;
      public const uint SpawnAreaHeight = 120;
      /// <summary>
      /// 4800 / 120 = 40 spawn areas across and 40 down.
      /// </summary>
      public const uint SpawnAreaColumnCount = MapWidth / SpawnAreaWidth;
      public const uint SpawnAreaRowCount = MapHeight / SpawnAreaHeight;

      // just a magic number.
      public const uint MapNpcSize = 10;
      public const uint ResourceSize = 4;
    }

    public class RallyDef
    {
      /// <summary>
      /// None is -1, outside the 0 to 2 range of the real states.
      /// </summary>
      public enum RallyStatus
      {
        None = -1,
        Recruit = 0,
        Wait = 1,
        Start = 2, 
      }

      /// <summary>
      /// RallyTime values are indexes 0 to 3; GetRallySeconds maps each one to its own settings
      /// key.
      /// </summary>
      public enum RallyTime
      {
        Time1 = 0,
        Time2 = 1,
        Time3 = 2,
        Time4 = 3,
      }

      /// <summary>
      /// Looks up a value in the common settings table and multiplies it by 60, e.g. a table value
      /// of 5 gives 300. The set of keys depends on whether the battlefield scene is showing, so
      /// the same RallyTime can give different lengths in the two scenes.
      /// </summary>
      public static long GetRallySeconds(RallyTime time)
      {
        if(UIFramework.UISystem.IsInBattlefieldScene)
        {
          switch (time)
          {
            case RallyTime.Time2: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2756_BattlefieldRallyTime_2) * 60;
            case RallyTime.Time3: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2757_BattlefieldRallyTime_3) * 60;
            case RallyTime.Time4: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2758_BattlefieldRallyTime_4) * 60;
            case RallyTime.Time1:
            // Time1, and any value outside the enum, falls to the first key.
            default: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2755_BattlefieldRallyTime_1) * 60;
          }
        }
        else 
        {
          switch (time)
          {
            case RallyTime.Time2: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2752_NormalRallyTime_2) * 60;
            case RallyTime.Time3: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2753_NormalRallyTime_3) * 60;
            case RallyTime.Time4: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2754_NormalRallyTime_4) * 60;
            case RallyTime.Time1:
            default: return (long)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2751_NormalRallyTime_1) * 60;
          }
        }
        
      } 

      public const int RallyHoldMax = 10;
      public const int RallySoliderCount = 200000;
    }

    public class MailDefine
    {
      public enum MailPage
      {
        None = -1,
        Personal = 0,
        Report = 1,
        Guild = 2,
        System = 3,
        Sent = 4,
        Favorite = 5,
        Block = 6,
        /// <summary>
        /// Max follows Block and takes the value 7, the number of pages from Personal to Block.
        /// </summary>
        Max,
      }

      public enum MailType
      {
        Resource = 0,
        Gift = 1,
        BattleReport = 2,
        Info = 3,
        GuildMarkNotice = 4,
        ScoutReport = 5,
        ScoutWarn = 6,
        ScoutFail = 7,
      }

      public enum ReportPurpose
      {
        ForMail = 0,
        ForShare = 1,
      }

      public enum ReportType
      {
        Battle = 0,
        Scout = 1,
      }

      public enum ScoutFailReason
      {
        TargetDisappear = 0,
        TargetProtect = 1,
      }
    }

    public class ChatDefine
    {
      public const uint CREATE_ROOM_MEMEBER_MIN = 2;
      public const uint CREATE_ROOM_MEMEBER_MAX = 20;
      public const uint OWN_GROUP_ROOM_MAX = 100;
      public const uint ROOM_MEMEBER_MAX = 300;
      public const uint LIST_MAX = 1000;
      public const uint SEND_MSG_LEN_MAX = 240;
      public const uint DB_INQUIRE_COUNT = 20;
      public const int TITLE_LEN_MAX = 15;
    }

    public class EntityDef
    {
      public enum CityType
      {
        None = 0,	
        ImperialCity = 1,	
        Capital = 2,
        NormalCity = 3,
        Pass = 4,
      }

      public enum ScoutEntityType
      {
        Troop = 1,             
        Castle = 2,            
        City = 3,              
        Resource = 4,          
        Rally = 5,             
        Npc = 6,               
        Fortress = 7,          
        Scout = 8,             
        Collect = 9,           
        Cave = 10,             
        Bunker = 11,           
      }

      public enum TroopHeroPostion
      {
        Primary = 0,
        Secondar = 1,
        Tertiary = 2,
        /// <summary>
        /// Max (3) is one past Tertiary, which equals the count of hero positions.
        /// </summary>
        Max = 3,
      }

      public enum WarningActionType
      {
        None = 0,
        Attack = 1,
        Scout = 2,
        Help = 3,
        Wait = 4,
        Recruit = 5,
      }

      /// <summary>
      /// Has the same names and numbers as ScoutEntityType, so casting between the two keeps the
      /// same member.
      /// </summary>
      public enum WarningEntityType
      {
        Troop = 1,             
        Castle = 2,            
        City = 3,              
        Resource = 4,
        Rally = 5,             
        Npc = 6,               
        Fortress = 7,          
        Scout = 8,             
        Collect = 9,           
        Cave = 10,             
        Bunker = 11,           
      }
    }

    public static class VIPIcon
    {
      /// <summary>
      /// Icon 前缀
      /// </summary>
      public const string DigitPrefix = "VIP_";

      /// <summary>
      /// Maps a VIP level to one of seven icon bands: 0 gives 1, 1-2 give 2, 3-6 give 3, 7-9 give
      /// 4, 10-11 give 5, 12-14 give 6, and 15 or above gives 7. For example, level 8 gives
      /// "VIP_Icon_4". Because level is a uint, it can't be negative.
      /// </summary>
      public static string GetLevelIcon(uint level)
      {
        int type;
        if (level == 0)
        {
          type = 1;
        }
        else if (level >= 1 && level <= 2)
        {
          type = 2;
        }
        else if (level >= 3 && level <= 6)
        {
          type = 3;
        }
        else if (level >= 7 && level <= 9)
        {
          type = 4;
        }
        else if (level >= 10 && level <= 11)
        {
          type = 5;
        }
        else if (level >= 12 && level <= 14)
        {
          type = 6;
        }
        else if (level >= 15)
        {
          type = 7;
        }
        else 
        {
          type = 1;
        }
        return string.Format("{0}Icon_{1}", DigitPrefix, type);
      }
    }

    public static class PVP
    {
      public const int NPC_TROOP_DATA_ID = 8002;

      public const int PER_TEAM_LOCATION_COUNT = 8;
      public const int PER_COLUMN_COUNT = 4;
      public const int TICK_RATE = 2;
      public const int MAX_BATTLE_TIME = 180;
      /// <summary>
      /// 180 * 2 = 360 ticks.
      /// </summary>
      public const int MAX_BATTLE_TICK = MAX_BATTLE_TIME * TICK_RATE;
      public const int REMAINING_TOKEN_REMINDING_LETTER_ID = 923;

      /// <summary>
      /// IsNPC checks a player id against this list.
      /// </summary>
      public static readonly uint[] NPC_IDS = new uint[] { 1, 2, 3, 4, 5 };

      private static System.Numerics.Vector2 ALLY_POS = new System.Numerics.Vector2(135, 131);
      private static System.Numerics.Vector2 ENEMY_POS = new System.Numerics.Vector2(165, 131);
      /// <summary>
      /// The midpoint of ALLY_POS and ENEMY_POS, which is (150, 131); MirrorLocationPosX reflects
      /// around its X.
      /// </summary>
      private static System.Numerics.Vector2 ORIGIN_POS = (ALLY_POS + ENEMY_POS) / 2;
      private const float COLUMN_OFFSET = 12f;
      private const float ROW_OFFSET = 12f;


      /// <summary>
      /// Linear scan of NPC_IDS: ids 1 to 5 count as NPCs, and any other id, including 0, does not.
      /// </summary>
      public static bool IsNPC(uint playerId)
      {
        for (int i = 0, count = NPC_IDS.Length; i < count; i++)
        {
          if (NPC_IDS[i] == playerId)
            return true;
        }
        return false;
      }

      /// <summary>
      /// Turns a team-relative slot into a board slot. The own side keeps its number and the rival
      /// side is moved up by 8, e.g. rival slot 3 becomes 11.
      /// </summary>
      public static uint GetLocation(uint location, bool isRival)
      {
        if (!isRival)
          return location;

        return location + PER_TEAM_LOCATION_COUNT;
      }

      /// <summary>
      /// Undoes GetLocation: for the rival side it subtracts 8, e.g. 11 becomes 3.
      /// </summary>
      public static uint GetLocationInverse(uint mapLocation, bool isRival)
      {
        if (!isRival)
          return mapLocation;

        return mapLocation - PER_TEAM_LOCATION_COUNT;
      }

      /// <summary>
      /// Slot 0 gives (0, 0). Slots 1 to 8 lie around ALLY_POS and slots 9 to 16 around ENEMY_POS,
      /// in columns of four. The slot's index within its team divided by 4 picks the column, and
      /// the remainder picks the row; columns and rows are 12 units apart.
      /// </summary>
      public static System.Numerics.Vector2 GetLocationPos(uint location)
      {
        if (location == 0)
          return System.Numerics.Vector2.Zero;

        // Zero-based index within the team, e.g. slot 11 gives 2 and slot 6 gives 5.
        uint locationIndex = (location <= PER_TEAM_LOCATION_COUNT) ? (location - 1) : (location - 1 - PER_TEAM_LOCATION_COUNT);

        uint columnIndex = locationIndex / PER_COLUMN_COUNT;
        uint rowIndex = locationIndex % PER_COLUMN_COUNT;

        // Enemy columns step toward +X and ally columns toward -X, so the two teams spread away
        // from the middle. For example, slot 6 is column 1, row 1, giving (135 - 12, 131 + 12) =
        // (123, 143); slot 11 is column 0, row 2, giving (165, 155).
        if (location > PER_TEAM_LOCATION_COUNT)
        {
          return ENEMY_POS + new System.Numerics.Vector2(COLUMN_OFFSET * columnIndex, ROW_OFFSET * rowIndex);
        }
        else
        {
          return ALLY_POS + new System.Numerics.Vector2(-COLUMN_OFFSET * columnIndex, ROW_OFFSET * rowIndex);
        }
      }

      public static float MirrorLocationPosX(float x)
      {
        float originToPosXDist = ORIGIN_POS.X - x;
        // Equals 2 * ORIGIN_POS.X - x, so with an origin X of 150, 135 becomes 165 and 165 becomes
        // 135.
        return x + 2 * originToPosXDist;
      }

      /// <summary>
      /// Ally slots and slot 0 get 90 degrees and enemy slots (above 8) get -90, so the two sides
      /// have opposite headings.
      /// </summary>
      public static float GetLocationEuler(uint location)
      {
        if (location == 0)
          return 90f;

        if (location > PER_TEAM_LOCATION_COUNT)
          return -90f;

        return 90f;
      }
    }

    public class GroundBloodParticleEffect
    {
      public const float MAX_RADIUS_SCALE = 1.5f;
      public const float MIN_INTERVAL_SCALE = 0.66f;
      public const float SPAWN_DISTANCE = 0f;
    }
  }
}
