/*
 * Declares QuestStage, a Google.Protobuf message with twenty-one int32 fields, one string field
 * and one repeated int32 list, and QuestStageReflection, whose static constructor builds the
 * schema descriptor from embedded bytes and binds it to QuestStage's parser and property names.
 * Bytes come in through MergeFrom(CodedInputStream), which dispatches on wire tags into the
 * property setters. Bytes go out through CalculateSize and WriteTo, which must include and skip
 * the same fields. An int of 0 or an empty string counts as unset, so it is skipped when writing,
 * hashing and merging. Every property and method of QuestStage except its two constructors first
 * asks IFix.WrappersManagerImpl whether its own numeric id is patched; if so, it hands the call to
 * the patch object and returns that result instead of running the body shown here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from QuestStage.proto</summary>
  public static class QuestStageReflection {

    #region Descriptor
    /// <summary>File descriptor for QuestStage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Only the static constructor assigns the backing field. C# runs that constructor before any
      // static member is first used, so no caller of this getter sees it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Holds the parsed schema for the whole .proto file. QuestStage.Descriptor takes its single
    /// message type from here.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read. It decodes the embedded bytes and parses them
    /// into a FileDescriptor that imports no other files. It then registers QuestStage's CLR type,
    /// parser and property names, so reflection-based code, including the JSON rendering used by
    /// ToString, can map descriptor fields to properties.
    /// </summary>
    static QuestStageReflection() {
      // The concatenated Base64 text is the serialized file descriptor. If
      // Convert.FromBase64String or FromGeneratedCode throws, the static constructor fails, and
      // every later use of this class throws TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFRdWVzdFN0YWdlLnByb3RvEhJHYW1lRW5naW5lLkRhdGEuQ2xpZW50ImEK",
            "CVF1ZXN0U3RhZ2USCgoCaWQYASABKAUSEwoLU3RhZ2VOYW1lGAIgASgFEhwK",
            "FFF1ZXN0Q2F0ZWdvcnlJZBgDIAEoBRISCgpTdGFnZU51bRgEIAEoBRIRCglG",
            "YWlsc2FmZRgFIAEoBRIRCglQcmVTdGFnZRgGIAEoBRIZChFCYXR0bGVGaWVs",
            "ZFNldBgHIAEoCRIRCglFbnRlckNvc3QYCCABKAUSEAoIV2luQ29zdBgJIAEo",
            "BRIXCg9Td2VlcEFsbENvc3QYCiABKAUSFAoMRGFpbHlMaW1pdBgLIAEoBRIT",
            "CgtUaW1lTGltaXQYDCABKAUSEAoIU3RhckdvYWwYDSADKAUSEwoLU3RhZ2VJ",
            "bmZvGA4gASgFEhYKDkZpcnN0V2luR3JvdXAYDyABKAUSEwoLRHJvcEdyb3Vw",
            "GBAgASgFEhYKDlBsYXllclRyb29wcxgRIAEoBRIWCg5FbmVteUlkUG9zMRgS",
            "IAEoBRIWCg5FbmVteUlkUG9zMhgTIAEoBRIWCg5FbmVteUlkUG9zMxgUIAEo",
            "BRIWCg5FbmVteUlkUG9zNBgVIAEoBRIWCg5FbmVteUlkUG9zNRgWIAEoBRIU",
            "CgxFbmVteVBvd2VyGBcgASgFYgZwcm90bzM="));
      // The empty array means no dependencies. The property names must follow the order of the
      // descriptor's fields, numbers 1 to 23, because the runtime pairs names with fields by
      // position. The three trailing nulls declare no oneofs, no nested enums and no nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.QuestStage), global::GameEngine.Data.Client.QuestStage.Parser, new[]{ "Id", "StageName", "QuestCategoryId", "StageNum", "Failsafe", "PreStage", "BattleFieldSet", "EnterCost", "WinCost", "SweepAllCost", "DailyLimit", "TimeLimit", "StarGoal", "StageInfo", "FirstWinGroup", "DropGroup", "PlayerTroops", "EnemyIdPos1", "EnemyIdPos2", "EnemyIdPos3", "EnemyIdPos4", "EnemyIdPos5", "EnemyPower" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Sealed and mutable: setters and the StarGoal list change instances in place. GetHashCode reads
  /// the current field values, so an instance used as a dictionary or set key must not be changed
  /// while it is stored there.
  /// </summary>
  public sealed class QuestStage : pb::IMessage<QuestStage> {
    /// <summary>
    /// Shared by all parses. Its factory gives each parse a fresh, empty QuestStage, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<QuestStage> _parser = new pb::MessageParser<QuestStage>(() => new QuestStage());
    /// <summary>
    /// Stays null until a tag outside this schema is read or a merged message brings unknown
    /// fields. WriteTo, CalculateSize and GetHashCode each test it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QuestStage> Parser {
      get {
        // When IFix reports this id as patched, the patch object supplies the parser and _parser
        // is not returned. Every property and method below follows the same check-then-delegate
        // shape, each with its own id.
        if (IFix.WrappersManagerImpl.IsPatched(13512)) {
          return IFix.WrappersManagerImpl.GetPatch(13512).__Gen_Wrap_2284();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13513)) {
          return IFix.WrappersManagerImpl.GetPatch(13513).__Gen_Wrap_1736();
        }
        // The descriptor built by QuestStageReflection contains exactly one message type, so index
        // 0 is this message.
        return global::GameEngine.Data.Client.QuestStageReflection.Descriptor.MessageTypes[0];
      }
    }

    /// <summary>
    /// An explicit IMessage implementation, so code that holds only the interface gets the same
    /// descriptor as the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13514)) {
          return IFix.WrappersManagerImpl.GetPatch(13514).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    /// <summary>
    /// Leaves every int at 0, BattleFieldSet as an empty string and StarGoal empty; all of these
    /// count as unset for writing, hashing and merging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuestStage() {
    }

    /// <summary>
    /// Copies another message field by field. The ints and the immutable string can be shared
    /// safely. StarGoal is cloned, so later edits to either message's list do not show in the
    /// other. A null argument fails with NullReferenceException at the first read of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QuestStage(QuestStage other) : this() {
      id_ = other.id_;
      stageName_ = other.stageName_;
      questCategoryId_ = other.questCategoryId_;
      stageNum_ = other.stageNum_;
      failsafe_ = other.failsafe_;
      preStage_ = other.preStage_;
      battleFieldSet_ = other.battleFieldSet_;
      enterCost_ = other.enterCost_;
      winCost_ = other.winCost_;
      sweepAllCost_ = other.sweepAllCost_;
      dailyLimit_ = other.dailyLimit_;
      timeLimit_ = other.timeLimit_;
      starGoal_ = other.starGoal_.Clone();
      stageInfo_ = other.stageInfo_;
      firstWinGroup_ = other.firstWinGroup_;
      dropGroup_ = other.dropGroup_;
      playerTroops_ = other.playerTroops_;
      enemyIdPos1_ = other.enemyIdPos1_;
      enemyIdPos2_ = other.enemyIdPos2_;
      enemyIdPos3_ = other.enemyIdPos3_;
      enemyIdPos4_ = other.enemyIdPos4_;
      enemyIdPos5_ = other.enemyIdPos5_;
      enemyPower_ = other.enemyPower_;
      // Unknown fields are cloned as well, so serializing the copy still emits fields that this
      // schema does not define.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// The IDeepCloneable entry point. It uses the copy constructor, so the clone gets its own
    /// StarGoal list and its own unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    QuestStage pb::IDeepCloneable<QuestStage>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13515)) {
        return IFix.WrappersManagerImpl.GetPatch(13515).__Gen_Wrap_2285(this);
      }
      return new QuestStage(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the absent value: an Id of 0 is never written and never merged
    /// over another value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get {
        // Returns the patch's value when this getter's id is patched, and the backing field
        // otherwise. Every int getter in the class has this shape.
        if (IFix.WrappersManagerImpl.IsPatched(13516)) {
          return IFix.WrappersManagerImpl.GetPatch(13516).__Gen_Wrap_34(this);
        }
        return id_;
      }
      set {
        // A patched setter replaces the assignment and returns early, so id_ changes only if the
        // patch itself sets it.
        if (IFix.WrappersManagerImpl.IsPatched(13517)) {
          IFix.WrappersManagerImpl.GetPatch(13517).__Gen_Wrap_8(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "StageName" field.</summary>
    public const int StageNameFieldNumber = 2;
    /// <summary>
    /// Despite its name, this field is an int32 and is encoded as a varint under tag 16 (2 &lt;&lt;
    /// 3).
    /// </summary>
    private int stageName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageName {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13518)) {
          return IFix.WrappersManagerImpl.GetPatch(13518).__Gen_Wrap_34(this);
        }
        return stageName_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13519)) {
          IFix.WrappersManagerImpl.GetPatch(13519).__Gen_Wrap_8(this, value);
          return;
        }
        stageName_ = value;
      }
    }

    /// <summary>Field number for the "QuestCategoryId" field.</summary>
    public const int QuestCategoryIdFieldNumber = 3;
    private int questCategoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QuestCategoryId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13520)) {
          return IFix.WrappersManagerImpl.GetPatch(13520).__Gen_Wrap_34(this);
        }
        return questCategoryId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13521)) {
          IFix.WrappersManagerImpl.GetPatch(13521).__Gen_Wrap_8(this, value);
          return;
        }
        questCategoryId_ = value;
      }
    }

    /// <summary>Field number for the "StageNum" field.</summary>
    public const int StageNumFieldNumber = 4;
    private int stageNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageNum {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13522)) {
          return IFix.WrappersManagerImpl.GetPatch(13522).__Gen_Wrap_34(this);
        }
        return stageNum_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13523)) {
          IFix.WrappersManagerImpl.GetPatch(13523).__Gen_Wrap_8(this, value);
          return;
        }
        stageNum_ = value;
      }
    }

    /// <summary>Field number for the "Failsafe" field.</summary>
    public const int FailsafeFieldNumber = 5;
    private int failsafe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Failsafe {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13524)) {
          return IFix.WrappersManagerImpl.GetPatch(13524).__Gen_Wrap_34(this);
        }
        return failsafe_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13525)) {
          IFix.WrappersManagerImpl.GetPatch(13525).__Gen_Wrap_8(this, value);
          return;
        }
        failsafe_ = value;
      }
    }

    /// <summary>Field number for the "PreStage" field.</summary>
    public const int PreStageFieldNumber = 6;
    private int preStage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PreStage {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13526)) {
          return IFix.WrappersManagerImpl.GetPatch(13526).__Gen_Wrap_34(this);
        }
        return preStage_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13527)) {
          IFix.WrappersManagerImpl.GetPatch(13527).__Gen_Wrap_8(this, value);
          return;
        }
        preStage_ = value;
      }
    }

    /// <summary>Field number for the "BattleFieldSet" field.</summary>
    public const int BattleFieldSetFieldNumber = 7;
    /// <summary>
    /// Starts as an empty string, so the Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom never meet null.
    /// </summary>
    private string battleFieldSet_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BattleFieldSet {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13528)) {
          return IFix.WrappersManagerImpl.GetPatch(13528).__Gen_Wrap_0(this);
        }
        return battleFieldSet_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13529)) {
          IFix.WrappersManagerImpl.GetPatch(13529).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule. To
        // clear the field, assign an empty string.
        battleFieldSet_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EnterCost" field.</summary>
    public const int EnterCostFieldNumber = 8;
    private int enterCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnterCost {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13530)) {
          return IFix.WrappersManagerImpl.GetPatch(13530).__Gen_Wrap_34(this);
        }
        return enterCost_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13531)) {
          IFix.WrappersManagerImpl.GetPatch(13531).__Gen_Wrap_8(this, value);
          return;
        }
        enterCost_ = value;
      }
    }

    /// <summary>Field number for the "WinCost" field.</summary>
    public const int WinCostFieldNumber = 9;
    private int winCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WinCost {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13532)) {
          return IFix.WrappersManagerImpl.GetPatch(13532).__Gen_Wrap_34(this);
        }
        return winCost_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13533)) {
          IFix.WrappersManagerImpl.GetPatch(13533).__Gen_Wrap_8(this, value);
          return;
        }
        winCost_ = value;
      }
    }

    /// <summary>Field number for the "SweepAllCost" field.</summary>
    public const int SweepAllCostFieldNumber = 10;
    private int sweepAllCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SweepAllCost {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13534)) {
          return IFix.WrappersManagerImpl.GetPatch(13534).__Gen_Wrap_34(this);
        }
        return sweepAllCost_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13535)) {
          IFix.WrappersManagerImpl.GetPatch(13535).__Gen_Wrap_8(this, value);
          return;
        }
        sweepAllCost_ = value;
      }
    }

    /// <summary>Field number for the "DailyLimit" field.</summary>
    public const int DailyLimitFieldNumber = 11;
    private int dailyLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyLimit {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13536)) {
          return IFix.WrappersManagerImpl.GetPatch(13536).__Gen_Wrap_34(this);
        }
        return dailyLimit_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13537)) {
          IFix.WrappersManagerImpl.GetPatch(13537).__Gen_Wrap_8(this, value);
          return;
        }
        dailyLimit_ = value;
      }
    }

    /// <summary>Field number for the "TimeLimit" field.</summary>
    public const int TimeLimitFieldNumber = 12;
    private int timeLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeLimit {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13538)) {
          return IFix.WrappersManagerImpl.GetPatch(13538).__Gen_Wrap_34(this);
        }
        return timeLimit_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13539)) {
          IFix.WrappersManagerImpl.GetPatch(13539).__Gen_Wrap_8(this, value);
          return;
        }
        timeLimit_ = value;
      }
    }

    /// <summary>Field number for the "StarGoal" field.</summary>
    public const int StarGoalFieldNumber = 13;
    /// <summary>
    /// Tag 106 is 13 &lt;&lt; 3 | 2, the length-delimited wire type, so StarGoal is written packed:
    /// one tag, one byte length, then every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_starGoal_codec
        = pb::FieldCodec.ForInt32(106);
    /// <summary>
    /// Read-only and exposed without a setter. Callers add, remove or clear items on this one list,
    /// and cloning, merging and equality all work on its contents.
    /// </summary>
    private readonly pbc::RepeatedField<int> starGoal_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StarGoal {
      // Returns the live list rather than a copy, so changes made through it change this message.
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13540)) {
          return IFix.WrappersManagerImpl.GetPatch(13540).__Gen_Wrap_658(this);
        }
        return starGoal_;
      }
    }

    /// <summary>Field number for the "StageInfo" field.</summary>
    public const int StageInfoFieldNumber = 14;
    private int stageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageInfo {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13541)) {
          return IFix.WrappersManagerImpl.GetPatch(13541).__Gen_Wrap_34(this);
        }
        return stageInfo_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13542)) {
          IFix.WrappersManagerImpl.GetPatch(13542).__Gen_Wrap_8(this, value);
          return;
        }
        stageInfo_ = value;
      }
    }

    /// <summary>Field number for the "FirstWinGroup" field.</summary>
    public const int FirstWinGroupFieldNumber = 15;
    private int firstWinGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstWinGroup {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13543)) {
          return IFix.WrappersManagerImpl.GetPatch(13543).__Gen_Wrap_34(this);
        }
        return firstWinGroup_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13544)) {
          IFix.WrappersManagerImpl.GetPatch(13544).__Gen_Wrap_8(this, value);
          return;
        }
        firstWinGroup_ = value;
      }
    }

    /// <summary>Field number for the "DropGroup" field.</summary>
    public const int DropGroupFieldNumber = 16;
    private int dropGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropGroup {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13545)) {
          return IFix.WrappersManagerImpl.GetPatch(13545).__Gen_Wrap_34(this);
        }
        return dropGroup_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13546)) {
          IFix.WrappersManagerImpl.GetPatch(13546).__Gen_Wrap_8(this, value);
          return;
        }
        dropGroup_ = value;
      }
    }

    /// <summary>Field number for the "PlayerTroops" field.</summary>
    public const int PlayerTroopsFieldNumber = 17;
    private int playerTroops_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerTroops {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13547)) {
          return IFix.WrappersManagerImpl.GetPatch(13547).__Gen_Wrap_34(this);
        }
        return playerTroops_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13548)) {
          IFix.WrappersManagerImpl.GetPatch(13548).__Gen_Wrap_8(this, value);
          return;
        }
        playerTroops_ = value;
      }
    }

    /// <summary>Field number for the "EnemyIdPos1" field.</summary>
    public const int EnemyIdPos1FieldNumber = 18;
    private int enemyIdPos1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyIdPos1 {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13549)) {
          return IFix.WrappersManagerImpl.GetPatch(13549).__Gen_Wrap_34(this);
        }
        return enemyIdPos1_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13550)) {
          IFix.WrappersManagerImpl.GetPatch(13550).__Gen_Wrap_8(this, value);
          return;
        }
        enemyIdPos1_ = value;
      }
    }

    /// <summary>Field number for the "EnemyIdPos2" field.</summary>
    public const int EnemyIdPos2FieldNumber = 19;
    private int enemyIdPos2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyIdPos2 {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13551)) {
          return IFix.WrappersManagerImpl.GetPatch(13551).__Gen_Wrap_34(this);
        }
        return enemyIdPos2_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13552)) {
          IFix.WrappersManagerImpl.GetPatch(13552).__Gen_Wrap_8(this, value);
          return;
        }
        enemyIdPos2_ = value;
      }
    }

    /// <summary>Field number for the "EnemyIdPos3" field.</summary>
    public const int EnemyIdPos3FieldNumber = 20;
    private int enemyIdPos3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyIdPos3 {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13553)) {
          return IFix.WrappersManagerImpl.GetPatch(13553).__Gen_Wrap_34(this);
        }
        return enemyIdPos3_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13554)) {
          IFix.WrappersManagerImpl.GetPatch(13554).__Gen_Wrap_8(this, value);
          return;
        }
        enemyIdPos3_ = value;
      }
    }

    /// <summary>Field number for the "EnemyIdPos4" field.</summary>
    public const int EnemyIdPos4FieldNumber = 21;
    private int enemyIdPos4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyIdPos4 {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13555)) {
          return IFix.WrappersManagerImpl.GetPatch(13555).__Gen_Wrap_34(this);
        }
        return enemyIdPos4_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13556)) {
          IFix.WrappersManagerImpl.GetPatch(13556).__Gen_Wrap_8(this, value);
          return;
        }
        enemyIdPos4_ = value;
      }
    }

    /// <summary>Field number for the "EnemyIdPos5" field.</summary>
    public const int EnemyIdPos5FieldNumber = 22;
    private int enemyIdPos5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyIdPos5 {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13557)) {
          return IFix.WrappersManagerImpl.GetPatch(13557).__Gen_Wrap_34(this);
        }
        return enemyIdPos5_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13558)) {
          IFix.WrappersManagerImpl.GetPatch(13558).__Gen_Wrap_8(this, value);
          return;
        }
        enemyIdPos5_ = value;
      }
    }

    /// <summary>Field number for the "EnemyPower" field.</summary>
    public const int EnemyPowerFieldNumber = 23;
    /// <summary>
    /// Field 23 is the highest field number. Its tag, 23 &lt;&lt; 3 = 184, still fits in a two-byte
    /// varint.
    /// </summary>
    private int enemyPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyPower {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13559)) {
          return IFix.WrappersManagerImpl.GetPatch(13559).__Gen_Wrap_34(this);
        }
        return enemyPower_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13560)) {
          IFix.WrappersManagerImpl.GetPatch(13560).__Gen_Wrap_8(this, value);
          return;
        }
        enemyPower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13561)) {
        return IFix.WrappersManagerImpl.GetPatch(13561).__Gen_Wrap_20(this, other);
      }
      // The as cast gives null for any object that is not a QuestStage, and the typed Equals then
      // returns false.
      return ((global::System.IEquatable<QuestStage>)this).Equals(other as QuestStage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<QuestStage>.Equals(QuestStage other) {
      if (IFix.WrappersManagerImpl.IsPatched(13562)) {
        return IFix.WrappersManagerImpl.GetPatch(13562).__Gen_Wrap_20(this, other);
      }
      // Null is never equal. The same reference is equal without any field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Id != other.Id) return false;
      if (StageName != other.StageName) return false;
      if (QuestCategoryId != other.QuestCategoryId) return false;
      if (StageNum != other.StageNum) return false;
      if (Failsafe != other.Failsafe) return false;
      if (PreStage != other.PreStage) return false;
      // String != compares characters ordinally, so a difference in case or a trailing space makes
      // two stages unequal.
      if (BattleFieldSet != other.BattleFieldSet) return false;
      if (EnterCost != other.EnterCost) return false;
      if (WinCost != other.WinCost) return false;
      if (SweepAllCost != other.SweepAllCost) return false;
      if (DailyLimit != other.DailyLimit) return false;
      if (TimeLimit != other.TimeLimit) return false;
      // RepeatedField equality compares the count and each element in order, so a list of 1, 2
      // differs from 2, 1.
      if(!starGoal_.Equals(other.starGoal_)) return false;
      if (StageInfo != other.StageInfo) return false;
      if (FirstWinGroup != other.FirstWinGroup) return false;
      if (DropGroup != other.DropGroup) return false;
      if (PlayerTroops != other.PlayerTroops) return false;
      if (EnemyIdPos1 != other.EnemyIdPos1) return false;
      if (EnemyIdPos2 != other.EnemyIdPos2) return false;
      if (EnemyIdPos3 != other.EnemyIdPos3) return false;
      if (EnemyIdPos4 != other.EnemyIdPos4) return false;
      if (EnemyIdPos5 != other.EnemyIdPos5) return false;
      if (EnemyPower != other.EnemyPower) return false;
      // The static object.Equals counts two null sets as equal, so two messages with no unknown
      // fields still match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13563)) {
        return IFix.WrappersManagerImpl.GetPatch(13563).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each non-default field. Int32.GetHashCode returns the
      // value itself, so with only Id = 5 set, the Id step gives 1 ^ 5 = 4 before the list and the
      // unknown fields are mixed in.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (StageName != 0) hash ^= StageName.GetHashCode();
      if (QuestCategoryId != 0) hash ^= QuestCategoryId.GetHashCode();
      if (StageNum != 0) hash ^= StageNum.GetHashCode();
      if (Failsafe != 0) hash ^= Failsafe.GetHashCode();
      if (PreStage != 0) hash ^= PreStage.GetHashCode();
      if (BattleFieldSet.Length != 0) hash ^= BattleFieldSet.GetHashCode();
      if (EnterCost != 0) hash ^= EnterCost.GetHashCode();
      if (WinCost != 0) hash ^= WinCost.GetHashCode();
      if (SweepAllCost != 0) hash ^= SweepAllCost.GetHashCode();
      if (DailyLimit != 0) hash ^= DailyLimit.GetHashCode();
      if (TimeLimit != 0) hash ^= TimeLimit.GetHashCode();
      // The list is mixed in even when empty, unlike the scalars, which are skipped at their
      // default.
      hash ^= starGoal_.GetHashCode();
      if (StageInfo != 0) hash ^= StageInfo.GetHashCode();
      if (FirstWinGroup != 0) hash ^= FirstWinGroup.GetHashCode();
      if (DropGroup != 0) hash ^= DropGroup.GetHashCode();
      if (PlayerTroops != 0) hash ^= PlayerTroops.GetHashCode();
      if (EnemyIdPos1 != 0) hash ^= EnemyIdPos1.GetHashCode();
      if (EnemyIdPos2 != 0) hash ^= EnemyIdPos2.GetHashCode();
      if (EnemyIdPos3 != 0) hash ^= EnemyIdPos3.GetHashCode();
      if (EnemyIdPos4 != 0) hash ^= EnemyIdPos4.GetHashCode();
      if (EnemyIdPos5 != 0) hash ^= EnemyIdPos5.GetHashCode();
      if (EnemyPower != 0) hash ^= EnemyPower.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13564)) {
        return IFix.WrappersManagerImpl.GetPatch(13564).__Gen_Wrap_0(this);
      }
      // Builds a JSON rendering of the message by walking the descriptor registered in
      // QuestStageReflection, for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only fields that hold a value. Callers that serialize to a byte array size the buffer
    /// from CalculateSize before calling this, so any field added, removed or reordered here must
    /// change there the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13565)) {
        IFix.WrappersManagerImpl.GetPatch(13565).__Gen_Wrap_2(this, output);
        return;
      }
      // Each field is written as a precomputed tag and then its value. A tag is field number << 3
      // | wire type, so Id, field 1 as a varint, gives 1 << 3 | 0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (StageName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StageName);
      }
      if (QuestCategoryId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(QuestCategoryId);
      }
      if (StageNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StageNum);
      }
      if (Failsafe != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Failsafe);
      }
      if (PreStage != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(PreStage);
      }
      // Tag 58 = 7 << 3 | 2: field 7, length-delimited, so WriteString writes the UTF-8 byte count
      // before the bytes.
      if (BattleFieldSet.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(BattleFieldSet);
      }
      if (EnterCost != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(EnterCost);
      }
      if (WinCost != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(WinCost);
      }
      if (SweepAllCost != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SweepAllCost);
      }
      if (DailyLimit != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DailyLimit);
      }
      if (TimeLimit != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TimeLimit);
      }
      // Writes nothing for an empty list. Otherwise it writes one packed block under tag 106,
      // placed here so field 13 falls between fields 12 and 14.
      starGoal_.WriteTo(output, _repeated_starGoal_codec);
      if (StageInfo != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(StageInfo);
      }
      if (FirstWinGroup != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(FirstWinGroup);
      }
      if (DropGroup != 0) {
        // Fields 16 and above need a two-byte tag: 16 << 3 = 128, and the varint form of 128 is
        // the two bytes 128, 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(DropGroup);
      }
      if (PlayerTroops != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(PlayerTroops);
      }
      if (EnemyIdPos1 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(EnemyIdPos1);
      }
      if (EnemyIdPos2 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(EnemyIdPos2);
      }
      if (EnemyIdPos3 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(EnemyIdPos3);
      }
      if (EnemyIdPos4 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(EnemyIdPos4);
      }
      if (EnemyIdPos5 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(EnemyIdPos5);
      }
      if (EnemyPower != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(EnemyPower);
      }
      // Unknown fields that were read earlier are written back after the known ones, so a
      // parse-and-write round trip keeps fields this schema does not define.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13566)) {
        return IFix.WrappersManagerImpl.GetPatch(13566).__Gen_Wrap_34(this);
      }
      // Mirrors WriteTo branch for branch. Each present field costs its tag bytes plus its encoded
      // value.
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag. Id = 300 needs a two-byte varint, so this adds 1 + 2 = 3. A
        // negative int32 is sign-extended to 10 bytes, so Id = -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (StageName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageName);
      }
      if (QuestCategoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QuestCategoryId);
      }
      if (StageNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageNum);
      }
      if (Failsafe != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Failsafe);
      }
      if (PreStage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PreStage);
      }
      if (BattleFieldSet.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BattleFieldSet);
      }
      if (EnterCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnterCost);
      }
      if (WinCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCost);
      }
      if (SweepAllCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SweepAllCost);
      }
      if (DailyLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyLimit);
      }
      if (TimeLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeLimit);
      }
      // The codec counts the tag, the length prefix and each value's varint, and returns 0 for an
      // empty list.
      size += starGoal_.CalculateSize(_repeated_starGoal_codec);
      if (StageInfo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageInfo);
      }
      if (FirstWinGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstWinGroup);
      }
      if (DropGroup != 0) {
        // Fields 16 to 23 have two-byte tags, hence 2 rather than 1. DropGroup = 1 adds 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DropGroup);
      }
      if (PlayerTroops != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PlayerTroops);
      }
      if (EnemyIdPos1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyIdPos1);
      }
      if (EnemyIdPos2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyIdPos2);
      }
      if (EnemyIdPos3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyIdPos3);
      }
      if (EnemyIdPos4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyIdPos4);
      }
      if (EnemyIdPos5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyIdPos5);
      }
      if (EnemyPower != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EnemyPower);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays another message onto this one. Any non-zero int or non-empty string in other
    /// overwrites the value here. Zeros and empty strings in other leave this message's values in
    /// place, so a merge can never reset a field to its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<QuestStage>.MergeFrom(QuestStage other) {
      if (IFix.WrappersManagerImpl.IsPatched(13567)) {
        IFix.WrappersManagerImpl.GetPatch(13567).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // The value is assigned through the public setter, so a patched setter also runs during
      // merges.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.StageName != 0) {
        StageName = other.StageName;
      }
      if (other.QuestCategoryId != 0) {
        QuestCategoryId = other.QuestCategoryId;
      }
      if (other.StageNum != 0) {
        StageNum = other.StageNum;
      }
      if (other.Failsafe != 0) {
        Failsafe = other.Failsafe;
      }
      if (other.PreStage != 0) {
        PreStage = other.PreStage;
      }
      if (other.BattleFieldSet.Length != 0) {
        BattleFieldSet = other.BattleFieldSet;
      }
      if (other.EnterCost != 0) {
        EnterCost = other.EnterCost;
      }
      if (other.WinCost != 0) {
        WinCost = other.WinCost;
      }
      if (other.SweepAllCost != 0) {
        SweepAllCost = other.SweepAllCost;
      }
      if (other.DailyLimit != 0) {
        DailyLimit = other.DailyLimit;
      }
      if (other.TimeLimit != 0) {
        TimeLimit = other.TimeLimit;
      }
      // StarGoal is appended to, not replaced: merging a list of 3 into a list of 1, 2 gives 1, 2,
      // 3.
      starGoal_.Add(other.starGoal_);
      if (other.StageInfo != 0) {
        StageInfo = other.StageInfo;
      }
      if (other.FirstWinGroup != 0) {
        FirstWinGroup = other.FirstWinGroup;
      }
      if (other.DropGroup != 0) {
        DropGroup = other.DropGroup;
      }
      if (other.PlayerTroops != 0) {
        PlayerTroops = other.PlayerTroops;
      }
      if (other.EnemyIdPos1 != 0) {
        EnemyIdPos1 = other.EnemyIdPos1;
      }
      if (other.EnemyIdPos2 != 0) {
        EnemyIdPos2 = other.EnemyIdPos2;
      }
      if (other.EnemyIdPos3 != 0) {
        EnemyIdPos3 = other.EnemyIdPos3;
      }
      if (other.EnemyIdPos4 != 0) {
        EnemyIdPos4 = other.EnemyIdPos4;
      }
      if (other.EnemyIdPos5 != 0) {
        EnemyIdPos5 = other.EnemyIdPos5;
      }
      if (other.EnemyPower != 0) {
        EnemyPower = other.EnemyPower;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the input ends and assigns each known field through its setter. A later
    /// copy of the same scalar field overwrites an earlier one, while list values pile up. Parsing
    /// into a message that already holds data therefore merges rather than replaces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13568)) {
        IFix.WrappersManagerImpl.GetPatch(13568).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields rather than dropped. This
            // includes a known field number with an unexpected wire type, such as field 1 sent
            // length-delimited as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Each case assigns through the property setter, so a value read from the stream
            // passes the setter's checks and any patch, just as a caller's assignment would.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            StageName = input.ReadInt32();
            break;
          }
          case 24: {
            QuestCategoryId = input.ReadInt32();
            break;
          }
          case 32: {
            StageNum = input.ReadInt32();
            break;
          }
          case 40: {
            Failsafe = input.ReadInt32();
            break;
          }
          case 48: {
            PreStage = input.ReadInt32();
            break;
          }
          case 58: {
            BattleFieldSet = input.ReadString();
            break;
          }
          case 64: {
            EnterCost = input.ReadInt32();
            break;
          }
          case 72: {
            WinCost = input.ReadInt32();
            break;
          }
          case 80: {
            SweepAllCost = input.ReadInt32();
            break;
          }
          case 88: {
            DailyLimit = input.ReadInt32();
            break;
          }
          case 96: {
            TimeLimit = input.ReadInt32();
            break;
          }
          // Accepts both encodings of field 13. Tag 106 is the packed, length-delimited block, and
          // 104 (13 << 3 | 0) is a single unpacked varint, so data written either way is read.
          case 106:
          case 104: {
            starGoal_.AddEntriesFrom(input, _repeated_starGoal_codec);
            break;
          }
          case 112: {
            StageInfo = input.ReadInt32();
            break;
          }
          case 120: {
            FirstWinGroup = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag value, so the two bytes 128, 1 arrive here as 128. The
          // same holds for the later cases up to 184.
          case 128: {
            DropGroup = input.ReadInt32();
            break;
          }
          case 136: {
            PlayerTroops = input.ReadInt32();
            break;
          }
          case 144: {
            EnemyIdPos1 = input.ReadInt32();
            break;
          }
          case 152: {
            EnemyIdPos2 = input.ReadInt32();
            break;
          }
          case 160: {
            EnemyIdPos3 = input.ReadInt32();
            break;
          }
          case 168: {
            EnemyIdPos4 = input.ReadInt32();
            break;
          }
          case 176: {
            EnemyIdPos5 = input.ReadInt32();
            break;
          }
          case 184: {
            EnemyPower = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
