/*
 * Holds one chest record of seven fields (an id, a chest item id, a chest type, start and expire
 * timestamps, a buyer id and a gift id) and converts it to and from the protobuf wire format.
 * Reading goes through Parser or MergeFrom(CodedInputStream), which switches on each tag. Writing
 * uses CalculateSize for the byte count and WriteTo for the bytes, and both skip every field left
 * at its default. Each property accessor and each method other than the constructors first asks
 * IFix.WrappersManagerImpl whether its numeric id is patched; if so, the call and its arguments go
 * to the wrapper from GetPatch and the body below does not run. Fields this schema does not know
 * are kept in _unknownFields and written back out after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class M2CMemberChestData : pb::IMessage<M2CMemberChestData>, pb::IMessage, global::System.IEquatable<M2CMemberChestData>, pb::IDeepCloneable<M2CMemberChestData> {
  /// <summary>
  /// The factory builds a fresh empty instance for every parse, so parsed records never share
  /// state.
  /// </summary>
  private static readonly pb::MessageParser<M2CMemberChestData> _parser = new pb::MessageParser<M2CMemberChestData>(() => new M2CMemberChestData());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in, which is why every method that
  /// touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<M2CMemberChestData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(29038)) { return IFix.WrappersManagerImpl.GetPatch(29038).__Gen_Wrap_3949(); } return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is entry 21 in the message list of the file described by
    // M2CGuildDataReflection, so the index depends on the order of messages in that file.
    get { if (IFix.WrappersManagerImpl.IsPatched(29039)) { return IFix.WrappersManagerImpl.GetPatch(29039).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The interface form forwards to the static Descriptor, so both views report the same
    // descriptor.
    get { if (IFix.WrappersManagerImpl.IsPatched(29040)) { return IFix.WrappersManagerImpl.GetPatch(29040).__Gen_Wrap_1737(this); } return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public M2CMemberChestData() {
    
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public M2CMemberChestData(M2CMemberChestData other) : this() {
    // Scalars and the enum are value types and copy directly; only the two Timestamp sub-messages
    // and the unknown fields need separate handling below.
    id_ = other.id_;
    chestItemId_ = other.chestItemId_;
    type_ = other.type_;
    // Cloning means that later edits to the copy's timestamps cannot reach the source; a null
    // stays null, meaning the field is absent.
    startTime_ = other.startTime_ != null ? other.startTime_.Clone() : null;
    expireTime_ = other.expireTime_ != null ? other.expireTime_.Clone() : null;
    buyerId_ = other.buyerId_;
    buyGiftId_ = other.buyGiftId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Produces a deep copy by way of the copy constructor above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  M2CMemberChestData pb::IDeepCloneable<M2CMemberChestData>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(29041)) { return IFix.WrappersManagerImpl.GetPatch(29041).__Gen_Wrap_3950(this); } return new M2CMemberChestData(this); }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Zero is the default, and a zero id is neither written nor able to overwrite another value
  /// during a merge.
  /// </summary>
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Id {
    get { if (IFix.WrappersManagerImpl.IsPatched(29042)) { return IFix.WrappersManagerImpl.GetPatch(29042).__Gen_Wrap_622(this); } return id_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29043)) { IFix.WrappersManagerImpl.GetPatch(29043).__Gen_Wrap_530(this, value); return; } id_ = value; }
  }

  /// <summary>Field number for the "ChestItemId" field.</summary>
  public const int ChestItemIdFieldNumber = 2;
  private int chestItemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int ChestItemId {
    get { if (IFix.WrappersManagerImpl.IsPatched(29044)) { return IFix.WrappersManagerImpl.GetPatch(29044).__Gen_Wrap_34(this); } return chestItemId_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29045)) { IFix.WrappersManagerImpl.GetPatch(29045).__Gen_Wrap_8(this, value); return; } chestItemId_ = value; }
  }

  /// <summary>Field number for the "Type" field.</summary>
  public const int TypeFieldNumber = 3;
  /// <summary>
  /// Starts at Normal, value 0, which is the value WriteTo and CalculateSize skip and MergeFrom
  /// ignores.
  /// </summary>
  private global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType type_ = global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType.Normal;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType Type {
    get { if (IFix.WrappersManagerImpl.IsPatched(29046)) { return IFix.WrappersManagerImpl.GetPatch(29046).__Gen_Wrap_3951(this); } return type_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29047)) { IFix.WrappersManagerImpl.GetPatch(29047).__Gen_Wrap_3952(this, value); return; } type_ = value; }
  }

  /// <summary>Field number for the "StartTime" field.</summary>
  public const int StartTimeFieldNumber = 4;
  /// <summary>
  /// Null means the field is absent; the getter returns null rather than an empty Timestamp, so
  /// callers must check before reading it.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp StartTime {
    get { if (IFix.WrappersManagerImpl.IsPatched(29048)) { return IFix.WrappersManagerImpl.GetPatch(29048).__Gen_Wrap_545(this); } return startTime_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29049)) { IFix.WrappersManagerImpl.GetPatch(29049).__Gen_Wrap_2(this, value); return; } startTime_ = value; }
  }

  /// <summary>Field number for the "ExpireTime" field.</summary>
  public const int ExpireTimeFieldNumber = 5;
  private global::Google.Protobuf.WellKnownTypes.Timestamp expireTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp ExpireTime {
    get { if (IFix.WrappersManagerImpl.IsPatched(29050)) { return IFix.WrappersManagerImpl.GetPatch(29050).__Gen_Wrap_545(this); } return expireTime_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29051)) { IFix.WrappersManagerImpl.GetPatch(29051).__Gen_Wrap_2(this, value); return; } expireTime_ = value; }
  }

  /// <summary>Field number for the "BuyerId" field.</summary>
  public const int BuyerIdFieldNumber = 6;
  private uint buyerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint BuyerId {
    get { if (IFix.WrappersManagerImpl.IsPatched(29052)) { return IFix.WrappersManagerImpl.GetPatch(29052).__Gen_Wrap_622(this); } return buyerId_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29053)) { IFix.WrappersManagerImpl.GetPatch(29053).__Gen_Wrap_530(this, value); return; } buyerId_ = value; }
  }

  /// <summary>Field number for the "BuyGiftId" field.</summary>
  public const int BuyGiftIdFieldNumber = 7;
  private uint buyGiftId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint BuyGiftId {
    get { if (IFix.WrappersManagerImpl.IsPatched(29054)) { return IFix.WrappersManagerImpl.GetPatch(29054).__Gen_Wrap_622(this); } return buyGiftId_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(29055)) { IFix.WrappersManagerImpl.GetPatch(29055).__Gen_Wrap_530(this, value); return; } buyGiftId_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(29056)) { return IFix.WrappersManagerImpl.GetPatch(29056).__Gen_Wrap_20(this, other); }
    // A null argument, or an object that does not implement IEquatable of this type, gives false;
    // otherwise the comparison is handed to the argument's Equals with this record passed in.
    global::System.IEquatable<M2CMemberChestData> equatable = other as global::System.IEquatable<M2CMemberChestData>;
    if (equatable == null) {
      return false;
    }
    return equatable.Equals(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<M2CMemberChestData>.Equals(M2CMemberChestData other) { if (IFix.WrappersManagerImpl.IsPatched(29057)) { return IFix.WrappersManagerImpl.GetPatch(29057).__Gen_Wrap_20(this, other); }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, and the first mismatch returns false without
    // checking the rest.
    if (Id != other.Id) return false;
    if (ChestItemId != other.ChestItemId) return false;
    if (Type != other.Type) return false;
    // object.Equals treats two null timestamps as equal and one null against one set timestamp as
    // unequal, then defers to Timestamp's own Equals.
    if (!object.Equals(StartTime, other.StartTime)) return false;
    if (!object.Equals(ExpireTime, other.ExpireTime)) return false;
    if (BuyerId != other.BuyerId) return false;
    if (BuyGiftId != other.BuyGiftId) return false;
    // Unknown fields also count, so two records with identical known fields still differ if only
    // one of them carried fields this schema could not read.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(29058)) { return IFix.WrappersManagerImpl.GetPatch(29058).__Gen_Wrap_34(this); }
    // Starts at 1 and XORs in the hash of each non-default field; an all-default record with no
    // unknown fields hashes to 1.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (ChestItemId != 0) hash ^= ChestItemId.GetHashCode();
    // Comparing with 0 is the same test as Type != Normal, since Normal is 0.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (startTime_ != null) hash ^= StartTime.GetHashCode();
    if (expireTime_ != null) hash ^= ExpireTime.GetHashCode();
    if (BuyerId != 0) hash ^= BuyerId.GetHashCode();
    if (BuyGiftId != 0) hash ^= BuyGiftId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(29059)) { return IFix.WrappersManagerImpl.GetPatch(29059).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this); }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(29060)) { IFix.WrappersManagerImpl.GetPatch(29060).__Gen_Wrap_2(this, output); return; }
    if (Id != 0) {
      // Each tag is the field number shifted left three bits plus the wire type; for field 1 as a
      // varint that is (1<<3)|0 = 8.
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (ChestItemId != 0) {
      output.WriteRawTag(16);
      // ChestItemId is a signed int32, so a negative value is written as a 64-bit varint.
      output.WriteInt32(ChestItemId);
    }
    if (Type != global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType.Normal) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Type);
    }
    if (startTime_ != null) {
      // 34 is (4<<3)|2, the length-delimited wire type; WriteMessage writes the Timestamp's length
      // and then its bytes.
      output.WriteRawTag(34);
      output.WriteMessage(StartTime);
    }
    if (expireTime_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(ExpireTime);
    }
    if (BuyerId != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(BuyerId);
    }
    if (BuyGiftId != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(BuyGiftId);
    }
    // Unknown fields go out last, after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(29061)) { return IFix.WrappersManagerImpl.GetPatch(29061).__Gen_Wrap_34(this); }
    // Must agree byte for byte with WriteTo, because callers size buffers from this result.
    int size = 0;
    if (Id != 0) {
      // Every field number here is below 16, so each tag takes one byte; for example Id = 300
      // needs a two-byte varint, adding 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (ChestItemId != 0) {
      // A negative ChestItemId counts as ten bytes, matching how WriteInt32 encodes it.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChestItemId);
    }
    if (Type != global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType.Normal) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (startTime_ != null) {
      // ComputeMessageSize includes the length prefix as well as the Timestamp's body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartTime);
    }
    if (expireTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpireTime);
    }
    if (BuyerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuyerId);
    }
    if (BuyGiftId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuyGiftId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<M2CMemberChestData>.MergeFrom(M2CMemberChestData other) { if (IFix.WrappersManagerImpl.IsPatched(29062)) { IFix.WrappersManagerImpl.GetPatch(29062).__Gen_Wrap_2(this, other); return; }
    // Merging null is a no-op and leaves this record unchanged.
    if (other == null) {
      return;
    }
    // Only non-zero values in other overwrite this record, so merging can never reset a field back
    // to zero or Normal.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.ChestItemId != 0) {
      ChestItemId = other.ChestItemId;
    }
    if (other.Type != global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType.Normal) {
      Type = other.Type;
    }
    if (other.startTime_ != null) {
      // An absent timestamp gets a new instance before the merge, so this record never shares
      // other's Timestamp object; a present one keeps its existing fields merged with other's.
      if (startTime_ == null) {
        StartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      StartTime.MergeFrom(other.StartTime);
    }
    if (other.expireTime_ != null) {
      if (expireTime_ == null) {
        ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      ExpireTime.MergeFrom(other.ExpireTime);
    }
    if (other.BuyerId != 0) {
      BuyerId = other.BuyerId;
    }
    if (other.BuyGiftId != 0) {
      BuyGiftId = other.BuyGiftId;
    }
    // Unknown fields from both records are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(29063)) { IFix.WrappersManagerImpl.GetPatch(29063).__Gen_Wrap_2(this, input); return; }
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop; a message embedded in a larger
    // stream stops at its own length limit in the same way.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including a known field number arriving with an unexpected wire
          // type, is stored as an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If the same scalar tag appears more than once, each read overwrites the last, so the
          // final value wins.
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          ChestItemId = input.ReadInt32();
          break;
        }
        case 24: {
          // The number is cast without range checking, so Type can hold a value other than Normal
          // or Rare if the input carries one.
          Type = (global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType) input.ReadEnum();
          break;
        }
        case 34: {
          // A repeated field-4 entry merges into the Timestamp already present instead of
          // replacing it.
          if (startTime_ == null) {
            StartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(StartTime);
          break;
        }
        case 42: {
          if (expireTime_ == null) {
            ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(ExpireTime);
          break;
        }
        case 48: {
          BuyerId = input.ReadUInt32();
          break;
        }
        case 56: {
          BuyGiftId = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the M2CMemberChestData message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class Types {
    /// <summary>
    /// The record's chest category as carried in field 3.
    /// </summary>
    public enum ChestType {
      /// <summary>
      /// Normal is 0 and therefore the default: a Normal chest sends no Type field at all, and a
      /// record with no Type field reads back as Normal.
      /// </summary>
      [pbr::OriginalName("NORMAL")] Normal = 0,
      [pbr::OriginalName("RARE")] Rare = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
