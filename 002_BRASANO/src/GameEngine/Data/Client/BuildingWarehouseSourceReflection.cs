/*
 * Holds the file descriptor for the BuildingWarehouseSource message. It is decoded once, in the
 * static constructor, from embedded bytes and bound to that message's Parser and its five property
 * names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BuildingWarehouseSource.proto</summary>
  public static class BuildingWarehouseSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for BuildingWarehouseSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access to Descriptor. The names Id, SaveGrain, SaveWood, SaveStone and
    /// SaveIron must stay in field order, because reflection binds descriptor fields to CLR
    /// properties by position.
    /// </summary>
    static BuildingWarehouseSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1CdWlsZGluZ1dhcmVob3VzZVNvdXJjZS5wcm90byJzChdCdWlsZGluZ1dh",
            "cmVob3VzZVNvdXJjZRIKCgJpZBgBIAEoBRISCgpzYXZlX2dyYWluGAIgASgD",
            "EhEKCXNhdmVfd29vZBgDIAEoAxISCgpzYXZlX3N0b25lGAQgASgDEhEKCXNh",
            "dmVfaXJvbhgFIAEoA0IZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJv",
            "dG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BuildingWarehouseSource), global::GameEngine.Data.Client.BuildingWarehouseSource.Parser, new[]{ "Id", "SaveGrain", "SaveWood", "SaveStone", "SaveIron" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
