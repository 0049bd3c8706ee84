/*
 * Builds and caches the protobuf file descriptor for MapChestSource, linking its serialized schema
 * to the CLR type, its parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

public static class MapChestSourceReflection
{
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor
    {
        get
        {
            // The patched descriptor is returned only when a replacement is registered; otherwise
            // the getter returns the cached one, which the static constructor sets before any
            // access.
            if (IFix.WrappersManagerImpl.IsPatched(12987))
            {
                return IFix.WrappersManagerImpl.GetPatch(12987).__Gen_Wrap_1734();
            }

            return descriptor;
        }
    }

    static MapChestSourceReflection()
    {
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
              "ChRNYXBDaGVzdFNvdXJjZS5wcm90byKcAQoOTWFwQ2hlc3RTb3VyY2USCgoC",
              "aWQYASABKA0SDAoEbmFtZRgCIAEoBRIOCgZwcmVmYWIYAyABKAkSEAoIaHVk",
              "X2ljb24YBCABKAkSEwoLZGVzY3JpcHRpb24YBSABKAUSEgoKZXhpc3RfdGlt",
              "ZRgGIAEoBRIUCgxjb2xsZWN0X3RpbWUYByABKAUSDwoHbWFpbF9pZBgIIAEo",
              "DUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
        // No dependency files are passed. The property names are matched in order to the message's
        // declared fields, so this list must follow that order.
        descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(MapChestSource), MapChestSource.Parser, new[]{ "Id", "Name", "Prefab", "HudIcon", "Description", "ExistTime", "CollectTime", "MailId" }, null, null, null, null)
          }));
    }
}

}

#endregion Designer generated code
