/*
 * Holds one message with a ulong zone id and an optional M2CEntityRemove submessage, and moves it
 * to and from the protobuf wire format. WriteTo, CalculateSize, both MergeFrom overloads, Equals
 * and GetHashCode all treat a zero ZoneId or a null submessage as absent. Parsing fills an
 * instance through MergeFrom(CodedInputStream), and tags it does not recognise go into
 * _unknownFields so they are written back out later. Most members first call
 * IFix.WrappersManagerImpl.IsPatched with a fixed id and, when it returns true, hand the call to
 * the wrapper from GetPatch and skip their own body.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types
{
  #region Messages
  public sealed class BZ2CZoneEntityRemove : pb::IMessage<BZ2CZoneEntityRemove>
  {
    /// <summary>
    /// One parser shared by all callers; its factory lambda makes a new empty message each time,
    /// which parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<BZ2CZoneEntityRemove> _parser = new pb::MessageParser<BZ2CZoneEntityRemove>(() => new BZ2CZoneEntityRemove());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; when set, it is hashed,
    /// compared, sized and written after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// If IsPatched(25222) is true, the wrapper's result is returned instead of the cached parser;
    /// each member below that repeats this step uses its own id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BZ2CZoneEntityRemove> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(25222)) { return IFix.WrappersManagerImpl.GetPatch(25222).__Gen_Wrap_3452(); } return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor
    {
      // Takes entry 0 of the holder's message types, so this message must stay first in that
      // descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(25223)) { return IFix.WrappersManagerImpl.GetPatch(25223).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.BZ2CZoneEntityRemoveReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(25224)) { return IFix.WrappersManagerImpl.GetPatch(25224).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneEntityRemove()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BZ2CZoneEntityRemove(BZ2CZoneEntityRemove other) : this()
    {
      // Scalars copy by value, and the submessage is cloned, so later changes to either message's
      // EntitRemove do not reach the other; a null submessage stays null.
      zoneId_ = other.zoneId_;
      entitRemove_ = other.entitRemove_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.entitRemove_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BZ2CZoneEntityRemove pb::IDeepCloneable<BZ2CZoneEntityRemove>.Clone()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25225)) return IFix.WrappersManagerImpl.GetPatch(25225).__Gen_Wrap_3453(this);
      return new BZ2CZoneEntityRemove(this);
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent: it is never written, adds nothing to the size or
    /// hash, and does not overwrite a value in MergeFrom.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(25226)) { return IFix.WrappersManagerImpl.GetPatch(25226).__Gen_Wrap_578(this); } return zoneId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25227)) { IFix.WrappersManagerImpl.GetPatch(25227).__Gen_Wrap_345(this, value); return; } zoneId_ = value; }
    }

    /// <summary>Field number for the "entitRemove" field.</summary>
    public const int EntitRemoveFieldNumber = 2;
    /// <summary>
    /// Null means the submessage is absent; the getter returns null rather than an empty instance.
    /// </summary>
    private global::Game.Protobuf.Types.M2CEntityRemove entitRemove_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CEntityRemove EntitRemove
    {
      get { if (IFix.WrappersManagerImpl.IsPatched(23102)) { return IFix.WrappersManagerImpl.GetPatch(23102).__Gen_Wrap_3209(this); } return entitRemove_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25228)) { IFix.WrappersManagerImpl.GetPatch(25228).__Gen_Wrap_2(this, value); return; } entitRemove_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25229)) return IFix.WrappersManagerImpl.GetPatch(25229).__Gen_Wrap_20(this, other);
      return ((global::System.IEquatable<BZ2CZoneEntityRemove>)this).Equals(other as BZ2CZoneEntityRemove);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BZ2CZoneEntityRemove>.Equals(BZ2CZoneEntityRemove other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25230)) return IFix.WrappersManagerImpl.GetPatch(25230).__Gen_Wrap_20(this, other);
      // A null argument is never equal, and the same instance is equal without any field being
      // compared.
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      // object.Equals covers one or both submessages being null before it calls the submessage's
      // own Equals.
      if (!object.Equals(EntitRemove, other.EntitRemove)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25231)) return IFix.WrappersManagerImpl.GetPatch(25231).__Gen_Wrap_34(this);
      // Starts at 1 and XORs in only fields that are present, so an empty message with no unknown
      // fields hashes to 1.
      int hash = 1;
      if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
      if (entitRemove_ != null) hash ^= EntitRemove.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25232)) return IFix.WrappersManagerImpl.GetPatch(25232).__Gen_Wrap_0(this);
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25233)) { IFix.WrappersManagerImpl.GetPatch(25233).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 with wire type 0 (varint), (1 << 3) | 0; tag 18 below is field 2 with
      // wire type 2 (length-delimited), (2 << 3) | 2.
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (entitRemove_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EntitRemove);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize()
    {
      if (IFix.WrappersManagerImpl.IsPatched(25234)) return IFix.WrappersManagerImpl.GetPatch(25234).__Gen_Wrap_34(this);
      // Each field that is present costs one tag byte plus its payload: for ZoneId = 300 the
      // varint needs 2 bytes, so 3 are added. ComputeMessageSize also counts the submessage's
      // length prefix.
      int size = 0;
      if (ZoneId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
      }
      if (entitRemove_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EntitRemove);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BZ2CZoneEntityRemove>.MergeFrom(BZ2CZoneEntityRemove other)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25235)) { IFix.WrappersManagerImpl.GetPatch(25235).__Gen_Wrap_2(this, other); return; }
      // A null source changes nothing, and a zero ZoneId in other leaves this one unchanged.
      if (other == null) {
        return;
      }
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.entitRemove_ != null) {
        // The submessage is created empty if absent and then merged into field by field, not
        // replaced.
        if (entitRemove_ == null) {
          EntitRemove = new global::Game.Protobuf.Types.M2CEntityRemove();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(EntitRemove, other.EntitRemove);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    {
      if (IFix.WrappersManagerImpl.IsPatched(25236)) { IFix.WrappersManagerImpl.GetPatch(25236).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 18 is kept here, including field 1 or 2 arriving with a
            // different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ZoneId = input.ReadUInt64();
            break;
          }
          // A second field 2 on the wire merges into the EntitRemove already read instead of
          // replacing it.
          case 18: {
            if (entitRemove_ == null) {
              EntitRemove = new global::Game.Protobuf.Types.M2CEntityRemove();
            }
            input.ReadMessage(EntitRemove);
            break;
          }
        }
      }
    }
  }
  #endregion

}
