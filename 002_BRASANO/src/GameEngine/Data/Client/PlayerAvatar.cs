/*
 * PlayerAvatar is a protobuf message with ten scalar fields (ids, head type, picture and spine
 * strings, three flags and a rank), plus any fields it cannot recognize, which are kept in
 * _unknownFields. Writing a message goes through CalculateSize and WriteTo, and both skip every
 * field still at its default (0, false or empty string). Reading goes through
 * MergeFrom(CodedInputStream), which dispatches on each wire tag and routes unrecognized tags into
 * _unknownFields so they survive a round trip. Clone, Equals and GetHashCode cover the same ten
 * fields and the unknown set. Most members first ask IFix.WrappersManagerImpl whether their
 * numeric id is patched, and if so return the patch's result instead of running their own body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
public sealed class PlayerAvatar : pb::IMessage<global::GameEngine.Data.Client.PlayerAvatar>
{
    /// <summary>
    /// Shared parser whose factory creates an empty PlayerAvatar for each parse; callers reach it
    /// through Parser.
    /// </summary>
    static readonly pb::MessageParser<global::GameEngine.Data.Client.PlayerAvatar> _parser = new pb::MessageParser<global::GameEngine.Data.Client.PlayerAvatar>(() => new global::GameEngine.Data.Client.PlayerAvatar());
    /// <summary>
    /// Stays null until a parse meets a tag this class does not handle; WriteTo, CalculateSize,
    /// Equals, GetHashCode and both MergeFrom overloads all account for it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// base here is object, so this gives reference equality and bypasses the field-by-field Equals
    /// override below.
    /// </summary>
    public bool BaseEquals(object obj) {
        return base.Equals(obj);
    }
    
    /// <summary>
    /// Returns object's identity-based hash, unlike the field-derived GetHashCode override, so two
    /// equal messages normally differ here.
    /// </summary>
    public int BaseGetHashCode() {
        return base.GetHashCode();
    }
    
    /// <summary>
    /// Gives object's default text, the type name, rather than the JSON form that the ToString
    /// override produces.
    /// </summary>
    public string BaseToString() {
        return base.ToString();
    }
    
    /// <summary>
    /// When id 13330 is patched, the patch supplies the parser and _parser is never returned; every
    /// patched member below follows the same check-then-return shape with its own id.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<global::GameEngine.Data.Client.PlayerAvatar> Parser { get { if ((global::IFix.WrappersManagerImpl.IsPatched(13330))) return global::IFix.WrappersManagerImpl.GetPatch(13330).__Gen_Wrap_2274(); return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reads index 0 of PlayerAvatarReflection's message types, so the result depends on
      // PlayerAvatar's position in that file descriptor.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13331))) return global::IFix.WrappersManagerImpl.GetPatch(13331).__Gen_Wrap_1736(); return global::GameEngine.Data.Client.PlayerAvatarReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface form, so protobuf code that holds the message only as IMessage gets the
    /// same static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13332))) return global::IFix.WrappersManagerImpl.GetPatch(13332).__Gen_Wrap_1737(this); return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerAvatar() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerAvatar(PlayerAvatar other) : this() {
      // Plain assignment is enough for every known field, because they are value types or
      // immutable strings.
      id_ = other.id_;
      nameStringId_ = other.nameStringId_;
      headType_ = other.headType_;
      pic_ = other.pic_;
      visible_ = other.visible_;
      open_ = other.open_;
      lockStringId_ = other.lockStringId_;
      rank_ = other.rank_;
      playerHead_ = other.playerHead_;
      playerSpine_ = other.playerSpine_;
      // The unknown set is cloned rather than shared, so a later merge into either message leaves
      // the other unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::GameEngine.Data.Client.PlayerAvatar Clone() { if ((global::IFix.WrappersManagerImpl.IsPatched(13333))) return global::IFix.WrappersManagerImpl.GetPatch(13333).__Gen_Wrap_2275(this); return new PlayerAvatar(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The only unsigned field, so it is read, written and sized with the UInt32 calls rather than
    /// the Int32 ones used for the signed fields.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13334))) return global::IFix.WrappersManagerImpl.GetPatch(13334).__Gen_Wrap_622(this); return id_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13335))) { global::IFix.WrappersManagerImpl.GetPatch(13335).__Gen_Wrap_530(this, value); return; } id_ = value;
      }
    }

    /// <summary>Field number for the "name_string_id" field.</summary>
    public const int NameStringIdFieldNumber = 2;
    private int nameStringId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NameStringId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13336))) return global::IFix.WrappersManagerImpl.GetPatch(13336).__Gen_Wrap_34(this); return nameStringId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13337))) { global::IFix.WrappersManagerImpl.GetPatch(13337).__Gen_Wrap_8(this, value); return; } nameStringId_ = value;
      }
    }

    /// <summary>Field number for the "head_type" field.</summary>
    public const int HeadTypeFieldNumber = 3;
    private int headType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HeadType {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13338))) return global::IFix.WrappersManagerImpl.GetPatch(13338).__Gen_Wrap_34(this); return headType_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13339))) { global::IFix.WrappersManagerImpl.GetPatch(13339).__Gen_Wrap_8(this, value); return; } headType_ = value;
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 4;
    /// <summary>
    /// Starts as "" rather than null so the Length checks in GetHashCode, WriteTo, CalculateSize
    /// and MergeFrom can never dereference null.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Pic {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13340))) return global::IFix.WrappersManagerImpl.GetPatch(13340).__Gen_Wrap_0(this); return pic_; }
      // CheckNotNull throws on null, which keeps the non-null invariant that those Length checks
      // rely on.
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13341))) { global::IFix.WrappersManagerImpl.GetPatch(13341).__Gen_Wrap_2(this, value); return; } pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "visible" field.</summary>
    public const int VisibleFieldNumber = 5;
    private bool visible_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Visible {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13342))) return global::IFix.WrappersManagerImpl.GetPatch(13342).__Gen_Wrap_12(this); return visible_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13343))) { global::IFix.WrappersManagerImpl.GetPatch(13343).__Gen_Wrap_32(this, value); return; } visible_ = value;
      }
    }

    /// <summary>Field number for the "open" field.</summary>
    public const int OpenFieldNumber = 6;
    private bool open_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Open {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13344))) return global::IFix.WrappersManagerImpl.GetPatch(13344).__Gen_Wrap_12(this); return open_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13345))) { global::IFix.WrappersManagerImpl.GetPatch(13345).__Gen_Wrap_32(this, value); return; } open_ = value;
      }
    }

    /// <summary>Field number for the "lock_string_id" field.</summary>
    public const int LockStringIdFieldNumber = 7;
    private int lockStringId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int LockStringId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13346))) return global::IFix.WrappersManagerImpl.GetPatch(13346).__Gen_Wrap_34(this); return lockStringId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13347))) { global::IFix.WrappersManagerImpl.GetPatch(13347).__Gen_Wrap_8(this, value); return; } lockStringId_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 8;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Rank {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13348))) return global::IFix.WrappersManagerImpl.GetPatch(13348).__Gen_Wrap_34(this); return rank_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13349))) { global::IFix.WrappersManagerImpl.GetPatch(13349).__Gen_Wrap_8(this, value); return; } rank_ = value;
      }
    }

    /// <summary>Field number for the "player_head" field.</summary>
    public const int PlayerHeadFieldNumber = 9;
    private bool playerHead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PlayerHead {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13350))) return global::IFix.WrappersManagerImpl.GetPatch(13350).__Gen_Wrap_12(this); return playerHead_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13351))) { global::IFix.WrappersManagerImpl.GetPatch(13351).__Gen_Wrap_32(this, value); return; } playerHead_ = value;
      }
    }

    /// <summary>Field number for the "player_spine" field.</summary>
    public const int PlayerSpineFieldNumber = 10;
    /// <summary>
    /// Same non-null rule as pic_: it starts empty, and its setter rejects null.
    /// </summary>
    private string playerSpine_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PlayerSpine {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(13352))) return global::IFix.WrappersManagerImpl.GetPatch(13352).__Gen_Wrap_0(this); return playerSpine_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(13353))) { global::IFix.WrappersManagerImpl.GetPatch(13353).__Gen_Wrap_2(this, value); return; } playerSpine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns any non-PlayerAvatar argument into null, and the typed overload then
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if ((global::IFix.WrappersManagerImpl.IsPatched(13354))) return global::IFix.WrappersManagerImpl.GetPatch(13354).__Gen_Wrap_20(this, other); 
      return Equals(other as PlayerAvatar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(global::GameEngine.Data.Client.PlayerAvatar other) { if ((global::IFix.WrappersManagerImpl.IsPatched(13355))) return global::IFix.WrappersManagerImpl.GetPatch(13355).__Gen_Wrap_20(this, other); 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their properties, so a patched getter changes equality; string
      // fields use value comparison through !=.
      if (Id != other.Id) return false;
      if (NameStringId != other.NameStringId) return false;
      if (HeadType != other.HeadType) return false;
      if (Pic != other.Pic) return false;
      if (Visible != other.Visible) return false;
      if (Open != other.Open) return false;
      if (LockStringId != other.LockStringId) return false;
      if (Rank != other.Rank) return false;
      if (PlayerHead != other.PlayerHead) return false;
      if (PlayerSpine != other.PlayerSpine) return false;
      // The static object.Equals treats two null unknown sets as equal; otherwise
      // UnknownFieldSet's own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if ((global::IFix.WrappersManagerImpl.IsPatched(13356))) return global::IFix.WrappersManagerImpl.GetPatch(13356).__Gen_Wrap_34(this); 
      // Starts at 1 and XORs in only non-default fields, matching what WriteTo emits. XOR can
      // cancel: Id 5 and Rank 5 each hash to 5, so 1^5^5 gives 1, the same as an all-default
      // message, and Equals still tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NameStringId != 0) hash ^= NameStringId.GetHashCode();
      if (HeadType != 0) hash ^= HeadType.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (Visible != false) hash ^= Visible.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (LockStringId != 0) hash ^= LockStringId.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (PlayerHead != false) hash ^= PlayerHead.GetHashCode();
      if (PlayerSpine.Length != 0) hash ^= PlayerSpine.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if ((global::IFix.WrappersManagerImpl.IsPatched(13357))) return global::IFix.WrappersManagerImpl.GetPatch(13357).__Gen_Wrap_0(this); 
      // Renders the message as JSON text through the protobuf JsonFormatter's diagnostic entry
      // point.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if ((global::IFix.WrappersManagerImpl.IsPatched(13358))) { global::IFix.WrappersManagerImpl.GetPatch(13358).__Gen_Wrap_2(this, output); return; } 
      // Each tag is the field number shifted left three bits, OR'd with the wire type. Id is field
      // 1, varint, giving (1<<3)|0 = 8. Rank is field 8, varint, giving (8<<3)|0 = 64.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (NameStringId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NameStringId);
      }
      if (HeadType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeadType);
      }
      // Strings use wire type 2, length-delimited: Pic is field 4, giving (4<<3)|2 = 34, and
      // PlayerSpine is field 10, giving (10<<3)|2 = 82.
      if (Pic.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Pic);
      }
      if (Visible != false) {
        output.WriteRawTag(40);
        output.WriteBool(Visible);
      }
      if (Open != false) {
        output.WriteRawTag(48);
        output.WriteBool(Open);
      }
      if (LockStringId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(LockStringId);
      }
      if (Rank != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Rank);
      }
      if (PlayerHead != false) {
        output.WriteRawTag(72);
        output.WriteBool(PlayerHead);
      }
      if (PlayerSpine.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(PlayerSpine);
      }
      // Unknown fields go out after the known ones, so tags this class does not handle are emitted
      // again after a parse.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if ((global::IFix.WrappersManagerImpl.IsPatched(13359))) return global::IFix.WrappersManagerImpl.GetPatch(13359).__Gen_Wrap_34(this); 
      // Must mirror WriteTo condition for condition, or a buffer sized from this would not match
      // the bytes written. Each leading 1 is the tag byte, since all ten tags are below 128. For
      // example, Id 300 needs a two-byte varint and adds 1+2 = 3.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (NameStringId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NameStringId);
      }
      if (HeadType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadType);
      }
      if (Pic.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so an ASCII Pic of 5
        // characters adds 1+1+5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (Visible != false) {
        // A true bool is a one-byte varint, so each set flag costs its tag byte plus one.
        size += 1 + 1;
      }
      if (Open != false) {
        size += 1 + 1;
      }
      if (LockStringId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LockStringId);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (PlayerHead != false) {
        size += 1 + 1;
      }
      if (PlayerSpine.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerSpine);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<global::GameEngine.Data.Client.PlayerAvatar>.MergeFrom(global::GameEngine.Data.Client.PlayerAvatar other) { if ((global::IFix.WrappersManagerImpl.IsPatched(13360))) { global::IFix.WrappersManagerImpl.GetPatch(13360).__Gen_Wrap_2(this, other); return; } 
      // A null source leaves this message untouched.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field. Merging a source
      // with Rank 0 into a message with Rank 3 leaves Rank 3.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NameStringId != 0) {
        NameStringId = other.NameStringId;
      }
      if (other.HeadType != 0) {
        HeadType = other.HeadType;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.Visible != false) {
        Visible = other.Visible;
      }
      if (other.Open != false) {
        Open = other.Open;
      }
      if (other.LockStringId != 0) {
        LockStringId = other.LockStringId;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.PlayerHead != false) {
        PlayerHead = other.PlayerHead;
      }
      if (other.PlayerSpine.Length != 0) {
        PlayerSpine = other.PlayerSpine;
      }
      // Unknown sets are combined rather than replaced, so fields already held here stay.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if ((global::IFix.WrappersManagerImpl.IsPatched(13361))) { global::IFix.WrappersManagerImpl.GetPatch(13361).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. The cases use the same tag
      // numbers WriteTo emits.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number sent with a different wire type (10
          // is field 1 as length-delimited), lands here.
          default:
            // MergeFieldFrom consumes that field's payload and stores it, creating the set on
            // first use.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated tag simply overwrites the field, so the last value read wins; this holds
          // for every case below.
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            NameStringId = input.ReadInt32();
            break;
          }
          case 24: {
            HeadType = input.ReadInt32();
            break;
          }
          case 34: {
            // Assigning through Pic runs the setter's null check on the string read from the
            // stream.
            Pic = input.ReadString();
            break;
          }
          case 40: {
            Visible = input.ReadBool();
            break;
          }
          case 48: {
            Open = input.ReadBool();
            break;
          }
          case 56: {
            LockStringId = input.ReadInt32();
            break;
          }
          case 64: {
            Rank = input.ReadInt32();
            break;
          }
          case 72: {
            PlayerHead = input.ReadBool();
            break;
          }
          case 82: {
            // Like Pic, assigned through its property, so a patched setter also sees parsed
            // values.
            PlayerSpine = input.ReadString();
            break;
          }
        }
      }
    }

}
}
#endregion
