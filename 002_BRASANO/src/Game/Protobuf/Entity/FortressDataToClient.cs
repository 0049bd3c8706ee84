/*
 * Holds one fortress's state (ids, map position, troops, heroes, attributes, expiry, type, and
 * target, buff and under-attack sub-messages) and converts it to and from the protobuf binary wire
 * format. Parsing goes through Parser or MergeFrom(CodedInputStream), which reads tags in a loop
 * and fills the private backing fields. WriteTo and CalculateSize walk the same fields in
 * field-number order and must agree byte for byte, because a caller that length-prefixes the
 * message sizes it with one and writes it with the other. Scalars at zero and null sub-messages
 * count as absent and cost no bytes. Tags that no case recognises are kept in _unknownFields and
 * written back out, so a round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed partial class FortressDataToClient : pb::IMessage<FortressDataToClient>, pb::IMessage, global::System.IEquatable<FortressDataToClient>, pb::IDeepCloneable<FortressDataToClient> {
  /// <summary>
  /// Its factory makes an empty instance, which parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<FortressDataToClient> _parser = new pb::MessageParser<FortressDataToClient>(() => new FortressDataToClient());
  /// <summary>
  /// Stays null until a parsed tag has no matching case in MergeFrom(CodedInputStream). The
  /// UnknownFieldSet helpers create it on demand. WriteTo, CalculateSize, Equals and GetHashCode
  /// all include it, so data this type does not know still survives a parse-and-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<FortressDataToClient> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 picks the first message type listed in the reflection class's file descriptor. If
    // the message order there changed, this would point at a different type.
    get { return global::Game.Protobuf.Entity.FortressDataToClientReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Lets code that holds only an IMessage reach the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public FortressDataToClient() {
    // A partial method with no implementing part is removed together with this call. Construction
    // does extra work only if another part of the class defines OnConstruction.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public FortressDataToClient(FortressDataToClient other) : this() {
    serial_ = other.serial_;
    fortressId_ = other.fortressId_;
    position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
    soldier_ = other.soldier_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
    // RepeatedField.Clone also clones each HeroData element, so the two lists share no hero
    // objects.
    heros_ = other.heros_.Clone();
    attr_ = other.attr_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
    expireTime_ = other.expireTime_ != null ? other.expireTime_.Clone() : null;
    fortressType_ = other.fortressType_;
    targetState_ = other.targetState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
    buffState_ = other.buffState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
    underAttackData_ = other.underAttackData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  FortressDataToClient pb::IDeepCloneable<FortressDataToClient>.Clone() {
    // Reached through IDeepCloneable, for example when RepeatedField.Clone copies a list holding
    // messages of this type.
    return new FortressDataToClient(this);
  }

  /// <summary>Field number for the "Serial" field.</summary>
  public const int SerialFieldNumber = 1;
  /// <summary>
  /// Zero doubles as "not set", since proto3 scalars carry no presence flag. WriteTo, CalculateSize
  /// and MergeFrom therefore skip a zero Serial, and the same holds for FortressId and
  /// FortressType.
  /// </summary>
  private ulong serial_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Serial {
    get { return serial_; }
    set {
      serial_ = value;
    }
  }

  /// <summary>Field number for the "FortressId" field.</summary>
  public const int FortressIdFieldNumber = 2;
  private uint fortressId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint FortressId {
    get { return fortressId_; }
    set {
      fortressId_ = value;
    }
  }

  /// <summary>Field number for the "Position" field.</summary>
  public const int PositionFieldNumber = 3;
  /// <summary>
  /// Null means the field is absent. The setter stores whatever it is given, null included, and the
  /// field is written, sized and hashed only when non-null.
  /// </summary>
  private global::Game.Protobuf.Entity.MapPosition position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Entity.MapPosition Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "Soldier" field.</summary>
  public const int SoldierFieldNumber = 4;
  private global::Game.Protobuf.Entity.SoldierData soldier_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Entity.SoldierData Soldier {
    get { return soldier_; }
    set {
      soldier_ = value;
    }
  }

  /// <summary>Field number for the "Heros" field.</summary>
  public const int HerosFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5 × 8 + 2), so each hero is written as its own tagged,
  /// length-prefixed entry. One codec drives writing, sizing and parsing, which keeps the three
  /// consistent.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
      = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Entity.HeroData.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so callers change heroes on this list in place. It is
  /// never null, which is why the methods below use it without null checks.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
    get { return heros_; }
  }

  /// <summary>Field number for the "Attr" field.</summary>
  public const int AttrFieldNumber = 6;
  private global::Game.Protobuf.Types.TroopAttribute attr_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.TroopAttribute Attr {
    get { return attr_; }
    set {
      attr_ = value;
    }
  }

  /// <summary>Field number for the "ExpireTime" field.</summary>
  public const int ExpireTimeFieldNumber = 7;
  /// <summary>
  /// A Timestamp message holding seconds and nanos. When null, field 7 is left out of the output.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp expireTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp ExpireTime {
    get { return expireTime_; }
    set {
      expireTime_ = value;
    }
  }

  /// <summary>Field number for the "FortressType" field.</summary>
  public const int FortressTypeFieldNumber = 8;
  /// <summary>
  /// Encoded as an int32 varint. A negative value is sign-extended and takes 10 bytes on the wire,
  /// while zero is skipped entirely.
  /// </summary>
  private int fortressType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int FortressType {
    get { return fortressType_; }
    set {
      fortressType_ = value;
    }
  }

  /// <summary>Field number for the "TargetState" field.</summary>
  public const int TargetStateFieldNumber = 22;
  /// <summary>
  /// Field numbers jump from 8 to 22 here. Fields 22 to 24 need two-byte tags, which is why WriteTo
  /// and CalculateSize treat the last three fields differently.
  /// </summary>
  private global::Game.Protobuf.Entity.TargetStateData targetState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Entity.TargetStateData TargetState {
    get { return targetState_; }
    set {
      targetState_ = value;
    }
  }

  /// <summary>Field number for the "BuffState" field.</summary>
  public const int BuffStateFieldNumber = 23;
  private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
    get { return buffState_; }
    set {
      buffState_ = value;
    }
  }

  /// <summary>Field number for the "UnderAttackData" field.</summary>
  public const int UnderAttackDataFieldNumber = 24;
  private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
    get { return underAttackData_; }
    set {
      underAttackData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) 
  {
    // Any object implementing IEquatable of this type passes the cast, and the comparison is
    // handed to that object's own Equals with this as the argument. Anything else, null included,
    // returns false.
    global::System.IEquatable<FortressDataToClient> equatable = other as global::System.IEquatable<FortressDataToClient>;
    if (equatable == null) {
      return false;
    }
    return equatable.Equals(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<FortressDataToClient>.Equals(FortressDataToClient other) {
    // Compares field by field in field-number order and returns at the first difference.
    // Sub-messages go through object.Equals, so two nulls match, but a null and an empty message
    // do not.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Serial != other.Serial) return false;
    if (FortressId != other.FortressId) return false;
    if (!object.Equals(Position, other.Position)) return false;
    if (!object.Equals(Soldier, other.Soldier)) return false;
    // RepeatedField equality compares the count and then each element in order, so the same heroes
    // in a different order are unequal.
    if(!heros_.Equals(other.heros_)) return false;
    if (!object.Equals(Attr, other.Attr)) return false;
    if (!object.Equals(ExpireTime, other.ExpireTime)) return false;
    if (FortressType != other.FortressType) return false;
    if (!object.Equals(TargetState, other.TargetState)) return false;
    if (!object.Equals(BuffState, other.BuffState)) return false;
    if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
    // Unknown fields count too. Two messages with identical known fields but different
    // unrecognised data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Fields at their default are left out of the XOR, so an unset field and a zero field hash
    // alike, just as Equals cannot tell them apart. The heroes list is always mixed in because it
    // is never null.
    int hash = 1;
    if (Serial != 0UL) hash ^= Serial.GetHashCode();
    if (FortressId != 0) hash ^= FortressId.GetHashCode();
    if (position_ != null) hash ^= Position.GetHashCode();
    if (soldier_ != null) hash ^= Soldier.GetHashCode();
    hash ^= heros_.GetHashCode();
    if (attr_ != null) hash ^= Attr.GetHashCode();
    if (expireTime_ != null) hash ^= ExpireTime.GetHashCode();
    if (FortressType != 0) hash ^= FortressType.GetHashCode();
    if (targetState_ != null) hash ^= TargetState.GetHashCode();
    if (buffState_ != null) hash ^= BuffState.GetHashCode();
    if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Fields go out in ascending field-number order, each as a precomputed tag (field number × 8 +
    // wire type) followed by the value. For example, Serial = 300 writes tag byte 8, then the
    // varint bytes 0xAC 0x02.
    if (Serial != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Serial);
    }
    if (FortressId != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(FortressId);
    }
    if (position_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Position);
    }
    if (soldier_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Soldier);
    }
    // Writes nothing for an empty list; otherwise it writes one tag-42 entry per hero.
    heros_.WriteTo(output, _repeated_heros_codec);
    if (attr_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Attr);
    }
    if (expireTime_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ExpireTime);
    }
    if (FortressType != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(FortressType);
    }
    if (targetState_ != null) {
      // Tag 178 = 22 × 8 + 2 is above 127, so its varint takes two bytes: the low seven bits with
      // the continuation bit set (which again gives 178), then 1. Tags 186 and 194 for fields 23
      // and 24 follow the same pattern.
      output.WriteRawTag(178, 1);
      output.WriteMessage(TargetState);
    }
    if (buffState_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(BuffState);
    }
    if (underAttackData_ != null) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(UnderAttackData);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    // Must mirror WriteTo exactly. The added 1 or 2 is the tag's byte length, and
    // ComputeMessageSize already includes the length prefix. For example, Serial = 300 adds 1 + 2
    // = 3.
    int size = 0;
    if (Serial != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
    }
    if (FortressId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FortressId);
    }
    if (position_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (soldier_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
    }
    // Covers each hero's tag, length prefix and body; an empty list adds 0.
    size += heros_.CalculateSize(_repeated_heros_codec);
    if (attr_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
    }
    if (expireTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpireTime);
    }
    if (FortressType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FortressType);
    }
    if (targetState_ != null) {
      // Adds 2 rather than 1 because fields 22 to 24 have two-byte tags, matching the bytes
      // WriteTo emits.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
    }
    if (buffState_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
    }
    if (underAttackData_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<FortressDataToClient>.MergeFrom(FortressDataToClient other) {
    // Merging null does nothing. Scalars are copied only when non-zero in other, so a zero there
    // never overwrites a value here. Sub-messages are merged field by field into the existing
    // instance, which is created empty if missing, rather than being replaced.
    if (other == null) {
      return;
    }
    if (other.Serial != 0UL) {
      Serial = other.Serial;
    }
    if (other.FortressId != 0) {
      FortressId = other.FortressId;
    }
    if (other.position_ != null) {
      if (position_ == null) {
        Position = new global::Game.Protobuf.Entity.MapPosition();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
    }
    if (other.soldier_ != null) {
      if (soldier_ == null) {
        Soldier = new global::Game.Protobuf.Entity.SoldierData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
    }
    // Heroes are appended, not replaced. Merging a message with two heroes into one with three
    // leaves five.
    heros_.Add(other.heros_);
    if (other.attr_ != null) {
      if (attr_ == null) {
        Attr = new global::Game.Protobuf.Types.TroopAttribute();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Attr, other.Attr);
    }
    if (other.expireTime_ != null) {
      if (expireTime_ == null) {
        ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      // Timestamp uses its own MergeFrom, so a zero seconds or nanos value in other leaves that
      // part of the existing timestamp unchanged.
      ExpireTime.MergeFrom(other.ExpireTime);
    }
    if (other.FortressType != 0) {
      FortressType = other.FortressType;
    }
    if (other.targetState_ != null) {
      if (targetState_ == null) {
        TargetState = new global::Game.Protobuf.Entity.TargetStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
    }
    if (other.buffState_ != null) {
      if (buffState_ == null) {
        BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
    }
    if (other.underAttackData_ != null) {
      if (underAttackData_ == null) {
        UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
    }
    // The helper returns the resulting set, and it must be assigned back because the current set
    // may be null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    // Loops until ReadTag returns 0, which marks the end of this message's bytes: either the end
    // of the stream or the end of the enclosing length limit.
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags go into _unknownFields instead of failing. This includes a known
          // field number arriving with an unexpected wire type, since its tag value matches no
          // case. Case order has no effect in a C# switch.
          default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
          case 8: {
          // If a scalar tag repeats, the later value overwrites the earlier one, so the last
          // occurrence in the stream wins.
          Serial = input.ReadUInt64();
          break;
          }
          case 16: {
          FortressId = input.ReadUInt32();
          break;
          }
          case 26: {
          // ReadMessage merges into the existing instance. If field 3 appears twice, the two
          // encodings combine instead of the later one replacing the earlier.
          if (position_ == null) {
            Position = new global::Game.Protobuf.Entity.MapPosition();
          }
          input.ReadMessage(Position);
          break;
          }
          case 34: {
          if (soldier_ == null) {
            Soldier = new global::Game.Protobuf.Entity.SoldierData();
          }
          input.ReadMessage(Soldier);
          break;
          }
          case 42: {
          // Each tag-42 occurrence appends one decoded hero to the existing list.
          heros_.AddEntriesFrom(input, _repeated_heros_codec);
          break;
          }
          case 50: {
          if (attr_ == null) {
            Attr = new global::Game.Protobuf.Types.TroopAttribute();
          }
          input.ReadMessage(Attr);
          break;
          }
          case 58: {
          if (expireTime_ == null) {
            ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(ExpireTime);
          break;
          }
          case 64: {
          FortressType = input.ReadInt32();
          break;
          }
          // ReadTag decodes the two-byte varint, so the case value is the combined tag 178, not
          // the raw first byte.
          case 178: {
          if (targetState_ == null) {
            TargetState = new global::Game.Protobuf.Entity.TargetStateData();
          }
          input.ReadMessage(TargetState);
          break;
          }
          case 186: {
          if (buffState_ == null) {
            BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
          }
          input.ReadMessage(BuffState);
          break;
          }
          case 194: {
          if (underAttackData_ == null) {
            UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
          }
          input.ReadMessage(UnderAttackData);
          break;
          }
      }
    }
  }
}
#endregion
}
