/*
 * Builds and exposes the protobuf file descriptor that describes GuildBuildingRow, which
 * reflection, JSON formatting and descriptor lookups for that message depend on. The static
 * constructor decodes the embedded descriptor bytes, links them without any dependency files, and
 * registers the GuildBuildingRow type along with its parser and property names. Descriptor then
 * returns that result, unless IFix's patch slot for it is active.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

public static class GuildBuildingRowReflection {

  #region Descriptor
  /// <summary>
  /// Assigned once by the static constructor, which the runtime runs before Descriptor is first
  /// read.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  public static pbr::FileDescriptor Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(11990)) { return IFix.WrappersManagerImpl.GetPatch(11990).__Gen_Wrap_1734(); } return descriptor; }
  }
  static GuildBuildingRowReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZHdWlsZEJ1aWxkaW5nUm93LnByb3RvIrEFChBHdWlsZEJ1aWxkaW5nUm93",
          "EgoKAmlkGAEgASgFEg4KBnN3aXRjaBgCIAEoCBINCgVncm91cBgDIAEoBRIM",
          "CgRuYW1lGAQgASgFEg0KBW1vZGVsGAUgASgJEhIKCm1vZGVsX3NpemUYBiAB",
          "KAISEwoLYXR0YWNrX3NpemUYByABKAISEgoKYXZvaWRfc2l6ZRgIIAEoAhIS",
          "Cgptb2RlbF9pY29uGAkgASgJEgsKA2ltZxgKIAEoCRIPCgdjb250ZW50GAsg",
          "ASgFEhgKEGJ1aWxkX3Blcm1pc3Npb24YDCABKAUSFQoNdGVycmFpbl9jaGVj",
          "axgNIAEoBRIRCglhcmVhX3R5cGUYDiABKAUSEgoKYXJlYV9yYW5nZRgPIAEo",
          "BRITCgtzaG93X3RhcmdldBgQIAEoBRIVCg1hcmVhX2NvbmZsaWN0GBEgASgF",
          "EgwKBGNhc2UYEiABKAUSFAoMY2FzZV9keW5hbWljGBMgAygFEhIKCmJ1aWxk",
          "X3RpbWUYFCABKAMSEAoIcmVzb3VyY2UYFSADKAUSFgoOcmVzb3VyY2VfY291",
          "bnQYFiADKAUSFgoOc29sZGllcnNfbGltaXQYFyABKAUSEwoLdHJvb3BfbGlt",
          "aXQYGCABKAUSDAoEbGlmZRgZIAEoBRIUCgxkYW1hZ2VfdmFsdWUYGiABKAUS",
          "FAoMcmVwYWlyX3ZhbHVlGBsgASgFEhcKD3JlcGFpcl9jb29sZG93bhgcIAEo",
          "BRIXCg9yZXBhaXJfcmVzb3VyY2UYHSADKAUSHQoVcmVwYWlyX3Jlc291cmNl",
          "X2NvdW50GB4gAygFEhMKC3JlcGFpcl9nb2xkGB8gASgFEhIKCmd1aWxkX3Bh",
          "Z2UYICABKAUSDQoFY291bnQYISABKAUSEAoIbXVnX3Nob3QYIiABKAlCGaoC",
          "FkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
    // Property names are matched to the descriptor's fields by position, so this list must follow
    // the field order of the encoded schema. The trailing nulls register no oneofs, nested enums
    // or nested messages, and the outer info holds this single message type.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GuildBuildingRow), global::GameEngine.Data.Client.GuildBuildingRow.Parser, new[]{ "Id", "Switch", "Group", "Name", "Model", "ModelSize", "AttackSize", "AvoidSize", "ModelIcon", "Img", "Content", "BuildPermission", "TerrainCheck", "AreaType", "AreaRange", "ShowTarget", "AreaConflict", "Case", "CaseDynamic", "BuildTime", "Resource", "ResourceCount", "SoldiersLimit", "TroopLimit", "Life", "DamageValue", "RepairValue", "RepairCooldown", "RepairResource", "RepairResourceCount", "RepairGold", "GuildPage", "Count", "MugShot" }, null, null, null, null)
        }));
  }
  #endregion
}

}
#endregion Designer generated code
