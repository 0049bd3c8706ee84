/*
 * Defines a wire message that pairs a zone id with a nested C2MSendTroop payload, and a reflection
 * class that builds its descriptor from embedded bytes plus the C2MSendTroop file descriptor.
 * WriteTo and CalculateSize skip a zero ZoneId and a null SendTroop. The tag loop in MergeFrom
 * parses input and keeps unrecognised fields in _unknownFields so WriteTo can emit them again.
 * Nearly every member first asks IFix.WrappersManagerImpl.IsPatched with a fixed id; when that
 * returns true, the call goes to the patch wrapper instead of the member's own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace Game.Protobuf.Types {
public static class C2MZoneSendTroopReflection {

  #region Descriptor
  /// <summary>File descriptor for C2MZoneSendTroop.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // When patch 26764 is active, the wrapper's descriptor is returned; otherwise the one built
    // once by the static constructor below.
    get { if (IFix.WrappersManagerImpl.IsPatched(26764))
        return IFix.WrappersManagerImpl.GetPatch(26764).__Gen_Wrap_1734();
    return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once before the class is first used. FromGeneratedCode takes
  /// C2MSendTroopReflection.Descriptor as a dependency, so reading it here also forces that class's
  /// static setup to run first. The property names in the type info must follow the field order in
  /// the embedded descriptor.
  /// </summary>
  static C2MZoneSendTroopReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZDMk1ab25lU2VuZFRyb29wLnByb3RvGhJDMk1TZW5kVHJvb3AucHJvdG8i",
          "RAoQQzJNWm9uZVNlbmRUcm9vcBIOCgZ6b25lSWQYASABKAQSIAoJc2VuZFRy",
          "b29wGAIgASgLMg0uQzJNU2VuZFRyb29wQhaqAhNHYW1lLlByb3RvYnVmLlR5",
          "cGVzYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Game.Protobuf.Types.C2MSendTroopReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MZoneSendTroop), global::Game.Protobuf.Types.C2MZoneSendTroop.Parser, new[]{ "ZoneId", "SendTroop" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// 发送进军消息
/// </summary>
public sealed class C2MZoneSendTroop : pb::IMessage<C2MZoneSendTroop> {
  /// <summary>
  /// One shared parser whose factory makes a fresh empty message for each parse; Parser hands it
  /// out unless patch 26765 is active.
  /// </summary>
  private static readonly pb::MessageParser<C2MZoneSendTroop> _parser = new pb::MessageParser<C2MZoneSendTroop>(() => new C2MZoneSendTroop());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<C2MZoneSendTroop> Parser { get {
    if (IFix.WrappersManagerImpl.IsPatched(26765))
        return IFix.WrappersManagerImpl.GetPatch(26765).__Gen_Wrap_3657();
    return _parser;
} }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(26766))
        return IFix.WrappersManagerImpl.GetPatch(26766).__Gen_Wrap_1736();
    // Index 0 is the only message type registered in this file's descriptor.
    return global::Game.Protobuf.Types.C2MZoneSendTroopReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(26767))
        return IFix.WrappersManagerImpl.GetPatch(26767).__Gen_Wrap_1737(this);
    return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MZoneSendTroop() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MZoneSendTroop(C2MZoneSendTroop other) : this() {
    zoneId_ = other.zoneId_;
    // The nested message is deep-cloned, so the copy and the source never share one C2MSendTroop
    // instance; a null source stays null.
    sendTroop_ = other.sendTroop_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.sendTroop_) : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  C2MZoneSendTroop pb::IDeepCloneable<C2MZoneSendTroop>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26768))
        return IFix.WrappersManagerImpl.GetPatch(26768).__Gen_Wrap_3658(this);
    return new C2MZoneSendTroop(this); }

  /// <summary>Field number for the "zoneId" field.</summary>
  public const int ZoneIdFieldNumber = 1;
  private ulong zoneId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong ZoneId {
    get { if (IFix.WrappersManagerImpl.IsPatched(26769))
        return IFix.WrappersManagerImpl.GetPatch(26769).__Gen_Wrap_578(this);
    // While patch 3823 is active, the setter passes the value to the wrapper and does not write
    // zoneId_ itself.
    return zoneId_; } set { if (IFix.WrappersManagerImpl.IsPatched(3823))
        IFix.WrappersManagerImpl.GetPatch(3823).__Gen_Wrap_345(this, value);
    else
      zoneId_ = value; }
  }

  /// <summary>Field number for the "sendTroop" field.</summary>
  public const int SendTroopFieldNumber = 2;
  private global::Game.Protobuf.Types.C2MSendTroop sendTroop_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.C2MSendTroop SendTroop {
    get { if (IFix.WrappersManagerImpl.IsPatched(3825))
        return IFix.WrappersManagerImpl.GetPatch(3825).__Gen_Wrap_773(this);
    return sendTroop_; } set { if (IFix.WrappersManagerImpl.IsPatched(3824))
        IFix.WrappersManagerImpl.GetPatch(3824).__Gen_Wrap_2(this, value);
    else
      sendTroop_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26770))
        return IFix.WrappersManagerImpl.GetPatch(26770).__Gen_Wrap_20(this, other);
    // The as cast turns any argument that is not a C2MZoneSendTroop into null, and the typed
    // Equals answers null with false.
    return ((global::System.IEquatable<C2MZoneSendTroop>)this).Equals(other as C2MZoneSendTroop); }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<C2MZoneSendTroop>.Equals(C2MZoneSendTroop other) { if (IFix.WrappersManagerImpl.IsPatched(26771))
        return IFix.WrappersManagerImpl.GetPatch(26771).__Gen_Wrap_20(this, other);
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ZoneId != other.ZoneId) return false;
    // object.Equals counts two null SendTroop values as equal and otherwise defers to
    // C2MSendTroop's own Equals.
    if (!object.Equals(SendTroop, other.SendTroop)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26772))
        return IFix.WrappersManagerImpl.GetPatch(26772).__Gen_Wrap_34(this);
    int hash = 1;
    // The hash starts at 1 and XORs in only set fields. An empty message with no unknown fields
    // therefore hashes to 1, which matches how Equals treats unset fields.
    if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
    if (sendTroop_ != null) hash ^= SendTroop.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26773))
        return IFix.WrappersManagerImpl.GetPatch(26773).__Gen_Wrap_0(this);
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(26774))
        IFix.WrappersManagerImpl.GetPatch(26774).__Gen_Wrap_2(this, output);
    else {
    if (ZoneId != 0UL) {
      // Tag 8 is field 1 with varint wire type, (1 << 3) | 0. A zero ZoneId is skipped because
      // proto3 treats zero as unset.
      output.WriteRawTag(8);
      output.WriteUInt64(ZoneId);
    }
    if (sendTroop_ != null) {
      // Tag 18 is field 2 with length-delimited wire type, (2 << 3) | 2. WriteMessage writes the
      // nested message's size before its bytes.
      output.WriteRawTag(18);
      output.WriteMessage(SendTroop);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26775))
        return IFix.WrappersManagerImpl.GetPatch(26775).__Gen_Wrap_34(this);
    int size = 0;
    if (ZoneId != 0UL) {
      // Adds one byte for the tag plus the varint length. For example, ZoneId 300 takes two varint
      // bytes and adds 3. This must stay in step with the conditions in WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
    }
    if (sendTroop_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SendTroop);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<C2MZoneSendTroop>.MergeFrom(C2MZoneSendTroop other) { if (IFix.WrappersManagerImpl.IsPatched(26776))
        IFix.WrappersManagerImpl.GetPatch(26776).__Gen_Wrap_2(this, other);
    else {
    if (other == null) {
      return;
    }
    // A zero ZoneId in other counts as unset and leaves this message's value alone.
    if (other.ZoneId != 0UL) {
      ZoneId = other.ZoneId;
    }
    if (other.sendTroop_ != null) {
      // The nested message is merged field by field into an existing instance, which is created
      // only when absent, rather than replaced.
      if (sendTroop_ == null) {
        SendTroop = new global::Game.Protobuf.Types.C2MSendTroop();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(SendTroop, other.SendTroop);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26777))
        IFix.WrappersManagerImpl.GetPatch(26777).__Gen_Wrap_2(this, input);
    else {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A repeated field 1 simply
    // overwrites, so the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are kept rather than dropped, and WriteTo writes them back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ZoneId = input.ReadUInt64();
          break;
        }
        case 18: {
          // A second field-2 entry in the same input merges into the existing instance instead of
          // replacing it.
          if (sendTroop_ == null) {
            SendTroop = new global::Game.Protobuf.Types.C2MSendTroop();
          }
          input.ReadMessage(SendTroop);
          break;
        }
      }
    }
    }
  }

  /// <summary>
  /// iiw, iix and iiy call object's base Equals, GetHashCode and ToString, skipping this class's
  /// overrides, so iiw compares references only.
  /// </summary>
  public bool iiw(object other) {
    return base.Equals(other);
  }

  public int iix() {
    return base.GetHashCode();
  }

  public string iiy() {
    return base.ToString();
  }

}

#endregion

}

#endregion Designer generated code
