/*
 * Holds the file descriptor for C2MCastleTeleportItemUse, built once in a static constructor from
 * embedded base64 text and exposed through Descriptor, which first checks IFix.WrappersManagerImpl
 * for patch id 25571.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MCastleTeleportItemUse.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class C2MCastleTeleportItemUseReflection {
    #region Descriptor
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25571)) {
      return IFix.WrappersManagerImpl.GetPatch(25571).__Gen_Wrap_1734();
      } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before the first access to Descriptor. It binds the message's
    /// type, its Parser and its properties ItemId, TargetX and TargetZ, whose names must match the
    /// message's properties in field order.
    /// </summary>
    static C2MCastleTeleportItemUseReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5DMk1DYXN0bGVUZWxlcG9ydEl0ZW1Vc2UucHJvdG8iTQoYQzJNQ2FzdGxl",
            "VGVsZXBvcnRJdGVtVXNlEg8KB2l0ZW1faWQYASABKAUSDwoHVGFyZ2V0WBgC",
            "IAEoAhIPCgdUYXJnZXRaGAMgASgCQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVz",
            "YgZwcm90bzM="));
      // No dependency descriptors are passed, and exactly one message type is registered, so it
      // sits at index 0 of MessageTypes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MCastleTeleportItemUse), global::Game.Protobuf.Types.C2MCastleTeleportItemUse.Parser, new[]{ "ItemId", "TargetX", "TargetZ" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
