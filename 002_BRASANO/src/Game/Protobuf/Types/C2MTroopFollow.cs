/*
 * Defines the wire format for a message with two entity serials and one boolean flag, using
 * Google.Protobuf. C2MTroopFollowReflection decodes its embedded descriptor once, when the class
 * is first used, and C2MTroopFollow.Descriptor takes message type 0 from it. Reading runs through
 * Parser into MergeFrom(CodedInputStream), which handles tags 8, 16 and 24 and keeps any other tag
 * as an unknown field. WriteTo and CalculateSize emit and count the same three fields in
 * field-number order, leaving out defaults. Most members first check IFix.WrappersManagerImpl for
 * a patch registered under their number and hand the call to it when one is present.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MTroopFollow.proto</summary>
  public static class C2MTroopFollowReflection {
    #region Descriptor
    /// <summary>File descriptor for C2MTroopFollow.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Without a patch, this returns the descriptor the static constructor has already built.
      get { if (IFix.WrappersManagerImpl.IsPatched(26674)) { return IFix.WrappersManagerImpl.GetPatch(26674).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static C2MTroopFollowReflection() {
      // Decodes the Base64 text into the serialized descriptor bytes. An exception thrown here or
      // while parsing shows up as a type initialization failure the first time the class is used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDMk1Ucm9vcEZvbGxvdy5wcm90byJdCg5DMk1Ucm9vcEZvbGxvdxIUCgxF",
            "bnRpdHlTZXJpYWwYASABKAQSGgoSVGFyZ2V0RW50aXR5U2VyaWFsGAIgASgE",
            "EhkKEWNvbGxlY3RXaW5lUmVjYWxsGAMgABrasaNoQhaqAhNHYW1lLlByb3RvYnVm",
            "LlR5cGVzYgZwcm90bzM="));
      // Registers no dependencies and binds C2MTroopFollow, its Parser and three property names to
      // the single message. Reflection finds the properties by these names, so the names must stay
      // in step with the properties below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MTroopFollow), global::Game.Protobuf.Types.C2MTroopFollow.Parser, new[]{ "EntitySerial", "TargetEntitySerial", "CollectWineRecall" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 2016-12-08 迭代 增加采集美酒召回 [CS]
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class C2MTroopFollow : pb::IMessage<C2MTroopFollow> {
    /// <summary>
    /// Each parse starts from a new empty instance made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<C2MTroopFollow> _parser = new pb::MessageParser<C2MTroopFollow>(() => new C2MTroopFollow());
    /// <summary>
    /// Collects unmatched tags during parsing so that WriteTo can emit them again. It stays null
    /// while there are none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<C2MTroopFollow> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26675)) { return IFix.WrappersManagerImpl.GetPatch(26675).__Gen_Wrap_3648(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the one message type that the reflection class registers.
      get { if (IFix.WrappersManagerImpl.IsPatched(26676)) { return IFix.WrappersManagerImpl.GetPatch(26676).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.C2MTroopFollowReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26677)) { return IFix.WrappersManagerImpl.GetPatch(26677).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public C2MTroopFollow() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public C2MTroopFollow(C2MTroopFollow other) : this() {
      // All three fields are value types, so plain assignment copies them. Only the unknown-field
      // set needs an explicit clone.
      entitySerial_ = other.entitySerial_;
      targetEntitySerial_ = other.targetEntitySerial_;
      collectWineRecall_ = other.collectWineRecall_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    C2MTroopFollow pb::IDeepCloneable<C2MTroopFollow>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26678)) { return IFix.WrappersManagerImpl.GetPatch(26678).__Gen_Wrap_3649(this); } return new C2MTroopFollow(this); }

    /// <summary>Field number for the "entitySerial" field.</summary>
    public const int EntitySerialFieldNumber = 1;
    /// <summary>
    /// Unlike the attack message, field 1 here holds a single serial rather than a list.
    /// </summary>
    private ulong entitySerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong EntitySerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(26679)) { return IFix.WrappersManagerImpl.GetPatch(26679).__Gen_Wrap_578(this); } return entitySerial_; }
      // No range check is made. Zero is the default and is never serialized, so a zero serial and
      // an absent one read back the same.
      set { if (IFix.WrappersManagerImpl.IsPatched(3738)) { IFix.WrappersManagerImpl.GetPatch(3738).__Gen_Wrap_345(this, value);; return; } entitySerial_ = value; }
    }

    /// <summary>Field number for the "targetEntitySerial" field.</summary>
    public const int TargetEntitySerialFieldNumber = 2;
    private ulong targetEntitySerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TargetEntitySerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(26680)) { return IFix.WrappersManagerImpl.GetPatch(26680).__Gen_Wrap_578(this); } return targetEntitySerial_; }
      // Works the same way as EntitySerial: zero means unset on the wire.
      set { if (IFix.WrappersManagerImpl.IsPatched(3739)) { IFix.WrappersManagerImpl.GetPatch(3739).__Gen_Wrap_345(this, value);; return; } targetEntitySerial_ = value; }
    }

    /// <summary>Field number for the "collectWineRecall" field.</summary>
    public const int CollectWineRecallFieldNumber = 3;
    /// <summary>
    /// False is the default and is omitted when writing, so an explicit false and a missing flag
    /// cannot be told apart after parsing.
    /// </summary>
    private bool collectWineRecall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CollectWineRecall {
      get { if (IFix.WrappersManagerImpl.IsPatched(26681)) { return IFix.WrappersManagerImpl.GetPatch(26681).__Gen_Wrap_12(this); } return collectWineRecall_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3788)) { IFix.WrappersManagerImpl.GetPatch(3788).__Gen_Wrap_32(this, value);; return; } collectWineRecall_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26682)) { return IFix.WrappersManagerImpl.GetPatch(26682).__Gen_Wrap_20(this,other); } return ((global::System.IEquatable<C2MTroopFollow>)this).Equals(other as C2MTroopFollow); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<C2MTroopFollow>.Equals(C2MTroopFollow other) { if (IFix.WrappersManagerImpl.IsPatched(26683)) { return IFix.WrappersManagerImpl.GetPatch(26683).__Gen_Wrap_20(this,other); } 
      // The null check comes first, so the field reads below never touch a null reference. The
      // identity check skips the field comparison when both sides are the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntitySerial != other.EntitySerial) return false;
      if (TargetEntitySerial != other.TargetEntitySerial) return false;
      if (CollectWineRecall != other.CollectWineRecall) return false;
      // Null and null compare equal here; null against a non-null set does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26684)) { return IFix.WrappersManagerImpl.GetPatch(26684).__Gen_Wrap_34(this); } 
      // Starts from 1 and XORs in only the fields that differ from their defaults, so a message
      // with every field at default hashes to 1.
      int hash = 1;
      if (EntitySerial != 0UL) hash ^= EntitySerial.GetHashCode();
      if (TargetEntitySerial != 0UL) hash ^= TargetEntitySerial.GetHashCode();
      if (CollectWineRecall != false) hash ^= CollectWineRecall.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26685)) { return IFix.WrappersManagerImpl.GetPatch(26685).__Gen_Wrap_0(this); } 
      // Produces the JSON diagnostic text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26686)) { IFix.WrappersManagerImpl.GetPatch(26686).__Gen_Wrap_2(this, output); return; }
      if (EntitySerial != 0UL) {
        // Tag 8 is field 1 as a varint (1 × 8 + 0).
        output.WriteRawTag(8);
        output.WriteUInt64(EntitySerial);
      }
      if (TargetEntitySerial != 0UL) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt64(TargetEntitySerial);
      }
      if (CollectWineRecall != false) {
        // Tag 24 is field 3 as a varint. The bool takes one byte after the tag.
        output.WriteRawTag(24);
        output.WriteBool(CollectWineRecall);
      }
      if (_unknownFields != null) {
        // Unknown fields follow the known ones, so a message parsed with extra fields writes them
        // back out.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26687)) { return IFix.WrappersManagerImpl.GetPatch(26687).__Gen_Wrap_34(this); } 
      // Must match WriteTo byte for byte, since output is sized from this value. For example,
      // EntitySerial 5 and TargetEntitySerial 300 give (1 + 1) + (1 + 2) = 5 bytes.
      int size = 0;
      if (EntitySerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntitySerial);
      }
      if (TargetEntitySerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TargetEntitySerial);
      }
      if (CollectWineRecall != false) {
        // One byte for tag 24 and one for the bool.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<C2MTroopFollow>.MergeFrom(C2MTroopFollow other) {
      if (IFix.WrappersManagerImpl.IsPatched(26688)) { IFix.WrappersManagerImpl.GetPatch(26688).__Gen_Wrap_2(this, other); return; }
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging a message with EntitySerial 0 into
      // one holding 9 keeps 9.
      if (other.EntitySerial != 0UL) {
        EntitySerial = other.EntitySerial;
      }
      if (other.TargetEntitySerial != 0UL) {
        TargetEntitySerial = other.TargetEntitySerial;
      }
      if (other.CollectWineRecall != false) {
        CollectWineRecall = other.CollectWineRecall;
      }
      // Keeps the unknown fields of both messages. The result is null only when neither has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26689)) { IFix.WrappersManagerImpl.GetPatch(26689).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. Repeated scalar tags overwrite
      // each other, so the last one read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, 16 or 24 is kept, including field numbers 1 to 3 sent with
            // another wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Only the unpacked varint form (tag 8) is accepted for this scalar field.
            EntitySerial = input.ReadUInt64();
            break;
          }
          case 16: {
            TargetEntitySerial = input.ReadUInt64();
            break;
          }
          case 24: {
            CollectWineRecall = input.ReadBool();
            break;
          }
        }
      }
    }

    public bool ihs(object P0) {
      // Uses object's reference equality, not the field comparison above.
      return base.Equals(P0);
    }

    public int iht() {
      // Uses object's default hash code, not the field-based hash above.
      return base.GetHashCode();
    }

    public string ihu() {
      // Returns object's type-name text, not the JSON rendering.
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
