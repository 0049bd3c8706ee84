/*
 * Builds, once, the reflection descriptor for the CityDataToClient protobuf schema from an
 * embedded serialized descriptor and exposes it through Descriptor. The static constructor decodes
 * the Base64 text to bytes. It then links them against the MapCommon and TroopAttribute
 * descriptors they depend on and binds the single message type to the CityDataToClient class and
 * its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
  /// <summary>Holder for reflection information generated from Entity/CityDataToClient.proto</summary>
  public static class CityDataToClientReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, which the runtime runs before Descriptor is first read,
    /// so the getter returns it already built.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CityDataToClientReflection() {
      // The string pieces are joined and Base64-decoded into the serialized descriptor; a
      // malformed piece would make FromBase64String throw, and the type would fail to initialise.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDaXR5RGF0YVRvQ2xpZW50LnByb3RvGg9NYXBDb21tb24ucHJvdG8aFFRy",
            "b29wQXR0cmlidXRlLnByb3RvIsQEChBDaXR5RGF0YVRvQ2xpZW50Eg4KBnNl",
            "cmlhbBgBIAEoBBIOCgZjaXR5SWQYAiABKA0SDwoHZ3VpbGRJZBgEIAEoDRIR",
            "CglndWlsZE5hbWUYBSABKAkSHgoIcG9zaXRpb24YBiABKAsyDC5NYXBQb3Np",
            "dGlvbhINCgVsZXZlbBgHIAEoDRIdCgdzb2xkaWVyGAggASgLMgwuU29sZGll",
            "ckRhdGESGAoFaGVyb3MYCSADKAsyCS5IZXJvRGF0YRIdCgRhdHRyGAogASgL",
            "Mg8uVHJvb3BBdHRyaWJ1dGUSJQoLdGFyZ2V0U3RhdGUYFSABKAsyEC5UYXJn",
            "ZXRTdGF0ZURhdGESJAoJYnVmZlN0YXRlGBYgASgLMhEuQWxsQnVmZlN0YXRl",
            "RGF0YRIlCgtob2xkZXJTdGF0ZRgXIAEoCzIQLkhvbGRlclN0YXRlRGF0YRIh",
            "Cgt0b3dlcmhwRGF0YRgYIAEoCzIMLlRvd2VySHBEYXRhEiUKDXNpZWdlVGlt",
            "ZURhdGEYGSABKAsyDi5TaWVnZVRpbWVEYXRhEg8KB2NvdW50cnkYGiABKA0S",
            "FQoNZ3VpbGRGbGFnVHlwZRgbIAEoDRIWCg5ndWlsZEZsYWdDb2xvchgcIAEo",
            "DRIgChhndWlsZEZsYWdCYWNrZ3JvdW5kQ29sb3IYHSABKA0SGAoQaGFzRmly",
            "c3RPY2N1cGllZBgeIAEoCBIrChF1bmRlcl9hdHRhY2tfZGF0YRgfIAEoCzIQ",
            "LlVuZGVyQXR0YWNrRGF0YUIXqgIUR2FtZS5Qcm90b2J1Zi5FbnRpdHliBnBy",
            "b3RvMw=="));
      // Reading the two dependency Descriptor properties runs their own static constructors first,
      // so those schemas exist before this one is linked. The 20 property names are matched by
      // position to the message's fields, so adding a field means adding its name here in the
      // matching place.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CityDataToClient), global::Game.Protobuf.Entity.CityDataToClient.Parser, new[]{ "Serial", "CityId", "GuildId", "GuildName", "Position", "Level", "Soldier", "Heros", "Attr", "TargetState", "BuffState", "HolderState", "TowerhpData", "SiegeTimeData", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "HasFirstOccupied", "UnderAttackData" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
