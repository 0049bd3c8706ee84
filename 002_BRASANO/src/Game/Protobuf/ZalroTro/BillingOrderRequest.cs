/*
 * Holds one billing order request as a protobuf message with five scalar fields (two identifiers,
 * a map number, a character name and a parameter string) and implements the library's message
 * contract for it. Parsing goes through the static Parser, whose factory makes an empty instance
 * that MergeFrom(CodedInputStream) then fills tag by tag. Serialising uses CalculateSize and
 * WriteTo, which skip the same default-valued fields, so the length and the bytes agree. Every
 * property accessor and method except the constructors first asks IFix.WrappersManagerImpl whether
 * its numbered entry is patched. If it is, the wrapper's result is used instead of the body.
 * Unrecognised input fields are kept and written back out, so a round trip does not drop them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  #region Messages
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BillingOrderRequest : pb::IMessage<BillingOrderRequest> {
    /// <summary>
    /// Holds fields read from input whose tag this type does not recognise. It stays null until one
    /// is seen, so every use below either checks for null or goes through UnknownFieldSet's static
    /// helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared _parser unless entry 23613 is patched. _parser is a static initialiser,
    /// so it is set before this getter can first run, even though it is declared at the end of the
    /// class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<BillingOrderRequest> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(23613)) { return (global::Google.Protobuf.MessageParser<global::Game.Protobuf.ZalroTro.BillingOrderRequest>)global::IFix.WrappersManagerImpl.GetPatch(23613).__Gen_Wrap_3318(); }  return _parser; } }

    /// <summary>
    /// Reads this message's descriptor as message type 0 of the file descriptor held by
    /// BillingOrderRequestReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pbr::MessageDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23614)) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23614).__Gen_Wrap_1736(); }  return global::Game.Protobuf.ZalroTro.BillingOrderRequestReflection.Descriptor.MessageTypes[0]; } }
    /// <summary>
    /// Lets code that holds only an IMessage reach the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23615)) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23615).__Gen_Wrap_1737(this); }  return Descriptor; } }

    /// <summary>
    /// Leaves every field at its default: the three strings empty, both numbers zero and no unknown
    /// fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BillingOrderRequest() {
      
    }

    /// <summary>
    /// Used by Clone. Copying string references is enough because strings are immutable. The
    /// unknown-field set is cloned, so later merges into the copy do not change the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BillingOrderRequest(BillingOrderRequest other) : this() {
      playerId_ = other.playerId_;
      mapId_ = other.mapId_;
      characterId_ = other.characterId_;
      characterName_ = other.characterName_;
      param_ = other.param_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] BillingOrderRequest pb::IDeepCloneable<BillingOrderRequest>.Clone() { if (global::IFix.WrappersManagerImpl.IsPatched(23616)) { return (global::Game.Protobuf.ZalroTro.BillingOrderRequest)global::IFix.WrappersManagerImpl.GetPatch(23616).__Gen_Wrap_3319(this); }  return new BillingOrderRequest(this); }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Starts as empty rather than null. The setter refuses null, so PlayerId.Length can be read
    /// below without a null check.
    /// </summary>
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerId {
      // Getter and setter check separate patch entries, so one can be replaced without the other.
      get { if (global::IFix.WrappersManagerImpl.IsPatched(23617)) { return (string)global::IFix.WrappersManagerImpl.GetPatch(23617).__Gen_Wrap_0(this); }  return playerId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(6025)) { global::IFix.WrappersManagerImpl.GetPatch(6025).__Gen_Wrap_2(this, value); return ; } 
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // Equals, GetHashCode and WriteTo rely on.
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapId" field.</summary>
    public const int MapIdFieldNumber = 2;
    /// <summary>
    /// Signed 32-bit; zero counts as unset and is never written.
    /// </summary>
    private int mapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MapId {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(23618)) { return (int)global::IFix.WrappersManagerImpl.GetPatch(23618).__Gen_Wrap_34(this); }  return mapId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(23619)) { global::IFix.WrappersManagerImpl.GetPatch(23619).__Gen_Wrap_8(this, value); return ; } 
        mapId_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 3;
    private ulong characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong CharacterId {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(23620)) { return (ulong)global::IFix.WrappersManagerImpl.GetPatch(23620).__Gen_Wrap_578(this); }  return characterId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(6026)) { global::IFix.WrappersManagerImpl.GetPatch(6026).__Gen_Wrap_345(this, value); return ; } 
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "characterName" field.</summary>
    public const int CharacterNameFieldNumber = 4;
    /// <summary>
    /// Follows the same empty-not-null rule as playerId_.
    /// </summary>
    private string characterName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string CharacterName {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(23621)) { return (string)global::IFix.WrappersManagerImpl.GetPatch(23621).__Gen_Wrap_0(this); }  return characterName_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(6027)) { global::IFix.WrappersManagerImpl.GetPatch(6027).__Gen_Wrap_2(this, value); return ; } 
        characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 5;
    private string param_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Param {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(23622)) { return (string)global::IFix.WrappersManagerImpl.GetPatch(23622).__Gen_Wrap_0(this); }  return param_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(6028)) { global::IFix.WrappersManagerImpl.GetPatch(6028).__Gen_Wrap_2(this, value); return ; } 
        param_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (global::IFix.WrappersManagerImpl.IsPatched(23623)) { return (bool)global::IFix.WrappersManagerImpl.GetPatch(23623).__Gen_Wrap_20(this, other); }  return ((global::System.IEquatable<BillingOrderRequest>)this).Equals(other as BillingOrderRequest); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BillingOrderRequest>.Equals(BillingOrderRequest other) { if (global::IFix.WrappersManagerImpl.IsPatched(23624)) { return (bool)global::IFix.WrappersManagerImpl.GetPatch(23624).__Gen_Wrap_20(this, other); } 
      // Null is never equal, and the same reference is always equal without checking fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value; the first differing field ends the check.
      if (PlayerId != other.PlayerId) return false;
      if (MapId != other.MapId) return false;
      if (CharacterId != other.CharacterId) return false;
      if (CharacterName != other.CharacterName) return false;
      if (Param != other.Param) return false;
      // Unknown fields count as well. Static Equals is true when both sets are null, so messages
      // that differ only by an unrecognised field are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (global::IFix.WrappersManagerImpl.IsPatched(23625)) { return (int)global::IFix.WrappersManagerImpl.GetPatch(23625).__Gen_Wrap_34(this); } 
      // Starts at 1 and XORs in each non-default field's hash, so an unset field and a default
      // field hash alike, as Equals treats them. For example, a message with only MapId = 5 hashes
      // to 1 ^ 5 = 4, since an int hashes to its own value.
      int hash = 1;
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      if (MapId != 0) hash ^= MapId.GetHashCode();
      if (CharacterId != 0UL) hash ^= CharacterId.GetHashCode();
      if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
      if (Param.Length != 0) hash ^= Param.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces a JSON rendering via the library's diagnostic formatter, for logging rather than
    /// for exchange.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (global::IFix.WrappersManagerImpl.IsPatched(23626)) { return (string)global::IFix.WrappersManagerImpl.GetPatch(23626).__Gen_Wrap_0(this); }  return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (global::IFix.WrappersManagerImpl.IsPatched(23627)) { global::IFix.WrappersManagerImpl.GetPatch(23627).__Gen_Wrap_2(this, output); return ; } 
      // Each present field is written as a one-byte tag and then its value. The tag is field
      // number times 8 plus wire type: 10 is field 1 length-delimited, 16 and 24 are fields 2 and
      // 3 as varints, and 34 and 42 are fields 4 and 5 length-delimited. These values must match
      // the cases in MergeFrom.
      if (PlayerId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerId);
      }
      if (MapId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapId);
      }
      if (CharacterId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(CharacterId);
      }
      if (CharacterName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CharacterName);
      }
      if (Param.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Param);
      }
      // Unknown fields go last, re-emitting what was read but not understood.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (global::IFix.WrappersManagerImpl.IsPatched(23628)) { return (int)global::IFix.WrappersManagerImpl.GetPatch(23628).__Gen_Wrap_34(this); } 
      // Must skip exactly the fields WriteTo skips. PlayerId "abc" costs 1 tag byte plus 1 length
      // byte plus 3, so 5 bytes. MapId 300 costs 1 + 2 = 3, since 300 needs two varint bytes. A
      // negative MapId takes 10 value bytes because Int32 is sign-extended on the wire.
      int size = 0;
      if (PlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (MapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapId);
      }
      if (CharacterId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CharacterId);
      }
      if (CharacterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
      }
      if (Param.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BillingOrderRequest>.MergeFrom(BillingOrderRequest other) { if (global::IFix.WrappersManagerImpl.IsPatched(23629)) { global::IFix.WrappersManagerImpl.GetPatch(23629).__Gen_Wrap_2(this, other); return ; } 
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to empty or zero;
      // assign the property directly for that.
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.MapId != 0) {
        MapId = other.MapId;
      }
      if (other.CharacterId != 0UL) {
        CharacterId = other.CharacterId;
      }
      if (other.CharacterName.Length != 0) {
        CharacterName = other.CharacterName;
      }
      if (other.Param.Length != 0) {
        Param = other.Param;
      }
      // Adds other's unknown fields to this message's set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (global::IFix.WrappersManagerImpl.IsPatched(23630)) { global::IFix.WrappersManagerImpl.GetPatch(23630).__Gen_Wrap_2(this, input); return ; } 
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. A field seen twice keeps its last
      // value, and the strings still pass the setters' null check.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored rather than rejected, including a known field number that
            // arrives with an unexpected wire type (field 2 as length-delimited is tag 18).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            PlayerId = input.ReadString();
            break;
          }
          case 16: {
            MapId = input.ReadInt32();
            break;
          }
          case 24: {
            CharacterId = input.ReadUInt64();
            break;
          }
          case 34: {
            CharacterName = input.ReadString();
            break;
          }
          case 42: {
            Param = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Each parse starts from a fresh empty instance.
    /// </summary>
    private static readonly pb::MessageParser<BillingOrderRequest> _parser = new pb::MessageParser<BillingOrderRequest>(() => new BillingOrderRequest());
  }

  #endregion

}

#endregion Designer generated code
