/*
 * Builds the file descriptor for EntityStateData once, in the static constructor, from an embedded
 * serialized descriptor, and ties it to the EntityStateData class and its parser; the Descriptor
 * getter returns that cached value unless a patch for its id takes over.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from EntityStateData.proto</summary>
  ////<summary> 实体状态 </summary>
  public static class EntityStateDataReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26919)) { return IFix.WrappersManagerImpl.GetPatch(26919).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// The static constructor assigns this once, before any access to the class's members.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EntityStateDataReflection() {
      // The text parts are joined and decoded from Base64 into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVFbnRpdHlTdGF0ZURhdGEucHJvdG8ilwIKD0VudGl0eVN0YXRlRGF0YRIR",
            "CglTdGF0ZVR5cGUYASABKAUSFgoOU3RhcnRQb3NpdGlvblgYAiABKAISFgoO",
            "U3RhcnRQb3NpdGlvbloYAyABKAISFAoMRW5kUG9zaXRpb25YGAQgASgCEhQK",
            "DEVuZFBvc2l0aW9uWhgFIAEoAhIVCg1TdGFydFRpbWVUaWNrGAYgASgDEhMK",
            "C0VuZFRpbWVUaWNrGAcgASgDEhoKElRhcmdldEVudGl0eVNlcmlhbBgIIAEo",
            "DRISCgpMaW5lUG9pbnRzGAkgAygCEg4KBlBhdGhJZBgKIAEoDRISCgpQYXRo",
            "Tm9ybWFsGAsgASgCEhUKDWhvbGRlcl9zZXJpYWwYDCABKA1CFqoCE0dhbWUu",
            "UHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // The empty array means no imported files; the single type entry lists EntityStateData's
      // twelve property names in the same order as the message's fields, and the nulls mean no
      // oneofs, enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.EntityStateData), global::Game.Protobuf.Types.EntityStateData.Parser, new[]{ "StateType", "StartPositionX", "StartPositionZ", "EndPositionX", "EndPositionZ", "StartTimeTick", "EndTimeTick", "TargetEntitySerial", "LinePoints", "PathId", "PathNormal", "HolderSerial" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
