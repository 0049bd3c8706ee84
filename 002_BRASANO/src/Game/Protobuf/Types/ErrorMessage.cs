/*
 * Defines two protobuf message classes for reporting errors. ErrorMessage carries one ErrorType
 * enum value as field 1. PlayerErrorMessage pairs a uint player id (field 1) with a nested
 * ErrorMessage (field 2). Each class is written with WriteTo and sized with CalculateSize, and is
 * read through its static Parser, which calls MergeFrom(CodedInputStream). Unrecognized wire
 * fields are kept in _unknownFields so they survive a parse-and-write round trip. Fields equal to
 * their default (zero or null) are skipped when writing, so an unset value and a default value
 * look the same on the wire.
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
  ///游戏消息
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ErrorMessage : pb::IMessage<ErrorMessage>
  {
    /// <summary>
    /// The parser's factory builds an empty ErrorMessage, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ErrorMessage> _parser = new pb::MessageParser<ErrorMessage>(() => new ErrorMessage());
    /// <summary>
    /// Holds fields read from input whose tags this class does not handle. It stays null until one
    /// appears, and null is treated as empty when hashing, sizing and writing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<ErrorMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in the descriptor held by ErrorMessageReflection, so
      // index 0 must match ErrorMessage's position in that list.
      get { return global::Game.Protobuf.Types.ErrorMessageReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ErrorMessage() {
    }

    /// <summary>
    /// The enum is copied by value, and the unknown field set is cloned so the copy and the source
    /// do not share it.
    /// </summary>
    public ErrorMessage(ErrorMessage other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    ErrorMessage pb::IDeepCloneable<ErrorMessage>.Clone() {
      return new ErrorMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is NotYetVerify, so a new message, or a parsed one without field 1, reports
    /// NotYetVerify rather than NoError (30).
    /// </summary>
    private global::Game.Protobuf.Types.ErrorMessage.Types.ErrorType type_ = 0;
    public global::Game.Protobuf.Types.ErrorMessage.Types.ErrorType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>
    /// Delegates to the other object's IEquatable implementation; anything that is not an
    /// ErrorMessage yields false.
    /// </summary>
    public override bool Equals(object other) {
      global::System.IEquatable<ErrorMessage> equatable = other as global::System.IEquatable<ErrorMessage>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    bool global::System.IEquatable<ErrorMessage>.Equals(ErrorMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Unknown fields take part in equality, so two messages with the same Type but different
      // unrecognized wire data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Hashes as an XOR of the non-default parts starting from 1; a message with Type
      // NotYetVerify and no unknown fields hashes to 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Skipping the default keeps NotYetVerify off the wire. Tag 8 is field 1 with the varint
      // wire type ((1 << 3) | 0).
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint enum size. For example, Type = SystemBan (46) gives 1 + 1 =
        // 2 bytes, since values below 128 fit in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    void pb::IMessage<ErrorMessage>.MergeFrom(ErrorMessage other) {
      if (other == null) {
        return;
      }
      // Only a non-default Type overwrites, so merging in a message whose Type is NotYetVerify
      // leaves this Type unchanged.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a later field 1 overwrites an
      // earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 is preserved here instead of being dropped, so WriteTo can emit
            // it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The enum cast does not validate, so a number outside the listed values is stored as
            // that raw number.
            Type = (global::Game.Protobuf.Types.ErrorMessage.Types.ErrorType) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ErrorMessage message type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      ///错误信息id
      /// </summary>
      public enum ErrorType {
        /// <summary>
        /// Zero is the proto3 default and is never written by WriteTo.
        /// </summary>
        [pbr::OriginalName("NotYetVerify")] NotYetVerify = 0,
        [pbr::OriginalName("RoomIdErr")] RoomIdErr = 1,
        [pbr::OriginalName("MsgNull")] MsgNull = 2,
        [pbr::OriginalName("MsgToolong")] MsgToolong = 3,
        [pbr::OriginalName("PrivateTargetSelf")] PrivateTargetSelf = 4,
        [pbr::OriginalName("MemberCountErr")] MemberCountErr = 5,
        [pbr::OriginalName("NotOwnRoom")] NotOwnRoom = 6,
        [pbr::OriginalName("NotBroadcastTarget")] NotBroadcastTarget = 7,
        [pbr::OriginalName("FriendListFull")] FriendListFull = 8,
        [pbr::OriginalName("AddFriendReplyTargetSelf")] AddFriendReplyTargetSelf = 9,
        [pbr::OriginalName("FriendInviteListNotTarget")] FriendInviteListNotTarget = 10,
        [pbr::OriginalName("GroupRoomFull")] GroupRoomFull = 11,
        [pbr::OriginalName("MemberNotFriend")] MemberNotFriend = 12,
        [pbr::OriginalName("AddFriendTargetSelf")] AddFriendTargetSelf = 13,
        [pbr::OriginalName("TargetIsFriend")] TargetIsFriend = 14,
        [pbr::OriginalName("TargetInFriendInviteList")] TargetInFriendInviteList = 15,
        [pbr::OriginalName("TargetSelf")] TargetSelf = 16,
        [pbr::OriginalName("TargetNotInFriendList")] TargetNotInFriendList = 17,
        [pbr::OriginalName("TargetIsBlack")] TargetIsBlack = 18,
        [pbr::OriginalName("TargetNotInBlackList")] TargetNotInBlackList = 19,
        [pbr::OriginalName("BlackListFull")] BlackListFull = 20,
        [pbr::OriginalName("NoPlayerData")] NoPlayerData = 21,
        [pbr::OriginalName("NotGroupRoom")] NotGroupRoom = 22,
        [pbr::OriginalName("NotRoomOwner")] NotRoomOwner = 23,
        [pbr::OriginalName("GetRoomInfoErr")] GetRoomInfoErr = 24,
        [pbr::OriginalName("CreateDbChatRoomDataFail")] CreateDbChatRoomDataFail = 25,
        [pbr::OriginalName("MemberGroupRoomFull")] MemberGroupRoomFull = 26,
        [pbr::OriginalName("MemberRepeat")] MemberRepeat = 27,
        [pbr::OriginalName("TargetFriendInviteListFull")] TargetFriendInviteListFull = 28,
        [pbr::OriginalName("DbNoPlayerData")] DbNoPlayerData = 29,
        /// <summary>
        /// NoError is 30, not 0, so a success report must set Type explicitly for the field to be
        /// sent at all.
        /// </summary>
        [pbr::OriginalName("NoError")] NoError = 30,
        [pbr::OriginalName("GroupRoomMemberFull")] GroupRoomMemberFull = 31,
        [pbr::OriginalName("SomeMemberNotAllow")] SomeMemberNotAllow = 32,
        [pbr::OriginalName("QuitRoomFail")] QuitRoomFail = 33,
        [pbr::OriginalName("RoomMemberNull")] RoomMemberNull = 34,
        [pbr::OriginalName("NoDbChatRoomData")] NoDbChatRoomData = 35,
        [pbr::OriginalName("TitleLengthTooLong")] TitleLengthTooLong = 36,
        [pbr::OriginalName("LvLimit")] LvLimit = 37,
        [pbr::OriginalName("SpeekCold")] SpeekCold = 38,
        [pbr::OriginalName("FriendInviteListFull")] FriendInviteListFull = 39,
        [pbr::OriginalName("TargetFriendListFull")] TargetFriendListFull = 40,
        [pbr::OriginalName("InviteTargetFriendListFull")] InviteTargetFriendListFull = 41,
        [pbr::OriginalName("FriendInviteLvNoReach")] FriendInviteLvNoReach = 42,
        [pbr::OriginalName("FriendListFullNoApprove")] FriendListFullNoApprove = 43,
        [pbr::OriginalName("TitleLengthTooShort")] TitleLengthTooShort = 44,
        [pbr::OriginalName("ContainSensitivecontent")] ContainSensitivecontent = 45,
        [pbr::OriginalName("SystemBan")] SystemBan = 46,
      }

    }
    #endregion
  }

  /// <summary>
  ///---------------- 一个玩家的错误消息 ----------------
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlayerErrorMessage : pb::IMessage<PlayerErrorMessage>
  {
    /// <summary>
    /// The factory gives the parser an empty PlayerErrorMessage, with ErrMsg null until field 2 is
    /// read.
    /// </summary>
    private static readonly pb::MessageParser<PlayerErrorMessage> _parser = new pb::MessageParser<PlayerErrorMessage>(() => new PlayerErrorMessage());
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<PlayerErrorMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Second entry of the same descriptor list; index 1 must match PlayerErrorMessage's position
      // there.
      get { return global::Game.Protobuf.Types.ErrorMessageReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerErrorMessage() {
    }

    public PlayerErrorMessage(PlayerErrorMessage other) : this() {
      playerId_ = other.playerId_;
      // ErrMsg is deep-cloned, so changing the copy's nested ErrorMessage does not touch the
      // source's.
      errMsg_ = other.errMsg_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.ErrorMessage>(other.errMsg_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    PlayerErrorMessage pb::IDeepCloneable<PlayerErrorMessage>.Clone() {
      return new PlayerErrorMessage(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// A PlayerId of 0 is the default and is omitted when writing, so it cannot be told apart from
    /// an unset id.
    /// </summary>
    private uint playerId_;
    /// <summary>
    ///玩家角色id
    /// </summary>
    public uint PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "errMsg" field.</summary>
    public const int ErrMsgFieldNumber = 2;
    private global::Game.Protobuf.Types.ErrorMessage errMsg_;
    /// <summary>
    ///单个玩家的错误消息
    /// </summary>
    public global::Game.Protobuf.Types.ErrorMessage ErrMsg {
      get { return errMsg_; }
      // The setter stores the given reference as is; null clears field 2 so WriteTo skips it.
      set {
        errMsg_ = value;
      }
    }

    public override bool Equals(object other) {
      global::System.IEquatable<PlayerErrorMessage> equatable = other as global::System.IEquatable<PlayerErrorMessage>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    bool global::System.IEquatable<PlayerErrorMessage>.Equals(PlayerErrorMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      // object.Equals handles null on either side and otherwise compares the nested messages by
      // value through ErrorMessage's Equals.
      if (!object.Equals(ErrMsg, other.ErrMsg)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      // A null ErrMsg adds nothing to the hash, the same as an absent field.
      if (errMsg_ != null) hash ^= ErrMsg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PlayerId);
      }
      if (errMsg_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type ((2 << 3) | 2); WriteMessage
        // writes the nested size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ErrMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        // For example, PlayerId 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (errMsg_ != null) {
        // ComputeMessageSize includes the length prefix. For ErrMsg with Type = RoomIdErr the body
        // is 2 bytes and the prefix 1, so with the tag this adds 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    void pb::IMessage<PlayerErrorMessage>.MergeFrom(PlayerErrorMessage other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      // Nested messages merge field by field instead of being replaced; an empty ErrorMessage is
      // created first when this side has none.
      if (other.errMsg_ != null) {
        if (errMsg_ == null) {
          ErrMsg = new global::Game.Protobuf.Types.ErrorMessage();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.ErrorMessage>(ErrMsg, other.ErrMsg);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8 and 18 are kept in the unknown field set so they are written back
            // out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 18: {
            // Reusing an existing ErrMsg makes repeated field 2 entries in one stream merge into a
            // single nested message, the same as the object merge above.
            if (errMsg_ == null) {
              ErrMsg = new global::Game.Protobuf.Types.ErrorMessage();
            }
            input.ReadMessage(ErrMsg);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
