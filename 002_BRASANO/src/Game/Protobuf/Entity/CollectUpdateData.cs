/*
 * Carries one update about a collecting action as a protobuf message: an identifying serial, the
 * serial of the collecting troop, and start and end timestamps. Values come in through the
 * setters, through MergeFrom from another instance, or by parsing wire bytes with Parser. They go
 * out through WriteTo, whose byte count CalculateSize must match exactly. Each accessor and
 * message method first asks IFix.WrappersManagerImpl whether its numeric id is patched; if so, it
 * returns or acts through the wrapper handed back instead of running the body below. A zero serial
 * or a null timestamp counts as unset and is skipped when writing, hashing and merging fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
  #region Messages

  /// <summary>
  /// 采集信息的更新
  /// </summary>
  public sealed class CollectUpdateData : pb::IMessage<CollectUpdateData>
  {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, which the stream
    /// overload of MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<CollectUpdateData> _parser = new pb::MessageParser<CollectUpdateData>(() => new CollectUpdateData());
    /// <summary>
    /// Stays null until parsing meets a tag this type does not handle; it then keeps those fields
    /// so WriteTo can emit them again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CollectUpdateData> Parser { get {if (IFix.WrappersManagerImpl.IsPatched(24030)) { return IFix.WrappersManagerImpl.GetPatch(24030).__Gen_Wrap_3351();}
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24031)) {return IFix.WrappersManagerImpl.GetPatch(24031).__Gen_Wrap_1736();}
 // Index 1 picks this type out of the message types declared in the CollectDataToClientReflection
 // file descriptor, so it depends on the declaration order there.
 return global::Game.Protobuf.Entity.CollectDataToClientReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24032)) {return IFix.WrappersManagerImpl.GetPatch(24032).__Gen_Wrap_1737(this);}
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CollectUpdateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CollectUpdateData(CollectUpdateData other) : this() {
      // Serials copy by value, while the timestamps are cloned so later edits to the copy leave
      // the source untouched; a null timestamp stays null.
      serial_ = other.serial_;
      collectingTroopSerial_ = other.collectingTroopSerial_;
      collectingStartTime_ = other.collectingStartTime_ != null ? other.collectingStartTime_.Clone() : null;
      collectingEndTime_ = other.collectingEndTime_ != null ? other.collectingEndTime_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CollectUpdateData pb::IDeepCloneable<CollectUpdateData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(24033)) {return IFix.WrappersManagerImpl.GetPatch(24033).__Gen_Wrap_3352(this);}
 // Goes through the copy constructor, so the result shares no timestamp instance with this one.
 return new CollectUpdateData(this);
    }

    /// <summary>Field number for the "Serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Zero is the default and means absent: WriteTo omits it and CalculateSize counts nothing for
    /// it.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(20417)) {return IFix.WrappersManagerImpl.GetPatch(20417).__Gen_Wrap_578(this);}
 return serial_; }
      // When patched, the wrapper replaces the assignment completely and the field is written only
      // if the wrapper does it.
      set { if (IFix.WrappersManagerImpl.IsPatched(24034)) {IFix.WrappersManagerImpl.GetPatch(24034).__Gen_Wrap_345(this, value);}
 else {
        serial_ = value;
      }}
    }

    /// <summary>Field number for the "CollectingTroopSerial" field.</summary>
    public const int CollectingTroopSerialFieldNumber = 11;
    private ulong collectingTroopSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong CollectingTroopSerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(21230)) {return IFix.WrappersManagerImpl.GetPatch(21230).__Gen_Wrap_578(this);}
 return collectingTroopSerial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24035)) {IFix.WrappersManagerImpl.GetPatch(24035).__Gen_Wrap_345(this, value);}
 else {
        collectingTroopSerial_ = value;
      }}
    }

    /// <summary>Field number for the "CollectingStartTime" field.</summary>
    public const int CollectingStartTimeFieldNumber = 12;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(21232)) {return IFix.WrappersManagerImpl.GetPatch(21232).__Gen_Wrap_545(this);}
 return collectingStartTime_; }
      // Null is accepted and clears the field, so WriteTo, CalculateSize and GetHashCode all skip
      // it.
      set { if (IFix.WrappersManagerImpl.IsPatched(24036)) {IFix.WrappersManagerImpl.GetPatch(24036).__Gen_Wrap_2(this, value);}
 else {
        collectingStartTime_ = value;
      }}
    }

    /// <summary>Field number for the "CollectingEndTime" field.</summary>
    public const int CollectingEndTimeFieldNumber = 13;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(21233)) {return IFix.WrappersManagerImpl.GetPatch(21233).__Gen_Wrap_545(this);}
 return collectingEndTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24037)) {IFix.WrappersManagerImpl.GetPatch(24037).__Gen_Wrap_2(this, value);}
 else {
        collectingEndTime_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(24038)) {return IFix.WrappersManagerImpl.GetPatch(24038).__Gen_Wrap_20(this, other);}
 
      // Anything that does not implement IEquatable of this type, null included, yields false;
      // otherwise the typed Equals of the other object is called with this as its argument.
      global::System.IEquatable<CollectUpdateData> equatable = other as global::System.IEquatable<CollectUpdateData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<CollectUpdateData>.Equals(CollectUpdateData other) { if (IFix.WrappersManagerImpl.IsPatched(24039)) {return IFix.WrappersManagerImpl.GetPatch(24039).__Gen_Wrap_20(this, other);}
 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      // object.Equals counts two nulls as equal and null against a set timestamp as unequal; when
      // both are set it uses the Timestamp's own Equals.
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      // Unknown fields count as well, so two messages with identical known fields still differ if
      // the unknown data they kept differs.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(24040)) {return IFix.WrappersManagerImpl.GetPatch(24040).__Gen_Wrap_34(this);}
 
      // Starts at 1 and XORs in only the fields that are set, so an empty message hashes to 1 and
      // equal messages hash alike.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (CollectingTroopSerial != 0UL) hash ^= CollectingTroopSerial.GetHashCode();
      if (collectingStartTime_ != null) hash ^= CollectingStartTime.GetHashCode();
      if (collectingEndTime_ != null) hash ^= CollectingEndTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(24041)) {return IFix.WrappersManagerImpl.GetPatch(24041).__Gen_Wrap_0(this);}
 
      // Renders the message as a JSON diagnostic string instead of the type name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(24042)) {IFix.WrappersManagerImpl.GetPatch(24042).__Gen_Wrap_2(this, output);}
 else {
      if (Serial != 0UL) {
        // A tag is the field number shifted left by 3, ORed with the wire type: field 1 with
        // varint type 0 gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (CollectingTroopSerial != 0UL) {
        // Field 11 as a varint: 11<<3|0 = 88.
        output.WriteRawTag(88);
        output.WriteUInt64(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        // Field 12, length-delimited type 2: 12<<3|2 = 98.
        output.WriteRawTag(98);
        // Writes a length prefix followed by the encoded timestamp.
        output.WriteMessage(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        // Field 13, length-delimited: 13<<3|2 = 106.
        output.WriteRawTag(106);
        output.WriteMessage(CollectingEndTime);
      }
      // Appended after the known fields, so the bytes of a field this type does not handle are
      // carried through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(24043)) {return IFix.WrappersManagerImpl.GetPatch(24043).__Gen_Wrap_34(this);}
 
      int size = 0;
      if (Serial != 0UL) {
        // The 1 is the tag byte; all four tags are below 128, so each fits in one varint byte. For
        // example, Serial 300 needs 9 bits, which is two varint bytes, for 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (CollectingTroopSerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        // ComputeMessageSize counts the length prefix as well as the timestamp body, matching
        // WriteMessage.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectingEndTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CollectUpdateData>.MergeFrom(CollectUpdateData other) { if (IFix.WrappersManagerImpl.IsPatched(24044)) {IFix.WrappersManagerImpl.GetPatch(24044).__Gen_Wrap_2(this, other);}
 else {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are copied only when nonzero, so a merge can never reset a serial back to 0.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.CollectingTroopSerial != 0UL) {
        CollectingTroopSerial = other.CollectingTroopSerial;
      }
      if (other.collectingStartTime_ != null) {
        // A set timestamp is merged field by field into the existing instance rather than
        // replacing it; an empty one is created first when none exists.
        if (collectingStartTime_ == null) {
          CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingStartTime.MergeFrom(other.CollectingStartTime);
      }
      if (other.collectingEndTime_ != null) {
        if (collectingEndTime_ == null) {
          CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingEndTime.MergeFrom(other.CollectingEndTime);
      }
      // Unknown fields of the source are added to this message's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(24045)) {IFix.WrappersManagerImpl.GetPatch(24045).__Gen_Wrap_2(this, input);}
 else {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are saved with their data rather than dropped, so they survive a
            // later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field occurs more than once, the last value read wins.
            Serial = input.ReadUInt64();
            break;
          }
          case 88: {
            CollectingTroopSerial = input.ReadUInt64();
            break;
          }
          case 98: {
            // A repeated timestamp field is read into the same instance, so later occurrences
            // merge into earlier ones.
            if (collectingStartTime_ == null) {
              CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingStartTime);
            break;
          }
          case 106: {
            if (collectingEndTime_ == null) {
              CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingEndTime);
            break;
          }
        }
      }
    }}

    /// <summary>
    /// These three helpers skip both the overrides and the patch check, giving object's reference
    /// equality, default hash and type name.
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
  }

  #endregion

}

#endregion Designer generated code
