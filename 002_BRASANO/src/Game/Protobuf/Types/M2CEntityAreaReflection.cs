/*
 * Builds and exposes the protobuf file descriptor for the M2CEntityArea and
 * M2CIndividualAreaEntity messages, which the Google.Protobuf runtime uses for reflection. The
 * static constructor decodes an embedded serialized descriptor, links it to the twelve entity
 * descriptor files it depends on, and binds each message to its CLR type, parser and property
 * names. The Descriptor getter returns that result unless a runtime patch registered with IFix
 * under id 28181 supplies its own.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CEntityArea.proto</summary>
  public static partial class M2CEntityAreaReflection {
    #region Descriptor

    /// <summary>
    ///   File descriptor for M2CEntityArea.proto
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { 
		// The patch check runs on every read, so a registered patch always takes precedence over
		// the descriptor built here.
		if (global::IFix.WrappersManagerImpl.IsPatched(28181)) {
			// When patched, the wrapper's result is returned and the static field is not read.
			return global::IFix.WrappersManagerImpl.GetPatch(28181).__Gen_Wrap_1734();
		}
		// C# runs the static constructor before the first access to a static member, so this field
		// is already assigned here.
		return descriptor;
	}
    }
    /// <summary>
    /// Assigned once, in the static constructor, and not reassigned anywhere in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CEntityAreaReflection() {
      // The concatenated base64 text is the serialized descriptor, and FromGeneratedCode parses
      // the decoded bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNMkNFbnRpdHlBcmVhLnByb3RvGhdUcm9vcERhdGFUb0NsaWVudC5wcm90",
            "bxoYQ2FzdGxlRGF0YVRvQ2xpZW50LnByb3RvGhpSZXNvdXJjZURhdGFUb0Ns",
            "aWVudC5wcm90bxoVTnBjRGF0YVRvQ2xpZW50LnByb3RvGhZDaXR5RGF0YVRv",
            "Q2xpZW50LnByb3RvGhdSYWxseURhdGFUb0NsaWVudC5wcm90bxoaRm9ydHJl",
            "c3NEYXRhVG9DbGllbnQucHJvdG8aF1Njb3V0RGF0YVRvQ2xpZW50LnByb3Rv",
            "GhlDb2xsZWN0RGF0YVRvQ2xpZW50LnByb3RvGhZDYXZlRGF0YVRvQ2xpZW50",
            "LnByb3RvGhhCdW5rZXJEYXRhVG9DbGllbnQucHJvdG8aH0d1aWxkQnVpbGRp",
            "bmdEYXRhVG9DbGllbnQucHJvdG8imwQKDU0yQ0VudGl0eUFyZWESDgoGYXJl",
            "YUlkGAEgASgNEiIKBnRyb29wcxgCIAMoCzISLlRyb29wRGF0YVRvQ2xpZW50",
            "EiQKB2Nhc3RsZXMYAyADKAsyEy5DYXN0bGVEYXRhVG9DbGllbnQSKAoJcmVz",
            "b3VyY2VzGAQgAygLMhUuUmVzb3VyY2VEYXRhVG9DbGllbnQSHgoEbnBjcxgF",
            "IAMoCzIQLk5wY0RhdGFUb0NsaWVudBIhCgZjaXRpZXMYBiADKAsyES5DaXR5",
            "RGF0YVRvQ2xpZW50EiMKB3JhbGxpZXMYByADKAsyEi5SYWxseURhdGFUb0Ns",
            "aWVudBIpCgpmb3J0cmVzc2VzGAggAygLMhUuRm9ydHJlc3NEYXRhVG9DbGll",
            "bnQSIQoFc2NvdXQYCSADKAsyEi5TY291dERhdGFUb0NsaWVudBIlCgdjb2xs",
            "ZWN0GAogAygLMhQuQ29sbGVjdERhdGFUb0NsaWVudBIfCgRjYXZlGAsgAygL",
            "MhEuQ2F2ZURhdGFUb0NsaWVudBIkCgdidW5rZXJzGAwgAygLMhMuQnVua2Vy",
            "RGF0YVRvQ2xpZW50Ei4KDGFyZWFFbnRpdGllcxgNIAMoCzIYLk0yQ0luZGl2",
            "aWR1YWxBcmVhRW50aXR5EjIKDmd1aWxkYnVpbGRpbmdzGA4gAygLMhouR3Vp",
            "bGRCdWlsZGluZ0RhdGFUb0NsaWVudCI7ChdNMkNJbmRpdmlkdWFsQXJlYUVu",
            "dGl0eRIOCgZhcmVhSWQYASABKA0SEAoIZW50aXRpZXMYAiADKARCFqoCE0dh",
            "bWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // Reading each dependency's Descriptor property runs those classes' static constructors
      // first, so referenced message types exist before this file links to them. Property names
      // map by index to the declared fields: 14 for M2CEntityArea and 2 for
      // M2CIndividualAreaEntity. The trailing nulls mean neither message has oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CastleDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.ResourceDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.NpcDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CityDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.RallyDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.FortressDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.ScoutDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CollectDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CaveDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.BunkerDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.GuildBuildingDataToClientReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CEntityArea), global::Game.Protobuf.Types.M2CEntityArea.Parser, new[]{ "AreaId", "Troops", "Castles", "Resources", "Npcs", "Cities", "Rallies", "Fortresses", "Scout", "Collect", "Cave", "Bunkers", "AreaEntities", "Guildbuildings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CIndividualAreaEntity), global::Game.Protobuf.Types.M2CIndividualAreaEntity.Parser, new[]{ "AreaId", "Entities" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
