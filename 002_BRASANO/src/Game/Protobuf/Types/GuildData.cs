/*
 * Two protocol buffer message types carry guild data: one holds a list of unsigned milestone ids
 * beside a list of signed amounts, the other a nested simple guild record, a list of member
 * records and a city count. Each type writes its wire bytes in WriteTo, sizes them in
 * CalculateSize with the same field order and tags, and reads them back in the stream MergeFrom.
 * The stream MergeFrom keeps unrecognised fields so that a later WriteTo emits them again. Most
 * members first ask IFix.WrappersManagerImpl.IsPatched with their own numeric id and, when that is
 * true, return what the object from GetPatch produces instead of running the body below. Parsing
 * goes through the static Parser, whose factory creates an empty instance for the stream MergeFrom
 * to fill, and descriptors come from M2CGuildDataReflection by fixed index.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// Wire message with two repeated fields: field 1 holds unsigned ids and field 2 holds signed
  /// amounts. Both are written packed, so each list goes out as one length-delimited block; for
  /// example, ids [3, 7] become tag 10, length 2, then the bytes 3 and 7.
  /// </summary>
  public sealed class M2CGuildMilestone : pb::IMessage<M2CGuildMilestone>, pb::IMessage, global::System.IEquatable<M2CGuildMilestone>, pb::IDeepCloneable<M2CGuildMilestone> {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognise. It stays null
    /// until one is seen, and WriteTo, CalculateSize, Equals and GetHashCode all take it into
    /// account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CGuildMilestone> Parser { get {
    // When a patch is registered for id 29098, the patch's result is returned instead of the
    // static _parser. Each later member repeats this check with its own id, and a matching patch
    // skips the whole body beneath it.
    if (IFix.WrappersManagerImpl.IsPatched(29098)) {
    return IFix.WrappersManagerImpl.GetPatch(29098).__Gen_Wrap_3957();
    }
    return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get {
    if (IFix.WrappersManagerImpl.IsPatched(29099)) {
    return IFix.WrappersManagerImpl.GetPatch(29099).__Gen_Wrap_1736();
    }
    // Index 24 must match this message's position in the reflection descriptor's message list; a
    // wrong index would hand back another message's schema.
    return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[24]; } }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor{ get {
    if (IFix.WrappersManagerImpl.IsPatched(29100)) {
    return IFix.WrappersManagerImpl.GetPatch(29100).__Gen_Wrap_1737(this);
    }
    return Descriptor; } }

    /// <summary>
    /// Backing list for field 1. It is readonly, so the property always hands out this same
    /// instance, which callers fill with Add rather than replace.
    /// </summary>
    private readonly pbc::RepeatedField<uint> milestoneId_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildMilestone() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildMilestone(M2CGuildMilestone other) : this() {
        // RepeatedField.Clone copies each list, so changes to the copy's lists do not reach the
        // source. The readonly fields may be reassigned here only because this is a constructor.
        milestoneId_ = other.milestoneId_.Clone();
        amount_ = other.amount_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CGuildMilestone pb::IDeepCloneable<M2CGuildMilestone>.Clone() {
    if (IFix.WrappersManagerImpl.IsPatched(29101)) {
    return IFix.WrappersManagerImpl.GetPatch(29101).__Gen_Wrap_3901(this);
    }
    // Explicit IDeepCloneable implementation that routes to the copy constructor, so the clone
    // shares no list with this instance.
    return new M2CGuildMilestone(this); }

    /// <summary>Field number for the "milestone_id" field.</summary>
    public const int MilestoneIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> MilestoneId { get {
    if (IFix.WrappersManagerImpl.IsPatched(29102)) {
    return IFix.WrappersManagerImpl.GetPatch(29102).__Gen_Wrap_765(this);
    }
    return milestoneId_; } }

    ///<summary>一组已经累计的数据</summary> 
    public const int AmountFieldNumber = 2;
    private readonly pbc::RepeatedField<int> amount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Amount { get {
    if (IFix.WrappersManagerImpl.IsPatched(29103)) {
    return IFix.WrappersManagerImpl.GetPatch(29103).__Gen_Wrap_658(this);
    }
    return amount_; } }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(29104)) {
    return IFix.WrappersManagerImpl.GetPatch(29104).__Gen_Wrap_20(this, other);
    }
    // The IEquatable overload is implemented explicitly, so the cast is the only way to reach it,
    // and any object that is not an IEquatable of this type, including null, is unequal. The
    // comparison then runs from the other side, with this as the argument.
    var equatable = other as global::System.IEquatable<M2CGuildMilestone>;
    if (equatable == null) {
      return false;
    }
    return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CGuildMilestone>.Equals(M2CGuildMilestone other) {
    if (IFix.WrappersManagerImpl.IsPatched(29105)) {
    return IFix.WrappersManagerImpl.GetPatch(29105).__Gen_Wrap_20(this, other);
    }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Lists compare element by element in order, so [1, 2] and [2, 1] are unequal. Static Equals
    // on the unknown sets treats two nulls as equal.
    if(!milestoneId_.Equals(other.milestoneId_)) return false;
    if(!amount_.Equals(other.amount_)) return false;
    return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(29106)) {
    return IFix.WrappersManagerImpl.GetPatch(29106).__Gen_Wrap_34(this);
    }
    // Starts at 1 and XORs each part in. Unknown fields count only when present, which keeps the
    // hash in line with Equals for instances that have no unknown data.
    int hash = 1;
    hash ^= milestoneId_.GetHashCode();
    hash ^= amount_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(29107)) {
    return IFix.WrappersManagerImpl.GetPatch(29107).__Gen_Wrap_0(this);
    }
    // Renders the message as JSON-style text for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(29108)) {
    IFix.WrappersManagerImpl.GetPatch(29108).__Gen_Wrap_2(this, output);
    return;
    }
    // Fields go out in field-number order, followed by any unknown fields. An empty list writes
    // nothing at all, not even its tag.
    milestoneId_.WriteTo(output, _repeated_milestoneId_codec);
    amount_.WriteTo(output, _repeated_amount_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(29109)) {
    return IFix.WrappersManagerImpl.GetPatch(29109).__Gen_Wrap_34(this);
    }
    int size = 0;
    // Must give the exact byte count WriteTo produces. For ids [3, 7], the packed block costs 1
    // tag byte, 1 length byte and 2 data bytes, 4 in total.
    size += milestoneId_.CalculateSize(_repeated_milestoneId_codec);
    size += amount_.CalculateSize(_repeated_amount_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CGuildMilestone>.MergeFrom(M2CGuildMilestone other) {
    if (IFix.WrappersManagerImpl.IsPatched(29110)) {
    IFix.WrappersManagerImpl.GetPatch(29110).__Gen_Wrap_2(this, other);
    return;
    }
    if (other == null) {
      return;
    }
    // Appends rather than replaces, so merging the same message twice doubles every list; a null
    // argument is ignored.
    milestoneId_.Add(other.milestoneId_);
    amount_.Add(other.amount_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(29111)) {
    IFix.WrappersManagerImpl.GetPatch(29111).__Gen_Wrap_2(this, input);
    return;
    }
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
    // order and may repeat, and each occurrence adds to the lists.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tag 10 is field 1 as a packed block and tag 8 is one unpacked varint. Both are accepted,
        // so either encoding from the sender parses to the same list.
        case 10:
        case 8: {
          milestoneId_.AddEntriesFrom(input, _repeated_milestoneId_codec);
          break;
        }
        // The same pairing for field 2: tag 18 for a packed block, tag 16 for a single varint.
        case 18:
        case 16: {
          amount_.AddEntriesFrom(input, _repeated_amount_codec);
          break;
        }
      }
    }
    }

    #region brige
    /// <summary>
    /// Factory behind Parser: each parse starts from an empty instance that the stream MergeFrom
    /// then fills.
    /// </summary>
    static readonly pb::MessageParser<M2CGuildMilestone> _parser = new pb::MessageParser<M2CGuildMilestone>(() => new M2CGuildMilestone());
    /// <summary>
    /// Codec tag 10 selects the packed, length-delimited form when writing; the default value is 0.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_milestoneId_codec
        = pb::FieldCodec.ForUInt32(10, 0);
    private static readonly pb::FieldCodec<int> _repeated_amount_codec
        = pb::FieldCodec.ForInt32(18, 0);

    /// <summary>
    /// Returns object's reference equality, bypassing the field-by-field override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Object's identity-based hash, which ignores the field contents.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Object's default text, the type's full name, instead of the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
    #endregion
  }

  /// <summary>
  /// 工会基础信息
  /// </summary>
  public sealed class M2CGuildProfile : pb::IMessage<M2CGuildProfile>, pb::IMessage, global::System.IEquatable<M2CGuildProfile>, pb::IDeepCloneable<M2CGuildProfile> {
    /// <summary>
    /// Guild profile message with a nested simple guild record in field 1, member records in field
    /// 2 and a city count in field 3. This set keeps unknown wire fields and is null until one
    /// arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CGuildProfile> Parser { get {
    if (IFix.WrappersManagerImpl.IsPatched(29112)) {
    return IFix.WrappersManagerImpl.GetPatch(29112).__Gen_Wrap_3958();
    }
    return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get {
    if (IFix.WrappersManagerImpl.IsPatched(29113)) {
    return IFix.WrappersManagerImpl.GetPatch(29113).__Gen_Wrap_1736();
    }
    // Index 25 in the same reflection list, directly after the milestone message at 24.
    return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[25]; } }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor{ get {
    if (IFix.WrappersManagerImpl.IsPatched(29114)) {
    return IFix.WrappersManagerImpl.GetPatch(29114).__Gen_Wrap_1737(this);
    }
    return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildProfile() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildProfile(M2CGuildProfile other) : this() {
        // The nested record is cloned only when present, and the member list clone copies each
        // member message too, so the copy shares no message objects with the source.
        simpleData_ = other.simpleData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.simpleData_) : null;
        guildMemberList_ = other.guildMemberList_.Clone();
        cityCount_ = other.cityCount_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CGuildProfile pb::IDeepCloneable<M2CGuildProfile>.Clone() {
    if (IFix.WrappersManagerImpl.IsPatched(29115)) {
    return IFix.WrappersManagerImpl.GetPatch(29115).__Gen_Wrap_3959(this);
    }
    return new M2CGuildProfile(this); }

    /// <summary>Field number for the "simple_data" field.</summary>
    public const int SimpleDataFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent. WriteTo, CalculateSize and GetHashCode skip it, and both
    /// MergeFrom overloads create it on first need.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData simpleData_;
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CSimpleGuildData SimpleData {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(29116)) {
      return IFix.WrappersManagerImpl.GetPatch(29116).__Gen_Wrap_3749(this);
      }
      return simpleData_; } 
      set {
      if (IFix.WrappersManagerImpl.IsPatched(29117)) {
      IFix.WrappersManagerImpl.GetPatch(29117).__Gen_Wrap_2(this, value);
      return;
      }
      simpleData_ = value; }
    }

    /// <summary>Field number for the "guild_member_list" field.</summary>
    public const int GuildMemberListFieldNumber = 2;
    /// <summary>
    /// Each member is written as its own tag-18 entry, followed by a length and the member's bytes.
    /// Parsing uses the member type's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildMemberData> _repeated_guildMemberList_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Types.M2CGuildMemberData.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> guildMemberList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData>();
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> GuildMemberList {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(29118)) {
      return IFix.WrappersManagerImpl.GetPatch(29118).__Gen_Wrap_3893(this);
      }
      return guildMemberList_; }
    }

    /// <summary>Field number for the "CityCount" field.</summary>
    public const int CityCountFieldNumber = 3;
    /// <summary>
    /// Plain int whose default is 0. A zero value is never written, so it reads back the same as an
    /// absent field.
    /// </summary>
    private int cityCount_;
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CityCount {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(29119)) {
      return IFix.WrappersManagerImpl.GetPatch(29119).__Gen_Wrap_34(this);
      }
      return cityCount_; } 
      set {
      if (IFix.WrappersManagerImpl.IsPatched(29120)) {
      IFix.WrappersManagerImpl.GetPatch(29120).__Gen_Wrap_8(this, value);
      return;
      }
      cityCount_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(29121)) {
    return IFix.WrappersManagerImpl.GetPatch(29121).__Gen_Wrap_20(this, other);
    }
    var equatable = other as global::System.IEquatable<M2CGuildProfile>;
    if (equatable == null) {
      return false;
    }
    return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CGuildProfile>.Equals(M2CGuildProfile other) {
    if (IFix.WrappersManagerImpl.IsPatched(29122)) {
    return IFix.WrappersManagerImpl.GetPatch(29122).__Gen_Wrap_20(this, other);
    }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two absent records as equal and otherwise defers to the record's own
    // Equals.
    if (!object.Equals(SimpleData, other.SimpleData)) return false;
    if(!guildMemberList_.Equals(other.guildMemberList_)) return false;
    if (CityCount != other.CityCount) return false;
    return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(29123)) {
    return IFix.WrappersManagerImpl.GetPatch(29123).__Gen_Wrap_34(this);
    }
    int hash = 1;
    // Optional parts join the hash only when set, matching the rule that null and 0 are left off
    // the wire.
    if (simpleData_ != null) hash ^= SimpleData.GetHashCode();
    hash ^= guildMemberList_.GetHashCode();
    if (CityCount != 0) hash ^= CityCount.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(29124)) {
    return IFix.WrappersManagerImpl.GetPatch(29124).__Gen_Wrap_0(this);
    }
    return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(29125)) {
    IFix.WrappersManagerImpl.GetPatch(29125).__Gen_Wrap_2(this, output);
    return;
    }
    // Tag 10 is field 1, length-delimited; WriteMessage puts the length before the record's bytes.
    if (simpleData_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(SimpleData);
    }
    guildMemberList_.WriteTo(output, _repeated_guildMemberList_codec);
    // Tag 24 is field 3 as a varint, and a zero count is skipped entirely.
    if (CityCount != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(CityCount);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(29126)) {
    return IFix.WrappersManagerImpl.GetPatch(29126).__Gen_Wrap_34(this);
    }
    int size = 0;
    // Each present scalar or record costs one tag byte plus its encoded size. A count of 5 adds 2
    // bytes, while any negative count adds 11, because a negative int32 takes a 10-byte varint.
    if (simpleData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SimpleData);
    }
    size += guildMemberList_.CalculateSize(_repeated_guildMemberList_codec);
    if (CityCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityCount);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CGuildProfile>.MergeFrom(M2CGuildProfile other) {
    if (IFix.WrappersManagerImpl.IsPatched(29127)) {
    IFix.WrappersManagerImpl.GetPatch(29127).__Gen_Wrap_2(this, other);
    return;
    }
    if (other == null) {
      return;
    }
    // The other record is merged field by field into the existing one, which is created first if
    // missing, rather than replacing it.
    if (other.simpleData_ != null) {
      if (simpleData_ == null) {
        SimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(SimpleData, other.SimpleData);
    }
    guildMemberList_.Add(other.guildMemberList_);
    // A zero count in the other message cannot overwrite a set value, so merging {CityCount 0}
    // into {CityCount 4} keeps 4.
    if (other.CityCount != 0) {
      CityCount = other.CityCount;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(29128)) {
    IFix.WrappersManagerImpl.GetPatch(29128).__Gen_Wrap_2(this, input);
    return;
    }
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Repeated field-1 entries are merged into the same record, so later bytes update it
        // rather than replace it.
        case 10: {
          if (simpleData_ == null) {
            SimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
          }
          input.ReadMessage(SimpleData);
          break;
        }
        case 18: {
          guildMemberList_.AddEntriesFrom(input, _repeated_guildMemberList_codec);
          break;
        }
        // If field 3 appears more than once, the last value read is kept.
        case 24: {
          CityCount = input.ReadInt32();
          break;
        }
      }
    }
    }

    #region brige
    /// <summary>
    /// Parser's factory, which gives each parse a fresh, empty profile.
    /// </summary>
    static readonly pb::MessageParser<M2CGuildProfile> _parser = new pb::MessageParser<M2CGuildProfile>(() => new M2CGuildProfile());

    /// <summary>
    /// The same bypasses of the overrides as on the milestone type: reference equality here, then
    /// the identity hash and the type name below.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }
    #endregion
  }

  #endregion
}
