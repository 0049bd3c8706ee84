/*
 * Builds the file descriptor once from embedded bytes and registers NpcMapChestDropGroupSource
 * with its parser and four property names. The Descriptor getter returns it unless patch slot
 * 13191 is active.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from NPCMapChestDropGroupSource.proto</summary>
  public static class NPCMapChestDropGroupSourceReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor sets the field before this getter first reads it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
            get
            {
                if (IFix.WrappersManagerImpl.IsPatched(13191))
                {
                    return IFix.WrappersManagerImpl.GetPatch(13191).__Gen_Wrap_1734();
                }
                return descriptor;
            }
        }
    private static pbr::FileDescriptor descriptor;

    static NPCMapChestDropGroupSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBOUENNYXBDaGVzdERyb3BHcm91cFNvdXJjZS5wcm90byJcChpOcGNNYXBD",
            "aGVzdERyb3BHcm91cFNvdXJjZRIKCgJpZBgBIAEoDRIQCghncm91cF9pZBgC",
            "IAEoDRIQCghjaGVzdF9pZBgDIAEoDRIOCgZ3ZWlnaHQYBCABKAVCGaoCFkdh",
            "bWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // There are no imported files, and the names must follow field order: Id, GroupId, ChestId
      // and Weight.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.NpcMapChestDropGroupSource), global::GameEngine.Data.Client.NpcMapChestDropGroupSource.Parser, new[]{ "Id", "GroupId", "ChestId", "Weight" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
