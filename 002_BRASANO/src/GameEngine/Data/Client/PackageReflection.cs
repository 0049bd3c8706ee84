/*
 * Builds the protobuf file descriptor for Package messages once, in the static constructor, and
 * exposes it through Descriptor. The embedded bytes are Base64-decoded and passed to
 * FileDescriptor.FromGeneratedCode with no dependency descriptors.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Package.proto</summary>
  public static class PackageReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor, unless the patch check hands the
      // call to its wrapper.
      get { if (IFix.WrappersManagerImpl.IsPatched(13298)) { return (pbr::FileDescriptor)IFix.WrappersManagerImpl.GetPatch(13298).__Gen_Wrap_1734(); }
 return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PackageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1QYWNrYWdlLnByb3RvIqoBCgdQYWNrYWdlEgoKAmlkGAEgASgNEg0KBWdy",
            "b3VwGAIgASgFEg8KB21pc3Npb24YAyABKA0SDgoGcmV3YXJkGAQgAygFEhAK",
            "CHF1YW50aXR5GAUgAygFEhAKCG9wZW5UaXBzGAYgASgNEg0KBWlwYUlkGAcg",
            "ASgNEhIKCmxpbWl0VGltZXMYCCABKA0SDwoHZ29sZE51bRgJIAEoDRILCgNw",
            "aWMYCiABKAlCGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // Binds the Package type and its Parser to the single message in the descriptor. The
      // property-name list is read in the order of the message's fields, so it must stay in step
      // with the descriptor bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Package), global::GameEngine.Data.Client.Package.Parser, new[]{ "Id", "Group", "Mission", "Reward", "Quantity", "OpenTips", "IpaId", "LimitTimes", "GoldNum", "Pic" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
