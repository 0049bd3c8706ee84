/*
 * Builds, once through a static constructor, the protobuf file descriptor for
 * OperatingActivitySource and exposes it through Descriptor. The descriptor bytes come from an
 * embedded Base64 string and are registered with no dependency files, binding the single message
 * type to its CLR class, its Parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from OperatingActivitySource.proto</summary>
  public static class OperatingActivitySourceReflection {

    #region Descriptor
    /// <summary>File descriptor for OperatingActivitySource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When a replacement is registered for id 13256 its result is returned; otherwise the
      // descriptor built by the static constructor is returned.
      get { if (IFix.WrappersManagerImpl.IsPatched(13256)) {return IFix.WrappersManagerImpl.GetPatch(13256).__Gen_Wrap_1734();}return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static OperatingActivitySourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1PcGVyYXRpbmdBY3Rpdml0eVNvdXJjZS5wcm90byL2AQoXT3BlcmF0aW5n",
            "QWN0aXZpdHlTb3VyY2USCgoCaWQYASABKAUSDAoEbmFtZRgCIAEoBRIQCghh",
            "Y3Rpdml0eRgDIAEoBRIPCgdpc19vcGVuGAQgABrasaNoEhUKDWlzX2xpbWl0X3Rp",
            "bWUYBSABKAgSEAoIaXNfcmVzZXQYBiABKAgSEgoKc3RhcnRfdGltZRgHIAEo",
            "AxIQCghlbmRfdGltZRgIIAEoAxINCgVvcmRlchgJIAEoBRINCgVncm91cBgK",
            "IAEoBRILCgN0aXAYCyABKAUSDwoHdmVyc2lvbhgMIAEoBRITCgtsaW1pdFBh",
            "Y2tJZBgNIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // Protobuf requires the name array to follow the message's field order in the descriptor.
      // All thirteen names must exist as properties on OperatingActivitySource, and no oneofs or
      // nested types are declared.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.OperatingActivitySource), global::GameEngine.Data.Client.OperatingActivitySource.Parser, new[]{ "Id", "Name", "Activity", "IsOpen", "IsLimitTime", "IsReset", "StartTime", "EndTime", "Order", "Group", "Tip", "Version", "LimitPackId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
