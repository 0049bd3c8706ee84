/*
 * Defines a message that carries an AssignResult code along with an unsigned id, a signed chat id,
 * an IP string, a port and a token string, and reads and writes it in the Google.Protobuf wire
 * format. PlayerChatInfoReflection builds the file descriptor once from embedded bytes, and the
 * message's Descriptor takes its first message type from there for reflection and JSON formatting.
 * Serialization skips every field at its default value (Success, zero or an empty string), so
 * WriteTo and CalculateSize make the same checks in the same field order. Tags the type does not
 * recognize are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from PlayerChatInfo.proto</summary>
  public static class PlayerChatInfoReflection {

    #region Descriptor
    /// <summary>
    /// Holds a value only once the static constructor below has run, and C# runs that constructor
    /// before this getter is first used.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and builds the file descriptor with an empty
    /// dependency list. The property-name array must list the C# properties in field-number order,
    /// and registering the nested AssignResult enum lets reflection and JSON map its values by
    /// name.
    /// </summary>
    static PlayerChatInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQbGF5ZXJDaGF0SW5mby5wcm90byL/AQoOUGxheWVyQ2hhdEluZm8SLAoG",
            "cmVzdWx0GAEgASgOMhwuUGxheWVyQ2hhdEluZm8uQXNzaWduUmVzdWx0EgoK",
            "AmlkGAIgASgNEg8KB2NoYXRfaWQYAyABKAUSDwoHY2hhdF9pcBgEIAEoCRIR",
            "CgljaGF0X3BvcnQYBSABKAUSDQoFdG9rZW4YBiABKAkibwoMQXNzaWduUmVz",
            "dWx0EgsKB1N1Y2Nlc3MQABIKCgZGYWlsZWQQARIYChRQbGF5ZXJOb3RSZWFk",
            "eUluQ2hhdBACEhcKE1BsYXllck5vdFJlYWR5SW5NYXAQAxITCg9Ob0F2YWls",
            "YWJsZUNoYXQQBEIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.PlayerChatInfo), global::Game.Protobuf.Types.PlayerChatInfo.Parser, new[]{ "Result", "Id", "ChatId", "ChatIp", "ChatPort", "Token" }, null, new[]{ typeof(global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult) }, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 登录聊天节点
  /// </summary>
  public sealed class PlayerChatInfo : pb::IMessage<PlayerChatInfo>
  {
    /// <summary>
    /// One parser instance is shared by all callers; its factory gives each parse a new empty
    /// message.
    /// </summary>
    private static readonly pb::MessageParser<PlayerChatInfo> _parser = new pb::MessageParser<PlayerChatInfo>(() => new PlayerChatInfo());
    /// <summary>
    /// Collects fields whose tag is not 8, 16, 24, 34, 40 or 50. It stays null until one arrives,
    /// so every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PlayerChatInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the descriptor built by
      // PlayerChatInfoReflection.
      get { return global::Game.Protobuf.Types.PlayerChatInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerChatInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerChatInfo(PlayerChatInfo other) : this() {
      // Strings are immutable, so sharing the chatIp_ and token_ references works as well as
      // copying them. Only the unknown-field set is cloned, so the copy does not share it.
      result_ = other.result_;
      id_ = other.id_;
      chatId_ = other.chatId_;
      chatIp_ = other.chatIp_;
      chatPort_ = other.chatPort_;
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    PlayerChatInfo pb::IDeepCloneable<PlayerChatInfo>.Clone() {
      return new PlayerChatInfo(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts as Success, the zero value, so a new message reads as Success, and so does a parsed
    /// message whose result field was never sent.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult result_ = global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Zero means absent: it is not written, not hashed, and not copied by a merge.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "chat_id" field.</summary>
    public const int ChatIdFieldNumber = 3;
    /// <summary>
    /// This field is signed. A negative chat id is written as a 10-byte varint, so with its tag it
    /// takes 11 bytes.
    /// </summary>
    private int chatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ChatId {
      get { return chatId_; }
      set {
        chatId_ = value;
      }
    }

    /// <summary>Field number for the "chat_ip" field.</summary>
    public const int ChatIpFieldNumber = 4;
    /// <summary>
    /// Never null: it starts empty and the setter rejects null with ArgumentNullException, so the
    /// Length checks elsewhere need no null guard.
    /// </summary>
    private string chatIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChatIp {
      get { return chatIp_; }
      set {
        chatIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chat_port" field.</summary>
    public const int ChatPortFieldNumber = 5;
    private int chatPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ChatPort {
      get { return chatPort_; }
      set {
        chatPort_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 6;
    /// <summary>
    /// Follows the same non-null rule as ChatIp, and an empty token is treated as absent on the
    /// wire.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<PlayerChatInfo>) this).Equals(other as PlayerChatInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<PlayerChatInfo>.Equals(PlayerChatInfo other) {
      // A null argument returns false, and so does any other type passed through Equals(object),
      // because the as cast turns it into null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Id != other.Id) return false;
      if (ChatId != other.ChatId) return false;
      // The string == operator compares contents ordinally, not references.
      if (ChatIp != other.ChatIp) return false;
      if (ChatPort != other.ChatPort) return false;
      if (Token != other.Token) return false;
      // Two null unknown-field sets compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Skips default values the same way WriteTo does. With only Id = 4 set, the hash is 1 ^ 4 =
      // 5, because uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Result != global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult.Success) hash ^= Result.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ChatId != 0) hash ^= ChatId.GetHashCode();
      if (ChatIp.Length != 0) hash ^= ChatIp.GetHashCode();
      if (ChatPort != 0) hash ^= ChatPort.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter; fields at their defaults do
      // not appear in it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint. The enum is written as its int, so an undeclared number read
      // earlier is written back unchanged.
      if (Result != global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Id);
      }
      if (ChatId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ChatId);
      }
      if (ChatIp.Length != 0) {
        // Tag 34 is (4 << 3) | 2, the length-delimited wire type used for strings; Token's tag 50
        // is (6 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(ChatIp);
      }
      if (ChatPort != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ChatPort);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Result != global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult.Success) {
        // The size is one tag byte plus the varint size of the enum's int; Failed (1) gives 1 + 1
        // = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (ChatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatId);
      }
      if (ChatIp.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix, so "abc" costs
        // 1 tag + 1 length + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChatIp);
      }
      if (ChatPort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatPort);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<PlayerChatInfo>.MergeFrom(PlayerChatInfo other) {
      // Merging from null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // A non-Success result in other overwrites this one. A Success result cannot be told apart
      // from unset, so it leaves the current Result in place.
      if (other.Result != global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult.Success) {
        Result = other.Result;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ChatId != 0) {
        ChatId = other.ChatId;
      }
      // An empty string in other is treated as unset, so a merge can replace ChatIp or Token but
      // cannot clear either.
      if (other.ChatIp.Length != 0) {
        ChatIp = other.ChatIp;
      }
      if (other.ChatPort != 0) {
        ChatPort = other.ChatPort;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0, which marks the end of the input or of the current
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag is stored verbatim, including a known field number sent with an
            // unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The value is assigned straight to the field and cast with no range check, so a
            // number outside 0 to 4 survives as an undeclared AssignResult value.
            result_ = (global::Game.Protobuf.Types.PlayerChatInfo.Types.AssignResult) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadUInt32();
            break;
          }
          case 24: {
            ChatId = input.ReadInt32();
            break;
          }
          case 34: {
            // This goes through the ChatIp setter. As for every field here, a repeated occurrence
            // overwrites the earlier one.
            ChatIp = input.ReadString();
            break;
          }
          case 40: {
            ChatPort = input.ReadInt32();
            break;
          }
          case 50: {
            Token = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PlayerChatInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      ///获取聊天服令牌
      /// </summary>
      public enum AssignResult {
        /// <summary>
        /// Success is 0, the proto3 default, so it is never written, and a receiver that reads no
        /// field 1 sees Success. OriginalName keeps the declared names for JSON formatting and
        /// parsing.
        /// </summary>
        [pbr::OriginalName("Success")] Success = 0,
        [pbr::OriginalName("Failed")] Failed = 1,
        [pbr::OriginalName("PlayerNotReadyInChat")] PlayerNotReadyInChat = 2,
        [pbr::OriginalName("PlayerNotReadyInMap")] PlayerNotReadyInMap = 3,
        [pbr::OriginalName("NoAvailableChat")] NoAvailableChat = 4,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
