/*
 * Builds the protobuf FileDescriptor for StoreItemSource.proto once, in the static constructor,
 * and hands it out through Descriptor. The constructor decodes a Base64 string into descriptor
 * bytes. It then passes them to FileDescriptor.FromGeneratedCode with an empty dependency list,
 * the StoreItemSource type, its Parser and fourteen property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from StoreItemSource.proto</summary>
  public static partial class StoreItemSourceReflection {
    public static pbr::FileDescriptor Descriptor {
      get {
        // If IFix reports a patch registered under this id, the patch wrapper supplies the
        // descriptor and the stored field is never read.
        if (IFix.WrappersManagerImpl.IsPatched(14047)) {
          return IFix.WrappersManagerImpl.GetPatch(14047).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static StoreItemSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTdG9yZUl0ZW1Tb3VyY2UucHJvdG8ijAIKD1N0b3JlSXRlbVNvdXJjZRIK",
            "CgJpZBgBIAEoDRIOCgZpdGVtSWQYAiABKA0SEQoJaXRlbUNvdW50GAMgASgN",
            "EhIKCnNlbGxJZExpc3QYBCADKA0SFQoNc2VsbFZhbHVlTGlzdBgFIAMoDRIT",
            "CgttYXhCdXlUaW1lcxgGIAEoDRIOCgZvblNhbGUYByABKA0SGQoRb3JpZ2lu",
            "YWxWYWx1ZUxpc3QYCCADKA0SEAoIdmlwTGV2ZWwYCSABKA0SDQoFZ3JvdXAY",
            "CiABKA0SDgoGbGluZV8xGAsgASgFEg4KBmxpbmVfMhgMIAEoBRIOCgZsaW5l",
            "XzMYDSABKAUSDgoGbGluZV80GA4gASgFQhmqAhZHYW1lRW5naW5lLkRhdGEu",
            "Q2xpZW50YgZwcm90bzM="));
      // The property names must follow the message's field order, because reflection pairs the nth
      // name with the nth field, from Id first to Line4 last.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.StoreItemSource), global::GameEngine.Data.Client.StoreItemSource.Parser, new[]{ "Id", "ItemId", "ItemCount", "SellIdList", "SellValueList", "MaxBuyTimes", "OnSale", "OriginalValueList", "VipLevel", "Group", "Line1", "Line2", "Line3", "Line4" }, null, null, null, null)
          }));
    }

  }
}

#endregion Designer generated code
