/*
 * Holds the reflection descriptor for M2CEnterStage.proto, which registers two message types:
 * M2CEnterStage and LocationMarkerPos. The static constructor decodes the embedded descriptor
 * bytes and links each type to its parser and property names. Descriptor returns the stored value
 * unless IFix reports id 28116 as patched.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CEnterStage.proto</summary>
  public static class M2CEnterStageReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for M2CEnterStage.proto</summary>
    public static pbr::FileDescriptor Descriptor{
      get {
          if (IFix.WrappersManagerImpl.IsPatched(28116)) {
              return IFix.WrappersManagerImpl.GetPatch(28116).__Gen_Wrap_1734();
          }
          return descriptor; }
    }

    /// <summary>
    /// Runs once, before the class is first used, so Descriptor always returns the built value when
    /// unpatched.
    /// </summary>
    static M2CEnterStageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNMkNFbnRlclN0YWdlLnByb3RvIooBCg1NMkNFbnRlclN0YWdlEg8KB3N0",
            "YWdlSWQYASABKA0SDgoGem9uZUlkGAIgASgEEhIKCnN0YWdlTWFwSWQYAyAB",
            "KAkSLgoSbG9jYXRpb25NYXJrZXJMaXN0GAQgAygLMhIuTG9jYXRpb25NYXJr",
            "ZXJQb3MSFAoMaXNFeHRyYVRpbWVzGAUgABrasaNoIkEKEUxvY2F0aW9uTWFya2Vy",
            "UG9zEhAKCGxvY2F0aW9uGAEgASgNEgwKBHBvc1gYAiABKAISDAoEcG9zWRgD",
            "IAEoAkIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The dependency array is empty, so this file relies on no other descriptor. The order of
      // the two type entries fixes their MessageTypes indices, 0 and 1.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CEnterStage), global::Game.Protobuf.Types.M2CEnterStage.Parser, new[]{ "StageId", "ZoneId", "StageMapId", "LocationMarkerList", "IsExtraTimes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.LocationMarkerPos), global::Game.Protobuf.Types.LocationMarkerPos.Parser, new[]{ "Location", "PosX", "PosY" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
