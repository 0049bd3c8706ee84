/*
 * Builds the file descriptor for HeroEquipSetBonusSource.proto once, when the type is first used,
 * from embedded serialized bytes. It also binds the HeroEquipSetBonusSource class and its Parser
 * to that descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from HeroEquipSetBonusSource.proto</summary>
  public static class HeroEquipSetBonusSourceReflection {

    #region Descriptor
    /// <summary>File descriptor for HeroEquipSetBonusSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, so it is ready before Descriptor can be read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static HeroEquipSetBonusSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1IZXJvRXF1aXBTZXRCb251c1NvdXJjZS5wcm90byKCAQoXSGVyb0VxdWlw",
            "U2V0Qm9udXNTb3VyY2USCgoCaWQYASABKAUSCwoDam9iGAIgASgFEhAKCGJv",
            "bnVzX2x2GAMgASgFEhAKCGVxdWlwX2x2GAQgASgFEhEKCWJhc2VfYXR0chgF",
            "IAMoBRIXCg9iYXNlX2F0dHJfdmFsdWUYBiADKAJCGaoCFkdhbWVFbmdpbmUu",
            "RGF0YS5DbGllbnRiBnByb3RvMw=="));
      // An empty dependency array means the file imports nothing. The property names are given in
      // field order, and the nulls mean the message has no oneofs, nested enums or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.HeroEquipSetBonusSource), global::GameEngine.Data.Client.HeroEquipSetBonusSource.Parser, new[]{ "Id", "Job", "BonusLv", "EquipLv", "BaseAttr", "BaseAttrValue" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
