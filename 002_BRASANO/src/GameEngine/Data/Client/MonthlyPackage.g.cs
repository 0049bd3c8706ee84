#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from MonthlyPackage.proto</summary>
  public static class MonthlyPackageReflection {

    #region Descriptor
    /// <summary>File descriptor for MonthlyPackage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13156))
      {
          return IFix.WrappersManagerImpl.GetPatch(13156).__Gen_Wrap_1734();
      }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MonthlyPackageReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(global::System.Convert.FromBase64String(string.Concat("ChRNb250aGx5UGFja2FnZS5wcm90byLVAQoOTW9udGhseVBhY2thZ2USCgoC", "aWQYASABKA0SDQoFZ3JvdXAYAiABKAUSEAoIc2VxdWVuY2UYAyABKAUSDwoH", "bWlzc2lvbhgEIAEoDRIOCgZyZXdhcmQYBSADKAUSEAoIcXVhbnRpdHkYBiAD", "KAUSDAoEdGlwcxgHIAEoDRIPCgdkYXlUaXBzGAggASgNEhAKCG9wZW5UaXBz", "GAkgASgNEg0KBWlwYUlkGAogASgNEhIKCmxpbWl0VGltZXMYCyABKA0SDwoH", "Z29sZE51bRgMIAEoDUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJv", "dG8z")),
          new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.MonthlyPackage), global::GameEngine.Data.Client.MonthlyPackage.Parser, new[]{ "Id", "Group", "Sequence", "Mission", "Reward", "Quantity", "Tips", "DayTips", "OpenTips", "IpaId", "LimitTimes", "GoldNum" }, null, null, null, null)
        }));
    }
    #endregion

  }
}

#endregion Designer generated code
