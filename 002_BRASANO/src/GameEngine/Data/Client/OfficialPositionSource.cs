/*
 * Holds one protobuf record made of four unsigned integer fields, a repeated list of unsigned
 * integers and a string, and converts it to and from the protobuf wire format. Parsing goes
 * through Parser or MergeFrom(CodedInputStream), which reads tags until the input ends.
 * Serialization uses CalculateSize and WriteTo, and both skip fields left at zero or empty so that
 * the computed size matches the bytes written. Tags this type does not model are kept in
 * _unknownFields and written back out, so a read-then-write round trip keeps them. Nearly every
 * member first asks IFix.WrappersManagerImpl.IsPatched with a fixed id and, when that returns
 * true, returns the wrapper's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  public sealed class OfficialPositionSource : pb::IMessage<OfficialPositionSource> {
    /// <summary>
    /// The factory gives each parse a fresh, empty message to fill.
    /// </summary>
    private static readonly pb::MessageParser<OfficialPositionSource> _parser = new pb::MessageParser<OfficialPositionSource>(() => new OfficialPositionSource());
    /// <summary>
    /// Stays null until a tag outside fields 1 to 6 is read or merged in. Every use either checks
    /// for null or goes through UnknownFieldSet helpers that take a possibly null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Uses the same patch check as the rest of the class: when nothing is registered for id 13234,
    /// the shared static parser is returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OfficialPositionSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13234)) {return IFix.WrappersManagerImpl.GetPatch(13234).__Gen_Wrap_2268();};return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes index 0 of OfficialPositionSourceReflection's message types, so it depends on this
      // message being listed first in that file descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(13235)) {return IFix.WrappersManagerImpl.GetPatch(13235).__Gen_Wrap_1736();}return global::GameEngine.Data.Client.OfficialPositionSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13236)) {return IFix.WrappersManagerImpl.GetPatch(13236).__Gen_Wrap_1737(this);}return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfficialPositionSource() {
    }

    /// <summary>
    /// Scalars and the immutable string are copied directly. The buff list and unknown fields are
    /// cloned, so the copy and the source never share a mutable collection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfficialPositionSource(OfficialPositionSource other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      typeName_ = other.typeName_;
      name_ = other.name_;
      buff_ = other.buff_.Clone();
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    OfficialPositionSource pb::IDeepCloneable<OfficialPositionSource>.Clone() {
      // Clone goes through the copy constructor, so it gets the same deep copy of buff and the
      // unknown fields.
      if (IFix.WrappersManagerImpl.IsPatched(13237)) {return IFix.WrappersManagerImpl.GetPatch(13237).__Gen_Wrap_2269(this);}return new OfficialPositionSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13238)) {return IFix.WrappersManagerImpl.GetPatch(13238).__Gen_Wrap_622(this);}return id_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(13239)) {IFix.WrappersManagerImpl.GetPatch(13239).__Gen_Wrap_530(this, value);return;}id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(13240)) {return IFix.WrappersManagerImpl.GetPatch(13240).__Gen_Wrap_622(this);}return type_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(13241)) {IFix.WrappersManagerImpl.GetPatch(13241).__Gen_Wrap_530(this, value);return;}type_ = value;
      }
    }

    /// <summary>Field number for the "typeName" field.</summary>
    public const int TypeNameFieldNumber = 3;
    private uint typeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TypeName {
      get { if (IFix.WrappersManagerImpl.IsPatched(13242)) {return IFix.WrappersManagerImpl.GetPatch(13242).__Gen_Wrap_622(this);}return typeName_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(13243)) {IFix.WrappersManagerImpl.GetPatch(13243).__Gen_Wrap_530(this, value);return;}typeName_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private uint name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(13244)) {return IFix.WrappersManagerImpl.GetPatch(13244).__Gen_Wrap_622(this);}return name_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(13245)) {IFix.WrappersManagerImpl.GetPatch(13245).__Gen_Wrap_530(this, value);return;}name_ = value;
      }
    }

    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 5;
    /// <summary>
    /// The codec is built with tag 42, which is field 5 with the length-delimited wire type
    /// (5*8+2). The list is therefore written packed: one tag, one length, then all values as
    /// varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_buff_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the list in place rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> buff_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Buff {
      get { if (IFix.WrappersManagerImpl.IsPatched(13246)) {return IFix.WrappersManagerImpl.GetPatch(13246).__Gen_Wrap_765(this);}return buff_; }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 6;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so the Length checks in hashing,
    /// sizing and writing never meet null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { if (IFix.WrappersManagerImpl.IsPatched(4253)) {return IFix.WrappersManagerImpl.GetPatch(4253).__Gen_Wrap_0(this);}return icon_; }
      // CheckNotNull throws ArgumentNullException when given null.
      set {if (IFix.WrappersManagerImpl.IsPatched(13247)) {IFix.WrappersManagerImpl.GetPatch(13247).__Gen_Wrap_2(this, value);return;}icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13248)) {return IFix.WrappersManagerImpl.GetPatch(13248).__Gen_Wrap_20(this, other);}return Equals(other as OfficialPositionSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OfficialPositionSource other) {
      // A null argument gives false, and the same instance gives true, before any field is read.
      // Otherwise every scalar, the buff lists element by element, Icon and the unknown fields
      // must all match.
      if (IFix.WrappersManagerImpl.IsPatched(13249)) {return IFix.WrappersManagerImpl.GetPatch(13249).__Gen_Wrap_20(this, other);}if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (TypeName != other.TypeName) return false;
      if (Name != other.Name) return false;
      if(!buff_.Equals(other.buff_)) return false;
      if (Icon != other.Icon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Equal messages
      // hash alike because Equals compares the same fields.
      if (IFix.WrappersManagerImpl.IsPatched(13250)) {return IFix.WrappersManagerImpl.GetPatch(13250).__Gen_Wrap_34(this);}int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TypeName != 0) hash ^= TypeName.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      hash ^= buff_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON form of the message for logging and debugging.
      if (IFix.WrappersManagerImpl.IsPatched(13251)) {return IFix.WrappersManagerImpl.GetPatch(13251).__Gen_Wrap_0(this);}return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number times 8 plus the wire type. For example, Id (field 1,
      // varint) is 1*8+0 = 8, Name (field 4) is 32, and Icon (field 6, length-delimited) is 6*8+2
      // = 50.
      if (IFix.WrappersManagerImpl.IsPatched(13252)) {IFix.WrappersManagerImpl.GetPatch(13252).__Gen_Wrap_2(this, output);return;}if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Type);
      }
      if (TypeName != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(TypeName);
      }
      if (Name != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Name);
      }
      // An empty list writes nothing; otherwise the packed codec writes tag 42 once, followed by
      // the length and the values.
      buff_.WriteTo(output, _repeated_buff_codec);
      if (Icon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Icon);
      }
      // Unknown fields are written after the known ones, so data preserved while parsing is
      // emitted again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // Must mirror WriteTo field for field. Each set scalar costs one tag byte plus its varint
      // length; for example, Id = 300 adds 1 + 2 = 3 bytes.
      if (IFix.WrappersManagerImpl.IsPatched(13253)) {return IFix.WrappersManagerImpl.GetPatch(13253).__Gen_Wrap_34(this);}int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (TypeName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TypeName);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Name);
      }
      // The list's size includes its tag and length prefix when it has entries, and is 0 when it
      // is empty.
      size += buff_.CalculateSize(_repeated_buff_codec);
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<OfficialPositionSource>.MergeFrom(OfficialPositionSource other) {
      // A null other is ignored. Scalars and Icon are overwritten only when other holds a
      // non-default value, so a merge can never reset a field to zero or empty, and buff entries
      // are appended after the existing ones.
      if (IFix.WrappersManagerImpl.IsPatched(13254)) {IFix.WrappersManagerImpl.GetPatch(13254).__Gen_Wrap_2(this, other);return;}if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TypeName != 0) {
        TypeName = other.TypeName;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      buff_.Add(other.buff_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13255)) {IFix.WrappersManagerImpl.GetPatch(13255).__Gen_Wrap_2(this, input);return;}uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A scalar that appears twice in
      // the input keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is stored instead of dropped, so WriteTo can emit it again
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Type = input.ReadUInt32();
            break;
          }
          case 24: {
            TypeName = input.ReadUInt32();
            break;
          }
          case 32: {
            Name = input.ReadUInt32();
            break;
          }
          // Field 5 is accepted both unpacked (tag 40, one varint per entry) and packed (tag 42,
          // one length-prefixed block). Either way, the entries are appended to buff.
          case 40:
          case 42: {
            buff_.AddEntriesFrom(input, _repeated_buff_codec);
            break;
          }
          case 50: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }
  }

}
#endregion

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
