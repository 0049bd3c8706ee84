/*
 * Builds, in a static constructor, the file descriptor that registers the GamePassMission message
 * type with its parser and eleven property names. Descriptor returns it unless that getter's patch
 * wrapper is active.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GamePassMission.proto</summary>
  public static class GamePassMissionReflection {
    #region Descriptor
    /// <summary>File descriptor for GamePassMission.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // A patched getter returns the wrapper's descriptor instead of the static field.
      get { if (IFix.WrappersManagerImpl.IsPatched(11864)) { return (Google.Protobuf.Reflection.FileDescriptor)IFix.WrappersManagerImpl.GetPatch(11864).__Gen_Wrap_1734(); }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GamePassMissionReflection() {
      // The embedded serialized descriptor is decoded once, before the class is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVHYW1lUGFzc01pc3Npb24ucHJvdG8i7AEKD0dhbWVQYXNzTWlzc2lvbhIK",
            "CgJpZBgBIAEoDRIVCg1taXNzaW9uX2dyb3VwGAIgASgFEhQKDG1pc3Npb25f",
            "bmFtZRgDIAEoBRIUCgxtaXNzaW9uX2ljb24YBCABKAkSDwoHbWlzc2lvbhgF",
            "IAEoDRIVCg1taXNzaW9uX2xhYmVsGAYgASgFEhQKDG1pc3Npb25fd2VlaxgH",
            "IAEoBRIYChBtaXNzaW9uX3NlcXVlbmNlGAggASgFEgsKA2V4cBgJIAEoBRIR",
            "CglyZXdhcmRfaWQYCiABKAUSEgoKcmV3YXJkX251bRgLIAEoBUIZqgIWR2Ft",
            "ZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The property names must match GamePassMission's properties in field order, from Id through
      // RewardNum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GamePassMission), global::GameEngine.Data.Client.GamePassMission.Parser, new[]{ "Id", "MissionGroup", "MissionName", "MissionIcon", "Mission", "MissionLabel", "MissionWeek", "MissionSequence", "Exp", "RewardId", "RewardNum" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
