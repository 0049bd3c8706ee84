/*
 * Holds one record made only of 32-bit integers and integer lists, and converts it to and from the
 * protocol buffers binary wire format. Input arrives through the static Parser or through
 * MergeFrom(CodedInputStream), which switches on each wire tag, fills the matching field, and
 * keeps any tag it does not recognise in _unknownFields. Output goes through WriteTo, and
 * CalculateSize returns the exact number of bytes WriteTo will produce. Every scalar equal to zero
 * counts as absent: it is not written, not hashed, and never overwrites a target during a merge.
 * The list fields are fixed instances that parsing and merging append to, and the copy constructor
 * clones them so a copy shares no list with its source.
 */
using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::Google.Protobuf;
using global::Google.Protobuf.Collections;
using global::Google.Protobuf.Reflection;
using global::Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace GameEngine.Data.Client {

  /// <summary>
  /// A sealed message type with three kinds of field: plain int properties, read-only
  /// RepeatedField&lt;int&gt; lists, and a set of unknown fields. The int properties fall into
  /// groups: three leading values (Id, Stage, OpenDay); two mission lists; five "self" groups of
  /// two lists plus a title; seven groups of two lists plus rank start, rank end and title; four
  /// "String" values; and a final list. The class can be compared with Equals and GetHashCode,
  /// cloned, printed, serialised and merged.
  /// </summary>
  public sealed class AllFighting : pb::IMessage<AllFighting>
    , pb::IMessage
 , IEquatable<AllFighting>, pb::IDeepCloneable<AllFighting> {
    /// <summary>
    /// Shared by all callers; its factory delegate builds an empty AllFighting for each message it
    /// parses, and then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AllFighting> _parser = new pb::MessageParser<AllFighting>(() => new AllFighting());
    /// <summary>
    /// Holds every tag/value pair that parsing did not match to a known field, so that bytes
    /// outside this schema survive a parse followed by a write. The field stays null until such a
    /// tag is read or merged in, and WriteTo, CalculateSize, GetHashCode and Equals all handle the
    /// null case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// This is the entry point for decoding bytes or streams into a new AllFighting, for example
    /// AllFighting.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public static pb::MessageParser<AllFighting> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the first message type registered in AllFightingReflection.Descriptor.
    /// Reflection-based tools such as JsonFormatter use it to find field names and numbers, so it
    /// has to match the field constants declared below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::GameEngine.Data.Client.AllFightingReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// This explicit IMessage implementation returns the same static descriptor, so code that holds
    /// only an IMessage reference sees the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The body is empty. Every list field already holds a new, empty RepeatedField because of its
    /// initializer, each int is 0, and _unknownFields is null. A new instance therefore serialises
    /// to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public AllFighting() {
    }

    /// <summary>
    /// Builds a deep copy. Int fields are copied by value, and each list is cloned so that later
    /// Add or Clear calls on either object do not affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public AllFighting(AllFighting other) : this() {
      id_ = other.id_;
      stage_ = other.stage_;
      openDay_ = other.openDay_;
      // Clone is needed here because the list fields are readonly and are shared by reference.
      // Assigning other.missionIds_ directly would make both messages mutate one list.
      missionIds_ = other.missionIds_.Clone();
      selfMissionQuantity_ = other.selfMissionQuantity_.Clone();
      rewardSelf1_ = other.rewardSelf1_.Clone();
      quantitySelf1_ = other.quantitySelf1_.Clone();
      rewardSelfTitle1_ = other.rewardSelfTitle1_;
      rewardSelf2_ = other.rewardSelf2_.Clone();
      quantitySelf2_ = other.quantitySelf2_.Clone();
      rewardSelfTitle2_ = other.rewardSelfTitle2_;
      rewardSelf3_ = other.rewardSelf3_.Clone();
      quantitySelf3_ = other.quantitySelf3_.Clone();
      rewardSelfTitle3_ = other.rewardSelfTitle3_;
      rewardSelf4_ = other.rewardSelf4_.Clone();
      quantitySelf4_ = other.quantitySelf4_.Clone();
      rewardSelfTitle4_ = other.rewardSelfTitle4_;
      rewardSelf5_ = other.rewardSelf5_.Clone();
      quantitySelf5_ = other.quantitySelf5_.Clone();
      rewardSelfTitle5_ = other.rewardSelfTitle5_;
      reward1_ = other.reward1_.Clone();
      quantity1_ = other.quantity1_.Clone();
      rewardRankStart1_ = other.rewardRankStart1_;
      rewardRankEnd1_ = other.rewardRankEnd1_;
      rewardTitle1_ = other.rewardTitle1_;
      reward2_ = other.reward2_.Clone();
      quantity2_ = other.quantity2_.Clone();
      rewardRankStart2_ = other.rewardRankStart2_;
      rewardRankEnd2_ = other.rewardRankEnd2_;
      rewardTitle2_ = other.rewardTitle2_;
      reward3_ = other.reward3_.Clone();
      quantity3_ = other.quantity3_.Clone();
      rewardRankStart3_ = other.rewardRankStart3_;
      rewardRankEnd3_ = other.rewardRankEnd3_;
      rewardTitle3_ = other.rewardTitle3_;
      reward4_ = other.reward4_.Clone();
      quantity4_ = other.quantity4_.Clone();
      rewardRankStart4_ = other.rewardRankStart4_;
      rewardRankEnd4_ = other.rewardRankEnd4_;
      rewardTitle4_ = other.rewardTitle4_;
      reward5_ = other.reward5_.Clone();
      quantity5_ = other.quantity5_.Clone();
      rewardRankStart5_ = other.rewardRankStart5_;
      rewardRankEnd5_ = other.rewardRankEnd5_;
      rewardTitle5_ = other.rewardTitle5_;
      reward6_ = other.reward6_.Clone();
      quantity6_ = other.quantity6_.Clone();
      rewardRankStart6_ = other.rewardRankStart6_;
      rewardRankEnd6_ = other.rewardRankEnd6_;
      rewardTitle6_ = other.rewardTitle6_;
      reward7_ = other.reward7_.Clone();
      quantity7_ = other.quantity7_.Clone();
      rewardRankStart7_ = other.rewardRankStart7_;
      rewardRankEnd7_ = other.rewardRankEnd7_;
      rewardTitle7_ = other.rewardTitle7_;
      // The four String* members are plain ints, so they are copied by value like the other
      // scalars.
      stringActivity_ = other.stringActivity_;
      stringStageTime_ = other.stringStageTime_;
      stringStage_ = other.stringStage_;
      stringLeaderboard_ = other.stringLeaderboard_;
      historyLeaderboardVersion_ = other.historyLeaderboardVersion_.Clone();
      // The unknown fields are cloned as well, so bytes preserved from parsing come across with
      // the copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// This method is reachable only through IDeepCloneable&lt;AllFighting&gt;. It delegates to the
    /// copy constructor, so its result has the same deep-copy rules.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    AllFighting pb::IDeepCloneable<AllFighting>.Clone() {
      return new AllFighting(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backing value for wire field 1. The default of 0 means "not set" everywhere in this class:
    /// WriteTo skips it and MergeFrom(AllFighting) will not copy it over an existing value.
    /// </summary>
    private int id_;
    /// <summary>
    /// The setter stores any int unchecked, negatives included. A negative value still serialises,
    /// but it costs ten bytes as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "stage" field.</summary>
    public const int StageFieldNumber = 2;
    /// <summary>
    /// Backing value for field 2, sent as a varint under tag 16 (2×8+0). It follows the same
    /// zero-means-absent rule as Id.
    /// </summary>
    private int stage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int Stage {
      get { return stage_; }
      set {
        stage_ = value;
      }
    }

    /// <summary>Field number for the "openDay" field.</summary>
    public const int OpenDayFieldNumber = 3;
    /// <summary>
    /// Backing value for field 3, tag 24 (3×8+0).
    /// </summary>
    private int openDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int OpenDay {
      get { return openDay_; }
      set {
        openDay_ = value;
      }
    }

    /// <summary>Field number for the "missionIds" field.</summary>
    public const int MissionIdsFieldNumber = 4;
    /// <summary>
    /// The codec tag 34 is 4×8+2: field 4 with wire type 2. That makes the list write in packed
    /// form, meaning one tag, one byte length, and then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_missionIds_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// The list is readonly and has no property setter, so callers change it only through methods
    /// such as Add or Clear. Parsing and MergeFrom append to this same instance rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> missionIds_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// The getter returns the live list, so edits made through it change this message directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> MissionIds {
      get { return missionIds_; }
    }

    /// <summary>Field number for the "selfMissionQuantity" field.</summary>
    public const int SelfMissionQuantityFieldNumber = 5;
    /// <summary>
    /// 42 is 5×8+2, the packed tag for field 5.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_selfMissionQuantity_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> selfMissionQuantity_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> SelfMissionQuantity {
      get { return selfMissionQuantity_; }
    }

    /// <summary>Field number for the "rewardSelf1" field.</summary>
    public const int RewardSelf1FieldNumber = 6;
    /// <summary>
    /// 50 is 6×8+2, the packed tag for field 6.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardSelf1_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> rewardSelf1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> RewardSelf1 {
      get { return rewardSelf1_; }
    }

    /// <summary>Field number for the "quantitySelf1" field.</summary>
    public const int QuantitySelf1FieldNumber = 7;
    /// <summary>
    /// 58 is 7×8+2, the packed tag for field 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantitySelf1_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> quantitySelf1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> QuantitySelf1 {
      get { return quantitySelf1_; }
    }

    /// <summary>Field number for the "rewardSelfTitle1" field.</summary>
    public const int RewardSelfTitle1FieldNumber = 8;
    /// <summary>
    /// Field 8 is a scalar. Its tag is 64 (8×8+0), which still fits in one byte because the field
    /// number is below 16.
    /// </summary>
    private int rewardSelfTitle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardSelfTitle1 {
      get { return rewardSelfTitle1_; }
      set {
        rewardSelfTitle1_ = value;
      }
    }

    /// <summary>Field number for the "rewardSelf2" field.</summary>
    public const int RewardSelf2FieldNumber = 9;
    /// <summary>
    /// 74 is 9×8+2. The lists numbered 9 and 10 (tags 74 and 82) follow the same packed pattern.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardSelf2_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> rewardSelf2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> RewardSelf2 {
      get { return rewardSelf2_; }
    }

    /// <summary>Field number for the "quantitySelf2" field.</summary>
    public const int QuantitySelf2FieldNumber = 10;
    private static readonly pb::FieldCodec<int> _repeated_quantitySelf2_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> quantitySelf2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> QuantitySelf2 {
      get { return quantitySelf2_; }
    }

    /// <summary>Field number for the "rewardSelfTitle2" field.</summary>
    public const int RewardSelfTitle2FieldNumber = 11;
    /// <summary>
    /// Field 11 uses scalar tag 88 (11×8+0).
    /// </summary>
    private int rewardSelfTitle2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardSelfTitle2 {
      get { return rewardSelfTitle2_; }
      set {
        rewardSelfTitle2_ = value;
      }
    }

    /// <summary>Field number for the "rewardSelf3" field.</summary>
    public const int RewardSelf3FieldNumber = 12;
    /// <summary>
    /// 98 is 12×8+2, the packed tag for field 12.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardSelf3_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> rewardSelf3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> RewardSelf3 {
      get { return rewardSelf3_; }
    }

    /// <summary>Field number for the "quantitySelf3" field.</summary>
    public const int QuantitySelf3FieldNumber = 13;
    private static readonly pb::FieldCodec<int> _repeated_quantitySelf3_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> quantitySelf3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> QuantitySelf3 {
      get { return quantitySelf3_; }
    }

    /// <summary>Field number for the "rewardSelfTitle3" field.</summary>
    public const int RewardSelfTitle3FieldNumber = 14;
    /// <summary>
    /// Field 14 uses scalar tag 112 (14×8+0). This is the last scalar here whose tag takes a single
    /// byte.
    /// </summary>
    private int rewardSelfTitle3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardSelfTitle3 {
      get { return rewardSelfTitle3_; }
      set {
        rewardSelfTitle3_ = value;
      }
    }

    /// <summary>Field number for the "rewardSelf4" field.</summary>
    public const int RewardSelf4FieldNumber = 15;
    /// <summary>
    /// 122 is 15×8+2. Field 15 is the highest field number whose tag still encodes in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardSelf4_codec
        = pb::FieldCodec.ForInt32(122);
    private readonly pbc::RepeatedField<int> rewardSelf4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> RewardSelf4 {
      get { return rewardSelf4_; }
    }

    /// <summary>Field number for the "quantitySelf4" field.</summary>
    public const int QuantitySelf4FieldNumber = 16;
    /// <summary>
    /// 130 is 16×8+2. Because that value is 128 or more, the tag becomes a two-byte varint from
    /// this field on, and that is why CalculateSize adds 2 instead of 1 for the tags that follow.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantitySelf4_codec
        = pb::FieldCodec.ForInt32(130);
    private readonly pbc::RepeatedField<int> quantitySelf4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> QuantitySelf4 {
      get { return quantitySelf4_; }
    }

    /// <summary>Field number for the "rewardSelfTitle4" field.</summary>
    public const int RewardSelfTitle4FieldNumber = 17;
    /// <summary>
    /// Field 17 uses tag 136. On the wire it becomes the two bytes 136 and 1, since 136 with the
    /// high bit set gives 0x88, and 136&gt;&gt;7 is 1.
    /// </summary>
    private int rewardSelfTitle4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardSelfTitle4 {
      get { return rewardSelfTitle4_; }
      set {
        rewardSelfTitle4_ = value;
      }
    }

    /// <summary>Field number for the "rewardSelf5" field.</summary>
    public const int RewardSelf5FieldNumber = 18;
    /// <summary>
    /// 146 is 18×8+2, the packed tag for field 18.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardSelf5_codec
        = pb::FieldCodec.ForInt32(146);
    private readonly pbc::RepeatedField<int> rewardSelf5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> RewardSelf5 {
      get { return rewardSelf5_; }
    }

    /// <summary>Field number for the "quantitySelf5" field.</summary>
    public const int QuantitySelf5FieldNumber = 19;
    private static readonly pb::FieldCodec<int> _repeated_quantitySelf5_codec
        = pb::FieldCodec.ForInt32(154);
    private readonly pbc::RepeatedField<int> quantitySelf5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> QuantitySelf5 {
      get { return quantitySelf5_; }
    }

    /// <summary>Field number for the "rewardSelfTitle5" field.</summary>
    public const int RewardSelfTitle5FieldNumber = 20;
    /// <summary>
    /// Field 20 uses tag 160 (20×8). WriteTo sends it as the bytes 160 and 1.
    /// </summary>
    private int rewardSelfTitle5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardSelfTitle5 {
      get { return rewardSelfTitle5_; }
      set {
        rewardSelfTitle5_ = value;
      }
    }

    /// <summary>Field number for the "reward1" field.</summary>
    public const int Reward1FieldNumber = 21;
    /// <summary>
    /// 170 is 21×8+2. This begins the first of seven groups, each with two packed lists followed by
    /// three scalars.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward1_codec
        = pb::FieldCodec.ForInt32(170);
    private readonly pbc::RepeatedField<int> reward1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward1 {
      get { return reward1_; }
    }

    /// <summary>Field number for the "quantity1" field.</summary>
    public const int Quantity1FieldNumber = 22;
    /// <summary>
    /// 178 is 22×8+2, the packed tag for field 22.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity1_codec
        = pb::FieldCodec.ForInt32(178);
    private readonly pbc::RepeatedField<int> quantity1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity1 {
      get { return quantity1_; }
    }

    /// <summary>Field number for the "rewardRankStart1" field.</summary>
    public const int RewardRankStart1FieldNumber = 23;
    /// <summary>
    /// Field 23 uses tag 184 (23×8). The value is stored as given, and nothing checks it against
    /// RewardRankEnd1.
    /// </summary>
    private int rewardRankStart1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart1 {
      get { return rewardRankStart1_; }
      set {
        rewardRankStart1_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd1" field.</summary>
    public const int RewardRankEnd1FieldNumber = 24;
    /// <summary>
    /// Field 24 uses tag 192 (24×8). Any int is accepted, including one smaller than
    /// RewardRankStart1.
    /// </summary>
    private int rewardRankEnd1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd1 {
      get { return rewardRankEnd1_; }
      set {
        rewardRankEnd1_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle1" field.</summary>
    public const int RewardTitle1FieldNumber = 25;
    /// <summary>
    /// Field 25 uses tag 200 (25×8).
    /// </summary>
    private int rewardTitle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle1 {
      get { return rewardTitle1_; }
      set {
        rewardTitle1_ = value;
      }
    }

    /// <summary>Field number for the "reward2" field.</summary>
    public const int Reward2FieldNumber = 26;
    /// <summary>
    /// 210 is 26×8+2. Groups 2 to 7 use consecutive field numbers, five per group: fields 26–30,
    /// 31–35, 36–40, 41–45, 46–50 and 51–55.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward2_codec
        = pb::FieldCodec.ForInt32(210);
    private readonly pbc::RepeatedField<int> reward2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward2 {
      get { return reward2_; }
    }

    /// <summary>Field number for the "quantity2" field.</summary>
    public const int Quantity2FieldNumber = 27;
    private static readonly pb::FieldCodec<int> _repeated_quantity2_codec
        = pb::FieldCodec.ForInt32(218);
    private readonly pbc::RepeatedField<int> quantity2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity2 {
      get { return quantity2_; }
    }

    /// <summary>Field number for the "rewardRankStart2" field.</summary>
    public const int RewardRankStart2FieldNumber = 28;
    private int rewardRankStart2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart2 {
      get { return rewardRankStart2_; }
      set {
        rewardRankStart2_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd2" field.</summary>
    public const int RewardRankEnd2FieldNumber = 29;
    private int rewardRankEnd2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd2 {
      get { return rewardRankEnd2_; }
      set {
        rewardRankEnd2_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle2" field.</summary>
    public const int RewardTitle2FieldNumber = 30;
    private int rewardTitle2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle2 {
      get { return rewardTitle2_; }
      set {
        rewardTitle2_ = value;
      }
    }

    /// <summary>Field number for the "reward3" field.</summary>
    public const int Reward3FieldNumber = 31;
    private static readonly pb::FieldCodec<int> _repeated_reward3_codec
        = pb::FieldCodec.ForInt32(250);
    private readonly pbc::RepeatedField<int> reward3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward3 {
      get { return reward3_; }
    }

    /// <summary>Field number for the "quantity3" field.</summary>
    public const int Quantity3FieldNumber = 32;
    private static readonly pb::FieldCodec<int> _repeated_quantity3_codec
        = pb::FieldCodec.ForInt32(258);
    private readonly pbc::RepeatedField<int> quantity3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity3 {
      get { return quantity3_; }
    }

    /// <summary>Field number for the "rewardRankStart3" field.</summary>
    public const int RewardRankStart3FieldNumber = 33;
    /// <summary>
    /// Field 33 uses tag 264. As a varint this is the bytes 136 and 2, because 264 &amp; 0x7F is 8,
    /// plus the continuation bit, and 264&gt;&gt;7 is 2.
    /// </summary>
    private int rewardRankStart3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart3 {
      get { return rewardRankStart3_; }
      set {
        rewardRankStart3_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd3" field.</summary>
    public const int RewardRankEnd3FieldNumber = 34;
    private int rewardRankEnd3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd3 {
      get { return rewardRankEnd3_; }
      set {
        rewardRankEnd3_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle3" field.</summary>
    public const int RewardTitle3FieldNumber = 35;
    private int rewardTitle3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle3 {
      get { return rewardTitle3_; }
      set {
        rewardTitle3_ = value;
      }
    }

    /// <summary>Field number for the "reward4" field.</summary>
    public const int Reward4FieldNumber = 36;
    private static readonly pb::FieldCodec<int> _repeated_reward4_codec
        = pb::FieldCodec.ForInt32(290);
    private readonly pbc::RepeatedField<int> reward4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward4 {
      get { return reward4_; }
    }

    /// <summary>Field number for the "quantity4" field.</summary>
    public const int Quantity4FieldNumber = 37;
    private static readonly pb::FieldCodec<int> _repeated_quantity4_codec
        = pb::FieldCodec.ForInt32(298);
    private readonly pbc::RepeatedField<int> quantity4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity4 {
      get { return quantity4_; }
    }

    /// <summary>Field number for the "rewardRankStart4" field.</summary>
    public const int RewardRankStart4FieldNumber = 38;
    private int rewardRankStart4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart4 {
      get { return rewardRankStart4_; }
      set {
        rewardRankStart4_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd4" field.</summary>
    public const int RewardRankEnd4FieldNumber = 39;
    private int rewardRankEnd4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd4 {
      get { return rewardRankEnd4_; }
      set {
        rewardRankEnd4_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle4" field.</summary>
    public const int RewardTitle4FieldNumber = 40;
    private int rewardTitle4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle4 {
      get { return rewardTitle4_; }
      set {
        rewardTitle4_ = value;
      }
    }

    /// <summary>Field number for the "reward5" field.</summary>
    public const int Reward5FieldNumber = 41;
    private static readonly pb::FieldCodec<int> _repeated_reward5_codec
        = pb::FieldCodec.ForInt32(330);
    private readonly pbc::RepeatedField<int> reward5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward5 {
      get { return reward5_; }
    }

    /// <summary>Field number for the "quantity5" field.</summary>
    public const int Quantity5FieldNumber = 42;
    private static readonly pb::FieldCodec<int> _repeated_quantity5_codec
        = pb::FieldCodec.ForInt32(338);
    private readonly pbc::RepeatedField<int> quantity5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity5 {
      get { return quantity5_; }
    }

    /// <summary>Field number for the "rewardRankStart5" field.</summary>
    public const int RewardRankStart5FieldNumber = 43;
    private int rewardRankStart5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart5 {
      get { return rewardRankStart5_; }
      set {
        rewardRankStart5_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd5" field.</summary>
    public const int RewardRankEnd5FieldNumber = 44;
    private int rewardRankEnd5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd5 {
      get { return rewardRankEnd5_; }
      set {
        rewardRankEnd5_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle5" field.</summary>
    public const int RewardTitle5FieldNumber = 45;
    private int rewardTitle5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle5 {
      get { return rewardTitle5_; }
      set {
        rewardTitle5_ = value;
      }
    }

    /// <summary>Field number for the "reward6" field.</summary>
    public const int Reward6FieldNumber = 46;
    private static readonly pb::FieldCodec<int> _repeated_reward6_codec
        = pb::FieldCodec.ForInt32(370);
    private readonly pbc::RepeatedField<int> reward6_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward6 {
      get { return reward6_; }
    }

    /// <summary>Field number for the "quantity6" field.</summary>
    public const int Quantity6FieldNumber = 47;
    private static readonly pb::FieldCodec<int> _repeated_quantity6_codec
        = pb::FieldCodec.ForInt32(378);
    private readonly pbc::RepeatedField<int> quantity6_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity6 {
      get { return quantity6_; }
    }

    /// <summary>Field number for the "rewardRankStart6" field.</summary>
    public const int RewardRankStart6FieldNumber = 48;
    /// <summary>
    /// Field 48 uses tag 384 (48×8). It is written as the bytes 128 and 3, because the low seven
    /// bits are 0 and 384&gt;&gt;7 is 3.
    /// </summary>
    private int rewardRankStart6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart6 {
      get { return rewardRankStart6_; }
      set {
        rewardRankStart6_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd6" field.</summary>
    public const int RewardRankEnd6FieldNumber = 49;
    private int rewardRankEnd6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd6 {
      get { return rewardRankEnd6_; }
      set {
        rewardRankEnd6_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle6" field.</summary>
    public const int RewardTitle6FieldNumber = 50;
    private int rewardTitle6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle6 {
      get { return rewardTitle6_; }
      set {
        rewardTitle6_ = value;
      }
    }

    /// <summary>Field number for the "reward7" field.</summary>
    public const int Reward7FieldNumber = 51;
    private static readonly pb::FieldCodec<int> _repeated_reward7_codec
        = pb::FieldCodec.ForInt32(410);
    private readonly pbc::RepeatedField<int> reward7_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Reward7 {
      get { return reward7_; }
    }

    /// <summary>Field number for the "quantity7" field.</summary>
    public const int Quantity7FieldNumber = 52;
    private static readonly pb::FieldCodec<int> _repeated_quantity7_codec
        = pb::FieldCodec.ForInt32(418);
    private readonly pbc::RepeatedField<int> quantity7_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> Quantity7 {
      get { return quantity7_; }
    }

    /// <summary>Field number for the "rewardRankStart7" field.</summary>
    public const int RewardRankStart7FieldNumber = 53;
    private int rewardRankStart7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankStart7 {
      get { return rewardRankStart7_; }
      set {
        rewardRankStart7_ = value;
      }
    }

    /// <summary>Field number for the "rewardRankEnd7" field.</summary>
    public const int RewardRankEnd7FieldNumber = 54;
    private int rewardRankEnd7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardRankEnd7 {
      get { return rewardRankEnd7_; }
      set {
        rewardRankEnd7_ = value;
      }
    }

    /// <summary>Field number for the "rewardTitle7" field.</summary>
    public const int RewardTitle7FieldNumber = 55;
    private int rewardTitle7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int RewardTitle7 {
      get { return rewardTitle7_; }
      set {
        rewardTitle7_ = value;
      }
    }

    /// <summary>Field number for the "stringActivity" field.</summary>
    public const int StringActivityFieldNumber = 57;
    /// <summary>
    /// Despite its name, this holds an int, sent as a varint under field 57 with tag 456 (57×8).
    /// </summary>
    private int stringActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int StringActivity {
      get { return stringActivity_; }
      set {
        stringActivity_ = value;
      }
    }

    /// <summary>Field number for the "stringStageTime" field.</summary>
    public const int StringStageTimeFieldNumber = 58;
    /// <summary>
    /// Field 58 uses tag 464 (58×8).
    /// </summary>
    private int stringStageTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int StringStageTime {
      get { return stringStageTime_; }
      set {
        stringStageTime_ = value;
      }
    }

    /// <summary>Field number for the "stringStage" field.</summary>
    public const int StringStageFieldNumber = 59;
    /// <summary>
    /// Field 59 uses tag 472 (59×8).
    /// </summary>
    private int stringStage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int StringStage {
      get { return stringStage_; }
      set {
        stringStage_ = value;
      }
    }

    /// <summary>Field number for the "stringLeaderboard" field.</summary>
    public const int StringLeaderboardFieldNumber = 60;
    /// <summary>
    /// Field 60 uses tag 480 (60×8).
    /// </summary>
    private int stringLeaderboard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public int StringLeaderboard {
      get { return stringLeaderboard_; }
      set {
        stringLeaderboard_ = value;
      }
    }

    /// <summary>Field number for the "historyLeaderboardVersion" field.</summary>
    public const int HistoryLeaderboardVersionFieldNumber = 61;
    /// <summary>
    /// 490 is 61×8+2. This is the packed tag for the last list, which WriteTo emits after all the
    /// scalars.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_historyLeaderboardVersion_codec
        = pb::FieldCodec.ForInt32(490);
    private readonly pbc::RepeatedField<int> historyLeaderboardVersion_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public pbc::RepeatedField<int> HistoryLeaderboardVersion {
      get { return historyLeaderboardVersion_; }
    }

    /// <summary>
    /// The argument is accepted only if it implements IEquatable&lt;AllFighting&gt;; anything else,
    /// null included, gives false. The comparison then runs on the argument's side, as
    /// other.Equals(this).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public override bool Equals(object other) {
      IEquatable<AllFighting> equatable = other as IEquatable<AllFighting>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns false at the first difference.
    /// Scalars are compared by value, and lists are compared element by element in order, so [1,2]
    /// and [2,1] are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    bool IEquatable<AllFighting>.Equals(AllFighting other) {
      // A null argument is never equal, even to a default instance with every field at zero.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Stage != other.Stage) return false;
      if (OpenDay != other.OpenDay) return false;
      // RepeatedField.Equals checks count and order, so a list holding the same numbers in a
      // different order makes the messages unequal.
      if(!missionIds_.Equals(other.missionIds_)) return false;
      if(!selfMissionQuantity_.Equals(other.selfMissionQuantity_)) return false;
      if(!rewardSelf1_.Equals(other.rewardSelf1_)) return false;
      if(!quantitySelf1_.Equals(other.quantitySelf1_)) return false;
      if (RewardSelfTitle1 != other.RewardSelfTitle1) return false;
      if(!rewardSelf2_.Equals(other.rewardSelf2_)) return false;
      if(!quantitySelf2_.Equals(other.quantitySelf2_)) return false;
      if (RewardSelfTitle2 != other.RewardSelfTitle2) return false;
      if(!rewardSelf3_.Equals(other.rewardSelf3_)) return false;
      if(!quantitySelf3_.Equals(other.quantitySelf3_)) return false;
      if (RewardSelfTitle3 != other.RewardSelfTitle3) return false;
      if(!rewardSelf4_.Equals(other.rewardSelf4_)) return false;
      if(!quantitySelf4_.Equals(other.quantitySelf4_)) return false;
      if (RewardSelfTitle4 != other.RewardSelfTitle4) return false;
      if(!rewardSelf5_.Equals(other.rewardSelf5_)) return false;
      if(!quantitySelf5_.Equals(other.quantitySelf5_)) return false;
      if (RewardSelfTitle5 != other.RewardSelfTitle5) return false;
      if(!reward1_.Equals(other.reward1_)) return false;
      if(!quantity1_.Equals(other.quantity1_)) return false;
      if (RewardRankStart1 != other.RewardRankStart1) return false;
      if (RewardRankEnd1 != other.RewardRankEnd1) return false;
      if (RewardTitle1 != other.RewardTitle1) return false;
      if(!reward2_.Equals(other.reward2_)) return false;
      if(!quantity2_.Equals(other.quantity2_)) return false;
      if (RewardRankStart2 != other.RewardRankStart2) return false;
      if (RewardRankEnd2 != other.RewardRankEnd2) return false;
      if (RewardTitle2 != other.RewardTitle2) return false;
      if(!reward3_.Equals(other.reward3_)) return false;
      if(!quantity3_.Equals(other.quantity3_)) return false;
      if (RewardRankStart3 != other.RewardRankStart3) return false;
      if (RewardRankEnd3 != other.RewardRankEnd3) return false;
      if (RewardTitle3 != other.RewardTitle3) return false;
      if(!reward4_.Equals(other.reward4_)) return false;
      if(!quantity4_.Equals(other.quantity4_)) return false;
      if (RewardRankStart4 != other.RewardRankStart4) return false;
      if (RewardRankEnd4 != other.RewardRankEnd4) return false;
      if (RewardTitle4 != other.RewardTitle4) return false;
      if(!reward5_.Equals(other.reward5_)) return false;
      if(!quantity5_.Equals(other.quantity5_)) return false;
      if (RewardRankStart5 != other.RewardRankStart5) return false;
      if (RewardRankEnd5 != other.RewardRankEnd5) return false;
      if (RewardTitle5 != other.RewardTitle5) return false;
      if(!reward6_.Equals(other.reward6_)) return false;
      if(!quantity6_.Equals(other.quantity6_)) return false;
      if (RewardRankStart6 != other.RewardRankStart6) return false;
      if (RewardRankEnd6 != other.RewardRankEnd6) return false;
      if (RewardTitle6 != other.RewardTitle6) return false;
      if(!reward7_.Equals(other.reward7_)) return false;
      if(!quantity7_.Equals(other.quantity7_)) return false;
      if (RewardRankStart7 != other.RewardRankStart7) return false;
      if (RewardRankEnd7 != other.RewardRankEnd7) return false;
      if (RewardTitle7 != other.RewardTitle7) return false;
      if (StringActivity != other.StringActivity) return false;
      if (StringStageTime != other.StringStageTime) return false;
      if (StringStage != other.StringStage) return false;
      if (StringLeaderboard != other.StringLeaderboard) return false;
      if(!historyLeaderboardVersion_.Equals(other.historyLeaderboardVersion_)) return false;
      // The static object.Equals treats two null sets as equal and one null set as unequal. A
      // message that kept unknown bytes therefore differs from one that did not, even when every
      // known field matches.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-zero scalar and of every list. Skipping zeros
    /// keeps a default instance at hash 1, consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public override int GetHashCode() {
      // XOR lets values cancel each other out. For example, Stage = 5 and OpenDay = 5 give 1 ^ 5 ^
      // 5 = 1, the same hash as an empty message. Only Equals decides whether two messages are
      // equal.
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so Id = 7 XORs 7 into the hash.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Stage != 0) hash ^= Stage.GetHashCode();
      if (OpenDay != 0) hash ^= OpenDay.GetHashCode();
      // Every list is hashed even when empty. An empty RepeatedField yields the same value every
      // time, so default instances still agree.
      hash ^= missionIds_.GetHashCode();
      hash ^= selfMissionQuantity_.GetHashCode();
      hash ^= rewardSelf1_.GetHashCode();
      hash ^= quantitySelf1_.GetHashCode();
      if (RewardSelfTitle1 != 0) hash ^= RewardSelfTitle1.GetHashCode();
      hash ^= rewardSelf2_.GetHashCode();
      hash ^= quantitySelf2_.GetHashCode();
      if (RewardSelfTitle2 != 0) hash ^= RewardSelfTitle2.GetHashCode();
      hash ^= rewardSelf3_.GetHashCode();
      hash ^= quantitySelf3_.GetHashCode();
      if (RewardSelfTitle3 != 0) hash ^= RewardSelfTitle3.GetHashCode();
      hash ^= rewardSelf4_.GetHashCode();
      hash ^= quantitySelf4_.GetHashCode();
      if (RewardSelfTitle4 != 0) hash ^= RewardSelfTitle4.GetHashCode();
      hash ^= rewardSelf5_.GetHashCode();
      hash ^= quantitySelf5_.GetHashCode();
      if (RewardSelfTitle5 != 0) hash ^= RewardSelfTitle5.GetHashCode();
      hash ^= reward1_.GetHashCode();
      hash ^= quantity1_.GetHashCode();
      if (RewardRankStart1 != 0) hash ^= RewardRankStart1.GetHashCode();
      if (RewardRankEnd1 != 0) hash ^= RewardRankEnd1.GetHashCode();
      if (RewardTitle1 != 0) hash ^= RewardTitle1.GetHashCode();
      hash ^= reward2_.GetHashCode();
      hash ^= quantity2_.GetHashCode();
      if (RewardRankStart2 != 0) hash ^= RewardRankStart2.GetHashCode();
      if (RewardRankEnd2 != 0) hash ^= RewardRankEnd2.GetHashCode();
      if (RewardTitle2 != 0) hash ^= RewardTitle2.GetHashCode();
      hash ^= reward3_.GetHashCode();
      hash ^= quantity3_.GetHashCode();
      if (RewardRankStart3 != 0) hash ^= RewardRankStart3.GetHashCode();
      if (RewardRankEnd3 != 0) hash ^= RewardRankEnd3.GetHashCode();
      if (RewardTitle3 != 0) hash ^= RewardTitle3.GetHashCode();
      hash ^= reward4_.GetHashCode();
      hash ^= quantity4_.GetHashCode();
      if (RewardRankStart4 != 0) hash ^= RewardRankStart4.GetHashCode();
      if (RewardRankEnd4 != 0) hash ^= RewardRankEnd4.GetHashCode();
      if (RewardTitle4 != 0) hash ^= RewardTitle4.GetHashCode();
      hash ^= reward5_.GetHashCode();
      hash ^= quantity5_.GetHashCode();
      if (RewardRankStart5 != 0) hash ^= RewardRankStart5.GetHashCode();
      if (RewardRankEnd5 != 0) hash ^= RewardRankEnd5.GetHashCode();
      if (RewardTitle5 != 0) hash ^= RewardTitle5.GetHashCode();
      hash ^= reward6_.GetHashCode();
      hash ^= quantity6_.GetHashCode();
      if (RewardRankStart6 != 0) hash ^= RewardRankStart6.GetHashCode();
      if (RewardRankEnd6 != 0) hash ^= RewardRankEnd6.GetHashCode();
      if (RewardTitle6 != 0) hash ^= RewardTitle6.GetHashCode();
      hash ^= reward7_.GetHashCode();
      hash ^= quantity7_.GetHashCode();
      if (RewardRankStart7 != 0) hash ^= RewardRankStart7.GetHashCode();
      if (RewardRankEnd7 != 0) hash ^= RewardRankEnd7.GetHashCode();
      if (RewardTitle7 != 0) hash ^= RewardTitle7.GetHashCode();
      if (StringActivity != 0) hash ^= StringActivity.GetHashCode();
      if (StringStageTime != 0) hash ^= StringStageTime.GetHashCode();
      if (StringStage != 0) hash ^= StringStage.GetHashCode();
      if (StringLeaderboard != 0) hash ^= StringLeaderboard.GetHashCode();
      hash ^= historyLeaderboardVersion_.GetHashCode();
      // Unknown fields count toward the hash only when some have been kept, which matches the null
      // handling in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces a JSON-style text of the set fields for logs and debugging. Fields still at their
    /// default are left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Scalars are written only when non-zero, as a
    /// raw tag followed by a varint value; lists are handed their packed codec. Unknown fields are
    /// written last. The byte count must match CalculateSize, which callers use to size buffers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Example: Id = 300 writes tag byte 8 and then the varint bytes 0xAC 0x02, three bytes in
      // all, which is the 1 + 2 that CalculateSize counts.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Stage != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Stage);
      }
      if (OpenDay != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OpenDay);
      }
      // Each list writes its own tag and length through the packed codec, and an empty list adds
      // nothing to the output.
      missionIds_.WriteTo(output, _repeated_missionIds_codec);
      selfMissionQuantity_.WriteTo(output, _repeated_selfMissionQuantity_codec);
      rewardSelf1_.WriteTo(output, _repeated_rewardSelf1_codec);
      quantitySelf1_.WriteTo(output, _repeated_quantitySelf1_codec);
      // From field 8 on, every scalar follows the same shape: a tag, then WriteInt32, and only
      // when the value is non-zero.
      if (RewardSelfTitle1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RewardSelfTitle1);
      }
      rewardSelf2_.WriteTo(output, _repeated_rewardSelf2_codec);
      quantitySelf2_.WriteTo(output, _repeated_quantitySelf2_codec);
      if (RewardSelfTitle2 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RewardSelfTitle2);
      }
      rewardSelf3_.WriteTo(output, _repeated_rewardSelf3_codec);
      quantitySelf3_.WriteTo(output, _repeated_quantitySelf3_codec);
      if (RewardSelfTitle3 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(RewardSelfTitle3);
      }
      rewardSelf4_.WriteTo(output, _repeated_rewardSelf4_codec);
      quantitySelf4_.WriteTo(output, _repeated_quantitySelf4_codec);
      if (RewardSelfTitle4 != 0) {
        // The tag is passed as its already split varint bytes: 136 with the continuation bit, then
        // 1, which together encode 17×8. Every field numbered 16 or above is written with two such
        // bytes.
        output.WriteRawTag(136, 1);
        output.WriteInt32(RewardSelfTitle4);
      }
      rewardSelf5_.WriteTo(output, _repeated_rewardSelf5_codec);
      quantitySelf5_.WriteTo(output, _repeated_quantitySelf5_codec);
      if (RewardSelfTitle5 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(RewardSelfTitle5);
      }
      reward1_.WriteTo(output, _repeated_reward1_codec);
      quantity1_.WriteTo(output, _repeated_quantity1_codec);
      if (RewardRankStart1 != 0) {
        // Tag 184 for field 23 is written as the bytes 184 and 1. The pair is not a literal copy
        // of the tag value, because the second byte holds the bits above the first seven.
        output.WriteRawTag(184, 1);
        output.WriteInt32(RewardRankStart1);
      }
      if (RewardRankEnd1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(RewardRankEnd1);
      }
      if (RewardTitle1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(RewardTitle1);
      }
      reward2_.WriteTo(output, _repeated_reward2_codec);
      quantity2_.WriteTo(output, _repeated_quantity2_codec);
      if (RewardRankStart2 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(RewardRankStart2);
      }
      if (RewardRankEnd2 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(RewardRankEnd2);
      }
      if (RewardTitle2 != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(RewardTitle2);
      }
      reward3_.WriteTo(output, _repeated_reward3_codec);
      quantity3_.WriteTo(output, _repeated_quantity3_codec);
      if (RewardRankStart3 != 0) {
        // Field 33's tag 264 becomes the bytes 136 and 2 here, which is why the first byte repeats
        // values already used for lower fields.
        output.WriteRawTag(136, 2);
        output.WriteInt32(RewardRankStart3);
      }
      if (RewardRankEnd3 != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(RewardRankEnd3);
      }
      if (RewardTitle3 != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(RewardTitle3);
      }
      reward4_.WriteTo(output, _repeated_reward4_codec);
      quantity4_.WriteTo(output, _repeated_quantity4_codec);
      if (RewardRankStart4 != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(RewardRankStart4);
      }
      if (RewardRankEnd4 != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(RewardRankEnd4);
      }
      if (RewardTitle4 != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(RewardTitle4);
      }
      reward5_.WriteTo(output, _repeated_reward5_codec);
      quantity5_.WriteTo(output, _repeated_quantity5_codec);
      if (RewardRankStart5 != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(RewardRankStart5);
      }
      if (RewardRankEnd5 != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(RewardRankEnd5);
      }
      if (RewardTitle5 != 0) {
        output.WriteRawTag(232, 2);
        output.WriteInt32(RewardTitle5);
      }
      reward6_.WriteTo(output, _repeated_reward6_codec);
      quantity6_.WriteTo(output, _repeated_quantity6_codec);
      if (RewardRankStart6 != 0) {
        // Field 48's tag 384 becomes the bytes 128 and 3.
        output.WriteRawTag(128, 3);
        output.WriteInt32(RewardRankStart6);
      }
      if (RewardRankEnd6 != 0) {
        output.WriteRawTag(136, 3);
        output.WriteInt32(RewardRankEnd6);
      }
      if (RewardTitle6 != 0) {
        output.WriteRawTag(144, 3);
        output.WriteInt32(RewardTitle6);
      }
      reward7_.WriteTo(output, _repeated_reward7_codec);
      quantity7_.WriteTo(output, _repeated_quantity7_codec);
      if (RewardRankStart7 != 0) {
        output.WriteRawTag(168, 3);
        output.WriteInt32(RewardRankStart7);
      }
      if (RewardRankEnd7 != 0) {
        output.WriteRawTag(176, 3);
        output.WriteInt32(RewardRankEnd7);
      }
      if (RewardTitle7 != 0) {
        output.WriteRawTag(184, 3);
        output.WriteInt32(RewardTitle7);
      }
      // The four String* scalars use fields 57 to 60, written as the tag byte pairs 200/3, 208/3,
      // 216/3 and 224/3.
      if (StringActivity != 0) {
        output.WriteRawTag(200, 3);
        output.WriteInt32(StringActivity);
      }
      if (StringStageTime != 0) {
        output.WriteRawTag(208, 3);
        output.WriteInt32(StringStageTime);
      }
      if (StringStage != 0) {
        output.WriteRawTag(216, 3);
        output.WriteInt32(StringStage);
      }
      if (StringLeaderboard != 0) {
        output.WriteRawTag(224, 3);
        output.WriteInt32(StringLeaderboard);
      }
      // The version list goes last among the known fields, using tag 490 (61) in packed form.
      historyLeaderboardVersion_.WriteTo(output, _repeated_historyLeaderboardVersion_codec);
      // Preserved unknown bytes are written after every known field, so a parse-then-write keeps
      // them but places them at the end.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Adds up, for every field WriteTo would emit, the tag length plus the encoded value length,
    /// so that the total equals WriteTo's output exactly. Any field added to or removed from one
    /// method has to be handled the same way in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, since fields 1 to 15 have one-byte tags. ComputeInt32Size gives 1
        // to 5 bytes for non-negative values and 10 for negative ones.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Stage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stage);
      }
      if (OpenDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenDay);
      }
      // For a packed list, this counts the tag, the length prefix and the values. For example,
      // MissionIds = [1, 300] gives 1 + 1 + (1 + 2) = 5, and an empty list gives 0.
      size += missionIds_.CalculateSize(_repeated_missionIds_codec);
      size += selfMissionQuantity_.CalculateSize(_repeated_selfMissionQuantity_codec);
      size += rewardSelf1_.CalculateSize(_repeated_rewardSelf1_codec);
      size += quantitySelf1_.CalculateSize(_repeated_quantitySelf1_codec);
      if (RewardSelfTitle1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardSelfTitle1);
      }
      size += rewardSelf2_.CalculateSize(_repeated_rewardSelf2_codec);
      size += quantitySelf2_.CalculateSize(_repeated_quantitySelf2_codec);
      if (RewardSelfTitle2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardSelfTitle2);
      }
      size += rewardSelf3_.CalculateSize(_repeated_rewardSelf3_codec);
      size += quantitySelf3_.CalculateSize(_repeated_quantitySelf3_codec);
      if (RewardSelfTitle3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardSelfTitle3);
      }
      size += rewardSelf4_.CalculateSize(_repeated_rewardSelf4_codec);
      size += quantitySelf4_.CalculateSize(_repeated_quantitySelf4_codec);
      if (RewardSelfTitle4 != 0) {
        // Field 17 and every field after it need 2 tag bytes, matching the two-byte WriteRawTag
        // calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardSelfTitle4);
      }
      size += rewardSelf5_.CalculateSize(_repeated_rewardSelf5_codec);
      size += quantitySelf5_.CalculateSize(_repeated_quantitySelf5_codec);
      if (RewardSelfTitle5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardSelfTitle5);
      }
      size += reward1_.CalculateSize(_repeated_reward1_codec);
      size += quantity1_.CalculateSize(_repeated_quantity1_codec);
      if (RewardRankStart1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart1);
      }
      if (RewardRankEnd1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd1);
      }
      if (RewardTitle1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle1);
      }
      size += reward2_.CalculateSize(_repeated_reward2_codec);
      size += quantity2_.CalculateSize(_repeated_quantity2_codec);
      if (RewardRankStart2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart2);
      }
      if (RewardRankEnd2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd2);
      }
      if (RewardTitle2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle2);
      }
      size += reward3_.CalculateSize(_repeated_reward3_codec);
      size += quantity3_.CalculateSize(_repeated_quantity3_codec);
      if (RewardRankStart3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart3);
      }
      if (RewardRankEnd3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd3);
      }
      if (RewardTitle3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle3);
      }
      size += reward4_.CalculateSize(_repeated_reward4_codec);
      size += quantity4_.CalculateSize(_repeated_quantity4_codec);
      if (RewardRankStart4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart4);
      }
      if (RewardRankEnd4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd4);
      }
      if (RewardTitle4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle4);
      }
      size += reward5_.CalculateSize(_repeated_reward5_codec);
      size += quantity5_.CalculateSize(_repeated_quantity5_codec);
      if (RewardRankStart5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart5);
      }
      if (RewardRankEnd5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd5);
      }
      if (RewardTitle5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle5);
      }
      size += reward6_.CalculateSize(_repeated_reward6_codec);
      size += quantity6_.CalculateSize(_repeated_quantity6_codec);
      if (RewardRankStart6 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart6);
      }
      if (RewardRankEnd6 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd6);
      }
      if (RewardTitle6 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle6);
      }
      size += reward7_.CalculateSize(_repeated_reward7_codec);
      size += quantity7_.CalculateSize(_repeated_quantity7_codec);
      if (RewardRankStart7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankStart7);
      }
      if (RewardRankEnd7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardRankEnd7);
      }
      if (RewardTitle7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardTitle7);
      }
      if (StringActivity != 0) {
        // The String* fields follow the same rule: 2 tag bytes plus the varint size, and only when
        // the value is non-zero.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StringActivity);
      }
      if (StringStageTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StringStageTime);
      }
      if (StringStage != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StringStage);
      }
      if (StringLeaderboard != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StringLeaderboard);
      }
      // The last known field is sized in the same packed form used for writing.
      size += historyLeaderboardVersion_.CalculateSize(_repeated_historyLeaderboardVersion_codec);
      // Unknown fields add their own encoded size only when present, just as WriteTo emits them
      // only when the set is non-null.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one. Non-zero scalars from other overwrite the ones here,
    /// zero scalars leave this message unchanged, and lists are appended rather than replaced. This
    /// is the same outcome as parsing this message's bytes followed by other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    void pb::IMessage<AllFighting>.MergeFrom(AllFighting other) {
      // A null source makes the merge do nothing, with no exception thrown.
      if (other == null) {
        return;
      }
      // Example: this.Id = 3 and other.Id = 0 leaves Id at 3, while other.Id = 9 sets it to 9. A
      // merge can never reset a scalar back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Stage != 0) {
        Stage = other.Stage;
      }
      if (other.OpenDay != 0) {
        OpenDay = other.OpenDay;
      }
      // Add appends every element of other's list, keeping duplicates and order. For example,
      // [1,2] merged with [2] gives [1,2,2].
      missionIds_.Add(other.missionIds_);
      selfMissionQuantity_.Add(other.selfMissionQuantity_);
      rewardSelf1_.Add(other.rewardSelf1_);
      quantitySelf1_.Add(other.quantitySelf1_);
      if (other.RewardSelfTitle1 != 0) {
        RewardSelfTitle1 = other.RewardSelfTitle1;
      }
      rewardSelf2_.Add(other.rewardSelf2_);
      quantitySelf2_.Add(other.quantitySelf2_);
      if (other.RewardSelfTitle2 != 0) {
        RewardSelfTitle2 = other.RewardSelfTitle2;
      }
      rewardSelf3_.Add(other.rewardSelf3_);
      quantitySelf3_.Add(other.quantitySelf3_);
      if (other.RewardSelfTitle3 != 0) {
        RewardSelfTitle3 = other.RewardSelfTitle3;
      }
      rewardSelf4_.Add(other.rewardSelf4_);
      quantitySelf4_.Add(other.quantitySelf4_);
      if (other.RewardSelfTitle4 != 0) {
        RewardSelfTitle4 = other.RewardSelfTitle4;
      }
      rewardSelf5_.Add(other.rewardSelf5_);
      quantitySelf5_.Add(other.quantitySelf5_);
      if (other.RewardSelfTitle5 != 0) {
        RewardSelfTitle5 = other.RewardSelfTitle5;
      }
      reward1_.Add(other.reward1_);
      quantity1_.Add(other.quantity1_);
      if (other.RewardRankStart1 != 0) {
        RewardRankStart1 = other.RewardRankStart1;
      }
      if (other.RewardRankEnd1 != 0) {
        RewardRankEnd1 = other.RewardRankEnd1;
      }
      if (other.RewardTitle1 != 0) {
        RewardTitle1 = other.RewardTitle1;
      }
      reward2_.Add(other.reward2_);
      quantity2_.Add(other.quantity2_);
      if (other.RewardRankStart2 != 0) {
        RewardRankStart2 = other.RewardRankStart2;
      }
      if (other.RewardRankEnd2 != 0) {
        RewardRankEnd2 = other.RewardRankEnd2;
      }
      if (other.RewardTitle2 != 0) {
        RewardTitle2 = other.RewardTitle2;
      }
      reward3_.Add(other.reward3_);
      quantity3_.Add(other.quantity3_);
      if (other.RewardRankStart3 != 0) {
        RewardRankStart3 = other.RewardRankStart3;
      }
      if (other.RewardRankEnd3 != 0) {
        RewardRankEnd3 = other.RewardRankEnd3;
      }
      if (other.RewardTitle3 != 0) {
        RewardTitle3 = other.RewardTitle3;
      }
      reward4_.Add(other.reward4_);
      quantity4_.Add(other.quantity4_);
      if (other.RewardRankStart4 != 0) {
        RewardRankStart4 = other.RewardRankStart4;
      }
      if (other.RewardRankEnd4 != 0) {
        RewardRankEnd4 = other.RewardRankEnd4;
      }
      if (other.RewardTitle4 != 0) {
        RewardTitle4 = other.RewardTitle4;
      }
      reward5_.Add(other.reward5_);
      quantity5_.Add(other.quantity5_);
      if (other.RewardRankStart5 != 0) {
        RewardRankStart5 = other.RewardRankStart5;
      }
      if (other.RewardRankEnd5 != 0) {
        RewardRankEnd5 = other.RewardRankEnd5;
      }
      if (other.RewardTitle5 != 0) {
        RewardTitle5 = other.RewardTitle5;
      }
      reward6_.Add(other.reward6_);
      quantity6_.Add(other.quantity6_);
      if (other.RewardRankStart6 != 0) {
        RewardRankStart6 = other.RewardRankStart6;
      }
      if (other.RewardRankEnd6 != 0) {
        RewardRankEnd6 = other.RewardRankEnd6;
      }
      if (other.RewardTitle6 != 0) {
        RewardTitle6 = other.RewardTitle6;
      }
      reward7_.Add(other.reward7_);
      quantity7_.Add(other.quantity7_);
      if (other.RewardRankStart7 != 0) {
        RewardRankStart7 = other.RewardRankStart7;
      }
      if (other.RewardRankEnd7 != 0) {
        RewardRankEnd7 = other.RewardRankEnd7;
      }
      if (other.RewardTitle7 != 0) {
        RewardTitle7 = other.RewardTitle7;
      }
      if (other.StringActivity != 0) {
        StringActivity = other.StringActivity;
      }
      if (other.StringStageTime != 0) {
        StringStageTime = other.StringStageTime;
      }
      if (other.StringStage != 0) {
        StringStage = other.StringStage;
      }
      if (other.StringLeaderboard != 0) {
        StringLeaderboard = other.StringLeaderboard;
      }
      historyLeaderboardVersion_.Add(other.historyLeaderboardVersion_);
      // Unknown fields from both messages are combined into one set. The result is stored back
      // because the current set may have been null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the input reports 0, which marks the end of the stream or of the enclosing
    /// limit. Each tag selects a field. A scalar that appears more than once keeps its last value,
    /// and list entries accumulate on top of whatever the lists already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", "3.15.8")]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 only at the end of input, so the loop finishes after every field present
      // has been processed.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below, whether an unknown field number or a known number with an
          // unexpected wire type, is read in full into _unknownFields rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 8 is field 1 with wire type 0. Each scalar case reads one varint and calls the
          // property setter.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Stage = input.ReadInt32();
            break;
          }
          case 24: {
            OpenDay = input.ReadInt32();
            break;
          }
          // Both forms of field 4 are accepted. Tag 34 (wire type 2) carries a packed run of
          // values, and tag 32 (wire type 0) carries a single value. AddEntriesFrom reads
          // whichever form the tag indicates and appends to the list.
          case 34:
          case 32: {
            missionIds_.AddEntriesFrom(input, _repeated_missionIds_codec);
            break;
          }
          case 42:
          case 40: {
            selfMissionQuantity_.AddEntriesFrom(input, _repeated_selfMissionQuantity_codec);
            break;
          }
          case 50:
          case 48: {
            rewardSelf1_.AddEntriesFrom(input, _repeated_rewardSelf1_codec);
            break;
          }
          case 58:
          case 56: {
            quantitySelf1_.AddEntriesFrom(input, _repeated_quantitySelf1_codec);
            break;
          }
          case 64: {
            RewardSelfTitle1 = input.ReadInt32();
            break;
          }
          case 74:
          case 72: {
            rewardSelf2_.AddEntriesFrom(input, _repeated_rewardSelf2_codec);
            break;
          }
          case 82:
          case 80: {
            quantitySelf2_.AddEntriesFrom(input, _repeated_quantitySelf2_codec);
            break;
          }
          case 88: {
            RewardSelfTitle2 = input.ReadInt32();
            break;
          }
          case 98:
          case 96: {
            rewardSelf3_.AddEntriesFrom(input, _repeated_rewardSelf3_codec);
            break;
          }
          case 106:
          case 104: {
            quantitySelf3_.AddEntriesFrom(input, _repeated_quantitySelf3_codec);
            break;
          }
          case 112: {
            RewardSelfTitle3 = input.ReadInt32();
            break;
          }
          case 122:
          case 120: {
            rewardSelf4_.AddEntriesFrom(input, _repeated_rewardSelf4_codec);
            break;
          }
          case 130:
          case 128: {
            quantitySelf4_.AddEntriesFrom(input, _repeated_quantitySelf4_codec);
            break;
          }
          // On input the whole multi-byte tag arrives as one number, so field 17 appears here as
          // 136, not as the byte pair written by WriteTo.
          case 136: {
            RewardSelfTitle4 = input.ReadInt32();
            break;
          }
          case 146:
          case 144: {
            rewardSelf5_.AddEntriesFrom(input, _repeated_rewardSelf5_codec);
            break;
          }
          case 154:
          case 152: {
            quantitySelf5_.AddEntriesFrom(input, _repeated_quantitySelf5_codec);
            break;
          }
          case 160: {
            RewardSelfTitle5 = input.ReadInt32();
            break;
          }
          // From field 21 on, each list keeps the same pair of cases: the packed tag is the field
          // number × 8 + 2, and the single-value tag is that number minus 2.
          case 170:
          case 168: {
            reward1_.AddEntriesFrom(input, _repeated_reward1_codec);
            break;
          }
          case 178:
          case 176: {
            quantity1_.AddEntriesFrom(input, _repeated_quantity1_codec);
            break;
          }
          case 184: {
            RewardRankStart1 = input.ReadInt32();
            break;
          }
          case 192: {
            RewardRankEnd1 = input.ReadInt32();
            break;
          }
          case 200: {
            RewardTitle1 = input.ReadInt32();
            break;
          }
          case 210:
          case 208: {
            reward2_.AddEntriesFrom(input, _repeated_reward2_codec);
            break;
          }
          case 218:
          case 216: {
            quantity2_.AddEntriesFrom(input, _repeated_quantity2_codec);
            break;
          }
          case 224: {
            RewardRankStart2 = input.ReadInt32();
            break;
          }
          case 232: {
            RewardRankEnd2 = input.ReadInt32();
            break;
          }
          case 240: {
            RewardTitle2 = input.ReadInt32();
            break;
          }
          case 250:
          case 248: {
            reward3_.AddEntriesFrom(input, _repeated_reward3_codec);
            break;
          }
          case 258:
          case 256: {
            quantity3_.AddEntriesFrom(input, _repeated_quantity3_codec);
            break;
          }
          // Tag 264 is field 33 with wire type 0, the value WriteTo sent as the bytes 136 and 2.
          case 264: {
            RewardRankStart3 = input.ReadInt32();
            break;
          }
          case 272: {
            RewardRankEnd3 = input.ReadInt32();
            break;
          }
          case 280: {
            RewardTitle3 = input.ReadInt32();
            break;
          }
          case 290:
          case 288: {
            reward4_.AddEntriesFrom(input, _repeated_reward4_codec);
            break;
          }
          case 298:
          case 296: {
            quantity4_.AddEntriesFrom(input, _repeated_quantity4_codec);
            break;
          }
          case 304: {
            RewardRankStart4 = input.ReadInt32();
            break;
          }
          case 312: {
            RewardRankEnd4 = input.ReadInt32();
            break;
          }
          case 320: {
            RewardTitle4 = input.ReadInt32();
            break;
          }
          case 330:
          case 328: {
            reward5_.AddEntriesFrom(input, _repeated_reward5_codec);
            break;
          }
          case 338:
          case 336: {
            quantity5_.AddEntriesFrom(input, _repeated_quantity5_codec);
            break;
          }
          case 344: {
            RewardRankStart5 = input.ReadInt32();
            break;
          }
          case 352: {
            RewardRankEnd5 = input.ReadInt32();
            break;
          }
          case 360: {
            RewardTitle5 = input.ReadInt32();
            break;
          }
          case 370:
          case 368: {
            reward6_.AddEntriesFrom(input, _repeated_reward6_codec);
            break;
          }
          case 378:
          case 376: {
            quantity6_.AddEntriesFrom(input, _repeated_quantity6_codec);
            break;
          }
          // Tag 384 is field 48, the value WriteTo sent as the bytes 128 and 3.
          case 384: {
            RewardRankStart6 = input.ReadInt32();
            break;
          }
          case 392: {
            RewardRankEnd6 = input.ReadInt32();
            break;
          }
          case 400: {
            RewardTitle6 = input.ReadInt32();
            break;
          }
          case 410:
          case 408: {
            reward7_.AddEntriesFrom(input, _repeated_reward7_codec);
            break;
          }
          case 418:
          case 416: {
            quantity7_.AddEntriesFrom(input, _repeated_quantity7_codec);
            break;
          }
          case 424: {
            RewardRankStart7 = input.ReadInt32();
            break;
          }
          case 432: {
            RewardRankEnd7 = input.ReadInt32();
            break;
          }
          case 440: {
            RewardTitle7 = input.ReadInt32();
            break;
          }
          // Tags 456, 464, 472 and 480 are fields 57 to 60 (field number × 8), which fill the four
          // String* ints.
          case 456: {
            StringActivity = input.ReadInt32();
            break;
          }
          case 464: {
            StringStageTime = input.ReadInt32();
            break;
          }
          case 472: {
            StringStage = input.ReadInt32();
            break;
          }
          case 480: {
            StringLeaderboard = input.ReadInt32();
            break;
          }
          // Tags 490 and 488 are the packed and single-value forms of field 61. Values of either
          // form are appended to HistoryLeaderboardVersion.
          case 490:
          case 488: {
            historyLeaderboardVersion_.AddEntriesFrom(input, _repeated_historyLeaderboardVersion_codec);
            break;
          }
        }
      }
    }
  }
}
