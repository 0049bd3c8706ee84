/*
 * Builds, once, the reflection descriptor for the message type SoldierType from embedded bytes and
 * exposes it through Descriptor, which can be redirected by an IFix patch for id 13892. The
 * message class itself is declared elsewhere, and this holder only registers it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from SoldierType.proto</summary>
  public static class SoldierTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for SoldierType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13892)) { return IFix.WrappersManagerImpl.GetPatch(13892).__Gen_Wrap_1734(); }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SoldierTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFTb2xkaWVyVHlwZS5wcm90byI+CgtTb2xkaWVyVHlwZRIKCgJpZBgBIAEo",
            "BRIVCg1zb2xkaWVyX21vZGVsGAIgASgJEgwKBHR5cGUYAyABKAVCGaoCFkdh",
            "bWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.SoldierType), global::GameEngine.Data.Client.SoldierType.Parser, new[]{ "Id", "SoldierModel", "Type" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
