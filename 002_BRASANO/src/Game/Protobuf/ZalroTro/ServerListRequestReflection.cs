/*
 * Builds the file descriptor for ServerListRequest once, in the static constructor, from embedded
 * serialized descriptor bytes, and exposes it through Descriptor. The descriptor depends on the
 * well-known Timestamp descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using IFix;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from ServerListRequest.proto</summary>
  public static class ServerListRequestReflection {
    #region Descriptor
    /// <summary>File descriptor for ServerListRequest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (WrappersManagerImpl.IsPatched(23739)) {
          return WrappersManagerImpl.GetPatch(23739).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static ServerListRequestReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdTZXJ2ZXJMaXN0UmVxdWVzdC5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3Rp",
            "bWVzdGFtcC5wcm90byJtChFTZXJ2ZXJMaXN0UmVxdWVzdBItCgl0aW1lc3Rh",
            "bXAYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhEKCXBsYXll",
            "cl9pZBgCIAEoAxIWCg5lbmNyeXB0ZWRUb2tlbhgDIAEoCUIYqgIVR2FtZS5Q",
            "cm90b2J1Zi5NYXJzU0RLYgZwcm90bzM="));
      // The CLR type info binds ServerListRequest and its parser. It matches the property names
      // Timestamp, PlayerId and EncryptedToken to the descriptor's fields by position, so their
      // order must follow the field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.ServerListRequest), global::Game.Protobuf.ZalroTro.ServerListRequest.Parser, new[]{ "Timestamp", "PlayerId", "EncryptedToken" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
