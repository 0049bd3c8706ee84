/*
 * Defines two protobuf messages. PVPSimpleTroopData holds one troop's location, entity id, a list
 * of hero ids, a soldier count and a list of nested PVPSimpleHeroData messages;
 * PVPSimpleTroopTeamData holds a list of those troops. Each type follows the same IMessage cycle:
 * parsing reads tags in a loop into fields, WriteTo emits only non-default scalars plus list
 * contents, CalculateSize mirrors WriteTo byte for byte, and merge, equality and hashing walk the
 * same fields in field-number order. Every member first asks IFix.WrappersManagerImpl whether a
 * patch is registered under its own id; if one is, the patch's result is used and the member's own
 * body is skipped.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  ///兵团
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class PVPSimpleTroopData : pb::IMessage<PVPSimpleTroopData>
      , pb::IMessage
  {
    /// <summary>
    /// The shared parser builds an empty instance from this factory and then fills it through the
    /// stream MergeFrom below, so that MergeFrom is the only parsing path.
    /// </summary>
    private static readonly pb::MessageParser<PVPSimpleTroopData> _parser = new pb::MessageParser<PVPSimpleTroopData>(() => new PVPSimpleTroopData());
    /// <summary>
    /// Stays null until a tag this type does not recognise is read or merged in; keeping those
    /// bytes lets a message from a newer schema be written back out without losing data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PVPSimpleTroopData> Parser { get { 
        // When a patch is registered under this id, its return value replaces the shared parser;
        // the same check opens every member that follows.
        if (IFix.WrappersManagerImpl.IsPatched(30638)) {
            return IFix.WrappersManagerImpl.GetPatch(30638).__Gen_Wrap_4141();
        }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30639)) {
            return IFix.WrappersManagerImpl.GetPatch(30639).__Gen_Wrap_1736();
        }
        // Index 2 ties this class to the third message type in the PVPSimpleData descriptor, so
        // reordering the messages in the schema would make this index point at the wrong type.
        return global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30640)) {
            return IFix.WrappersManagerImpl.GetPatch(30640).__Gen_Wrap_1737(this);
        }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PVPSimpleTroopData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PVPSimpleTroopData(PVPSimpleTroopData other) : this() {
      // Copy constructor: scalars are copied by value and both repeated fields are cloned, so
      // adding to or removing from the copy's lists leaves the original's lists untouched.
      location_ = other.location_;
      entityId_ = other.entityId_;
      heroIds_ = other.heroIds_.Clone();
      soldierCount_ = other.soldierCount_;
      heroData_ = other.heroData_.Clone();
      // Unknown fields are carried into the copy as well, so a cloned message serialises to the
      // same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    PVPSimpleTroopData pb::IDeepCloneable<PVPSimpleTroopData>.Clone() {
        if (IFix.WrappersManagerImpl.IsPatched(30641)) {
            return IFix.WrappersManagerImpl.GetPatch(30641).__Gen_Wrap_3805(this);
        }
      // Clone is just the copy constructor, so a change to how fields are copied only has to be
      // made there.
      return new PVPSimpleTroopData(this);
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 1;
    /// <summary>
    /// Under proto3 rules, 0 is the default: a zero location is never written and reads back as 0.
    /// </summary>
    private uint location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Location {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(18581)) {
              return IFix.WrappersManagerImpl.GetPatch(18581).__Gen_Wrap_622(this);
          }
          return location_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(30642)) {
              IFix.WrappersManagerImpl.GetPatch(30642).__Gen_Wrap_530(this, value); return;
          }
        location_ = value;
      }
    }

    /// <summary>Field number for the "entity_id" field.</summary>
    public const int EntityIdFieldNumber = 2;
    private ulong entityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong EntityId {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(30643)) {
              return IFix.WrappersManagerImpl.GetPatch(30643).__Gen_Wrap_578(this);
          }
          return entityId_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(30644)) {
              IFix.WrappersManagerImpl.GetPatch(30644).__Gen_Wrap_345(this, value); return;
          }
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "hero_ids" field.</summary>
    public const int HeroIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left by three bits, with wire type 2 (length-delimited), so
    /// non-empty hero id lists are written packed as one record.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_heroIds_codec
        = pb::FieldCodec.ForUInt32(26);
    /// <summary>
    /// Readonly and exposed without a setter: callers edit the list in place, and merging appends
    /// to it rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> heroIds_ = new pbc::RepeatedField<uint>();
    /// <summary>
    ///将领
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> HeroIds {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(30645)) {
              return IFix.WrappersManagerImpl.GetPatch(30645).__Gen_Wrap_765(this);
          }
          return heroIds_; }
    }

    /// <summary>Field number for the "soldier_count" field.</summary>
    public const int SoldierCountFieldNumber = 4;
    /// <summary>
    /// Signed 64-bit value; as a plain int64 varint, any negative count takes ten bytes on the
    /// wire.
    /// </summary>
    private long soldierCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long SoldierCount {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(30646)) {
              return IFix.WrappersManagerImpl.GetPatch(30646).__Gen_Wrap_401(this);
          }
          return soldierCount_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(30647)) {
              IFix.WrappersManagerImpl.GetPatch(30647).__Gen_Wrap_789(this, value); return;
          }
        soldierCount_ = value;
      }
    }

    /// <summary>Field number for the "hero_data" field.</summary>
    public const int HeroDataFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2; each hero is written as its own length-prefixed record
    /// and read back with PVPSimpleHeroData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleHeroData> _repeated_heroData_codec
        = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Types.PVPSimpleHeroData.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleHeroData> heroData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleHeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleHeroData> HeroData {
      get { 
          if (IFix.WrappersManagerImpl.IsPatched(30648)) {
              return IFix.WrappersManagerImpl.GetPatch(30648).__Gen_Wrap_4142(this);
          }
          return heroData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
        if (IFix.WrappersManagerImpl.IsPatched(30649)) {
            return IFix.WrappersManagerImpl.GetPatch(30649).__Gen_Wrap_20(this, other);
        }
      // Anything that is not an IEquatable of this type, null included, gives false; otherwise the
      // typed Equals runs on the other object with this one as its argument.
      global::System.IEquatable<PVPSimpleTroopData> equatable = other as global::System.IEquatable<PVPSimpleTroopData>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<PVPSimpleTroopData>.Equals(PVPSimpleTroopData other) {
        if (IFix.WrappersManagerImpl.IsPatched(30650)) {
            return IFix.WrappersManagerImpl.GetPatch(30650).__Gen_Wrap_20(this, other);
        }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order. The two lists compare element by element in
      // order, so the same hero ids in a different order make the troops unequal.
      if (Location != other.Location) return false;
      if (EntityId != other.EntityId) return false;
      if(!heroIds_.Equals(other.heroIds_)) return false;
      if (SoldierCount != other.SoldierCount) return false;
      if(!heroData_.Equals(other.heroData_)) return false;
      // Unknown fields take part too: two troops with identical known fields but different unknown
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
        if (IFix.WrappersManagerImpl.IsPatched(30651)) {
            return IFix.WrappersManagerImpl.GetPatch(30651).__Gen_Wrap_34(this);
        }
      // Starts at 1 and XORs in each scalar's hash only when the value is non-zero, so default
      // scalars leave the hash unchanged; the lists and any unknown fields are always mixed in.
      int hash = 1;
      if (Location != 0) hash ^= Location.GetHashCode();
      if (EntityId != 0UL) hash ^= EntityId.GetHashCode();
      hash ^= heroIds_.GetHashCode();
      if (SoldierCount != 0L) hash ^= SoldierCount.GetHashCode();
      hash ^= heroData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
        if (IFix.WrappersManagerImpl.IsPatched(30652)) {
            return IFix.WrappersManagerImpl.GetPatch(30652).__Gen_Wrap_0(this);
        }
      // Renders the message as diagnostic JSON for logs and debugging, not for wire use.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        if (IFix.WrappersManagerImpl.IsPatched(30653)) {
            IFix.WrappersManagerImpl.GetPatch(30653).__Gen_Wrap_2(this, output); return;
        }
      // Tag 8 is field 1 as a varint. Like every scalar here it is written only when non-zero,
      // matching the checks in CalculateSize.
      if (Location != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Location);
      }
      // Tag 16 is field 2 as a varint.
      if (EntityId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(EntityId);
      }
      // An empty list writes nothing; otherwise the ids go out under tag 26 as described for the
      // codec.
      heroIds_.WriteTo(output, _repeated_heroIds_codec);
      // Tag 32 is field 4 as a varint.
      if (SoldierCount != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SoldierCount);
      }
      heroData_.WriteTo(output, _repeated_heroData_codec);
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
        if (IFix.WrappersManagerImpl.IsPatched(30654)) {
            return IFix.WrappersManagerImpl.GetPatch(30654).__Gen_Wrap_34(this);
        }
      // Must add up to exactly what WriteTo emits. Each leading 1 is the tag byte, since tags
      // below 128 fit in one varint byte; for example Location 300 needs a two-byte varint, giving
      // 1 + 2 = 3 bytes.
      int size = 0;
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Location);
      }
      if (EntityId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntityId);
      }
      size += heroIds_.CalculateSize(_repeated_heroIds_codec);
      if (SoldierCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SoldierCount);
      }
      size += heroData_.CalculateSize(_repeated_heroData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<PVPSimpleTroopData>.MergeFrom(PVPSimpleTroopData other) {
        if (IFix.WrappersManagerImpl.IsPatched(30655)) {
            IFix.WrappersManagerImpl.GetPatch(30655).__Gen_Wrap_2(this, other); return;
        }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the other message's value is non-zero, so merging can never
      // reset a field back to 0.
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.EntityId != 0UL) {
        EntityId = other.EntityId;
      }
      // Lists append instead of replacing: merging ids [1, 2] into a troop holding [3] gives [3,
      // 1, 2].
      heroIds_.Add(other.heroIds_);
      if (other.SoldierCount != 0L) {
        SoldierCount = other.SoldierCount;
      }
      heroData_.Add(other.heroData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        if (IFix.WrappersManagerImpl.IsPatched(30656)) {
            IFix.WrappersManagerImpl.GetPatch(30656).__Gen_Wrap_2(this, input); return;
        }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept in _unknownFields rather than dropped, so they survive a
            // round trip through WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar tag simply overwrites the earlier value, so the last one in the
            // stream wins.
            Location = input.ReadUInt32();
            break;
          }
          case 16: {
            EntityId = input.ReadUInt64();
            break;
          }
          // Tag 24 is field 3 with wire type 0 (one unpacked varint) and 26 is the packed form;
          // accepting both lets hero ids parse whichever way the sender encoded them.
          case 26:
          case 24: {
            heroIds_.AddEntriesFrom(input, _repeated_heroIds_codec);
            break;
          }
          case 32: {
            SoldierCount = input.ReadInt64();
            break;
          }
          // Each tag-42 record appends one hero, keeping the order in which they appear in the
          // stream.
          case 42: {
            heroData_.AddEntriesFrom(input, _repeated_heroData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///兵团集合
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class PVPSimpleTroopTeamData : pb::IMessage<PVPSimpleTroopTeamData>
      , pb::IMessage
  {
    /// <summary>
    /// Parser for the troop list; it works the same way as the one for single troops.
    /// </summary>
    private static readonly pb::MessageParser<PVPSimpleTroopTeamData> _parser = new pb::MessageParser<PVPSimpleTroopTeamData>(() => new PVPSimpleTroopTeamData());
    /// <summary>
    /// Holds tags the team parser does not know, so they can be written back out unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PVPSimpleTroopTeamData> Parser { get { 
        if (IFix.WrappersManagerImpl.IsPatched(30657)) {
            return IFix.WrappersManagerImpl.GetPatch(30657).__Gen_Wrap_4143();
        }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30658)) {
            return IFix.WrappersManagerImpl.GetPatch(30658).__Gen_Wrap_1736();
        }
        // Index 3 is the fourth message type in the same descriptor, immediately after the
        // single-troop message at index 2.
        return global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30659)) {
            return IFix.WrappersManagerImpl.GetPatch(30659).__Gen_Wrap_1737(this);
        }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PVPSimpleTroopTeamData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PVPSimpleTroopTeamData(PVPSimpleTroopTeamData other) : this() {
      // Cloning the list also clones each troop, so nested hero lists in the copy can be edited
      // without touching the original team.
      troops_ = other.troops_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    PVPSimpleTroopTeamData pb::IDeepCloneable<PVPSimpleTroopTeamData>.Clone() {
        if (IFix.WrappersManagerImpl.IsPatched(30660)) {
            return IFix.WrappersManagerImpl.GetPatch(30660).__Gen_Wrap_4144(this);
        }
      return new PVPSimpleTroopTeamData(this);
    }

    /// <summary>Field number for the "troops" field.</summary>
    public const int TroopsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; every troop is a nested length-prefixed message parsed
    /// with PVPSimpleTroopData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleTroopData> _repeated_troops_codec
        = pb::FieldCodec.ForMessage(10, global::Game.Protobuf.Types.PVPSimpleTroopData.Parser);
    /// <summary>
    /// Readonly with no setter; callers add troops to this list directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> troops_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> Troops {
      get { 
          if (IFix.WrappersManagerImpl.IsPatched(30661)) {
              return IFix.WrappersManagerImpl.GetPatch(30661).__Gen_Wrap_3809(this);
          }
          return troops_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
        if (IFix.WrappersManagerImpl.IsPatched(30662)) {
            return IFix.WrappersManagerImpl.GetPatch(30662).__Gen_Wrap_20(this, other);
        }
      global::System.IEquatable<PVPSimpleTroopTeamData> equatable = other as global::System.IEquatable<PVPSimpleTroopTeamData>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<PVPSimpleTroopTeamData>.Equals(PVPSimpleTroopTeamData other) {
        if (IFix.WrappersManagerImpl.IsPatched(30663)) {
            return IFix.WrappersManagerImpl.GetPatch(30663).__Gen_Wrap_20(this, other);
        }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Troops are compared pairwise in order, using the troop equality above, so the same troops
      // in a different order make two teams unequal.
      if(!troops_.Equals(other.troops_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
        if (IFix.WrappersManagerImpl.IsPatched(30664)) {
            return IFix.WrappersManagerImpl.GetPatch(30664).__Gen_Wrap_34(this);
        }
      int hash = 1;
      // The hash mixes in the troop list's hash, which in turn depends on every troop's own hash.
      hash ^= troops_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
        if (IFix.WrappersManagerImpl.IsPatched(30665)) {
            return IFix.WrappersManagerImpl.GetPatch(30665).__Gen_Wrap_0(this);
        }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        if (IFix.WrappersManagerImpl.IsPatched(30666)) {
            IFix.WrappersManagerImpl.GetPatch(30666).__Gen_Wrap_2(this, output); return;
        }
      // Each troop goes out as its own tag-10 record, in list order; an empty team writes only its
      // unknown fields.
      troops_.WriteTo(output, _repeated_troops_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
        if (IFix.WrappersManagerImpl.IsPatched(30667)) {
            return IFix.WrappersManagerImpl.GetPatch(30667).__Gen_Wrap_34(this);
        }
      int size = 0;
      // The troops' sizes include each nested message's length prefix, matching what WriteTo
      // emits.
      size += troops_.CalculateSize(_repeated_troops_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<PVPSimpleTroopTeamData>.MergeFrom(PVPSimpleTroopTeamData other) {
        if (IFix.WrappersManagerImpl.IsPatched(30668)) {
            IFix.WrappersManagerImpl.GetPatch(30668).__Gen_Wrap_2(this, other); return;
        }
      if (other == null) {
        return;
      }
      // The other team's troops are appended after this team's troops; existing troops are not
      // merged with each other.
      troops_.Add(other.troops_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        if (IFix.WrappersManagerImpl.IsPatched(30669)) {
            IFix.WrappersManagerImpl.GetPatch(30669).__Gen_Wrap_2(this, input); return;
        }
      uint tag;
      // The read loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are saved here, just as the troop parser saves its own.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each tag-10 record adds one troop to the end of the list.
          case 10: {
            troops_.AddEntriesFrom(input, _repeated_troops_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
