/*
 * Builds the protobuf file descriptor for TriggerPackage.proto once, in the static constructor,
 * and exposes it through Descriptor. The descriptor comes from an embedded serialized description
 * and is bound to the TriggerPackageSource class, so reflection-based tools such as JsonFormatter
 * can map its fields to properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

/// <summary>Holder for reflection information generated from TriggerPackage.proto</summary>
public static class TriggerPackageReflection {
  #region Descriptor
  /// <summary>File descriptor for TriggerPackage.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static TriggerPackageReflection() {
    // The Base64 text decodes to the serialized file description, which has to stay in step with
    // the fields of TriggerPackageSource.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChRUcmlnZ2VyUGFja2FnZS5wcm90byK5AQoUVHJpZ2dlclBhY2thZ2VTb3Vy",
            "Y2USCgoCaWQYASABKA0SDgoGZW5hYmxlGAIgABrasaNoEgwKBElDT04YAyABKAkS",
            "DQoFdGl0bGUYBCABKAUSEwoLZGVzY3JpcHRpb24YBSABKAUSCwoDcG5nGAYg",
            "ASgJEg4KBklBUF9pZBgHIAEoBRIUCgxleGlzdF9zZWNvbmQYCCABKAUSDgoG",
            "cmV3YXJkGAkgAygFEhAKCHF1YW50aXR5GAogAygFQhmqAhZHYW1lRW5naW5l",
            "LkRhdGEuQ2xpZW50YgZwcm90bzM="));
    // The empty array means the file imports no other descriptors. The name list must follow the
    // message's field order, from Id to Quantity, because each name is matched to a field by
    // position.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.TriggerPackageSource), global::GameEngine.Data.Client.TriggerPackageSource.Parser, new[]{ "Id", "Enable", "ICON", "Title", "Description", "Png", "IAPId", "ExistSecond", "Reward", "Quantity" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
