/*
 * Holds one optional nested message, GuildSimpleData, and moves it to and from the protobuf wire
 * format through the Google.Protobuf runtime. Parsing goes through MergeFrom(CodedInputStream),
 * which fills the field and keeps any unrecognised field in _unknownFields. Serialising uses
 * CalculateSize and WriteTo, which both skip a null field and then append the unknown fields, so
 * data this type does not know survives a read followed by a write. Every property accessor and
 * method other than the constructors first asks IFix.WrappersManagerImpl whether its integer key
 * is patched, and if so returns what the wrapper from GetPatch gives instead of running the body
 * that follows.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Google.Protobuf.Compatibility;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class M2CAutoGuildInvite : pb::IMessage<M2CAutoGuildInvite>
  {
    /// <summary>
    /// Shared by all callers; its factory supplies an empty instance for each parse, and Parser
    /// returns it unless that getter is patched.
    /// </summary>
    private static readonly pb::MessageParser<M2CAutoGuildInvite> _parser = new pb::MessageParser<M2CAutoGuildInvite>(() => new M2CAutoGuildInvite());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, so each direct call
    /// on it below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CAutoGuildInvite> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27419)) { return IFix.WrappersManagerImpl.GetPatch(27419).__Gen_Wrap_3747(); }
return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(27420)) { return IFix.WrappersManagerImpl.GetPatch(27420).__Gen_Wrap_1736(); }
// Entry 0 of the owning file descriptor's message list; this index has to match the message's
// position in that descriptor.
return global::Game.Protobuf.Types.M2CAutoGuildInviteReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(27421)) { return IFix.WrappersManagerImpl.GetPatch(27421).__Gen_Wrap_1737(this); }
return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CAutoGuildInvite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CAutoGuildInvite(M2CAutoGuildInvite other) : this() {
      // Null stays null; otherwise the nested message is copied through its Clone instead of
      // sharing the reference with other.
      guildSimpleData_ = other.guildSimpleData_ != null ? other.guildSimpleData_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CAutoGuildInvite pb::IDeepCloneable<M2CAutoGuildInvite>.Clone() {
      // The explicit IDeepCloneable implementation builds its copy with the copy constructor
      // above.
      if (IFix.WrappersManagerImpl.IsPatched(27422)) { return IFix.WrappersManagerImpl.GetPatch(27422).__Gen_Wrap_3748(this); }
      return new M2CAutoGuildInvite(this);
    }

    /// <summary>Field number for the "GuildSimpleData" field.</summary>
    public const int GuildSimpleDataFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent: it is then not hashed, sized or written, and the setter takes
    /// null without complaint.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData guildSimpleData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CSimpleGuildData GuildSimpleData {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27423)) { return IFix.WrappersManagerImpl.GetPatch(27423).__Gen_Wrap_3749(this); }
return guildSimpleData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27424)) {
IFix.WrappersManagerImpl.GetPatch(27424).__Gen_Wrap_2(this, value)                        ;
            return;
        }
guildSimpleData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(27425)) { return IFix.WrappersManagerImpl.GetPatch(27425).__Gen_Wrap_20(this, other); }
// The as cast yields null for any other type, and the typed overload turns that null into false.
return Equals(other as M2CAutoGuildInvite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(M2CAutoGuildInvite other) {
      if (IFix.WrappersManagerImpl.IsPatched(27426)) { return IFix.WrappersManagerImpl.GetPatch(27426).__Gen_Wrap_20(this, other); }
if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested messages as equal and a null against a set one as
      // different, and otherwise defers to the nested type's Equals.
      if (!object.Equals(GuildSimpleData, other.GuildSimpleData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(27427)) { return IFix.WrappersManagerImpl.GetPatch(27427).__Gen_Wrap_34(this); }
// Starts at 1 and XORs in each part that is present, so an empty message hashes to 1; skipping
// null parts keeps equal messages hashing alike.
int hash = 1;
      if (guildSimpleData_ != null) hash ^= GuildSimpleData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(27428)) { return IFix.WrappersManagerImpl.GetPatch(27428).__Gen_Wrap_0(this); }
return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(27429)) {
IFix.WrappersManagerImpl.GetPatch(27429).__Gen_Wrap_2(this, output)                        ;
        return;
      }
if (guildSimpleData_ != null) {
        // Tag 10 is field number 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(GuildSimpleData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(27430)) { return IFix.WrappersManagerImpl.GetPatch(27430).__Gen_Wrap_34(this); }
int size = 0;
      if (guildSimpleData_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which counts the length prefix and the
        // nested body: a 5-byte nested message gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildSimpleData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null other changes nothing. A set nested message in other is merged into this one's, with
    /// an empty one created first if needed, rather than replacing it; a null there leaves this
    /// field as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CAutoGuildInvite>.MergeFrom(M2CAutoGuildInvite other) {
      if (IFix.WrappersManagerImpl.IsPatched(27431)) {
IFix.WrappersManagerImpl.GetPatch(27431).__Gen_Wrap_2(this, other)                        ;
        return;
      }
if (other == null) {
        return;
      }
      if (other.guildSimpleData_ != null) {
        if (guildSimpleData_ == null) {
          GuildSimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
        }
        GuildSimpleData.MergeFrom(other.GuildSimpleData);
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(27432)) {
IFix.WrappersManagerImpl.GetPatch(27432).__Gen_Wrap_2(this, input)                        ;
        return;
      }
uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Any tag other than 10, including field 1 sent with a different wire type, is stored as
        // an unknown field and not read as GuildSimpleData.
        if(tag != 10) {
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
        } else {
          if (guildSimpleData_ == null) {
            GuildSimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
          }
          // A repeated tag 10 reads into the same instance, so later copies merge into earlier
          // ones instead of replacing them.
          input.ReadMessage(GuildSimpleData);
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
