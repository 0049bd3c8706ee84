/*
 * Defines a message with an unsigned 64-bit Id and a string Word, and implements the
 * Google.Protobuf IMessage contract for it: encoding in WriteTo, size prediction in CalculateSize,
 * decoding and merging in the two MergeFrom overloads, plus equality, hashing and cloning.
 * Following proto3 rules, a zero Id or an empty Word is left off the wire and reads back as the
 * default. Fields not recognised while parsing are kept in _unknownFields and written back out, so
 * they survive a round trip. Each property accessor and method except the constructors first asks
 * IFix.WrappersManagerImpl whether its index is patched and, if so, returns the patch wrapper's
 * result instead.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class Chat2C_Translate : pb::IMessage<Chat2C_Translate>
  {
    /// <summary>
    /// One shared parser for the type; its factory lambda makes a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<Chat2C_Translate> _parser = new pb::MessageParser<Chat2C_Translate>(() => new Chat2C_Translate());
    /// <summary>
    /// Holds wire fields whose tag is neither 8 nor 18, and stays null until the first one arrives;
    /// WriteTo, CalculateSize, Equals and GetHashCode all take it into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Chat2C_Translate> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26873)) { return IFix.WrappersManagerImpl.GetPatch(26873).__Gen_Wrap_3674(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The type is found by position, as entry 2 of the message types in ChatMessageReflection's
      // file descriptor, so this index must match that descriptor's order.
      get { if (IFix.WrappersManagerImpl.IsPatched(26874)) { return IFix.WrappersManagerImpl.GetPatch(26874).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.ChatMessageReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26875)) { return IFix.WrappersManagerImpl.GetPatch(26875).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Chat2C_Translate() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The string is shared, which is harmless because .NET strings
    /// are immutable, while the unknown-field set gets its own clone so later merges into the copy
    /// leave the source alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Chat2C_Translate(Chat2C_Translate other) : this() {
      id_ = other.id_;
      word_ = other.word_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Chat2C_Translate pb::IDeepCloneable<Chat2C_Translate>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26876)) { return IFix.WrappersManagerImpl.GetPatch(26876).__Gen_Wrap_3675(this); }
      return new Chat2C_Translate(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset, so WriteTo, CalculateSize, GetHashCode and MergeFrom(Chat2C_Translate)
    /// skip it.
    /// </summary>
    private ulong id_;
    /// <summary>
    ///通知对象 id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(26877)) { return IFix.WrappersManagerImpl.GetPatch(26877).__Gen_Wrap_578(this); } return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26878)) { IFix.WrappersManagerImpl.GetPatch(26878).__Gen_Wrap_345(this,value); return; } 
        id_ = value;
      }
    }

    /// <summary>Field number for the "word" field.</summary>
    public const int WordFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null so Word.Length can be read below without a null
    /// check.
    /// </summary>
    private string word_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Word {
      get { if (IFix.WrappersManagerImpl.IsPatched(26879)) { return IFix.WrappersManagerImpl.GetPatch(26879).__Gen_Wrap_0(this); } return word_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26880)) { IFix.WrappersManagerImpl.GetPatch(26880).__Gen_Wrap_2(this, value); return; } 
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null rule that the
        // Length checks rely on.
        word_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26881)) { return IFix.WrappersManagerImpl.GetPatch(26881).__Gen_Wrap_20(this, other); }
      // The 'as' cast turns an object of any other type into null, which the typed Equals answers
      // with false.
      return ((global::System.IEquatable<Chat2C_Translate>)this).Equals(other as Chat2C_Translate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<Chat2C_Translate>.Equals(Chat2C_Translate other) {
      if (IFix.WrappersManagerImpl.IsPatched(26882)) { return IFix.WrappersManagerImpl.GetPatch(26882).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Word is compared with the string != operator, an ordinal value comparison, not a reference
      // check.
      if (Id != other.Id) return false;
      if (Word != other.Word) return false;
      // The static object.Equals treats two null unknown-field sets as equal and a null against a
      // non-null set as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26883)) { return IFix.WrappersManagerImpl.GetPatch(26883).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-default field's hash, so any message holding only
      // defaults and no unknown fields hashes to 1.
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (Word.Length != 0) hash ^= Word.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26884)) { return IFix.WrappersManagerImpl.GetPatch(26884).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26885)) { IFix.WrappersManagerImpl.GetPatch(26885).__Gen_Wrap_2(this, output); return; } 
      // Tag 8 is (1 << 3) | 0: field 1 with varint wire type, followed by the value as a varint.
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      // Tag 18 is (2 << 3) | 2: field 2 as length-delimited, a varint byte count followed by the
      // UTF-8 bytes.
      if (Word.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Word);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26886)) { return IFix.WrappersManagerImpl.GetPatch(26886).__Gen_Wrap_34(this); }
      // Must match WriteTo byte for byte. Example: Id = 300 needs a 2-byte varint, so field 1
      // costs 1 + 2 = 3; Word = "hi" costs 1 tag byte + 1 length byte + 2 = 4; total 7.
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (Word.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Word);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<Chat2C_Translate>.MergeFrom(Chat2C_Translate other) {
      if (IFix.WrappersManagerImpl.IsPatched(26887)) { IFix.WrappersManagerImpl.GetPatch(26887).__Gen_Wrap_2(this, other); return; } 
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this message, so a merge cannot reset a field: a
      // target Id of 5 merged with a source Id of 0 keeps 5.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.Word.Length != 0) {
        Word = other.Word;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26888)) { IFix.WrappersManagerImpl.GetPatch(26888).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; a field that appears twice is
      // overwritten, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including field 1 or 2 sent with an unexpected wire type, is stored
            // as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 18: {
            Word = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
