/*
 * Holds a protobuf message with a serial, a collecting troop serial and optional collecting start
 * and end Timestamps, and converts it to and from the protobuf binary wire format. Reading goes
 * through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Writing needs CalculateSize and WriteTo to agree, since both skip
 * the same zero or null fields in the same order. Field numbers 1, 11, 12 and 13 appear in the
 * constants, the wire tags and the size logic, so renumbering one means changing all three
 * together. Unknown fields are kept so that a read-then-write cycle does not drop them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
  #region Messages
  public sealed class CaveUpdateData : pb::IMessage<CaveUpdateData> {
    /// <summary>
    /// Shared parser whose factory yields a blank message that MergeFrom then fills, so every
    /// parsed instance starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<CaveUpdateData> _parser = new pb::MessageParser<CaveUpdateData>(() => new CaveUpdateData());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognise; it stays null until
    /// one is seen, and each method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CaveUpdateData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the CaveDataToClient descriptor, so reordering
      // the messages in that descriptor would return the wrong type here.
      get { return global::Game.Protobuf.Entity.CaveDataToClientReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CaveUpdateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CaveUpdateData(CaveUpdateData other) : this() {
      serial_ = other.serial_;
      collectingTroopSerial_ = other.collectingTroopSerial_;
      // The Timestamps are cloned so the copy and the source never share a mutable sub-message;
      // the two ulong fields are plain value copies.
      collectingStartTime_ = other.collectingStartTime_ != null ? other.collectingStartTime_.Clone() : null;
      collectingEndTime_ = other.collectingEndTime_ != null ? other.collectingEndTime_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CaveUpdateData pb::IDeepCloneable<CaveUpdateData>.Clone() {
      return new CaveUpdateData(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    public const int CollectingTroopSerialFieldNumber = 11;
    private ulong collectingTroopSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong CollectingTroopSerial {
      get { return collectingTroopSerial_; }
      set {
        collectingTroopSerial_ = value;
      }
    }

    public const int CollectingStartTimeFieldNumber = 12;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get { return collectingStartTime_; }
      set {
        collectingStartTime_ = value;
      }
    }

    public const int CollectingEndTimeFieldNumber = 13;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get { return collectingEndTime_; }
      set {
        collectingEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Casts to IEquatable<CaveUpdateData> and lets the other object compare itself with this
      // one; anything else, including null, is unequal.
      global::System.IEquatable<CaveUpdateData> equatable = other as global::System.IEquatable<CaveUpdateData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<CaveUpdateData>.Equals(CaveUpdateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field; the Timestamps use object.Equals, so two nulls match but a null
      // and an empty Timestamp do not.
      if (Serial != other.Serial) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      // Unknown fields count too, so two messages that differ only in unrecognised data are
      // unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Zero and null fields are left out, so a message holding only defaults hashes to 1; equal
      // messages still hash alike because they skip the same fields.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // A zero scalar or a null message is not written at all, so a reader sees that field as its
      // default.
      if (Serial != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (CollectingTroopSerial != 0UL) {
        // Tag 88 is (11 << 3) | 0, field 11 as a varint.
        output.WriteRawTag(88);
        output.WriteUInt64(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        // Tag 98 is (12 << 3) | 2, field 12 as length-delimited; WriteMessage writes the length
        // and then the Timestamp bytes.
        output.WriteRawTag(98);
        output.WriteMessage(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        // Tag 106 is (13 << 3) | 2, field 13 as length-delimited.
        output.WriteRawTag(106);
        output.WriteMessage(CollectingEndTime);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last and unchanged, so data this type cannot interpret
        // survives a round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Serial != 0UL) {
        // Every tag here is below 128 and fits in one varint byte, hence the added 1. These checks
        // must mirror WriteTo or the computed and written lengths would differ. For example,
        // Serial = 300 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (CollectingTroopSerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested Timestamp bytes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CaveUpdateData>.MergeFrom(CaveUpdateData other) {
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging a message whose Serial is 0 leaves this Serial
      // unchanged; a merge can never reset a field to zero.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.CollectingTroopSerial != 0UL) {
        CollectingTroopSerial = other.CollectingTroopSerial;
      }
      if (other.collectingStartTime_ != null) {
        // A missing Timestamp is created first, and the source's fields are then merged into it
        // rather than the source reference being shared.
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
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any
      // order, and a repeated scalar tag simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 88: {
            CollectingTroopSerial = input.ReadUInt64();
            break;
          }
          case 98: {
            // An existing Timestamp is reused, so a second occurrence of field 12 merges into the
            // first instead of replacing it, as protobuf requires for embedded messages.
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
    }

  }

  #endregion

}

#endregion Designer generated code
