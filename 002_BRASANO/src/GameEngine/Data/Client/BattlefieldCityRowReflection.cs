/*
 * Builds the protobuf file descriptor for the BattlefieldCityRow message once, when the class is
 * first used, and exposes it through a static property. The static constructor decodes the
 * embedded Base64 text into descriptor bytes. It then links the BattlefieldCityRow CLR type, its
 * parser and its property names to the message those bytes describe.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BattlefieldCityRow.proto</summary>
  public static class BattlefieldCityRowReflection {
    #region Descriptor
    /// <summary>File descriptor for BattlefieldCityRow.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before any access, so this getter never sees the field
      // unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BattlefieldCityRowReflection() {
      // A malformed Base64 string makes FromBase64String throw, which fails the type initializer;
      // every later use of the class then throws TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhCYXR0bGVmaWVsZENpdHlSb3cucHJvdG8igwQKEkJhdHRsZWZpZWxkQ2l0",
            "eVJvdxIKCgJpZBgBIAEoBRIMCgRuYW1lGAIgASgFEg8KB2V4cGxhaW4YAyAB",
            "KAUSDAoEdHlwZRgEIAEoBRIUCgxjYXN0bGVfbW9kZWwYBSABKAkSGQoRcHJv",
            "dGVjdGlvbl9lZmZlY3QYBiABKAkSEAoIbWFwX2ljb24YByABKAkSEAoIcnVs",
            "ZV9waWMYCCABKAkSFQoNYXJyb3d0b3dlcl9ocBgJIAEoBRIWCg5hcnJvd3Rv",
            "d2VyX2F0axgKIAEoBRIOCgZhcm1pZXMYCyABKAUSFAoMZ2Fycmlzb25fbWF4",
            "GAwgASgFEhEKCXRyb29wX21heBgNIAEoBRITCgtmaXJzdF9wb2ludBgOIAEo",
            "BRIWCg5jb250aW51ZV9wb2ludBgPIAEoBRIbChNmaXJzdF9wcm90ZWN0X3Rp",
            "bWVzGBAgASgFEhUKDWZ1bmN0aW9uX2ljb24YESABKAUSFAoMZnJhY3Rpb25f",
            "dGlwGBIgASgFEhMKC3Njb3JlX2JvbnVzGBMgASgFEg8KB2J1ZmZfaWQYFCAB",
            "KAUSGwoTY2Fubm90c2llZ2VfcmFua2luZxgVIAMoBRISCgpwb3NpdGlvbl94",
            "GBYgASgFEhIKCnBvc2l0aW9uX3kYFyABKAUSFQoNc2V0dGluZ19ncm91cBgY",
            "IAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array declares no dependencies on other proto files. Property names are matched
      // by position to the message's fields, so their order must follow field order. The nulls
      // register no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BattlefieldCityRow), global::GameEngine.Data.Client.BattlefieldCityRow.Parser, new[]{ "Id", "Name", "Explain", "Type", "CastleModel", "ProtectionEffect", "MapIcon", "RulePic", "ArrowtowerHp", "ArrowtowerAtk", "Armies", "GarrisonMax", "TroopMax", "FirstPoint", "ContinuePoint", "FirstProtectTimes", "FunctionIcon", "FractionTip", "ScoreBonus", "BuffId", "CannotsiegeRanking", "PositionX", "PositionY", "SettingGroup" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
