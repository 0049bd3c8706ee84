/*
 * Defines a protobuf message for a sticker with two integer fields and five string fields, plus
 * the reflection holder that builds the descriptor for it. EmojiStickerReflection's static
 * constructor parses an embedded serialized file descriptor and registers EmojiSticker with its
 * Parser and property names. EmojiSticker.Descriptor then reads the first message type from that
 * descriptor. Parsing starts from an empty instance filled through MergeFrom(CodedInputStream).
 * Serialization relies on CalculateSize and WriteTo emitting the same fields in ascending
 * field-number order, skipping zeros and empty strings. Most members first ask
 * IFix.WrappersManagerImpl.IsPatched with their own id and, when it returns true, delegate to the
 * object from GetPatch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from EmojiSticker.proto</summary>
  public static class EmojiStickerReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor, unless IsPatched reports a
    /// replacement for this getter.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11666))
        {
            return (pbr::FileDescriptor)IFix.WrappersManagerImpl.GetPatch(11666).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs once, before the first use
    /// of this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EmojiStickerReflection() {
      // The concatenated base64 text holds a serialized file descriptor; it is turned into bytes
      // here and parsed by FromGeneratedCode, never read as text.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJFbW9qaVN0aWNrZXIucHJvdG8ifQoMRW1vamlTdGlja2VyEgoKAmlkGAEg",
            "ASgFEg8KB3RhYl9udW0YAiABKAUSDwoHdGFiX2ltZxgDIAEoCRILCgNpbWcY",
            "BCABKAkSDwoHdW5pY29kZRgFIAEoCRIMCgRhYmJyGAYgASgJEhMKC3ByZXZp",
            "ZXdfaW1nGAcgASgJQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90",
            "bzM="));
      // The empty array means this file imports no other descriptors. The name list maps in order
      // onto the message's fields, so reflection and JSON formatting reach the Id through
      // PreviewImg properties; the trailing nulls register nothing further for this type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.EmojiSticker), global::GameEngine.Data.Client.EmojiSticker.Parser, new[]{ "Id", "TabNum", "TabImg", "Img", "Unicode", "Abbr", "PreviewImg" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class EmojiSticker : pb::IMessage<EmojiSticker>
      , pb::IDeepCloneable<EmojiSticker> {
    /// <summary>
    /// Null until an unhandled tag is read or merged in; every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Object's reference equality, bypassing the value comparison in the Equals override.
  /// </summary>
  public bool BaseEquals(object obj) {
    return base.Equals(obj);
  }

  /// <summary>
  /// Object's identity hash, unlike the override, which combines field values.
  /// </summary>
  public int BaseGetHashCode() {
    return base.GetHashCode();
  }

  /// <summary>
  /// Object's default type-name text instead of the JSON diagnostic string.
  /// </summary>
  public string BaseToString() {
    return base.ToString();
  }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EmojiSticker> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11667))
        {
            return (pb::MessageParser<EmojiSticker>)IFix.WrappersManagerImpl.GetPatch(11667).__Gen_Wrap_2170();
        }
        return _parser;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11668))
        {
            return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11668).__Gen_Wrap_1736();
        }
        // First message type in EmojiStickerReflection's descriptor, whose static constructor
        // registers only this type.
        return EmojiStickerReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11669))
        {
            return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11669).__Gen_Wrap_1737( this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EmojiSticker() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EmojiSticker(EmojiSticker other) : this() {
      // Strings are immutable, so copying the references still gives a copy that changes
      // independently of the source.
      id_ = other.id_;
      tabNum_ = other.tabNum_;
      tabImg_ = other.tabImg_;
      img_ = other.img_;
      unicode_ = other.unicode_;
      abbr_ = other.abbr_;
      previewImg_ = other.previewImg_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    EmojiSticker pb::IDeepCloneable<EmojiSticker>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11670))
      {
          return (GameEngine.Data.Client.EmojiSticker)IFix.WrappersManagerImpl.GetPatch(11670).__Gen_Wrap_2171( this);
      }
      return new EmojiSticker(this);
    }

    /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value left off the wire, so a sticker with Id 0 serializes
    /// with no field 1 at all.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11671))
        {
            return (int)IFix.WrappersManagerImpl.GetPatch(11671).__Gen_Wrap_34( this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11672))
        {
            IFix.WrappersManagerImpl.GetPatch(11672).__Gen_Wrap_8( this, value);
            return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "tab_num" field.</summary>
  public const int TabNumFieldNumber = 2;
    private int tabNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TabNum {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11673))
        {
            return (int)IFix.WrappersManagerImpl.GetPatch(11673).__Gen_Wrap_34( this);
        }
        return tabNum_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11674))
        {
            IFix.WrappersManagerImpl.GetPatch(11674).__Gen_Wrap_8( this, value);
            return;
        }
        tabNum_ = value;
      }
    }

    /// <summary>Field number for the "tab_img" field.</summary>
  public const int TabImgFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string tabImg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string TabImg {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11675))
        {
            return (string)IFix.WrappersManagerImpl.GetPatch(11675).__Gen_Wrap_0( this);
        }
        return tabImg_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11676))
        {
            IFix.WrappersManagerImpl.GetPatch(11676).__Gen_Wrap_2( this, value);
            return;
        }
        // CheckNotNull throws ArgumentNullException for null; assigning an empty string is the way
        // to clear the field, after which WriteTo skips it.
        tabImg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "img" field.</summary>
  public const int ImgFieldNumber = 4;
    private string img_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Img {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11677))
        {
            return (string)IFix.WrappersManagerImpl.GetPatch(11677).__Gen_Wrap_0( this);
        }
        return img_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11678))
        {
            IFix.WrappersManagerImpl.GetPatch(11678).__Gen_Wrap_2( this, value);
            return;
        }
        // The same null rule as TabImg applies; an empty Img is treated as unset and is not
        // written.
        img_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unicode" field.</summary>
  public const int UnicodeFieldNumber = 5;
    private string unicode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Unicode {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11679))
        {
            return (string)IFix.WrappersManagerImpl.GetPatch(11679).__Gen_Wrap_0( this);
        }
        return unicode_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11680))
        {
            IFix.WrappersManagerImpl.GetPatch(11680).__Gen_Wrap_2( this, value);
            return;
        }
        // Any text is accepted here; WriteTo encodes it as UTF-8, so the bytes on the wire can
        // outnumber the characters.
        unicode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "abbr" field.</summary>
  public const int AbbrFieldNumber = 6;
    private string abbr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Abbr {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11681))
        {
            return (string)IFix.WrappersManagerImpl.GetPatch(11681).__Gen_Wrap_0( this);
        }
        return abbr_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11682))
        {
            IFix.WrappersManagerImpl.GetPatch(11682).__Gen_Wrap_2( this, value);
            return;
        }
        // Null is rejected as for the other string fields; an empty Abbr is omitted from the
        // output.
        abbr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "preview_img" field.</summary>
  public const int PreviewImgFieldNumber = 7;
    private string previewImg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PreviewImg {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11683))
        {
            return (string)IFix.WrappersManagerImpl.GetPatch(11683).__Gen_Wrap_0( this);
        }
        return previewImg_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11684))
        {
            IFix.WrappersManagerImpl.GetPatch(11684).__Gen_Wrap_2( this, value);
            return;
        }
        // An empty PreviewImg is treated as unset by WriteTo, CalculateSize, GetHashCode and
        // MergeFrom alike.
        previewImg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11685))
      {
          return (bool)IFix.WrappersManagerImpl.GetPatch(11685).__Gen_Wrap_20( this, other);
      }
      return ((global::System.IEquatable<EmojiSticker>)this).Equals(other as EmojiSticker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<EmojiSticker>.Equals(EmojiSticker other) {
      if (IFix.WrappersManagerImpl.IsPatched(11686))
      {
          return (bool)IFix.WrappersManagerImpl.GetPatch(11686).__Gen_Wrap_20( this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TabNum != other.TabNum) return false;
      // String == is an ordinal comparison, so values differing only in letter case make the
      // messages unequal.
      if (TabImg != other.TabImg) return false;
      if (Img != other.Img) return false;
      if (Unicode != other.Unicode) return false;
      if (Abbr != other.Abbr) return false;
      if (PreviewImg != other.PreviewImg) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11687))
      {
          return (int)IFix.WrappersManagerImpl.GetPatch(11687).__Gen_Wrap_34( this);
      }
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TabNum != 0) hash ^= TabNum.GetHashCode();
      // Empty strings are skipped like zeros, so a sticker with TabImg "" hashes the same as one
      // that never set it, matching Equals.
      if (TabImg.Length != 0) hash ^= TabImg.GetHashCode();
      if (Img.Length != 0) hash ^= Img.GetHashCode();
      if (Unicode.Length != 0) hash ^= Unicode.GetHashCode();
      if (Abbr.Length != 0) hash ^= Abbr.GetHashCode();
      if (PreviewImg.Length != 0) hash ^= PreviewImg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11688))
      {
          return (string)IFix.WrappersManagerImpl.GetPatch(11688).__Gen_Wrap_0( this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11689))
        {
            IFix.WrappersManagerImpl.GetPatch(11689).__Gen_Wrap_2( this, output);
            return;
        }
      // Each tag is the field number shifted left by 3, ORed with the wire type. 8 and 16 are
      // varints for fields 1 and 2; 26, 34, 42, 50 and 58 are length-delimited fields 3 to 7.
      if (Id != 0) {
        output.WriteRawTag(8);
        // A negative Id is written as a ten-byte varint, because int32 values are sign-extended to
        // 64 bits on the wire.
        output.WriteInt32(Id);
      }
      if (TabNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TabNum);
      }
      if (TabImg.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TabImg);
      }
      if (Img.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Img);
      }
      if (Unicode.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Unicode);
      }
      if (Abbr.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Abbr);
      }
      if (PreviewImg.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PreviewImg);
      }
      // Unknown fields go last, after all known fields, whatever their original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11690))
      {
          return (int)IFix.WrappersManagerImpl.GetPatch(11690).__Gen_Wrap_34( this);
      }
      int size = 0;
      if (Id != 0) {
        // Id 5 adds 1 + 1 = 2 bytes; a negative Id adds 1 + 10 = 11, matching what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TabNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TabNum);
      }
      if (TabImg.Length != 0) {
        // A string adds a tag byte, a varint length prefix and its UTF-8 byte count, so "abc" adds
        // 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TabImg);
      }
      if (Img.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Img);
      }
      if (Unicode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unicode);
      }
      if (Abbr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Abbr);
      }
      if (PreviewImg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PreviewImg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<EmojiSticker>.MergeFrom(EmojiSticker other) {
      if (IFix.WrappersManagerImpl.IsPatched(11691))
        {
            IFix.WrappersManagerImpl.GetPatch(11691).__Gen_Wrap_2( this, other);
            return;
        }
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only nonzero numbers overwrite, so a merge cannot reset Id or TabNum to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TabNum != 0) {
        TabNum = other.TabNum;
      }
      // Only non-empty strings overwrite, so a merge cannot clear a string field back to "".
      if (other.TabImg.Length != 0) {
        TabImg = other.TabImg;
      }
      if (other.Img.Length != 0) {
        Img = other.Img;
      }
      if (other.Unicode.Length != 0) {
        Unicode = other.Unicode;
      }
      if (other.Abbr.Length != 0) {
        Abbr = other.Abbr;
      }
      if (other.PreviewImg.Length != 0) {
        PreviewImg = other.PreviewImg;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11692))
        {
            IFix.WrappersManagerImpl.GetPatch(11692).__Gen_Wrap_2( this, input);
            return;
        }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags are kept so that re-serializing passes them on unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a tag appears twice, the later value overwrites the earlier one.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            TabNum = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 block and never returns null, so the
            // setter's null check always passes here.
            TabImg = input.ReadString();
            break;
          }
          case 34: {
            Img = input.ReadString();
            break;
          }
          case 42: {
            Unicode = input.ReadString();
            break;
          }
          case 50: {
            Abbr = input.ReadString();
            break;
          }
          case 58: {
            PreviewImg = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Every parse starts from a fresh, empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<EmojiSticker> _parser = new pb::MessageParser<EmojiSticker>(() => new EmojiSticker());
  }

  #endregion

}

#endregion Designer generated code
