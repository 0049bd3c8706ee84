/*
 * Builds the protobuf file descriptor that carries the schema for DropProbSource and exposes it
 * through Descriptor. The static constructor decodes embedded Base64 bytes into that descriptor
 * and registers the DropProbSource class, its parser and its property names against it. The getter
 * returns the patched value instead when patch 11544 is active.
 */
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace GameEngine.Data.Client {
  public static class DropProbSourceReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11544)) { return IFix.WrappersManagerImpl.GetPatch(11544).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and read only by Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first access to any static member of this class, so descriptor is filled
    /// before the getter reads it.
    /// </summary>
    static DropProbSourceReflection() {
      // The Base64 text holds the serialized schema and has to agree with the DropProbSource
      // class; altering it independently of that class breaks the mapping below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChREcm9wUHJvYlNvdXJjZS5wcm90byL9BQoORHJvcFByb2JTb3VyY2USCgoC",
            "aWQYASABKAUSEgoKaXRlbTFfdHlwZRgLIAEoBRINCgVpdGVtMRgMIAEoBRIT",
            "CgtpdGVtMV9jb3VudBgNIAMoBRISCgppdGVtMl90eXBlGBUgASgFEg0KBWl0",
            "ZW0yGBYgASgFEhMKC2l0ZW0yX2NvdW50GBcgAygFEhIKCml0ZW0zX3R5cGUY",
            "HyABKAUSDQoFaXRlbTMYICABKAUSEwoLaXRlbTNfY291bnQYISADKAUSEgoK",
            "bG9vdDFfdHlwZRgzIAEoBRINCgVsb290MRg0IAEoBRITCgtsb290MV9jb3Vu",
            "dBg1IAMoBRISCgpsb290Ml90eXBlGD0gASgFEg0KBWxvb3QyGD4gASgFEhMK",
            "C2xvb3QyX2NvdW50GD8gAygFEhIKCmxvb3QzX3R5cGUYRyABKAUSDQoFbG9v",
            "dDMYSCABKAUSEwoLbG9vdDNfY291bnQYSSADKAUSEgoKbG9vdDRfdHlwZRhR",
            "IAEoBRINCgVsb290NBhSIAEoBRITCgtsb290NF9jb3VudBhTIAMoBRISCgps",
            "b290NV90eXBlGFsgASgFEg0KBWxvb3Q1GFwgASgFEhMKC2xvb3Q1X2NvdW50",
            "GF0gAygFEhIKCmxvb3Q2X3R5cGUYZSABKAUSDQoFbG9vdDYYZiABKAUSEwoL",
            "bG9vdDZfY291bnQYZyADKAUSEgoKbG9vdDdfdHlwZRhvIAEoBRINCgVsb290",
            "NxhwIAEoBRITCgtsb290N19jb3VudBhxIAMoBRISCgpsb290OF90eXBlGHkg",
            "ASgFEg0KBWxvb3Q4GHogASgFEhMKC2xvb3Q4X2NvdW50GHsgAygFEhMKCmxv",
            "b3Q5X3R5cGUYgwEgASgFEg4KBWxvb3Q5GIQBIAEoBRIUCgtsb290OV9jb3Vu",
            "dBiFASADKAUSFAoLbG9vdDEwX3R5cGUYjQEgASgFEg8KBmxvb3QxMBiOASAB",
            "KAUSFQoMbG9vdDEwX2NvdW50GI8BIAMoBUIZqgIWR2FtZUVuZ2luZS5EYXRh",
            "LkNsaWVudGIGcHJvdG8z"));
      // Builds the descriptor with an empty dependency array and maps one message to
      // DropProbSource and its Parser. The property-name list is matched to the schema's fields in
      // order, so each field added to the message needs a matching name here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.DropProbSource), global::GameEngine.Data.Client.DropProbSource.Parser, new[]{ "Id", "Item1Type", "Item1", "Item1Count", "Item2Type", "Item2", "Item2Count", "Item3Type", "Item3", "Item3Count", "Loot1Type", "Loot1", "Loot1Count", "Loot2Type", "Loot2", "Loot2Count", "Loot3Type", "Loot3", "Loot3Count", "Loot4Type", "Loot4", "Loot4Count", "Loot5Type", "Loot5", "Loot5Count", "Loot6Type", "Loot6", "Loot6Count", "Loot7Type", "Loot7", "Loot7Count", "Loot8Type", "Loot8", "Loot8Count", "Loot9Type", "Loot9", "Loot9Count", "Loot10Type", "Loot10", "Loot10Count" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
