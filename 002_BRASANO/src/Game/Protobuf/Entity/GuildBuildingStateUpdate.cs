/*
 * Holds one guild building's state update as a protobuf message: a serial, an enum state, an int
 * speed, a long current value and two optional Timestamps. Parsing runs through
 * MergeFrom(CodedInputStream), which dispatches on wire tags. Serializing runs through
 * CalculateSize and WriteTo, which must agree field by field, because an enclosing message's
 * length prefix comes from CalculateSize. Scalars equal to their default (0 or Idle) are skipped
 * when writing, hashing and merging, so a zero value and an absent field look the same. Tags the
 * switch does not handle are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  /// 建筑状态更新
  /// </summary>
  public sealed class GuildBuildingStateUpdate : pb::IMessage<GuildBuildingStateUpdate> {
    /// <summary>
    /// The factory lambda gives every parse its own new instance, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<GuildBuildingStateUpdate> _parser = new pb::MessageParser<GuildBuildingStateUpdate>(() => new GuildBuildingStateUpdate());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; WriteTo, CalculateSize and
    /// GetHashCode all check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildBuildingStateUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in
      // GuildBuildingDataToClientReflection's file descriptor, so reordering messages there
      // changes which index is correct.
      get { return global::Game.Protobuf.Entity.GuildBuildingDataToClientReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildBuildingStateUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildBuildingStateUpdate(GuildBuildingStateUpdate other) : this() {
      // Scalars and the enum are copied by value.
      serial_ = other.serial_;
      state_ = other.state_;
      stateSpeed_ = other.stateSpeed_;
      stateNowValue_ = other.stateNowValue_;
      // Each Timestamp is cloned, so changing the copy's timestamps never touches the original; a
      // null timestamp stays null.
      stateStartTime_ = other.stateStartTime_ != null ? other.stateStartTime_.Clone() : null;
      canRepairTime_ = other.canRepairTime_ != null ? other.canRepairTime_.Clone() : null;
      // Unknown fields are cloned as well, so the copy writes the same extra bytes.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    GuildBuildingStateUpdate pb::IDeepCloneable<GuildBuildingStateUpdate>.Clone() {
      return new GuildBuildingStateUpdate(this);
    }

    /// <summary>Field number for the "Serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// The default is 0, which WriteTo treats as absent, so a serial of 0 never reaches the wire.
    /// </summary>
    private ulong serial_;
    /// <summary>
    /// 流水号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 2;
    /// <summary>
    /// Starts at Idle (0), the enum default; WriteTo, GetHashCode and MergeFrom all skip Idle, so
    /// an update whose State is Idle carries no field 2.
    /// </summary>
    private global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState state_ = global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState.Idle;
    /// <summary>
    /// 所处于的状态 0:空闲
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "StateSpeed" field.</summary>
    public const int StateSpeedFieldNumber = 3;
    private int stateSpeed_;
    /// <summary>
    /// 建造速度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int StateSpeed {
      get { return stateSpeed_; }
      set {
        stateSpeed_ = value;
      }
    }

    /// <summary>Field number for the "StateNowValue" field.</summary>
    public const int StateNowValueFieldNumber = 4;
    /// <summary>
    /// This is a signed 64-bit value written as a plain varint, so a negative value takes 10 bytes
    /// on the wire.
    /// </summary>
    private long stateNowValue_;
    /// <summary>
    /// 所处状态的当前值 只有在建造的时候这个值有意义
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long StateNowValue {
      get { return stateNowValue_; }
      set {
        stateNowValue_ = value;
      }
    }

    /// <summary>Field number for the "StateStartTime" field.</summary>
    public const int StateStartTimeFieldNumber = 5;
    private global::Google.Protobuf.WellKnownTypes.Timestamp stateStartTime_;
    /// <summary>
    /// 状态开始时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp StateStartTime {
      get { return stateStartTime_; }
      set {
        stateStartTime_ = value;
      }
    }

    /// <summary>Field number for the "CanRepairTime" field.</summary>
    public const int CanRepairTimeFieldNumber = 6;
    /// <summary>
    /// A null value means the field is absent; only a non-null Timestamp is written, hashed or
    /// merged.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp canRepairTime_;
    /// <summary>
    /// 可摇建时间 为空则不可摇建 否则为开始时间+30秒
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CanRepairTime {
      get { return canRepairTime_; }
      set {
        canRepairTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Any object that does not implement IEquatable of this type, including null, compares
      // unequal; otherwise the typed Equals decides.
      global::System.IEquatable<GuildBuildingStateUpdate> equatable = other as global::System.IEquatable<GuildBuildingStateUpdate>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<GuildBuildingStateUpdate>.Equals(GuildBuildingStateUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared directly, then the timestamps by value through object.Equals, which
      // accepts null on either side; unknown fields take part too.
      if (Serial != other.Serial) return false;
      if (State != other.State) return false;
      if (StateSpeed != other.StateSpeed) return false;
      if (StateNowValue != other.StateNowValue) return false;
      if (!object.Equals(StateStartTime, other.StateStartTime)) return false;
      if (!object.Equals(CanRepairTime, other.CanRepairTime)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, so a message holding only
      // defaults hashes to 1, the same as a new instance.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (State != global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState.Idle) hash ^= State.GetHashCode();
      if (StateSpeed != 0) hash ^= StateSpeed.GetHashCode();
      if (StateNowValue != 0L) hash ^= StateNowValue.GetHashCode();
      if (stateStartTime_ != null) hash ^= StateStartTime.GetHashCode();
      if (canRepairTime_ != null) hash ^= CanRepairTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives the diagnostic JSON form, which is meant for logs and debugging rather than for
      // parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (Serial != 0UL) {
        // A tag is the field number shifted left 3 bits, OR'd with the wire type; field 1 as a
        // varint (type 0) gives 1*8+0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (State != global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState.Idle) {
        output.WriteRawTag(16);
        output.WriteEnum((int) State);
      }
      if (StateSpeed != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StateSpeed);
      }
      if (StateNowValue != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StateNowValue);
      }
      if (stateStartTime_ != null) {
        // Field 5 as a length-delimited message (wire type 2) gives 5*8+2 = 42; field 6 below
        // gives 50.
        output.WriteRawTag(42);
        output.WriteMessage(StateStartTime);
      }
      if (canRepairTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CanRepairTime);
      }
      if (_unknownFields != null) {
        // Unknown fields go out last, after every known field.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Each present field costs one tag byte, since every field number is below 16, plus its
      // value. For Serial = 300 the varint takes 2 bytes, so the total is 3.
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (State != global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState.Idle) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (StateSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StateSpeed);
      }
      if (StateNowValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StateNowValue);
      }
      if (stateStartTime_ != null) {
        // ComputeMessageSize already includes the nested message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StateStartTime);
      }
      if (canRepairTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CanRepairTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<GuildBuildingStateUpdate>.MergeFrom(GuildBuildingStateUpdate other) {
      // Merging a null message changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging a message whose State is Idle or whose
      // Serial is 0 never resets those fields here.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.State != global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState.Idle) {
        State = other.State;
      }
      if (other.StateSpeed != 0) {
        StateSpeed = other.StateSpeed;
      }
      if (other.StateNowValue != 0L) {
        StateNowValue = other.StateNowValue;
      }
      if (other.stateStartTime_ != null) {
        // The timestamp is merged into the existing instance instead of being replaced; it is
        // created first when missing, and then other's non-default seconds and nanos overwrite
        // these.
        if (stateStartTime_ == null) {
          StateStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        StateStartTime.MergeFrom(other.StateStartTime);
      }
      if (other.canRepairTime_ != null) {
        if (canRepairTime_ == null) {
          CanRepairTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CanRepairTime.MergeFrom(other.CanRepairTime);
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored here, including a known field number that arrives with an
            // unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            // The int is cast with no range check, so a value outside Idle through Repair stays in
            // State as a raw number.
            State = (global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState) input.ReadEnum();
            break;
          }
          case 24: {
            StateSpeed = input.ReadInt32();
            break;
          }
          case 32: {
            StateNowValue = input.ReadInt64();
            break;
          }
          case 42: {
            // An existing Timestamp is reused, so a repeated field 5 in the input merges into the
            // earlier value instead of replacing it.
            if (stateStartTime_ == null) {
              StateStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(StateStartTime);
            break;
          }
          case 50: {
            if (canRepairTime_ == null) {
              CanRepairTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CanRepairTime);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the GuildBuildingStateUpdate message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// 建筑状态
      /// </summary>
      public enum BuildState {
        /// <summary>
        /// 空闲
        /// </summary>
        [pbr::OriginalName("Idle")] Idle = 0,
        /// <summary>
        /// 建设中
        /// </summary>
        [pbr::OriginalName("Build")] Build = 1,
        /// <summary>
        /// 燃烧中-未激活
        /// </summary>
        [pbr::OriginalName("Burn")] Burn = 2,
        /// <summary>
        /// 燃烧中-已经火稍过
        /// </summary>
        [pbr::OriginalName("Repair")] Repair = 3,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
