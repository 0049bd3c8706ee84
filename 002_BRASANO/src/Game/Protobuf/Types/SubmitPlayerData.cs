/*
 * Builds the protobuf file descriptor for a player data message and defines that message. Its
 * fields are a nested PlayerBaseData message (1), an int32 chat id (2), a string token (3) and an
 * origin enum with Login and Relogin (4). The reflection class decodes an embedded serialized
 * descriptor in its static constructor and links it to PlayerBaseDataReflection's descriptor. The
 * message's Descriptor reads entry 0 of that result. The message serializes through CalculateSize
 * and WriteTo, parses through MergeFrom(CodedInputStream) and skips default values. Every
 * generated member first hands off to the IFix wrapper when IsPatched reports its id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from SubmitPlayerData.proto</summary>
  public static class SubmitPlayerDataReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30987)) {return IFix.WrappersManagerImpl.GetPatch(30987).__Gen_Wrap_1734();} return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before any static member of
    /// the class is used, so the unpatched getter does not see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SubmitPlayerDataReflection() {
      // The Base64 text holds the serialized descriptor of the .proto file; it is decoded to bytes
      // and passed to FromGeneratedCode as is.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZTdWJtaXRQbGF5ZXJEYXRhLnByb3RvGhRQbGF5ZXJCYXNlRGF0YS5wcm90",
            "byKgAQoQU3VibWl0UGxheWVyRGF0YRIiCgliYXNlX2RhdGEYASABKAsyDy5Q",
            "bGF5ZXJCYXNlRGF0YRIPCgdjaGF0X2lkGAIgASgFEg0KBXRva2VuGAMgASgJ",
            "EiYKBHR5cGUYBCABKA4yGC5TdWJtaXRQbGF5ZXJEYXRhLm9yaWdpbiIgCgZv",
            "cmlnaW4SCQoFbG9naW4QABILCgdyZWxvZ2luEAFCFqoCE0dhbWUuUHJvdG9i",
            "dWYuVHlwZXNiBnByb3RvMw=="));
      // The dependency array lists the descriptors of imported files, here
      // PlayerBaseDataReflection's, and reading it runs that class's static constructor first. The
      // type info binds this file's single message to its CLR class, its parser, its property
      // names in field order and its nested enum type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.PlayerBaseDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.SubmitPlayerData), global::Game.Protobuf.Types.SubmitPlayerData.Parser, new[]{ "BaseData", "ChatId", "Token", "Type" }, null, new[]{ typeof(global::Game.Protobuf.Types.SubmitPlayerData.Types.origin) }, null, null)
          }));
    }
    #endregion
  }

  #region Messages
  public sealed class SubmitPlayerData : pb::IMessage<SubmitPlayerData>
  {
    /// <summary>
    /// One shared parser whose factory creates an empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SubmitPlayerData> _parser = new pb::MessageParser<SubmitPlayerData>(() => new SubmitPlayerData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SubmitPlayerData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30988)) {return IFix.WrappersManagerImpl.GetPatch(30988).__Gen_Wrap_4189();} return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0, because this file lists exactly one message type.
      get { if (IFix.WrappersManagerImpl.IsPatched(30989)) {return IFix.WrappersManagerImpl.GetPatch(30989).__Gen_Wrap_1736();} return global::Game.Protobuf.Types.SubmitPlayerDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30990)) {return IFix.WrappersManagerImpl.GetPatch(30990).__Gen_Wrap_1737(this);} return Descriptor; }
    }

    /// <summary>
    /// kac, kad and kae call object's own Equals, GetHashCode and ToString, so they bypass the
    /// field-based overrides below.
    /// </summary>
    public bool kac(object P0) {
      return base.Equals(P0);
    }

    public int kad() {
      return base.GetHashCode();
    }

    public string kae() {
      return base.ToString();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubmitPlayerData() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubmitPlayerData(SubmitPlayerData other) : this() {
      // BaseData is a mutable message, so it is deep-cloned, and null stays null. The int,
      // immutable string and enum fields are copied by assignment.
      baseData_ = other.baseData_ != null ? other.baseData_.Clone() : null;
      chatId_ = other.chatId_;
      token_ = other.token_;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    SubmitPlayerData pb::IDeepCloneable<SubmitPlayerData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(30991)) {return IFix.WrappersManagerImpl.GetPatch(30991).__Gen_Wrap_4190(this);}
      return new SubmitPlayerData(this);
    }

    /// <summary>Field number for the "base_data" field.</summary>
    public const int BaseDataFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent, so WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// methods test this field for null rather than for a default value.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerBaseData baseData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData BaseData {
      get { if (IFix.WrappersManagerImpl.IsPatched(30992)) {return IFix.WrappersManagerImpl.GetPatch(30992).__Gen_Wrap_3663(this);} return baseData_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3555)) { IFix.WrappersManagerImpl.GetPatch(3555).__Gen_Wrap_2(this, value); return;}
        // Unlike Token, this setter accepts null, which clears the field.
        baseData_ = value;
      }
    }

    /// <summary>Field number for the "chat_id" field.</summary>
    public const int ChatIdFieldNumber = 2;
    private int chatId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ChatId {
      get { if (IFix.WrappersManagerImpl.IsPatched(30993)) {return IFix.WrappersManagerImpl.GetPatch(30993).__Gen_Wrap_34(this);} return chatId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3552)) { IFix.WrappersManagerImpl.GetPatch(3552).__Gen_Wrap_8(this, value); return;}
        chatId_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so Token.Length can be read
    /// anywhere without a null test.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Token {
      get { if (IFix.WrappersManagerImpl.IsPatched(30994)) {return IFix.WrappersManagerImpl.GetPatch(30994).__Gen_Wrap_0(this);} return token_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3557)) { IFix.WrappersManagerImpl.GetPatch(3557).__Gen_Wrap_2(this, value); return;}
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    /// <summary>
    /// Defaults to Login, the zero value. Writing, sizing, hashing and merging all treat Login as
    /// unset.
    /// </summary>
    private global::Game.Protobuf.Types.SubmitPlayerData.Types.origin type_ = global::Game.Protobuf.Types.SubmitPlayerData.Types.origin.Login;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.SubmitPlayerData.Types.origin Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(30995)) {return IFix.WrappersManagerImpl.GetPatch(30995).__Gen_Wrap_4191(this);} return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3559)) { IFix.WrappersManagerImpl.GetPatch(3559).__Gen_Wrap_726(this, value); return;}
        type_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(30996)) {return IFix.WrappersManagerImpl.GetPatch(30996).__Gen_Wrap_20(this, other);}
      // Casts the argument to the equality interface and calls its Equals with this, so the
      // comparison runs from the argument's side; a null or any other type gives false.
      global::System.IEquatable<SubmitPlayerData> equatable = other as global::System.IEquatable<SubmitPlayerData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<SubmitPlayerData>.Equals(SubmitPlayerData other) {
      if (IFix.WrappersManagerImpl.IsPatched(30997)) {return IFix.WrappersManagerImpl.GetPatch(30997).__Gen_Wrap_20(this, other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls PlayerBaseData's own Equals,
      // so nested data is compared by value.
      if (!object.Equals(BaseData, other.BaseData)) return false;
      if (ChatId != other.ChatId) return false;
      if (Token != other.Token) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(30998)) {return IFix.WrappersManagerImpl.GetPatch(30998).__Gen_Wrap_34(this);}
      int hash = 1;
      // XORs only non-default fields into a start value of 1, which matches what WriteTo emits.
      // Type adds to the hash only when it is not Login.
      if (baseData_ != null) hash ^= BaseData.GetHashCode();
      if (ChatId != 0) hash ^= ChatId.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Type != global::Game.Protobuf.Types.SubmitPlayerData.Types.origin.Login) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(30999)) {return IFix.WrappersManagerImpl.GetPatch(30999).__Gen_Wrap_0(this);}
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(31000)) { IFix.WrappersManagerImpl.GetPatch(31000).__Gen_Wrap_2(this, output); return;}
      // Tag 10 is field 1 with the length-delimited wire type. WriteMessage writes the nested
      // message's size first and then its bytes.
      if (baseData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseData);
      }
      // Tags 16, 26 and 32 are fields 2, 3 and 4 as (field << 3 | wire type), with varint,
      // length-delimited and varint wire types.
      if (ChatId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChatId);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
      if (Type != global::Game.Protobuf.Types.SubmitPlayerData.Types.origin.Login) {
        output.WriteRawTag(32);
        // The enum is written as its int value, so an unnamed number read from the wire is written
        // back unchanged.
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(31001)) {return IFix.WrappersManagerImpl.GetPatch(31001).__Gen_Wrap_34(this);}
      // Each present field adds one tag byte plus its payload, mirroring WriteTo. Example: ChatId
      // 300 and Type Relogin with nothing else give (1 + 2) + (1 + 1) = 5 bytes.
      int size = 0;
      if (baseData_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseData);
      }
      if (ChatId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChatId);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Type != global::Game.Protobuf.Types.SubmitPlayerData.Types.origin.Login) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SubmitPlayerData>.MergeFrom(SubmitPlayerData other) {
      if (IFix.WrappersManagerImpl.IsPatched(31002)) { IFix.WrappersManagerImpl.GetPatch(31002).__Gen_Wrap_2(this, other); return;}
      if (other == null) {
        return;
      }
      // The nested message is created if absent and then merged field by field rather than
      // replaced. Values already in BaseData that the source leaves at default survive, and the
      // source's instance is not shared.
      if (other.baseData_ != null) {
        if (baseData_ == null) {
          BaseData = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        BaseData.MergeFrom(other.BaseData);
      }
      if (other.ChatId != 0) {
        ChatId = other.ChatId;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      // Login cannot be merged in because it is the default, so a Relogin already held stays
      // Relogin.
      if (other.Type != global::Game.Protobuf.Types.SubmitPlayerData.Types.origin.Login) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(31003)) { IFix.WrappersManagerImpl.GetPatch(31003).__Gen_Wrap_2(this, input); return;}
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. Tags not matched below go to the
      // unknown set.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A second occurrence of field 1 merges into the BaseData already read instead of
            // replacing it, as the protobuf format does for embedded messages.
            if (baseData_ == null) {
              BaseData = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(BaseData);
            break;
          }
          case 16: {
            ChatId = input.ReadInt32();
            break;
          }
          case 26: {
            Token = input.ReadString();
            break;
          }
          case 32: {
            // ReadEnum gives the raw int. The cast keeps numbers other than 0 and 1 as unnamed
            // enum values instead of failing.
            Type = (global::Game.Protobuf.Types.SubmitPlayerData.Types.origin) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SubmitPlayerData message type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// These numbers are the wire values. Login, as 0, doubles as the field default and so is
      /// never written.
      /// </summary>
      public enum origin {
        [pbr::OriginalName("login")] Login = 0,
        [pbr::OriginalName("relogin")] Relogin = 1,
      }

    }
    #endregion

  }
  #endregion


}

#endregion Designer generated code
