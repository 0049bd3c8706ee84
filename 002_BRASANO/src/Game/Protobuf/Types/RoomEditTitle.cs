/*
 * Defines a request message and a reply message for the protobuf runtime. The request holds a
 * RoomInfo, a title string and a uint player id. The reply holds a two-value EditTitleReply enum.
 * Each message parses itself from a CodedInputStream one tag at a time, sizes itself with
 * CalculateSize and serializes itself with WriteTo. Fields left at their default are skipped, so
 * they cost no bytes. Unrecognized fields are kept in an unknown field set and written back out,
 * so they survive a round trip. Most members first ask IFix.WrappersManagerImpl whether a patch is
 * registered under their numeric id, and if so hand the call to that patch instead of running the
 * body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class RoomEditTitle : pb::IMessage<RoomEditTitle>
  {
    /// <summary>
    /// Stays null until an unrecognized field is parsed or merged in. WriteTo, CalculateSize and
    /// GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RoomEditTitle> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30939)) { return IFix.WrappersManagerImpl.GetPatch(30939).__Gen_Wrap_4181(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 must match this message's position in RoomInfoReflection's message list. Otherwise
      // reflection-based code such as ToString would describe the wrong fields.
      get { if (IFix.WrappersManagerImpl.IsPatched(30940)) { return IFix.WrappersManagerImpl.GetPatch(30940).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.RoomInfoReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(30941)) { return IFix.WrappersManagerImpl.GetPatch(30941).__Gen_Wrap_1737(this); } return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomEditTitle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomEditTitle(RoomEditTitle other) : this() {
      // Room is cloned so the copy's nested RoomInfo can change without touching the source, and a
      // null room stays null. Strings are immutable, so sharing the title reference still leaves
      // the two copies independent.
      room_ = other.room_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.room_) : null;
      title_ = other.title_;
      requestPlayer_ = other.requestPlayer_;
      // Unknown fields are cloned too, so the copy writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    RoomEditTitle pb::IDeepCloneable<RoomEditTitle>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(30942)) { return IFix.WrappersManagerImpl.GetPatch(30942).__Gen_Wrap_4182(this); } return new RoomEditTitle(this); }

    /// <summary>Field number for the "Room" field.</summary>
    public const int RoomFieldNumber = 1;
    /// <summary>
    /// Null means no room was set or read. A non-null but empty RoomInfo still differs from null:
    /// it is written as tag 10 followed by a zero length.
    /// </summary>
    private global::Game.Protobuf.Types.RoomInfo room_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.RoomInfo Room {
      get { if (IFix.WrappersManagerImpl.IsPatched(30943)) { return IFix.WrappersManagerImpl.GetPatch(30943).__Gen_Wrap_3678(this); } return room_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(30944)) { IFix.WrappersManagerImpl.GetPatch(30944).__Gen_Wrap_2(this, value); } else{
        room_ = value;
      }}
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 2;
    /// <summary>
    /// Starts empty and can never be null, because the setter rejects null. That is why the Length
    /// checks elsewhere need no null guard.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Title {
      get { if (IFix.WrappersManagerImpl.IsPatched(30945)) { return IFix.WrappersManagerImpl.GetPatch(30945).__Gen_Wrap_0(this); } return title_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(30946)) { IFix.WrappersManagerImpl.GetPatch(30946).__Gen_Wrap_2(this, value); } else{
        // CheckNotNull throws ArgumentNullException for a null value, which keeps the non-null
        // rule above.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }}
    }

    /// <summary>Field number for the "RequestPlayer" field.</summary>
    public const int RequestPlayerFieldNumber = 3;
    /// <summary>
    /// Zero is the default and counts as unset: it is not written, not merged over another value
    /// and not hashed.
    /// </summary>
    private uint requestPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RequestPlayer {
      get { if (IFix.WrappersManagerImpl.IsPatched(30947)) { return IFix.WrappersManagerImpl.GetPatch(30947).__Gen_Wrap_622(this); } return requestPlayer_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(30948)) { IFix.WrappersManagerImpl.GetPatch(30948).__Gen_Wrap_530(this, value); } else{
        requestPlayer_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30949)) { return IFix.WrappersManagerImpl.GetPatch(30949).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<RoomEditTitle>) this).Equals(other as RoomEditTitle); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<RoomEditTitle>.Equals(RoomEditTitle other) { if (IFix.WrappersManagerImpl.IsPatched(30950)) { return IFix.WrappersManagerImpl.GetPatch(30950).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with null on either side, so a missing room equals only another
      // missing room, not an empty RoomInfo.
      if (!object.Equals(Room, other.Room)) return false;
      // String inequality here compares characters ordinally, so titles that differ only in case
      // are unequal.
      if (Title != other.Title) return false;
      if (RequestPlayer != other.RequestPlayer) return false;
      // Unknown fields take part in equality, so two messages with equal known fields but
      // different unrecognized data compare unequal.
      if (!object.Equals(_unknownFields, other._unknownFields)) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30951)) { return IFix.WrappersManagerImpl.GetPatch(30951).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each non-default field, skipping the same defaults
      // WriteTo skips. For example, with only RequestPlayer = 5 set, the result is 1 ^ 5 = 4.
      int hash = 1;
      if (room_ != null) hash ^= Room.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (RequestPlayer != 0) hash ^= RequestPlayer.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30952)) { return IFix.WrappersManagerImpl.GetPatch(30952).__Gen_Wrap_0(this); }
      // Produces JSON text through the descriptor, meant for logs and debugging rather than the
      // wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30953)) { IFix.WrappersManagerImpl.GetPatch(30953).__Gen_Wrap_2(this, output); return; }
      // Tag 10 is (field 1 << 3) | wire type 2, meaning length-delimited. WriteMessage emits the
      // room's size and then its bytes.
      if (room_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Room);
      }
      // Tag 18 is (2 << 3) | 2: the title is written as a length prefix followed by its UTF-8
      // bytes.
      if (Title.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      // Tag 24 is (3 << 3) | 0, a varint. A value of 300 takes two varint bytes, while values
      // below 128 take one.
      if (RequestPlayer != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(RequestPlayer);
      }
      // Unknown fields go last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30954)) { return IFix.WrappersManagerImpl.GetPatch(30954).__Gen_Wrap_34(this); }
      // Must count exactly the bytes WriteTo emits. Each field adds one tag byte because every
      // field number here is below 16. For example, Title "abc" adds 1 + (1 length byte + 3) = 5,
      // and RequestPlayer 300 adds 1 + 2 = 3.
      int size = 0;
      if (room_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Room);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (RequestPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestPlayer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<RoomEditTitle>.MergeFrom(RoomEditTitle other) { if (IFix.WrappersManagerImpl.IsPatched(30955)) { IFix.WrappersManagerImpl.GetPatch(30955).__Gen_Wrap_2(this, other); return; }
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // The room is merged field by field rather than replaced. An empty RoomInfo is created first
      // so the merge has a target.
      if (other.room_ != null) {
        if (room_ == null) {
          Room = new global::Game.Protobuf.Types.RoomInfo();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Room, other.Room);
      }
      // Only non-default values overwrite, so an empty title or zero player in other leaves this
      // message's values in place.
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.RequestPlayer != 0) {
        RequestPlayer = other.RequestPlayer;
      }
      // Combines other's unknown fields into this one's set, which is created if it is still null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30956)) { IFix.WrappersManagerImpl.GetPatch(30956).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag yields 0 once the input or the current length limit is used up, which ends the
      // loop. Nested rooms are bounded by their length prefix inside ReadMessage.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is stored rather than dropped. This includes a known field number
            // arriving with another wire type, such as 26 for field 3 as length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // An existing room is reused, so repeated occurrences of field 1 merge into one
            // RoomInfo instead of the last one replacing the others.
            if (room_ == null) {
              Room = new global::Game.Protobuf.Types.RoomInfo();
            }
            input.ReadMessage(Room);
            break;
          }
          case 18: {
            // A later title in the same stream replaces an earlier one.
            Title = input.ReadString();
            break;
          }
          case 24: {
            RequestPlayer = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives the parser a fresh empty message for every parse, so parsed messages never
    /// share field state.
    /// </summary>
    static readonly pb::MessageParser<RoomEditTitle> _parser = new pb::MessageParser<RoomEditTitle>(() => { return new RoomEditTitle(); });
  }

  public sealed class RoomEditTitleReply : pb::IMessage<RoomEditTitleReply>
  {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RoomEditTitleReply> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30957)) { return IFix.WrappersManagerImpl.GetPatch(30957).__Gen_Wrap_4183(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 must match this message's position in RoomInfoReflection's message list, directly
      // after RoomEditTitle at 9.
      get { if (IFix.WrappersManagerImpl.IsPatched(30958)) { return IFix.WrappersManagerImpl.GetPatch(30958).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.RoomInfoReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(30959)) { return IFix.WrappersManagerImpl.GetPatch(30959).__Gen_Wrap_1737(this); } return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomEditTitleReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomEditTitleReply(RoomEditTitleReply other) : this() {
      // The enum is copied by value, and the unknown fields are cloned.
      reply_ = other.reply_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    RoomEditTitleReply pb::IDeepCloneable<RoomEditTitleReply>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(30960)) { return IFix.WrappersManagerImpl.GetPatch(30960).__Gen_Wrap_4184(this); } return new RoomEditTitleReply(this); }

    /// <summary>Field number for the "Reply" field.</summary>
    public const int ReplyFieldNumber = 1;
    /// <summary>
    /// Defaults to Allow, whose number is 0. Because Allow is never written, an empty payload also
    /// parses as Allow.
    /// </summary>
    private global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply reply_ = global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply.Allow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply Reply {
      get { if (IFix.WrappersManagerImpl.IsPatched(30961)) { return IFix.WrappersManagerImpl.GetPatch(30961).__Gen_Wrap_4185(this); } return reply_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(30962)) { IFix.WrappersManagerImpl.GetPatch(30962).__Gen_Wrap_4186(this, value); } else{
        reply_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30963)) { return IFix.WrappersManagerImpl.GetPatch(30963).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<RoomEditTitleReply>) this).Equals(other as RoomEditTitleReply); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<RoomEditTitleReply>.Equals(RoomEditTitleReply other) { if (IFix.WrappersManagerImpl.IsPatched(30964)) { return IFix.WrappersManagerImpl.GetPatch(30964).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares enum numbers, so two undeclared values are equal only if their numbers match.
      if (Reply != other.Reply) return false;
      if (!object.Equals(_unknownFields, other._unknownFields)) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30965)) { return IFix.WrappersManagerImpl.GetPatch(30965).__Gen_Wrap_34(this); }
      int hash = 1;
      // Allow is left out just as in WriteTo. A Deny reply with no unknown fields hashes to 1 ^ 1
      // = 0.
      if (Reply != global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply.Allow) hash ^= Reply.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30966)) { return IFix.WrappersManagerImpl.GetPatch(30966).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30967)) { IFix.WrappersManagerImpl.GetPatch(30967).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is (1 << 3) | 0, a varint. Deny is therefore written as the two bytes 8 and 1, and
      // Allow as nothing.
      if (Reply != global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply.Allow) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Reply);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30968)) { return IFix.WrappersManagerImpl.GetPatch(30968).__Gen_Wrap_34(this); }
      int size = 0;
      // For Deny this gives 1 + ComputeEnumSize(1) = 1 + 1 = 2, matching the two bytes WriteTo
      // emits.
      if (Reply != global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply.Allow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reply);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<RoomEditTitleReply>.MergeFrom(RoomEditTitleReply other) { if (IFix.WrappersManagerImpl.IsPatched(30969)) { IFix.WrappersManagerImpl.GetPatch(30969).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // An Allow in other cannot reset a Deny here, since Allow cannot be told apart from unset.
      if (other.Reply != global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply.Allow) {
        Reply = other.Reply;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30970)) { IFix.WrappersManagerImpl.GetPatch(30970).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The integer is cast without a range check. Numbers other than 0 and 1 are kept as
            // undeclared enum values and written back unchanged by WriteTo.
            Reply = (global::Game.Protobuf.Types.RoomEditTitleReply.Types.EditTitleReply) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RoomEditTitleReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// The numbers are the wire values. Allow must stay 0 because the code above treats it as the
      /// unset default.
      /// </summary>
      public enum EditTitleReply {
        [pbr::OriginalName("Allow")] Allow = 0,
        [pbr::OriginalName("Deny")] Deny = 1,
      }

    }
    #endregion

    /// <summary>
    /// As for the request, each parse starts from a fresh empty reply.
    /// </summary>
    static readonly pb::MessageParser<RoomEditTitleReply> _parser = new pb::MessageParser<RoomEditTitleReply>(() => { return new RoomEditTitleReply(); });
  }

}

#endregion Designer generated code
