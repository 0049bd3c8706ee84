/*
 * Holds the state of an entity moving along a found path as a protobuf message: sequence number,
 * active flag, current position, speed, progress and the list of path points. It converts that
 * state to and from the protobuf wire format. WriteTo and CalculateSize skip every scalar left at
 * its zero value and a null CurPos, so both must apply the same skip rules for the computed size
 * to match the bytes written. Parser builds an empty instance and fills it from a CodedInputStream
 * via MergeFrom. Tags it does not recognise are kept in _unknownFields and written back out.
 */
using System;
using Google.Protobuf.Compatibility;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {

  /// <summary>
  /// 沿路径行进寻址状态数据
  /// </summary>
  public sealed class MovingStateData : pb::IMessage<MovingStateData>
      , pb::IMessage
      , IEquatable<MovingStateData> {
    /// <summary>
    /// Stays null until a tag with no matching case is parsed or merged in. WriteTo, CalculateSize,
    /// Equals and GetHashCode all include it, so unrecognised fields survive a parse-and-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MovingStateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MovingStateData(MovingStateData other) : this() {
      serial_ = other.serial_;
      active_ = other.active_;
      // CurPos is cloned rather than shared, so changing the nested position on the copy leaves
      // the source untouched; a null source position stays null.
      curPos_ = other.curPos_ != null ? other.curPos_.Clone() : null;
      speed_ = other.speed_;
      progress_ = other.progress_;
      // The copy gets its own RepeatedField, so adding or removing path entries on one instance
      // does not change the other's list.
      paths_ = other.paths_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    MovingStateData pb::IDeepCloneable<MovingStateData>.Clone() {
      return new MovingStateData(this);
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

    /// <summary>Field number for the "curPos" field.</summary>
    public const int CurPosFieldNumber = 3;
    private global::Game.Protobuf.Entity.MapPosition curPos_;
    /// <summary>
    /// 当前位置数据，比例移动时使用此属性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition CurPos {
      get { return curPos_; }
      set {
        curPos_ = value;
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 4;
    private float speed_;
    /// <summary>
    /// 当前速度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "progress" field.</summary>
    public const int ProgressFieldNumber = 5;
    private float progress_;
    /// <summary>
    /// 路径上的进度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    /// <summary>Field number for the "paths" field.</summary>
    public const int PathsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, field 6 with the length-delimited wire type, so each path
    /// point is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.PathPosition> _repeated_paths_codec
        = pb::FieldCodec.ForMessage(50, global::Game.Protobuf.Entity.PathPosition.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.PathPosition> paths_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.PathPosition>();
    /// <summary>
    /// 寻找到的路径
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.PathPosition> Paths {
      // There is no setter: the list is created with the instance and callers change its contents
      // in place, so it is never null.
      get { return paths_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MovingStateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(MovingStateData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (Active != other.Active) return false;
      if (!object.Equals(CurPos, other.CurPos)) return false;
      // Speed and Progress are compared by bit pattern, so two NaN values count as equal while 0.0
      // and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Progress, other.Progress)) return false;
      if(!paths_.Equals(other.paths_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so two instances that
      // Equals treats as equal produce the same hash.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (Active != false) hash ^= Active.GetHashCode();
      if (curPos_ != null) hash ^= CurPos.GetHashCode();
      if (Speed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (Progress != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Progress);
      hash ^= paths_.GetHashCode();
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
      // Zero, false and null are not written at all; this class's reader, seeing no tag for a
      // field, leaves it at that same default.
      if (Serial != 0UL) {
        // Each raw tag is (field number << 3) | wire type: 8 is field 1 varint, 16 field 2 varint,
        // 26 field 3 length-delimited, and 37 and 45 are fields 4 and 5 as fixed 32-bit.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (Active != false) {
        output.WriteRawTag(16);
        output.WriteBool(Active);
      }
      if (curPos_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(CurPos);
      }
      if (Speed != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Speed);
      }
      if (Progress != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Progress);
      }
      // Writes one tag 50 entry per path point; an empty list writes nothing.
      paths_.WriteTo(output, _repeated_paths_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Serial != 0UL) {
        // This is one byte for the tag plus the varint length of the value. For example, a Serial
        // of 300 needs nine bits, which takes two varint bytes, giving 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (Active != false) {
        size += 1 + 1;
      }
      if (curPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurPos);
      }
      if (Speed != 0F) {
        // A float takes four bytes on the wire after its one-byte tag, whatever its value.
        size += 1 + 4;
      }
      if (Progress != 0F) {
        size += 1 + 4;
      }
      size += paths_.CalculateSize(_repeated_paths_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<MovingStateData>.MergeFrom(MovingStateData other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a zero Serial or false Active in other cannot clear
      // a value already set here.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.Active != false) {
        Active = other.Active;
      }
      // The nested position is merged field by field into the existing one rather than replaced;
      // it is created first if this instance has none.
      if (other.curPos_ != null) {
        if (curPos_ == null) {
          CurPos = new global::Game.Protobuf.Entity.MapPosition();
        }
        CurPos.MergeFrom(other.CurPos);
      }
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.Progress != 0F) {
        Progress = other.Progress;
      }
      // Path points from other are appended after the existing ones, not substituted, so merging
      // the same message twice doubles the list.
      paths_.Add(other.paths_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated scalar tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case is stored here instead of failing the parse. This includes a
            // known field number sent with an unexpected wire type.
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
          case 26: {
            // A second tag 26 in the same input merges into the position already read instead of
            // replacing it.
            if (curPos_ == null) {
              CurPos = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(CurPos);
            break;
          }
          case 37: {
            Speed = input.ReadFloat();
            break;
          }
          case 45: {
            Progress = input.ReadFloat();
            break;
          }
          case 50: {
            // Each tag 50 appends to the list, so path points accumulate in the order they appear
            // in the input.
            paths_.AddEntriesFrom(input, _repeated_paths_codec);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Shared by every caller of Parser; its factory gives each parse a fresh empty instance to
    /// merge into.
    /// </summary>
    private static readonly pb::MessageParser<MovingStateData> _parser = new pb::MessageParser<MovingStateData>(() => new MovingStateData());

    /// <summary>
    /// Parser for this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<MovingStateData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position in the message list of the descriptor exposed by
      // MapCommonReflection, so it has to match that list's order.
      get { return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}
