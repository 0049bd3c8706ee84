/*
 * Builds and exposes the protobuf file descriptor that describes three message types,
 * SyncGuildData, SyncCityScoreSended and SyncBattlefieldCityProtectTime. The static constructor
 * decodes the embedded base64 descriptor bytes and links them with the Timestamp well-known type's
 * descriptor, which the file depends on. It also attaches each message's CLR type, parser and
 * property names, so reflection over those messages resolves to the C# classes.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from EntitySyncData.proto</summary>
  public static class EntitySyncDataReflection {

    #region Descriptor
    /// <summary>File descriptor for EntitySyncData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Patched access is routed through the IFix wrapper manager; otherwise the field is
      // returned. The static constructor runs before first access, so it is already set.
      get { if (IFix.WrappersManagerImpl.IsPatched(26953)) {
        return IFix.WrappersManagerImpl.GetPatch(26953).__Gen_Wrap_1734();
      }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EntitySyncDataReflection() {
      // The string pieces are joined before decoding, so splitting them at other points gives the
      // same bytes. Changing any character changes the descriptor and can make it fail to build.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRFbnRpdHlTeW5jRGF0YS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVz",
            "dGFtcC5wcm90byLKAgoNU3luY0d1aWxkRGF0YRIOCgZzZXJpYWwYASABKAQS",
            "NQoRb2NjdXB5X3N0YXJ0X3RpbWUYAiABKAsyGi5nb29nbGUucHJvdG9idWYu",
            "VGltZXN0YW1wEjcKDW9jY3VweV9zZWNvbmQYAyADKAsyIC5TeW5jR3VpbGRE",
            "YXRhLk9jY3VweVNlY29uZEVudHJ5Eg8KB2d1aWxkSWQYCiABKA0SEQoJZ3Vp",
            "bGROYW1lGAsgASgJEg8KB2NvdW50cnkYDCABKA0SFQoNZ3VpbGRGbGFnVHlw",
            "ZRgNIAEoDRIWCg5ndWlsZEZsYWdDb2xvchgOIAEoDRIgChhndWlsZEZsYWdC",
            "YWNrZ3JvdW5kQ29sb3IYDyABKA0aMwoRT2NjdXB5U2Vjb25kRW50cnkSCwoD",
            "a2V5GAEgASgFEg0KBXZhbHVlGAIgASgFOgI4ASI7ChNTeW5jQ2l0eVNjb3Jl",
            "U2VuZGVkEg4KBnNlcmlhbBgBIAEoBBIUCgxzY29yZV9zZW5kZWQYAiABKAgi",
            "ZgoeU3luY0JhdHRsZWZpZWxkQ2l0eVByb3RlY3RUaW1lEg4KBnNlcmlhbBgB",
            "IAEoBBI0ChBwcm90ZWN0X2VuZF90aW1lGAIgASgLMhouZ29vZ2xlLnByb3Rv",
            "YnVmLlRpbWVzdGFtcEIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The dependency array must list every file the descriptor imports. The property-name arrays
      // must follow each message's field order in the descriptor, since reflection pairs fields
      // and properties by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.SyncGuildData), global::Game.Protobuf.Types.SyncGuildData.Parser, new[]{ "Serial", "OccupyStartTime", "OccupySecond", "GuildId", "GuildName", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.SyncCityScoreSended), global::Game.Protobuf.Types.SyncCityScoreSended.Parser, new[]{ "Serial", "ScoreSended" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime), global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime.Parser, new[]{ "Serial", "ProtectEndTime" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
