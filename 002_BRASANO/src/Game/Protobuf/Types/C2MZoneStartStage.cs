/*
 * Defines a message that carries only a zone id, together with a reflection class that builds its
 * descriptor from embedded bytes with no file dependencies. WriteTo and CalculateSize both skip a
 * zero ZoneId. The tag loop in MergeFrom reads field 1 and keeps any other field in _unknownFields
 * so it can be written out again. Each member first checks IFix.WrappersManagerImpl.IsPatched with
 * its own id; if patched, it returns or delegates through the wrapper instead of running its own
 * body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace Game.Protobuf.Types {
public static class C2MZoneStartStageReflection {

  #region Descriptor
  /// <summary>File descriptor for C2MZoneStartStage.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the wrapper's descriptor while patch 26778 is active, otherwise the one built once
    // in the static constructor.
    get { if (IFix.WrappersManagerImpl.IsPatched(26778))
        return IFix.WrappersManagerImpl.GetPatch(26778).__Gen_Wrap_1734();
    return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once on first access to the class. The empty dependency array means no other descriptor
  /// has to be built first. The single name ZoneId must match the one field in the embedded
  /// descriptor.
  /// </summary>
  static C2MZoneStartStageReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChdDMk1ab25lU3RhcnRTdGFnZS5wcm90byIjChFDMk1ab25lU3RhcnRTdGFn",
          "ZRIPLoC2i34nUMVNVCCOPNSCVukLG9wzzAZhMICirQ9glVPfOSvpIHOoUiWi",
          "b3RvMw=="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MZoneStartStage), global::Game.Protobuf.Types.C2MZoneStartStage.Parser, new[]{ "ZoneId" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// //  发起进攻
/// </summary>
public sealed class C2MZoneStartStage : pb::IMessage<C2MZoneStartStage> {
  /// <summary>
  /// One shared parser whose factory creates a fresh empty message per parse; Parser returns it
  /// unless patch 26779 is active.
  /// </summary>
  private static readonly pb::MessageParser<C2MZoneStartStage> _parser = new pb::MessageParser<C2MZoneStartStage>(() => new C2MZoneStartStage());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<C2MZoneStartStage> Parser { get {
    if (IFix.WrappersManagerImpl.IsPatched(26779))
        return IFix.WrappersManagerImpl.GetPatch(26779).__Gen_Wrap_3659();
    return _parser;
} }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(26780))
        return IFix.WrappersManagerImpl.GetPatch(26780).__Gen_Wrap_1736();
    // Index 0 is the only message registered in this file's descriptor.
    return global::Game.Protobuf.Types.C2MZoneStartStageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(26781))
        return IFix.WrappersManagerImpl.GetPatch(26781).__Gen_Wrap_1737(this);
    return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MZoneStartStage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MZoneStartStage(C2MZoneStartStage other) : this() {
    // ZoneId is a plain value copy, so only the unknown field set needs cloning to keep the two
    // messages from sharing state.
    zoneId_ = other.zoneId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  C2MZoneStartStage pb::IDeepCloneable<C2MZoneStartStage>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26782))
        return IFix.WrappersManagerImpl.GetPatch(26782).__Gen_Wrap_3660(this);
    return new C2MZoneStartStage(this); }

  /// <summary>Field number for the "zoneId" field.</summary>
  public const int ZoneIdFieldNumber = 1;
  private ulong zoneId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong ZoneId {
    get { if (IFix.WrappersManagerImpl.IsPatched(26783))
        return IFix.WrappersManagerImpl.GetPatch(26783).__Gen_Wrap_578(this);
    // While patch 26784 is active, the setter hands the value to the wrapper and does not write
    // zoneId_ itself.
    return zoneId_; } set { if (IFix.WrappersManagerImpl.IsPatched(26784))
        IFix.WrappersManagerImpl.GetPatch(26784).__Gen_Wrap_345(this, value);
    else
      zoneId_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26785))
        return IFix.WrappersManagerImpl.GetPatch(26785).__Gen_Wrap_20(this, other);
    // The as cast maps any argument of another type to null, which the typed Equals answers with
    // false.
    return ((global::System.IEquatable<C2MZoneStartStage>)this).Equals(other as C2MZoneStartStage); }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<C2MZoneStartStage>.Equals(C2MZoneStartStage other) { if (IFix.WrappersManagerImpl.IsPatched(26786))
        return IFix.WrappersManagerImpl.GetPatch(26786).__Gen_Wrap_20(this, other);
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ZoneId != other.ZoneId) return false;
    // Once ZoneId matches, two messages can differ only through their unknown fields; two null
    // sets compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26787))
        return IFix.WrappersManagerImpl.GetPatch(26787).__Gen_Wrap_34(this);
    int hash = 1;
    // Starting at 1 and XORing in only a nonzero ZoneId means an empty message with no unknown
    // fields hashes to 1.
    if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26788))
        return IFix.WrappersManagerImpl.GetPatch(26788).__Gen_Wrap_0(this);
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(26789))
        IFix.WrappersManagerImpl.GetPatch(26789).__Gen_Wrap_2(this, output);
    else {
    if (ZoneId != 0UL) {
      // Tag 8 is field 1 with varint wire type, (1 << 3) | 0. A zero value is not written because
      // proto3 treats zero as unset.
      output.WriteRawTag(8);
      output.WriteUInt64(ZoneId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26790))
        return IFix.WrappersManagerImpl.GetPatch(26790).__Gen_Wrap_34(this);
    int size = 0;
    if (ZoneId != 0UL) {
      // Adds one tag byte plus the varint length; for example, ZoneId 5 adds 1 + 1 = 2. This must
      // match the condition used in WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<C2MZoneStartStage>.MergeFrom(C2MZoneStartStage other) { if (IFix.WrappersManagerImpl.IsPatched(26791))
        IFix.WrappersManagerImpl.GetPatch(26791).__Gen_Wrap_2(this, other);
    else {
    if (other == null) {
      return;
    }
    // A zero ZoneId in other is treated as unset and does not overwrite this message's value.
    if (other.ZoneId != 0UL) {
      ZoneId = other.ZoneId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26792))
        IFix.WrappersManagerImpl.GetPatch(26792).__Gen_Wrap_2(this, input);
    else {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If field 1 appears more than
    // once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 8 is stored in _unknownFields instead of being discarded, so
          // WriteTo emits it again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ZoneId = input.ReadUInt64();
          break;
        }
      }
    }
    }
  }

  /// <summary>
  /// ijb, ijc and ijd call object's base Equals, GetHashCode and ToString, bypassing the overrides
  /// above, so ijb compares references only.
  /// </summary>
  public bool ijb(object other) {
    return base.Equals(other);
  }

  public int ijc() {
    return base.GetHashCode();
  }

  public string ijd() {
    return base.ToString();
  }

}

#endregion

}

#endregion Designer generated code
