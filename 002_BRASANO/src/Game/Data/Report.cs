/*
 * Defines two protocol-buffer message classes for battle reports. The first holds a 64-bit id and
 * a repeated list of BattleInfo messages. The second holds flat metadata: two flags, three
 * strings, one unsigned integer and two signed integers. Each class parses itself from a
 * CodedInputStream by switching on wire tags, and writes the same fields back in field-number
 * order, with CalculateSize giving the byte count under matching conditions. Every public member
 * first asks IFix.WrappersManagerImpl whether a patch is registered under that member's numeric
 * id; if one is, the call goes to the patch wrapper and the body below is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

#region Messages
/// <summary>
///战报信息
/// </summary>
public sealed class BattleReportProto : pb::IMessage<BattleReportProto> {
  /// <summary>
  /// Shared parser whose factory creates an empty instance, which is then filled through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<BattleReportProto> _parser = new pb::MessageParser<BattleReportProto>(() => new BattleReportProto());
  /// <summary>
  /// Keeps fields whose tags this class does not recognise, so they survive a read-then-write round
  /// trip. It stays null until one is seen, which is why later code null-checks it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<BattleReportProto> Parser { get {if(IFix.WrappersManagerImpl.IsPatched(31241)) {
			return IFix.WrappersManagerImpl.GetPatch(31241).__Gen_Wrap_4222(); }
return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get {if(IFix.WrappersManagerImpl.IsPatched(31242)) {
			return IFix.WrappersManagerImpl.GetPatch(31242).__Gen_Wrap_1736(); }
// Index 0 ties this class to the first message type in the file descriptor. Reordering messages
// there would hand this class the wrong descriptor.
return global::Game.Data.ReportReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {if(IFix.WrappersManagerImpl.IsPatched(31243)) {
			return IFix.WrappersManagerImpl.GetPatch(31243).__Gen_Wrap_1737(this); }
// Forwards to the static Descriptor, so a patch on that getter also affects this one.
return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleReportProto() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleReportProto(BattleReportProto other) : this() {
    // The scalar is copied by value, and the list is cloned rather than shared, so adding or
    // removing entries on the copy leaves the source list unchanged.
    id_ = other.id_;
    battleInfos_ = other.battleInfos_.Clone();
    // The unknown-field set is cloned so the two instances do not share it; a null source stays
    // null.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  BattleReportProto pb::IDeepCloneable<BattleReportProto>.Clone() {if(IFix.WrappersManagerImpl.IsPatched(31244)) {
			return IFix.WrappersManagerImpl.GetPatch(31244).__Gen_Wrap_4223(this); }
// Deep copy goes through the copy constructor above.
return new BattleReportProto(this); }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Zero is both the default and the "not set" state: WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom all skip the id when it is 0.
  /// </summary>
  private ulong id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Id {
    get {if(IFix.WrappersManagerImpl.IsPatched(31245)) {
			return IFix.WrappersManagerImpl.GetPatch(31245).__Gen_Wrap_578(this); }
return id_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31246)) {
			IFix.WrappersManagerImpl.GetPatch(31246).__Gen_Wrap_345(this, value); return;
}
id_ = value; }
  }

  /// <summary>Field number for the "BattleInfos" field.</summary>
  public const int BattleInfosFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so each BattleInfo is written as a
  /// length-prefixed embedded message and parsed with BattleInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Data.BattleInfo> _repeated_battleInfos_codec
      = pb::FieldCodec.ForMessage(18, global::Game.Data.BattleInfo.Parser);
  /// <summary>
  /// Readonly and created eagerly, so BattleInfos never returns null; callers change its contents
  /// in place rather than replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Data.BattleInfo> battleInfos_ = new pbc::RepeatedField<global::Game.Data.BattleInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Data.BattleInfo> BattleInfos {
    get {if(IFix.WrappersManagerImpl.IsPatched(31247)) {
			return IFix.WrappersManagerImpl.GetPatch(31247).__Gen_Wrap_4224(this); }
return battleInfos_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {if(IFix.WrappersManagerImpl.IsPatched(31248)) { return IFix.WrappersManagerImpl.GetPatch(31248).__Gen_Wrap_20(this, other); }
      // Any object implementing IEquatable<BattleReportProto> is accepted, and the comparison is
      // handed back to that object with this as the argument. Anything else, including null, gives
      // false.
      global::System.IEquatable<BattleReportProto> equatable = other as global::System.IEquatable<BattleReportProto>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<BattleReportProto>.Equals(BattleReportProto other) {if(IFix.WrappersManagerImpl.IsPatched(31249)) { return IFix.WrappersManagerImpl.GetPatch(31249).__Gen_Wrap_20(this, other);}
      if (other == null) {
        return false;
      }
      // The same reference short-circuits before any field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // RepeatedField.Equals compares element by element in order, so the same entries in a
      // different order make the messages unequal.
      if(!battleInfos_.Equals(other.battleInfos_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal and otherwise defers
      // to UnknownFieldSet.Equals.
      return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {if(IFix.WrappersManagerImpl.IsPatched(31250)) { return IFix.WrappersManagerImpl.GetPatch(31250).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-default field, so default values leave the hash
      // untouched, just as they are left off the wire.
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      // The list is always mixed in, even when it is empty.
      hash ^= battleInfos_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {if(IFix.WrappersManagerImpl.IsPatched(31251)) { return IFix.WrappersManagerImpl.GetPatch(31251).__Gen_Wrap_0(this); }
// JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and debugging.
return pb::JsonFormatter.ToDiagnosticString(this); }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {if(IFix.WrappersManagerImpl.IsPatched(31252)) { IFix.WrappersManagerImpl.GetPatch(31252).__Gen_Wrap_2(this, output); return; }
    // Tag 8 is field 1 as a varint (1 << 3 | 0). The field is written only when nonzero; a missing
    // id reads back as 0 anyway.
    if (Id != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Id);
    }
    // Emits one tag-18 record per element using the codec; an empty list writes nothing.
    battleInfos_.WriteTo(output, _repeated_battleInfos_codec);
    if (_unknownFields != null) {
      // Unknown fields are appended after all known fields.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {if(IFix.WrappersManagerImpl.IsPatched(31253)) { return IFix.WrappersManagerImpl.GetPatch(31253).__Gen_Wrap_34(this); }
      // Must stay in step with WriteTo, counting each field under the same condition. Example: Id
      // 300 needs one tag byte plus a two-byte varint, giving 3 bytes before the list.
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      // Counts a tag byte, a length prefix and the body for each BattleInfo.
      size += battleInfos_.CalculateSize(_repeated_battleInfos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<BattleReportProto>.MergeFrom(BattleReportProto other) {if(IFix.WrappersManagerImpl.IsPatched(31254)) { IFix.WrappersManagerImpl.GetPatch(31254).__Gen_Wrap_2(this, other); return; }
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    // A zero id in the source cannot overwrite a nonzero id here, since zero counts as unset.
    if (other.Id != 0UL) {
      Id = other.Id;
    }
    // Entries are appended, not replaced: merging a report with 2 infos into one with 3 leaves 5.
    battleInfos_.Add(other.battleInfos_);
    // The two unknown-field sets are combined, and the result is stored back, because this side
    // may start as null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {if(IFix.WrappersManagerImpl.IsPatched(31255)) { IFix.WrappersManagerImpl.GetPatch(31255).__Gen_Wrap_2(this, input); return; }
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; each pass consumes one field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are kept rather than dropped. This includes field 1 or 2 arriving
          // with an unexpected wire type, such as tag 10.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // A repeated tag 8 overwrites the earlier id, so the last value in the stream wins.
          Id = input.ReadUInt64();
          break;
        }
        case 18: {
          // Each tag-18 BattleInfo read here is appended, so repeated records accumulate in stream
          // order.
          battleInfos_.AddEntriesFrom(input, _repeated_battleInfos_codec);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Calls object.Equals, which is reference equality, bypassing the field-by-field override above.
  /// </summary>
  public bool kcp(object P0) {
      return base.Equals(P0);
  }
  /// <summary>
  /// Returns object.GetHashCode, the identity hash, not the field-based hash above.
  /// </summary>
  public int kcq() {
      return base.GetHashCode();
  }
  /// <summary>
  /// Returns object.ToString, which gives the type name instead of the JSON text.
  /// </summary>
  public string kcr() {
      return base.ToString();
  }
}

/// <summary>
///战报meta
/// </summary>
public sealed class BattleReportMeta : pb::IMessage<BattleReportMeta> {
  /// <summary>
  /// One parser instance is shared by all reads of this metadata message.
  /// </summary>
  private static readonly pb::MessageParser<BattleReportMeta> _parser = new pb::MessageParser<BattleReportMeta>(() => new BattleReportMeta());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<BattleReportMeta> Parser { get {if(IFix.WrappersManagerImpl.IsPatched(31256)) {
			return IFix.WrappersManagerImpl.GetPatch(31256).__Gen_Wrap_4225(); }
return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get {if(IFix.WrappersManagerImpl.IsPatched(31257)) {
			return IFix.WrappersManagerImpl.GetPatch(31257).__Gen_Wrap_1736(); }
// Index 1 binds this class to the second message type in ReportReflection.Descriptor.
return global::Game.Data.ReportReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {if(IFix.WrappersManagerImpl.IsPatched(31258)) {
			return IFix.WrappersManagerImpl.GetPatch(31258).__Gen_Wrap_1737(this); }
return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleReportMeta() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleReportMeta(BattleReportMeta other) : this() {
    // All eight fields are value types or immutable strings, so plain assignment gives an
    // independent copy; only the unknown-field set needs cloning.
    isWin_ = other.isWin_;
    isMultiple_ = other.isMultiple_;
    playerName_ = other.playerName_;
    guildName_ = other.guildName_;
    armyId_ = other.armyId_;
    guid_ = other.guid_;
    cityId_ = other.cityId_;
    unitType_ = other.unitType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  BattleReportMeta pb::IDeepCloneable<BattleReportMeta>.Clone() {if(IFix.WrappersManagerImpl.IsPatched(31259)) {
			return IFix.WrappersManagerImpl.GetPatch(31259).__Gen_Wrap_4226(this); }
return new BattleReportMeta(this); }

  /// <summary>Field number for the "IsWin" field.</summary>
  public const int IsWinFieldNumber = 1;
  /// <summary>
  /// For this bool, false is both the default and "not set", so it is never serialised.
  /// </summary>
  private bool isWin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool IsWin {
    get {if(IFix.WrappersManagerImpl.IsPatched(31260)) {
			return IFix.WrappersManagerImpl.GetPatch(31260).__Gen_Wrap_12(this); }
return isWin_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31261)) {
			IFix.WrappersManagerImpl.GetPatch(31261).__Gen_Wrap_32(this, value); return;
}
isWin_ = value; }
  }

  /// <summary>Field number for the "IsMultiple" field.</summary>
  public const int IsMultipleFieldNumber = 2;
  private bool isMultiple_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool IsMultiple {
    get {if(IFix.WrappersManagerImpl.IsPatched(31262)) {
			return IFix.WrappersManagerImpl.GetPatch(31262).__Gen_Wrap_12(this); }
return isMultiple_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31263)) {
			IFix.WrappersManagerImpl.GetPatch(31263).__Gen_Wrap_32(this, value); return;
}
isMultiple_ = value; }
  }

  /// <summary>Field number for the "PlayerName" field.</summary>
  public const int PlayerNameFieldNumber = 3;
  /// <summary>
  /// String fields start as empty rather than null, which lets the Length checks below run without
  /// null guards.
  /// </summary>
  private string playerName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string PlayerName {
    get {if(IFix.WrappersManagerImpl.IsPatched(31264)) {
			return IFix.WrappersManagerImpl.GetPatch(31264).__Gen_Wrap_0(this); }
return playerName_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31265)) {
			IFix.WrappersManagerImpl.GetPatch(31265).__Gen_Wrap_2(this, value); return;
}
// CheckNotNull throws ArgumentNullException on null, keeping the non-null rule the Length checks
// rely on. Assign an empty string to clear the field.
playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  /// <summary>Field number for the "GuildName" field.</summary>
  public const int GuildNameFieldNumber = 4;
  private string guildName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string GuildName {
    get {if(IFix.WrappersManagerImpl.IsPatched(31266)) {
			return IFix.WrappersManagerImpl.GetPatch(31266).__Gen_Wrap_0(this); }
return guildName_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31267)) {
			IFix.WrappersManagerImpl.GetPatch(31267).__Gen_Wrap_2(this, value); return;
}
guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  /// <summary>Field number for the "ArmyId" field.</summary>
  public const int ArmyIdFieldNumber = 5;
  /// <summary>
  /// Unsigned, written as a plain varint through WriteUInt32.
  /// </summary>
  private uint armyId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint ArmyId {
    get {if(IFix.WrappersManagerImpl.IsPatched(31268)) {
			return IFix.WrappersManagerImpl.GetPatch(31268).__Gen_Wrap_622(this); }
return armyId_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31269)) {
			IFix.WrappersManagerImpl.GetPatch(31269).__Gen_Wrap_530(this, value); return;
}
armyId_ = value; }
  }

  /// <summary>Field number for the "Guid" field.</summary>
  public const int GuidFieldNumber = 6;
  private string guid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Guid {
    get {if(IFix.WrappersManagerImpl.IsPatched(31270)) {
			return IFix.WrappersManagerImpl.GetPatch(31270).__Gen_Wrap_0(this); }
return guid_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31271)) {
			IFix.WrappersManagerImpl.GetPatch(31271).__Gen_Wrap_2(this, value); return;
}
guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  /// <summary>Field number for the "CityId" field.</summary>
  public const int CityIdFieldNumber = 7;
  /// <summary>
  /// Signed but written with WriteInt32, not zigzag, so a negative value costs ten bytes on the
  /// wire.
  /// </summary>
  private int cityId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CityId {
    get {if(IFix.WrappersManagerImpl.IsPatched(31272)) {
			return IFix.WrappersManagerImpl.GetPatch(31272).__Gen_Wrap_34(this); }
return cityId_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31273)) {
			IFix.WrappersManagerImpl.GetPatch(31273).__Gen_Wrap_8(this, value); return;
}
cityId_ = value; }
  }

  /// <summary>Field number for the "UnitType" field.</summary>
  public const int UnitTypeFieldNumber = 8;
  /// <summary>
  /// Same encoding as CityId; field 8 uses tag 64 (8 &lt;&lt; 3 | 0).
  /// </summary>
  private int unitType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int UnitType {
    get {if(IFix.WrappersManagerImpl.IsPatched(31274)) {
			return IFix.WrappersManagerImpl.GetPatch(31274).__Gen_Wrap_34(this); }
return unitType_; }
    set {if(IFix.WrappersManagerImpl.IsPatched(31275)) {
			IFix.WrappersManagerImpl.GetPatch(31275).__Gen_Wrap_8(this, value); return;
}
unitType_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {if(IFix.WrappersManagerImpl.IsPatched(31276)) { return IFix.WrappersManagerImpl.GetPatch(31276).__Gen_Wrap_20(this, other); }
      // Hands the comparison to the typed Equals through IEquatable, so null or any unrelated type
      // yields false.
      global::System.IEquatable<BattleReportMeta> equatable = other as global::System.IEquatable<BattleReportMeta>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<BattleReportMeta>.Equals(BattleReportMeta other) {if(IFix.WrappersManagerImpl.IsPatched(31277)) { return IFix.WrappersManagerImpl.GetPatch(31277).__Gen_Wrap_20(this, other);}
      if (other == null) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order. Strings use the ordinal value comparison of the
      // string != operator.
      if (IsWin != other.IsWin) return false;
      if (IsMultiple != other.IsMultiple) return false;
      if (PlayerName != other.PlayerName) return false;
      if (GuildName != other.GuildName) return false;
      if (ArmyId != other.ArmyId) return false;
      if (Guid != other.Guid) return false;
      if (CityId != other.CityId) return false;
      if (UnitType != other.UnitType) return false;
      return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {if(IFix.WrappersManagerImpl.IsPatched(31278)) { return IFix.WrappersManagerImpl.GetPatch(31278).__Gen_Wrap_34(this); }
      int hash = 1;
      // Each field contributes only when non-default, matching the write conditions, so two
      // messages that are equal by Equals hash the same.
      if (IsWin != false) hash ^= IsWin.GetHashCode();
      if (IsMultiple != false) hash ^= IsMultiple.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (CityId != 0) hash ^= CityId.GetHashCode();
      if (UnitType != 0) hash ^= UnitType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {if(IFix.WrappersManagerImpl.IsPatched(31279)) { return IFix.WrappersManagerImpl.GetPatch(31279).__Gen_Wrap_0(this); }
return pb::JsonFormatter.ToDiagnosticString(this); }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {if(IFix.WrappersManagerImpl.IsPatched(31280)) { IFix.WrappersManagerImpl.GetPatch(31280).__Gen_Wrap_2(this, output); return; }
    // Each tag is the field number shifted left three bits plus the wire type. Tags 8, 16, 40, 56
    // and 64 are varints for fields 1, 2, 5, 7 and 8. Tags 26, 34 and 50 are length-delimited
    // strings for fields 3, 4 and 6.
    if (IsWin != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsWin);
    }
    if (IsMultiple != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsMultiple);
    }
    if (PlayerName.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(PlayerName);
    }
    if (GuildName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(GuildName);
    }
    if (ArmyId != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(ArmyId);
    }
    if (Guid.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Guid);
    }
    if (CityId != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(CityId);
    }
    if (UnitType != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(UnitType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {if(IFix.WrappersManagerImpl.IsPatched(31281)) { return IFix.WrappersManagerImpl.GetPatch(31281).__Gen_Wrap_34(this); }
      // Mirrors WriteTo. Example: IsWin true plus a three-character ASCII PlayerName gives (1 + 1)
      // + (1 + 1 + 3) = 7 bytes, the string's length prefix taking one byte.
      int size = 0;
      if (IsWin != false) {
        // One tag byte plus one byte for the boolean varint.
        size += 1 + 1;
      }
      if (IsMultiple != false) {
        size += 1 + 1;
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArmyId);
      }
      if (Guid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (CityId != 0) {
        // ComputeInt32Size returns 10 for negative values, matching their ten-byte encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityId);
      }
      if (UnitType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnitType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<BattleReportMeta>.MergeFrom(BattleReportMeta other) {if(IFix.WrappersManagerImpl.IsPatched(31282)) { IFix.WrappersManagerImpl.GetPatch(31282).__Gen_Wrap_2(this, other); return; }
    // Merging null is a no-op.
    if (other == null) {
      return;
    }
    // Only a true flag propagates, so a source with IsWin false cannot reset a true value here.
    if (other.IsWin != false) {
      IsWin = other.IsWin;
    }
    if (other.IsMultiple != false) {
      IsMultiple = other.IsMultiple;
    }
    // An empty string in the source counts as unset and does not clear this side's value.
    if (other.PlayerName.Length != 0) {
      PlayerName = other.PlayerName;
    }
    if (other.GuildName.Length != 0) {
      GuildName = other.GuildName;
    }
    // The numeric fields follow the same rule: a zero in the source leaves the current value in
    // place.
    if (other.ArmyId != 0) {
      ArmyId = other.ArmyId;
    }
    if (other.Guid.Length != 0) {
      Guid = other.Guid;
    }
    if (other.CityId != 0) {
      CityId = other.CityId;
    }
    if (other.UnitType != 0) {
      UnitType = other.UnitType;
    }
    // Unknown fields from both messages are combined and stored back.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {if(IFix.WrappersManagerImpl.IsPatched(31283)) { IFix.WrappersManagerImpl.GetPatch(31283).__Gen_Wrap_2(this, input); return; }
    uint tag;
    // Reads until ReadTag returns 0. Fields may arrive in any order, and a later duplicate
    // replaces an earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags outside the eight known ones are kept, so fields this class does not define still
          // survive re-serialisation.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          IsWin = input.ReadBool();
          break;
        }
        case 16: {
          IsMultiple = input.ReadBool();
          break;
        }
        case 26: {
          // ReadString decodes UTF-8 text and returns an empty string for a zero-length value, so
          // the setter's null check passes.
          PlayerName = input.ReadString();
          break;
        }
        case 34: {
          GuildName = input.ReadString();
          break;
        }
        case 40: {
          ArmyId = input.ReadUInt32();
          break;
        }
        case 50: {
          Guid = input.ReadString();
          break;
        }
        case 56: {
          CityId = input.ReadInt32();
          break;
        }
        case 64: {
          UnitType = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Calls object.Equals, which is reference equality, not the field comparison above.
  /// </summary>
  public bool kcu(object P0) {
      return base.Equals(P0);
  }
  /// <summary>
  /// Returns the identity hash from object, not the field-based hash.
  /// </summary>
  public int kcv() {
      return base.GetHashCode();
  }
  /// <summary>
  /// Returns object.ToString, the type name, rather than the JSON form.
  /// </summary>
  public string kcw() {
      return base.ToString();
  }
}

#endregion

}

#endregion Designer generated code
