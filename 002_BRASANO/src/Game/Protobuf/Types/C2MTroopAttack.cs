/*
 * Defines the wire format for a message that carries a list of entity serials, one target entity
 * serial and two boolean flags, using Google.Protobuf. C2MTroopAttackReflection decodes its
 * embedded descriptor once, in its static constructor, and C2MTroopAttack.Descriptor reads message
 * type 0 from it. Parsing goes through Parser into MergeFrom(CodedInputStream), which sends each
 * wire tag to a field or keeps it as an unknown field. WriteTo and CalculateSize walk the same
 * fields in field-number order and skip default values. Most members first ask
 * IFix.WrappersManagerImpl whether a patch is registered under their number and, if so, return or
 * delegate to it instead of running their own body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MTroopAttack.proto</summary>
  public static class C2MTroopAttackReflection {
    #region Descriptor
    /// <summary>File descriptor for C2MTroopAttack.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has run before this getter is first reached, so without a patch it
      // returns the descriptor that was already built.
      get { if (IFix.WrappersManagerImpl.IsPatched(26658)) { return IFix.WrappersManagerImpl.GetPatch(26658).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static C2MTroopAttackReflection() {
      // Decodes the Base64 text into the serialized descriptor bytes. An exception thrown here or
      // while parsing surfaces as a type initialization failure on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDMk1Ucm9vcEF0dGFjay5wcm90byJ1Cg5DMk1Ucm9vcEF0dGFjaxIVCg1F",
            "bnRpdHlTZXJpYWxzGAEgAygEEhoKElRhcmdldEVudGl0eVNlcmlhbBgCIAEo",
            "BBIVCg1raWxsTnBjUmVjYWxsGAMgABrasaNoEhkKEWNvbGxlY3RXaW5lUmVjYWxs",
            "GAQgABrasaNoQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
      // Registers no dependencies and binds C2MTroopAttack, its Parser and four property names to
      // the file's single message. Reflection looks the properties up by these names, so renaming
      // a property without updating this array breaks reflection access.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MTroopAttack), global::Game.Protobuf.Types.C2MTroopAttack.Parser, new[]{ "EntitySerials", "TargetEntitySerial", "KillNpcRecall", "CollectWineRecall" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 2016-12-08 迭代 增加采集美酒召回[CS]
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class C2MTroopAttack : pb::IMessage<C2MTroopAttack> {
    /// <summary>
    /// The factory makes a fresh empty message for each parse, so parsed messages never share field
    /// storage.
    /// </summary>
    private static readonly pb::MessageParser<C2MTroopAttack> _parser = new pb::MessageParser<C2MTroopAttack>(() => new C2MTroopAttack());
    /// <summary>
    /// Holds fields read from the wire whose tag matches no case in MergeFrom. It stays null until
    /// the first such field, and WriteTo writes it back so that unknown data survives a
    /// read-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<C2MTroopAttack> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26659)) { return IFix.WrappersManagerImpl.GetPatch(26659).__Gen_Wrap_3647(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type registered by the reflection class above.
      get { if (IFix.WrappersManagerImpl.IsPatched(26660)) { return IFix.WrappersManagerImpl.GetPatch(26660).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.C2MTroopAttackReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26661)) { return IFix.WrappersManagerImpl.GetPatch(26661).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public C2MTroopAttack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public C2MTroopAttack(C2MTroopAttack other) : this() {
      // Cloning gives the copy its own list, so adding serials to one message leaves the other
      // unchanged. The scalar fields copy by value.
      entitySerials_ = other.entitySerials_.Clone();
      targetEntitySerial_ = other.targetEntitySerial_;
      killNpcRecall_ = other.killNpcRecall_;
      collectWineRecall_ = other.collectWineRecall_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Goes through the copy constructor, so the list and the unknown fields are copied as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    C2MTroopAttack pb::IDeepCloneable<C2MTroopAttack>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26662)) { return IFix.WrappersManagerImpl.GetPatch(26662).__Gen_Wrap_762(this); } return new C2MTroopAttack(this); }

    /// <summary>Field number for the "entitySerials" field.</summary>
    public const int EntitySerialsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 × 8 + 2), so the list is written
    /// packed: one tag, one length, then the varints. For serials 1 and 300 that is tag 10, length
    /// 3, one byte for 1 and two bytes for 300.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_entitySerials_codec
        = pb::FieldCodec.ForUInt64(10);
    /// <summary>
    /// Readonly and created with the object, so the list is never null. Callers change its contents
    /// through EntitySerials and cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> entitySerials_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<ulong> EntitySerials { get { if (IFix.WrappersManagerImpl.IsPatched(3732)) { return IFix.WrappersManagerImpl.GetPatch(3732).__Gen_Wrap_763(this); } return entitySerials_; } }

    /// <summary>Field number for the "targetEntitySerial" field.</summary>
    public const int TargetEntitySerialFieldNumber = 2;
    private ulong targetEntitySerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TargetEntitySerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(26663)) { return IFix.WrappersManagerImpl.GetPatch(26663).__Gen_Wrap_578(this); } return targetEntitySerial_; }
      // Any ulong is accepted. Zero is the proto3 default, so 0 is left off the wire and reads
      // back as 0 whether it was set or not.
      set { if (IFix.WrappersManagerImpl.IsPatched(3733)) { IFix.WrappersManagerImpl.GetPatch(3733).__Gen_Wrap_345(this, value);; return; } targetEntitySerial_ = value; }
    }

    /// <summary>Field number for the "killNpcRecall" field.</summary>
    public const int KillNpcRecallFieldNumber = 3;
    /// <summary>
    /// False is the default and is never written, so after a round trip an explicit false cannot be
    /// told apart from an unset flag. CollectWineRecall below behaves the same way.
    /// </summary>
    private bool killNpcRecall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool KillNpcRecall {
      get { if (IFix.WrappersManagerImpl.IsPatched(26664)) { return IFix.WrappersManagerImpl.GetPatch(26664).__Gen_Wrap_12(this); } return killNpcRecall_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3776)) { IFix.WrappersManagerImpl.GetPatch(3776).__Gen_Wrap_32(this, value);; return; } killNpcRecall_ = value; }
    }

    /// <summary>Field number for the "collectWineRecall" field.</summary>
    public const int CollectWineRecallFieldNumber = 4;
    private bool collectWineRecall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CollectWineRecall {
      get { if (IFix.WrappersManagerImpl.IsPatched(26665)) { return IFix.WrappersManagerImpl.GetPatch(26665).__Gen_Wrap_12(this); } return collectWineRecall_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3777)) { IFix.WrappersManagerImpl.GetPatch(3777).__Gen_Wrap_32(this, value);; return; } collectWineRecall_ = value; }
    }

    /// <summary>
    /// The as cast gives null for any other type, and the typed Equals turns that null into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26666)) { return IFix.WrappersManagerImpl.GetPatch(26666).__Gen_Wrap_20(this,other); } return ((global::System.IEquatable<C2MTroopAttack>)this).Equals(other as C2MTroopAttack); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<C2MTroopAttack>.Equals(C2MTroopAttack other) { if (IFix.WrappersManagerImpl.IsPatched(26667)) { return IFix.WrappersManagerImpl.GetPatch(26667).__Gen_Wrap_20(this,other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField compares its elements in order, so the same serials in a different order
      // make two messages unequal.
      if(!entitySerials_.Equals(other.entitySerials_)) return false;
      if (TargetEntitySerial != other.TargetEntitySerial) return false;
      if (KillNpcRecall != other.KillNpcRecall) return false;
      if (CollectWineRecall != other.CollectWineRecall) return false;
      // The static object.Equals counts two null sets as equal and a null set against a non-null
      // one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26668)) { return IFix.WrappersManagerImpl.GetPatch(26668).__Gen_Wrap_34(this); } 
      // Starts at 1 and XORs in the list, each scalar that differs from its default, and the
      // unknown fields. Messages that are equal under Equals therefore get equal hashes.
      int hash = 1;
      hash ^= entitySerials_.GetHashCode();
      if (TargetEntitySerial != 0UL) hash ^= TargetEntitySerial.GetHashCode();
      if (KillNpcRecall != false) hash ^= KillNpcRecall.GetHashCode();
      if (CollectWineRecall != false) hash ^= CollectWineRecall.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26669)) { return IFix.WrappersManagerImpl.GetPatch(26669).__Gen_Wrap_0(this); } 
      // Produces the JSON diagnostic form from the library's formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26670)) { IFix.WrappersManagerImpl.GetPatch(26670).__Gen_Wrap_2(this, output); return; }
      // The list writes first, under its own packed tag. An empty list writes nothing.
      entitySerials_.WriteTo(output, _repeated_entitySerials_codec);
      // Tag 16 is field 2 as a varint (2 × 8 + 0). Under proto3 rules a value equal to the default
      // is skipped.
      if (TargetEntitySerial != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(TargetEntitySerial);
      }
      if (KillNpcRecall != false) {
        // Tag 24 is field 3 as a varint. The bool is written as a single byte.
        output.WriteRawTag(24);
        output.WriteBool(KillNpcRecall);
      }
      if (CollectWineRecall != false) {
        // Tag 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteBool(CollectWineRecall);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26671)) { return IFix.WrappersManagerImpl.GetPatch(26671).__Gen_Wrap_34(this); } 
      // This must count exactly the bytes WriteTo emits, field for field, because output buffers
      // are sized from it; a field added to one method must be added to the other. For example,
      // TargetEntitySerial 300 adds one tag byte plus two varint bytes, which is 3.
      int size = 0;
      size += entitySerials_.CalculateSize(_repeated_entitySerials_codec);
      if (TargetEntitySerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TargetEntitySerial);
      }
      if (KillNpcRecall != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (CollectWineRecall != false) {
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
    void pb::IMessage<C2MTroopAttack>.MergeFrom(C2MTroopAttack other) {
      if (IFix.WrappersManagerImpl.IsPatched(26672)) { IFix.WrappersManagerImpl.GetPatch(26672).__Gen_Wrap_2(this, other); return; }
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // Appends instead of replacing: merging a source holding [1, 2] into a message holding [3]
      // gives [3, 1, 2].
      entitySerials_.Add(other.entitySerials_);
      // Scalars copy only when they are non-default, so a merge can never reset a value to 0 or
      // false. Merging a source with TargetEntitySerial 0 into a message holding 7 leaves 7.
      if (other.TargetEntitySerial != 0UL) {
        TargetEntitySerial = other.TargetEntitySerial;
      }
      if (other.KillNpcRecall != false) {
        KillNpcRecall = other.KillNpcRecall;
      }
      if (other.CollectWineRecall != false) {
        CollectWineRecall = other.CollectWineRecall;
      }
      // Combines both unknown sets. The result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26673)) { IFix.WrappersManagerImpl.GetPatch(26673).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Empty input leaves every field
      // at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no case are stored, not dropped. This includes a known field number
            // arriving with an unexpected wire type, such as 17 for field 2.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10:
          // Field 1 is accepted both packed (tag 10) and as one unpacked varint per element (tag
          // 8). Either way, new values are appended to any serials already present.
          case 8: {
            entitySerials_.AddEntriesFrom(input, _repeated_entitySerials_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once, each read overwrites the last, so the final value
            // wins.
            TargetEntitySerial = input.ReadUInt64();
            break;
          }
          case 24: {
            KillNpcRecall = input.ReadBool();
            break;
          }
          case 32: {
            CollectWineRecall = input.ReadBool();
            break;
          }
        }
      }
    }

    public bool ihn(object P0) {
      // Returns object's reference equality, not the field-wise comparison in the Equals override
      // above.
      return base.Equals(P0);
    }

    public int iho() {
      // Returns object's default hash code, not the field-based hash above.
      return base.GetHashCode();
    }

    public string ihp() {
      // Returns object's type-name text, not the JSON rendering that ToString gives.
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
