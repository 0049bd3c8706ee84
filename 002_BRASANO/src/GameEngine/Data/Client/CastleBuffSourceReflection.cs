/*
 * Builds the protobuf file descriptor for the CastleBuffSource message once, in the static
 * constructor, and exposes it through Descriptor, which first checks IFix patch 11176. The Base64
 * text decodes to serialized descriptor bytes. FromGeneratedCode links those bytes, with no
 * dependency files, to the CastleBuffSource type, its Parser and its nine property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from CastleBuffSource.proto</summary>
  public static class CastleBuffSourceReflection {

    #region Descriptor
    /// <summary>File descriptor for CastleBuffSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11176)) { return IFix.WrappersManagerImpl.GetPatch(11176).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CastleBuffSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDYXN0bGVCdWZmU291cmNlLnByb3RvIswBChBDYXN0bGVCdWZmU291cmNl",
            "EgoKAmlkGAEgASgNEhEKCWJ1ZmZfbmFtZRgCIAEoDRIRCglidWZmX2ljb24Y",
            "BCABKAkSEQoJYnVmZl9jaXR5GAUgAygNEg8KB2J1ZmZfaWQYBiADKA0SFwoP",
            "bWFwX2ZpbHRlcl9zaG93GAcgASgNEhgKEG1hcF9maWx0ZXJfb3JkZXIYCCAB",
            "KA0SFwoPbWFwX2ZpbHRlcl9pY29uGAkgASgJEhYKDnNob3dfb25fcmVwb3J0",
            "GAogASgNQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The property-name array is paired with the descriptor's fields by position, so its order
      // must match the field order of the message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CastleBuffSource), global::GameEngine.Data.Client.CastleBuffSource.Parser, new[]{ "Id", "BuffName", "BuffIcon", "BuffCity", "BuffId", "MapFilterShow", "MapFilterOrder", "MapFilterIcon", "ShowOnReport" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
