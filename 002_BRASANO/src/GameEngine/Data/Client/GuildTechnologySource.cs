/*
 * Holds one guild technology record as a protobuf message with sixteen scalar fields (int, uint
 * and one string) and nine repeated int or uint lists, and can serialize, size, parse, merge,
 * deep-copy and compare it by value. Bytes come in through MergeFrom(CodedInputStream), which
 * decodes each tag and sends it to a property setter or to a list's AddEntriesFrom. Bytes go out
 * through WriteTo, whose byte count CalculateSize must match, and both skip any scalar still at
 * its zero or empty default. Nearly every member first asks the IFix wrapper manager whether a
 * patch is registered under that member's own id, and if so returns or acts through the patch
 * instead of its own body. Tags the switch does not know are kept in _unknownFields, so they
 * survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>
  /// 公会科技产生内容[GuildTechnologySource]
  /// </summary>
  public sealed class GuildTechnologySource : pb::IMessage<GuildTechnologySource>
      , pb::IDeepCloneable<GuildTechnologySource>
      {
    /// <summary>
    /// One parser is shared by all callers, but its factory lambda builds a new empty instance for
    /// each parse, so parsed messages never share the repeated lists declared below.
    /// </summary>
    private static readonly pb::MessageParser<GuildTechnologySource> _parser = new pb::MessageParser<GuildTechnologySource>(() => new GuildTechnologySource());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. WriteTo, CalculateSize and
    /// GetHashCode each test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared _parser unless a patch is registered for this getter, in which case the
    /// patch supplies the parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildTechnologySource> Parser { get { if ((global::IFix.WrappersManagerImpl.IsPatched(12155))) { return ((global::Google.Protobuf.MessageParser<GuildTechnologySource>)global::IFix.WrappersManagerImpl.GetPatch(12155).__Gen_Wrap_2201()); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is read from index 0 of the message types held by
      // GuildTechnologySourceReflection, so this getter relies on this message being first in that
      // list.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12156))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(12156).__Gen_Wrap_1736(); }
    return global::GameEngine.Data.Client.GuildTechnologySourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface form forwards to the static Descriptor, so when no patch is active
      // both routes return the same descriptor object.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12157))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(12157).__Gen_Wrap_1737(this); }
    return Descriptor; }
    }

    /// <summary>
    /// The parameterless constructor adds nothing to the field initialisers. A new instance has
    /// every scalar at 0, Icon at "" and every list empty, which is exactly the state WriteTo
    /// treats as having nothing to write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildTechnologySource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildTechnologySource(GuildTechnologySource other) : this() {
      // Scalars are copied by assignment, and the string can be too because .NET strings are
      // immutable.
      id_ = other.id_;
      label_ = other.label_;
      type_ = other.type_;
      position_ = other.position_;
      nameId_ = other.nameId_;
      technologyText_ = other.technologyText_;
      // Each repeated list is cloned rather than shared, so adding to the copy's ValueText leaves
      // the source's ValueText unchanged, and the reverse also holds.
      valueText_ = other.valueText_.Clone();
      valueVariable_ = other.valueVariable_.Clone();
      icon_ = other.icon_;
      number_ = other.number_;
      level_ = other.level_;
      expLimit_ = other.expLimit_;
      prepositionId_ = other.prepositionId_.Clone();
      status_ = other.status_.Clone();
      requestItem_ = other.requestItem_;
      requestItemcount_ = other.requestItemcount_;
      expCrit_ = other.expCrit_.Clone();
      getItemId_ = other.getItemId_.Clone();
      getItemCount_ = other.getItemCount_.Clone();
      researchItem_ = other.researchItem_.Clone();
      researchItemcount_ = other.researchItemcount_.Clone();
      researchCostTime_ = other.researchCostTime_;
      continueTime_ = other.continueTime_;
      cdTime_ = other.cdTime_;
      getSkillExp_ = other.getSkillExp_;
      // The unknown fields are cloned as well, so the copy writes back the same unrecognised data
      // as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// A deep clone through IDeepCloneable runs the copy constructor above unless a patch replaces
    /// it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    GuildTechnologySource pb::IDeepCloneable<GuildTechnologySource>.Clone() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12158))) { return (global::GameEngine.Data.Client.GuildTechnologySource)global::IFix.WrappersManagerImpl.GetPatch(12158).__Gen_Wrap_2202(this); }
    return new GuildTechnologySource(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Wire field 1, stored under tag 8: field number 1 shifted left by 3 bits, with wire type 0
    /// (varint) in the low bits.
    /// </summary>
    private int id_;
    /// <summary>
    /// id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      // As in every property of this message, the getter and setter first check for a patch
      // registered under their own id. When one exists, the patch handles the read or write and
      // the backing field is neither read nor changed here.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12159))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12159).__Gen_Wrap_34(this); }
    return id_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12160))) { global::IFix.WrappersManagerImpl.GetPatch(12160).__Gen_Wrap_8(this, value); return;
    }
    id_ = value; }
    }

    /// <summary>Field number for the "label" field.</summary>
    public const int LabelFieldNumber = 2;
    /// <summary>
    /// Field 2, written under tag 16 (2 × 8 + 0).
    /// </summary>
    private int label_;
    /// <summary>
    /// 系统标签
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Label {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12161))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12161).__Gen_Wrap_34(this); }
    return label_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12162))) { global::IFix.WrappersManagerImpl.GetPatch(12162).__Gen_Wrap_8(this, value); return;
    }
    label_ = value; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Field 3, written under tag 24 (3 × 8 + 0).
    /// </summary>
    private int type_;
    /// <summary>
    /// type
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12163))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12163).__Gen_Wrap_34(this); }
    return type_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12164))) { global::IFix.WrappersManagerImpl.GetPatch(12164).__Gen_Wrap_8(this, value); return;
    }
    type_ = value; }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    /// <summary>
    /// Field 4, written under tag 32 (4 × 8 + 0).
    /// </summary>
    private int position_;
    /// <summary>
    /// 所属
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12165))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12165).__Gen_Wrap_34(this); }
    return position_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12166))) { global::IFix.WrappersManagerImpl.GetPatch(12166).__Gen_Wrap_8(this, value); return;
    }
    position_ = value; }
    }

    /// <summary>Field number for the "nameId" field.</summary>
    public const int NameIdFieldNumber = 5;
    /// <summary>
    /// Field 5, written under tag 40 (5 × 8 + 0).
    /// </summary>
    private int nameId_;
    /// <summary>
    /// 名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NameId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12167))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12167).__Gen_Wrap_34(this); }
    return nameId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12168))) { global::IFix.WrappersManagerImpl.GetPatch(12168).__Gen_Wrap_8(this, value); return;
    }
    nameId_ = value; }
    }

    /// <summary>Field number for the "technologyText" field.</summary>
    public const int TechnologyTextFieldNumber = 6;
    /// <summary>
    /// Field 6, written under tag 48 (6 × 8 + 0).
    /// </summary>
    private int technologyText_;
    /// <summary>
    /// 科技说明
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechnologyText {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12169))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12169).__Gen_Wrap_34(this); }
    return technologyText_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12170))) { global::IFix.WrappersManagerImpl.GetPatch(12170).__Gen_Wrap_8(this, value); return;
    }
    technologyText_ = value; }
    }

    /// <summary>Field number for the "valueText" field.</summary>
    public const int ValueTextFieldNumber = 7;
    /// <summary>
    /// The codec tag 58 is field 7 with wire type 2 (7 × 8 + 2), so the list is written packed: one
    /// tag, then a byte length, then the varint elements. The 0 is the element default.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_valueText_codec
        = pb::FieldCodec.ForInt32(58, 0);
    /// <summary>
    /// The list object is created once and never replaced, since the field is readonly and
    /// ValueText has no setter. Callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> valueText_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ValueText {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12171))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12171).__Gen_Wrap_658(this); }
    return valueText_; }
    }

    /// <summary>Field number for the "valueVariable" field.</summary>
    public const int ValueVariableFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2 (8 × 8 + 2), so this list is also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_valueVariable_codec
        = pb::FieldCodec.ForInt32(66, 0);
    private readonly pbc::RepeatedField<int> valueVariable_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ValueVariable {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12172))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12172).__Gen_Wrap_658(this); }
    return valueVariable_; }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 9;
    /// <summary>
    /// Starting at "" rather than null lets the Icon.Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom run without a null test.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12173))) { return (string)global::IFix.WrappersManagerImpl.GetPatch(12173).__Gen_Wrap_0(this); }
    return icon_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12174))) { global::IFix.WrappersManagerImpl.GetPatch(12174).__Gen_Wrap_2(this, value); return;
    }
    // CheckNotNull throws ArgumentNullException when given null, so icon_ can never become null
    // through this setter. An empty string is accepted, but it is treated as "unset" and is not
    // written.
    icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 10;
    /// <summary>
    /// Field 10 is unsigned and written under tag 80 (10 × 8) with WriteUInt32, so it cannot hold
    /// negative values.
    /// </summary>
    private uint number_;
    /// <summary>
    /// 预设次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Number {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12175))) { return (uint)global::IFix.WrappersManagerImpl.GetPatch(12175).__Gen_Wrap_622(this); }
    return number_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12176))) { global::IFix.WrappersManagerImpl.GetPatch(12176).__Gen_Wrap_530(this, value); return;
    }
    number_ = value; }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 11;
    /// <summary>
    /// Field 11, unsigned, written under tag 88 (11 × 8).
    /// </summary>
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Level {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12177))) { return (uint)global::IFix.WrappersManagerImpl.GetPatch(12177).__Gen_Wrap_622(this); }
    return level_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12178))) { global::IFix.WrappersManagerImpl.GetPatch(12178).__Gen_Wrap_530(this, value); return;
    }
    level_ = value; }
    }

    /// <summary>Field number for the "expLimit" field.</summary>
    public const int ExpLimitFieldNumber = 12;
    /// <summary>
    /// Field 12, written under tag 96 (12 × 8).
    /// </summary>
    private int expLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpLimit {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12179))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12179).__Gen_Wrap_34(this); }
    return expLimit_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12180))) { global::IFix.WrappersManagerImpl.GetPatch(12180).__Gen_Wrap_8(this, value); return;
    }
    expLimit_ = value; }
    }

    /// <summary>Field number for the "prepositionId" field.</summary>
    public const int PrepositionIdFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 with wire type 2 (13 × 8 + 2). The elements are uint, so the codec
    /// writes them as unsigned varints in a packed run.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_prepositionId_codec
        = pb::FieldCodec.ForUInt32(106, 0u);
    private readonly pbc::RepeatedField<uint> prepositionId_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 前置依赖节点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> PrepositionId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12181))) { return (global::Google.Protobuf.Collections.RepeatedField<uint>)global::IFix.WrappersManagerImpl.GetPatch(12181).__Gen_Wrap_765(this); }
    return prepositionId_; }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 with wire type 2 (14 × 8 + 2), also a packed uint list.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_status_codec
        = pb::FieldCodec.ForUInt32(114, 0u);
    private readonly pbc::RepeatedField<uint> status_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Status {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12182))) { return (global::Google.Protobuf.Collections.RepeatedField<uint>)global::IFix.WrappersManagerImpl.GetPatch(12182).__Gen_Wrap_765(this); }
    return status_; }
    }

    /// <summary>Field number for the "requestItem" field.</summary>
    public const int RequestItemFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 120 (15 × 8). This is the highest field number whose varint tag still fits in
    /// one byte, because tags up to 127 take a single byte.
    /// </summary>
    private int requestItem_;
    /// <summary>
    /// 研究贡献值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RequestItem {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12183))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12183).__Gen_Wrap_34(this); }
    return requestItem_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12184))) { global::IFix.WrappersManagerImpl.GetPatch(12184).__Gen_Wrap_8(this, value); return;
    }
    requestItem_ = value; }
    }

    /// <summary>Field number for the "requestItemcount" field.</summary>
    public const int RequestItemcountFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag value 128, which needs two varint bytes (128 and then 1). That is why
    /// WriteTo writes WriteRawTag(128, 1) and CalculateSize adds 2 rather than 1 for this field and
    /// for every later scalar.
    /// </summary>
    private int requestItemcount_;
    /// <summary>
    /// 研究公会建设点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RequestItemcount {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12185))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12185).__Gen_Wrap_34(this); }
    return requestItemcount_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12186))) { global::IFix.WrappersManagerImpl.GetPatch(12186).__Gen_Wrap_8(this, value); return;
    }
    requestItemcount_ = value; }
    }

    /// <summary>Field number for the "expCrit" field.</summary>
    public const int ExpCritFieldNumber = 19;
    /// <summary>
    /// Tag 154 is field 19 with wire type 2 (19 × 8 + 2). Because 154 is above 127, the tag takes
    /// two bytes, and the list sizes it through the codec, which carries this tag.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_expCrit_codec
        = pb::FieldCodec.ForInt32(154, 0);
    private readonly pbc::RepeatedField<int> expCrit_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 额外提升
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ExpCrit {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12187))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12187).__Gen_Wrap_658(this); }
    return expCrit_; }
    }

    /// <summary>Field number for the "getItemId" field.</summary>
    public const int GetItemIdFieldNumber = 20;
    /// <summary>
    /// Tag 162 is field 20 with wire type 2 (20 × 8 + 2), a packed int list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getItemId_codec
        = pb::FieldCodec.ForInt32(162, 0);
    private readonly pbc::RepeatedField<int> getItemId_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 研究获得物品 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GetItemId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12188))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12188).__Gen_Wrap_658(this); }
    return getItemId_; }
    }

    /// <summary>Field number for the "getItemCount" field.</summary>
    public const int GetItemCountFieldNumber = 21;
    /// <summary>
    /// Tag 170 is field 21 with wire type 2 (21 × 8 + 2). This list's entries are compared, hashed,
    /// merged and copied by the same code paths as GetItemId.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getItemCount_codec
        = pb::FieldCodec.ForInt32(170, 0);
    private readonly pbc::RepeatedField<int> getItemCount_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 研究获得物品 数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GetItemCount {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12189))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12189).__Gen_Wrap_658(this); }
    return getItemCount_; }
    }

    /// <summary>Field number for the "researchItem" field.</summary>
    public const int ResearchItemFieldNumber = 22;
    /// <summary>
    /// Tag 178 is field 22 with wire type 2 (22 × 8 + 2), a packed int list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_researchItem_codec
        = pb::FieldCodec.ForInt32(178, 0);
    private readonly pbc::RepeatedField<int> researchItem_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 研究花费 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ResearchItem {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12190))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12190).__Gen_Wrap_658(this); }
    return researchItem_; }
    }

    /// <summary>Field number for the "researchItemcount" field.</summary>
    public const int ResearchItemcountFieldNumber = 23;
    /// <summary>
    /// Tag 186 is field 23 with wire type 2 (23 × 8 + 2), a packed int list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_researchItemcount_codec
        = pb::FieldCodec.ForInt32(186, 0);
    private readonly pbc::RepeatedField<int> researchItemcount_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 研究花费 数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ResearchItemcount {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12191))) { return (global::Google.Protobuf.Collections.RepeatedField<int>)global::IFix.WrappersManagerImpl.GetPatch(12191).__Gen_Wrap_658(this); }
    return researchItemcount_; }
    }

    /// <summary>Field number for the "researchCostTime" field.</summary>
    public const int ResearchCostTimeFieldNumber = 24;
    /// <summary>
    /// Field 24 gives tag 192 (24 × 8), written as the two bytes 192 and 1.
    /// </summary>
    private int researchCostTime_;
    /// <summary>
    /// 研究时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResearchCostTime {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12192))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12192).__Gen_Wrap_34(this); }
    return researchCostTime_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12193))) { global::IFix.WrappersManagerImpl.GetPatch(12193).__Gen_Wrap_8(this, value); return;
    }
    researchCostTime_ = value; }
    }

    /// <summary>Field number for the "continueTime" field.</summary>
    public const int ContinueTimeFieldNumber = 25;
    /// <summary>
    /// Field 25 gives tag 200 (25 × 8), written as the two bytes 200 and 1.
    /// </summary>
    private int continueTime_;
    /// <summary>
    /// 持续时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinueTime {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12194))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12194).__Gen_Wrap_34(this); }
    return continueTime_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12195))) { global::IFix.WrappersManagerImpl.GetPatch(12195).__Gen_Wrap_8(this, value); return;
    }
    continueTime_ = value; }
    }

    /// <summary>Field number for the "cdTime" field.</summary>
    public const int CdTimeFieldNumber = 26;
    /// <summary>
    /// Field 26 gives tag 208 (26 × 8), written as the two bytes 208 and 1.
    /// </summary>
    private int cdTime_;
    /// <summary>
    /// 冷却时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CdTime {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12196))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12196).__Gen_Wrap_34(this); }
    return cdTime_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12197))) { global::IFix.WrappersManagerImpl.GetPatch(12197).__Gen_Wrap_8(this, value); return;
    }
    cdTime_ = value; }
    }

    /// <summary>Field number for the "getSkillExp" field.</summary>
    public const int GetSkillExpFieldNumber = 28;
    /// <summary>
    /// Field 28 gives tag 224 (28 × 8), written as the two bytes 224 and 1.
    /// </summary>
    private int getSkillExp_;
    /// <summary>
    /// 研究完成获得对应技能经验值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetSkillExp {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(12198))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12198).__Gen_Wrap_34(this); }
    return getSkillExp_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(12199))) { global::IFix.WrappersManagerImpl.GetPatch(12199).__Gen_Wrap_8(this, value); return;
    }
    getSkillExp_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12200))) { return ((bool)global::IFix.WrappersManagerImpl.GetPatch(12200).__Gen_Wrap_20(this, other)); }
    // The "as" cast turns any argument that is not a GuildTechnologySource into null, which the
    // typed Equals below answers with false.
    return ((global::System.IEquatable<GuildTechnologySource>)this).Equals(other as GuildTechnologySource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<GuildTechnologySource>.Equals(GuildTechnologySource other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12201))) { return ((bool)global::IFix.WrappersManagerImpl.GetPatch(12201).__Gen_Wrap_20(this, other)); }
    // A null argument is never equal, and the same reference is always equal without comparing any
    // fields.
    if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false. Scalars
      // compare by value, so a field left at its default equals one explicitly set to 0.
      if (Id != other.Id) return false;
      if (Label != other.Label) return false;
      if (Type != other.Type) return false;
      if (Position != other.Position) return false;
      if (NameId != other.NameId) return false;
      if (TechnologyText != other.TechnologyText) return false;
      // RepeatedField equality compares count and then elements in order. So [1, 2] equals [1, 2]
      // but not [2, 1], and duplicates matter.
      if(!valueText_.Equals(other.valueText_)) return false;
      if(!valueVariable_.Equals(other.valueVariable_)) return false;
      // String != on Icon is ordinal value comparison, not reference comparison.
      if (Icon != other.Icon) return false;
      if (Number != other.Number) return false;
      if (Level != other.Level) return false;
      if (ExpLimit != other.ExpLimit) return false;
      if(!prepositionId_.Equals(other.prepositionId_)) return false;
      if(!status_.Equals(other.status_)) return false;
      if (RequestItem != other.RequestItem) return false;
      if (RequestItemcount != other.RequestItemcount) return false;
      if(!expCrit_.Equals(other.expCrit_)) return false;
      if(!getItemId_.Equals(other.getItemId_)) return false;
      if(!getItemCount_.Equals(other.getItemCount_)) return false;
      if(!researchItem_.Equals(other.researchItem_)) return false;
      if(!researchItemcount_.Equals(other.researchItemcount_)) return false;
      if (ResearchCostTime != other.ResearchCostTime) return false;
      if (ContinueTime != other.ContinueTime) return false;
      if (CdTime != other.CdTime) return false;
      if (GetSkillExp != other.GetSkillExp) return false;
      // The static object.Equals returns true when both unknown sets are null, false when only one
      // is null, and otherwise defers to the sets' own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12202))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12202).__Gen_Wrap_34(this); }
    // The hash starts at 1 and XORs in the hash of each scalar only when it is non-default,
    // matching Equals, which treats a default field and an explicitly zeroed one as the same. For
    // example, with Id = 3 and every other scalar at default, the scalars give 1 ^ 3 = 2 before
    // the list hashes are mixed in, because Int32.GetHashCode returns the value itself.
    int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Label != 0) hash ^= Label.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (NameId != 0) hash ^= NameId.GetHashCode();
      if (TechnologyText != 0) hash ^= TechnologyText.GetHashCode();
      // Repeated lists are mixed in unconditionally, even when empty, so the hash changes whenever
      // their contents or order change.
      hash ^= valueText_.GetHashCode();
      hash ^= valueVariable_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (ExpLimit != 0) hash ^= ExpLimit.GetHashCode();
      hash ^= prepositionId_.GetHashCode();
      hash ^= status_.GetHashCode();
      if (RequestItem != 0) hash ^= RequestItem.GetHashCode();
      if (RequestItemcount != 0) hash ^= RequestItemcount.GetHashCode();
      hash ^= expCrit_.GetHashCode();
      hash ^= getItemId_.GetHashCode();
      hash ^= getItemCount_.GetHashCode();
      hash ^= researchItem_.GetHashCode();
      hash ^= researchItemcount_.GetHashCode();
      if (ResearchCostTime != 0) hash ^= ResearchCostTime.GetHashCode();
      if (ContinueTime != 0) hash ^= ContinueTime.GetHashCode();
      if (CdTime != 0) hash ^= CdTime.GetHashCode();
      if (GetSkillExp != 0) hash ^= GetSkillExp.GetHashCode();
      // Unknown fields affect the hash only when some have been kept, which mirrors the null
      // handling in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12203))) { return (string)global::IFix.WrappersManagerImpl.GetPatch(12203).__Gen_Wrap_0(this); }
    // Unless patched, returns the JSON diagnostic form of the message, which shows its field
    // values rather than the type name.
    return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12204))) { global::IFix.WrappersManagerImpl.GetPatch(12204).__Gen_Wrap_2(this, output); return; }
    // For example, Id = 5 writes the tag byte 8 and then the varint byte 5, two bytes in all.
    if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Label != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Label);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Type);
      }
      if (Position != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Position);
      }
      if (NameId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(NameId);
      }
      if (TechnologyText != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TechnologyText);
      }
      // An empty list writes nothing. A non-empty one is written packed, because each codec's tag
      // carries wire type 2.
      valueText_.WriteTo(output, _repeated_valueText_codec);
      valueVariable_.WriteTo(output, _repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Icon);
      }
      if (Number != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Number);
      }
      if (Level != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Level);
      }
      if (ExpLimit != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ExpLimit);
      }
      prepositionId_.WriteTo(output, _repeated_prepositionId_codec);
      status_.WriteTo(output, _repeated_status_codec);
      if (RequestItem != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(RequestItem);
      }
      if (RequestItemcount != 0) {
        // These two tag bytes must stay in step with the 2 that CalculateSize adds for this field.
        // Otherwise a buffer sized from CalculateSize would not match what is written.
        output.WriteRawTag(128, 1);
        output.WriteInt32(RequestItemcount);
      }
      expCrit_.WriteTo(output, _repeated_expCrit_codec);
      getItemId_.WriteTo(output, _repeated_getItemId_codec);
      getItemCount_.WriteTo(output, _repeated_getItemCount_codec);
      researchItem_.WriteTo(output, _repeated_researchItem_codec);
      researchItemcount_.WriteTo(output, _repeated_researchItemcount_codec);
      if (ResearchCostTime != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ResearchCostTime);
      }
      if (ContinueTime != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ContinueTime);
      }
      if (CdTime != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(CdTime);
      }
      if (GetSkillExp != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(GetSkillExp);
      }
      // Kept unknown fields are written after all known fields, so a parsed message that is
      // re-serialized still carries them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12205))) { return (int)global::IFix.WrappersManagerImpl.GetPatch(12205).__Gen_Wrap_34(this); }
    int size = 0;
      if (Id != 0) {
        // For example, Id = 300 needs two 7-bit groups, so this adds 1 + 2 = 3. A negative int32
        // is encoded as 10 bytes, so Id = -1 would add 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Label != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Label);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (NameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NameId);
      }
      if (TechnologyText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechnologyText);
      }
      // The list computes its own packed size: for a non-empty list, its tag, the length prefix
      // and each element's varint; for an empty list, 0.
      size += valueText_.CalculateSize(_repeated_valueText_codec);
      size += valueVariable_.CalculateSize(_repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        // ComputeStringSize covers the UTF-8 byte length plus its length prefix. For example, a
        // 4-byte icon string adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Number);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (ExpLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpLimit);
      }
      size += prepositionId_.CalculateSize(_repeated_prepositionId_codec);
      size += status_.CalculateSize(_repeated_status_codec);
      if (RequestItem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestItem);
      }
      if (RequestItemcount != 0) {
        // The 2 is the two-byte tag that field numbers 16 and above need. The later scalars from
        // ResearchCostTime onward add 2 for the same reason.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RequestItemcount);
      }
      size += expCrit_.CalculateSize(_repeated_expCrit_codec);
      size += getItemId_.CalculateSize(_repeated_getItemId_codec);
      size += getItemCount_.CalculateSize(_repeated_getItemCount_codec);
      size += researchItem_.CalculateSize(_repeated_researchItem_codec);
      size += researchItemcount_.CalculateSize(_repeated_researchItemcount_codec);
      if (ResearchCostTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResearchCostTime);
      }
      if (ContinueTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ContinueTime);
      }
      if (CdTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CdTime);
      }
      if (GetSkillExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GetSkillExp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<GuildTechnologySource>.MergeFrom(GuildTechnologySource other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12206))) { global::IFix.WrappersManagerImpl.GetPatch(12206).__Gen_Wrap_2(this, other); return; }
    if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Label != 0) {
        Label = other.Label;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.NameId != 0) {
        NameId = other.NameId;
      }
      if (other.TechnologyText != 0) {
        TechnologyText = other.TechnologyText;
      }
      // Repeated lists are appended rather than replaced, and duplicates are kept. For example, a
      // ValueText of [1, 2] merged with [3] becomes [1, 2, 3], and merging the same source twice
      // doubles its entries.
      valueText_.Add(other.valueText_);
      valueVariable_.Add(other.valueVariable_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.ExpLimit != 0) {
        ExpLimit = other.ExpLimit;
      }
      prepositionId_.Add(other.prepositionId_);
      status_.Add(other.status_);
      if (other.RequestItem != 0) {
        RequestItem = other.RequestItem;
      }
      if (other.RequestItemcount != 0) {
        RequestItemcount = other.RequestItemcount;
      }
      expCrit_.Add(other.expCrit_);
      getItemId_.Add(other.getItemId_);
      getItemCount_.Add(other.getItemCount_);
      researchItem_.Add(other.researchItem_);
      researchItemcount_.Add(other.researchItemcount_);
      if (other.ResearchCostTime != 0) {
        ResearchCostTime = other.ResearchCostTime;
      }
      if (other.ContinueTime != 0) {
        ContinueTime = other.ContinueTime;
      }
      if (other.CdTime != 0) {
        CdTime = other.CdTime;
      }
      if (other.GetSkillExp != 0) {
        GetSkillExp = other.GetSkillExp;
      }
      // Unknown fields from the source are combined with this message's own, so data from both
      // survives the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(12207))) { global::IFix.WrappersManagerImpl.GetPatch(12207).__Gen_Wrap_2(this, input); return; }
    uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields rather than skipped, so it can
            // be written back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Label = input.ReadInt32();
            break;
          }
          case 24: {
            Type = input.ReadInt32();
            break;
          }
          case 32: {
            Position = input.ReadInt32();
            break;
          }
          case 40: {
            NameId = input.ReadInt32();
            break;
          }
          case 48: {
            TechnologyText = input.ReadInt32();
            break;
          }
          // Both the packed form of field 7 (58, wire type 2) and the single-element form (56,
          // wire type 0) are accepted. AddEntriesFrom reads a whole packed run or one element,
          // depending on which tag arrived.
          case 58:
          case 56: {
            valueText_.AddEntriesFrom(input, _repeated_valueText_codec);
            break;
          }
          case 66:
          case 64: {
            valueVariable_.AddEntriesFrom(input, _repeated_valueVariable_codec);
            break;
          }
          case 74: {
            Icon = input.ReadString();
            break;
          }
          case 80: {
            Number = input.ReadUInt32();
            break;
          }
          case 88: {
            Level = input.ReadUInt32();
            break;
          }
          case 96: {
            ExpLimit = input.ReadInt32();
            break;
          }
          // Field 13 accepts both the packed tag 106 and the single-element tag 104, and elements
          // are read as unsigned values.
          case 106:
          case 104: {
            prepositionId_.AddEntriesFrom(input, _repeated_prepositionId_codec);
            break;
          }
          case 114:
          case 112: {
            status_.AddEntriesFrom(input, _repeated_status_codec);
            break;
          }
          case 120: {
            RequestItem = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128 and 1 arrive here as the
          // single value 128.
          case 128: {
            RequestItemcount = input.ReadInt32();
            break;
          }
          // Field 19 accepts both 154 (packed) and 152 (single element). Both are two-byte tags on
          // the wire but arrive as one decoded value.
          case 154:
          case 152: {
            expCrit_.AddEntriesFrom(input, _repeated_expCrit_codec);
            break;
          }
          case 162:
          case 160: {
            getItemId_.AddEntriesFrom(input, _repeated_getItemId_codec);
            break;
          }
          case 170:
          case 168: {
            getItemCount_.AddEntriesFrom(input, _repeated_getItemCount_codec);
            break;
          }
          case 178:
          case 176: {
            researchItem_.AddEntriesFrom(input, _repeated_researchItem_codec);
            break;
          }
          case 186:
          case 184: {
            researchItemcount_.AddEntriesFrom(input, _repeated_researchItemcount_codec);
            break;
          }
          // The two-byte tags 192/1, 200/1, 208/1 and 224/1 arrive decoded as 192, 200, 208 and
          // 224, matching the values written by WriteTo.
          case 192: {
            ResearchCostTime = input.ReadInt32();
            break;
          }
          case 200: {
            ContinueTime = input.ReadInt32();
            break;
          }
          case 208: {
            CdTime = input.ReadInt32();
            break;
          }
          case 224: {
            GetSkillExp = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, which is reference equality. It bypasses the field-by-field comparison,
    /// so two separate copies with identical content return false here.
    /// </summary>
    public bool BaseEquals(object obj) {
     return base.Equals(obj);
    }

    /// <summary>
    /// Calls object.GetHashCode, an identity hash. Two equal copies will usually give different
    /// values here, unlike GetHashCode above.
    /// </summary>
    public int BaseGetHashCode() {
     return base.GetHashCode();
    }

    /// <summary>
    /// Calls object.ToString, which returns the type's full name instead of the JSON text produced
    /// by ToString above.
    /// </summary>
    public string BaseToString() {
     return base.ToString();
    }
  }

}

#endregion Designer generated code
