/*
 * Holds the file descriptor for the ItemmallSource protobuf message, built once from embedded
 * bytes in a static constructor and exposed through Descriptor. The descriptor declares no
 * dependencies and binds one message type to the ItemmallSource class and its Parser, naming
 * sixteen properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from ItemmallSource.proto</summary>
  public static class ItemmallSourceReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before the first read through
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ItemmallSourceReflection() {
      // Runs once, on first use of the class. If decoding or building failed here, the type
      // initializer would throw and the class would stay unusable for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRJdGVtbWFsbFNvdXJjZS5wcm90byLnAgoOSXRlbW1hbGxTb3VyY2USCgoC",
            "aWQYASABKAUSEgoKcHJpY2VfbmFtZRgCIAEoCRIQCghzZXF1ZW5jZRgDIAEo",
            "BRITCgtpbnN0cnVjdGlvbhgEIAEoBRINCgVwcmljZRgFIAEoBRIRCglpdGVt",
            "X25hbWUYBiABKAkSFAoMaXRlbV91aV9uYW1lGAcgASgJEhEKCWJhc2VfY2Fz",
            "aBgIIAEoBRIRCglpdGVtX3R5cGUYCSABKAUSGgoSZmlyc3Rfc2FsZV9wcmVz",
            "ZW50GAogASgFEg8KB3ZlcnNpb24YCyABKAUSEwoLcGxhdGZvcm1faWQYDCAB",
            "KAUSGwoTZXh0cmFfZ2lmdF9pdGVtX2lkcxgNIAMoBRIeChZleHRyYV9naWZ0",
            "X2l0ZW1fY291bnRzGA4gAygFEhUKDWV4dHJhX2l0ZW1faWQYDyABKAkSGgoS",
            "cHJpY2VfZGlzcGxheV9uYW1lGBAgASgJQhmqAhZHYW1lRW5naW5lLkRhdGEu",
            "Q2xpZW50YgZwcm90bzM="));
      // The property names are matched to the descriptor's fields by position, so they follow the
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.ItemmallSource), global::GameEngine.Data.Client.ItemmallSource.Parser, new[]{ "Id", "PriceName", "Sequence", "Instruction", "Price", "ItemName", "ItemUiName", "BaseCash", "ItemType", "FirstSalePresent", "Version", "PlatformId", "ExtraGiftItemIds", "ExtraGiftItemCounts", "ExtraItemId", "PriceDisplayName" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
