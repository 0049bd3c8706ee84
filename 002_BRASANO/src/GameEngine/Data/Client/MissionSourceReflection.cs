/*
 * Builds and holds the protobuf file descriptor for the MissionSource message. The static
 * constructor decodes the embedded Base64 descriptor bytes once and registers them with the
 * MissionSource type, its parser and nineteen property names. Descriptor hands out that cached
 * result unless a runtime patch is active.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from MissionSource.proto</summary>
  public static partial class MissionSourceReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        // When a patch is registered under this id, the patched wrapper supplies the result and
        // the cached field is bypassed entirely.
        if (IFix.WrappersManagerImpl.IsPatched(13072)) {
          return IFix.WrappersManagerImpl.GetPatch(13072).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before any member is used,
    /// so the getter's fallback never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MissionSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNaXNzaW9uU291cmNlLnByb3RvIooDCg1NaXNzaW9uU291cmNlEgoKAmlk",
            "GAEgASgFEgwKBGhpZGUYAiABKAgSEwoLdWlfY2F0ZWdvcnkYBCABKAUSEAoI",
            "Z3JvdXBpbmcYBSABKAUSFgoOcHJlX21pc3Npb25faWQYBiABKAUSDAoEaWNv",
            "bhgHIAEoBRIUCgxtaXNzaW9uX25hbWUYCCABKAMSFgoObWlzc2lvbl9kZXRh",
            "aWwYCSABKAMSFAoMbWlzc2lvbl9jYXNlGAogASgFEhYKDmNhc2VfcGFyYW1l",
            "dGVyGAsgAygFEhIKCmdvYWxfdmFsdWUYDCABKAMSFgoObWlzc2lvbl9yZXdh",
            "cmQYDSABKAUSEgoKZ3VpZGVfdHlwZRgOIAEoBRIXCg9ndWlkZV9wYXJhbWV0",
            "ZXIYDyADKAUSFAoMbWlzc2lvbl90eXBlGBAgASgFEhIKCnNob3dfY291bnQY",
            "ESABKAgSEQoJaXRlbV90eXBlGBIgAygFEgwKBGl0ZW0YEyADKA0SEgoKaXRl",
            "bV9jb3VudBgUIAMoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJv",
            "dG8z"));
      // The empty array means no imported files. Property names are matched to the message's
      // fields by position, so their order must follow the descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.MissionSource), global::GameEngine.Data.Client.MissionSource.Parser, new[]{ "Id", "Hide", "UiCategory", "Grouping", "PreMissionId", "Icon", "MissionName", "MissionDetail", "MissionCase", "CaseParameter", "GoalValue", "MissionReward", "GuideType", "GuideParameter", "MissionType", "ShowCount", "ItemType", "Item", "ItemCount" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
