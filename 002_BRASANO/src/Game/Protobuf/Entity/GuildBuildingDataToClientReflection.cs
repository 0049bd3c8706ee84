/*
 * Builds the protobuf file descriptor for the guild-building message types once, in the static
 * constructor, and exposes it through the Descriptor property. The constructor joins base64 text
 * chunks, decodes them to bytes, and passes them to FileDescriptor.FromGeneratedCode. Along with
 * the bytes go the descriptors of three dependency files and the CLR type mapping for
 * GuildBuildingDataToClient and GuildBuildingStateUpdate. The getter first checks
 * IFix.WrappersManagerImpl for entry 24247 before returning the stored field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Descriptor for GuildBuildingDataToClient.proto</summary>
  public static partial class GuildBuildingDataToClientReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime completes before any static
    /// member of this class is used, so the unpatched getter path never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get {
        // When entry 24247 reports patched, the getter returns whatever the patch wrapper yields
        // and the stored descriptor is skipped entirely.
        if (IFix.WrappersManagerImpl.IsPatched(24247)) {
          return IFix.WrappersManagerImpl.GetPatch(24247).__Gen_Wrap_1734();
        }
        return descriptor; }
    }
    static GuildBuildingDataToClientReflection() {
      // Runs once per application domain; a malformed base64 string would throw FormatException
      // here, which callers would see as TypeInitializationException on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9HdWlsZEJ1aWxkaW5nRGF0YVRvQ2xpZW50LnByb3RvGg9NYXBDb21tb24u",
            "cHJvdG8aFFRyb29wQXR0cmlidXRlLnByb3RvGh9nb29nbGUvcHJvdG9idWYv",
            "dGltZXN0YW1wLnByb3RvIu8DChlHdWlsZEJ1aWxkaW5nRGF0YVRvQ2xpZW50",
            "Eg4KBnNlcmlhbBgBIAEoBBIPCgd0YWJsZUlkGAIgASgNEg8KB2d1aWxkSWQY",
            "BCABKA0SEQoJZ3VpbGROYW1lGAUgASgJEh4KCHBvc2l0aW9uGAYgASgLMgwu",
            "TWFwUG9zaXRpb24SHQoHc29sZGllchgHIAEoCzIMLlNvbGRpZXJEYXRhEhgK",
            "BWhlcm9zGAggAygLMgkuSGVyb0RhdGESMQoOYnVpbGRpbmdfc3RhdGUYCSAB",
            "KAsyGS5HdWlsZEJ1aWxkaW5nU3RhdGVVcGRhdGUSJQoLdGFyZ2V0U3RhdGUY",
            "FSABKAsyEC5UYXJnZXRTdGF0ZURhdGESJAoJYnVmZlN0YXRlGBYgASgLMhEu",
            "QWxsQnVmZlN0YXRlRGF0YRIlCgtob2xkZXJTdGF0ZRgXIAEoCzIQLkhvbGRl",
            "clN0YXRlRGF0YRIPCgdjb3VudHJ5GBogASgNEhUKDWd1aWxkRmxhZ1R5cGUY",
            "GyABKA0SFgoOZ3VpbGRGbGFnQ29sb3IYHCABKA0SIAoYZ3VpbGRGbGFnQmFj",
            "a2dyb3VuZENvbG9yGB0gASgNEisKEXVuZGVyX2F0dGFja19kYXRhGB8gASgL",
            "MhAuVW5kZXJBdHRhY2tEYXRhIrECChhHdWlsZEJ1aWxkaW5nU3RhdGVVcGRh",
            "dGUSDgoGc2VyaWFsGAEgASgEEjMKBXN0YXRlGAIgASgOMiQuR3VpbGRCdWls",
            "ZGluZ1N0YXRlVXBkYXRlLkJ1aWxkU3RhdGUSEwoLc3RhdGVfc3BlZWQYAyAB",
            "KAUSFwoPc3RhdGVfbm93X3ZhbHVlGAQgASgDEjQKEHN0YXRlX3N0YXJ0X3Rp",
            "bWUYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjMKD2Nhbl9y",
            "ZXBhaXJfdGltZRgGIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAi",
            "NwoKQnVpbGRTdGF0ZRIICgRJZGxlEAASCQoFQnVpbGQQARIICgRCdXJuEAIS",
            "CgoGUmVwYWlyEANCF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZwcm90bzM="));
      // Reading the three dependency Descriptor properties runs their own initialization first.
      // Each property-name array pairs with its message's fields, and only
      // GuildBuildingStateUpdate registers a nested enum, BuildState.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.GuildBuildingDataToClient), global::Game.Protobuf.Entity.GuildBuildingDataToClient.Parser, new[]{ "Serial", "TableId", "GuildId", "GuildName", "Position", "Soldier", "Heros", "BuildingState", "TargetState", "BuffState", "HolderState", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "UnderAttackData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.GuildBuildingStateUpdate), global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Parser, new[]{ "Serial", "State", "StateSpeed", "StateNowValue", "StateStartTime", "CanRepairTime" }, null, new[]{ typeof(global::Game.Protobuf.Entity.GuildBuildingStateUpdate.Types.BuildState) }, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
