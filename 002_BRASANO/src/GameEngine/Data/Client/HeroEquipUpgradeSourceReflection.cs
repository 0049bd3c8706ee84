/*
 * Builds, once per process in a static constructor, the protobuf file descriptor for
 * HeroEquipUpgradeSource from an embedded serialized descriptor. It declares no dependency files
 * and maps the single message type to the CLR properties Id, Rank, Lv, ItemId, ItemCount and
 * LootId, with the type's Parser used for reading. Descriptor returns that cached instance unless
 * the patch manager supplies a replacement.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace GameEngine.Data.Client {
  public static class HeroEquipUpgradeSourceReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    static HeroEquipUpgradeSourceReflection() {
      // The Base64 text is the serialized descriptor; it is decoded and built here before any
      // access to Descriptor can return.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              "ChxIZXJvRXF1aXBVcGdyYWRlU291cmNlLnByb3RvInQKFkhlcm9FcXVpcFVw" +
              "Z3JhZGVTb3VyY2USCgoCaWQYASABKAUSDAoEcmFuaxgCIAEoDRIKCgJsdhgD" +
              "IAEoDRIPCgdpdGVtX2lkGAQgASgNEhIKCml0ZW1fY291bnQYBSABKA0SDwoH" +
              "bG9vdF9pZBgGIAEoDUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJv" +
              "dG8z"),
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.HeroEquipUpgradeSource), global::GameEngine.Data.Client.HeroEquipUpgradeSource.Parser, new[]{ "Id", "Rank", "Lv", "ItemId", "ItemCount", "LootId" }, null, null, null, null)
          }));
    }

    public static pbr::FileDescriptor Descriptor {
      get {
        // A patched id 12443 returns the patch wrapper's descriptor instead of the cached one.
        if (IFix.WrappersManagerImpl.IsPatched(12443)) {
          return IFix.WrappersManagerImpl.GetPatch(12443).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    #endregion

  }

  #endregion
}

#endregion Designer generated code
