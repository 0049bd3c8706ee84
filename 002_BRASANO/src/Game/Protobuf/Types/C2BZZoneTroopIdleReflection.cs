/*
 * Builds the file descriptor whose first message type C2BZZoneTroopIdle.Descriptor returns, from
 * serialized descriptor bytes embedded as base64.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2BZZoneTroopIdle.proto</summary>
  public static class C2BZZoneTroopIdleReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property first runs the static constructor, so descriptor is already built when
    /// the getter returns it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25498)) { return descriptor; }
      return IFix.WrappersManagerImpl.GetPatch(25498).__Gen_Wrap_1734(); }
    }
    static C2BZZoneTroopIdleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDMkJaWm9uZVRyb29wSWRsZS5wcm90bxoSQzJNVHJvb3BJZGxlLnByb3Rv",
            "IkUKEUMyQlpab25lVHJvb3BJZGxlEg4KBnpvbmVJZBgBIAEoBBIgCgl0cm9v",
            "cElkbGUYAiABKAsyDS5DMk1Ucm9vcElkbGVCFqoCE0dhbWUuUHJvdG9idWYu",
            "VHlwZXNiBnByb3RvMw=="));
      // The C2MTroopIdle file descriptor is passed as a dependency, and reading it runs that
      // class's static constructor first; the names ZoneId and TroopIdle follow the field order so
      // reflection maps fields 1 and 2 to the right properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.C2MTroopIdleReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2BZZoneTroopIdle), global::Game.Protobuf.Types.C2BZZoneTroopIdle.Parser, new[]{ "ZoneId", "TroopIdle" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
