/*
 * Holds one unsigned attribute type and four boolean spawn and teleport flags as a protobuf
 * message, with the Google.Protobuf plumbing to parse, serialize, size, merge, clone, compare and
 * hash it. Data comes in through the static Parser, which builds an empty instance and fills it
 * through the stream MergeFrom, or through MergeFrom from another instance. Data goes out through
 * WriteTo, whose byte count must match CalculateSize. A field at its default (0 or false) is never
 * written and never merged over an existing value, so a default value and an absent field look the
 * same. Tags the schema does not know are kept in _unknownFields and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

    #region Messages
  public sealed class SpawnAttributeData : pb::IMessage<SpawnAttributeData>
      , global::System.IEquatable<SpawnAttributeData>, pb::IDeepCloneable<SpawnAttributeData>
  {
    /// <summary>
    /// The factory lambda gives each parse a new empty instance, so parsed data never lands in a
    /// shared object.
    /// </summary>
    private static readonly pb::MessageParser<SpawnAttributeData> _parser = new pb::MessageParser<SpawnAttributeData>(() => new SpawnAttributeData());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in. It keeps those raw fields so that
    /// a message passed through this type does not lose them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SpawnAttributeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position in the message list of the
      // SpawnTagDataReflection file descriptor.
      get { return SpawnTagDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SpawnAttributeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SpawnAttributeData(SpawnAttributeData other) : this() {
      // Every field is a value type, so plain assignment copies it fully. Only the unknown-field
      // set needs an explicit clone so that the two objects do not share it.
      AttributeType_ = other.AttributeType_;
      CannotRandomTeleport_ = other.CannotRandomTeleport_;
      CannotTeleport_ = other.CannotTeleport_;
      EmpireArea_ = other.EmpireArea_;
      CannotSpawn_ = other.CannotSpawn_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    SpawnAttributeData pb::IDeepCloneable<SpawnAttributeData>.Clone() {
      // Deep clone built on the copy constructor, so it copies exactly what that constructor
      // copies.
      return new SpawnAttributeData(this);
    }

    /// <summary>Field number for the "attribute_type" field.</summary>
    public const int AttributeTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the protobuf default and counts as unset in WriteTo, CalculateSize, MergeFrom and
    /// GetHashCode.
    /// </summary>
    private uint AttributeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AttributeType {
      get { return AttributeType_; }
      set {
        AttributeType_ = value;
      }
    }

    /// <summary>Field number for the "cannot_random_teleport" field.</summary>
    public const int CannotRandomTeleportFieldNumber = 2;
    private bool CannotRandomTeleport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool CannotRandomTeleport {
      get { return CannotRandomTeleport_; }
      set {
        CannotRandomTeleport_ = value;
      }
    }

    /// <summary>Field number for the "cannot_teleport" field.</summary>
    public const int CannotTeleportFieldNumber = 3;
    private bool CannotTeleport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool CannotTeleport {
      get { return CannotTeleport_; }
      set {
        CannotTeleport_ = value;
      }
    }

    /// <summary>Field number for the "empire_area" field.</summary>
    public const int EmpireAreaFieldNumber = 4;
    private bool EmpireArea_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool EmpireArea {
      get { return EmpireArea_; }
      set {
        EmpireArea_ = value;
      }
    }

    /// <summary>Field number for the "cannot_spawn" field.</summary>
    public const int CannotSpawnFieldNumber = 5;
    private bool CannotSpawn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool CannotSpawn {
      get { return CannotSpawn_; }
      set {
        CannotSpawn_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast turns any non-SpawnAttributeData argument into null, which the typed Equals
      // rejects.
      return ((global::System.IEquatable<SpawnAttributeData>)this).Equals(other as SpawnAttributeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<SpawnAttributeData>.Equals(SpawnAttributeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and stops at the first difference. Unknown fields
      // are compared last, through static Equals, so two null sets count as equal.
      if (AttributeType != other.AttributeType) return false;
      if (CannotRandomTeleport != other.CannotRandomTeleport) return false;
      if (CannotTeleport != other.CannotTeleport) return false;
      if (EmpireArea != other.EmpireArea) return false;
      if (CannotSpawn != other.CannotSpawn) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Because true hashes to 1, a
      // message with only CannotSpawn set hashes to 1 ^ 1 = 0, and one with two flags set hashes
      // to 1, the same as an empty message.
      int hash = 1;
      if (AttributeType != 0) hash ^= AttributeType.GetHashCode();
      if (CannotRandomTeleport != false) hash ^= CannotRandomTeleport.GetHashCode();
      if (CannotTeleport != false) hash ^= CannotTeleport.GetHashCode();
      if (EmpireArea != false) hash ^= EmpireArea.GetHashCode();
      if (CannotSpawn != false) hash ^= CannotSpawn.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form, meant for logs and debugging rather than as a wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left by 3 with wire type 0 (varint): field 1
      // gives 8, field 2 gives 16, and so on up to field 5, which gives 40. Fields at their
      // defaults are skipped.
      if (AttributeType != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(AttributeType);
      }
      if (CannotRandomTeleport != false) {
        output.WriteRawTag(16);
        output.WriteBool(CannotRandomTeleport);
      }
      if (CannotTeleport != false) {
        output.WriteRawTag(24);
        output.WriteBool(CannotTeleport);
      }
      if (EmpireArea != false) {
        output.WriteRawTag(32);
        output.WriteBool(EmpireArea);
      }
      if (CannotSpawn != false) {
        output.WriteRawTag(40);
        output.WriteBool(CannotSpawn);
      }
      // Unknown fields are appended after the known ones, so a round trip keeps them, though they
      // may end up in a different position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must count exactly what WriteTo emits. Each tag takes one byte because every tag value is
      // below 128, and each bool takes one varint byte. AttributeType varies: 300 needs two varint
      // bytes, giving 3 in total.
      int size = 0;
      if (AttributeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AttributeType);
      }
      if (CannotRandomTeleport != false) {
        size += 1 + 1;
      }
      if (CannotTeleport != false) {
        size += 1 + 1;
      }
      if (EmpireArea != false) {
        size += 1 + 1;
      }
      if (CannotSpawn != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<SpawnAttributeData>.MergeFrom(SpawnAttributeData other) {
      // A null source is a no-op. Only non-default source fields overwrite this one, so merging a
      // message whose flag is false can never clear a flag that is true here.
      if (other == null) {
        return;
      }
      if (other.AttributeType != 0) {
        AttributeType = other.AttributeType;
      }
      if (other.CannotRandomTeleport != false) {
        CannotRandomTeleport = other.CannotRandomTeleport;
      }
      if (other.CannotTeleport != false) {
        CannotTeleport = other.CannotTeleport;
      }
      if (other.EmpireArea != false) {
        EmpireArea = other.EmpireArea;
      }
      if (other.CannotSpawn != false) {
        CannotSpawn = other.CannotSpawn;
      }
      // Combines both unknown-field sets rather than replacing this one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below goes here, including a known field number sent with
            // another wire type. For example, tag 10 is field 1 as length-delimited, so it is kept
            // as unknown instead of being read into AttributeType.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AttributeType = input.ReadUInt32();
            break;
          }
          case 16: {
            CannotRandomTeleport = input.ReadBool();
            break;
          }
          case 24: {
            CannotTeleport = input.ReadBool();
            break;
          }
          case 32: {
            EmpireArea = input.ReadBool();
            break;
          }
          case 40: {
            CannotSpawn = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
