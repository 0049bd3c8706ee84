/*
 * Defines the M2CEnterMap protobuf message and its reflection holder. The message carries two
 * unsigned integers (Col and Row), a float AreaSize, an optional nested MapPosition CastlePos and
 * a FromLogin flag. M2CEnterMapReflection builds the file descriptor once, in its static
 * constructor, and M2CEnterMap.Descriptor reads entry 0 of that descriptor. Decoding goes through
 * Parser and then MergeFrom(CodedInputStream); encoding uses CalculateSize and then WriteTo, and
 * the two must agree on which fields they emit. Every accessor and method first asks
 * IFix.WrappersManagerImpl whether its numeric id is patched. If it is, the wrapper from GetPatch
 * handles the call instead of the code below.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CEnterMap.proto</summary>
  public static class M2CEnterMapReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so any read through Descriptor sees the fully built
    /// value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for M2CEnterMap.proto</summary>
    public static pbr::FileDescriptor Descriptor{
      // If id 28094 is reported patched, the wrapper's result replaces the stored descriptor.
      get {
          if (IFix.WrappersManagerImpl.IsPatched(28094)) {
              return IFix.WrappersManagerImpl.GetPatch(28094).__Gen_Wrap_1734();
          }
          return descriptor; }
    }

    /// <summary>
    /// Runs once, before first use of the class, and decodes the embedded serialized descriptor
    /// bytes.
    /// </summary>
    static M2CEnterMapReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFNMkNFbnRlck1hcC5wcm90bxoPTWFwQ29tbW9uLnByb3RvIm4KC00yQ0Vu",
            "dGVyTWFwEgsKA2NvbBgBIAEoDRILCgNyb3cYAiABKA0SEAoIYXJlYVNpemUY",
            "AyABKAISHwoJY2FzdGxlUG9zGAQgASgLMgwuTWFwUG9zaXRpb24SEgoKZnJv",
            "bV9sb2dpbhgFIAEoCEIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The MapCommon descriptor is passed as a dependency because CastlePos is a MapPosition from
      // that file. The names in the property list follow field numbers 1 to 5 in order, so
      // reordering them would misalign reflection access.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CEnterMap), global::Game.Protobuf.Types.M2CEnterMap.Parser, new[]{ "Col", "Row", "AreaSize", "CastlePos", "FromLogin" }, null, null, null, null)
          }));
    }
    #endregion
  }

  #region Messages
  /// <summary>
  ///地图相关
  /// </summary>
  public sealed class M2CEnterMap : pb::IMessage<M2CEnterMap>
      , pb::IMessage, global::System.IEquatable<M2CEnterMap>, pb::IDeepCloneable<M2CEnterMap>
  {

    /// <summary>
    /// Returns the shared static _parser unless id 28095 is patched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<M2CEnterMap> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(28095)) { return IFix.WrappersManagerImpl.GetPatch(28095).__Gen_Wrap_3833(); } return _parser; } }

    /// <summary>
    /// Index 0 is valid because the reflection holder registers exactly one message type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor { 
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28096)) {
            return IFix.WrappersManagerImpl.GetPatch(28096).__Gen_Wrap_1736();
        }
        return global::Game.Protobuf.Types.M2CEnterMapReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit IMessage implementation forwards to the static Descriptor, so both routes give
    /// the same descriptor when unpatched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(28097)) {
            return IFix.WrappersManagerImpl.GetPatch(28097).__Gen_Wrap_1737(this);
        }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CEnterMap() {
    }

    /// <summary>
    /// Scalar fields are copied by value. CastlePos is cloned so the copy does not share a mutable
    /// nested message with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CEnterMap(M2CEnterMap other) : this() {
      col_ = other.col_;
      row_ = other.row_;
      areaSize_ = other.areaSize_;
      // A null CastlePos stays null, keeping "absent" distinct from an empty position.
      castlePos_ = other.castlePos_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Entity.MapPosition>(other.castlePos_) : null;
      fromLogin_ = other.fromLogin_;
      // Unknown fields are cloned too, so a copy re-serializes the same bytes it was parsed from.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep clone, done through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CEnterMap pb::IDeepCloneable<M2CEnterMap>.Clone() {
    if (IFix.WrappersManagerImpl.IsPatched(28098)) {
        return IFix.WrappersManagerImpl.GetPatch(28098).__Gen_Wrap_3834(this);
    }
    return new M2CEnterMap(this); }

    /// <summary>Field number for the "col" field.</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int ColFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, and a zero Col is never written to the wire.
    /// </summary>
    private uint col_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Col {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(28099)) {
            return IFix.WrappersManagerImpl.GetPatch(28099).__Gen_Wrap_622(this);
        }
        return col_; }
    // A patched setter returns early, so the backing field is left for the wrapper to handle.
    set {
        if (IFix.WrappersManagerImpl.IsPatched(28100)) {
            IFix.WrappersManagerImpl.GetPatch(28100).__Gen_Wrap_530(this, value);
            return;
        }
        col_ = value; }
    }

    /// <summary>Field number for the "row" field.</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RowFieldNumber = 2;
    private uint row_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Row {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(28101)) {
            return IFix.WrappersManagerImpl.GetPatch(28101).__Gen_Wrap_622(this);
        }
        return row_; }
    set {
        if (IFix.WrappersManagerImpl.IsPatched(28102)) {
            IFix.WrappersManagerImpl.GetPatch(28102).__Gen_Wrap_530(this, value);
            return;
        }
        row_ = value; }
    }

    /// <summary>Field number for the "areaSize" field.</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int AreaSizeFieldNumber = 3;
    /// <summary>
    /// Only an exact 0F is treated as the default and skipped when writing and merging.
    /// </summary>
    private float areaSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float AreaSize {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(28103)) {
            return IFix.WrappersManagerImpl.GetPatch(28103).__Gen_Wrap_4(this);
        }
        return areaSize_; }
    set {
        if (IFix.WrappersManagerImpl.IsPatched(28104)) {
            IFix.WrappersManagerImpl.GetPatch(28104).__Gen_Wrap_15(this, value);
            return;
        }
        areaSize_ = value; }
    }

    /// <summary>Field number for the "castlePos" field.</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int CastlePosFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. WriteTo and CalculateSize then skip it, and MergeFrom
    /// creates it on demand.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition castlePos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition CastlePos {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(4308)) {
            return IFix.WrappersManagerImpl.GetPatch(4308).__Gen_Wrap_871(this);
        }
        return castlePos_; }
    set {
        if (IFix.WrappersManagerImpl.IsPatched(28105)) {
            IFix.WrappersManagerImpl.GetPatch(28105).__Gen_Wrap_2(this, value);
            return;
        }
        castlePos_ = value; }
    }

    /// <summary>Field number for the "fromLogin" field.</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int FromLoginFieldNumber = 5;
    private bool fromLogin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool FromLogin {
    get {
        if (IFix.WrappersManagerImpl.IsPatched(28106)) {
            return IFix.WrappersManagerImpl.GetPatch(28106).__Gen_Wrap_12(this);
        }
        return fromLogin_; }
    set {
        if (IFix.WrappersManagerImpl.IsPatched(28107)) {
            IFix.WrappersManagerImpl.GetPatch(28107).__Gen_Wrap_32(this, value);
            return;
        }
        fromLogin_ = value; }
    }

    /// <summary>
    /// Casts other to IEquatable and calls that Equals with this as the argument. A null or foreign
    /// type gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(28108)) {
        return IFix.WrappersManagerImpl.GetPatch(28108).__Gen_Wrap_20(this, other);
    }
      global::System.IEquatable<M2CEnterMap> equatable = other as global::System.IEquatable<M2CEnterMap>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this); }

    /// <summary>
    /// Compares field by field. Identity is short-circuited first, and unknown fields count toward
    /// equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CEnterMap>.Equals(M2CEnterMap other) {
    if (IFix.WrappersManagerImpl.IsPatched(28109)) {
        return IFix.WrappersManagerImpl.GetPatch(28109).__Gen_Wrap_20(this, other);
    }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Col != other.Col) return false;
      if (Row != other.Row) return false;
      // Compares the raw float bits. So two NaNs with equal bits match, while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AreaSize, other.AreaSize)) return false;
      // object.Equals treats two null positions as equal and otherwise delegates to MapPosition's
      // own equality.
      if (!object.Equals(CastlePos, other.CastlePos)) return false;
      if (FromLogin != other.FromLogin) return false;
      // Two null unknown-field sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(28110)) {
        return IFix.WrappersManagerImpl.GetPatch(28110).__Gen_Wrap_34(this);
    }
      // Starts at 1 and XORs in only non-default fields. For example, with Col = 3 and everything
      // else default, the hash is 1 ^ 3 = 2.
      int hash = 1;
      if (Col != 0) hash ^= Col.GetHashCode();
      if (Row != 0) hash ^= Row.GetHashCode();
      if (AreaSize != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AreaSize);
      if (castlePos_ != null) hash ^= CastlePos.GetHashCode();
      if (FromLogin != false) hash ^= FromLogin.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(28111)) {
        return IFix.WrappersManagerImpl.GetPatch(28111).__Gen_Wrap_0(this);
    }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the set fields in field-number order, each as its precomputed tag followed by its
    /// value. Default values are omitted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(28112)) {
        IFix.WrappersManagerImpl.GetPatch(28112).__Gen_Wrap_2(this, output);
        return;
    }
      if (Col != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), because (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt32(Col);
      }
      if (Row != 0) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteUInt32(Row);
      }
      if (AreaSize != 0F) {
        // Tag 29 is field 3 with wire type 5 (fixed 32-bit): (3 << 3) | 5 = 29.
        output.WriteRawTag(29);
        output.WriteFloat(AreaSize);
      }
      if (castlePos_ != null) {
        // Tag 34 is field 4 with wire type 2 (length-delimited): (4 << 3) | 2 = 34. WriteMessage
        // prefixes the nested message with its length.
        output.WriteRawTag(34);
        output.WriteMessage(CastlePos);
      }
      if (FromLogin != false) {
        // Tag 40 is field 5 as a varint: (5 << 3) | 0 = 40.
        output.WriteRawTag(40);
        output.WriteBool(FromLogin);
      }
      // Unknown fields kept from parsing are appended after the known ones, so they round-trip
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Each branch here must match a branch in WriteTo. Otherwise the length prefix computed by an
    /// enclosing message would disagree with the bytes actually written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(28113)) {
        return IFix.WrappersManagerImpl.GetPatch(28113).__Gen_Wrap_34(this);
    }
      int size = 0;
      if (Col != 0) {
        // Each tag here fits in one byte, hence the 1. The varint size of the value depends on its
        // magnitude, for example 1 byte for values below 128.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Col);
      }
      if (Row != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Row);
      }
      if (AreaSize != 0F) {
        // One tag byte plus a fixed four-byte float.
        size += 1 + 4;
      }
      if (castlePos_ != null) {
        // Counts one tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastlePos);
      }
      if (FromLogin != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default scalars from other, so a zero or false in other never clears a
    /// value already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CEnterMap>.MergeFrom(M2CEnterMap other) {
    if (IFix.WrappersManagerImpl.IsPatched(28114)) {
        IFix.WrappersManagerImpl.GetPatch(28114).__Gen_Wrap_2(this, other);
        return;
    }
      if (other == null) {
        return;
      }
      // Col = 0 in other cannot be told apart from "not set", so it leaves the current Col alone.
      if (other.Col != 0) {
        Col = other.Col;
      }
      if (other.Row != 0) {
        Row = other.Row;
      }
      if (other.AreaSize != 0F) {
        AreaSize = other.AreaSize;
      }
      if (other.castlePos_ != null) {
        // Creates an empty position first so the nested merge has a target. An existing position
        // is merged into rather than replaced.
        if (castlePos_ == null) {
          CastlePos = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Entity.MapPosition>(CastlePos, other.CastlePos);
      }
      if (other.FromLogin != false) {
        FromLogin = other.FromLogin;
      }
      // Combines both unknown-field sets. The result may stay null when both inputs are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input. Each known tag
    /// overwrites or merges its field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(28115)) {
        IFix.WrappersManagerImpl.GetPatch(28115).__Gen_Wrap_2(this, input);
        return;
    }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields instead of being dropped, so WriteTo
            // can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated occurrence of a scalar tag simply overwrites the earlier value.
            Col = input.ReadUInt32();
            break;
          }
          case 16: {
            Row = input.ReadUInt32();
            break;
          }
          case 29: {
            AreaSize = input.ReadFloat();
            break;
          }
          case 34: {
            // A second occurrence of field 4 merges into the existing position instead of
            // replacing it, following protobuf's rule for embedded messages.
            if (castlePos_ == null) {
              CastlePos = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(CastlePos);
            break;
          }
          case 40: {
            FromLogin = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared parser whose factory makes a fresh empty M2CEnterMap for each parse.
    /// </summary>
    private static readonly pb::MessageParser<M2CEnterMap> _parser = new pb::MessageParser<M2CEnterMap>(() => new M2CEnterMap());
    /// <summary>
    /// Stays null until an unknown field is read or merged in; every use of it checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

  }

  #endregion

}

#endregion Designer generated code
