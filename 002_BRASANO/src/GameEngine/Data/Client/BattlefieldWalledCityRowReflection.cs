/*
 * Builds the protobuf file descriptor for BattlefieldWalledCityRow in a static constructor and
 * exposes it through Descriptor, tying the descriptor's message to that class and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace GameEngine.Data.Client {

public static class BattlefieldWalledCityRowReflection {
	#region Descriptor
  /// <summary>
  /// Only the static constructor sets this field. The runtime runs that constructor before the
  /// first read of Descriptor, so the getter sees the finished value.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static BattlefieldWalledCityRowReflection() {
    // The bytes decoded here are the serialized descriptor. They must agree with the field numbers
    // and types that BattlefieldWalledCityRow reads and writes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "Ch5CYXR0bGVmaWVsZFdhbGxlZENpdHlSb3cucHJvdG8i4QMKGEJhdHRsZWZp",
            "ZWxkV2FsbGVkQ2l0eVJvdxIKCgJpZBgBIAEoBRIMCgRuYW1lGAIgASgFEg8K",
            "B2V4cGxhaW4YAyABKAUSDAoEY2FtcBgEIAEoBRIUCgxjYXN0bGVfbW9kZWwY",
            "BSABKAkSGQoRcHJvdGVjdGlvbl9lZmZlY3QYBiABKAkSEAoIbWFwX2ljb24Y",
            "ByABKAkSEAoIcnVsZV9waWMYCCABKAkSFQoNYXJyb3d0b3dlcl9ocBgJIAEo",
            "BRIWCg5hcnJvd3Rvd2VyX2F0axgKIAEoBRIOCgZhcm1pZXMYCyABKAUSFAoM",
            "Z2Fycmlzb25fbWF4GAwgASgFEhEKCXRyb29wX21heBgNIAEoBRIUCgxzdWNj",
            "ZXNfcG9pbnQYDiABKAUSFAoMZmFpbGVkX3BvaW50GA8gASgFEhoKEmZpcnN0",
            "X3Byb3RlY3RfYnVmZhgQIAEoBRIVCg1mdW5jdGlvbl9pY29uGBEgASgFEhQK",
            "DGZyYWN0aW9uX3RpcBgSIAEoBRIbChNjYW5ub3RzaWVnZV9yYW5raW5nGBMg",
            "AygFEhIKCnBvc2l0aW9uX3gYFCABKAUSEgoKcG9zaXRpb25feRgVIAEoBRIV",
            "Cg1zZXR0aW5nX2dyb3VwGBYgASgFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xp",
            "ZW50YgZwcm90bzM="));
    // The 22 property names must follow the descriptor's field order, because reflection pairs
    // each field with the name at the same position. The three nulls mean no oneofs, nested enums
    // or nested message types, and the empty array means no dependency files.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BattlefieldWalledCityRow), global::GameEngine.Data.Client.BattlefieldWalledCityRow.Parser, new[]{ "Id", "Name", "Explain", "Camp", "CastleModel", "ProtectionEffect", "MapIcon", "RulePic", "ArrowtowerHp", "ArrowtowerAtk", "Armies", "GarrisonMax", "TroopMax", "SuccesPoint", "FailedPoint", "FirstProtectBuff", "FunctionIcon", "FractionTip", "CannotsiegeRanking", "PositionX", "PositionY", "SettingGroup" }, null, null, null)
        }));
  }
	#endregion
}

}

#endregion Designer generated code
