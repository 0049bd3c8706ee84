/*
 * Holds the state of an entity heading for a target as a protobuf message: sequence number, active
 * flag, target id, a purpose value and an attacking flag. It converts that state to and from the
 * protobuf wire format. All five fields are scalars, and each is written, hashed and merged only
 * when it differs from its default; for Purpose that default is AttackBase. Parser creates an
 * empty instance and MergeFrom fills it from a stream. Unrecognised tags are held in
 * _unknownFields and written back out.
 */
using System;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {

  /// <summary>
  /// 目标点寻址状态数据
  /// </summary>
  public sealed class TargetStateData : pb::IMessage<TargetStateData>
      , pb::IMessage
      , IEquatable<TargetStateData> {
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in. It is carried through copying,
    /// equality, hashing, sizing and writing, so unknown fields survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public TargetStateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public TargetStateData(TargetStateData other) : this() {
      // Every field here is a value type, so plain assignment gives the copy independent state;
      // only the unknown-field set goes through its own Clone call.
      serial_ = other.serial_;
      active_ = other.active_;
      targetId_ = other.targetId_;
      purpose_ = other.purpose_;
      isAttacking_ = other.isAttacking_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    TargetStateData pb::IDeepCloneable<TargetStateData>.Clone() {
      return new TargetStateData(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    /// <summary>
    /// 序列
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    /// <summary>Field number for the "active" field.</summary>
    public const int ActiveFieldNumber = 2;
    private bool active_;
    /// <summary>
    /// 寻址状态是否生效
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Active {
      get { return active_; }
      set {
        active_ = value;
      }
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 3;
    private ulong targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    /// <summary>Field number for the "purpose" field.</summary>
    public const int PurposeFieldNumber = 4;
    /// <summary>
    /// Starts at AttackBase, which every method here treats as the default: that value is not
    /// written, not hashed and not merged over an existing value.
    /// </summary>
    private global::Game.Protobuf.Entity.TargetPurpose purpose_ = global::Game.Protobuf.Entity.TargetPurpose.AttackBase;
    /// <summary>
    /// 目的：区分是攻击还是采集
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TargetPurpose Purpose {
      get { return purpose_; }
      set {
        purpose_ = value;
      }
    }

    /// <summary>Field number for the "isAttacking" field.</summary>
    public const int IsAttackingFieldNumber = 5;
    private bool isAttacking_;
    /// <summary>
    /// 是否甩剑(一组抬起恢复默认方向的动作)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsAttacking {
      get { return isAttacking_; }
      set {
        isAttacking_ = value;
      }
    }



    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TargetStateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(TargetStateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (Active != other.Active) return false;
      if (TargetId != other.TargetId) return false;
      if (Purpose != other.Purpose) return false;
      if (IsAttacking != other.IsAttacking) return false;
      // Unknown fields take part in equality, so two instances with the same five fields still
      // differ if only one of them kept extra unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so instances that are equal under Equals
      // hash the same.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (Active != false) hash ^= Active.GetHashCode();
      if (TargetId != 0UL) hash ^= TargetId.GetHashCode();
      if (Purpose != global::Game.Protobuf.Entity.TargetPurpose.AttackBase) hash ^= Purpose.GetHashCode();
      if (IsAttacking != false) hash ^= IsAttacking.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and only when non-default. An instance with
      // every field at its default and no unknown fields writes zero bytes.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (Active != false) {
        output.WriteRawTag(16);
        output.WriteBool(Active);
      }
      if (TargetId != 0UL) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint. Likewise, 32 and 40 are fields 4 and 5,
        // both varints.
        output.WriteRawTag(24);
        output.WriteUInt64(TargetId);
      }
      if (Purpose != global::Game.Protobuf.Entity.TargetPurpose.AttackBase) {
        output.WriteRawTag(32);
        // The enum goes out as its integer value, encoded as a varint.
        output.WriteEnum((int) Purpose);
      }
      if (IsAttacking != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsAttacking);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (Active != false) {
        size += 1 + 1;
      }
      if (TargetId != 0UL) {
        // For example, a TargetId of 1 fits one varint byte, giving 1 + 1 = 2 bytes; any value of
        // 128 or more needs at least two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TargetId);
      }
      if (Purpose != global::Game.Protobuf.Entity.TargetPurpose.AttackBase) {
        // ComputeEnumSize sizes the integer value of Purpose, matching what WriteEnum emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Purpose);
      }
      if (IsAttacking != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<TargetStateData>.MergeFrom(TargetStateData other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance, so merging can never reset a
      // field back to zero, false or AttackBase.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.Active != false) {
        Active = other.Active;
      }
      if (other.TargetId != 0UL) {
        TargetId = other.TargetId;
      }
      if (other.Purpose != global::Game.Protobuf.Entity.TargetPurpose.AttackBase) {
        Purpose = other.Purpose;
      }
      if (other.IsAttacking != false) {
        IsAttacking = other.IsAttacking;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a field seen more than once keeps
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags are kept rather than rejected. This includes a known field number
            // arriving with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            Active = input.ReadBool();
            break;
          }
          case 24: {
            TargetId = input.ReadUInt64();
            break;
          }
          case 32: {
            // The cast keeps any integer read from the stream, even one that matches no named
            // TargetPurpose member, and WriteTo sends that same integer back out.
            Purpose = (global::Game.Protobuf.Entity.TargetPurpose) input.ReadEnum();
            break;
          }
          case 40: {
            IsAttacking = input.ReadBool();
            break;
          }
        }
      }
    }
    /// <summary>
    /// One shared parser; each parse gets a new empty instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<TargetStateData> _parser = new pb::MessageParser<TargetStateData>(() => new TargetStateData());

    /// <summary>
    /// Parser for this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<TargetStateData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 is this message's position in the message list of MapCommonReflection's
      // descriptor, so it has to match that list's order.
      get { return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}
