/*
 * Defines a protobuf message with an int32 guild id as field 1 and a string title as field 2, and
 * keeps a set of unknown fields. Serialization goes through CalculateSize and WriteTo, and parsing
 * goes through Parser or MergeFrom(CodedInputStream). Both paths skip fields still at their
 * default of zero or the empty string, so a message holding only defaults encodes to zero bytes.
 * Every generated member first asks IFix.WrappersManagerImpl.IsPatched with its own id. When that
 * returns true, the call goes to the wrapper from GetPatch and the body below it is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class GuildEditTitle : pb::IMessage<GuildEditTitle>
  {
    /// <summary>
    /// One shared parser whose factory creates an empty message for each parse; the Parser property
    /// returns it unless the patch check intervenes.
    /// </summary>
    private static readonly pb::MessageParser<GuildEditTitle> _parser = new pb::MessageParser<GuildEditTitle>(() => new GuildEditTitle());
    /// <summary>
    /// Holds fields read from the wire that this type does not recognise. It stays null until one
    /// is met, and it is written after the known fields so the data survives a read-and-write round
    /// trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildEditTitle> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30971)) {return IFix.WrappersManagerImpl.GetPatch(30971).__Gen_Wrap_4187();} return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is entry 11 of the message types in RoomInfoReflection's file descriptor,
      // so it is bound to this message's position in that file rather than to a file of its own.
      get { if (IFix.WrappersManagerImpl.IsPatched(30972)) {return IFix.WrappersManagerImpl.GetPatch(30972).__Gen_Wrap_1736();} return global::Game.Protobuf.Types.RoomInfoReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30973)) {return IFix.WrappersManagerImpl.GetPatch(30973).__Gen_Wrap_1737(this);} return Descriptor; }
    }

    /// <summary>
    /// jzx, jzy and jzz call object's own Equals, GetHashCode and ToString. They therefore give
    /// reference identity, the runtime hash and the default type text, not the field-based results
    /// of the overrides below.
    /// </summary>
    public bool jzx(object P0) {
      return base.Equals(P0);
    }

    public int jzy() {
      return base.GetHashCode();
    }

    public string jzz() {
      return base.ToString();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildEditTitle() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildEditTitle(GuildEditTitle other) : this() {
      // An int and an immutable string can be shared safely, so plain assignment gives an
      // independent copy; only the unknown set needs UnknownFieldSet.Clone.
      guildId_ = other.guildId_;
      title_ = other.title_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    GuildEditTitle pb::IDeepCloneable<GuildEditTitle>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(30974)) {return IFix.WrappersManagerImpl.GetPatch(30974).__Gen_Wrap_4188(this);}
      return new GuildEditTitle(this);
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 1;
    private int guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(30975)) {return IFix.WrappersManagerImpl.GetPatch(30975).__Gen_Wrap_34(this);} return guildId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30976)) { IFix.WrappersManagerImpl.GetPatch(30976).__Gen_Wrap_8(this, value); return;}
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, not null, so the Title.Length checks elsewhere need no null
    /// test; the setter keeps this rule.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Title {
      get { if (IFix.WrappersManagerImpl.IsPatched(30977)) {return IFix.WrappersManagerImpl.GetPatch(30977).__Gen_Wrap_0(this);} return title_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30978)) { IFix.WrappersManagerImpl.GetPatch(30978).__Gen_Wrap_2(this, value); return;}
        // CheckNotNull throws ArgumentNullException for null, so title_ stays non-null.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(30979)) {return IFix.WrappersManagerImpl.GetPatch(30979).__Gen_Wrap_20(this, other);}
      // The as cast yields null for a null or differently typed argument, and the typed Equals
      // answers that with false.
      return ((global::System.IEquatable<GuildEditTitle>) this).Equals(other as GuildEditTitle);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<GuildEditTitle>.Equals(GuildEditTitle other) {
      if (IFix.WrappersManagerImpl.IsPatched(30980)) {return IFix.WrappersManagerImpl.GetPatch(30980).__Gen_Wrap_20(this, other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one, with strings compared by value. The unknown sets must also
      // match, so two messages with equal known fields but different unknown data are unequal.
      if (GuildId != other.GuildId) return false;
      if (Title != other.Title) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(30981)) {return IFix.WrappersManagerImpl.GetPatch(30981).__Gen_Wrap_34(this);}
      // Starts at 1 and XORs in only non-default fields, so equal messages hash alike; for
      // example, GuildId 0, an empty Title and no unknown fields leave the hash at 1.
      int hash = 1;
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(30982)) {return IFix.WrappersManagerImpl.GetPatch(30982).__Gen_Wrap_0(this);}
      // Produces a JSON rendering of the message meant for diagnostic output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(30983)) { IFix.WrappersManagerImpl.GetPatch(30983).__Gen_Wrap_2(this, output); return;}
      // Default values are not written, as proto3 requires. Tag 8 is field 1 with the varint wire
      // type (1 << 3 | 0).
      if (GuildId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GuildId);
      }
      if (Title.Length != 0) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2). WriteString then
        // emits the UTF-8 byte length and the bytes.
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(30984)) {return IFix.WrappersManagerImpl.GetPatch(30984).__Gen_Wrap_34(this);}
      // Mirrors WriteTo field by field so the total equals the bytes written: one tag byte plus
      // the payload per present field. Example: GuildId 5 and Title "ab" give (1 + 1) + (1 + 1 +
      // 2) = 6 bytes. A negative GuildId costs 10 payload bytes as an int32 varint.
      int size = 0;
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildId);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<GuildEditTitle>.MergeFrom(GuildEditTitle other) {
      if (IFix.WrappersManagerImpl.IsPatched(30985)) { IFix.WrappersManagerImpl.GetPatch(30985).__Gen_Wrap_2(this, other); return;}
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset GuildId to 0 or Title to
      // empty. The unknown sets are combined rather than replaced.
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(30986)) { IFix.WrappersManagerImpl.GetPatch(30986).__Gen_Wrap_2(this, input); return;}
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case matches the full
      // tag, field number and wire type together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is kept in the unknown set rather than dropped, including a known
            // field number with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated occurrence of the field overwrites the earlier value, so the last one
            // read wins.
            GuildId = input.ReadInt32();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
