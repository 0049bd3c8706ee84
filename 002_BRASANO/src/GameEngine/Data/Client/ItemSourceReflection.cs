/*
 * Builds the protobuf file descriptor for the ItemSource message once, when the class is first
 * used. The static constructor joins the Base64 chunks, decodes them into the serialized
 * descriptor bytes and hands them to FileDescriptor.FromGeneratedCode with no dependency files. It
 * registers the ItemSource type, its Parser and its eighteen property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace GameEngine.Data.Client {

  public static class ItemSourceReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the value assigned in the static constructor, which the runtime runs before this
    /// getter is first reached, so callers never see it unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ItemSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBJdGVtU291cmNlLnByb3RvIu8CCgpJdGVtU291cmNlEgoKAmlkGAEgASgF",
            "EhYKDml0ZW1fc3RyaW5nX2lkGAIgASgDEgsKA3BpYxgDIAEoCRIMCgRyYW5r",
            "GAQgASgFEg4KBnBpY19iZxgFIAEoBRIRCglpdGVtX3R5cGUYBiABKAUSDAoE",
            "dGV4dBgHIAEoAxIRCglpdGVtX3NvcnQYCCABKAUSFQoNZnVuY3Rpb25fZmxh",
            "ZxgJIAEoBRIMCgRzYWxlGAogASgFEhgKEGl0ZW1fY291bnRfbGltaXQYCyAB",
            "KAUSFAoMaXRlbV91c2VfbWF4GAwgASgFEhYKDml0ZW1fZHluYW1pY18xGA0g",
            "ASgFEhYKDml0ZW1fZHluYW1pY18yGA4gASgFEhYKDml0ZW1fZHluYW1pY18z",
            "GA8gASgFEhcKD2l0ZW1fdXNlX3N0cmluZxgQIAEoAxIQCghiYWdfcGFnZRgR",
            "IAEoBRIWCg5vcmlnaW5hbF9wcmljZRgSIAEoBUIZqgIWR2FtZUVuZ2luZS5E",
            "YXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array means the descriptor depends on no other proto files; the property names
      // must follow the message's fields in declaration order, Id first and OriginalPrice last.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.ItemSource), global::GameEngine.Data.Client.ItemSource.Parser, new[]{ "Id", "ItemStringId", "Pic", "Rank", "PicBg", "ItemType", "Text", "ItemSort", "FunctionFlag", "Sale", "ItemCountLimit", "ItemUseMax", "ItemDynamic1", "ItemDynamic2", "ItemDynamic3", "ItemUseString", "BagPage", "OriginalPrice" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
