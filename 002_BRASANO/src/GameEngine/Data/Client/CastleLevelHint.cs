/*
 * Defines a message record with five 32-bit integer fields (Id, Level and three LoadHint values)
 * and the holder that describes it to the Protocol Buffers runtime. The holder builds its file
 * descriptor once, in its static constructor. The message's static Descriptor reads entry 0 from
 * that descriptor, so the holder is initialised before the message type is first described.
 * Instances are filled by the stream MergeFrom through Parser, copied by the copy constructor or
 * Clone, and written by WriteTo, and CalculateSize predicts the byte count WriteTo produces. Each
 * member that carries an IsPatched check first asks the patch manager about its id and, when that
 * id is patched, hands the call to the patch object instead.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from CastleLevelHint.proto</summary>
  public static class CastleLevelHintReflection {
    #region Descriptor
    /// <summary>File descriptor for CastleLevelHint.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When id 11252 is not patched, this returns the descriptor set by the static constructor;
      // otherwise the patch object's result is returned. Every IsPatched line below has the same
      // check-then-delegate shape, each with its own id.
      get { if (IFix.WrappersManagerImpl.IsPatched(11252)) { return IFix.WrappersManagerImpl.GetPatch(11252).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, which runs before any access to Descriptor can
    /// read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. It parses the embedded serialized descriptor,
    /// passes an empty list of dependency files, and binds the CastleLevelHint type, its Parser and
    /// the five property names, which must line up with the fields in the bytes.
    /// </summary>
    static CastleLevelHintReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                  "ChVDYXN0bGVMZXZlbEhpbnQucHJvdG8iaAoPQ2FzdGxlTGV2ZWxIaW50EgoK",
                  "AmlkGAEgASgFEg0KBWxldmVsGAIgASgFEhIKCkxvYWRfaGludDEYAyABKAUS",
                  "EgoKTG9hZF9oaW50MhgEIAEoBRISCgpMb2FkX2hpbnQzGAUgASgFQhmqAhZH",
                  "YW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM=")),
          new pbr::FileDescriptor[] {
          },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CastleLevelHint), global::GameEngine.Data.Client.CastleLevelHint.Parser, new[]{ "Id", "Level", "LoadHint1", "LoadHint2", "LoadHint3" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Mutable message whose integer fields start at 0. A field holding 0 counts as absent: it is not
  /// written or sized, it adds nothing to the hash, and it is not merged.
  /// </summary>
  public sealed class CastleLevelHint : pb::IMessage<CastleLevelHint> {
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    /// <summary>Field number for the "Load_hint1" field.</summary>
    public const int LoadHint1FieldNumber = 3;
    private int loadHint1_;
    /// <summary>Field number for the "Load_hint2" field.</summary>
    public const int LoadHint2FieldNumber = 4;
    private int loadHint2_;
    /// <summary>Field number for the "Load_hint3" field.</summary>
    public const int LoadHint3FieldNumber = 5;
    private int loadHint3_;
    /// <summary>
    /// Keeps wire fields with tags this type does not recognise, so they survive a read-then-write
    /// round trip. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One parser shared by every caller. Its factory creates a fresh empty instance, which the
    /// parser then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<CastleLevelHint> _parser = new pb::MessageParser<CastleLevelHint>(() => new CastleLevelHint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CastleLevelHint> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11253)) { return IFix.WrappersManagerImpl.GetPatch(11253).__Gen_Wrap_2142(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 because the descriptor declares this single message type. Reading it forces
      // the holder's static constructor to run first.
      get { if (IFix.WrappersManagerImpl.IsPatched(11254)) { return IFix.WrappersManagerImpl.GetPatch(11254).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.CastleLevelHintReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Interface form of Descriptor, forwarding to the static property above.
      get { if (IFix.WrappersManagerImpl.IsPatched(11255)) { return IFix.WrappersManagerImpl.GetPatch(11255).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleLevelHint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleLevelHint(CastleLevelHint other) : this() {
      // Reads each field of other directly, so other must not be null. The unknown-field set goes
      // through UnknownFieldSet.Clone rather than being assigned directly.
      id_ = other.id_;
      level_ = other.level_;
      loadHint1_ = other.loadHint1_;
      loadHint2_ = other.loadHint2_;
      loadHint3_ = other.loadHint3_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CastleLevelHint pb::IDeepCloneable<CastleLevelHint>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11256)) { return IFix.WrappersManagerImpl.GetPatch(11256).__Gen_Wrap_2143(this); }
      // Clone is the copy constructor applied to this instance.
      return new CastleLevelHint(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      // Plain field access. Any int is accepted, but 0 also means the field is omitted when
      // written.
      get { if (IFix.WrappersManagerImpl.IsPatched(11257)) { return IFix.WrappersManagerImpl.GetPatch(11257).__Gen_Wrap_34(this); } return id_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11258)) { IFix.WrappersManagerImpl.GetPatch(11258).__Gen_Wrap_8(this, value); return; }
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Level {
      get { if (IFix.WrappersManagerImpl.IsPatched(11259)) { return IFix.WrappersManagerImpl.GetPatch(11259).__Gen_Wrap_34(this); } return level_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11260)) { IFix.WrappersManagerImpl.GetPatch(11260).__Gen_Wrap_8(this, value); return; }
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LoadHint1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(11261)) { return IFix.WrappersManagerImpl.GetPatch(11261).__Gen_Wrap_34(this); } return loadHint1_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11262)) { IFix.WrappersManagerImpl.GetPatch(11262).__Gen_Wrap_8(this, value); return; }
        loadHint1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LoadHint2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(11263)) { return IFix.WrappersManagerImpl.GetPatch(11263).__Gen_Wrap_34(this); } return loadHint2_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11264)) { IFix.WrappersManagerImpl.GetPatch(11264).__Gen_Wrap_8(this, value); return; }
        loadHint2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LoadHint3 {
      get { if (IFix.WrappersManagerImpl.IsPatched(11265)) { return IFix.WrappersManagerImpl.GetPatch(11265).__Gen_Wrap_34(this); } return loadHint3_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11266)) { IFix.WrappersManagerImpl.GetPatch(11266).__Gen_Wrap_8(this, value); return; }
        loadHint3_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11267)) { return IFix.WrappersManagerImpl.GetPatch(11267).__Gen_Wrap_20(this, other); }
      // The as-cast yields null for any object that is not a CastleLevelHint, and the typed Equals
      // answers false for null.
      return ((global::System.IEquatable<CastleLevelHint>)this).Equals(other as CastleLevelHint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CastleLevelHint>.Equals(CastleLevelHint other) {
      if (IFix.WrappersManagerImpl.IsPatched(11268)) { return IFix.WrappersManagerImpl.GetPatch(11268).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and stops at the first difference.
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (LoadHint1 != other.LoadHint1) return false;
      if (LoadHint2 != other.LoadHint2) return false;
      if (LoadHint3 != other.LoadHint3) return false;
      // Unknown fields count too, so equal known fields with different unrecognised data compare
      // unequal. Static object.Equals treats two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11269)) { return IFix.WrappersManagerImpl.GetPatch(11269).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each nonzero field. Int32.GetHashCode returns the
      // value itself, so Id 5, Level 3 and the rest 0 give 1 ^ 5 ^ 3 = 7.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (LoadHint1 != 0) hash ^= LoadHint1.GetHashCode();
      if (LoadHint2 != 0) hash ^= LoadHint2.GetHashCode();
      if (LoadHint3 != 0) hash ^= LoadHint3.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11270)) { return IFix.WrappersManagerImpl.GetPatch(11270).__Gen_Wrap_0(this); }
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11271)) { IFix.WrappersManagerImpl.GetPatch(11271).__Gen_Wrap_2(this, output); return; }
      // Each nonzero field is written as a one-byte tag followed by a varint. The tag is the field
      // number shifted left three bits with wire type 0, so field 1 gives 8, field 2 gives 16, and
      // field 5 gives 40.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (LoadHint1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LoadHint1);
      }
      if (LoadHint2 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LoadHint2);
      }
      if (LoadHint3 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LoadHint3);
      }
      // Unknown fields are written after the known ones, so data this type could not interpret is
      // passed on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11272)) { return IFix.WrappersManagerImpl.GetPatch(11272).__Gen_Wrap_34(this); }
      // Must mirror WriteTo exactly. Each present field costs one tag byte plus its varint length:
      // Id 300 needs two varint bytes, so 3 bytes in all. A negative Int32 is sign-extended and
      // takes 10 varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (LoadHint1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoadHint1);
      }
      if (LoadHint2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoadHint2);
      }
      if (LoadHint3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoadHint3);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CastleLevelHint>.MergeFrom(CastleLevelHint other) {
      if (IFix.WrappersManagerImpl.IsPatched(11273)) { IFix.WrappersManagerImpl.GetPatch(11273).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field here back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.LoadHint1 != 0) {
        LoadHint1 = other.LoadHint1;
      }
      if (other.LoadHint2 != 0) {
        LoadHint2 = other.LoadHint2;
      }
      if (other.LoadHint3 != 0) {
        LoadHint3 = other.LoadHint3;
      }
      // Unknown fields from other are combined with this message's own rather than replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11274)) { IFix.WrappersManagerImpl.GetPatch(11274).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input. The case values are
      // the same tags WriteTo emits.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with another wire
            // type, is stored in the unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a tag appears more than once, each read overwrites the previous one, so the last
            // value wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            LoadHint1 = input.ReadInt32();
            break;
          }
          case 32: {
            LoadHint2 = input.ReadInt32();
            break;
          }
          case 40: {
            LoadHint3 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, bypassing the field comparison above, so the result is true only when
    /// P0 is this same instance.
    /// </summary>
    public bool dow(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity-based hash rather than the field-based hash above.
    /// </summary>
    public int dox() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, which is the type's full name, rather than the JSON text.
    /// </summary>
    public string doy() {
      return base.ToString();
    }

  }

  #endregion


}

#endregion Designer generated code
