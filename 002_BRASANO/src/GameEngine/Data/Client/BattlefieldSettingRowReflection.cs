/*
 * Builds the protobuf file descriptor once, in a static constructor, and exposes it through
 * Descriptor. BattlefieldSettingRow.Descriptor takes its message type from this descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace GameEngine.Data.Client {

public static class BattlefieldSettingRowReflection {
	#region Descriptor
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static BattlefieldSettingRowReflection() {
    // The Base64 text decodes to the serialized descriptor bytes. These must describe the same
    // field numbers and types that BattlefieldSettingRow reads and writes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChtCYXR0bGVmaWVsZFNldHRpbmdSb3cucHJvdG8imgEKFUJhdHRsZWZp",
            "ZWxkU2V0dGluZ1JvdxIKCgJpZBgBIAEoBRIZChFiYXR0bGVmaWVsZF9zY2Vu",
            "ZRgCIAEoCRIWCg5tYWluY2l0eV9ncm91cBgDIAEoBRIUCgxjYXN0bGVfZ3Jv",
            "dXAYBCABKAUSGAoQd2FsbGVkY2l0eV9ncm91cBgFIAEoBRISCgphcm15X2dy",
            "b3VwGAYgASgFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
    // The descriptor has no dependency files. Its single message is bound to its CLR type, parser
    // and property names, listed in field order, with null for oneofs, nested enums and nested
    // types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BattlefieldSettingRow), global::GameEngine.Data.Client.BattlefieldSettingRow.Parser, new[]{ "Id", "BattlefieldScene", "MaincityGroup", "CastleGroup", "WalledcityGroup", "ArmyGroup" }, null, null, null)
        }));
  }
	#endregion
}

}

#endregion Designer generated code
