/*
 * Holds one entity state record (a state number, start and end X/Z floats, start and end ticks, a
 * target serial, a list of line-point floats, a path id, a path normal float and a holder serial)
 * and moves it to and from the protobuf binary wire format. The instance fields are the only
 * state, and every accessor, equality, hashing and serialization method reads or writes them.
 * CalculateSize and WriteTo skip the same zero-valued fields, so the computed size matches the
 * bytes written. The stream MergeFrom reverses WriteTo tag by tag. Tags it does not recognise go
 * into an unknown-field set that WriteTo writes back out.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {
  /// <summary>
  /// A mutable message type: scalar properties can be reassigned freely, and the LinePoints list is
  /// changed in place.
  /// </summary>
  public sealed class EntityStateData : pb::IMessage<EntityStateData>
      , pb::IMessage
      , global::System.IEquatable<EntityStateData>
      , pb::IDeepCloneable<EntityStateData>
  {
    /// <summary>
    /// One shared parser for all callers; its factory creates an empty EntityStateData that parsing
    /// then fills through the stream MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EntityStateData> _parser = new pb::MessageParser<EntityStateData>(() => new EntityStateData());
    /// <summary>
    /// Stays null until a merge meets an unrecognised tag or another message's unknown fields are
    /// merged in; every reader checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityStateData> Parser {
      // Every member first asks the IFix wrapper manager whether its numeric id is patched. If it
      // is, the member returns the patch's result and skips the body below; if not, it falls
      // through to the plain behaviour.
      get { if (IFix.WrappersManagerImpl.IsPatched(26920)) {
        return IFix.WrappersManagerImpl.GetPatch(26920).__Gen_Wrap_3682();
      }
      return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26921)) {
        return IFix.WrappersManagerImpl.GetPatch(26921).__Gen_Wrap_1736();
      }
      // The type's descriptor is the first message type registered in the
      // EntityStateDataReflection file descriptor, so that file's message order must keep this
      // type at index 0.
      return global::Game.Protobuf.Types.EntityStateDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface-typed Descriptor forwards to the static one, so reflection sees the same
      // descriptor through either path.
      get { if (IFix.WrappersManagerImpl.IsPatched(26922)) {
        return IFix.WrappersManagerImpl.GetPatch(26922).__Gen_Wrap_1737(this);
      }
      return Descriptor; }
    }

    #region Constructors

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityStateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityStateData(EntityStateData other) : this() {
      // Deep copy: value fields are copied directly, while the list and the unknown-field set are
      // cloned, so later changes to either object never reach the other.
      stateType_ = other.stateType_;
      startPositionX_ = other.startPositionX_;
      startPositionZ_ = other.startPositionZ_;
      endPositionX_ = other.endPositionX_;
      endPositionZ_ = other.endPositionZ_;
      startTimeTick_ = other.startTimeTick_;
      endTimeTick_ = other.endTimeTick_;
      targetEntitySerial_ = other.targetEntitySerial_;
      // Clone gives a new list, so appending to the copy's LinePoints leaves the source's points
      // untouched.
      linePoints_ = other.linePoints_.Clone();
      pathId_ = other.pathId_;
      pathNormal_ = other.pathNormal_;
      holderSerial_ = other.holderSerial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    EntityStateData pb::IDeepCloneable<EntityStateData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26923)) {
        return IFix.WrappersManagerImpl.GetPatch(26923).__Gen_Wrap_3360(this);
      }
      // Cloning goes through the copy constructor, so a clone is equal to its source under Equals
      // and has the same hash.
      return new EntityStateData(this);
    }

    #endregion

    #region Properties
    /// <summary>Field number for the "state_type" field.</summary>
    public const int StateTypeFieldNumber = 1;
    /// <summary>
    /// Written as an int32 varint. A negative value such as -1 is sign-extended and takes 10 bytes
    /// on the wire, while a value of 0 is not written at all.
    /// </summary>
    private int stateType_;
    /// <summary>
    /// 状态枚举
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int StateType {
      get { if (IFix.WrappersManagerImpl.IsPatched(21894)) {
        return IFix.WrappersManagerImpl.GetPatch(21894).__Gen_Wrap_34(this);
      }
      return stateType_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26924)) {
        IFix.WrappersManagerImpl.GetPatch(26924).__Gen_Wrap_8(this, value);
        return;
      }
      stateType_ = value; }
    }

    /// <summary>Field number for the "start_position_x" field.</summary>
    public const int StartPositionXFieldNumber = 2;
    /// <summary>
    /// A float field that is written only when it is not equal to 0F. Because -0.0 == 0F, a
    /// negative zero is also left out and reads back as +0.
    /// </summary>
    private float startPositionX_;
    /// <summary>
    /// 起始位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float StartPositionX {
      get { if (IFix.WrappersManagerImpl.IsPatched(26925)) {
        return IFix.WrappersManagerImpl.GetPatch(26925).__Gen_Wrap_4(this);
      }
      return startPositionX_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26926)) {
        IFix.WrappersManagerImpl.GetPatch(26926).__Gen_Wrap_15(this, value);
        return;
      }
      startPositionX_ = value; }
    }

    /// <summary>Field number for the "start_position_z" field.</summary>
    public const int StartPositionZFieldNumber = 3;
    private float startPositionZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float StartPositionZ {
      get { if (IFix.WrappersManagerImpl.IsPatched(26927)) {
        return IFix.WrappersManagerImpl.GetPatch(26927).__Gen_Wrap_4(this);
      }
      return startPositionZ_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26928)) {
        IFix.WrappersManagerImpl.GetPatch(26928).__Gen_Wrap_15(this, value);
        return;
      }
      startPositionZ_ = value; }
    }

    /// <summary>Field number for the "end_position_x" field.</summary>
    public const int EndPositionXFieldNumber = 4;
    private float endPositionX_;
    /// <summary>
    /// 结束位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float EndPositionX {
      get { if (IFix.WrappersManagerImpl.IsPatched(26929)) {
        return IFix.WrappersManagerImpl.GetPatch(26929).__Gen_Wrap_4(this);
      }
      return endPositionX_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26930)) {
        IFix.WrappersManagerImpl.GetPatch(26930).__Gen_Wrap_15(this, value);
        return;
      }
      endPositionX_ = value; }
    }

    /// <summary>Field number for the "end_position_z" field.</summary>
    public const int EndPositionZFieldNumber = 5;
    private float endPositionZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float EndPositionZ {
      get { if (IFix.WrappersManagerImpl.IsPatched(26931)) {
        return IFix.WrappersManagerImpl.GetPatch(26931).__Gen_Wrap_4(this);
      }
      return endPositionZ_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26932)) {
        IFix.WrappersManagerImpl.GetPatch(26932).__Gen_Wrap_15(this, value);
        return;
      }
      endPositionZ_ = value; }
    }

    /// <summary>Field number for the "start_time_tick" field.</summary>
    public const int StartTimeTickFieldNumber = 6;
    /// <summary>
    /// A tick count stored as int64 and written as a varint; 0 counts as unset.
    /// </summary>
    private long startTimeTick_;
    /// <summary>
    /// 时间(tick)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTimeTick {
      get { if (IFix.WrappersManagerImpl.IsPatched(26933)) {
        return IFix.WrappersManagerImpl.GetPatch(26933).__Gen_Wrap_401(this);
      }
      return startTimeTick_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26934)) {
        IFix.WrappersManagerImpl.GetPatch(26934).__Gen_Wrap_789(this, value);
        return;
      }
      startTimeTick_ = value; }
    }

    /// <summary>Field number for the "end_time_tick" field.</summary>
    public const int EndTimeTickFieldNumber = 7;
    private long endTimeTick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTimeTick {
      get { if (IFix.WrappersManagerImpl.IsPatched(26935)) {
        return IFix.WrappersManagerImpl.GetPatch(26935).__Gen_Wrap_401(this);
      }
      return endTimeTick_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26936)) {
        IFix.WrappersManagerImpl.GetPatch(26936).__Gen_Wrap_789(this, value);
        return;
      }
      endTimeTick_ = value; }
    }

    /// <summary>Field number for the "target_entity_serial" field.</summary>
    public const int TargetEntitySerialFieldNumber = 8;
    /// <summary>
    /// Written as a uint32 varint. Zero is not written, so a message cannot tell an unset serial
    /// from a serial of 0.
    /// </summary>
    private uint targetEntitySerial_;
    /// <summary>
    /// 实体序列号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TargetEntitySerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(21895)) {
        return IFix.WrappersManagerImpl.GetPatch(21895).__Gen_Wrap_622(this);
      }
      return targetEntitySerial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26937)) {
        IFix.WrappersManagerImpl.GetPatch(26937).__Gen_Wrap_530(this, value);
        return;
      }
      targetEntitySerial_ = value; }
    }

    /// <summary>Field number for the "line_points" field.</summary>
    public const int LinePointsFieldNumber = 9;
    /// <summary>
    /// The codec tag 74 is (9 &lt;&lt; 3) | 2, field 9 with the length-delimited wire type, so the
    /// list is written packed: one tag, one byte length, then 4 bytes per float.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_linePoints_codec
        = pb::FieldCodec.ForFloat(74);
    /// <summary>
    /// Read-only reference: the list object lives as long as the message, and callers change its
    /// contents rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<float> linePoints_ = new pbc::RepeatedField<float>();
    /// <summary>
    /// 坐标点
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> LinePoints {
      // There is no setter. To change the points, clear or add to the returned list.
      get { if (IFix.WrappersManagerImpl.IsPatched(26938)) {
        return IFix.WrappersManagerImpl.GetPatch(26938).__Gen_Wrap_2105(this);
      }
      return linePoints_; }
    }

    /// <summary>Field number for the "path_id" field.</summary>
    public const int PathIdFieldNumber = 10;
    private uint pathId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PathId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26939)) {
        return IFix.WrappersManagerImpl.GetPatch(26939).__Gen_Wrap_622(this);
      }
      return pathId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26940)) {
        IFix.WrappersManagerImpl.GetPatch(26940).__Gen_Wrap_530(this, value);
        return;
      }
      pathId_ = value; }
    }

    /// <summary>Field number for the "path_normal" field.</summary>
    public const int PathNormalFieldNumber = 11;
    private float pathNormal_;
    /// <summary>
    ///路径法线角度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float PathNormal {
      get { if (IFix.WrappersManagerImpl.IsPatched(26941)) {
        return IFix.WrappersManagerImpl.GetPatch(26941).__Gen_Wrap_4(this);
      }
      return pathNormal_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26942)) {
        IFix.WrappersManagerImpl.GetPatch(26942).__Gen_Wrap_15(this, value);
        return;
      }
      pathNormal_ = value; }
    }

    /// <summary>Field number for the "holder_serial" field.</summary>
    public const int HolderSerialFieldNumber = 12;
    private uint holderSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint HolderSerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(26943)) {
        return IFix.WrappersManagerImpl.GetPatch(26943).__Gen_Wrap_622(this);
      }
      return holderSerial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26944)) {
        IFix.WrappersManagerImpl.GetPatch(26944).__Gen_Wrap_530(this, value);
        return;
      }
      holderSerial_ = value; }
    }

    #endregion

    #region Equals

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26945)) {
        return IFix.WrappersManagerImpl.GetPatch(26945).__Gen_Wrap_20(this, other);
      }
      // Any object that is not an EntityStateData, including null, becomes null through the as
      // cast and therefore compares unequal.
      return ((global::System.IEquatable<EntityStateData>)this).Equals(other as EntityStateData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<EntityStateData>.Equals(EntityStateData other) {
      if (IFix.WrappersManagerImpl.IsPatched(26946)) {
        return IFix.WrappersManagerImpl.GetPatch(26946).__Gen_Wrap_20(this, other);
      }
      // Null is never equal to a message, and the same instance is always equal to itself, which
      // skips the field-by-field walk.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StateType != other.StateType) return false;
      // Floats are compared by their bit patterns, so a NaN equals a NaN with the same bits, and
      // 0.0 and -0.0 are unequal here even though == treats them as equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(StartPositionX, other.StartPositionX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(StartPositionZ, other.StartPositionZ)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EndPositionX, other.EndPositionX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EndPositionZ, other.EndPositionZ)) return false;
      if (StartTimeTick != other.StartTimeTick) return false;
      if (EndTimeTick != other.EndTimeTick) return false;
      if (TargetEntitySerial != other.TargetEntitySerial) return false;
      // The lists must have the same length and equal elements in the same order.
      if(!linePoints_.Equals(other.linePoints_)) return false;
      if (PathId != other.PathId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PathNormal, other.PathNormal)) return false;
      if (HolderSerial != other.HolderSerial) return false;
      // The unknown-field sets must match as well. Two messages whose known fields agree can still
      // differ if one was parsed with extra tags.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26947)) {
        return IFix.WrappersManagerImpl.GetPatch(26947).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each non-zero field, so an all-default message with no
      // unknown fields hashes to 1 XOR the empty list's hash.
      int hash = 1;
      if (StateType != 0) hash ^= StateType.GetHashCode();
      // Both 0.0 and -0.0 skip this step because each is == 0F. Equal messages therefore still get
      // equal hashes, even though Equals tells the two zeros apart.
      if (StartPositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(StartPositionX);
      if (StartPositionZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(StartPositionZ);
      if (EndPositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EndPositionX);
      if (EndPositionZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EndPositionZ);
      if (StartTimeTick != 0L) hash ^= StartTimeTick.GetHashCode();
      if (EndTimeTick != 0L) hash ^= EndTimeTick.GetHashCode();
      if (TargetEntitySerial != 0) hash ^= TargetEntitySerial.GetHashCode();
      // The list is always mixed in, even when empty, so appending a point changes the hash. A
      // message stored in a hash set must not be changed while it is there.
      hash ^= linePoints_.GetHashCode();
      if (PathId != 0) hash ^= PathId.GetHashCode();
      if (PathNormal != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PathNormal);
      if (HolderSerial != 0) hash ^= HolderSerial.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    #endregion

    #region ToString
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26948)) {
        return IFix.WrappersManagerImpl.GetPatch(26948).__Gen_Wrap_0(this);
      }
      // Renders the message as JSON diagnostic text, which is meant for logs and debugging rather
      // than for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26949)) {
        IFix.WrappersManagerImpl.GetPatch(26949).__Gen_Wrap_2(this, output);
        return;
      }
      // Each tag byte is (field number << 3) | wire type. Varint fields give 8, 48, 56, 64, 80 and
      // 96, and fixed 32-bit float fields give 21, 29, 37, 45 and 93. For example, StateType = 3
      // is written as the bytes 08 03.
      if (StateType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StateType);
      }
      // Fields are written in ascending field-number order. A field whose value is the default is
      // skipped, which matches the checks in CalculateSize.
      if (StartPositionX != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(StartPositionX);
      }
      if (StartPositionZ != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(StartPositionZ);
      }
      if (EndPositionX != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(EndPositionX);
      }
      if (EndPositionZ != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(EndPositionZ);
      }
      if (StartTimeTick != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StartTimeTick);
      }
      if (EndTimeTick != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(EndTimeTick);
      }
      if (TargetEntitySerial != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(TargetEntitySerial);
      }
      // The list writes itself with the packed codec, and writes nothing when it is empty. For
      // example, [1.5, 2.0] produces tag 74, length 8, then eight bytes.
      linePoints_.WriteTo(output, _repeated_linePoints_codec);
      if (PathId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(PathId);
      }
      if (PathNormal != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(PathNormal);
      }
      if (HolderSerial != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(HolderSerial);
      }
      // Unknown fields kept from parsing are written last, so a message parsed from data that
      // holds unrecognised tags can be written back out without losing them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26950)) {
        return IFix.WrappersManagerImpl.GetPatch(26950).__Gen_Wrap_34(this);
      }
      // Must add up exactly the bytes WriteTo will emit. Every tag fits in one byte because all
      // field numbers are at most 15. For example, StateType = 300 takes 1 + 2 = 3 bytes.
      int size = 0;
      if (StateType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StateType);
      }
      if (StartPositionX != 0F) {
        // Float fields are fixed-width: one tag byte plus 4 value bytes, whatever the value.
        size += 1 + 4;
      }
      if (StartPositionZ != 0F) {
        size += 1 + 4;
      }
      if (EndPositionX != 0F) {
        size += 1 + 4;
      }
      if (EndPositionZ != 0F) {
        size += 1 + 4;
      }
      if (StartTimeTick != 0L) {
        // A negative tick takes the full 10-byte varint, so 1 + 10 bytes are added.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTimeTick);
      }
      if (EndTimeTick != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTimeTick);
      }
      if (TargetEntitySerial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TargetEntitySerial);
      }
      // For the packed codec this adds tag, length prefix and 4 bytes per element. For three
      // points that is 1 + 1 + 12 = 14 bytes, and an empty list adds 0.
      size += linePoints_.CalculateSize(_repeated_linePoints_codec);
      if (PathId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PathId);
      }
      if (PathNormal != 0F) {
        size += 1 + 4;
      }
      if (HolderSerial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HolderSerial);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<EntityStateData>.MergeFrom(EntityStateData other) {
      if (IFix.WrappersManagerImpl.IsPatched(26951)) {
        IFix.WrappersManagerImpl.GetPatch(26951).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging from null leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the other message's value is non-zero. A 0 in other never
      // clears a value already set here, so merging cannot reset a field.
      if (other.StateType != 0) {
        StateType = other.StateType;
      }
      if (other.StartPositionX != 0F) {
        StartPositionX = other.StartPositionX;
      }
      if (other.StartPositionZ != 0F) {
        StartPositionZ = other.StartPositionZ;
      }
      if (other.EndPositionX != 0F) {
        EndPositionX = other.EndPositionX;
      }
      if (other.EndPositionZ != 0F) {
        EndPositionZ = other.EndPositionZ;
      }
      if (other.StartTimeTick != 0L) {
        StartTimeTick = other.StartTimeTick;
      }
      if (other.EndTimeTick != 0L) {
        EndTimeTick = other.EndTimeTick;
      }
      if (other.TargetEntitySerial != 0) {
        TargetEntitySerial = other.TargetEntitySerial;
      }
      // Points are appended, not replaced. Merging [3] into [1, 2] gives [1, 2, 3].
      linePoints_.Add(other.linePoints_);
      if (other.PathId != 0) {
        PathId = other.PathId;
      }
      if (other.PathNormal != 0F) {
        PathNormal = other.PathNormal;
      }
      if (other.HolderSerial != 0) {
        HolderSerial = other.HolderSerial;
      }
      // The unknown fields from both sides are combined, with this message's set created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26952)) {
        IFix.WrappersManagerImpl.GetPatch(26952).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Reads tags until ReadTag returns 0, which happens at the end of the input or of the
      // current length limit. A field that appears twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept in the unknown-field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            StateType = input.ReadInt32();
            break;
          }
          case 21: {
            StartPositionX = input.ReadFloat();
            break;
          }
          case 29: {
            StartPositionZ = input.ReadFloat();
            break;
          }
          case 37: {
            EndPositionX = input.ReadFloat();
            break;
          }
          case 45: {
            EndPositionZ = input.ReadFloat();
            break;
          }
          case 48: {
            StartTimeTick = input.ReadInt64();
            break;
          }
          case 56: {
            EndTimeTick = input.ReadInt64();
            break;
          }
          case 64: {
            TargetEntitySerial = input.ReadUInt32();
            break;
          }
          // Tag 74 is the packed form and 77 is one unpacked fixed32 float ((9 << 3) | 5). Both
          // feed the same list, so either encoding is accepted.
          case 74:
          case 77: {
            linePoints_.AddEntriesFrom(input, _repeated_linePoints_codec);
            break;
          }
          case 80: {
            PathId = input.ReadUInt32();
            break;
          }
          case 93: {
            PathNormal = input.ReadFloat();
            break;
          }
          case 96: {
            HolderSerial = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These three helpers call object's own Equals, GetHashCode and ToString, bypassing the
    /// overrides. BaseEquals is reference equality, unlike the field-by-field Equals.
    /// </summary>
    public bool BaseEquals(object value) {
      return base.Equals(value);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
