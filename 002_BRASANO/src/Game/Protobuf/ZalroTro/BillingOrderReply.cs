/*
 * Defines a Protocol Buffers message for a billing order reply and the holder that builds its file
 * descriptor from embedded descriptor bytes. The message has four scalar fields and three repeated
 * fields and follows proto3 rules: a scalar left at 0 or "" is never written, and repeated fields
 * are written in field-number order after the scalars. WriteTo and CalculateSize walk the fields
 * in the same order, and must keep matching. Parsing reads tag by tag and keeps any unrecognised
 * fields so they are written back out. Equality and hashing cover every field plus the unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from BillingOrderReply.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static partial class BillingOrderReplyReflection {

    #region Descriptor
    /// <summary>File descriptor for BillingOrderReply.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor. It parses the embedded bytes with no
    /// dependency files and registers the one message type with its parser and seven property
    /// names.
    /// </summary>
    static BillingOrderReplyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdCaWxsaW5nT3JkZXJSZXBseS5wcm90byKiAQoRQmlsbGluZ09yZGVyUmVw",
            "bHkSDgoGcmVzdWx0GAEgASgFEgwKBGNvZGUYAiABKAUSDwoHbWVzc2FnZRgD",
            "IAEoCRITCgtjaGFyYWN0ZXJJZBgEIAEoBBIUCgxkZXNpZ25JZExpc3QYBSAD",
            "KAUSFQoNVUpPcmRlcklkTGlzdBgGIAMoCRIcChRleHRyYUluZm9ybWF0aW9u",
            "TGlzdBgHIAMoCUIYqgIVR2FtZS5Qcm90b2J1Zi5NYXJzU0RLYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.BillingOrderReply), global::Game.Protobuf.ZalroTro.BillingOrderReply.Parser, new[]{ "Result", "Code", "Message", "CharacterId", "DesignIdList", "UJOrderIdList", "ExtraInformationList" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class BillingOrderReply : pb::IMessage<BillingOrderReply>
  {
    /// <summary>
    /// A shared parser that creates empty instances through the factory and then merges input into
    /// them.
    /// </summary>
    private static readonly pb::MessageParser<BillingOrderReply> _parser = new pb::MessageParser<BillingOrderReply>(() => new BillingOrderReply());
    /// <summary>
    /// Stays null until parsing meets a tag this type does not handle.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BillingOrderReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The file declares a single message, so it is entry 0.
      get { return global::Game.Protobuf.ZalroTro.BillingOrderReplyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BillingOrderReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BillingOrderReply(BillingOrderReply other) : this() {
      // Scalars and the immutable string are copied directly. The repeated fields are cloned so
      // the copy and the original do not share lists.
      result_ = other.result_;
      code_ = other.code_;
      message_ = other.message_;
      characterId_ = other.characterId_;
      designIdList_ = other.designIdList_.Clone();
      uJOrderIdList_ = other.uJOrderIdList_.Clone();
      extraInformationList_ = other.extraInformationList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BillingOrderReply pb::IDeepCloneable<BillingOrderReply>.Clone() {
      return new BillingOrderReply(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 2;
    private int code_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        // Rejects null with ArgumentNullException. The empty string is the default and is not
        // serialized.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 4;
    private ulong characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "designIdList" field.</summary>
    public const int DesignIdListFieldNumber = 5;
    /// <summary>
    /// 42 is field 5 with wire type 2 ((5 &lt;&lt; 3) | 2), so the ints are written as one packed
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_designIdList_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Read-only with no setter, so it is never null. Callers change its contents instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> designIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> DesignIdList {
      get { return designIdList_; }
    }

    /// <summary>Field number for the "UJOrderIdList" field.</summary>
    public const int UJOrderIdListFieldNumber = 6;
    private static readonly pb::FieldCodec<string> _repeated_uJOrderIdList_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> uJOrderIdList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> UJOrderIdList {
      get { return uJOrderIdList_; }
    }

    /// <summary>Field number for the "extraInformationList" field.</summary>
    public const int ExtraInformationListFieldNumber = 7;
    private static readonly pb::FieldCodec<string> _repeated_extraInformationList_codec
        = pb::FieldCodec.ForString(58);
    private readonly pbc::RepeatedField<string> extraInformationList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<string> ExtraInformationList {
      get { return extraInformationList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Null or any other type gives false. Otherwise the comparison is handed to the typed Equals
      // on the argument.
      global::System.IEquatable<BillingOrderReply> equatable = other as global::System.IEquatable<BillingOrderReply>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BillingOrderReply>.Equals(BillingOrderReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field order. The repeated fields compare element by element, and
      // the static Equals on the unknown fields treats two nulls as equal.
      if (Result != other.Result) return false;
      if (Code != other.Code) return false;
      if (Message != other.Message) return false;
      if (CharacterId != other.CharacterId) return false;
      if(!designIdList_.Equals(other.designIdList_)) return false;
      if(!uJOrderIdList_.Equals(other.uJOrderIdList_)) return false;
      if(!extraInformationList_.Equals(other.extraInformationList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // A scalar at its default adds nothing, matching the rule that defaults are not serialized,
      // so an unset field and an explicit 0 hash the same.
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (CharacterId != 0UL) hash ^= CharacterId.GetHashCode();
      hash ^= designIdList_.GetHashCode();
      hash ^= uJOrderIdList_.GetHashCode();
      hash ^= extraInformationList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives a JSON form for diagnostics, not for data exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint ((1 << 3) | 0). It is skipped at 0, so a zero Result takes no
      // bytes on the wire.
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Code != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Code);
      }
      if (Message.Length != 0) {
        // Tag 26 is field 3 as length-delimited ((3 << 3) | 2).
        output.WriteRawTag(26);
        output.WriteString(Message);
      }
      if (CharacterId != 0UL) {
        // Tag 32 is field 4 as a varint ((4 << 3) | 0).
        output.WriteRawTag(32);
        output.WriteUInt64(CharacterId);
      }
      // An empty list writes nothing, not even a tag.
      designIdList_.WriteTo(output, _repeated_designIdList_codec);
      uJOrderIdList_.WriteTo(output, _repeated_uJOrderIdList_codec);
      extraInformationList_.WriteTo(output, _repeated_extraInformationList_codec);
      if (_unknownFields != null) {
        // Unknown fields go last, so data this type did not recognise still survives a round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Each set scalar costs 1 tag byte, since every tag here is below 128, plus its value.
      // Result = 300 costs 1 + 2 = 3 bytes. A negative Result costs 1 + 10 because negative int32
      // values are sign-extended to ten-byte varints.
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Code);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (CharacterId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CharacterId);
      }
      size += designIdList_.CalculateSize(_repeated_designIdList_codec);
      size += uJOrderIdList_.CalculateSize(_repeated_uJOrderIdList_codec);
      size += extraInformationList_.CalculateSize(_repeated_extraInformationList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BillingOrderReply>.MergeFrom(BillingOrderReply other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A scalar is copied only when other's value is nonzero, so a merge can never reset a field
      // to 0 or "".
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.CharacterId != 0UL) {
        CharacterId = other.CharacterId;
      }
      // Repeated fields are appended, not replaced, so merging the same reply twice doubles their
      // entries.
      designIdList_.Add(other.designIdList_);
      uJOrderIdList_.Add(other.uJOrderIdList_);
      extraInformationList_.Add(other.extraInformationList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input or the current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is stored, including a known field number sent with another wire
            // type. For example, tag 24 (field 3 as a varint) ends up here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // When a scalar tag appears more than once, each read overwrites the last, so the
            // final value wins.
            Result = input.ReadInt32();
            break;
          }
          case 16: {
            Code = input.ReadInt32();
            break;
          }
          case 26: {
            Message = input.ReadString();
            break;
          }
          case 32: {
            CharacterId = input.ReadUInt64();
            break;
          }
          // Accepts both 40 (field 5, one varint per element) and 42 (packed), and AddEntriesFrom
          // reads either form.
          case 40:
          case 42: {
            designIdList_.AddEntriesFrom(input, _repeated_designIdList_codec);
            break;
          }
          case 50: {
            uJOrderIdList_.AddEntriesFrom(input, _repeated_uJOrderIdList_codec);
            break;
          }
          case 58: {
            extraInformationList_.AddEntriesFrom(input, _repeated_extraInformationList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
