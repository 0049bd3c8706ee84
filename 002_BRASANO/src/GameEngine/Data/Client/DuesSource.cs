/*
 * Holds one protocol buffers message with an unsigned id, an unsigned castle level and a list of
 * 64-bit rate values, and converts it to and from the protobuf wire format. Reading goes through
 * the static Parser, which makes an empty instance and fills it through
 * MergeFrom(CodedInputStream). Writing uses CalculateSize and WriteTo, which must agree byte for
 * byte on which fields are emitted. Most members first ask IFix.WrappersManagerImpl.IsPatched with
 * their own id and, when it returns true, hand the call to the object from GetPatch instead of
 * running their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  public sealed class DuesSource : pb::IMessage<DuesSource>
      , pb::IDeepCloneable<DuesSource> {
    /// <summary>
    /// Stays null until a tag this type does not handle is read or merged in; WriteTo,
    /// CalculateSize and GetHashCode all skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Gives object's reference equality, bypassing the field-by-field Equals override below.
  /// </summary>
  public bool BaseEquals(object obj) {
    return base.Equals(obj);
  }

  /// <summary>
  /// Object's identity hash, unlike the override, which hashes field values.
  /// </summary>
  public int BaseGetHashCode() {
    return base.GetHashCode();
  }

  /// <summary>
  /// Returns object's default type-name text rather than the JSON diagnostic string from the
  /// ToString override.
  /// </summary>
  public string BaseToString() {
    return base.ToString();
  }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DuesSource> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11649))
        {
            return (pb::MessageParser<DuesSource>)IFix.WrappersManagerImpl.GetPatch(11649).__Gen_Wrap_2168();
        }
        return _parser;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11650))
        {
            return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11650).__Gen_Wrap_1736();
        }
        // Takes the first message type of the file descriptor held by DuesSourceReflection, so
        // this message has to stay first in that file.
        return DuesSourceReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11651))
        {
            return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11651).__Gen_Wrap_1737( this);
        }
        return Descriptor;
      }
    }
    /// <summary>
    /// Readonly: parsing and merging append to this same list, and RateLv hands out this instance
    /// rather than a copy.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> rateLv_ = new pbc::RepeatedField<ulong>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DuesSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DuesSource(DuesSource other) : this() {
      id_ = other.id_;
      castleLv_ = other.castleLv_;
      // Cloned rather than shared, so adding to the copy's RateLv leaves the source unchanged; the
      // two uint fields are value types and copy directly.
      rateLv_ = other.rateLv_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    DuesSource pb::IDeepCloneable<DuesSource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11652))
      {
          return (GameEngine.Data.Client.DuesSource)IFix.WrappersManagerImpl.GetPatch(11652).__Gen_Wrap_2169( this);
      }
      return new DuesSource(this);
    }
  public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11653))
        {
            return (uint)IFix.WrappersManagerImpl.GetPatch(11653).__Gen_Wrap_622( this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11654))
        {
            IFix.WrappersManagerImpl.GetPatch(11654).__Gen_Wrap_530( this, value);
            return;
        }
        id_ = value;
      }
    }

  public const int CastleLvFieldNumber = 2;
    private uint castleLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CastleLv {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11655))
        {
            return (uint)IFix.WrappersManagerImpl.GetPatch(11655).__Gen_Wrap_622( this);
        }
        return castleLv_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11656))
        {
            IFix.WrappersManagerImpl.GetPatch(11656).__Gen_Wrap_530( this, value);
            return;
        }
        castleLv_ = value;
      }
    }

  public const int RateLvFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> RateLv {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11657))
        {
            return (Google.Protobuf.Collections.RepeatedField<ulong>)IFix.WrappersManagerImpl.GetPatch(11657).__Gen_Wrap_763( this);
        }
        // There is no setter, so callers change the contents in place, for example RateLv.Add(5).
        return rateLv_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11658))
      {
          return (bool)IFix.WrappersManagerImpl.GetPatch(11658).__Gen_Wrap_20( this, other);
      }
      return ((global::System.IEquatable<DuesSource>)this).Equals(other as DuesSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<DuesSource>.Equals(DuesSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(11659))
      {
          return (bool)IFix.WrappersManagerImpl.GetPatch(11659).__Gen_Wrap_20( this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CastleLv != other.CastleLv) return false;
      // RepeatedField equality compares count and elements in order, so [1, 2] and [2, 1] are
      // unequal.
      if(!rateLv_.Equals(other.rateLv_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11660))
      {
          return (int)IFix.WrappersManagerImpl.GetPatch(11660).__Gen_Wrap_34( this);
      }
      // Zero fields are left out of the XOR, the same fields WriteTo omits; with Id 3 and CastleLv
      // 0 the hash is 1 ^ 3.GetHashCode() ^ the list hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CastleLv != 0) hash ^= CastleLv.GetHashCode();
      hash ^= rateLv_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11661))
      {
          return (string)IFix.WrappersManagerImpl.GetPatch(11661).__Gen_Wrap_0( this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11662))
        {
            IFix.WrappersManagerImpl.GetPatch(11662).__Gen_Wrap_2( this, output);
            return;
        }
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); a zero id is not written, and a
      // reader sees the default 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (CastleLv != 0) {
        // Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteUInt32(CastleLv);
      }
      // The codec carries tag 26 (field 3, length-delimited), so the list goes out packed: one
      // tag, a byte length, then the varints. An empty list writes nothing.
      rateLv_.WriteTo(output, _repeated_rateLv_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11663))
      {
          return (int)IFix.WrappersManagerImpl.GetPatch(11663).__Gen_Wrap_34( this);
      }
      // Each scalar adds one tag byte plus its varint length; Id 300 needs a two-byte varint, so
      // it adds 1 + 2 = 3.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (CastleLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CastleLv);
      }
      // For RateLv [1, 300] this adds tag 1 + length 1 + payload (1 + 2) = 5 bytes; an empty list
      // adds 0.
      size += rateLv_.CalculateSize(_repeated_rateLv_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<DuesSource>.MergeFrom(DuesSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(11664))
        {
            IFix.WrappersManagerImpl.GetPatch(11664).__Gen_Wrap_2( this, other);
            return;
        }
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CastleLv != 0) {
        CastleLv = other.CastleLv;
      }
      // Appends rather than replaces: [1, 2] merged with [3] gives [1, 2, 3].
      rateLv_.Add(other.rateLv_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11665))
        {
            IFix.WrappersManagerImpl.GetPatch(11665).__Gen_Wrap_2( this, input);
            return;
        }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not handle are kept so that a later WriteTo passes them on
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            CastleLv = input.ReadUInt32();
            break;
          }
          // Both encodings of field 3 are accepted: 26 for a packed block and 24 (3 << 3 | 0) for
          // a single unpacked varint. AddEntriesFrom appends in either case.
          case 26:
          case 24: {
            rateLv_.AddEntriesFrom(input, _repeated_rateLv_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Every parse starts from a fresh, empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<DuesSource> _parser = new pb::MessageParser<DuesSource>(() => new DuesSource());
    private static readonly pb::FieldCodec<ulong> _repeated_rateLv_codec
        = pb::FieldCodec.ForUInt64(26);
  }

  #endregion

}

#endregion Designer generated code
