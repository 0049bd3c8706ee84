/*
 * Holds the file descriptor for the ScoutSoldier message, built once in the static constructor
 * from embedded serialized bytes. Descriptor first calls IFix.WrappersManagerImpl.IsPatched(13659)
 * and returns the patch object's result when that is true.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from ScoutSoldier.proto</summary>
  public static class ScoutSoldierReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13659)) {
          return IFix.WrappersManagerImpl.GetPatch(13659).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor with no dependencies and registers ScoutSoldier with its parser and
    /// the property names Id, HeroLv, MoveSpeed, ResourceId and ResourceCount. The names pair with
    /// the declared fields by position, so their order must match.
    /// </summary>
    static ScoutSoldierReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJTY291dFNvbGRpZXIucHJvdG8ibAoMU2NvdXRTb2xkaWVyEgoKAmlkGAEg",
            "ASgFEg8KB2hlcm9fbHYYAiABKAUSEgoKbW92ZV9zcGVlZBgDIAEoAhITCgty",
            "ZXNvdXJjZV9pZBgEIAEoBRIWCg5yZXNvdXJjZV9jb3VudBgFIAEoBUIZqgIW",
            "R2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.ScoutSoldier), global::GameEngine.Data.Client.ScoutSoldier.Parser, new[]{ "Id", "HeroLv", "MoveSpeed", "ResourceId", "ResourceCount" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
