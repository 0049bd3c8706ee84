/*
 * Builds, once and before first use, the file descriptor that describes the PlayerAvatar message,
 * and exposes it through Descriptor. The static constructor decodes an embedded base64 block into
 * descriptor bytes. It then passes them to FileDescriptor.FromGeneratedCode with no dependency
 * files, binding PlayerAvatar's parser and property names to the message's fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
#region Static variables
/// <summary>Holder for reflection information generated from PlayerAvatar.proto</summary>
public static class PlayerAvatarReflection {
  #region Descriptor
  /// <summary>File descriptor for PlayerAvatar.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this before Descriptor is first read, so the property never returns the unset
  /// field.
  /// </summary>
  static PlayerAvatarReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChJQbGF5ZXJBdmF0YXIucHJvdG8iwgEKDFBsYXllckF2YXRhchIKCgJpZBgB",
            "IAEoDRIWCg5uYW1lX3N0cmluZ19pZBgCIAEoBRIRCgloZWFkX3R5cGUYAyAB",
            "KAUSCwoDcGljGAQgASgJEg8KB3Zpc2libGUYBSABKAgSDAoEb3BlbhgGIAEo",
            "CBIWCg5sb2NrX3N0cmluZ19pZBgHIAEoBRIMCgRyYW5rGAggASgFEhMKC3Bs",
            "YXllcl9oZWFkGAkgABrasaNoEhQKDHBsYXllcl9zcGluZRgKIAEoCUIZqgIWR2Ft",
            "ZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
    // The property names are matched to the descriptor's fields by position, so their order must
    // follow the field order in the descriptor bytes.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.PlayerAvatar), global::GameEngine.Data.Client.PlayerAvatar.Parser, new[]{ "Id", "NameStringId", "HeadType", "Pic", "Visible", "Open", "LockStringId", "Rank", "PlayerHead", "PlayerSpine" }, null, null, null, null)
        }));
  }
  #endregion
}
#endregion Designer generated code
}
