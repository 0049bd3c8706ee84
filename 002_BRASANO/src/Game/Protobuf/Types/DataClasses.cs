/*
 * Defines three message classes for the Google.Protobuf library, each with one field: an unsigned
 * player ID, a name string, or a content string. Each class follows the same path: a static parser
 * creates an empty instance with the parameterless constructor, MergeFrom(CodedInputStream) fills
 * it from wire tags, and CalculateSize and WriteTo turn it back into bytes. Tags a class does not
 * handle travel along in a per-instance UnknownFieldSet. Nearly every member first calls
 * IFix.WrappersManagerImpl.IsPatched with its own number; when that returns true, the member
 * returns whatever the GetPatch object produces instead of running its own body. Descriptors come
 * from C2MGuildRequestReflection at positions 7, 8 and 9.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {

  #pragma warning disable 1591
  /// <summary>
  /// Message holding one 32-bit unsigned value, InvitePlayerID, as field 1. Zero counts as unset,
  /// so a zero value is left out of hashing, sizing and writing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class C2MGuildInvite : pb::IMessage<C2MGuildInvite> {
    /// <summary>
    /// Holds fields read from input whose tags this class does not handle. It stays null until such
    /// a tag is read or merged in, so every member that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Without an IsPatched(25796) replacement this returns the shared static _parser. That parser
    /// builds each message from the parameterless constructor and then merges the input bytes into
    /// it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildInvite> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(25796))) { return ((pb::MessageParser<C2MGuildInvite>)(IFix.WrappersManagerImpl.GetPatch(25796).__Gen_Wrap_3532())); } else {return _parser; } } }

    /// <summary>
    /// Picks this message's descriptor by position 7 in the C2MGuildRequestReflection descriptor's
    /// message list. The index must match where this type sits in that list, or reflection and JSON
    /// output describe the wrong message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25797))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25797).__Gen_Wrap_1736())); } else {return C2MGuildRequestReflection.Descriptor.MessageTypes[7]; } } }

    /// <summary>
    /// Instance route to the same static descriptor. Interface-based helpers such as JsonFormatter
    /// reach a message's schema through IMessage rather than through the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25798))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25798).__Gen_Wrap_1737(this))); } else {return Descriptor; } }
    }

    /// <summary>
    /// Leaves invitePlayerID_ at 0 and _unknownFields null. This is the empty state that the parser
    /// then fills from input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildInvite() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The uint is copied by value, and the unknown fields go
    /// through UnknownFieldSet.Clone instead of being assigned by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildInvite(C2MGuildInvite other) : this() {
      invitePlayerID_ = other.invitePlayerID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Explicit interface member, so it can only be called through
    /// IDeepCloneable&lt;C2MGuildInvite&gt;. Unless GetPatch(25799) supplies the result, it
    /// delegates to the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildInvite pb::IDeepCloneable<C2MGuildInvite>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(25799))) {
        return ((C2MGuildInvite)(IFix.WrappersManagerImpl.GetPatch(25799).__Gen_Wrap_3533(this)));
      } else {
        return new C2MGuildInvite(this);
      }
    }

    /// <summary>
    /// Field number 1 with wire type 0 (varint) gives the tag value 8 that WriteTo writes and
    /// MergeFrom matches: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    public const int InvitePlayerIDFieldNumber = 1;
    private uint invitePlayerID_;
    /// <summary>
    /// The setter accepts any uint, including 0. Assigning 0 makes the field count as absent, so
    /// WriteTo then writes nothing for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint InvitePlayerID {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25800))) { return ((uint)(IFix.WrappersManagerImpl.GetPatch(25800).__Gen_Wrap_622(this))); } else {return invitePlayerID_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(25801))) { IFix.WrappersManagerImpl.GetPatch(25801).__Gen_Wrap_530(this, value); return;}  
        invitePlayerID_ = value;
      }
    }

    /// <summary>
    /// A null argument or an object of another type fails the as-cast and gives false. Otherwise
    /// the other object's typed Equals is called with this as its argument.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25802))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25802).__Gen_Wrap_20(this, other);
      } else {
      global::System.IEquatable<C2MGuildInvite> equatable = other as global::System.IEquatable<C2MGuildInvite>;
      return equatable != null && equatable.Equals(this);
      }
    }

    /// <summary>
    /// Compares the single field, then the unknown-field sets through object.Equals, which treats
    /// two null sets as equal. Two messages that differ only in unrecognised input therefore
    /// compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildInvite>.Equals(C2MGuildInvite other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25803))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25803).__Gen_Wrap_20(this, other);
      } else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InvitePlayerID != other.InvitePlayerID) return false;
      return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(25804))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25804).__Gen_Wrap_34(this);
      } else {
      // Starts at 1 and XORs in only non-default parts. For example, InvitePlayerID 5 with no
      // unknown fields gives 1 ^ 5 = 4, because uint.GetHashCode returns the value itself, while
      // an empty message hashes to 1.
      int hash = 1;
      if (InvitePlayerID != 0) hash ^= InvitePlayerID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(25805))) {
        return (string)IFix.WrappersManagerImpl.GetPatch(25805).__Gen_Wrap_0(this);
      } else {
        // Renders the message as JSON text through Google.Protobuf's diagnostic formatter, which
        // reads field names and values through the descriptor.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    /// <summary>
    /// Writes the known field first, then replays the unknown fields, so bytes read but not
    /// understood survive a read-then-write round trip. The byte count must equal CalculateSize,
    /// because Google.Protobuf's ToByteArray sizes its buffer from that method before calling this
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(25806))) {
        IFix.WrappersManagerImpl.GetPatch(25806).__Gen_Wrap_2(this, output);
      } else {
      // A zero ID is skipped, so a message with no unknown fields serialises to zero bytes.
      if (InvitePlayerID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(InvitePlayerID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(25807))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25807).__Gen_Wrap_34(this);
      } else {
      int size = 0;
      if (InvitePlayerID != 0) {
        // One byte for tag 8 plus the varint length of the value. For InvitePlayerID 300 that is 1
        // + 2 = 3 bytes, since 300 needs nine bits and a varint carries seven per byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InvitePlayerID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
      }
    }

    /// <summary>
    /// Copies the ID only when other's ID is non-zero, so merging in a message whose ID is 0 keeps
    /// this instance's current ID. Unknown fields from both sides are combined, and a null argument
    /// leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildInvite>.MergeFrom(C2MGuildInvite other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25808))) {
        IFix.WrappersManagerImpl.GetPatch(25808).__Gen_Wrap_2(this, other);
      } else {
      if (other == null) {
        return;
      }
      if (other.InvitePlayerID != 0) {
        InvitePlayerID = other.InvitePlayerID;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(25809))) {
        IFix.WrappersManagerImpl.GetPatch(25809).__Gen_Wrap_2(this, input);
      } else {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If tag 8 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 8 is stored in _unknownFields instead of being dropped. That
            // includes field 1 sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            InvitePlayerID = input.ReadUInt32();
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Shared by all callers of Parser. The factory lambda hands each parse a fresh empty instance,
    /// so no state carries over between parses.
    /// </summary>
    static readonly pb::MessageParser<C2MGuildInvite> _parser = new pb::MessageParser<C2MGuildInvite>(() => new C2MGuildInvite());
    #region Wrap
    /// <summary>
    /// Three public methods that call object's own Equals, GetHashCode and ToString through base,
    /// bypassing this class's overrides. hwr therefore compares by reference only, and hws gives
    /// the identity hash.
    /// </summary>
    public bool hwr(object P0)
    {
        return base.Equals(P0);
    }
    public int hws()
    {
        return base.GetHashCode();
    }
    public string hwt()
    {
        return base.ToString();
    }
    #endregion

  }

  /// <summary>
  /// Message holding one string, Name, as field 1. An empty string counts as unset, the string
  /// counterpart of the zero ID in C2MGuildInvite.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class C2MGuildFindPlayer : pb::IMessage<C2MGuildFindPlayer> {
    /// <summary>
    /// Unrecognised input kept per instance. It is null until needed, and every use guards against
    /// null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the static _parser unless IsPatched(25810) is true, in which case the GetPatch
    /// object's result is returned instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildFindPlayer> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(25810))) { return ((pb::MessageParser<C2MGuildFindPlayer>)(IFix.WrappersManagerImpl.GetPatch(25810).__Gen_Wrap_3534())); } else {return _parser; } } }

    /// <summary>
    /// Position 8 in the C2MGuildRequestReflection message list; it must line up with this type's
    /// place in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25811))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25811).__Gen_Wrap_1736())); } else {return C2MGuildRequestReflection.Descriptor.MessageTypes[8]; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25812))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25812).__Gen_Wrap_1737(this))); } else {return Descriptor; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildFindPlayer() {
    }

    /// <summary>
    /// Copies the name reference directly, which is enough because .NET strings are immutable.
    /// Unknown fields are passed through UnknownFieldSet.Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildFindPlayer(C2MGuildFindPlayer other) : this() {
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Reachable only through IDeepCloneable&lt;C2MGuildFindPlayer&gt;; it delegates to the copy
    /// constructor unless GetPatch(25813) supplies the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildFindPlayer pb::IDeepCloneable<C2MGuildFindPlayer>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(25813))) {
        return ((C2MGuildFindPlayer)(IFix.WrappersManagerImpl.GetPatch(25813).__Gen_Wrap_3535(this)));
      } else {
        return new C2MGuildFindPlayer(this);
      }
    }

    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) gives tag 10: (1 &lt;&lt; 3) | 2 = 10. MergeFrom
    /// and WriteTo both depend on that value.
    /// </summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so Name.Length can be read anywhere
    /// without a null check.
    /// </summary>
    private string name_ = "";
    /// <summary>
    /// ProtoPreconditions.CheckNotNull throws ArgumentNullException for null. A caller that means
    /// "no name" must assign an empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Name {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25814))) { return ((string)(IFix.WrappersManagerImpl.GetPatch(25814).__Gen_Wrap_0(this))); } else {return name_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(25815))) { IFix.WrappersManagerImpl.GetPatch(25815).__Gen_Wrap_2(this, value); return;}  
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25816))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25816).__Gen_Wrap_20(this, other);
      } else {
      // A null argument or a different type gives false; otherwise the typed Equals of the other
      // object is called with this.
      global::System.IEquatable<C2MGuildFindPlayer> equatable = other as global::System.IEquatable<C2MGuildFindPlayer>;
      return equatable != null && equatable.Equals(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildFindPlayer>.Equals(C2MGuildFindPlayer other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25817))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25817).__Gen_Wrap_20(this, other);
      } else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string != compares characters, not references, so two separately read but identical
      // names are equal.
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(25818))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25818).__Gen_Wrap_34(this);
      } else {
      int hash = 1;
      // Hashes the name only when it is non-empty, so an empty message with no unknown fields
      // hashes to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(25819))) {
        return (string)IFix.WrappersManagerImpl.GetPatch(25819).__Gen_Wrap_0(this);
      } else {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(25820))) {
        IFix.WrappersManagerImpl.GetPatch(25820).__Gen_Wrap_2(this, output);
      } else {
      // An empty Name writes nothing. Otherwise tag 10 is followed by the UTF-8 byte length and
      // then the bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(25821))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25821).__Gen_Wrap_34(this);
      } else {
      int size = 0;
      if (Name.Length != 0) {
        // Tag byte plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes. For
        // "abc" that is 1 + (1 + 3) = 5 bytes; characters outside ASCII take more than one byte
        // each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildFindPlayer>.MergeFrom(C2MGuildFindPlayer other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25822))) {
        IFix.WrappersManagerImpl.GetPatch(25822).__Gen_Wrap_2(this, other);
      } else {
      // A null argument leaves this message as it is.
      if (other == null) {
        return;
      }
      // An empty name in other does not overwrite this one, so a merge cannot clear Name back to
      // empty.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(25823))) {
        IFix.WrappersManagerImpl.GetPatch(25823).__Gen_Wrap_2(this, input);
      } else {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. A repeated tag 10 leaves the last
      // string read in Name.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag but 10 goes into _unknownFields, so WriteTo can reproduce it later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // ReadString reads the length prefix and decodes that many bytes as UTF-8. The result
            // then passes through the non-null setter.
            Name = input.ReadString();
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// One parser shared by every call to Parser, creating a new empty C2MGuildFindPlayer for each
    /// parse.
    /// </summary>
    static readonly pb::MessageParser<C2MGuildFindPlayer> _parser = new pb::MessageParser<C2MGuildFindPlayer>(() => new C2MGuildFindPlayer());
    #region Wrap
    /// <summary>
    /// Public routes to object's base Equals, GetHashCode and ToString, skipping this class's
    /// overrides. hww compares references only.
    /// </summary>
    public bool hww(object P0)
    {
        return base.Equals(P0);
    }
    public int hwx()
    {
        return base.GetHashCode();
    }
    public string hwy()
    {
        return base.ToString();
    }
    #endregion

  }

  /// <summary>
  /// Message holding one string, Content, as field 1. It has the same layout as C2MGuildFindPlayer,
  /// including tag 10 and empty-string-as-unset, but uses descriptor position 9.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class C2MGuildAnnouncement : pb::IMessage<C2MGuildAnnouncement> {
    /// <summary>
    /// Fields from input that this class does not handle. It is null until one is read or merged
    /// in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the static _parser unless IsPatched(25824) hands the result to the GetPatch object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildAnnouncement> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(25824))) { return ((pb::MessageParser<C2MGuildAnnouncement>)(IFix.WrappersManagerImpl.GetPatch(25824).__Gen_Wrap_3536())); } else {return _parser; } } }

    /// <summary>
    /// Position 9 in the C2MGuildRequestReflection message list, right after the two messages above
    /// at 7 and 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((IFix.WrappersManagerImpl.IsPatched(25825))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25825).__Gen_Wrap_1736())); } else {return C2MGuildRequestReflection.Descriptor.MessageTypes[9]; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25826))) { return ((pbr::MessageDescriptor)(IFix.WrappersManagerImpl.GetPatch(25826).__Gen_Wrap_1737(this))); } else {return Descriptor; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildAnnouncement() {
    }

    /// <summary>
    /// Shares the immutable content string with the source and passes the unknown fields through
    /// UnknownFieldSet.Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildAnnouncement(C2MGuildAnnouncement other) : this() {
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor unless GetPatch(25827) supplies the result; callable only
    /// through IDeepCloneable&lt;C2MGuildAnnouncement&gt;.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildAnnouncement pb::IDeepCloneable<C2MGuildAnnouncement>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(25827))) {
        return ((C2MGuildAnnouncement)(IFix.WrappersManagerImpl.GetPatch(25827).__Gen_Wrap_3537(this)));
      } else {
        return new C2MGuildAnnouncement(this);
      }
    }

    /// <summary>
    /// Tag 10 in the methods below comes from this field number and wire type 2: (1 &lt;&lt; 3) | 2
    /// = 10.
    /// </summary>
    public const int ContentFieldNumber = 1;
    /// <summary>
    /// Starting at an empty string, together with the null-rejecting setter, keeps Content non-null
    /// for all Length checks below.
    /// </summary>
    private string content_ = "";
    /// <summary>
    /// Assigning null throws ArgumentNullException from CheckNotNull; assigning an empty string
    /// marks the field as unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Content {
      get { if ((IFix.WrappersManagerImpl.IsPatched(25828))) { return ((string)(IFix.WrappersManagerImpl.GetPatch(25828).__Gen_Wrap_0(this))); } else {return content_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(25829))) { IFix.WrappersManagerImpl.GetPatch(25829).__Gen_Wrap_2(this, value); return;}  
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25830))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25830).__Gen_Wrap_20(this, other);
      } else {
      // The other object must implement IEquatable<C2MGuildAnnouncement>, or the result is false.
      global::System.IEquatable<C2MGuildAnnouncement> equatable = other as global::System.IEquatable<C2MGuildAnnouncement>;
      return equatable != null && equatable.Equals(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildAnnouncement>.Equals(C2MGuildAnnouncement other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25831))) {
        return (bool)IFix.WrappersManagerImpl.GetPatch(25831).__Gen_Wrap_20(this, other);
      } else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares content by characters, then compares the unknown-field sets, where two null sets
      // count as equal.
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(25832))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25832).__Gen_Wrap_34(this);
      } else {
      int hash = 1;
      // An empty Content adds nothing to the hash, which keeps hashing consistent with Equals
      // treating unset and empty as the same value.
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(25833))) {
        return (string)IFix.WrappersManagerImpl.GetPatch(25833).__Gen_Wrap_0(this);
      } else {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(25834))) {
        IFix.WrappersManagerImpl.GetPatch(25834).__Gen_Wrap_2(this, output);
      } else {
      // Skips an empty Content; otherwise writes tag 10, the UTF-8 length and the bytes, followed
      // by any unknown fields.
      if (Content.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(25835))) {
        return (int)IFix.WrappersManagerImpl.GetPatch(25835).__Gen_Wrap_34(this);
      } else {
      int size = 0;
      // A 200-byte UTF-8 content needs a two-byte length prefix, because 200 is above 127. The
      // total is 1 + 2 + 200 = 203 bytes.
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildAnnouncement>.MergeFrom(C2MGuildAnnouncement other) {
      if ((IFix.WrappersManagerImpl.IsPatched(25836))) {
        IFix.WrappersManagerImpl.GetPatch(25836).__Gen_Wrap_2(this, other);
      } else {
      if (other == null) {
        return;
      }
      // Only non-empty content is copied across, so merging can replace the text but never clear
      // it.
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(25837))) {
        IFix.WrappersManagerImpl.GetPatch(25837).__Gen_Wrap_2(this, input);
      } else {
      uint tag;
      // Reading stops when ReadTag returns 0; repeated tag 10 entries leave the last one read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags are kept whole in _unknownFields and written back out after Content
            // by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Content = input.ReadString();
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Static parser shared by all callers, producing a new empty C2MGuildAnnouncement per parse.
    /// </summary>
    static readonly pb::MessageParser<C2MGuildAnnouncement> _parser = new pb::MessageParser<C2MGuildAnnouncement>(() => new C2MGuildAnnouncement());
    #region Wrap
    /// <summary>
    /// Public routes to object's base Equals, GetHashCode and ToString, bypassing the overrides
    /// above; hxb is reference equality.
    /// </summary>
    public bool hxb(object P0)
    {
        return base.Equals(P0);
    }
    public int hxc()
    {
        return base.GetHashCode();
    }
    public string hxd()
    {
        return base.ToString();
    }
    #endregion

  }

}
