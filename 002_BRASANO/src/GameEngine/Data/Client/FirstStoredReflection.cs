/*
 * Builds, once, the protobuf file descriptor for the FirstStored message from an embedded base64
 * block. It registers the FirstStored type with its Parser and its six property names, Id through
 * Logo, in field order. Descriptor returns that cached value, unless
 * IFix.WrappersManagerImpl.IsPatched reports a replacement.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from FirstStored.proto</summary>
  public static class FirstStoredReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(11693))
        {
            return (pbr::FileDescriptor)IFix.WrappersManagerImpl.GetPatch(11693).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static FirstStoredReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFGaXJzdFN0b3JlZC5wcm90byJqCgtGaXJzdFN0b3JlZBIKCgJpZBgBIAEo",
            "DRIOCgZoZXJvSWQYAiABKA0SDwoHbWlzc2lvbhgDIAEoDRIOCgZyZXdhcmQY",
            "BCADKAUSEAoIcXVhbnRpdHkYBSADKAUSDAoEbG9nbxgGIAEoCUIZqgIWR2Ft",
            "ZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array means no imported descriptors; FirstStored.Parser must already be usable
      // when this static constructor runs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.FirstStored), global::GameEngine.Data.Client.FirstStored.Parser, new[]{ "Id", "HeroId", "Mission", "Reward", "Quantity", "Logo" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
