/*
 * Defines two protobuf messages for guild data. M2CGuildHelpUpdate carries an Action (Add, Update
 * or Delete) and a list of M2CGuildHelpData entries; M2CGuildCityData carries a CityId and an Exp
 * count. Each class can read itself from a CodedInputStream, write itself back, compute its
 * encoded size, clone, merge and compare. Fields it does not recognise are kept in an
 * UnknownFieldSet, so they survive a read-then-write round trip. Parser, Descriptor, the property
 * accessors and the message methods first ask IFix.WrappersManagerImpl whether their numeric id is
 * patched; if it is, the call goes to that patch and the member's own body is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  ///工会主动请求协助
  /// </summary>
  public sealed class M2CGuildHelpUpdate : pb::IMessage<M2CGuildHelpUpdate> {
    /// <summary>
    /// The parser's factory makes an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<M2CGuildHelpUpdate> _parser = new pb::MessageParser<M2CGuildHelpUpdate>(() => new M2CGuildHelpUpdate());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; null means there are no unknown
    /// fields, and Equals, GetHashCode, WriteTo and CalculateSize handle it without allocating.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CGuildHelpUpdate> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(28957)) { return IFix.WrappersManagerImpl.GetPatch(28957).__Gen_Wrap_3933(); } return _parser; } }

    /// <summary>
    /// Index 16 is this message's position in the M2CGuildDataReflection file descriptor, so it
    /// must follow the order of the messages registered there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(28958)) { return IFix.WrappersManagerImpl.GetPatch(28958).__Gen_Wrap_1736(); } return M2CGuildDataReflection.Descriptor.MessageTypes[16]; } }

    /// <summary>
    /// The interface member just forwards to the static Descriptor, unless that id is patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(28959)) { return IFix.WrappersManagerImpl.GetPatch(28959).__Gen_Wrap_1737(this); } return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildHelpUpdate() {
    }

    /// <summary>
    /// Copies Action by value and clones both the help list and the unknown fields, so adding to or
    /// removing from the copy's list leaves the source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildHelpUpdate(M2CGuildHelpUpdate other) : this() {
      action_ = other.action_;
      helpDatas_ = other.helpDatas_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Builds the clone through the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGuildHelpUpdate pb::IDeepCloneable<M2CGuildHelpUpdate>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(28960)) { return IFix.WrappersManagerImpl.GetPatch(28960).__Gen_Wrap_3934(this); } return new M2CGuildHelpUpdate(this); }

    /// <summary>Field number for the "Action" field.</summary>
    public const int ActionFieldNumber = 1;
    /// <summary>
    /// Add is enum value 0, the proto3 default, so a message that carries no Action on the wire
    /// reads back as Add.
    /// </summary>
    private global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action action_ = global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action.Add;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action Action {
      get { if (IFix.WrappersManagerImpl.IsPatched(28961)) { return IFix.WrappersManagerImpl.GetPatch(28961).__Gen_Wrap_3935(this); } return action_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(28962)) { IFix.WrappersManagerImpl.GetPatch(28962).__Gen_Wrap_3936(this, value); return; } action_ = value; }
    }

    /// <summary>Field number for the "HelpDatas" field.</summary>
    public const int HelpDatasFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18, matching the
    /// case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildHelpData> _repeated_helpDatas_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Types.M2CGuildHelpData.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the list in place
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData> helpDatas_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData> HelpDatas {
      get { if (IFix.WrappersManagerImpl.IsPatched(28963)) { return IFix.WrappersManagerImpl.GetPatch(28963).__Gen_Wrap_3896(this); } return helpDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(28964)) { return IFix.WrappersManagerImpl.GetPatch(28964).__Gen_Wrap_20(this, other); } 
      // A null argument or an object of another type gives false; otherwise the typed Equals is
      // called on the other object with this one as its argument.
      global::System.IEquatable<M2CGuildHelpUpdate> equatable = other as global::System.IEquatable<M2CGuildHelpUpdate>;
      return equatable != null && equatable.Equals(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CGuildHelpUpdate>.Equals(M2CGuildHelpUpdate other) { if (IFix.WrappersManagerImpl.IsPatched(28965)) { return IFix.WrappersManagerImpl.GetPatch(28965).__Gen_Wrap_20(this, other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Action, then the help lists (count and elements in order), then the unknown
      // fields through static Equals, which treats two nulls as equal.
      if (Action != other.Action) return false;
      if(!helpDatas_.Equals(other.helpDatas_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(28966)) { return IFix.WrappersManagerImpl.GetPatch(28966).__Gen_Wrap_34(this); } 
      // Starts at 1 and XORs in each field's hash, leaving out Action when it is Add, so two equal
      // messages always produce equal hashes.
      int hash = 1;
      if (Action != global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action.Add) hash ^= Action.GetHashCode();
      hash ^= helpDatas_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(28967)) { return IFix.WrappersManagerImpl.GetPatch(28967).__Gen_Wrap_0(this); } 
      // Renders the message as JSON through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(28968)) { IFix.WrappersManagerImpl.GetPatch(28968).__Gen_Wrap_2(this, output); return; } 
      // Action is written only when it is not Add. Tag 8 is field 1 as a varint, so Delete is
      // written as the bytes 8, 2.
      if (Action != global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action.Add) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Action);
      }
      // Writes each entry with tag 18 and a length prefix; an empty list writes nothing.
      helpDatas_.WriteTo(output, _repeated_helpDatas_codec);
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(28969)) { return IFix.WrappersManagerImpl.GetPatch(28969).__Gen_Wrap_34(this); }  
      int size = 0;
      if (Action != global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action.Add) {
        // One byte for tag 8 plus the varint size of the value; for Update (1) that is 1 + 1 = 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Action);
      }
      // Adds, for each entry, the tag, the length prefix and the entry's own encoded size.
      size += helpDatas_.CalculateSize(_repeated_helpDatas_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CGuildHelpUpdate>.MergeFrom(M2CGuildHelpUpdate other) { if (IFix.WrappersManagerImpl.IsPatched(28970)) { IFix.WrappersManagerImpl.GetPatch(28970).__Gen_Wrap_2(this, other); return; } 
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Add in the other message is treated as unset, so merging it into a message that holds
      // Delete keeps Delete.
      if (other.Action != global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action.Add) {
        Action = other.Action;
      }
      // The other message's entries are appended after the existing ones, not put in their place.
      helpDatas_.Add(other.helpDatas_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(28971)) { IFix.WrappersManagerImpl.GetPatch(28971).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is read into the unknown set instead of being dropped, so
            // WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A C# cast does not check the range, so a number other than 0, 1 or 2 arriving on the
            // wire is stored as is.
            Action = (global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one parsed entry, so entries spread across the
            // input add up in order.
            helpDatas_.AddEntriesFrom(input, _repeated_helpDatas_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the M2CGuildHelpUpdate message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Add is 0, so it is the value a new message starts with and the value treated as unset when
      /// writing, hashing and merging.
      /// </summary>
      public enum Action {
        [pbr::OriginalName("ADD")] Add = 0,
        [pbr::OriginalName("UPDATE")] Update = 1,
        [pbr::OriginalName("DELETE")] Delete = 2,
      }

    }
    #endregion
    /// <summary>
    /// These call object's own Equals, GetHashCode and ToString (reference equality, identity hash,
    /// type name), bypassing the overrides above.
    /// </summary>
    public bool BaseEquals(object P0) { return base.Equals(P0); }

    public int BaseGetHashCode() { return base.GetHashCode(); }

    public string BaseToString() { return base.ToString(); }

  }

  /// <summary>
  /// A protobuf message holding two unsigned counters, CityId and Exp, both varint-encoded; a value
  /// of 0 counts as unset, just as Add does for the help message's Action.
  /// </summary>
  public sealed class M2CGuildCityData : pb::IMessage<M2CGuildCityData> {
    private static readonly pb::MessageParser<M2CGuildCityData> _parser = new pb::MessageParser<M2CGuildCityData>(() => new M2CGuildCityData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CGuildCityData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(28972)) { return IFix.WrappersManagerImpl.GetPatch(28972).__Gen_Wrap_3937(); } return _parser; } }

    /// <summary>
    /// Index 17 is this message's position in the M2CGuildDataReflection descriptor, right after
    /// the help update at 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(28973)) { return IFix.WrappersManagerImpl.GetPatch(28973).__Gen_Wrap_1736(); } return M2CGuildDataReflection.Descriptor.MessageTypes[17]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(28974)) { return IFix.WrappersManagerImpl.GetPatch(28974).__Gen_Wrap_1737(this); } return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildCityData() {
    }

    /// <summary>
    /// Both fields are plain uints, so copying them is enough; only the unknown fields need a
    /// clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildCityData(M2CGuildCityData other) : this() {
      cityId_ = other.cityId_;
      exp_ = other.exp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGuildCityData pb::IDeepCloneable<M2CGuildCityData>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(28975)) { return IFix.WrappersManagerImpl.GetPatch(28975).__Gen_Wrap_3938(this); } return new M2CGuildCityData(this); }

    /// <summary>Field number for the "CityId" field.</summary>
    public const int CityIdFieldNumber = 1;
    /// <summary>
    /// 0 doubles as "not set": it is never written and never overrides a value in MergeFrom.
    /// </summary>
    private uint cityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CityId {
      get { if (IFix.WrappersManagerImpl.IsPatched(28976)) { return IFix.WrappersManagerImpl.GetPatch(28976).__Gen_Wrap_622(this); } return cityId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(28977)) { IFix.WrappersManagerImpl.GetPatch(28977).__Gen_Wrap_530(this, value); return; } cityId_ = value; }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private uint exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Exp {
      get { if (IFix.WrappersManagerImpl.IsPatched(28978)) { return IFix.WrappersManagerImpl.GetPatch(28978).__Gen_Wrap_622(this); } return exp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(28979)) { IFix.WrappersManagerImpl.GetPatch(28979).__Gen_Wrap_530(this, value); return; } exp_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(28980)) { return IFix.WrappersManagerImpl.GetPatch(28980).__Gen_Wrap_20(this, other); } 
      global::System.IEquatable<M2CGuildCityData> equatable = other as global::System.IEquatable<M2CGuildCityData>;
      return equatable != null && equatable.Equals(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CGuildCityData>.Equals(M2CGuildCityData other) { if (IFix.WrappersManagerImpl.IsPatched(28981)) { return IFix.WrappersManagerImpl.GetPatch(28981).__Gen_Wrap_20(this, other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, then the unknown fields, which count as equal
      // when both are null.
      if (CityId != other.CityId) return false;
      if (Exp != other.Exp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(28982)) { return IFix.WrappersManagerImpl.GetPatch(28982).__Gen_Wrap_34(this); } 
      int hash = 1;
      // Zero fields are left out of the hash, which matches WriteTo leaving them out of the bytes.
      if (CityId != 0) hash ^= CityId.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(28983)) { return IFix.WrappersManagerImpl.GetPatch(28983).__Gen_Wrap_0(this); } 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(28984)) { IFix.WrappersManagerImpl.GetPatch(28984).__Gen_Wrap_2(this, output); return; } 
      // Tag 8 is field 1 with wire type 0 (varint); tag 16 below is field 2 as a varint, (2 << 3)
      // | 0 = 16.
      if (CityId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CityId);
      }
      if (Exp != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Exp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(28985)) { return IFix.WrappersManagerImpl.GetPatch(28985).__Gen_Wrap_34(this); }  
      int size = 0;
      if (CityId != 0) {
        // One tag byte plus the varint length: CityId 300 needs two varint bytes, so it adds 3,
        // while Exp 0 adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CityId);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Exp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CGuildCityData>.MergeFrom(M2CGuildCityData other) { if (IFix.WrappersManagerImpl.IsPatched(28986)) { IFix.WrappersManagerImpl.GetPatch(28986).__Gen_Wrap_2(this, other); return; } 
      if (other == null) {
        return;
      }
      // A zero in the other message never overwrites, so merging cannot reset CityId or Exp back
      // to 0.
      if (other.CityId != 0) {
        CityId = other.CityId;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(28987)) { IFix.WrappersManagerImpl.GetPatch(28987).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A later occurrence of the same tag replaces the earlier value; the last one read
            // wins.
            CityId = input.ReadUInt32();
            break;
          }
          case 16: {
            Exp = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes object's reference-based Equals, together with the default hash and the type-name
    /// ToString below, bypassing the message overrides.
    /// </summary>
    public bool BaseEquals(object P0) { return base.Equals(P0); }

    public int BaseGetHashCode() { return base.GetHashCode(); }

    public string BaseToString() { return base.ToString(); }

  }

  #endregion

}

#endregion Designer generated code
