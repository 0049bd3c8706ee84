/*
 * Holds three int32 values and two strings, and converts them to and from the protocol buffers
 * binary wire format. Parsing goes through Parser: it creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Serializing calls CalculateSize and then WriteTo, and both skip any
 * field at its default (0 or empty string) and then append the unknown fields kept from parsing.
 * The copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom methods
 * each walk the same five fields, so a new field must be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class HeroCharacteristic : pb::IMessage<HeroCharacteristic> {
    /// <summary>
    /// Shared parser whose factory makes an empty message; the parser then fills it from the input
    /// stream.
    /// </summary>
    private static readonly pb::MessageParser<HeroCharacteristic> _parser = new pb::MessageParser<HeroCharacteristic>(() => new HeroCharacteristic());
    /// <summary>
    /// Fields read with tags this class does not recognise; they stay null until one appears, and
    /// are written back out so a round trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<HeroCharacteristic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor of the first message type declared in HeroCharacteristicReflection's file
      // descriptor.
      get { return global::GameEngine.Data.Client.HeroCharacteristicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HeroCharacteristic() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HeroCharacteristic(HeroCharacteristic other) : this() {
      id_ = other.id_;
      heroCharacteristicName_ = other.heroCharacteristicName_;
      heroCharacteristicIcon_ = other.heroCharacteristicIcon_;
      heroCharacteristicFrame_ = other.heroCharacteristicFrame_;
      heroCharacteristicColorless_ = other.heroCharacteristicColorless_;
      // Strings are immutable, so sharing them is enough, but unknown fields are cloned so the
      // copy does not share a mutable set with the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    HeroCharacteristic pb::IDeepCloneable<HeroCharacteristic>.Clone() {
      return new HeroCharacteristic(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "hero_characteristic_name" field.</summary>
    public const int HeroCharacteristicNameFieldNumber = 2;
    private int heroCharacteristicName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HeroCharacteristicName {
      get { return heroCharacteristicName_; }
      set {
        heroCharacteristicName_ = value;
      }
    }

    /// <summary>Field number for the "hero_characteristic_icon" field.</summary>
    public const int HeroCharacteristicIconFieldNumber = 3;
    private string heroCharacteristicIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string HeroCharacteristicIcon {
      get { return heroCharacteristicIcon_; }
      set {
        // Null is rejected with an exception, so this field is never null, and the code below can
        // read .Length without a null check.
        heroCharacteristicIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hero_characteristic_frame" field.</summary>
    public const int HeroCharacteristicFrameFieldNumber = 4;
    private string heroCharacteristicFrame_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string HeroCharacteristicFrame {
      get { return heroCharacteristicFrame_; }
      set {
        heroCharacteristicFrame_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hero_characteristic_colorless" field.</summary>
    public const int HeroCharacteristicColorlessFieldNumber = 5;
    private int heroCharacteristicColorless_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HeroCharacteristicColorless {
      get { return heroCharacteristicColorless_; }
      set {
        heroCharacteristicColorless_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // A null or a different type makes the cast yield null, which the typed Equals treats as not
      // equal.
      return ((global::System.IEquatable<HeroCharacteristic>)this).Equals(other as HeroCharacteristic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<HeroCharacteristic>.Equals(HeroCharacteristic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one at a time, and the first difference returns false; strings compare
      // by value.
      if (Id != other.Id) return false;
      if (HeroCharacteristicName != other.HeroCharacteristicName) return false;
      if (HeroCharacteristicIcon != other.HeroCharacteristicIcon) return false;
      if (HeroCharacteristicFrame != other.HeroCharacteristicFrame) return false;
      if (HeroCharacteristicColorless != other.HeroCharacteristicColorless) return false;
      // Unknown fields take part in equality, so two messages with the same known values can still
      // differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that are not at their default, so a message with all
      // defaults and no unknown fields hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroCharacteristicName != 0) hash ^= HeroCharacteristicName.GetHashCode();
      if (HeroCharacteristicIcon.Length != 0) hash ^= HeroCharacteristicIcon.GetHashCode();
      if (HeroCharacteristicFrame.Length != 0) hash ^= HeroCharacteristicFrame.GetHashCode();
      if (HeroCharacteristicColorless != 0) hash ^= HeroCharacteristicColorless.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the fields as JSON for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Proto3 omits default values, so an Id of 0 produces no bytes and reads back as 0 anyway.
      if (Id != 0) {
        // Tag = field number << 3 | wire type: 1<<3|0 = 8 for a varint; strings use wire type 2,
        // giving 3<<3|2 = 26 and 4<<3|2 = 34.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroCharacteristicName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroCharacteristicName);
      }
      if (HeroCharacteristicIcon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(HeroCharacteristicIcon);
      }
      if (HeroCharacteristicFrame.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(HeroCharacteristicFrame);
      }
      if (HeroCharacteristicColorless != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroCharacteristicColorless);
      }
      // Unknown fields are written after the known ones, whatever order they arrived in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must count exactly the bytes WriteTo emits, because callers size buffers from this value.
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, which is enough since every field number is below 16; for example
        // Id = 300 is a 2-byte varint, 3 bytes in total, and a negative int32 takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroCharacteristicName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroCharacteristicName);
      }
      if (HeroCharacteristicIcon.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes, so "ab" costs 1 + 1 + 2
        // = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeroCharacteristicIcon);
      }
      if (HeroCharacteristicFrame.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeroCharacteristicFrame);
      }
      if (HeroCharacteristicColorless != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroCharacteristicColorless);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<HeroCharacteristic>.MergeFrom(HeroCharacteristic other) {
      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to 0 or an
      // empty string.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroCharacteristicName != 0) {
        HeroCharacteristicName = other.HeroCharacteristicName;
      }
      if (other.HeroCharacteristicIcon.Length != 0) {
        HeroCharacteristicIcon = other.HeroCharacteristicIcon;
      }
      if (other.HeroCharacteristicFrame.Length != 0) {
        HeroCharacteristicFrame = other.HeroCharacteristicFrame;
      }
      if (other.HeroCharacteristicColorless != 0) {
        HeroCharacteristicColorless = other.HeroCharacteristicColorless;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag, including a known field number sent with an unexpected wire
            // type, has its value stored here instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, so the last occurrence wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroCharacteristicName = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 string; the setter's null check never
            // fires here.
            HeroCharacteristicIcon = input.ReadString();
            break;
          }
          case 34: {
            HeroCharacteristicFrame = input.ReadString();
            break;
          }
          case 40: {
            HeroCharacteristicColorless = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
