/*
 * Holds the reflection descriptor for a protobuf file defining GuildMemberFunction, with its three
 * properties Id, ItemStringId and FunctionFlag registered in field order. The static constructor
 * decodes the embedded descriptor bytes once, and the Descriptor getter returns that result unless
 * WrappersManagerImpl reports id 12095 as patched, in which case the wrapper supplies the value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GuildMemberFunction.proto</summary>
  public static class GuildMemberFunctionReflection {

    #region Descriptor
    /// <summary>File descriptor for GuildMemberFunction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(12095)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12095).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static GuildMemberFunctionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlHdWlsZE1lbWJlckZ1bmN0aW9uLnByb3RvIlAKE0d1aWxkTWVtYmVyRnVu",
            "Y3Rpb24SCgoCaWQYASABKAUSFgoOaXRlbV9zdHJpbmdfaWQYAiABKAMSFQoN",
            "ZnVuY3Rpb25fZmxhZxgDIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVu",
            "dGIGcHJvdG8z"));
      // The empty array means no dependency descriptors, and the single GeneratedClrTypeInfo links
      // GuildMemberFunction and its Parser to the three property names, whose order must follow
      // the message's field numbers.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GuildMemberFunction), global::GameEngine.Data.Client.GuildMemberFunction.Parser, new[]{ "Id", "ItemStringId", "FunctionFlag" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
