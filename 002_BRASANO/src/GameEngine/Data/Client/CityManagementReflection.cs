/*
 * Holds the Protocol Buffers file descriptor for CityManagementData. The static constructor
 * decodes the embedded descriptor bytes once, on first use of the class, and binds the message
 * type, its Parser and its nine property names, so reflection over the message can resolve fields
 * through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

public static class CityManagementReflection {

  #region Descriptor
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  static CityManagementReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChRDaXR5TWFuYWdlbWVudC5wcm90byK2AQoSQ2l0eU1hbmFnZW1lbnREYXRh",
          "EgoKAmlkGAEgASgNEgwKBHR5cGUYAiABKAUSFgoOdHlwZV9zdHJpbmdfaWQY",
          "AyABKAUSGQoRY29udGVudF9zdHJpbmdfaWQYBCABKAUSDAoEaWNvbhgFIAEo",
          "CRIMCgRjYXNlGAYgASgFEg0KBWdyb3VwGAcgASgFEhcKD2dyb3VwX3N0cmlu",
          "Z19pZBgIIAEoBRIPCgdpdGVtX2lkGAkgAygFQhmqAhZHYW1lRW5naW5lLkRh",
          "dGEuQ2xpZW50YgZwcm90bzM="));
    // No dependencies are passed, and the name array must keep matching the public property names
    // of CityManagementData, or reflection access to those fields breaks.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CityManagementData), global::GameEngine.Data.Client.CityManagementData.Parser, new[]{ "Id", "Type", "TypeStringId", "ContentStringId", "Icon", "Case", "Group", "GroupStringId", "ItemId" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
