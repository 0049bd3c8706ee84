/*
 * Builds the protobuf file descriptor for the M2CBattleSkillDamage message and exposes it through
 * Descriptor. It links that descriptor to the M2CBattleSkillDamage class and its Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CBattleSkillDamage.proto</summary>
  public static class M2CBattleSkillDamageReflection {

    #region Descriptor
    /// <summary>File descriptor for M2CBattleSkillDamage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before Descriptor is first read, so the descriptor field
    /// is set by the time it is read.
    /// </summary>
    static M2CBattleSkillDamageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpNMkNCYXR0bGVTa2lsbERhbWFnZS5wcm90byJ8ChRNMkNCYXR0bGVTa2ls",
            "bERhbWFnZRITCgtmcm9tX3NlcmlhbBgBIAEoBBIRCgl0b19zZXJpYWwYAiAB",
            "KAQSEAoIc2tpbGxfaWQYAyABKA0SFAoMZGFtYWdlX3ZhbHVlGAQgASgFEgkK",
            "AXgYBSABKAISCQoBeRgGIAEoAkIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IG",
            "cHJvdG8z"));
      // The empty array means the file imports no other descriptors. The names FromSerial through
      // Y are given in the same order as the message's fields, so reflection can map each field to
      // its C# property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CBattleSkillDamage), global::Game.Protobuf.Types.M2CBattleSkillDamage.Parser, new[]{ "FromSerial", "ToSerial", "SkillId", "DamageValue", "X", "Y" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
