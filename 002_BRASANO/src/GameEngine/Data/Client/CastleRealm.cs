/*
 * Defines a message record with two signed integer fields (Id, BornOrder) and an unsigned Country
 * field, plus the holder that builds its descriptor. The holder's static constructor parses the
 * embedded descriptor once, and CastleRealm.Descriptor reads message entry 0 from it. Data enters
 * through Parser and the stream MergeFrom, is copied by the copy constructor or Clone, and leaves
 * through WriteTo, whose byte count CalculateSize must match. Each member with an IsPatched check
 * defers to the patch object when its id is patched.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from CastleRealm.proto</summary>
  public static class CastleRealmReflection {
    #region Descriptor
    /// <summary>File descriptor for CastleRealm.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set in the static constructor unless id 11275 is patched, in which
      // case the patch object answers.
      get { if (IFix.WrappersManagerImpl.IsPatched(11275)) { return IFix.WrappersManagerImpl.GetPatch(11275).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use. It binds CastleRealm, its Parser and the three property names,
    /// which must match the fields in the embedded bytes.
    /// </summary>
    static CastleRealmReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                  "ChFDYXN0bGVSZWFsbS5wcm90byI+CgtDYXN0bGVSZWFsbRIKCgJpZBgBIAEo",
                  "BRISCgpib3JuX29yZGVyGAIgASgFEg8KB2NvdW50cnkYAyABKA1CGaoCFkdh",
                  "bWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw==")),
          new pbr::FileDescriptor[] {
          },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CastleRealm), global::GameEngine.Data.Client.CastleRealm.Parser, new[]{ "Id", "BornOrder", "Country" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Mutable message whose fields default to 0. Zero is treated as absent when writing, sizing,
  /// hashing and merging.
  /// </summary>
  public sealed class CastleRealm : pb::IMessage<CastleRealm> {
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>Field number for the "Born_order" field.</summary>
    public const int BornOrderFieldNumber = 2;
    private int bornOrder_;
    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 3;
    /// <summary>
    /// Unsigned, unlike the other two fields, so it is written and read with the UInt32 varint
    /// calls.
    /// </summary>
    private uint country_;
    /// <summary>
    /// Holds fields with unrecognised tags so a read-then-write keeps them. It stays null until one
    /// arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared parser whose factory makes an empty CastleRealm to be filled from input.
    /// </summary>
    private static readonly pb::MessageParser<CastleRealm> _parser = new pb::MessageParser<CastleRealm>(() => new CastleRealm());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CastleRealm> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11276)) { return IFix.WrappersManagerImpl.GetPatch(11276).__Gen_Wrap_2144(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 is the only message type in the descriptor. Reading it triggers the holder's
      // static constructor.
      get { if (IFix.WrappersManagerImpl.IsPatched(11277)) { return IFix.WrappersManagerImpl.GetPatch(11277).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.CastleRealmReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11278)) { return IFix.WrappersManagerImpl.GetPatch(11278).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleRealm() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleRealm(CastleRealm other) : this() {
      // Reads other's fields directly, so a null argument is not allowed. The unknown-field set is
      // passed through UnknownFieldSet.Clone.
      id_ = other.id_;
      bornOrder_ = other.bornOrder_;
      country_ = other.country_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CastleRealm pb::IDeepCloneable<CastleRealm>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11279)) { return IFix.WrappersManagerImpl.GetPatch(11279).__Gen_Wrap_2145(this); }
      // Clone is the copy constructor applied to this instance.
      return new CastleRealm(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11280)) { return IFix.WrappersManagerImpl.GetPatch(11280).__Gen_Wrap_34(this); } return id_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11281)) { IFix.WrappersManagerImpl.GetPatch(11281).__Gen_Wrap_8(this, value); return; }
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int BornOrder {
      get { if (IFix.WrappersManagerImpl.IsPatched(11282)) { return IFix.WrappersManagerImpl.GetPatch(11282).__Gen_Wrap_34(this); } return bornOrder_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11283)) { IFix.WrappersManagerImpl.GetPatch(11283).__Gen_Wrap_8(this, value); return; }
        bornOrder_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      // Any uint is accepted, but 0 means Country is left out when written.
      get { if (IFix.WrappersManagerImpl.IsPatched(11284)) { return IFix.WrappersManagerImpl.GetPatch(11284).__Gen_Wrap_622(this); } return country_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11285)) { IFix.WrappersManagerImpl.GetPatch(11285).__Gen_Wrap_530(this, value); return; }
        country_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11286)) { return IFix.WrappersManagerImpl.GetPatch(11286).__Gen_Wrap_20(this, other); }
      // Any object that is not a CastleRealm becomes null, and the typed Equals then returns
      // false.
      return ((global::System.IEquatable<CastleRealm>)this).Equals(other as CastleRealm);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CastleRealm>.Equals(CastleRealm other) {
      if (IFix.WrappersManagerImpl.IsPatched(11287)) { return IFix.WrappersManagerImpl.GetPatch(11287).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in order and returns false at the first mismatch.
      if (Id != other.Id) return false;
      if (BornOrder != other.BornOrder) return false;
      if (Country != other.Country) return false;
      // Unknown fields are part of equality, and two null sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11288)) { return IFix.WrappersManagerImpl.GetPatch(11288).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs each nonzero field's hash. Id 2, BornOrder 6 and Country 0 give 1 ^ 2
      // ^ 6 = 5.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BornOrder != 0) hash ^= BornOrder.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11289)) { return IFix.WrappersManagerImpl.GetPatch(11289).__Gen_Wrap_0(this); }
      // Produces JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11290)) { IFix.WrappersManagerImpl.GetPatch(11290).__Gen_Wrap_2(this, output); return; }
      // Tags 8, 16 and 24 are field numbers 1, 2 and 3 shifted left three bits, with wire type 0
      // for varints.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BornOrder != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BornOrder);
      }
      // Country is written as an unsigned varint, so it never sign-extends: even 4000000000 takes
      // only 5 bytes.
      if (Country != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Country);
      }
      // Unrecognised fields are appended after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11291)) { return IFix.WrappersManagerImpl.GetPatch(11291).__Gen_Wrap_34(this); }
      // Must agree with WriteTo byte for byte. Each present field costs one tag byte plus its
      // varint length, and a negative Id or BornOrder takes 10 varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BornOrder != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BornOrder);
      }
      if (Country != 0) {
        // Uses the unsigned size calculation to match the WriteUInt32 call in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CastleRealm>.MergeFrom(CastleRealm other) {
      if (IFix.WrappersManagerImpl.IsPatched(11292)) { IFix.WrappersManagerImpl.GetPatch(11292).__Gen_Wrap_2(this, other); return; }
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only nonzero values are copied across, so a zero in other leaves this message's value in
      // place.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BornOrder != 0) {
        BornOrder = other.BornOrder;
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      // Combines both unknown-field sets instead of keeping only one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11293)) { IFix.WrappersManagerImpl.GetPatch(11293).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. A repeated tag simply overwrites
      // the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags without a matching case, including a known field number with another wire type,
            // are kept in the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BornOrder = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 is read as unsigned, matching how WriteTo wrote Country.
            Country = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, which is reference equality, not the field comparison.
    /// </summary>
    public bool dpb(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity hash, not the field-based hash.
    /// </summary>
    public int dpc() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, the type's full name, not the JSON text.
    /// </summary>
    public string dpd() {
      return base.ToString();
    }

  }

  #endregion


}

#endregion Designer generated code
