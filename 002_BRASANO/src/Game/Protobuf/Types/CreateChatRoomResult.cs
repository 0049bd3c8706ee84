/*
 * Registers a schema and implements a result message holding two optional sub-messages, a RoomInfo
 * and an ErrorMessage. CreateChatRoomResultReflection builds the file descriptor once from
 * embedded bytes, linking it to the ErrorMessage and RoomInfo descriptors, and the message's
 * Descriptor property reads entry 0 from it. Unlike scalar fields, a sub-message counts as present
 * whenever its reference is non-null, even when empty, and that null check drives copying,
 * hashing, encoding, sizing and merging. Each property accessor and method except the constructors
 * defers to an IFix patch wrapper when IFix.WrappersManagerImpl reports its index as patched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from CreateChatRoomResult.proto</summary>
  public static class CreateChatRoomResultReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor stored by the static constructor, which the runtime runs before this
    /// getter is first used.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26889)) { return IFix.WrappersManagerImpl.GetPatch(26889).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once: it decodes the base64 text into descriptor bytes and builds the FileDescriptor
    /// with ErrorMessageReflection and RoomInfoReflection as dependencies, whose own static
    /// constructors run as their Descriptor properties are read here. The single type-info entry
    /// ties the CreateChatRoomResult CLR type and its parser to the message, with property names
    /// RoomInfo and ErrorMsg given in field-number order.
    /// </summary>
    static CreateChatRoomResultReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDcmVhdGVDaGF0Um9vbVJlc3VsdC5wcm90bxoSRXJyb3JNZXNzYWdlLnBy",
            "b3RvGg5Sb29tSW5mby5wcm90byJUChRDcmVhdGVDaGF0Um9vbVJlc3VsdBIb",
            "Cghyb29tSW5mbxgBIAEoCzIJLlJvb21JbmZvEh8KCGVycm9yTXNnGAIgASgL",
            "Mg0uRXJyb3JNZXNzYWdlQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90",
            "bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.ErrorMessageReflection.Descriptor, global::Game.Protobuf.Types.RoomInfoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.CreateChatRoomResult), global::Game.Protobuf.Types.CreateChatRoomResult.Parser, new[]{ "RoomInfo", "ErrorMsg" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///创建房间结果
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class CreateChatRoomResult : pb::IMessage<CreateChatRoomResult>
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CreateChatRoomResult> _parser = new pb::MessageParser<CreateChatRoomResult>(() => new CreateChatRoomResult());
    /// <summary>
    /// Holds fields whose tag is neither 10 nor 18; null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CreateChatRoomResult> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26890)) { return IFix.WrappersManagerImpl.GetPatch(26890).__Gen_Wrap_3676(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 is the one message type registered by CreateChatRoomResultReflection's type info.
      get { if (IFix.WrappersManagerImpl.IsPatched(26891)) { return IFix.WrappersManagerImpl.GetPatch(26891).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.CreateChatRoomResultReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26892)) { return IFix.WrappersManagerImpl.GetPatch(26892).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateChatRoomResult() {
    }

    /// <summary>
    /// Deep copy: each present sub-message is cloned through ProtobufExtensions.Clone so copy and
    /// source can change independently, while an absent one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateChatRoomResult(CreateChatRoomResult other) : this() {
      roomInfo_ = other.roomInfo_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.roomInfo_) : null;
      errorMsg_ = other.errorMsg_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.errorMsg_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CreateChatRoomResult pb::IDeepCloneable<CreateChatRoomResult>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26893)) { return IFix.WrappersManagerImpl.GetPatch(26893).__Gen_Wrap_3677(this); }
      return new CreateChatRoomResult(this);
    }

    /// <summary>Field number for the "roomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; there is no default instance, so readers of RoomInfo must
    /// handle null.
    /// </summary>
    private global::Game.Protobuf.Types.RoomInfo roomInfo_;
    /// <summary>
    ///房间信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.RoomInfo RoomInfo {
      get { if (IFix.WrappersManagerImpl.IsPatched(26894)) { return IFix.WrappersManagerImpl.GetPatch(26894).__Gen_Wrap_3678(this); } return roomInfo_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26895)) { IFix.WrappersManagerImpl.GetPatch(26895).__Gen_Wrap_2(this, value); return; } 
        // Null clears the field; a non-null value is stored by reference, so later changes to that
        // object show up in this message.
        roomInfo_ = value;
      }
    }

    /// <summary>Field number for the "errorMsg" field.</summary>
    public const int ErrorMsgFieldNumber = 2;
    /// <summary>
    /// Same presence rule as roomInfo_: null means absent, and the setter stores the reference it
    /// is given.
    /// </summary>
    private global::Game.Protobuf.Types.ErrorMessage errorMsg_;
    /// <summary>
    ///错误码，0代表成功
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.ErrorMessage ErrorMsg {
      get { if (IFix.WrappersManagerImpl.IsPatched(26896)) { return IFix.WrappersManagerImpl.GetPatch(26896).__Gen_Wrap_3679(this); } return errorMsg_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26897)) { IFix.WrappersManagerImpl.GetPatch(26897).__Gen_Wrap_2(this, value); return; } 
        errorMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26898)) { return IFix.WrappersManagerImpl.GetPatch(26898).__Gen_Wrap_20(this, other); }
      return ((global::System.IEquatable<CreateChatRoomResult>)this).Equals(other as CreateChatRoomResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<CreateChatRoomResult>.Equals(CreateChatRoomResult other) {
      if (IFix.WrappersManagerImpl.IsPatched(26899)) { return IFix.WrappersManagerImpl.GetPatch(26899).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is null-safe: two absent sub-messages are equal, an absent and a present one
      // are not, and two present ones are compared with their own Equals.
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      if (!object.Equals(ErrorMsg, other.ErrorMsg)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26900)) { return IFix.WrappersManagerImpl.GetPatch(26900).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each present sub-message, so two results with nothing
      // set and no unknown fields both hash to 1.
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      if (errorMsg_ != null) hash ^= ErrorMsg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26901)) { return IFix.WrappersManagerImpl.GetPatch(26901).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26902)) { IFix.WrappersManagerImpl.GetPatch(26902).__Gen_Wrap_2(this, output); return; } 
      // Tag 10 is (1 << 3) | 2, field 1 as length-delimited; WriteMessage writes the nested
      // message's byte length and then its bytes, so a present but empty RoomInfo still takes 2
      // bytes, the tag and a zero length.
      if (roomInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
      // Tag 18 is (2 << 3) | 2, field 2, encoded the same way as field 1.
      if (errorMsg_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ErrorMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26903)) { return IFix.WrappersManagerImpl.GetPatch(26903).__Gen_Wrap_34(this); }
      // Must match WriteTo. ComputeMessageSize already counts the length prefix, so each present
      // field adds 1 tag byte plus that: an empty ErrorMsg adds 1 + 1 = 2, and one with a 5-byte
      // body adds 1 + 1 + 5 = 7.
      int size = 0;
      if (roomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      if (errorMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CreateChatRoomResult>.MergeFrom(CreateChatRoomResult other) {
      if (IFix.WrappersManagerImpl.IsPatched(26904)) { IFix.WrappersManagerImpl.GetPatch(26904).__Gen_Wrap_2(this, other); return; } 
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A present source sub-message is merged into this one field by field rather than swapped
      // in; if this side had none, a new empty instance is created first, so this message keeps
      // its own object, not the source's.
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          RoomInfo = new global::Game.Protobuf.Types.RoomInfo();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(RoomInfo, other.RoomInfo);
      }
      if (other.errorMsg_ != null) {
        if (errorMsg_ == null) {
          ErrorMsg = new global::Game.Protobuf.Types.ErrorMessage();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(ErrorMsg, other.ErrorMsg);
      }
      // Adds the source's unknown fields to this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26905)) { IFix.WrappersManagerImpl.GetPatch(26905).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including field 1 or 2 with a non-length-delimited wire type, is kept
            // as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A second field 1 in the stream is merged into the RoomInfo already read instead of
            // replacing it, as protobuf decoding does for embedded messages.
            if (roomInfo_ == null) {
              RoomInfo = new global::Game.Protobuf.Types.RoomInfo();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the existing
            // RoomInfo.
            input.ReadMessage(RoomInfo);
            break;
          }
          case 18: {
            if (errorMsg_ == null) {
              ErrorMsg = new global::Game.Protobuf.Types.ErrorMessage();
            }
            // Same merge-on-repeat handling as RoomInfo, into the ErrorMsg instance.
            input.ReadMessage(ErrorMsg);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
