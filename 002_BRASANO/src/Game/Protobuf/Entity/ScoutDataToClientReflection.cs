/*
 * Builds and exposes the protobuf file descriptor for the ScoutDataToClient message. The static
 * constructor decodes a Base64 block into serialized descriptor bytes. It passes them to
 * FileDescriptor.FromGeneratedCode with MapCommonReflection.Descriptor as the one dependency, plus
 * a type table for the single message. Descriptor then returns the cached result unless IsPatched
 * reports its id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from ScoutDataToClient.proto</summary>
  public static class ScoutDataToClientReflection {
    #region Descriptor
    /// <summary>File descriptor for ScoutDataToClient.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24749)) { return IFix.WrappersManagerImpl.GetPatch(24749).__Gen_Wrap_1734(); }
        return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, so MapCommonReflection's descriptor must be
    /// buildable at that point.
    /// </summary>
    static ScoutDataToClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdTY291dERhdGFUb0NsaWVudC5wcm90bxoPTWFwQ29tbW9uLnByb3RvIqsD",
            "ChFTY291dERhdGFUb0NsaWVudBIOCgZzZXJpYWwYASABKAQSEAoIcGxheWVy",
            "SWQYAiABKA0SEgoKcGxheWVyTmFtZRgDIAEoCRIPCgdndWlsZElkGAQgASgN",
            "EhEKCWd1aWxkTmFtZRgFIAEoCRIeCghwb3NpdGlvbhgGIAEoCzIMLk1hcFBv",
            "c2l0aW9uEg4KBmV1bGVyWRgHIAEoAhIPCgdoZXJvX2lkGAggASgNEiUKC21v",
            "dmluZ1N0YXRlGBYgASgLMhAuTW92aW5nU3RhdGVEYXRhEiUKC3RhcmdldFN0",
            "YXRlGBcgASgLMhAuVGFyZ2V0U3RhdGVEYXRhEiQKCWJ1ZmZTdGF0ZRgYIAEo",
            "CzIRLkFsbEJ1ZmZTdGF0ZURhdGESDwoHY291bnRyeRgZIAEoDRIVCg1ndWls",
            "ZEZsYWdUeXBlGBogASgNEhYKDmd1aWxkRmxhZ0NvbG9yGBsgASgNEiAKGGd1",
            "aWxkRmxhZ0JhY2tncm91bmRDb2xvchgcIAEoDRIlCgtoZWxkZXJTdGF0ZRgd",
            "IAEoCzIQLkhlbGRlclN0YXRlRGF0YUIXqgIUR2FtZS5Qcm90b2J1Zi5FbnRp",
            "dHliBnByb3RvMw=="));
      // The property names are matched to the message's fields by position, so the sixteen names
      // must keep the same order as the fields in the encoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { MapCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ScoutDataToClient), global::Game.Protobuf.Entity.ScoutDataToClient.Parser, new[]{ "Serial", "PlayerId", "PlayerName", "GuildId", "GuildName", "Position", "EulerY", "HeroId", "MovingState", "TargetState", "BuffState", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "HelderState" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
