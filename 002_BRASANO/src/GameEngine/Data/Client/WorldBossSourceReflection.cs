/*
 * Builds the protobuf file descriptor for the WorldBossSource message once per process and exposes
 * it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from WorldBossSource.proto</summary>
  public static partial class WorldBossSourceReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first access to Descriptor, so the descriptor is never read before it has
    /// been built.
    /// </summary>
    static WorldBossSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVXb3JsZEJvc3NTb3VyY2UucHJvdG8ilAEKD1dvcmxkQm9zc1NvdXJjZRIK",
            "CgJpZBgBIAEoDRIQCgh3ZWVrX2RheRgCIAMoBRISCgpzdGFydF90aW1lGAMg",
            "AygFEhIKCmV4aXN0X3RpbWUYBCADKAUSFAoMc3Bhd25fcmVnaW9uGAUgAygF",
            "EhQKDHNwYXduX3dlaWdodBgGIAMoBRIPCgdhcm15X2lkGAcgASgFQhmqAhZH",
            "YW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The file declares no dependencies, and it binds the WorldBossSource type to its Parser and
      // to seven property names, whose order must match the field order in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.WorldBossSource), global::GameEngine.Data.Client.WorldBossSource.Parser, new[]{ "Id", "WeekDay", "StartTime", "ExistTime", "SpawnRegion", "SpawnWeight", "ArmyId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
