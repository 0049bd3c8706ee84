/*
 * Holds a protobuf message with a two-value ReplyType as field 1 and two PlayerBaseData
 * submessages, ReplyPlayer and TargetPlayer, as fields 2 and 3. Bytes come in through
 * MergeFrom(CodedInputStream), usually via Parser, and go out through CalculateSize and WriteTo.
 * Clone, Equals and GetHashCode walk the same three fields plus _unknownFields, so a field added
 * to one of these members must be added to all of them. The accessors and the override and
 * interface methods first call IFix.WrappersManagerImpl.IsPatched with their own id, and when it
 * returns true they return the result of the GetPatch wrapper instead of running their body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Google.Protobuf.Compatibility;
namespace Game.Protobuf.Types {

  public sealed class AddBuddyReply : pb::IMessage<AddBuddyReply> {
    /// <summary>
    /// Each parse starts from a parameterless-constructed instance: Type is Approve and both
    /// players are null until MergeFrom(CodedInputStream) fills them from the stream.
    /// </summary>
    private static readonly pb::MessageParser<AddBuddyReply> _parser = new pb::MessageParser<AddBuddyReply>(() => new AddBuddyReply());
    /// <summary>
    /// Keeps wire entries whose tag this class does not recognise. It stays null until the first
    /// such entry is read, and WriteTo writes it back so those bytes survive a read-write round
    /// trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<AddBuddyReply> Parser { get {
      if (global::IFix.WrappersManagerImpl.IsPatched(26810)) return global::IFix.WrappersManagerImpl.GetPatch(26810).__Gen_Wrap_3664();
      return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26811)) return global::IFix.WrappersManagerImpl.GetPatch(26811).__Gen_Wrap_1736();
        // The index picks this message's position in the ChangeRelation file descriptor's message
        // list, where ChangeRelation itself is 0, so it must keep matching the declaration order
        // there.
        return global::Game.Protobuf.Types.ChangeRelationReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26812)) return global::IFix.WrappersManagerImpl.GetPatch(26812).__Gen_Wrap_1737(this);
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AddBuddyReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AddBuddyReply(AddBuddyReply other) : this() {
      // Makes a deep copy: the enum is copied by value, each non-null player is cloned rather than
      // shared, and a null player stays null, so editing the copy's players never alters the
      // source.
      type_ = other.type_;
      replyPlayer_ = other.replyPlayer_ != null ? other.replyPlayer_.Clone() : null;
      targetPlayer_ = other.targetPlayer_ != null ? other.targetPlayer_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    AddBuddyReply pb::IDeepCloneable<AddBuddyReply>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26813)) return global::IFix.WrappersManagerImpl.GetPatch(26813).__Gen_Wrap_3665(this);
      // Goes through the copy constructor, so Clone and new AddBuddyReply(other) give the same
      // deep copy.
      return new AddBuddyReply(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to Approve, the enum's zero value. Because zero is the proto3 default, WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom treat Approve as not set and skip it.
    /// </summary>
    private global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType type_ = global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve;
    /// <summary>
    /// 类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType Type {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26814)) return global::IFix.WrappersManagerImpl.GetPatch(26814).__Gen_Wrap_3666(this);
        return type_;
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(26815)) {
          global::IFix.WrappersManagerImpl.GetPatch(26815).__Gen_Wrap_3667(this, value);
          return;
        }
        // Accepts any ReplyType value, including numbers outside Approve and Refuse, which
        // MergeFrom can produce by casting ReadEnum's result directly.
        type_ = value;
      }
    }

    /// <summary>Field number for the "ReplyPlayer" field.</summary>
    public const int ReplyPlayerFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and both MergeFrom
    /// overloads create an empty PlayerBaseData before merging into it.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerBaseData replyPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData ReplyPlayer {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26816)) return global::IFix.WrappersManagerImpl.GetPatch(26816).__Gen_Wrap_3663(this);
        return replyPlayer_;
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(26817)) {
          global::IFix.WrappersManagerImpl.GetPatch(26817).__Gen_Wrap_2(this, value);
          return;
        }
        // Stores the given reference without copying, so the caller and this message share one
        // PlayerBaseData until a Clone is made.
        replyPlayer_ = value;
      }
    }

    /// <summary>Field number for the "TargetPlayer" field.</summary>
    public const int TargetPlayerFieldNumber = 3;
    /// <summary>
    /// Follows the same null-as-absent rule as replyPlayer_ and is written as field 3 with tag 26.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerBaseData targetPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData TargetPlayer {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26818)) return global::IFix.WrappersManagerImpl.GetPatch(26818).__Gen_Wrap_3663(this);
        return targetPlayer_;
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(26819)) {
          global::IFix.WrappersManagerImpl.GetPatch(26819).__Gen_Wrap_2(this, value);
          return;
        }
        targetPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26820)) return global::IFix.WrappersManagerImpl.GetPatch(26820).__Gen_Wrap_20(this, other);
      // An argument that is not an AddBuddyReply becomes null through the as cast, and the typed
      // Equals then returns false.
      return ((global::System.IEquatable<AddBuddyReply>) this).Equals(other as AddBuddyReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<AddBuddyReply>.Equals(AddBuddyReply other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26821)) return global::IFix.WrappersManagerImpl.GetPatch(26821).__Gen_Wrap_20(this, other);
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and returns at the first difference. object.Equals
      // counts two null players as equal, and a null player against a non-null one as unequal.
      if (Type != other.Type) return false;
      if (!object.Equals(ReplyPlayer, other.ReplyPlayer)) return false;
      if (!object.Equals(TargetPlayer, other.TargetPlayer)) return false;
      // Unknown fields also count, so two messages with the same known values but different
      // unrecognised bytes are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26822)) return global::IFix.WrappersManagerImpl.GetPatch(26822).__Gen_Wrap_34(this);
      // Starts at 1 and XORs in only the fields that are set, so a fresh message hashes to 1.
      // Because an int-backed enum hashes to its value, Type Refuse with no players gives 1 ^ 1 =
      // 0.
      int hash = 1;
      if (Type != global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve) hash ^= Type.GetHashCode();
      if (replyPlayer_ != null) hash ^= ReplyPlayer.GetHashCode();
      if (targetPlayer_ != null) hash ^= TargetPlayer.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26823)) return global::IFix.WrappersManagerImpl.GetPatch(26823).__Gen_Wrap_0(this);
      // ToDiagnosticString renders the message as JSON text for logs, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26824)) {
        global::IFix.WrappersManagerImpl.GetPatch(26824).__Gen_Wrap_2(this, output);
        return;
      }
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Approve is never written, so a reader
      // that finds no tag 8 falls back to Approve.
      if (Type != global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (replyPlayer_ != null) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2). WriteMessage puts the
        // submessage's length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ReplyPlayer);
      }
      if (targetPlayer_ != null) {
        // Tag 26 is field 3, also length-delimited (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteMessage(TargetPlayer);
      }
      // Unrecognised entries kept during parsing are appended after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26825)) return global::IFix.WrappersManagerImpl.GetPatch(26825).__Gen_Wrap_34(this);
      // Must count exactly the bytes WriteTo emits: each field that is set costs one tag byte plus
      // its payload. For example, Type Refuse alone gives 1 + ComputeEnumSize(1) = 1 + 1 = 2
      // bytes, and a default message with no unknown fields gives 0.
      int size = 0;
      if (Type != global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (replyPlayer_ != null) {
        // ComputeMessageSize counts the length prefix as well as the submessage body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReplyPlayer);
      }
      if (targetPlayer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetPlayer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<AddBuddyReply>.MergeFrom(AddBuddyReply other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26826)) {
        global::IFix.WrappersManagerImpl.GetPatch(26826).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging a null source changes nothing.
      if (other == null) {
        return;
      }
      // Only a non-default Type overwrites. Merging a source whose Type is Approve leaves this
      // message's Type as it was, so Refuse stays Refuse.
      if (other.Type != global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve) {
        Type = other.Type;
      }
      if (other.replyPlayer_ != null) {
        // The source player is merged field by field into this message's player, which is created
        // empty first if absent. The player is not replaced, and the source's PlayerBaseData
        // object is not shared.
        if (replyPlayer_ == null) {
          ReplyPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        ReplyPlayer.MergeFrom(other.ReplyPlayer);
      }
      if (other.targetPlayer_ != null) {
        if (targetPlayer_ == null) {
          TargetPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        TargetPlayer.MergeFrom(other.TargetPlayer);
      }
      // The source's unknown entries are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26827)) {
        global::IFix.WrappersManagerImpl.GetPatch(26827).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is read and stored whole rather than dropped, so WriteTo can
            // write it back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw int is cast without a range check, so an unlisted value such as 5 is kept as
            // (ReplyType)5.
            Type = (global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated field 2 merges into the player already read instead of replacing it, as
            // protobuf does for embedded messages.
            if (replyPlayer_ == null) {
              ReplyPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(ReplyPlayer);
            break;
          }
          case 26: {
            // A repeated field 3 merges into the existing TargetPlayer in the same way.
            if (targetPlayer_ == null) {
              TargetPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(TargetPlayer);
            break;
          }
        }
      }
    }
/// <summary>
/// Calls object.Equals directly and bypasses the field-based override, so it is true only when P0
/// is this same instance.
/// </summary>
public bool ijl(object P0)
            {
                return base.Equals(P0);
            }
/// <summary>
/// Returns object's identity-based hash, not the field-based value from GetHashCode.
/// </summary>
public int ijm()
            {
                return base.GetHashCode();
            }
/// <summary>
/// Returns object's ToString, which is the type's full name, not the JSON text.
/// </summary>
public string ijn()
            {
                return base.ToString();
            }

    #region Nested types
    /// <summary>Container for nested types declared in the AddBuddyReply message type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The numeric values are what travel on the wire. Approve must stay 0 because the
      /// serializers treat 0 as the default and omit it.
      /// </summary>
      public enum ReplyType {
        [pbr::OriginalName("Approve")] Approve = 0,
        [pbr::OriginalName("Refuse")] Refuse = 1,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
