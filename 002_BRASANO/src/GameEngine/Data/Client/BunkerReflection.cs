/*
 * BunkerReflection builds the protobuf file descriptor for the BunkerRow message once, in its
 * static constructor, and exposes it through Descriptor. The descriptor bytes come from an
 * embedded Base64 string. The type info links BunkerRow to its parser and to the list of its
 * property names.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Bunker.proto</summary>
  public static class BunkerReflection {
    #region Descriptor
    /// <summary>File descriptor for Bunker.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BunkerReflection() {
      // A malformed string here would make the static constructor throw, so every later access to
      // this class would fail with TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxCdW5rZXIucHJvdG8ihAIKCUJ1bmtlclJvdxIKCgJpZBgBIAEoBRIMCgRu",
            "YW1lGAIgASgFEhIKCnBvc2l0aW9uX3gYAyABKAUSEgoKcG9zaXRpb25feRgE",
            "IAEoBRIQCghyZWFsbV9pZBgFIAEoBRIPCgdidWZmX2lkGAYgASgFEg0KBW1v",
            "ZGVsGAcgASgJEhAKCG1hcF9pY29uGAggASgJEhAKCHRvd2VyX2hwGAkgASgF",
            "EhEKCXRvd2VyX2F0axgKIAEoBRISCgp0b3dlcl90ZXh0GAsgASgFEg8KB2Fy",
            "bXlfaWQYDCABKAUSFAoMZ2Fycmlzb25fbWF4GA0gASgFEhEKCXRyb29wX21h",
            "eBgOIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array means no other descriptor is imported. The property names must follow the
      // order of the message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BunkerRow), global::GameEngine.Data.Client.BunkerRow.Parser, new[]{ "Id", "Name", "PositionX", "PositionY", "RealmId", "BuffId", "Model", "MapIcon", "TowerHp", "TowerAtk", "TowerText", "ArmyId", "GarrisonMax", "TroopMax" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
