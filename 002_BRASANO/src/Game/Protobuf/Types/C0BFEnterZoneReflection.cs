/*
 * Builds the file descriptor for C0BFEnterZone.proto once, covering three messages: C2BFEnterZone,
 * BFGuildData and BF2CEnterZone. The static constructor decodes an embedded serialized descriptor
 * and links it to five descriptors from Game.Protobuf.Entity, which must be available first. Each
 * message is registered with its parser and property names so that reflection and JSON formatting
 * can map fields to properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
/// <summary>Holder for reflection information generated from C0BFEnterZone.proto</summary>
public static class C0BFEnterZoneReflection {

  #region Descriptor
  /// <summary>File descriptor for C0BFEnterZone.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set only by the static constructor, then returned unchanged by Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first read. Reading each dependency's Descriptor here forces
  /// those descriptors to be built before this one.
  /// </summary>
  static C0BFEnterZoneReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNDMEJGRW50ZXJab25lLnByb3RvGhdUcm9vcERhdGFUb0NsaWVudC5wcm90",
          "bxoVTnBjRGF0YVRvQ2xpZW50LnByb3RvGiFCYXR0bGVmaWVsZENpdHlEYXRh",
          "VG9DbGllbnQucHJvdG8aF1JhbGx5RGF0YVRvQ2xpZW50LnByb3RvGhRIUURh",
          "dGFUb0NsaWVudC5wcm90byIfCg1DMkJGRW50ZXJab25lEg4KBnpvbmVJZBgB",
          "IAEoBCKwAQoLQkZHdWlsZERhdGESFQoNem9uZV9ndWlsZF9pZBgBIAEoBRIU",
          "CgxtYXBfZ3VpbGRfaWQYAiABKA0SEgoKZ3VpbGRfbmFtZRgDIAEoCRIPCgdj",
          "b3VudHJ5GAQgASgNEhUKDWd1aWxkRmxhZ1R5cGUYBSABKA0SFgoOZ3VpbGRG",
          "bGFnQ29sb3IYBiABKA0SIAoYZ3VpbGRGbGFnQmFja2dyb3VuZENvbG9yGAcg",
          "ASgNIpUCCg1CRjJDRW50ZXJab25lEg4KBnpvbmVJZBgBIAEoBBIiCgZ0cm9v",
          "cHMYAiADKAsyEi5Ucm9vcERhdGFUb0NsaWVudBIeCgRucGNzGAMgAygLMhAu",
          "TnBjRGF0YVRvQ2xpZW50EhwKA2hxcxgEIAMoCzIPLkhRRGF0YVRvQ2xpZW50",
          "EisKBWNpdHlzGAUgAygLMhwuQmF0dGxlZmllbGRDaXR5RGF0YVRvQ2xpZW50",
          "EiIKBnJhbGx5cxgGIAMoCzISLlJhbGx5RGF0YVRvQ2xpZW50EhIKCmlzX3J1",
          "bm5pbmcYCiABKAgSHAoGZ3VpbGRzGAsgAygLMgwuQkZHdWlsZERhdGESDwoH",
          "bXlfc2lkZRgMIAEoBUIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
    // The three type-info entries are matched by position to the messages in the descriptor, so
    // C2BFEnterZone, BFGuildData and BF2CEnterZone must stay in this order. Each name list binds
    // fields to properties in field order; for example, BF2CEnterZone lists nine names, from
    // ZoneId to MySide.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.NpcDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.BattlefieldCityDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.RallyDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.HQDataToClientReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2BFEnterZone), global::Game.Protobuf.Types.C2BFEnterZone.Parser, new[]{ "ZoneId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BFGuildData), global::Game.Protobuf.Types.BFGuildData.Parser, new[]{ "ZoneGuildId", "MapGuildId", "GuildName", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BF2CEnterZone), global::Game.Protobuf.Types.BF2CEnterZone.Parser, new[]{ "ZoneId", "Troops", "Npcs", "Hqs", "Citys", "Rallys", "IsRunning", "Guilds", "MySide" }, null, null, null, null)
        }));
  }
#endregion
}
}
#pragma warning restore 1591, 0612, 3021
#endregion
