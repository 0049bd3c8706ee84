/*
 * Defines a reply message that carries a repeated list of MarsCharacterInfo entries, plus the
 * static class that builds its file descriptor. The reflection class's static constructor decodes
 * the embedded descriptor bytes, with MarsLoginReplyReflection's descriptor as a dependency.
 * CharacterInfoReply.Descriptor then reads its message type back from that file descriptor. The
 * message class reads and writes the list through one shared field codec and keeps unrecognised
 * fields so they survive a round trip. Each property accessor and method, apart from the
 * constructors and the static constructor, defers to IFix.WrappersManagerImpl when its numbered
 * entry is patched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from CharacterInfoReply.proto</summary>
  public static class CharacterInfoReplyReflection {

    #region Descriptor
    
    /// <summary>
    /// Returns the descriptor the static constructor built, unless entry 23631 is patched. The
    /// first access triggers that constructor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23631)) { return (global::Google.Protobuf.Reflection.FileDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23631).__Gen_Wrap_1734(); }  return descriptor; } }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. The Base64 text is the serialised descriptor.
    /// FromGeneratedCode parses it, resolves references against the dependency descriptors given,
    /// and binds the message to its CLR type and Parser.
    /// </summary>
    static CharacterInfoReplyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDaGFyYWN0ZXJJbmZvUmVwbHkucHJvdG8aFE1hcnNMb2dpblJlcGx5LnBy",
            "b3RvIj8KEkNoYXJhY3RlckluZm9SZXBseRIpCg1jaGFyYWN0ZXJMaXN0GAEg",
            "AygLMhIuTWFyc0NoYXJhY3RlckluZm9CGKoCFUdhbWUuUHJvdG9idWYuTWFy",
            "c1NES2IGcHJvdG8z"));
      // Reading MarsLoginReplyReflection.Descriptor here initialises that class first. The name
      // array pairs with the descriptor's fields by position, and reflection-based access such as
      // JSON formatting relies on that pairing.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.ZalroTro.MarsLoginReplyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.CharacterInfoReply), global::Game.Protobuf.ZalroTro.CharacterInfoReply.Parser, new[]{ "CharacterList" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CharacterInfoReply : pb::IMessage<CharacterInfoReply> {
    /// <summary>
    /// Unrecognised input fields; null until the first one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<CharacterInfoReply> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(6423)) { return (global::Google.Protobuf.MessageParser<global::Game.Protobuf.ZalroTro.CharacterInfoReply>)global::IFix.WrappersManagerImpl.GetPatch(6423).__Gen_Wrap_1337(); }  return _parser; } }

    /// <summary>
    /// Message type 0 of the file descriptor built above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pbr::MessageDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23632)) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23632).__Gen_Wrap_1736(); }  return global::Game.Protobuf.ZalroTro.CharacterInfoReplyReflection.Descriptor.MessageTypes[0]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23633)) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23633).__Gen_Wrap_1737(this); }  return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CharacterInfoReply() {
      
    }

    /// <summary>
    /// Cloning the RepeatedField deep-copies its message entries, so edits to entries in the copy
    /// do not reach the original. The unknown-field set is cloned too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CharacterInfoReply(CharacterInfoReply other) : this() {
      characterList_ = other.characterList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CharacterInfoReply pb::IDeepCloneable<CharacterInfoReply>.Clone() { if (global::IFix.WrappersManagerImpl.IsPatched(23634)) { return (global::Game.Protobuf.ZalroTro.CharacterInfoReply)global::IFix.WrappersManagerImpl.GetPatch(23634).__Gen_Wrap_3320(this); }  return new CharacterInfoReply(this); }

    /// <summary>Field number for the "characterList" field.</summary>
    public const int CharacterListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type. Each entry is read and written as its
    /// own tag, length and body, using MarsCharacterInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.ZalroTro.MarsCharacterInfo> _repeated_characterList_codec
        = pb::FieldCodec.ForMessage(10, global::Game.Protobuf.ZalroTro.MarsCharacterInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so CharacterList is never null. There is no setter; callers
    /// change the contents through the returned collection.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.ZalroTro.MarsCharacterInfo> characterList_ = new pbc::RepeatedField<global::Game.Protobuf.ZalroTro.MarsCharacterInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.ZalroTro.MarsCharacterInfo> CharacterList {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(6424)) { return (global::Google.Protobuf.Collections.RepeatedField<global::Game.Protobuf.ZalroTro.MarsCharacterInfo>)global::IFix.WrappersManagerImpl.GetPatch(6424).__Gen_Wrap_1338(this); }  return characterList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (global::IFix.WrappersManagerImpl.IsPatched(23635)) { return (bool)global::IFix.WrappersManagerImpl.GetPatch(23635).__Gen_Wrap_20(this, other); }  return ((global::System.IEquatable<CharacterInfoReply>)this).Equals(other as CharacterInfoReply); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CharacterInfoReply>.Equals(CharacterInfoReply other) { if (global::IFix.WrappersManagerImpl.IsPatched(23636)) { return (bool)global::IFix.WrappersManagerImpl.GetPatch(23636).__Gen_Wrap_20(this, other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares counts and then entries in order, so the same entries in another order are
      // unequal.
      if(!characterList_.Equals(other.characterList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (global::IFix.WrappersManagerImpl.IsPatched(23637)) { return (int)global::IFix.WrappersManagerImpl.GetPatch(23637).__Gen_Wrap_34(this); } 
      // Unlike the scalar fields of other messages, the list hash is always mixed in, even when
      // the list is empty, which still agrees with Equals.
      int hash = 1;
      hash ^= characterList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (global::IFix.WrappersManagerImpl.IsPatched(23638)) { return (string)global::IFix.WrappersManagerImpl.GetPatch(23638).__Gen_Wrap_0(this); }  return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (global::IFix.WrappersManagerImpl.IsPatched(23639)) { global::IFix.WrappersManagerImpl.GetPatch(23639).__Gen_Wrap_2(this, output); return ; } 
      // Writes one tag, length and body record per entry, and nothing for an empty list.
      characterList_.WriteTo(output, _repeated_characterList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (global::IFix.WrappersManagerImpl.IsPatched(23640)) { return (int)global::IFix.WrappersManagerImpl.GetPatch(23640).__Gen_Wrap_34(this); } 
      int size = 0;
      // Sums every entry's tag, length prefix and body, matching WriteTo. A 20-byte entry costs 1
      // + 1 + 20 = 22, because a length under 128 fits in one byte.
      size += characterList_.CalculateSize(_repeated_characterList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CharacterInfoReply>.MergeFrom(CharacterInfoReply other) { if (global::IFix.WrappersManagerImpl.IsPatched(23641)) { global::IFix.WrappersManagerImpl.GetPatch(23641).__Gen_Wrap_2(this, other); return ; } 
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones instead of replacing them, so merging the
      // same reply twice doubles the list. The added entries are the same objects other holds.
      characterList_.Add(other.characterList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (global::IFix.WrappersManagerImpl.IsPatched(23642)) { global::IFix.WrappersManagerImpl.GetPatch(23642).__Gen_Wrap_2(this, input); return ; } 
      uint tag;
      // Loops until ReadTag returns 0. Each tag-10 record adds one entry, so entries accumulate in
      // the order they are read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is kept rather than rejected, including field 1 with another
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            characterList_.AddEntriesFrom(input, _repeated_characterList_codec);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Each parse starts from a fresh empty list.
    /// </summary>
    private static readonly pb::MessageParser<CharacterInfoReply> _parser = new pb::MessageParser<CharacterInfoReply>(() => new CharacterInfoReply());
  }
  #endregion

}

#endregion Designer generated code
