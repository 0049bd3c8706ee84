/*
 * Builds and exposes the protobuf file descriptor for two message types, ResourceDataToClient and
 * ResourceUpdateData. The static constructor decodes an embedded descriptor, links it to the
 * MapCommon and Timestamp descriptors it depends on, and binds each message to its CLR type,
 * parser and property names. The Descriptor getter returns that cached result unless a runtime
 * patch is registered for it.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {

	/// <summary>Holder for reflection information generated from ResourceDataToClient.proto</summary>
	public static class ResourceDataToClientReflection {
		/// <summary>
		/// Assigned once by the static constructor, which the runtime runs before the Descriptor
		/// getter first reads it.
		/// </summary>
		private static pbr::FileDescriptor descriptor;

		public static pbr::FileDescriptor Descriptor
		{
			get
			{
				// The patch check runs on every read. When the wrapper manager reports this entry
				// patched, the patch's value replaces the cached descriptor.
				if (IFix.WrappersManagerImpl.IsPatched(24688))
				{
					return IFix.WrappersManagerImpl.GetPatch(24688).__Gen_Wrap_1734();
				}
				return descriptor;
			}
		}

	static ResourceDataToClientReflection() {
			// The concatenated pieces are one base64 text of the serialized descriptor; if it is
			// malformed, FromBase64String throws and the type fails to initialize.
			byte[] descriptorData = global::System.Convert.FromBase64String(
					string.Concat(
						"ChpSZXNvdXJjZURhdGFUb0NsaWVudC5wcm90bxoPTWFwQ29tbW9uLnByb3Rv",
						"Gh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIoUDChRSZXNvdXJj",
						"ZURhdGFUb0NsaWVudBIOCgZzZXJpYWwYASABKAQSHgoIcG9zaXRpb24YAiAB",
						"KAsyDC5NYXBQb3NpdGlvbhIOCgZyZXNfaWQYAyABKAUSGAoQcmVtYWluaW5n",
						"X2Ftb3VudBgEIAEoDRIfChdjb2xsZWN0aW5nX3Ryb29wX3NlcmlhbBgLIAEo",
						"BBIRCglwbGF5ZXJfaWQYDCABKA0SEwoLcGxheWVyX25hbWUYDSABKAkSEAoI",
						"Z3VpbGRfaWQYDiABKA0SEgoKZ3VpbGRfbmFtZRgPIAEoCRI5ChVjb2xsZWN0",
						"aW5nX3N0YXJ0X3RpbWUYECABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
						"YW1wEjcKE2NvbGxlY3RpbmdfZW5kX3RpbWUYESABKAsyGi5nb29nbGUucHJv",
						"dG9idWYuVGltZXN0YW1wEh8KF2NvbGxlY3RpbmdfdHJvb3Bfd2VpZ2h0GBIg",
						"ASgNEg8KB2NvdW50cnkYEyABKA0i0wIKElJlc291cmNlVXBkYXRlRGF0YRIO",
						"CgZzZXJpYWwYASABKAQSGAoQcmVtYWluaW5nX2Ftb3VudBgCIAEoDRIfChdj",
						"b2xsZWN0aW5nX3Ryb29wX3NlcmlhbBgLIAEoBBIRCglwbGF5ZXJfaWQYDCAB",
						"KA0SEwoLcGxheWVyX25hbWUYDSABKAkSEAoIZ3VpbGRfaWQYDiABKA0SEgoK",
						"Z3VpbGRfbmFtZRgPIAEoCRI5ChVjb2xsZWN0aW5nX3N0YXJ0X3RpbWUYECAB",
						"KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjcKE2NvbGxlY3Rpbmdf",
						"ZW5kX3RpbWUYESABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEh8K",
						"F2NvbGxlY3RpbmdfdHJvb3Bfd2VpZ2h0GBIgASgNEg8KB2NvdW50cnkYEyAB",
						"KA1CF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZwcm90bzM="));
			// Both dependency descriptors are passed so the referenced position and Timestamp
			// types resolve. The message infos follow the descriptor's message order, and each
			// name list follows field order; ResourceUpdateData has no Position or ResId.
			descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
				new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
				new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
					new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ResourceDataToClient), global::Game.Protobuf.Entity.ResourceDataToClient.Parser, new[]{ "Serial", "Position", "ResId", "RemainingAmount", "CollectingTroopSerial", "PlayerId", "PlayerName", "GuildId", "GuildName", "CollectingStartTime", "CollectingEndTime", "CollectingTroopWeight", "Country" }, null, null, null, null),
					new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.ResourceUpdateData), global::Game.Protobuf.Entity.ResourceUpdateData.Parser, new[]{ "Serial", "RemainingAmount", "CollectingTroopSerial", "PlayerId", "PlayerName", "GuildId", "GuildName", "CollectingStartTime", "CollectingEndTime", "CollectingTroopWeight", "Country" }, null, null, null, null)
				}));
		}

	}
}
