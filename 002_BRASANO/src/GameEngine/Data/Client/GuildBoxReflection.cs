/*
 * Builds the protobuf file descriptor for GuildBox.proto once, in the static constructor, from an
 * embedded base64 serialized descriptor. The Descriptor property returns it unless patch 11957
 * supplies another.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
	/// <summary>Holder for reflection information generated from GuildBox.proto</summary>
	public static class GuildBoxReflection {

		#region Descriptor
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static pbr::FileDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(11957)) { return IFix.WrappersManagerImpl.GetPatch(11957).__Gen_Wrap_1734(); } return descriptor; } }
		private static pbr::FileDescriptor descriptor;

		static GuildBoxReflection() {
			byte[] descriptorData = global::System.Convert.FromBase64String(
				string.Concat(
				  "Cg5HdWlsZEJveC5wcm90byLDAQoIR3VpbGRCb3gSCgoCaWQYASABKAUSEAoI",
				  "Ym94X25hbWUYAiABKAUSFgoOYm94X2Nsb3NlX2ljb24YAyABKAkSFQoNYm94",
				  "X29wZW5faWNvbhgEIAEoCRIQCghib3hfdGllchgFIAEoBRIOCgZib3hfbHYY",
				  "BiABKAUSEAoIYm94X2Ryb3AYByABKAUSDwoHYm94X2V4cBgIIAEoBRIQCghu",
				  "ZWVkX2tleRgJIAEoBRITCgtib3hfc2hvd19sdhgKIAEoBUIZqgIWR2FtZUVu",
				  "Z2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
			// The descriptor is built with no dependency files and maps its single message to the
			// GuildBox class and parser. The ten property names must follow the same order as the
			// message's fields.
			descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
				new pbr::FileDescriptor[] { },
				new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
					new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GuildBox), global::GameEngine.Data.Client.GuildBox.Parser, new[]{ "Id", "BoxName", "BoxCloseIcon", "BoxOpenIcon", "BoxTier", "BoxLv", "BoxDrop", "BoxExp", "NeedKey", "BoxShowLv" }, null, null, null, null)
				}));
		}
		#endregion
	}
}

#endregion Designer generated code
