/*
 * Builds the file descriptor for the C2BZZoneTroopMove message from embedded base64 descriptor
 * bytes when the class is first used, and exposes it through Descriptor unless patch id 25513 is
 * registered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2BZZoneTroopMove.proto</summary>
  public static class C2BZZoneTroopMoveReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25513)) { return descriptor; }
      return IFix.WrappersManagerImpl.GetPatch(25513).__Gen_Wrap_1734(); }
    }
    static C2BZZoneTroopMoveReflection() {
      // Concatenation and decoding happen once, in the static constructor, so the cost falls on
      // first access only.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDMkJaWm9uZVRyb29wTW92ZS5wcm90bxoSQzJNVHJvb3BNb3ZlLnByb3Rv",
            "IkUKEUMyQlpab25lVHJvb3BNb3ZlEg4KBnpvbmVJZBgBIAEoBBIgCgl0cm9v",
            "cE1vdmUYAiABKAsyDS5DMk1Ucm9vcE1vdmVCFqoCE0dhbWUuUHJvdG9idWYu",
            "VHlwZXNiBnByb3RvMw=="));
      // Links the C2MTroopMove file descriptor as a dependency and registers C2BZZoneTroopMove
      // with its parser and the property names ZoneId and TroopMove, in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.C2MTroopMoveReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2BZZoneTroopMove), global::Game.Protobuf.Types.C2BZZoneTroopMove.Parser, new[]{ "ZoneId", "TroopMove" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
