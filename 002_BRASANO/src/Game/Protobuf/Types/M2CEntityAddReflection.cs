/*
 * Builds and caches the protobuf file descriptor for the M2CEntityAdd message and the
 * EntityAddReason enum. The static constructor decodes embedded descriptor bytes and links them to
 * the descriptors of twelve entity data files. Reading those dependencies forces their reflection
 * classes to initialize first. The finished descriptor ties the message to its C# class, parser
 * and fourteen property names, and the Descriptor property exposes it for reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CEntityAdd.proto</summary>
  public static class M2CEntityAddReflection {
    #region Descriptor

    /// <summary>File descriptor for M2CEntityAdd.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter can return, so callers never see the
      // field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
	
    /// <summary>
    /// The CLR runs this once per process, before first use. If decoding or descriptor building
    /// throws, the type fails with a TypeInitializationException and stays unusable.
    /// </summary>
    static M2CEntityAddReflection() {
      // The pieces are joined back into one base64 string before decoding. Changing any piece
      // corrupts the serialized descriptor, and decoding or parsing then fails at startup.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJNMkNFbnRpdHlBZGQucHJvdG8aF1Ryb29wRGF0YVRvQ2xpZW50LnByb3Rv",
            "GhhDYXN0bGVEYXRhVG9DbGllbnQucHJvdG8aGlJlc291cmNlRGF0YVRvQ2xp",
            "ZW50LnByb3RvGhVOcGNEYXRhVG9DbGllbnQucHJvdG8aFkNpdHlEYXRhVG9D",
            "bGllbnQucHJvdG8aF1JhbGx5RGF0YVRvQ2xpZW50LnByb3RvGhpGb3J0cmVz",
            "c0RhdGFUb0NsaWVudC5wcm90bxoXU2NvdXREYXRhVG9DbGllbnQucHJvdG8a",
            "GUNvbGxlY3REYXRhVG9DbGllbnQucHJvdG8aFkNhdmVEYXRhVG9DbGllbnQu",
            "cHJvdG8aGEJ1bmtlckRhdGFUb0NsaWVudC5wcm90bxofR3VpbGRCdWlsZGlu",
            "Z0RhdGFUb0NsaWVudC5wcm90byKBBAoMTTJDRW50aXR5QWRkEiAKBnJlYXNv",
            "bhgBIAEoDjIQLkVudGl0eUFkZFJlYXNvbhIhCgV0cm9vcBgCIAEoCzISLlRy",
            "b29wRGF0YVRvQ2xpZW50EiMKBmNhc3RsZRgDIAEoCzITLkNhc3RsZURhdGFU",
            "b0NsaWVudBInCghyZXNvdXJjZRgEIAEoCzIVLlJlc291cmNlRGF0YVRvQ2xp",
            "ZW50Eh0KA25wYxgFIAEoCzIQLk5wY0RhdGFUb0NsaWVudBIfCgRjaXR5GAYg",
            "ASgLMhEuQ2l0eURhdGFUb0NsaWVudBIhCgVyYWxseRgHIAEoCzISLlJhbGx5",
            "RGF0YVRvQ2xpZW50EicKCGZvcnRyZXNzGAggASgLMhUuRm9ydHJlc3NEYXRh",
            "VG9DbGllbnQSIQoFc2NvdXQYCSABKAsyEi5TY291dERhdGFUb0NsaWVudBIl",
            "Cgdjb2xsZWN0GAogASgLMhQuQ29sbGVjdERhdGFUb0NsaWVudBIfCgRjYXZl",
            "GAsgASgLMhEuQ2F2ZURhdGFUb0NsaWVudBIjCgZidW5rZXIYDCABKAsyEy5C",
            "dW5rZXJEYXRhVG9DbGllbnQSDgoGYXJlYUlkGA0gASgNEjIKDmd1aWxkX2J1",
            "aWxkaW5nGA4gASgLMhouR3VpbGRCdWlsZGluZ0RhdGFUb0NsaWVudCo1Cg9F",
            "bnRpdHlBZGRSZWFzb24SCAoEQm9ybhAAEgoKBkFwcGVhchABEgwKCFRlbGVw",
            "b3J0EAJCFqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // The outer type info registers EntityAddReason as a top-level enum. The inner one binds
      // M2CEntityAdd to its Parser and property names. Its four nulls mean the message declares no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CastleDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.ResourceDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.NpcDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CityDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.RallyDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.FortressDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.ScoutDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CollectDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CaveDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.BunkerDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.GuildBuildingDataToClientReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Game.Protobuf.Types.EntityAddReason), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CEntityAdd), global::Game.Protobuf.Types.M2CEntityAdd.Parser, new[]{ "Reason", "Troop", "Castle", "Resource", "Npc", "City", "Rally", "Fortress", "Scout", "Collect", "Cave", "Bunker", "AreaId", "GuildBuilding" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
