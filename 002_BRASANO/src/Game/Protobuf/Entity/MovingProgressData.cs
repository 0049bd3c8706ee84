/*
 * MovingProgressData is a protobuf message with a 64-bit serial and two single-precision floats.
 * It supports copying, comparison, hashing, sizing, writing to a coded stream and merging from
 * one. Proto3 rules apply: a value equal to zero is not written, not counted in CalculateSize and
 * not copied by the message-to-message merge. WriteTo and CalculateSize must agree field for
 * field, since an enclosing writer uses the computed size as the length prefix. Each member first
 * checks IFix.WrappersManagerImpl.IsPatched with its own id; when that is true, it returns through
 * GetPatch(id) without running the body that follows.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {

  /// <summary>
  /// 移动行为动态数据
  /// </summary>
  public sealed class MovingProgressData : pb::IMessage<MovingProgressData>, pb::IMessage, global::System.IEquatable<MovingProgressData>, pb::IDeepCloneable<MovingProgressData> {
    /// <summary>
    /// Each parse starts from a fresh empty instance made by this factory, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MovingProgressData> _parser = new pb::MessageParser<MovingProgressData>(() => new MovingProgressData());
    /// <summary>
    /// Collects tags outside fields 1–3 so they are written back unchanged; it stays null until the
    /// first one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<global::Game.Protobuf.Entity.MovingProgressData> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(24460)) {   return global::IFix.WrappersManagerImpl.GetPatch(24460).__Gen_Wrap_3392(); }return _parser; } }

    /// <summary>
    /// Entry 8 of the MapCommon file descriptor's message list; this index must stay in step with
    /// that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(24461)) {   return global::IFix.WrappersManagerImpl.GetPatch(24461).__Gen_Wrap_1736(); }return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[8]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(24462)) {   return global::IFix.WrappersManagerImpl.GetPatch(24462).__Gen_Wrap_1737(this); }return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MovingProgressData() {
    }

    /// <summary>
    /// All three known fields are value types, so plain assignment is a full copy; only the
    /// unknown-field set needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MovingProgressData(MovingProgressData other): this() {
      serial_ = other.serial_;
      speed_ = other.speed_;
      progress_ = other.progress_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    MovingProgressData pb::IDeepCloneable<global::Game.Protobuf.Entity.MovingProgressData>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24463)) {   return global::IFix.WrappersManagerImpl.GetPatch(24463).__Gen_Wrap_3211(this); }return new MovingProgressData(this);
    }

    public const int SerialFieldNumber = 1;
    private ulong serial_;
    /// <summary>序列号</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(18283)) {   return global::IFix.WrappersManagerImpl.GetPatch(18283).__Gen_Wrap_578(this); }return serial_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24464)) {   global::IFix.WrappersManagerImpl.GetPatch(24464).__Gen_Wrap_345(this, value);  return; }serial_ = value;
      }
    }

    public const int SpeedFieldNumber = 2;
    private float speed_;
    /// <summary>当前移动速度</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Speed {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(21264)) {   return global::IFix.WrappersManagerImpl.GetPatch(21264).__Gen_Wrap_4(this); }return speed_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24465)) {   global::IFix.WrappersManagerImpl.GetPatch(24465).__Gen_Wrap_15(this, value);  return; }speed_ = value;
      }
    }

    /// <summary>
    /// The setter stores any float as given, including values outside 0–1 or NaN; nothing here
    /// clamps it.
    /// </summary>
    public const int ProgressFieldNumber = 3;
    private float progress_;
    /// <summary>进度 From 0 to 1</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Progress {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(21263)) {   return global::IFix.WrappersManagerImpl.GetPatch(21263).__Gen_Wrap_4(this); }return progress_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24466)) {   global::IFix.WrappersManagerImpl.GetPatch(24466).__Gen_Wrap_15(this, value);  return; }progress_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Delegates to the argument's IEquatable<MovingProgressData>.Equals with this passed in; a
      // null or an object without that interface gives false.
      if (global::IFix.WrappersManagerImpl.IsPatched(24467)) {   return global::IFix.WrappersManagerImpl.GetPatch(24467).__Gen_Wrap_20(this, other); }var equatable = other as global::System.IEquatable<MovingProgressData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<MovingProgressData>.Equals(MovingProgressData other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24468)) {   return global::IFix.WrappersManagerImpl.GetPatch(24468).__Gen_Wrap_20(this, other); }if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      // Floats are compared by bit pattern, not with ==. A NaN equals a NaN with the same bits,
      // and 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Progress, other.Progress)) return false;
      // Unknown fields count too, so messages that differ only in unread tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of non-zero fields into a seed of 1. Floats are hashed with the same
      // bitwise comparer that Equals uses, which keeps the two consistent.
      if (global::IFix.WrappersManagerImpl.IsPatched(24469)) {   return global::IFix.WrappersManagerImpl.GetPatch(24469).__Gen_Wrap_34(this); }int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (Speed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (Progress != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Progress);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24470)) {   return global::IFix.WrappersManagerImpl.GetPatch(24470).__Gen_Wrap_0(this); }return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0); 21 is field 2 as fixed32 (2 << 3 | 5) and 29 is
      // field 3 as fixed32 (3 << 3 | 5). Each float takes exactly four bytes after its tag.
      if (global::IFix.WrappersManagerImpl.IsPatched(24471)) {   global::IFix.WrappersManagerImpl.GetPatch(24471).__Gen_Wrap_2(this, output);  return; }if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      // A speed of -0.0 tests equal to 0F, so it is not written and reads back as +0.0.
      if (Speed != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Speed);
      }
      if (Progress != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Progress);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24472)) {   return global::IFix.WrappersManagerImpl.GetPatch(24472).__Gen_Wrap_34(this); }int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (Speed != 0F) {
        // One tag byte plus a fixed four-byte float, whatever the value.
        size += 1 + 4;
      }
      if (Progress != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<MovingProgressData>.MergeFrom(MovingProgressData other) {
      // A null source changes nothing, and a zero Speed or Progress in the source cannot reset a
      // non-zero value here.
      if (global::IFix.WrappersManagerImpl.IsPatched(24473)) {   global::IFix.WrappersManagerImpl.GetPatch(24473).__Gen_Wrap_2(this, other); return; }if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.Progress != 0F) {
        Progress = other.Progress;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24474)) {   global::IFix.WrappersManagerImpl.GetPatch(24474).__Gen_Wrap_2(this, input); return; }uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input; if a tag appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags, including field 2 or 3 sent with a wire type other than fixed32, go
            // into _unknownFields rather than being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
          case 29: {
            Progress = input.ReadFloat();
            break;
          }
        }
      }
    }
  }
}
