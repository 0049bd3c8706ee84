/*
 * HelderStateData is a protobuf message with four fields: two 64-bit serials, a nested MapPosition
 * and a 32-bit type. It can be copied, compared, hashed, sized, written to a coded stream and
 * merged from one. Proto3 rules apply: a field holding zero or null is skipped on write, left out
 * of CalculateSize and ignored as a merge source, so a zero never overwrites a set value.
 * CalculateSize and WriteTo must walk the same fields under the same conditions, because an
 * enclosing writer uses the computed size as the length prefix before calling WriteTo. Every
 * member first asks IFix.WrappersManagerImpl.IsPatched with its own id; when that returns true,
 * the call is handed to GetPatch(id) and the body below it does not run.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {
  /// <summary>
  /// 载具乘客状态
  /// </summary>
  public sealed class HelderStateData : pb::IMessage<HelderStateData>, pb::IMessage, global::System.IEquatable<HelderStateData>, pb::IDeepCloneable<HelderStateData> {
    /// <summary>
    /// Shared by all callers through Parser; its factory gives each parse a fresh empty instance,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<HelderStateData> _parser = new pb::MessageParser<HelderStateData>(() => new HelderStateData());
    /// <summary>
    /// Holds tags this type does not know, meaning any field number other than 1–4, so they survive
    /// a read-then-write round trip; it stays null until one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<global::Game.Protobuf.Entity.HelderStateData> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(24475)) {   return global::IFix.WrappersManagerImpl.GetPatch(24475).__Gen_Wrap_3393(); }return _parser; } }

    /// <summary>
    /// This is index 9 in the MapCommon file descriptor's message list. The index must match the
    /// order of message types in that descriptor, or reflection and JSON formatting would describe
    /// the wrong message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(24476)) {   return global::IFix.WrappersManagerImpl.GetPatch(24476).__Gen_Wrap_1736(); }return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[9]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(24477)) {   return global::IFix.WrappersManagerImpl.GetPatch(24477).__Gen_Wrap_1737(this); }return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HelderStateData() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, Position gets its own clone (null stays null) and
    /// the unknown-field set is cloned, so later edits to either message don't reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HelderStateData(HelderStateData other): this() {
      serial_ = other.serial_;
      holderSerial_ = other.holderSerial_;
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Entity.MapPosition>(other.position_) : null;
      holderType_ = other.holderType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    HelderStateData pb::IDeepCloneable<global::Game.Protobuf.Entity.HelderStateData>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24478)) {   return global::IFix.WrappersManagerImpl.GetPatch(24478).__Gen_Wrap_3394(this); }return new HelderStateData(this);
    }

    /// <summary>
    /// Field numbers form the wire tags as (number &lt;&lt; 3) | wire type; for example, field 1 as
    /// a varint gives 1 &lt;&lt; 3 | 0 = 8, the tag used by WriteTo and MergeFrom.
    /// </summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    /// <summary>状态本体序列号</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(18334)) {   return global::IFix.WrappersManagerImpl.GetPatch(18334).__Gen_Wrap_578(this); }return serial_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24479)) {   global::IFix.WrappersManagerImpl.GetPatch(24479).__Gen_Wrap_345(this, value);  return; }serial_ = value;
      }
    }

    public const int HolderSerialFieldNumber = 2;
    private ulong holderSerial_;
    /// <summary>宿主的序列号</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong HolderSerial {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(22032)) {   return global::IFix.WrappersManagerImpl.GetPatch(22032).__Gen_Wrap_578(this); }return holderSerial_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24480)) {   global::IFix.WrappersManagerImpl.GetPatch(24480).__Gen_Wrap_345(this, value);  return; }holderSerial_ = value;
      }
    }

    /// <summary>
    /// Null means absent, which differs from an empty MapPosition: an empty one is still written as
    /// tag 26 followed by a zero length.
    /// </summary>
    public const int PositionFieldNumber = 3;
    private global::Game.Protobuf.Entity.MapPosition position_;
    /// <summary>本状态发生时角色位置数据</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(24481)) {   return global::IFix.WrappersManagerImpl.GetPatch(24481).__Gen_Wrap_871(this); }return position_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24482)) {   global::IFix.WrappersManagerImpl.GetPatch(24482).__Gen_Wrap_2(this, value);  return; }position_ = value;
      }
    }

    public const int HolderTypeFieldNumber = 4;
    private uint holderType_;
    /// <summary>宿主类型</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint HolderType {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(22028)) {   return global::IFix.WrappersManagerImpl.GetPatch(22028).__Gen_Wrap_622(this); }return holderType_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24483)) {   global::IFix.WrappersManagerImpl.GetPatch(24483).__Gen_Wrap_530(this, value);  return; }holderType_ = value;
      }
    }

    /// <summary>
    /// Routes through the other object's IEquatable&lt;HelderStateData&gt;.Equals with this as the
    /// argument; any object not implementing that interface, including null, yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24484)) {   return global::IFix.WrappersManagerImpl.GetPatch(24484).__Gen_Wrap_20(this, other); }var equatable = other as global::System.IEquatable<HelderStateData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<HelderStateData>.Equals(HelderStateData other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24485)) {   return global::IFix.WrappersManagerImpl.GetPatch(24485).__Gen_Wrap_20(this, other); }if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one through their properties; Position uses object.Equals, so
      // two nulls are equal and a null against a set value is not.
      if (Serial != other.Serial) return false;
      if (HolderSerial != other.HolderSerial) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (HolderType != other.HolderType) return false;
      // Unknown fields take part too, so two messages with the same known values but different
      // unread tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs the hashes of non-default fields into a seed of 1, so an all-default message with no
      // unknown fields hashes to 1. Equal messages have equal field values and therefore equal
      // hashes.
      if (global::IFix.WrappersManagerImpl.IsPatched(24486)) {   return global::IFix.WrappersManagerImpl.GetPatch(24486).__Gen_Wrap_34(this); }int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (HolderSerial != 0UL) hash ^= HolderSerial.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (HolderType != 0) hash ^= HolderType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24487)) {   return global::IFix.WrappersManagerImpl.GetPatch(24487).__Gen_Wrap_0(this); }return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each value is preceded by its tag: 8 (field 1, varint), 16 (field 2, varint), 26 (field 3,
      // length-delimited) and 32 (field 4, varint). Unknown fields go last, after the known ones.
      if (global::IFix.WrappersManagerImpl.IsPatched(24488)) {   global::IFix.WrappersManagerImpl.GetPatch(24488).__Gen_Wrap_2(this, output);  return; }if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (HolderSerial != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(HolderSerial);
      }
      if (position_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes Position's length first, then its bytes.
        output.WriteMessage(Position);
      }
      if (HolderType != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(HolderType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Each present field costs one tag byte plus its value; for example, Serial = 300 needs a
      // two-byte varint, so it adds 1 + 2 = 3. Position adds 1 plus its length prefix and body, as
      // given by ComputeMessageSize.
      if (global::IFix.WrappersManagerImpl.IsPatched(24489)) {   return global::IFix.WrappersManagerImpl.GetPatch(24489).__Gen_Wrap_34(this); }int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (HolderSerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(HolderSerial);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (HolderType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HolderType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<HelderStateData>.MergeFrom(HelderStateData other) {
      // A null source leaves this message unchanged.
      if (global::IFix.WrappersManagerImpl.IsPatched(24490)) {   global::IFix.WrappersManagerImpl.GetPatch(24490).__Gen_Wrap_2(this, other); return; }if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.HolderSerial != 0UL) {
        HolderSerial = other.HolderSerial;
      }
      // Position is merged field by field into the existing instance, created empty first if
      // absent, instead of being replaced. Values set here that are zero in the source therefore
      // stay.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Entity.MapPosition>(Position, other.Position);
      }
      if (other.HolderType != 0) {
        HolderType = other.HolderType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24491)) {   global::IFix.WrappersManagerImpl.GetPatch(24491).__Gen_Wrap_2(this, input); return; }uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested message's limit, which
      // ends the loop. A scalar tag seen twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            HolderSerial = input.ReadUInt64();
            break;
          }
          // Repeated occurrences of field 3 merge into the same Position object rather than
          // replacing it.
          case 26: {
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 32: {
            HolderType = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
}
