/*
 * Builds the EmptyMessage file descriptor once in the static constructor and serves it from
 * Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from EmptyMessage.proto</summary>
  public static class EmptyMessageReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26906)) { return IFix.WrappersManagerImpl.GetPatch(26906).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EmptyMessageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJFbXB0eU1lc3NhZ2UucHJvdG8iDgoMRW1wdHlNZXNzYWdlQhaqAhNHYW1l",
            "LlIfa6FeFpBqAlE7rNFvYuLgmm07rkT="));
      // The dependency array is empty, so this descriptor links to no other file, and the
      // property-name argument is null, so no message fields are mapped to CLR properties; only
      // the CLR type and its parser are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.EmptyMessage), global::Game.Protobuf.Types.EmptyMessage.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
