/*
 * Holds one record of seven integer fields and three string fields and converts it to and from the
 * Protocol Buffers binary format. The static reflection class decodes an embedded descriptor once
 * and binds it to CharacterTitleSource and its shared Parser, and the message's Descriptor reads
 * its entry from that. Reading goes through MergeFrom(CodedInputStream), which dispatches on wire
 * tags. Writing goes through CalculateSize and WriteTo, which must skip and count exactly the same
 * fields. Fields left at zero or the empty string are never written, hashed or merged, and
 * unrecognised tags are kept in _unknownFields so they survive a read and write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

public static class CharacterTitleSourceReflection {

  #region Descriptor
  /// <summary>
  /// Assigned only in the static constructor, which the runtime runs before the first access to
  /// Descriptor, so callers never see it unset.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  static CharacterTitleSourceReflection() {
    // The bytes are a serialized file descriptor; decoding and building happen once, the first
    // time the class is used.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChpDaGFyYWN0ZXJUaXRsZVNvdXJjZS5wcm90byLFAQoUQ2hhcmFjdGVyVGl0",
          "bGVTb3VyY2USCgoCaWQYASABKAUSEgoKdGl0bGVfbmFtZRgCIAEoBRILCgNw",
          "aWMYAyABKAkSEgoKY29sb3JfY29kZRgEIAEoCRIVCg1vdXRsaW5lX2NvbG9y",
          "GAUgASgJEhUKDWxpc3RfcHJpb3JpdHkYBiABKAUSDAoEb3BlbhgHIAEoBRIP",
          "Cgdjb250ZW50GAggASgFEhEKCXRpbWVfdHlwZRgJIAEoBRIMCgR0aW1lGAog",
          "ASgFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
    // An empty dependency array means the descriptor can refer to no types from other files. The
    // name array maps descriptor fields to the public properties of CharacterTitleSource by name,
    // so renaming a property without updating this list breaks reflection access to that field.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CharacterTitleSource), global::GameEngine.Data.Client.CharacterTitleSource.Parser, new[]{ "Id", "TitleName", "Pic", "ColorCode", "OutlineColor", "ListPriority", "Open", "Content", "TimeType", "Time" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
public sealed class CharacterTitleSource : pb::IMessage<CharacterTitleSource>
{
  /// <summary>
  /// One parser instance is shared by all callers; its factory builds a fresh empty message for
  /// each parse, which MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<CharacterTitleSource> _parser = new pb::MessageParser<CharacterTitleSource>(() => new CharacterTitleSource());
  /// <summary>
  /// Stays null until a read or merge meets a tag this class does not handle, so every use below
  /// checks for null or goes through UnknownFieldSet helpers that accept null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CharacterTitleSource> Parser { get { return _parser; } }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The reflection class registers only this one message, so it sits at index 0 of the file's
    // message types.
    get { return global::GameEngine.Data.Client.CharacterTitleSourceReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterTitleSource() {
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterTitleSource(CharacterTitleSource other) : this() {
    // Copying string references still yields an independent copy because .NET strings are
    // immutable; the unknown-field set is mutable, so it is cloned instead of shared.
    id_ = other.id_;
    titleName_ = other.titleName_;
    pic_ = other.pic_;
    colorCode_ = other.colorCode_;
    outlineColor_ = other.outlineColor_;
    listPriority_ = other.listPriority_;
    open_ = other.open_;
    content_ = other.content_;
    timeType_ = other.timeType_;
    time_ = other.time_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  CharacterTitleSource pb::IDeepCloneable<CharacterTitleSource>.Clone() {
    return new CharacterTitleSource(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "title_name" field.</summary>
  public const int TitleNameFieldNumber = 2;
  private int titleName_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TitleName {
    get { return titleName_; }
    set {
      titleName_ = value;
    }
  }

  /// <summary>Field number for the "pic" field.</summary>
  public const int PicFieldNumber = 3;
  /// <summary>
  /// Strings start as the empty string, and the setter rejects null with an ArgumentNullException,
  /// so the Length checks in hashing, sizing, writing and merging never see null.
  /// </summary>
  private string pic_ = "";
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Pic {
    get { return pic_; }
    set {
      pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "color_code" field.</summary>
  public const int ColorCodeFieldNumber = 4;
  private string colorCode_ = "";
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ColorCode {
    get { return colorCode_; }
    set {
      colorCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "outline_color" field.</summary>
  public const int OutlineColorFieldNumber = 5;
  private string outlineColor_ = "";
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string OutlineColor {
    get { return outlineColor_; }
    set {
      outlineColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "list_priority" field.</summary>
  public const int ListPriorityFieldNumber = 6;
  private int listPriority_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ListPriority {
    get { return listPriority_; }
    set {
      listPriority_ = value;
    }
  }

  /// <summary>Field number for the "open" field.</summary>
  public const int OpenFieldNumber = 7;
  private int open_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Open {
    get { return open_; }
    set {
      open_ = value;
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 8;
  private int content_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Content {
    get { return content_; }
    set {
      content_ = value;
    }
  }

  /// <summary>Field number for the "time_type" field.</summary>
  public const int TimeTypeFieldNumber = 9;
  private int timeType_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TimeType {
    get { return timeType_; }
    set {
      timeType_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 10;
  private int time_;
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null argument or an object of another type becomes null through the "as" cast, which the
    // typed Equals turns into false.
    return ((global::System.IEquatable<CharacterTitleSource>)this).Equals(other as CharacterTitleSource);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  bool global::System.IEquatable<CharacterTitleSource>.Equals(CharacterTitleSource other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (TitleName != other.TitleName) return false;
    // String inequality here compares contents, not references, so two separately parsed messages
    // with the same text are equal.
    if (Pic != other.Pic) return false;
    if (ColorCode != other.ColorCode) return false;
    if (OutlineColor != other.OutlineColor) return false;
    if (ListPriority != other.ListPriority) return false;
    if (Open != other.Open) return false;
    if (Content != other.Content) return false;
    if (TimeType != other.TimeType) return false;
    if (Time != other.Time) return false;
    // Compared with object.Equals, so two messages that both have no unknown fields (both null)
    // count as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field. Fields at zero or empty
    // contribute nothing, which keeps equal messages on equal hashes. Example: only Id = 5 set
    // gives 1 ^ 5 = 4, because an int hashes to its own value.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (TitleName != 0) hash ^= TitleName.GetHashCode();
    if (Pic.Length != 0) hash ^= Pic.GetHashCode();
    if (ColorCode.Length != 0) hash ^= ColorCode.GetHashCode();
    if (OutlineColor.Length != 0) hash ^= OutlineColor.GetHashCode();
    if (ListPriority != 0) hash ^= ListPriority.GetHashCode();
    if (Open != 0) hash ^= Open.GetHashCode();
    if (Content != 0) hash ^= Content.GetHashCode();
    if (TimeType != 0) hash ^= TimeType.GetHashCode();
    if (Time != 0) hash ^= Time.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not for storage or exchange.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Each raw tag is field number shifted left three bits OR the wire type; 8 is field 1 with
    // wire type 0, a varint.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (TitleName != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(TitleName);
    }
    if (Pic.Length != 0) {
      // 26 is field 3 shifted to 24 plus wire type 2, which marks a length-prefixed value such as
      // a UTF-8 string.
      output.WriteRawTag(26);
      output.WriteString(Pic);
    }
    if (ColorCode.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ColorCode);
    }
    if (OutlineColor.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(OutlineColor);
    }
    if (ListPriority != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ListPriority);
    }
    if (Open != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Open);
    }
    if (Content != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Content);
    }
    if (TimeType != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(TimeType);
    }
    if (Time != 0) {
      output.WriteRawTag(80);
      // 80 is field 10 shifted to 80 with wire type 0; the field order here matches the field
      // numbers.
      output.WriteInt32(Time);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known fields, in the order they were read.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    // Every tag takes one byte because field numbers up to 15 give tags below 128. Example: Id =
    // 300 needs a two-byte varint, so it adds 1 + 2 = 3. Any negative int32 is sign-extended to
    // ten bytes, so it adds 11. This total must match what WriteTo emits.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (TitleName != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TitleName);
    }
    if (Pic.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
    }
    if (ColorCode.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ColorCode);
    }
    if (OutlineColor.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OutlineColor);
    }
    if (ListPriority != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ListPriority);
    }
    if (Open != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Open);
    }
    if (Content != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Content);
    }
    if (TimeType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeType);
    }
    if (Time != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<CharacterTitleSource>.MergeFrom(CharacterTitleSource other) {
    // A null source leaves this message unchanged rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging can never reset a field back to 0 or the empty
    // string.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.TitleName != 0) {
      TitleName = other.TitleName;
    }
    if (other.Pic.Length != 0) {
      Pic = other.Pic;
    }
    if (other.ColorCode.Length != 0) {
      ColorCode = other.ColorCode;
    }
    if (other.OutlineColor.Length != 0) {
      OutlineColor = other.OutlineColor;
    }
    if (other.ListPriority != 0) {
      ListPriority = other.ListPriority;
    }
    if (other.Open != 0) {
      Open = other.Open;
    }
    if (other.Content != 0) {
      Content = other.Content;
    }
    if (other.TimeType != 0) {
      TimeType = other.TimeType;
    }
    if (other.Time != 0) {
      Time = other.Time;
    }
    // Combines both unknown-field sets; the result stays null when neither side has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input or the current length limit is used up, which ends the
    // loop. A field that appears more than once keeps the last value read, because each case
    // simply overwrites the property.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below lands here, including a known field number sent with an
          // unexpected wire type. For example, field 1 sent length-prefixed arrives as tag 10, not
          // 8, and is stored as unknown instead of setting Id.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          TitleName = input.ReadInt32();
          break;
        }
        case 26: {
          // Reads a length prefix and then that many bytes as UTF-8; assigning through the
          // property keeps the not-null rule.
          Pic = input.ReadString();
          break;
        }
        case 34: {
          ColorCode = input.ReadString();
          break;
        }
        case 42: {
          OutlineColor = input.ReadString();
          break;
        }
        case 48: {
          ListPriority = input.ReadInt32();
          break;
        }
        case 56: {
          Open = input.ReadInt32();
          break;
        }
        case 64: {
          Content = input.ReadInt32();
          break;
        }
        case 72: {
          TimeType = input.ReadInt32();
          break;
        }
        case 80: {
          Time = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
