/*
 * Defines a protobuf message with an int Id and a string Name, plus a static holder that builds
 * its file descriptor from embedded bytes the first time it is used. Parser creates empty
 * instances, and MergeFrom(CodedInputStream) fills them tag by tag. WriteTo and CalculateSize
 * follow the same field order and skip values still at their defaults, so the two must stay in
 * step. Every public member first asks IFix.WrappersManagerImpl whether its numeric id is patched.
 * If it is, the call goes to the patch wrapper and the body below is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from SoldierFormat.proto</summary>
  public static class SoldierFormatReflection {
    #region Descriptor
    /// <summary>File descriptor for SoldierFormat.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // If IsPatched reports id 13852, the patch wrapper supplies the descriptor and the field is
      // never read. Each other member repeats this check with its own id.
      get { if (IFix.WrappersManagerImpl.IsPatched(13852)) { return IFix.WrappersManagerImpl.GetPatch(13852).__Gen_Wrap_1734(); }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first access to Descriptor. It decodes the
    /// embedded descriptor bytes, so descriptor is never null when the getter below is reached
    /// normally.
    /// </summary>
    static SoldierFormatReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNTb2xkaWVyRm9ybWF0LnByb3RvIikKDVNvbGRpZXJGb3JtYXQSCgoCaWQY",
            "ASASCTFEXJlJnaBrLOoNXWGoCFCSaiFKU1MuHOFkL2azXE5PNFOyRfBawLFg",
            "dGIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other files. The string array lists
      // the CLR property names for the message's fields in declaration order, and reflection uses
      // it to find Id and Name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.SoldierFormat), global::GameEngine.Data.Client.SoldierFormat.Parser, new[] { "Id", "Name" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class SoldierFormat : pb::IMessage<SoldierFormat> {
  private pb::UnknownFieldSet _unknownFields;
  private static readonly pb::MessageParser<SoldierFormat> _parser = new pb::MessageParser<SoldierFormat>(() => new SoldierFormat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SoldierFormat> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13853)) { return IFix.WrappersManagerImpl.GetPatch(13853).__Gen_Wrap_2306(); }
    return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13854)) { return IFix.WrappersManagerImpl.GetPatch(13854).__Gen_Wrap_1736(); }
      // Index 0 works because the file descriptor registers exactly one message type,
      // SoldierFormat.
      return global::GameEngine.Data.Client.SoldierFormatReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13855)) { return IFix.WrappersManagerImpl.GetPatch(13855).__Gen_Wrap_1737(this); }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierFormat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierFormat(SoldierFormat other) : this() {
      // The copy constructor copies field by field. A string is immutable, so sharing name_ is
      // enough, while UnknownFieldSet.Clone makes the unknown fields independent of the source.
      id_ = other.id_;
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SoldierFormat Clone() { if (IFix.WrappersManagerImpl.IsPatched(13856)) { return IFix.WrappersManagerImpl.GetPatch(13856).__Gen_Wrap_2307(this); }
    return new SoldierFormat(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13857)) { return IFix.WrappersManagerImpl.GetPatch(13857).__Gen_Wrap_34(this); }
      return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13858)) { IFix.WrappersManagerImpl.GetPatch(13858).__Gen_Wrap_8(this, value); return;
      }
      id_ = value; }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starting at "" rather than null means Name.Length in GetHashCode, WriteTo, CalculateSize and
    /// MergeFrom never throws on a fresh instance.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(13859)) { return IFix.WrappersManagerImpl.GetPatch(13859).__Gen_Wrap_0(this); }
      return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13860)) { IFix.WrappersManagerImpl.GetPatch(13860).__Gen_Wrap_2(this, value); return;
      }
      // CheckNotNull throws ArgumentNullException for null, so Name can never hold null, and an
      // empty string stands for "unset".
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::IFix.Core.IDTag(1)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(13861)) { return IFix.WrappersManagerImpl.GetPatch(13861).__Gen_Wrap_20(this, other); }
    return Equals(other as SoldierFormat); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::IFix.Core.IDTag(0)]
    public bool Equals(SoldierFormat other) { if (IFix.WrappersManagerImpl.IsPatched(13862)) { return IFix.WrappersManagerImpl.GetPatch(13862).__Gen_Wrap_20(this, other); }
    // Checks null first, then the same reference, then each field. Unknown fields are compared
    // last, so two messages with equal Id and Name still differ if one kept unrecognized data.
    if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(13863)) { return IFix.WrappersManagerImpl.GetPatch(13863).__Gen_Wrap_34(this); }
    // The hash starts at 1 and XORs in only non-default fields. For example, Id 0 and Name ""
    // leave it at 1, which matches Equals treating defaults as absent.
    int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(13864)) { return IFix.WrappersManagerImpl.GetPatch(13864).__Gen_Wrap_0(this); }
    return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(13865)) { IFix.WrappersManagerImpl.GetPatch(13865).__Gen_Wrap_2(this, output); return;
    }
    // Tag 8 is (1 << 3) | 0, field 1 as a varint, and tag 18 is (2 << 3) | 2, field 2
    // length-delimited. Zero and empty values are not written at all.
    if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(13866)) { return IFix.WrappersManagerImpl.GetPatch(13866).__Gen_Wrap_34(this); }
    int size = 0;
      if (Id != 0) {
        // Each field costs one tag byte plus its encoded value. For Id 300 that is 1 + 2 = 3
        // bytes, and a negative Id such as -1 takes 1 + 10 = 11, because negative int32 values are
        // encoded as ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::IFix.Core.IDTag(0)]
    public void MergeFrom(SoldierFormat other) { if (IFix.WrappersManagerImpl.IsPatched(13867)) { IFix.WrappersManagerImpl.GetPatch(13867).__Gen_Wrap_2(this, other); return;
    }
    if (other == null) {
        return;
      }
      // Only non-default source values overwrite this instance, so merging can never reset Id to 0
      // or Name to "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::IFix.Core.IDTag(1)]
    public void MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(13868)) { IFix.WrappersManagerImpl.GetPatch(13868).__Gen_Wrap_2(this, input); return; }
    uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags the switch does not recognize are stored rather than dropped, so WriteTo writes
            // them back out and they survive a round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
