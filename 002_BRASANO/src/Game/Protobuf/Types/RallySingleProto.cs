/*
 * Defines two protobuf message classes that convert between objects and the protobuf binary wire
 * format: RallySingleProto, with eight scalar fields and two repeated lists, and
 * M2CGuildRallyClose, with a single unsigned 64-bit id. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which fills fields tag by tag and keeps unrecognised tags in
 * _unknownFields. Data goes out through WriteTo, and CalculateSize must predict WriteTo's byte
 * count exactly. The properties and the clone, equality, hashing, string, write, size and merge
 * members first ask IFix.WrappersManagerImpl whether their numeric id is patched; if it is, they
 * return or act through the patch object and skip their own body. Zero, false and empty-string
 * values are never written and never overwrite a field on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// Carries scalar fields 1–3, 5 and 9–12 and repeated fields 4 and 8. The debugger displays an
  /// instance through ToString, which gives its JSON diagnostic text.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RallySingleProto : pb::IMessage<RallySingleProto> {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds a fresh empty instance for each
    /// parse, and the input bytes are then merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<RallySingleProto> _parser = new pb::MessageParser<RallySingleProto>(() => new RallySingleProto());
    /// <summary>
    /// Stays null until a tag with no matching case is read or merged in. Every use below either
    /// checks for null or hands the field to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RallySingleProto> Parser {
      get {
        // If the id is patched, the value comes from the patch wrapper and the stored parser is
        // not returned. Every guarded member below follows this same pattern with its own id.
        if (IFix.WrappersManagerImpl.IsPatched(29232)) {
          return IFix.WrappersManagerImpl.GetPatch(29232).__Gen_Wrap_3971();
        }
        return _parser;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29233)) {
          return IFix.WrappersManagerImpl.GetPatch(29233).__Gen_Wrap_1736();
        }
        // Takes the third entry of the message types in M2CGuildRallyReflection's file descriptor.
        // This index must match this message's position in that descriptor.
        return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[2];
      }
    }

    /// <summary>
    /// The explicit IMessage implementation forwards to the static Descriptor, so both routes give
    /// the same descriptor unless one of the two is patched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29234)) {
          return IFix.WrappersManagerImpl.GetPatch(29234).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    /// <summary>
    /// Starts with zero numbers, false, an empty name, two empty lists and null unknown fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RallySingleProto() {
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RallySingleProto(RallySingleProto other) : this() {
      // Scalars and the immutable string are copied directly. The two lists are cloned, so later
      // edits to the copy's lists do not reach the source.
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      troopId_ = other.troopId_;
      heroId_ = other.heroId_.Clone();
      soldierCount_ = other.soldierCount_;
      heroLevel_ = other.heroLevel_.Clone();
      moveEndTime_ = other.moveEndTime_;
      isArrive_ = other.isArrive_;
      totalAtk_ = other.totalAtk_;
      totalDef_ = other.totalDef_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    RallySingleProto pb::IDeepCloneable<RallySingleProto>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29235)) {
        return IFix.WrappersManagerImpl.GetPatch(29235).__Gen_Wrap_3972(this);
      }
      // Builds the deep copy through the copy constructor above.
      return new RallySingleProto(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private uint playerId_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PlayerId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29236)) {
          return IFix.WrappersManagerImpl.GetPatch(29236).__Gen_Wrap_622(this);
        }
        return playerId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29237)) {
          IFix.WrappersManagerImpl.GetPatch(29237).__Gen_Wrap_530(this, value);
          return;
        }
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter rejects null, so Length checks elsewhere can
    /// run without a null test.
    /// </summary>
    private string playerName_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29238)) {
          return IFix.WrappersManagerImpl.GetPatch(29238).__Gen_Wrap_0(this);
        }
        return playerName_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29239)) {
          IFix.WrappersManagerImpl.GetPatch(29239).__Gen_Wrap_2(this, value);
          return;
        }
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException when value is null;
        // otherwise it returns value unchanged.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "troopId" field.</summary>
    public const int TroopIdFieldNumber = 3;
    private ulong troopId_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TroopId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29240)) {
          return IFix.WrappersManagerImpl.GetPatch(29240).__Gen_Wrap_578(this);
        }
        return troopId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29241)) {
          IFix.WrappersManagerImpl.GetPatch(29241).__Gen_Wrap_345(this, value);
          return;
        }
        troopId_ = value;
      }
    }

    /// <summary>Field number for the "hero_id" field.</summary>
    public const int HeroIdFieldNumber = 4;
    /// <summary>
    /// Wire tag 34 is field 4 with the length-delimited wire type (4 &lt;&lt; 3 | 2), so hero ids
    /// are written packed into a single length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_heroId_codec
        = pb::FieldCodec.ForUInt32(34);
    /// <summary>
    /// The list object is readonly and the property has no setter. Callers change the contents in
    /// place, and MergeFrom appends to it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> heroId_ = new pbc::RepeatedField<uint>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> HeroId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29242)) {
          return IFix.WrappersManagerImpl.GetPatch(29242).__Gen_Wrap_765(this);
        }
        return heroId_;
      }
    }

    /// <summary>Field number for the "soldierCount" field.</summary>
    public const int SoldierCountFieldNumber = 5;
    private int soldierCount_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoldierCount {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29243)) {
          return IFix.WrappersManagerImpl.GetPatch(29243).__Gen_Wrap_34(this);
        }
        return soldierCount_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29244)) {
          IFix.WrappersManagerImpl.GetPatch(29244).__Gen_Wrap_8(this, value);
          return;
        }
        soldierCount_ = value;
      }
    }

    /// <summary>Field number for the "heroLevel" field.</summary>
    public const int HeroLevelFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with the length-delimited wire type (8 &lt;&lt; 3 | 2), so hero levels are
    /// also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroLevel_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> heroLevel_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> HeroLevel {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29245)) {
          return IFix.WrappersManagerImpl.GetPatch(29245).__Gen_Wrap_658(this);
        }
        return heroLevel_;
      }
    }

    /// <summary>Field number for the "moveEndTime" field.</summary>
    public const int MoveEndTimeFieldNumber = 9;
    private long moveEndTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MoveEndTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29246)) {
          return IFix.WrappersManagerImpl.GetPatch(29246).__Gen_Wrap_401(this);
        }
        return moveEndTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29247)) {
          IFix.WrappersManagerImpl.GetPatch(29247).__Gen_Wrap_789(this, value);
          return;
        }
        moveEndTime_ = value;
      }
    }

    /// <summary>Field number for the "isArrive" field.</summary>
    public const int IsArriveFieldNumber = 10;
    private bool isArrive_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsArrive {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29248)) {
          return IFix.WrappersManagerImpl.GetPatch(29248).__Gen_Wrap_12(this);
        }
        return isArrive_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29249)) {
          IFix.WrappersManagerImpl.GetPatch(29249).__Gen_Wrap_32(this, value);
          return;
        }
        isArrive_ = value;
      }
    }

    /// <summary>Field number for the "totalAtk" field.</summary>
    public const int TotalAtkFieldNumber = 11;
    private int totalAtk_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalAtk {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29250)) {
          return IFix.WrappersManagerImpl.GetPatch(29250).__Gen_Wrap_34(this);
        }
        return totalAtk_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29251)) {
          IFix.WrappersManagerImpl.GetPatch(29251).__Gen_Wrap_8(this, value);
          return;
        }
        totalAtk_ = value;
      }
    }

    /// <summary>Field number for the "totalDef" field.</summary>
    public const int TotalDefFieldNumber = 12;
    private int totalDef_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDef {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29252)) {
          return IFix.WrappersManagerImpl.GetPatch(29252).__Gen_Wrap_34(this);
        }
        return totalDef_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29253)) {
          IFix.WrappersManagerImpl.GetPatch(29253).__Gen_Wrap_8(this, value);
          return;
        }
        totalDef_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29254)) {
        return IFix.WrappersManagerImpl.GetPatch(29254).__Gen_Wrap_20(this, other);
      }
      // The `as` cast turns a non-RallySingleProto argument into null, and the typed Equals
      // returns false for null.
      return ((global::System.IEquatable<RallySingleProto>)this).Equals(other as RallySingleProto);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<RallySingleProto>.Equals(RallySingleProto other) {
      if (IFix.WrappersManagerImpl.IsPatched(29255)) {
        return IFix.WrappersManagerImpl.GetPatch(29255).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, including element-by-element comparison of both lists. Any single
      // difference makes the result false.
      if (PlayerId != other.PlayerId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (TroopId != other.TroopId) return false;
      if(!heroId_.Equals(other.heroId_)) return false;
      if (SoldierCount != other.SoldierCount) return false;
      if(!heroLevel_.Equals(other.heroLevel_)) return false;
      if (MoveEndTime != other.MoveEndTime) return false;
      if (IsArrive != other.IsArrive) return false;
      if (TotalAtk != other.TotalAtk) return false;
      if (TotalDef != other.TotalDef) return false;
      // Static object.Equals treats two null sets as equal and a null set against a non-null set
      // as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29256)) {
        return IFix.WrappersManagerImpl.GetPatch(29256).__Gen_Wrap_34(this);
      }
      // Only non-default scalar fields are XORed in. A zero field therefore adds nothing, which
      // keeps equal messages at equal hashes. The lists are always mixed in, because an empty list
      // hashes consistently.
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (TroopId != 0UL) hash ^= TroopId.GetHashCode();
      hash ^= heroId_.GetHashCode();
      if (SoldierCount != 0) hash ^= SoldierCount.GetHashCode();
      hash ^= heroLevel_.GetHashCode();
      if (MoveEndTime != 0L) hash ^= MoveEndTime.GetHashCode();
      if (IsArrive != false) hash ^= IsArrive.GetHashCode();
      if (TotalAtk != 0) hash ^= TotalAtk.GetHashCode();
      if (TotalDef != 0) hash ^= TotalDef.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29257)) {
        return IFix.WrappersManagerImpl.GetPatch(29257).__Gen_Wrap_0(this);
      }
      // JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and the
      // debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29258)) {
        IFix.WrappersManagerImpl.GetPatch(29258).__Gen_Wrap_2(this, output);
        return;
      }
      // Raw tag 8 is field 1 with the varint wire type (1 << 3 | 0). Each later tag is its field
      // number times 8 plus the wire type. For example, 18 is field 2 as length-delimited and 96
      // is field 12 as varint.
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PlayerId);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerName);
      }
      if (TroopId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(TroopId);
      }
      // The list writes itself through its codec, and an empty list writes no bytes. Fields are
      // emitted in ascending field-number order.
      heroId_.WriteTo(output, _repeated_heroId_codec);
      if (SoldierCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SoldierCount);
      }
      heroLevel_.WriteTo(output, _repeated_heroLevel_codec);
      if (MoveEndTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(MoveEndTime);
      }
      if (IsArrive != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsArrive);
      }
      if (TotalAtk != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TotalAtk);
      }
      if (TotalDef != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TotalDef);
      }
      // Unknown fields are written after the known ones, so bytes this class could not interpret
      // are passed on unchanged when the message is re-sent.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29259)) {
        return IFix.WrappersManagerImpl.GetPatch(29259).__Gen_Wrap_34(this);
      }
      // Each present field costs one tag byte, since all field numbers here are below 16, plus its
      // value's encoded length. For example, PlayerId = 300 needs a 2-byte varint, so it adds 1 +
      // 2 = 3 bytes.
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (TroopId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TroopId);
      }
      // For a packed list this includes the tag, the length prefix and every element. An empty
      // list adds zero.
      size += heroId_.CalculateSize(_repeated_heroId_codec);
      if (SoldierCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierCount);
      }
      size += heroLevel_.CalculateSize(_repeated_heroLevel_codec);
      if (MoveEndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MoveEndTime);
      }
      if (IsArrive != false) {
        // A bool always encodes as one varint byte, added to the one tag byte.
        size += 1 + 1;
      }
      if (TotalAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalAtk);
      }
      if (TotalDef != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalDef);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<RallySingleProto>.MergeFrom(RallySingleProto other) {
      if (IFix.WrappersManagerImpl.IsPatched(29260)) {
        IFix.WrappersManagerImpl.GetPatch(29260).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field back to zero, false or
      // an empty name.
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.TroopId != 0UL) {
        TroopId = other.TroopId;
      }
      // Lists are appended, not replaced. For example, HeroId [1, 2] merged with [3] becomes [1,
      // 2, 3].
      heroId_.Add(other.heroId_);
      if (other.SoldierCount != 0) {
        SoldierCount = other.SoldierCount;
      }
      heroLevel_.Add(other.heroLevel_);
      if (other.MoveEndTime != 0L) {
        MoveEndTime = other.MoveEndTime;
      }
      if (other.IsArrive != false) {
        IsArrive = other.IsArrive;
      }
      if (other.TotalAtk != 0) {
        TotalAtk = other.TotalAtk;
      }
      if (other.TotalDef != 0) {
        TotalDef = other.TotalDef;
      }
      // Combines both unknown-field sets into the result, which may stay null if neither side has
      // any unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29261)) {
        IFix.WrappersManagerImpl.GetPatch(29261).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. A repeated scalar tag simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no matching case are read as a whole and kept in _unknownFields, so
            // WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 18: {
            PlayerName = input.ReadString();
            break;
          }
          case 24: {
            TroopId = input.ReadUInt64();
            break;
          }
          // Accepts both encodings of field 4: packed (34, length-delimited) and one value per tag
          // (32, varint). AddEntriesFrom appends to the list in either case.
          case 34:
          case 32: {
            heroId_.AddEntriesFrom(input, _repeated_heroId_codec);
            break;
          }
          case 40: {
            SoldierCount = input.ReadInt32();
            break;
          }
          // Accepts both encodings of field 8: packed (66) and one varint per tag (64).
          case 66:
          case 64: {
            heroLevel_.AddEntriesFrom(input, _repeated_heroLevel_codec);
            break;
          }
          case 72: {
            MoveEndTime = input.ReadInt64();
            break;
          }
          case 80: {
            IsArrive = input.ReadBool();
            break;
          }
          case 88: {
            TotalAtk = input.ReadInt32();
            break;
          }
          case 96: {
            TotalDef = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Calls object.Equals and skips this class's field-by-field override, so the result is
    /// reference equality.
    /// </summary>
    public bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object.GetHashCode, the identity hash, not the field-based hash above.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object.ToString, which is the type's full name, not the JSON text.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Carries a single unsigned 64-bit field (field 1) plus any unknown fields. It follows the same
  /// parse, write, size and merge pattern as RallySingleProto.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class M2CGuildRallyClose : pb::IMessage<M2CGuildRallyClose> {
    private static readonly pb::MessageParser<M2CGuildRallyClose> _parser = new pb::MessageParser<M2CGuildRallyClose>(() => new M2CGuildRallyClose());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<M2CGuildRallyClose> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29262)) {
          return IFix.WrappersManagerImpl.GetPatch(29262).__Gen_Wrap_3973();
        }
        return _parser;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29263)) {
          return IFix.WrappersManagerImpl.GetPatch(29263).__Gen_Wrap_1736();
        }
        // Takes the fourth entry of the message types in the same file descriptor, the entry right
        // after RallySingleProto's.
        return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[3];
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29264)) {
          return IFix.WrappersManagerImpl.GetPatch(29264).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CGuildRallyClose() {
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CGuildRallyClose(M2CGuildRallyClose other) : this() {
      // Only a value copy is needed because the sole field is a ulong. The unknown fields are
      // cloned.
      rallyId_ = other.rallyId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CGuildRallyClose pb::IDeepCloneable<M2CGuildRallyClose>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29265)) {
        return IFix.WrappersManagerImpl.GetPatch(29265).__Gen_Wrap_3974(this);
      }
      return new M2CGuildRallyClose(this);
    }

    /// <summary>Field number for the "rallyId" field.</summary>
    public const int RallyIdFieldNumber = 1;
    private ulong rallyId_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RallyId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29266)) {
          return IFix.WrappersManagerImpl.GetPatch(29266).__Gen_Wrap_578(this);
        }
        return rallyId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29267)) {
          IFix.WrappersManagerImpl.GetPatch(29267).__Gen_Wrap_345(this, value);
          return;
        }
        rallyId_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29268)) {
        return IFix.WrappersManagerImpl.GetPatch(29268).__Gen_Wrap_20(this, other);
      }
      // A non-matching or null argument becomes null through `as`, which the typed Equals rejects.
      return ((global::System.IEquatable<M2CGuildRallyClose>)this).Equals(other as M2CGuildRallyClose);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<M2CGuildRallyClose>.Equals(M2CGuildRallyClose other) {
      if (IFix.WrappersManagerImpl.IsPatched(29269)) {
        return IFix.WrappersManagerImpl.GetPatch(29269).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when RallyId matches and the unknown-field sets are equal, with two null sets
      // counting as equal.
      if (RallyId != other.RallyId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29270)) {
        return IFix.WrappersManagerImpl.GetPatch(29270).__Gen_Wrap_34(this);
      }
      int hash = 1;
      // A zero RallyId leaves the hash at 1, so an empty message hashes to 1 unless it has unknown
      // fields.
      if (RallyId != 0UL) hash ^= RallyId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29271)) {
        return IFix.WrappersManagerImpl.GetPatch(29271).__Gen_Wrap_0(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29272)) {
        IFix.WrappersManagerImpl.GetPatch(29272).__Gen_Wrap_2(this, output);
        return;
      }
      // Field 1 as a varint uses raw tag 8. A zero id writes nothing, so an empty message
      // serialises to zero bytes.
      if (RallyId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RallyId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29273)) {
        return IFix.WrappersManagerImpl.GetPatch(29273).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (RallyId != 0UL) {
        // For example, RallyId = 1 needs a 1-byte varint plus the 1-byte tag, giving 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RallyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<M2CGuildRallyClose>.MergeFrom(M2CGuildRallyClose other) {
      if (IFix.WrappersManagerImpl.IsPatched(29274)) {
        IFix.WrappersManagerImpl.GetPatch(29274).__Gen_Wrap_2(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // A zero id in the source never clears a non-zero id already held here.
      if (other.RallyId != 0UL) {
        RallyId = other.RallyId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29275)) {
        IFix.WrappersManagerImpl.GetPatch(29275).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Reads until ReadTag returns 0. Only tag 8 is recognised; anything else goes to
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RallyId = input.ReadUInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Returns reference equality from object.Equals, not the RallyId comparison above.
    /// </summary>
    public bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns the identity hash from object, independent of RallyId.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, which is the type name.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
