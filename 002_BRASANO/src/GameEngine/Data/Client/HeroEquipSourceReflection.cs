/*
 * Builds, once per process, the reflection descriptor for the HeroEquipSource message. Protobuf
 * reflection and JSON tooling use it to look up that message's fields by name and number, and the
 * Descriptor property exposes it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from HeroEquipSource.proto</summary>
  public static class HeroEquipSourceReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before Descriptor is first read. The embedded text decodes to a serialized file
    /// descriptor, which is combined with no imported files.
    /// </summary>
    static HeroEquipSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVIZXJvRXF1aXBTb3VyY2UucHJvdG8i/wEKD0hlcm9FcXVpcFNvdXJjZRIK",
            "CgJpZBgBIAEoBRISCgplcXVpcF9wYXJ0GAMgASgFEgsKA2pvYhgEIAEoBRIO",
            "CgZsdl9tYXgYCSABKAUSEQoJYmFzZV9hdHRyGAogAygFEhcKD2Jhc2VfYXR0",
            "cl92YWx1ZRgLIAMoAhIPCgdsdl9hdHRyGA4gAygFEhUKDWx2X2F0dHJfdmFs",
            "dWUYDyADKAISEwoLbHZfYXR0cl9pbmMYECADKAISCwoDZGlzGBcgASgFEhAK",
            "CGRpc19pdGVtGBggASgFEhYKDmRpc19pdGVtX3ZhbHVlGBkgASgFEg8KB2xv",
            "b3RfaWQYGiABKAVCGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3Rv",
            "Mw=="));
      // Links the single message type to the HeroEquipSource class and its parser. The thirteen
      // property names are matched to the descriptor's fields by position, so their order matters.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.HeroEquipSource), global::GameEngine.Data.Client.HeroEquipSource.Parser, new[]{ "Id", "EquipPart", "Job", "LvMax", "BaseAttr", "BaseAttrValue", "LvAttr", "LvAttrValue", "LvAttrInc", "Dis", "DisItem", "DisItemValue", "LootId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
