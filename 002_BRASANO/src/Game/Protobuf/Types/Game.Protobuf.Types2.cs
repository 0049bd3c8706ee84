/*
 * Builds a protobuf file descriptor from embedded base64 bytes and defines a message with a ulong
 * zone id, a uint result and an optional M2CSearchEntity submessage. The reflection holder's
 * static constructor decodes the bytes, links M2CSearchEntityReflection.Descriptor as a dependency
 * and registers the message type, its parser and the property names ZoneId, Result and
 * SearchEntity. The message's own Descriptor then reads entry 0 from that file descriptor. The
 * message writes itself to the wire format and reads itself back. It can also be merged,
 * deep-cloned and compared by value, and unrecognised fields are kept in _unknownFields. Most
 * members can be routed through IFix.WrappersManagerImpl when their id is reported patched.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types
{
  /// <summary>Holder for reflection information generated from BZ2CZoneSearchEntity.proto</summary>
  public static class BZ2CZoneSearchEntityReflection
  {

    /// <summary>
    /// Set once by the static constructor, which the runtime runs before the first access to
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BZ2CZoneSearchEntityReflection()
    {
      // The pieces are joined into a single base64 string before decoding, so their order matters,
      // and the bytes must describe the same fields the message class below reads and writes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpCWjJDWm9uZVNlYXJjaEVudGl0eS5wcm90bxoVTTJDU2VhcmNoRW50aXR5",
            "LnByb3RvIl4KFEJaMkNab25lU2VhcmNoRW50aXR5Eg4KBnpvbmVJZBgBIAEo",
            "BBIOCgZyZXN1bHQYAiABKA0SJgoMc2VhcmNoRW50aXR5GAMgASgLMhAuTTJD",
            "U2VhcmNoRW50aXR5QhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
      // The dependency array names the descriptor of the imported file, and reading it runs that
      // holder's static setup first. Reading BZ2CZoneSearchEntity.Parser here also starts that
      // class's static initialisation. The names ZoneId, Result and SearchEntity are matched to
      // the message's fields in the order they are declared.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CSearchEntityReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BZ2CZoneSearchEntity), global::Game.Protobuf.Types.BZ2CZoneSearchEntity.Parser, new[]{ "ZoneId", "Result", "SearchEntity" }, null, null, null, null)
          }));
    }
    #region Descriptor
    public static pbr::FileDescriptor Descriptor
    {
      // Returns the descriptor built above unless the wrapper for id 25237 supplies one.
      get { if (IFix.WrappersManagerImpl.IsPatched(25237)) { return IFix.WrappersManagerImpl.GetPatch(25237).__Gen_Wrap_1734(); } return descriptor; }
    }
    #endregion
  }
  #region Messages
  public sealed class BZ2CZoneSearchEntity : pb::IMessage<BZ2CZoneSearchEntity>
  {
    /// <summary>
    /// Shared parser; its factory makes an empty message that parsing fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BZ2CZoneSearchEntity> _parser = new pb::MessageParser<BZ2CZoneSearchEntity>(() => new BZ2CZoneSearchEntity());
    /// <summary>
    /// Null until an unknown field arrives; it is then kept through clone, merge, equality,
    /// hashing, sizing and writing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BZ2CZoneSearchEntity> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(25238)) { return IFix.WrappersManagerImpl.GetPatch(25238).__Gen_Wrap_3454(); } return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
      // Entry 0 is correct because the holder registers one message type, this one.
      get { if (IFix.WrappersManagerImpl.IsPatched(25239)) { return IFix.WrappersManagerImpl.GetPatch(25239).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.BZ2CZoneSearchEntityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(25240)) { return IFix.WrappersManagerImpl.GetPatch(25240).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneSearchEntity()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneSearchEntity(BZ2CZoneSearchEntity other) : this()
    {
      // Both scalars copy by value, and the submessage is cloned so the copy does not share it; a
      // null submessage stays null.
      zoneId_ = other.zoneId_;
      result_ = other.result_;
      searchEntity_ = other.searchEntity_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.searchEntity_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BZ2CZoneSearchEntity pb::IDeepCloneable<BZ2CZoneSearchEntity>.Clone()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25241)) return IFix.WrappersManagerImpl.GetPatch(25241).__Gen_Wrap_3455(this);
      return new BZ2CZoneSearchEntity(this);
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as absent by every encode, size, hash and merge step.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(25242)) { return IFix.WrappersManagerImpl.GetPatch(25242).__Gen_Wrap_578(this); } return zoneId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25243)) { IFix.WrappersManagerImpl.GetPatch(25243).__Gen_Wrap_345(this, value); return; } zoneId_ = value; }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Zero is never written, so after a round trip a Result of 0 cannot be told apart from one
    /// that was never set.
    /// </summary>
    private uint result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Result
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(25244)) { return IFix.WrappersManagerImpl.GetPatch(25244).__Gen_Wrap_622(this); } return result_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25245)) { IFix.WrappersManagerImpl.GetPatch(25245).__Gen_Wrap_530(this, value); return; } result_ = value; }
    }

    /// <summary>Field number for the "searchEntity" field.</summary>
    public const int SearchEntityFieldNumber = 3;
    /// <summary>
    /// Null means absent; only a non-null submessage is written, sized, hashed or merged.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSearchEntity searchEntity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CSearchEntity SearchEntity
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(23076)) { return IFix.WrappersManagerImpl.GetPatch(23076).__Gen_Wrap_3199(this); } return searchEntity_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25246)) { IFix.WrappersManagerImpl.GetPatch(25246).__Gen_Wrap_2(this, value); return; } searchEntity_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25247)) return IFix.WrappersManagerImpl.GetPatch(25247).__Gen_Wrap_20(this, other);
      return ((global::System.IEquatable<BZ2CZoneSearchEntity>)this).Equals(other as BZ2CZoneSearchEntity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BZ2CZoneSearchEntity>.Equals(BZ2CZoneSearchEntity other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25248)) return IFix.WrappersManagerImpl.GetPatch(25248).__Gen_Wrap_20(this, other);
      // A null argument is never equal, and the same reference is equal at once, before any field
      // is compared.
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      if (Result != other.Result) return false;
      // object.Equals handles null on either side before calling the submessage's own Equals.
      if (!object.Equals(SearchEntity, other.SearchEntity)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25249)) return IFix.WrappersManagerImpl.GetPatch(25249).__Gen_Wrap_34(this);
      // XORs in only present fields: with only Result = 5 set, uint 5 hashes to 5, so the hash is
      // 1 ^ 5 = 4.
      int hash = 1;
      if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      if (searchEntity_ != null) hash ^= SearchEntity.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25250)) return IFix.WrappersManagerImpl.GetPatch(25250).__Gen_Wrap_0(this);
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25251)) { IFix.WrappersManagerImpl.GetPatch(25251).__Gen_Wrap_2(this, output); return; }
      // Fields go out in field-number order: tag 8 is field 1 varint, tag 16 is field 2 varint ((2
      // << 3) | 0), and tag 26 is field 3 length-delimited ((3 << 3) | 2).
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Result);
      }
      if (searchEntity_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SearchEntity);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25252)) return IFix.WrappersManagerImpl.GetPatch(25252).__Gen_Wrap_34(this);
      // Result = 5 fits one varint byte, so it adds 2 bytes with its tag, while Result = 200 needs
      // two varint bytes and adds 3. Fields equal to their default add nothing.
      int size = 0;
      if (ZoneId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Result);
      }
      if (searchEntity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SearchEntity);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BZ2CZoneSearchEntity>.MergeFrom(BZ2CZoneSearchEntity other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25253)) { IFix.WrappersManagerImpl.GetPatch(25253).__Gen_Wrap_2(this, other); return; }
      // A null source is ignored, and zero scalars in other never overwrite values already set
      // here.
      if (other == null) {
        return;
      }
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // The submessage is merged recursively into an existing or newly created instance, so fields
      // already set in this one survive unless other sets them.
      if (other.searchEntity_ != null) {
        if (searchEntity_ == null) {
          SearchEntity = new global::Game.Protobuf.Types.M2CSearchEntity();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(SearchEntity, other.SearchEntity);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25254)) { IFix.WrappersManagerImpl.GetPatch(25254).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16 and 26 are stored rather than dropped, so WriteTo can emit
            // them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ZoneId = input.ReadUInt64();
            break;
          }
          // Tag 16 carries Result as a varint; a later occurrence overwrites an earlier one.
          case 16: {
            Result = input.ReadUInt32();
            break;
          }
          // A repeated field 3 merges into the SearchEntity already read instead of replacing it.
          case 26: {
            if (searchEntity_ == null) {
              SearchEntity = new global::Game.Protobuf.Types.M2CSearchEntity();
            }
            input.ReadMessage(SearchEntity);
            break;
          }
        }
      }
    }
  }
  #endregion

}
