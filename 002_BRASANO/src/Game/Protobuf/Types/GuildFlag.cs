/*
 * Stores three int settings (a main color, an image id and an image color) as a protobuf message,
 * and moves them in and out of the binary wire format. Reading walks the input tags, fills each
 * matching field and sets every other tag aside in _unknownFields; writing emits only the nonzero
 * fields and then replays those saved tags. CalculateSize and WriteTo have to stay in step, and
 * copy, merge, equality and hashing all cover the same four pieces of state.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {
  public sealed class GuildFlag : pb::IMessage<GuildFlag> {
    /// <summary>
    /// Used by the library's parse entry points; each parse starts from a fresh empty instance.
    /// </summary>
    private static readonly pb::MessageParser<GuildFlag> _parser = new pb::MessageParser<GuildFlag>(() => new GuildFlag());
    /// <summary>
    /// Null until some input tag falls outside fields 1 to 3; the null checks and UnknownFieldSet
    /// helpers below depend on that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildFlag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the descriptor's message list belongs to this type; if the order of messages
      // there shifts, this index must shift with it.
      get { return global::Game.Protobuf.Types.GuildDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildFlag() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildFlag(GuildFlag other) : this() {
      mainColor_ = other.mainColor_;
      imageId_ = other.imageId_;
      imageColor_ = other.imageColor_;
      // The three ints are assigned directly, while the unknown-field set is handed to
      // UnknownFieldSet.Clone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    GuildFlag pb::IDeepCloneable<GuildFlag>.Clone() {
      return new GuildFlag(this);
    }

    /// <summary>Field number for the "MainColor" field.</summary>
    public const int MainColorFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value for all three fields: it is skipped on write and ignored on merge.
    /// </summary>
    private int mainColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MainColor {
      get { return mainColor_; }
      set {
        mainColor_ = value;
      }
    }

    /// <summary>Field number for the "ImageId" field.</summary>
    public const int ImageIdFieldNumber = 2;
    private int imageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ImageId {
      get { return imageId_; }
      set {
        imageId_ = value;
      }
    }

    /// <summary>Field number for the "ImageColor" field.</summary>
    public const int ImageColorFieldNumber = 3;
    private int imageColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ImageColor {
      get { return imageColor_; }
      set {
        imageColor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<GuildFlag>) this).Equals(other as GuildFlag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<GuildFlag>.Equals(GuildFlag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MainColor != other.MainColor) return false;
      if (ImageId != other.ImageId) return false;
      if (ImageColor != other.ImageColor) return false;
      // Tags kept from input are compared as well, so equal colors and image id are not enough for
      // two messages to be equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Each nonzero field is XORed into a seed of 1, so an empty message hashes to 1 and zero
      // fields leave the hash unchanged.
      int hash = 1;
      if (MainColor != 0) hash ^= MainColor.GetHashCode();
      if (ImageId != 0) hash ^= ImageId.GetHashCode();
      if (ImageColor != 0) hash ^= ImageColor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 shifted left three bits with varint wire type 0; a
      // negative int here is written as ten bytes.
      if (MainColor != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MainColor);
      }
      if (ImageId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ImageId);
      }
      if (ImageColor != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ImageColor);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Mirrors WriteTo: one tag byte plus the varint size for each nonzero field. For example,
      // ImageId 5 costs 1 + 1 = 2 bytes, and a negative value costs 1 + 10.
      int size = 0;
      if (MainColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainColor);
      }
      if (ImageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ImageId);
      }
      if (ImageColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ImageColor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<GuildFlag>.MergeFrom(GuildFlag other) {
      if (other == null) {
        return;
      }
      // A zero in the source means unset, so it never clears a value already held here; unknown
      // fields are merged from both messages.
      if (other.MainColor != 0) {
        MainColor = other.MainColor;
      }
      if (other.ImageId != 0) {
        ImageId = other.ImageId;
      }
      if (other.ImageColor != 0) {
        ImageColor = other.ImageColor;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input; fields absent from the input keep their
      // current values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including fields 1 to 3 sent with another wire type, are kept and
            // written back out later by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            MainColor = input.ReadInt32();
            break;
          }
          case 16: {
            ImageId = input.ReadInt32();
            break;
          }
          case 24: {
            ImageColor = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
